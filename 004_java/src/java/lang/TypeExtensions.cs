/*
 * Converts values between .NET types, JDBC type codes and the Java wrapper objects of this
 * library. Inside namespace java.lang, unqualified names such as Boolean, Double, Byte, String and
 * Object resolve to the java.lang wrappers, not the System types. ToJavaSqlType and
 * FromJavaSqlTypeToType map in opposite directions between CLR types and java.sql.Types codes.
 * ConverToJavaObject boxes .NET values into Java wrappers. ConvertToNetType unwraps them, and
 * ConverToNETDBObject handles LOBs first before falling back to it.
 */
using System;
using java.util;
using java.sql;
using java.JNI;
using EvtaRix.NET.Base.ExtensionMethods;


namespace java.lang
{
    public static class TypeExtensions
    {
        /// <summary>
        /// Maps exact CLR types to JDBC codes; the type must not be null. Any type not listed, such
        /// as decimal, byte or byte[], yields Types.NULL.
        /// </summary>
        public static int ToJavaSqlType(this Type type)
        {
            if (type.Equals(typeof(bool))) return java.sql.Types.BOOLEAN;
            else if (type.Equals(typeof(Int16))) return java.sql.Types.SMALLINT;
            else if (type.Equals(typeof(Int32))) return java.sql.Types.INTEGER;
            else if (type.Equals(typeof(Int64))) return java.sql.Types.BIGINT;
            else if (type.Equals(typeof(Single))) return java.sql.Types.FLOAT;
            else if (type.Equals(typeof(double))) return java.sql.Types.DOUBLE;
            else if (type.Equals(typeof(Char))) return java.sql.Types.CHAR;
            else if (type.Equals(typeof(string))) return java.sql.Types.VARCHAR;
            else if (type.Equals(typeof(DateTime))) return java.sql.Types.DATE;
            return java.sql.Types.NULL;
        }
        /// <summary>
        /// DATE and TIME both map to DateTime, so a DateTime converted with ToJavaSqlType comes
        /// back as DATE. Any unlisted code gives typeof(object).
        /// </summary>
        public static Type FromJavaSqlTypeToType(this int javaSqlType)
        {
            switch (javaSqlType)
            {
                case java.sql.Types.BIGINT: return typeof(Int64);
                case java.sql.Types.BOOLEAN: return typeof(bool);
                case java.sql.Types.CHAR: return typeof(Char);
                case java.sql.Types.DOUBLE: return typeof(double);
                case java.sql.Types.INTEGER: return typeof(Int32);
                case java.sql.Types.FLOAT: return typeof(Single);
                case java.sql.Types.SMALLINT: return typeof(Int16);
                case java.sql.Types.DATE: return typeof(DateTime);
                case java.sql.Types.TIME: return typeof(DateTime);
                case java.sql.Types.VARCHAR: return typeof(string);
            }
            return typeof(object);
        }

        /// <summary>
        /// Checks run in order: null gives null, then byte[] is returned unchanged, then JniBlob
        /// becomes bytes and JniClob becomes a string. Everything else goes through
        /// ConvertToNetType.
        /// </summary>
        public static object ConverToNETDBObject(this object obj)
        {
            if (obj == null) return null;
            if (obj is byte[]) return obj as byte[];
            if (obj is java.sql.JniBlob) return (obj as java.sql.JniBlob).ConvertToByteArray();
            if (obj is java.sql.JniClob) return (obj as java.sql.JniClob).ConvertToString();
            return obj.ConvertToNetType();
        }

        // java.lang.Object methodnak kell convertalni sztatikus metodus tipusokra
        public static java.lang.Object ConverToJavaObject(this object obj)
        {
            // A value that is already a Java wrapper is returned as is, before any boxing.
            if (obj is java.lang.Object)
            {
                return obj as java.lang.Object;
            }
            if (obj is bool)
            {
                return new Boolean(Convert.ToBoolean(obj));
            }
            if (obj is Decimal)
            {
                return new java.math.BigDecimal(Convert.ToDouble(obj));
            }
            if (obj is Single)
            {
                return new java.lang.Float(Convert.ToSingle(obj));
            }
            if (obj is double)
            {
                return new Double(Convert.ToDouble(obj));
            }
            if (obj is Int16)
            {
                return new Short(Convert.ToInt16(obj));
            }
            if (obj is Int32)
            {
                return new Integer(Convert.ToInt32(obj));
            }
            if (obj is Int64)
            {
                return new Long(Convert.ToInt64(obj));
            }
            if (obj is byte)
            {
                return new Byte(Convert.ToByte(obj));
            }
            if (obj is byte[])
            {
                // "[B" is the JNI descriptor for a byte array. The resulting handle is wrapped in
                // a plain java.lang.Object.
                return new Object(JavaNativeInterfaceFactory.GetJavaNativeInterface().ProcessArrayType("[B", obj));
            }
            if (obj is DateTime)
            {
                return DateTimeExtensions.ToJavaUtilDate(Convert.ToDateTime(obj));
            }
            if (obj is TimeSpan)
            {
                TimeSpan ts = (TimeSpan)obj;
                // The span is treated as an offset from DateTime.MinValue. For example, 01:30:00
                // becomes 0001-01-01 01:30:00 before the conversion to java.util.Date.
                return DateTimeExtensions.ToJavaUtilDate(DateTime.MinValue + ts);
            }
            if (obj is string)
            {
                return new String(Convert.ToString(obj));
            }
            // Reached by null and by any type not listed above, such as char or decimal-free
            // custom types.
            throw new ArgumentException();
        }

        public static object ConvertToNetType(this object value)
        {
            if (value == null) return null;
            // The comparisons match the exact runtime type, so a subclass of a listed wrapper
            // skips these branches. It is then returned unchanged at the end.
            Type type = value.GetType();
            if (type.Equals(typeof(Integer)))
                return (value as Integer).intValue();
            if (type.Equals(typeof(Boolean)))
                return (value as Boolean).booleanValue();
            if (type.Equals(typeof(Byte)))
                return (value as Byte).byteValue();
            if (type.Equals(typeof(Double)))
                return (value as Double).doubleValue();
            if (type.Equals(typeof(Float)))
                return (value as Float).floatValue();
            if (type.Equals(typeof(Long)))
                return (value as Long).longValue();
            if (type.Equals(typeof(Short)))
                return (value as Short).shortValue();
            if (type.Equals(typeof(String)))
                return (value as String).ToString();

            if (type.Equals(typeof(java.sql.JniClob)))
                return (value as java.sql.JniClob).ClobToString();
            if (type.Equals(typeof(java.sql.JniBlob)))
            {
                java.sql.JniBlob blob = (java.sql.JniBlob)value;
                // This path reads the blob starting at position 1, like the oracle.sql.BLOB path
                // below.
                return blob.getBytes(1, (int)blob.length());
            }
            if (type.Equals(typeof(java.util.Date)))
                return (value as java.util.Date).ToDateTime();

            // A plain java.lang.Object is dispatched by the canonical name of its Java runtime
            // class.
            if (type.Equals(typeof(java.lang.Object)))
            {
                java.lang.Object jo = value as java.lang.Object;
                // A wrapper without a Java handle, like a class lookup that returns null, converts
                // to null.
                if (jo.JavaObject == null)
                    return null;
                java.lang.Class javaClass = jo.getClass();
                if (javaClass == null)
                    return null;

                // Primitive arrays report canonical names such as "int[]", which select the
                // matching Env array reader.
                string className = javaClass.getCanonicalName();
                if (className.Equals("byte[]"))
                    return java.JNI.JavaNativeInterfaceFactory.GetJavaNativeInterface().Env.GetByteArray(jo.JavaObject);
                if (className.Equals("boolean[]"))
                    return java.JNI.JavaNativeInterfaceFactory.GetJavaNativeInterface().Env.GetBooleanArray(jo.JavaObject);
                if (className.Equals("char[]"))
                    return java.JNI.JavaNativeInterfaceFactory.GetJavaNativeInterface().Env.GetCharArray(jo.JavaObject);
                if (className.Equals("float[]"))
                    return java.JNI.JavaNativeInterfaceFactory.GetJavaNativeInterface().Env.GetFloatArray(jo.JavaObject);
                if (className.Equals("double[]"))
                    return java.JNI.JavaNativeInterfaceFactory.GetJavaNativeInterface().Env.GetDoubleArray(jo.JavaObject);
                if (className.Equals("short[]"))
                    return java.JNI.JavaNativeInterfaceFactory.GetJavaNativeInterface().Env.GetShortArray(jo.JavaObject);
                if (className.Equals("int[]"))
                    return java.JNI.JavaNativeInterfaceFactory.GetJavaNativeInterface().Env.GetIntArray(jo.JavaObject);
                if (className.Equals("long[]"))
                    return java.JNI.JavaNativeInterfaceFactory.GetJavaNativeInterface().Env.GetLongArray(jo.JavaObject);

                if (className.Equals("java.lang.String"))
                    return new String(jo.JavaObject).ToString();
                if (className.Equals("java.lang.Integer"))
                    return new Integer(jo.JavaObject).intValue();
                if (className.Equals("java.lang.Boolean"))
                    return new Boolean(jo.JavaObject).booleanValue();
                if (className.Equals("java.lang.Byte"))
                    return new Byte(jo.JavaObject).byteValue();
                if (className.Equals("java.lang.Double"))
                    return new Double(jo.JavaObject).doubleValue();
                if (className.Equals("java.lang.Float"))
                    return new Float(jo.JavaObject).floatValue();
                if (className.Equals("java.lang.Long"))
                    return new Long(jo.JavaObject).longValue();
                if (className.Equals("java.lang.Short"))
                    return new Short(jo.JavaObject).shortValue();
                // BigDecimal values come back as double, not decimal.
                if (className.Equals("java.math.BigDecimal"))
                    return new java.math.BigDecimal(jo.JavaObject).doubleValue();
                if (className.Equals("java.util.Date"))
                    return new java.util.Date(jo.JavaObject).ToDateTime();

                if (className.Equals("oracle.sql.BLOB"))
                {
                    java.sql.JniBlob blob = new java.sql.JniBlob(jo.JavaObject);
                    // JDBC LOB positions start at 1. The length is narrowed to int before the
                    // read.
                    return blob.getBytes(1, (int)blob.length());
                }
                if (className.Equals("oracle.sql.CLOB"))
                    return new java.sql.JniClob(jo.JavaObject).ClobToString();
                
                // Fallback for any other class: its toString text. For example, "42.5" parses and
                // returns the double 42.5, while "abc" is returned as the string.
                string svalue = jo.toString();
                double result;
                if (svalue.TryParse<double>(out result))
                    return result;
                return svalue;
            }
            if (value is byte[])
                return value as byte[];
            // Values that are not Java wrappers, such as a .NET int, pass through unchanged.
            return value;
        }
    }
}
