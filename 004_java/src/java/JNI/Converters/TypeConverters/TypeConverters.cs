using System;
using java.lang;
using java.JNI.Converters.Arrays;
using java.JNI.Converters.JaggedArray;
using java.JNI.Signature;

namespace java.JNI.Converters.TypeConverters
{
    /// <summary>
    /// Consolidates classes that provide conversions between dotnet and java types.
    /// </summary>
    public class TypeConverters : ITypeConverters
    {
        /// <summary>
        /// Converts a java array into a dotnet array.
        /// </summary>
        private readonly IJavaToDotNetArrayConverter javaToDotNetArrayConverter;
        
        /// <summary>
        /// Converts a java array into a dotnet array with multiple levels of depth.
        /// </summary>
        private readonly IJavaToDotNetJaggedArrayConverter javaToDotNetJaggedArrayConverter;
        
        /// <summary>
        /// Converts a dotnet array into a java array with multiple levels of depth.
        /// </summary>
        private readonly IDotNetToJavaJaggedArrayConverter dotNetToJavaJaggedArrayConverter;
        
        /// <summary>
        /// Converts a dotnet array into a java primitive array.
        /// </summary>
        private readonly IDotNetToJavaPrimitiveArrayConverter dotNetToJavaPrimitiveArrayConverter;
        
        /// <summary>
        /// Converts a dotnet array of strings or java wrapper objects into a java object array.
        /// </summary>
        private readonly IDotNetToJavaObjectArrayConverter dotNetToJavaObjectArrayConverter;
        
        /// <summary>
        /// Gets the depth of types.
        /// </summary>
        private readonly IDotNetTypeParser dotNetTypeParser;

        /// <summary>
        /// Instantiates a TypeConverters object.
        /// </summary>
        /// <param name="javaToDotNetArrayConverter">A IJavaToDotNetArrayConverter object.</param>
        /// <param name="javaToDotNetJaggedArrayConverter">A IJavaToDotNetJaggedArrayConverter object.</param>
        /// <param name="dotNetToJavaJaggedArrayConverter">A IDotNetToJavaJaggedArrayConverter object.</param>
        /// <param name="dotNetTypeParser">A IDotNetTypeParser object.</param>
        /// <param name="dotNetToJavaPrimitiveArrayConverter">A IDotNetToJavaPrimitiveArrayConverter object.</param>
        /// <param name="dotNetToJavaObjectArrayConverter">A IDotNetToJavaObjectArrayConverter object.</param>
        public TypeConverters(IJavaToDotNetArrayConverter javaToDotNetArrayConverter, 
            IJavaToDotNetJaggedArrayConverter javaToDotNetJaggedArrayConverter, 
            IDotNetToJavaJaggedArrayConverter dotNetToJavaJaggedArrayConverter, 
            IDotNetTypeParser dotNetTypeParser,
            IDotNetToJavaPrimitiveArrayConverter dotNetToJavaPrimitiveArrayConverter,
            IDotNetToJavaObjectArrayConverter dotNetToJavaObjectArrayConverter)
        {
            // Every collaborator is required, so a missing one fails at construction instead of at
            // the first conversion.
            this.javaToDotNetArrayConverter = javaToDotNetArrayConverter ?? throw new ArgumentNullException(nameof(javaToDotNetArrayConverter));
            this.javaToDotNetJaggedArrayConverter = javaToDotNetJaggedArrayConverter ?? throw new ArgumentNullException(nameof(javaToDotNetJaggedArrayConverter));
            this.dotNetToJavaJaggedArrayConverter = dotNetToJavaJaggedArrayConverter ?? throw new ArgumentNullException(nameof(dotNetToJavaJaggedArrayConverter));
            this.dotNetTypeParser = dotNetTypeParser ?? throw new ArgumentNullException(nameof(dotNetTypeParser));
            this.dotNetToJavaPrimitiveArrayConverter = dotNetToJavaPrimitiveArrayConverter ?? throw new ArgumentNullException(nameof(dotNetToJavaPrimitiveArrayConverter));
            this.dotNetToJavaObjectArrayConverter = dotNetToJavaObjectArrayConverter ?? throw new ArgumentNullException(nameof(dotNetToJavaObjectArrayConverter));
        }

        /// <summary>
        /// Converts a java array into a dotnet array.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="javaArrayPtr">A refererence to an array.</param>
        /// <typeparam name="TDotNetArrayType">A dotnet type.</typeparam>
        /// <returns>A dotnet type.</returns>
        /// <exception cref="ArgumentNullException">Raised when jniEnv is null.</exception>
        /// <exception cref="ArgumentException">Raised when TDotNetArrayType is not a one-level array.</exception>
        public virtual TDotNetArrayType ConvertJavaArrayToDotNetArray<TDotNetArrayType>(JNIEnv jniEnv, JNIObjRef javaArrayPtr)
        {
            // Only jniEnv is checked here; a null javaArrayPtr is passed on to the converter as it
            // is.
            if (jniEnv == null)
            {
                throw new ArgumentNullException(nameof(jniEnv));
            }

            // The target type must be a single-level array, such as int[], before any JVM call is
            // made; int[][] is rejected here and has to go through the jagged method.
            CheckArrayDepth(typeof(TDotNetArrayType), 1);
            // The converter returns a plain Array, so the result is boxed to object first, which
            // lets the compiler accept the cast to the generic type.
            return (TDotNetArrayType) (object) javaToDotNetArrayConverter.Convert(jniEnv, typeof(TDotNetArrayType), javaArrayPtr);
        }
        
        /// <summary>
        /// Converts a java jagged array into a dotnet array.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="javaArrayPtr">A reference to an array.</param>
        /// <typeparam name="TDotNetArrayType">A dotnet type.</typeparam>
        /// <returns>A dotnet type.</returns>
        /// <exception cref="ArgumentNullException">Raised when jniEnv is null.</exception>
        /// <exception cref="ArgumentException">Raised when TDotNetArrayType is not a two-level jagged array.</exception>
        public virtual TDotNetArrayType ConvertJavaJaggedArrayToDotNetArray<TDotNetArrayType>(JNIEnv jniEnv, JNIObjRef javaArrayPtr)
        {
            if (jniEnv == null)
            {
                throw new ArgumentNullException(nameof(jniEnv));
            }

            // The jagged path accepts exactly two levels, such as int[][]; deeper arrays throw an
            // ArgumentException instead of being converted in part.
            CheckArrayDepth(typeof(TDotNetArrayType), 2);
            return javaToDotNetJaggedArrayConverter.Convert<TDotNetArrayType>(jniEnv, javaArrayPtr);
        }
        
        /// <summary>
        /// Converts a dotnet jagged array into a java array.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="dotNetArray">A dotnet array.</param>
        /// <returns>A reference to an array pointer.</returns>
        /// <exception cref="ArgumentNullException">Raised when jniEnv or dotNetArray is null.</exception>
        /// <exception cref="ArgumentException">Raised when dotNetArray is not a two-level jagged array.</exception>
        public virtual JNIObjRef ConvertDotNetJaggedArrayToJavaArray(JNIEnv jniEnv, Array dotNetArray)
        {
            if (jniEnv == null)
            {
                throw new ArgumentNullException(nameof(jniEnv));
            }
            
            if (dotNetArray == null)
            {
                throw new ArgumentNullException(nameof(dotNetArray));
            }

            // The depth is checked on the runtime type of the array, so an Array argument holding
            // int[][] passes and one holding int[] fails.
            CheckArrayDepth(dotNetArray.GetType(), 2);
            return dotNetToJavaJaggedArrayConverter.Convert(jniEnv, dotNetArray);
        }
        
        /// <summary>
        /// Converts a dotnet array that is a single-dimensional array.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="dotNetArray">A dotnet array.</param>
        /// <returns>A reference to an array pointer.</returns>
        /// <exception cref="ArgumentNullException">Raised when jniEnv or dotNetArray is null.</exception>
        /// <exception cref="ArgumentException">Raised when dotNetArray is a jagged array.</exception>
        public virtual JNIObjRef ConvertDotNetArrayToJavaPrimitiveArray(JNIEnv jniEnv, Array dotNetArray)
        {
            if (jniEnv == null)
            {
                throw new ArgumentNullException(nameof(jniEnv));
            }
            
            if (dotNetArray == null)
            {
                throw new ArgumentNullException(nameof(dotNetArray));
            }
            
            // Only one-level arrays are accepted; whether the element type is supported is decided
            // later by the primitive converter.
            CheckArrayDepth(dotNetArray.GetType(), 1);
            return dotNetToJavaPrimitiveArrayConverter.Convert(jniEnv, dotNetArray);
        }
        
        /// <summary>
        /// Converts a dotnet array that is a single-dimensional array.
        /// </summary>
        /// <param name="jniEnv">A JNIEnv object.</param>
        /// <param name="dotNetArray">A dotnet array.</param>
        /// <returns>A reference to an array pointer.</returns>
        /// <exception cref="ArgumentNullException">Raised when jniEnv or dotNetArray is null.</exception>
        /// <exception cref="ArgumentException">Raised when dotNetArray is a jagged array.</exception>
        public virtual JNIObjRef ConvertDotNetArrayToJavaObjectArray(JNIEnv jniEnv, Array dotNetArray)
        {
            if (jniEnv == null)
            {
                throw new ArgumentNullException(nameof(jniEnv));
            }
            
            if (dotNetArray == null)
            {
                throw new ArgumentNullException(nameof(dotNetArray));
            }
            
            // Only one-level arrays are accepted; strings and java wrapper elements are handled
            // differently inside the object converter.
            CheckArrayDepth(dotNetArray.GetType(), 1);
            return dotNetToJavaObjectArrayConverter.Convert(jniEnv, dotNetArray);
        }
        
        /// <summary>
        /// Checks the depth of arrayed type.
        /// </summary>
        /// <param name="type">A dotnet type.</param>
        /// <param name="requiredDepth">The depth that this type must have.</param>
        /// <exception cref="ArgumentException">Raised when the depth does not match the required depth.</exception>
        protected virtual void CheckArrayDepth(Type type, int requiredDepth)
        {
            // An exact match is required: a depth of 0 (not an array) fails just as a depth that
            // is too large does.
            if (dotNetTypeParser.GetArrayDepthOfType(type) != requiredDepth)
            {
                throw new ArgumentException($"Array depth must be {requiredDepth}.");
            }
        }
    }
}
