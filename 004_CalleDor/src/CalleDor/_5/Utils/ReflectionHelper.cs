// Names of the properties a lambda points at, for data bindings and property-changed events.
using System;
using System.Linq.Expressions;

namespace CalleDor._5.Utils
{
    internal static class ReflectionHelper
    {
        internal static string GetPath<T>(Expression<Func<T, object>> property)
        {
            return MemberName(property.Body);
        }

        internal static string GetPropertyNameFromExpression<T>(Expression<Func<T>> property)
        {
            return MemberName(property.Body);
        }

        private static string MemberName(Expression body)
        {
            UnaryExpression conversion = body as UnaryExpression;
            return ((MemberExpression)(conversion != null ? conversion.Operand : body)).Member.Name;
        }
    }
}
