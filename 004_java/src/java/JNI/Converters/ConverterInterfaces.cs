using System;

namespace java.JNI.Attributes
{
    /// <summary>
    /// Finds the Java class name of a wrapper type.
    /// </summary>
    public interface IJniAttributeRetriever
    {
        string GetFullyQualifiedClassName(Type type);
    }
}

namespace java.JNI.Signature
{
    public interface IDotNetTypeParser
    {
        int GetArrayDepthOfType(Type type);

        Type ParseBaseType(Type type);
    }

    public interface IDotNetTypeToJvmSignatureConverter
    {
        string Convert(Type type);
    }
}

namespace java.JNI.Converters.Arrays
{
    public interface IDotNetToJavaObjectArrayConverter
    {
        JNIObjRef Convert(JNIEnv jniEnv, Array dotNetArray);
    }

    public interface IDotNetToJavaPrimitiveArrayConverter
    {
        JNIObjRef Convert(JNIEnv jniEnv, Array dotNetArray);
    }

    public interface IJavaObjectArrayToDotNetArrayConverter
    {
        Array Convert(JNIEnv jniEnv, Type dotNetType, JNIObjRef javaArrayPtr);
    }

    public interface ITypeMappedArrayConverter
    {
        Array Convert(JNIEnv jniEnv, Type dotNetArrayType, JNIObjRef javaArrayPtr);
    }

    public interface IJavaToDotNetArrayConverter
    {
        Array Convert(JNIEnv jniEnv, Type dotNetArrayType, JNIObjRef javaArrayPtr);
    }
}

namespace java.JNI.Converters.JaggedArray
{
    public interface IDotNetToJavaJaggedArrayConverter
    {
        JNIObjRef Convert(JNIEnv jniEnv, Array dotNetJaggedArray);
    }

    public interface IJavaToDotNetJaggedArrayConverter
    {
        TDotnetArrayType Convert<TDotnetArrayType>(JNIEnv jniEnv, JNIObjRef javaArrayPtr);
    }
}

namespace java.JNI.Converters.TypeConverters
{
    public interface ITypeConverters
    {
        TDotNetArrayType ConvertJavaArrayToDotNetArray<TDotNetArrayType>(JNIEnv jniEnv, JNIObjRef javaArrayPtr);

        TDotNetArrayType ConvertJavaJaggedArrayToDotNetArray<TDotNetArrayType>(JNIEnv jniEnv, JNIObjRef javaArrayPtr);

        JNIObjRef ConvertDotNetJaggedArrayToJavaArray(JNIEnv jniEnv, Array dotNetArray);

        JNIObjRef ConvertDotNetArrayToJavaPrimitiveArray(JNIEnv jniEnv, Array dotNetArray);

        JNIObjRef ConvertDotNetArrayToJavaObjectArray(JNIEnv jniEnv, Array dotNetArray);
    }
}
