/*
 * Proxies a Java data input stream that reads typed values through forwarded calls. Each instance
 * reader passes its MethodBase to CallMethod with the .NET result type it declares, so
 * readUnsignedByte and readUnsignedShort come back as int while readByte comes back as byte.
 * readFully returns nothing and uses CallVoidMethod. No public constructor is declared, so
 * instances come from an existing reference or a subclass.
 */
using java.JNI;
using System;
using System.Reflection;

namespace java.io
{
    public class DataInputStream : FilterInputStream, DataInput
    {
        protected DataInputStream(InputStream stream)
        {
        }

        protected DataInputStream()
        {
        }

        protected DataInputStream(MethodBase methodBase) : base(methodBase)
        {
        }

        /// <summary>
        /// A call with a MethodBase and a single IntPtr binds to this overload rather than the
        /// params one, because C# prefers the exact non-expanded match.
        /// </summary>
        protected DataInputStream(MethodBase methodBase, IntPtr javaObject) : base(methodBase, javaObject)
        {
        }

        protected DataInputStream(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        protected internal DataInputStream(JNIObjRef javaObject) : base(javaObject)
        {
        }

        public virtual bool readBoolean()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }



        public virtual byte readByte()
        {
            return CallMethod<byte>(MethodBase.GetCurrentMethod());
        }


        public virtual char readChar()
        {
            return CallMethod<char>(MethodBase.GetCurrentMethod());
        }


        public virtual double readDouble()
        {
            return CallMethod<double>(MethodBase.GetCurrentMethod());
        }


        public virtual float readFloat()
        {
            return CallMethod<float>(MethodBase.GetCurrentMethod());
        }


        /// <summary>
        /// readFully has two overloads, one for the whole array and one for a slice given by off
        /// and len. The parameter list in the reflected MethodBase tells them apart.
        /// </summary>
        public virtual void readFully(byte[] b)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), b);
        }


        public virtual void readFully(byte[] b, int off, int len)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), b, off, len);
        }


        public virtual int readInt()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }


        public virtual long readLong()
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod());
        }


        public virtual short readShort()
        {
            return CallMethod<short>(MethodBase.GetCurrentMethod());
        }


        public virtual int readUnsignedByte()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }


        public virtual int readUnsignedShort()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }


        public virtual string readUTF()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// This overload is static, so it uses JavaNativeInterface.CallStaticMethod and passes the
        /// DataInput source as the only argument.
        /// </summary>
        public static string readUTF(DataInput input)
        {
            return JavaNativeInterface.CallStaticMethod<string>(MethodBase.GetCurrentMethod(), input);
        }


        public virtual int skipBytes(int n)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), n);
        }
    }

}
