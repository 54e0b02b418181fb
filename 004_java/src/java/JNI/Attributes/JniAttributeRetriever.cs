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

            // An undecorated proxy is named after its namespace and class, like every other proxy.
            return JavaNativeInterface.GetJavaClassName(type);
        }
    }
}
