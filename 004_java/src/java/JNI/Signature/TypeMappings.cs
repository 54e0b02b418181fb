/*
 * Maps .NET primitive type full names to JVM type descriptor letters, which signature building and
 * jagged-array conversion look up to decide whether an element type is a Java primitive.
 */
using System.Collections.Generic;

namespace java.JNI.Signature
{
    /// <summary>
    /// Dictionaries that contain JVM class name for dotnet types.
    /// </summary>
    public static class TypeMappings
    {
        /// <summary>
        /// Keys are Type.FullName strings, so "System.Int64" maps to "J". A type missing here, such
        /// as string, is treated as a class type instead.
        /// </summary>
        public static readonly IDictionary<string, string> Primitives = new Dictionary<string, string>
        {
            { typeof(bool).FullName, "Z" },
            { typeof(byte).FullName, "B" },
            { typeof(char).FullName, "C" },
            { typeof(short).FullName, "S" },
            { typeof(int).FullName, "I" },
            { typeof(long).FullName, "J" },
            { typeof(float).FullName, "F" },
            { typeof(double).FullName, "D" },
        };
    }
}
