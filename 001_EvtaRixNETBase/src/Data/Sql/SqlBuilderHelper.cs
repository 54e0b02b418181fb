/*
 * Creates SQL elements by closing an open generic class over a concrete ISqlBuilder type and
 * instantiating it through reflection. All overloads end in the last one.
 */
using System;

namespace EvtaRix.NET.Base.Data.Sql
{
    public static class SqlBuilderHelper
    {
        #region Public Methods

        public static T CreateInstance<T>(Type classType, ISqlBuilder sqlBuilder)
            where T : ISqlElement
        {
            // Only the builder's runtime type is used; the instance itself is not kept.
            return CreateInstance<T>(classType, sqlBuilder.GetType());
        }

        public static T CreateInstance<T>(Type classType, ISqlBuilder sqlBuilder, params object[] constructorArguments)
            where T : ISqlElement
        {
            return CreateInstance<T>(classType, sqlBuilder.GetType(), constructorArguments);
        }

        public static T CreateInstance<T>(Type classType, Type sqlBuilderType)
            where T : ISqlElement
        {
            return CreateInstance<T>(classType, sqlBuilderType, null);
        }

        public static T CreateInstance<T>(Type classType, Type sqlBuilderType, params object[] constructorArguments)
            where T : ISqlElement
        {
            // For example, typeof(SelectColumn<>) with builder type B becomes SelectColumn<B>. A
            // null or empty argument array selects the parameterless constructor. Otherwise
            // Activator chooses the constructor that matches the arguments.
            var args = new Type[] { sqlBuilderType };
            Type t = classType.MakeGenericType(args);
            if (constructorArguments != null && constructorArguments.Length > 0)
            {
                return (T)Activator.CreateInstance(t, constructorArguments);
            }
            else
            {
                return (T)Activator.CreateInstance(t);
            }
        }

        #endregion
    }
}
