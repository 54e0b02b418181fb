using System;
using java.JNI.Attributes;

namespace java.JNI.Signature
{
    /// <summary>
    /// Creates a JVM signature from a dotnet type.
    /// </summary>
    public class DotNetTypeToJvmSignatureConverter : IDotNetTypeToJvmSignatureConverter
    {
        /// <summary>
        /// The signature of a class type begins with "L".
        /// </summary>
        private const string ClassNamePreamble = "L";
        
        /// <summary>
        /// The signature of a class type ends in ";".
        /// </summary>
        private const string ClosingElement = ";";

        /// <summary>
        /// Retrieves java wrapper class names.
        /// </summary>
        private readonly IJniAttributeRetriever jniAttributeRetriever;
        
        /// <summary>
        /// Gets the depth of an arrayed dotnet type, and its containing type.
        /// </summary>
        private readonly IDotNetTypeParser dotNetTypeParser;

        /// <summary>
        /// Instantiates a new DotNetTypeToJvmSignatureConverter.
        /// </summary>
        /// <param name="jniAttributeRetriever">An IJniAttributeRetriever object.</param>
        /// <param name="dotNetTypeParser">An IDotNetTypeParser object.</param>
        public DotNetTypeToJvmSignatureConverter(IJniAttributeRetriever jniAttributeRetriever, IDotNetTypeParser dotNetTypeParser)
        {
            this.jniAttributeRetriever = jniAttributeRetriever ?? throw new ArgumentNullException(nameof(jniAttributeRetriever));
            this.dotNetTypeParser = dotNetTypeParser ?? throw new ArgumentNullException(nameof(dotNetTypeParser));
        }
        
        /// <summary>
        /// Creates a JVM signature from a dotnet type.
        /// </summary>
        /// <param name="type">A dotnet type.</param>
        /// <returns>A string.</returns>
        public string Convert(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            return ConvertByType(type);
        }
        
        /// <summary>
        /// Creates a JVM signature from a dotnet type.
        /// </summary>
        /// <param name="type">A dotnet type.</param>
        /// <returns>A string.</returns>
        private string ConvertByType(Type type)
        {
            // The base type and the depth are found separately so that one type mapping covers
            // every depth of the same element type.
            Type baseType = dotNetTypeParser.ParseBaseType(type);
            string baseTypeName = baseType.FullName;
            int arrayDepth = dotNetTypeParser.GetArrayDepthOfType(type);

            // Primitive names are looked up by full .NET name; any type missing from the table
            // falls through to the class form.
            if (TypeMappings.Primitives.TryGetValue(baseTypeName, out string jvmName))
            {
                // Primitive signatures carry no L prefix and no semicolon, so int[][] becomes
                // "[[I".
                return ConvertToPrimitiveType(jvmName, arrayDepth);
            }

            // Every non-primitive, string included, takes its class name from the attribute
            // retriever.
            return ConvertToClassType(baseType, arrayDepth);
        }
        
        /// <summary>
        /// Creates a JVM signature from a dotnet type that is primitive.
        /// </summary>
        /// <param name="primitiveJvmName">The JVM name of this primitive type.</param>
        /// <param name="arrayDepth">The amount of sets of brackets to be placed preemptively.</param>
        /// <returns>A string.</returns>
        private string ConvertToPrimitiveType(string primitiveJvmName, int arrayDepth)
        {
            // One bracket per array level comes before the primitive letter; a depth of zero gives
            // just the letter, such as "J" for long.
            return new string('[', arrayDepth) + primitiveJvmName;
        }
        
        /// <summary>
        /// Creates a JNI class object name.
        /// </summary>
        /// <param name="type">This type that will have its class object name created.</param>
        /// <param name="arrayDepth">The amount of sets of brackets to be placed preemptively.</param>
        /// <returns>A string.</returns>
        private string ConvertToClassType(Type type, int arrayDepth)
        {
            string className = jniAttributeRetriever.GetFullyQualifiedClassName(type);
            // A class of depth 1 whose name is "java/lang/String" gives "[Ljava/lang/String;".
            return new string('[', arrayDepth) + ClassNamePreamble + className + ClosingElement;
        }
    }
}
