/*
 * Pulls reflection metadata out of lambda expressions, so that methods and properties can be named
 * without string literals. Each helper casts the lambda body to the expected expression node and
 * reads its member.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace EvtaRix.NET.Base.ComponentModel
{
    public static class ExpressionExtensions
    {
        public static MethodInfo GetMethod(this Expression<Action> method)
        {
            // Only a body that is a method call, as in () => Save(), passes this cast; any other
            // body throws InvalidCastException.
            var methodCallExpression = (MethodCallExpression)method.Body;
            return methodCallExpression.Method;
        }

        public static String GetMethodName(this Expression<Action> method)
        {
            return method.GetMethod().Name;
        }

        public static PropertyInfo GetProperty<T>(this Expression<Func<T>> propertyName)
        {
            // For () => person.Name the body is a member access. A field access passes this cast
            // but then fails the PropertyInfo cast below.
            var memberExpression = (MemberExpression)propertyName.Body;
            return (PropertyInfo)memberExpression.Member;
        }

        public static string GetPropertyName<T>(this Expression<Func<T>> propertyName)
        {
            return propertyName.GetProperty().Name;
        }

        public static string GetPropertyName<T, TProperty>(Expression<Func<T, TProperty>> expression)
        {
            var memberExpression = expression.Body as MemberExpression;
            if (memberExpression == null)
            {
                // A lambda returning object over a value-type member, as x => (object)x.Count,
                // wraps the access in a Convert node, which is unwrapped here.
                var unary = expression.Body as UnaryExpression;
                if (unary == null) throw new NotImplementedException();

                memberExpression = unary.Operand as MemberExpression;

                if (memberExpression == null) throw new NotImplementedException();
            }
            return memberExpression.Member.Name;
        }
    }
}
