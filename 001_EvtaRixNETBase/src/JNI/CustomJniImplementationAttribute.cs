using System;

namespace EvtaRix.NET.Base.JNI
{
    /// <summary>
    /// Marks a .NET proxy class as the implementation used for a Java interface, for example
    /// [CustomJniImplementation(InterfaceName = "java.util.List")] on the proxy of java.util.List.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class CustomJniImplementationAttribute : Attribute
    {
        /// <summary>
        /// The fully qualified name of the Java interface that the class implements.
        /// </summary>
        public string InterfaceName { get; set; }
    }
}
