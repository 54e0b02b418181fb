/*
 * Reads and writes properties and fields, calls methods and attaches event handlers by name
 * through reflection, including non-public members. Each private lookup helper starts at the
 * object's runtime type and climbs through its base types, stopping at the first match. The public
 * wrappers choose the binding flags and throw a plain Exception naming the member when no match is
 * found. InvokeMember and InvokeMemberMethod instead go through Type.InvokeMember and quietly do
 * nothing for a null instance. The class holds no state, so its calls have no required order.
 */
using System;
using System.Reflection;

namespace EvtaRix.NET.Base.Reflection
{
    /// <summary>
    /// Wrapper class for dynamic method call, static using reflection API.
    /// </summary>
    public static class ObjectInvoker
    {

        #region Properties access 

        /// <summary>
        ///  Gets the PropertyInfo from the instance type for the given property.
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="property"></param>
        /// <param name="flags"></param>
        /// <returns></returns>
        static PropertyInfo GetPropertyInfo( object instance, string property, BindingFlags flags )
        {
            // A null instance throws NullReferenceException here, before any lookup starts.
            Type type = instance.GetType();
            PropertyInfo info = null;

            // The climb is needed because reflection on a derived type does not return private
            // members declared on its base classes. The loop ends when a match is found or after
            // System.Object, whose BaseType is null.
            do
            {
                info = type.GetProperty( property, flags );
                type = type.BaseType;
            } while ( info == null && type != null );

            // Null means no type in the chain declares the name. If one type exposes two
            // properties with that name, GetProperty throws AmbiguousMatchException instead.
            return info;
        }

        /// <summary>
        ///  Gets the property value 
        /// </summary>
        public static T GetPropertyValue<T>( object instance, string property )
        {
            PropertyInfo info = GetPropertyInfo( instance, property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty );

            // A property with only a setter has CanRead false, so it falls through to the same
            // exception as a missing one.
            if ( info != null && info.CanRead )
            {
                object value = info.GetValue( instance, null );
                // The cast unboxes exactly, so an int property read as GetPropertyValue<long>
                // throws InvalidCastException.
                return ( T )value;
            }

            throw new Exception( string.Format( "Unable to get {0} property on the obejct {1}!",
                property, instance.ToString() ) );
        }

        /// <summary>
        /// Sets property value 
        /// </summary>
        public static void SetPropertyValue<T>( this object instance, string property, T value )
        {
            // Declared as an extension method, so it can also be called as
            // instance.SetPropertyValue("Name", value).
            PropertyInfo info = GetPropertyInfo( instance, property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.SetProperty );

            if ( info != null && info.CanWrite )
            {
                // The value must be assignable to the property type, otherwise SetValue throws
                // ArgumentException.
                info.SetValue( instance, value, null );
                return;
            }

            throw new Exception( string.Format( "Unable to set {0} property on the obejct {1}!",
                property, instance.ToString() ) );
        }

        /// <summary>
        /// Gets the property type.
        /// </summary>
        public static Type GetPropertyType( this object instance, string property )
        {
            PropertyInfo info = GetPropertyInfo( instance, property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty );

            // If no property matches, info is null and this line throws NullReferenceException
            // rather than the descriptive exception the other members raise.
            return info.PropertyType;
        }
        #endregion

        #region Fields access
        
        /// <summary>
        /// Gets the FieldInfo from the instance type for the given field.
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="field"></param>
        /// <param name="flags"></param>
        /// <returns></returns>
        static FieldInfo GetFieldInfo( object instance, string field, BindingFlags flags )
        {
            Type type = instance.GetType();
            FieldInfo info = null;

            do
            {
                // Static fields of a base type are not returned when searching a derived type, so
                // the climb finds them on the declaring type.
                info = type.GetField( field, flags );
                type = type.BaseType;
            } while (info == null && type != null);
               
            return info;
        }
        /// <summary>
        /// Gets the field value.
        /// </summary>
        static T GetFieldStaticNonStaticValue<T>( object instance, string field, BindingFlags flags )
        {
            FieldInfo info = GetFieldInfo( instance, field, flags );

            if ( info != null )
            {
                // For a static field the instance argument is ignored; it is only used to find the
                // type to search.
                object value = info.GetValue( instance );
                return ( T )value;
            }

            throw new Exception( string.Format( "Unable to get {0} field on the obejct {1}!",
                field, instance.ToString() ) );
        }

        /// <summary>
        /// Gets the field value.
        /// </summary>
        public static T GetFieldValue<T>( object instance, string field )
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic| BindingFlags.GetField;

            // Instance fields only: public and non-public, found on any type in the chain.
            return GetFieldStaticNonStaticValue<T>( instance, field, flags );
        }

        /// <summary>
        /// Gets the static field value.
        /// </summary>
        public static T GetStaticFieldValue<T>( object instance, string field )
        {
            BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetField;

            // Needs an object of the type, not a Type value; passing a Type would search the
            // reflection runtime type instead.
            return GetFieldStaticNonStaticValue<T>( instance, field, flags );
        }

        static void SetFieldStaticNonStaticValue<T>( object instance, string field, T value, BindingFlags flags )
        {
            FieldInfo info = GetFieldInfo( instance, field, flags );

            if ( info == null )
                throw new Exception( string.Format( "Unable to set {0} field on the obejct {1}!",
                    field, instance.ToString() ) );

            // A value that cannot be converted to the field's type makes SetValue throw
            // ArgumentException.
            info.SetValue( instance, value );
        }

        /// <summary>
        /// Sets the field value.
        /// </summary>
        public static void SetFieldValue<T>( object instance, string field, T value )
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.SetField;

            SetFieldStaticNonStaticValue( instance, field, value, flags );

        }

        /// <summary>
        /// Sets the static field value.
        /// </summary>
        public static void SetStaticFieldValue<T>( object instance, string field, T value )
        {
            BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.SetField;

            SetFieldStaticNonStaticValue( instance, field, value, flags );
        }

        #endregion

        #region Methods access 

        static MethodInfo GetMethodInfo( object instance, string method, BindingFlags flags )
        {
            Type type = instance.GetType();
            MethodInfo info = null;

            do
            {
                // The lookup is by name only, so a name with several overloads on one type throws
                // AmbiguousMatchException.
                info = type.GetMethod( method, flags);
                type = type.BaseType;
            } while ( info == null && type != null );

            return info;
        }

        /// <summary>
        /// Invokes non public, public, non static methods.
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="name"></param>
        /// <param name="args"></param>
        public static void InvokeMethod( object instance, string name, params object[] args )
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic  | BindingFlags.InvokeMethod;

            MethodInfo info = GetMethodInfo( instance, name, flags );

            if ( info != null )
            {
                // The args must match the method's parameter count and types. An exception thrown
                // by the called method arrives wrapped in a TargetInvocationException.
                info.Invoke( instance, args );
                return;
            }
            
            throw new Exception( string.Format( "Unable to call method: {0} on object instance!", name ) );
        }

        /// <summary>
        /// Invokes function.
        /// </summary>
        public static T InvokeFunction<T>( object instance, string name, params object[] args )
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod;

            MethodInfo info = GetMethodInfo( instance, name, flags );

            if ( info != null )
            {
                // A void method returns null here. The cast then gives null for a reference T and
                // throws NullReferenceException for a value T.
                return ( T )info.Invoke( instance, args );
            }

            throw new Exception( string.Format( "Unable to call method: {0} on object instance!", name ) );
        }

        /// <summary>
        /// Invokes public member method.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="instance"></param>
        /// <param name="member"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static T InvokeMember<T>( object instance, string member, params object[] args )
        {
            // A null instance yields default(T): 0 for int, null for a reference type.
            if ( instance == null )
                return default(T);

            Type type = instance.GetType();

            // Unlike InvokeFunction, this reaches only public instance methods, and it picks an
            // overload from the runtime types of args. If none fits, it throws
            // MissingMethodException.
            return ( T )type.InvokeMember( member, BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, instance, args );
        }

        /// <summary>
        /// Invokes public member method.
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="member"></param>
        /// <param name="args"></param>
        public static void InvokeMemberMethod( object instance, string member, params object[] args )
        {
            // A null instance is ignored without error.
            if ( instance == null )
                return;

            Type type = instance.GetType();

            type.InvokeMember( member, BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, instance, args );
        }

        /// <summary>
        /// Invokes non public, public static method.
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="name"></param>
        /// <param name="args"></param>
        public static void InvokeStaticMethod( object instance, string name, params object[] args )
        {
            BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod;

            MethodInfo info = GetMethodInfo( instance, name, flags );

            if ( info != null )
            {
                // The method is static, so Invoke ignores the instance; the instance only supplied
                // the type that was searched.
                info.Invoke( instance, args );
                return;
            }

            throw new Exception( string.Format( "Unable to call static method: {0} on object type!", name ) );
        }
        #endregion

        #region Event handling

        static EventInfo GetEventInfo( object instance, string eventName, BindingFlags flags )
        {
            Type type = instance.GetType();
            EventInfo info = null;

            do
            {
                info = type.GetEvent( eventName, flags );
                type = type.BaseType;
            } while ( info == null && type != null );

            return info;
        }

        /// <summary>
        /// Subscribes to the event.
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="eventName"></param>
        /// <param name="boundedObject"></param>
        /// <param name="callBack"></param>
        public static void SubscribeEvent( object instance, string eventName, object boundedObject, Delegate callBack )
        {
            // Only public instance events are searched, unlike the property, field and method
            // helpers.
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
            
            EventInfo info = GetEventInfo( instance, eventName, flags );

            if ( info != null )
            {
                // Builds a new delegate of the event's own handler type from callBack's method,
                // bound to boundedObject. The target stored in callBack is therefore ignored. The
                // method's signature must fit the handler type, or CreateDelegate throws
                // ArgumentException.
                Delegate handler = Delegate.CreateDelegate( info.EventHandlerType, boundedObject, callBack.Method ); 
                info.AddEventHandler( instance, handler );
                return;
            }
            
            throw new Exception( string.Format( "Unable to subscribe to event: {0} on object type!", eventName ) );
        }


        /// <summary>
        /// UnSubscribes from to the event.
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="eventName"></param>
        /// <param name="boundedObject"></param>
        /// <param name="callBack"></param>
        public static void UnSubscribeEvent( object instance, string eventName, object boundedObject, Delegate callBack )
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;

            EventInfo info = GetEventInfo( instance, eventName, flags );

            if ( info != null )
            {
                // Delegates with the same target and method compare equal, so this fresh delegate
                // removes the one added by SubscribeEvent with the same boundedObject and
                // callBack.
                Delegate handler = Delegate.CreateDelegate( info.EventHandlerType, boundedObject, callBack.Method );
                info.RemoveEventHandler( instance, handler );
                return;
            }

            throw new Exception( string.Format( "Unable to Unsubscribe from event: {0} on object type!", eventName ) );
        }
        #endregion
    }
}
