/*
 * Static registry that holds at most one object per type, kept in a dictionary shared by all
 * callers.
 */
using System;
using System.Collections.Generic;

namespace EvtaRix.NET.Base.Services
{
    public class InstanceManagerService
    {
        /// <summary>
        /// Keyed by the generic argument T, not the object's runtime type: an object added as
        /// AddInstance&lt;IFoo&gt;(foo) is found only by GetInstance&lt;IFoo&gt;().
        /// </summary>
        private static Dictionary<Type, Object> allInstances = new Dictionary<Type, object>();

        public static T GetInstance<T>()
        {
            // A missing type yields default(T), which is null for reference types.
            if (!allInstances.ContainsKey(typeof(T)))
            {
                return default(T);
            }

            return (T)allInstances[typeof(T)];
        }

        public static void AddInstance<T>(T objectInstance)
        {
            if (allInstances.ContainsKey(typeof(T)))
            {
                throw new Exception("Type already exists in dictionary");
            }

            allInstances[typeof(T)] = objectInstance;
        }

        public static void RemoveInstance<T>()
        {
            if (allInstances.ContainsKey(typeof(T)))
            {
                allInstances.Remove(typeof(T));
            }
        }

        /// <summary>
        /// Unlike AddInstance, this adds or replaces without checking.
        /// </summary>
        public static void UpdateInstance<T>(T objectInstance)
        {
            allInstances[typeof(T)] = objectInstance;
        }
    }
}
