using System;
using java.JNI.Attributes;
using Object = java.lang.Object;
using String = java.lang.String;

namespace java.JNI.Converters.Arrays
{
    /// <summary>
    /// Converts a dotnet array into a java array.
    /// </summary>
    public class DotNetToJavaObjectArrayConverter : IDotNetToJavaObjectArrayConverter
    {
        /// <summary>
        /// Retrieves java wrapper class names.
        /// </summary>
        private readonly IJniAttributeRetriever jniAttributeRetriever;

        /// <summary>
        /// Instantiates a DotNetToJavaObjectArrayConverter.
        /// </summary>
        /// <param name="jniAttributeRetriever">An IJniAttributeRetriever object.</param>
        public DotNetToJavaObjectArrayConverter(IJniAttributeRetriever jniAttributeRetriever)
        {
            // The attribute retriever is required to resolve the java class name for wrapper
            // elements.
            this.jniAttributeRetriever = jniAttributeRetriever ?? throw new ArgumentNullException(nameof(jniAttributeRetriever));
        }
        
        /// <summary>
        /// Converts a dotnet array into a java array.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="dotNetArray">A dotnet array.</param>
        /// <returns>A reference to an array pointer.</returns>
        /// <exception cref="ArgumentNullException">Raised when jniEnv or dotNetArray is null.</exception>
        public JNIObjRef Convert(JNIEnv jniEnv, Array dotNetArray)
        {
            if (jniEnv == null)
            {
                throw new ArgumentNullException(nameof(jniEnv));
            }

            if (dotNetArray == null)
            {
                throw new ArgumentNullException(nameof(dotNetArray));
            }

            Type elementType = dotNetArray.GetType().GetElementType();
            // Strings are treated separately because System.String is not a java wrapper and has
            // to be wrapped in java.lang.String for each element.
            bool elementIsString = elementType == typeof(string);

            // The class of the java array comes from the element type, so it stays typed even when
            // the array is empty.
            JNIClassRef objectClass = elementIsString ? GetStringClass(jniEnv) : GetJavaClassFor(jniEnv, elementType);
            Func<Array, int, Object> getJavaElementFunc = GetJavaElementConverterFunction(elementIsString);

            // The new array starts with null elements; every slot is then set in the loop.
            JNIObjRef objPtr = jniEnv.NewObjectArray(dotNetArray.Length, objectClass, IntPtr.Zero);

            for (int j = 0; j < dotNetArray.Length; j++)
            {
                // For non-string arrays each element is cast to java.lang.Object, so an element of
                // any other type throws an InvalidCastException.
                Object javaObj = getJavaElementFunc(dotNetArray, j);
                // The element is stored through its JavaObject reference; a null element stays a
                // Java null.
                jniEnv.SetObjectArrayElement(objPtr, j, javaObj?.JavaObject);
            }

            return objPtr;
        }
        
        /// <summary>
        /// Gets a converter function based on whether an object is a string.
        /// </summary>
        /// <param name="typeIsString">Whether the dotnet type is a string.</param>
        /// <returns>A Func.</returns>
        private Func<Array, int, Object> GetJavaElementConverterFunction(bool typeIsString)
        {
            // The choice is made once per array instead of once per element.
            return typeIsString ? ConvertToJavaStringFromArray : new Func<Array, int, Object>(GetJavaObjectFromArray);
        }
        
        /// <summary>
        /// Gets a java wrapper class.
        /// </summary>
        /// <param name="jniEnv">An JNIEnv object.</param>
        /// <param name="dotNetElementType">A dotnet type.</param>
        /// <returns>A JNIClassRef object that represents a JVM class.</returns>
        private JNIClassRef GetJavaClassFor(JNIEnv jniEnv, Type dotNetElementType)
        {
            string className = jniAttributeRetriever.GetFullyQualifiedClassName(dotNetElementType);
            return jniEnv.FindClass(className);
        }
        
        /// <summary>
        /// Gets a java String class.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <returns>A JNIClassRef object that represents a JVM String class.</returns>
        private JNIClassRef GetStringClass(JNIEnv jniEnv)
        {
            return jniEnv.FindClass("java/lang/String");
        }
        
        /// <summary>
        /// Retrieves an object from an array.
        /// </summary>
        /// <param name="dotNetArray">A dotnet array.</param>
        /// <param name="index">The index of the value to retrieve.</param>
        /// <returns>An object.</returns>
        private Object GetJavaObjectFromArray(Array dotNetArray, int index) => (Object) dotNetArray.GetValue(index);
        
        /// <summary>
        /// Retrieves a string from an array.
        /// </summary>
        /// <param name="dotNetArray">A dotnet array.</param>
        /// <param name="index">The index of the value to retrieve.</param>
        /// <returns>An object that represents a string.</returns>
        private Object ConvertToJavaStringFromArray(Array dotNetArray, int index)
        {
            string dotnetString = (string) dotNetArray.GetValue(index);
            return dotnetString == null ? null : new String(dotnetString);
        }
    }
}
