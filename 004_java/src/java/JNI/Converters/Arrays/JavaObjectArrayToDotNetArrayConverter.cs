using System;

namespace java.JNI.Converters.Arrays
{
    /// <summary>
    /// Converts a java array to a dotnet array.
    /// </summary>
    public class JavaObjectArrayToDotNetArrayConverter : IJavaObjectArrayToDotNetArrayConverter
    {
        /// <summary>
        /// Instantiates a JavaObjectArrayToDotNetArrayConverter.
        /// </summary>
        public JavaObjectArrayToDotNetArrayConverter()
        {
            
        }
        
        /// <summary>
        /// Converts a JVM array object into an array of JniObjects.
        /// </summary>
        /// <param name="jniEnv">JNI envorinment interface used for native environment interactions.</param>
        /// <param name="dotNetType">A dotnet type that inherits JavaObject.</param>
        /// <param name="javaArrayPtr">A pointer to an array.</param>
        /// <returns>An array of JniObjects.</returns>
        public System.Array Convert(JNIEnv jniEnv, Type dotNetType, JNIObjRef javaArrayPtr)
        {
            // Only jniEnv and dotNetType are checked; a null javaArrayPtr is passed to the
            // environment as it is.
            if (jniEnv == null)
            {
                throw new ArgumentNullException(nameof(jniEnv));
            }

            if (dotNetType == null)
            {
                throw new ArgumentNullException(nameof(dotNetType));
            }

            JNIObjRef[] objectPtrs = jniEnv.GetObjectArray(javaArrayPtr);
            // dotNetType is the array type, such as Foo[], so its element type Foo is what gets
            // instantiated.
            Type type = dotNetType.GetElementType();
            System.Array array = System.Array.CreateInstance(type, objectPtrs.Length);

            for (int i = 0; i < objectPtrs.Length; i++)
            {
                JNIObjRef objRef = objectPtrs[i];
                // Each reference is wrapped in a new managed instance of the element type, in the
                // same order as the java array.
                java.lang.Object value = JavaNativeInterface.CreateJavaObjectInstance(type, objRef);
                array.SetValue(value, i);
            }

            return array;
        }
    }
}
