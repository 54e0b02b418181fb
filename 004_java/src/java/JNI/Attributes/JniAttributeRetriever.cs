using java.JNI.Interfaces;
using System;

namespace java.JNI.Attributes
{
    /// <summary>
    /// Finds the Java class name that JavaClassAttribute assigns to a wrapper type.
    /// </summary>
    public class JniAttributeRetriever : IJniAttributeRetriever
    {
        public string GetFullyQualifiedClassName(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            // The attribute is declared with Inherited false, so a subclass without its own
            // attribute does not pick up its base class's name.
            if (Attribute.GetCustomAttribute(type, typeof(JavaClassAttribute)) is JavaClassAttribute attribute)
            {
                return attribute.FullyQualifiedName;
            }

            // An undecorated type is a usage error, so this throws instead of returning null.
            throw new ArgumentException($"Missing {nameof(JavaClassAttribute)}. Class {type.FullName} must be decorated with this attribute.");
        }
    }
}
