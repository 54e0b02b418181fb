using System;

namespace java.JNI.Attributes
{
    /// <summary>
    /// Specifies the fully qualified Java class name associated with the target program element (e.g. a class).
    /// </summary>
    /// <example>
    /// This example shows how to specify a fully qualified Java class name for a class using the 
    /// <see cref="JavaClassAttribute"/>.
    /// <code>
    /// [JavaClass("javaPackage.MyJavaClass")]
    /// class MyClass : JavaObject { }
    /// </code>
    /// </example>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class JavaClassAttribute : Attribute
    {
        /// <summary>
        /// Holds whatever the constructor received; no check is made on the name's form or on null.
        /// </summary>
        private string fullyQualifiedName;

        /// <summary>
        /// Gets the fully qualified Java class name.
        /// </summary>
        public string FullyQualifiedName => fullyQualifiedName;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="fullyQualifiedName">The fully qualified Java class name.</param>
        public JavaClassAttribute(string fullyQualifiedName)
        {
            this.fullyQualifiedName = fullyQualifiedName;
        }
    }
}
