using System;

namespace java.JNI.Signature
{
    /// <summary>
    /// Opens a dotnet type to its containing type, and its contained type if needed.
    /// </summary>
    public class DotNetTypeParser : IDotNetTypeParser
    {
        /// <summary>
        /// Finds the depth of an arrayed dotnet type.
        /// </summary>
        /// <param name="type">A dotnet type.</param>
        /// <returns>The depth of the array.</returns>
        public int GetArrayDepthOfType(Type type)
        {
            // A null type is rejected here so the array check below never runs on a null
            // reference.
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            // Non-array types have depth zero, so a plain int or a wrapper class reports 0.
            if (type.IsArray == false)
            {
                return 0;
            }

            // Each GetElementType step peels one bracket level; for int[][] the loop runs twice
            // and returns 2, and it stops when the innermost non-array type yields null.
            Type contained = type.GetElementType();
            int depth = 0;

            while (contained != null)
            {
                contained = contained.GetElementType();
                depth++;
            }

            return depth;
        }
        
        /// <summary>
        /// Gets the base type of an arrayed dotnet type.
        /// </summary>
        /// <param name="type">A dotnet type.</param>
        /// <returns>A type.</returns>
        public Type ParseBaseType(Type type)
        {
            // A null type is rejected before any element types are walked.
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            // A non-array type is its own base type, so int comes back as int.
            if (type.IsArray == false)
            {
                return type;
            }

            Type contained = type.GetElementType();

            // Walks inward until the element type is no longer an array; for string[][] this ends
            // at string.
            while (contained.GetElementType() != null)
            {
                contained = contained.GetElementType();
            }

            return contained;
        }
    }
}
