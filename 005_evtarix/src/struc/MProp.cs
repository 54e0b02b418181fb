/*
 * Two .NET proxies for Java objects live here: MProp, a property whose type, value, array size and
 * coordinate dependence are read from the Java side, and MPropertyContainer, a keyed collection of
 * such properties. Neither class declares instance fields. Almost every member passes its own
 * reflection handle and its arguments to the inherited CallMethod or CallVoidMethod, and returns
 * that result unchanged. The exception is MPropertyContainer.setObject. It converts a .NET value
 * into a Java object itself, then calls the Java setObject through JNI by name and signature. An
 * instance either creates a new Java object through a base constructor or wraps a Java reference
 * it is given.
 */
using System;
using java.JNI;
namespace evtarix.struc
{
    /// <summary>
    /// Proxy for a Java property object. Every constructor is protected, so .NET code gets
    /// instances from calls that return one, such as MPropertyContainer.get, or through subclasses.
    /// </summary>
    public class MProp : global::java.lang.Object, global::java.io.Serializable, global::java.lang.Cloneable
    {
        /// <summary>
        /// The TYPE_ constants are C# const strings, so their text is copied into calling
        /// assemblies at build time, and changing one here means rebuilding those callers; no
        /// member of this class reads them.
        /// </summary>
        public const System.String TYPE_CONFORMER_DESCRIPTOR = "evtarix.marvin.modelling.struc.ConformersDescriptor";
        
        
        public const System.String TYPE_3D_COORDS = "MHCoords3D";
        
        
        public const System.String TYPE_MDOCUMENT_PROP = "MDocument";
        
        
        public const System.String TYPE_MOLECULE = "Molecule";
        
        
        public const System.String TYPE_OBJECT = "object";
        
        
        public const System.String TYPE_FONT = "mfont";
        
        
        public const System.String TYPE_STRING = "string";
        
        
        public const System.String TYPE_INTEGER = "integer";
        
        
        public const int COORDDEP = 1;
        
        
        public const System.String TYPE_BOOLEAN = "boolean";
        
        
        /// <summary>
        /// TYPE_ARRAY_INTEGER has the same text as TYPE_INTEGER, and TYPE_ARRAY_DOUBLE the same as
        /// TYPE_DOUBLE, so a string equal to "integer" or "double" matches both names of its pair.
        /// </summary>
        public const System.String TYPE_ARRAY_INTEGER = "integer";
        
        
        public const System.String TYPE_ARRAY_DOUBLE = "double";
        
        
        public const System.String TYPE_ARRAY_BYTE = "byte";
        
        
        public const System.String TYPE_COLLECTION_LIST = "MListProp";
        
        
        public const System.String TYPE_COLLECTION_HASH = "MHashProp";
        
        
        public const System.String TYPE_VOLUMETRIC_DATA = "VolumetricData";
        
        
        public const System.String TYPE_DOUBLE = "double";
        
        /// <summary>
        /// Builds the .NET side without creating a Java object through arguments; being protected,
        /// only subclasses can chain to it.
        /// </summary>
        protected MProp() : 
                base()
        {
        }
        
        /// <summary>
        /// Wraps an existing Java reference rather than creating a new Java object.
        /// </summary>
        protected internal MProp(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Forwards a reflection handle and arguments to the base constructor unchanged; subclasses
        /// chain to this form.
        /// </summary>
        protected internal MProp(System.Reflection.MethodBase methodBase, params System.Object[] param) : 
                base(methodBase, param)
        {
        }
        
        /// <summary>
        /// Like every plain wrapper in this file, it passes GetCurrentMethod with an empty argument
        /// array to the inherited CallMethod and returns the typed result as is.
        /// </summary>
        protected virtual global::evtarix.struc.MProp cloneProp()
        {
            return base.CallMethod<global::evtarix.struc.MProp>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        protected virtual long getGrinvCC()
        {
            return base.CallMethod<long>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual int getPropArraySize()
        {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual string getPropType()
        {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual System.Object getPropValue()
        {
            return base.CallMethod<System.Object>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual string getPropXSDType()
        {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual bool isCoordDependent()
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        /// <summary>
        /// Takes a long, the same type getGrinvCC returns, and passes it through unchanged.
        /// </summary>
        protected virtual void setCoordDependent(long gcc)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), gcc);
        }
        
        /// <summary>
        /// CLSCompliant(false) is needed because this name differs from Object.ToString only in
        /// letter case, which CLS rules forbid between visible members; the call still goes to the
        /// Java side, not to ToString.
        /// </summary>
        [System.CLSCompliant(false)]
        public virtual string toString()
        {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
    }
    
    /// <summary>
    /// Keyed collection of MProp values held on the Java side; unlike MProp it has a public
    /// constructor that creates a fresh Java object.
    /// </summary>
    public class MPropertyContainer : global::java.lang.Object, global::java.io.Serializable, global::java.lang.Cloneable
    {
        public MPropertyContainer() : 
                base(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { })
        {
        }
        
        protected internal MPropertyContainer(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        protected internal MPropertyContainer(System.Reflection.MethodBase methodBase, params System.Object[] param) : 
                base(methodBase, param)
        {
        }
        
        public virtual void clear()
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        /// <summary>
        /// The clone comes back typed as a plain object, so callers cast it themselves.
        /// </summary>
        public virtual object clone()
        {
            return base.CallMethod<System.Object>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual bool contains(global::evtarix.struc.MProp p)
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), p);
        }
        
        public virtual void flatten()
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual global::evtarix.struc.MProp get(string key)
        {
            return base.CallMethod<global::evtarix.struc.MProp>(System.Reflection.MethodBase.GetCurrentMethod(), key);
        }
        
        public virtual string getKey(int i)
        {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), i);
        }
        
        public virtual string[] getKeys()
        {
            return base.CallMethod<string[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual object getObject(string key)
        {
            return base.CallMethod<System.Object>(System.Reflection.MethodBase.GetCurrentMethod(), key);
        }
        
        /// <summary>
        /// The list is typed by the inherited CallMethod as a java.util.List of MProp; no
        /// conversion happens in this method.
        /// </summary>
        public virtual global::java.util.List<global::evtarix.struc.MProp> getPropList()
        {
            return base.CallMethod<global::java.util.List<global::evtarix.struc.MProp>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual string hierarchize()
        {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual bool isHierarchic()
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual bool isSelfReference(global::evtarix.struc.MProp p)
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), p);
        }
        
        public virtual bool isValid(global::evtarix.struc.MProp prop)
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), prop);
        }
        
        /// <summary>
        /// readExternal and writeExternal hand Java stream objects straight to the Java side, so
        /// the stream format is whatever the Java class reads and writes.
        /// </summary>
        public virtual void readExternal(global::java.io.ObjectInput input)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), input);
        }
        
        public virtual void remove(global::evtarix.struc.MProp p)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), p);
        }
        
        public virtual void replace(global::evtarix.struc.MProp oldp, global::evtarix.struc.MProp newp)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), oldp, newp);
        }
        
        /// <summary>
        /// The two set overloads differ only by opts, which is passed to Java unchanged.
        /// </summary>
        public virtual void set(string key, global::evtarix.struc.MProp value)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), key, value);
        }
        
        public virtual void set(string key, global::evtarix.struc.MProp value, int opts)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), key, value, opts);
        }
        
        /// <summary>
        /// Converts a .NET value to a Java object itself and calls the Java setObject by name and
        /// JNI signature. The checks run in order, and the first matching one sends the value and
        /// returns.
        /// </summary>
        public virtual void setObject(string key, System.Object val)
        {
            string methodName;
            string methodSignature;
            methodName = "setObject";
            // JNI descriptor for a method that takes a String and an Object and returns void; it
            // must match the Java method exactly or the JNI lookup fails.
            methodSignature = "(Ljava/lang/String;Ljava/lang/Object;)V";
            // Both null and DBNull.Value are sent the same way, as a Java null for the key.
            if (((val == null) 
                        || object.ReferenceEquals(val, global::System.DBNull.Value)))
            {
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, methodName, methodSignature, new object[] {
                            key,
                            null});
                return;
            }
            // A value that is already a Java proxy is sent as its own reference. This check comes
            // first, so a proxy is never handled by the value-type branches below.
            if ((val is global::java.lang.Object))
            {
                var pVal = (global::java.lang.Object)val;
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, methodName, methodSignature, new object[] {
                            key,
                            pVal.JavaObject});
                return;
            }
            // Each boxed primitive becomes the matching java.lang wrapper. The is tests match
            // exact boxed types, so a boxed int goes only to the int branch and is never widened
            // to long. Unsigned types, sbyte and char match none of these tests and fall through
            // to the wrapper at the end.
            if ((val is bool))
            {
                var pVal = new global::java.lang.Boolean(System.Convert.ToBoolean(val));
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, methodName, methodSignature, new object[] {
                            key,
                            pVal.JavaObject});
                return;
            }
            // A decimal goes through its invariant-culture text: 12.5m becomes "12.5" and then
            // BigDecimal("12.5"). Text from a culture that uses a decimal comma could not be
            // parsed by BigDecimal.
            if ((val is decimal))
            {
                var pVal = new global::java.math.BigDecimal(System.Convert.ToString(val, System.Globalization.CultureInfo.InvariantCulture));
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, methodName, methodSignature, new object[] {
                            key,
                            pVal.JavaObject});
                return;
            }
            if ((val is float))
            {
                var pVal = new global::java.lang.Float(System.Convert.ToSingle(val));
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, methodName, methodSignature, new object[] {
                            key,
                            pVal.JavaObject});
                return;
            }
            if ((val is double))
            {
                var pVal = new global::java.lang.Double(System.Convert.ToDouble(val));
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, methodName, methodSignature, new object[] {
                            key,
                            pVal.JavaObject});
                return;
            }
            if ((val is byte))
            {
                var pVal = new global::java.lang.Byte(System.Convert.ToByte(val));
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, methodName, methodSignature, new object[] {
                            key,
                            pVal.JavaObject});
                return;
            }
            if ((val is short))
            {
                var pVal = new global::java.lang.Short(System.Convert.ToInt16(val));
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, methodName, methodSignature, new object[] {
                            key,
                            pVal.JavaObject});
                return;
            }
            if ((val is int))
            {
                var pVal = new global::java.lang.Integer(System.Convert.ToInt32(val));
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, methodName, methodSignature, new object[] {
                            key,
                            pVal.JavaObject});
                return;
            }
            if ((val is long))
            {
                var pVal = new global::java.lang.Long(System.Convert.ToInt64(val));
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, methodName, methodSignature, new object[] {
                            key,
                            pVal.JavaObject});
                return;
            }
            // A byte[] becomes a Java byte array reference; "[B" is the JNI descriptor for byte[].
            if ((val is byte[]))
            {
                JNIObjRef jniRef;
                jniRef = this.JNI.ProcessArrayType("[B", val);
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, methodName, methodSignature, new object[] {
                            key,
                            jniRef});
                return;
            }
            // A DateTime is converted to java.util.Date by the ToJavaUtilDate extension and sent
            // as that Date's reference.
            if ((val is global::System.DateTime))
            {
                var pVal = global::java.util.DateTimeExtensions.ToJavaUtilDate(System.Convert.ToDateTime(val));
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, methodName, methodSignature, new object[] {
                            key,
                            pVal.JavaObject});
                return;
            }
            // A TimeSpan is stored as a date. It is added to default(DateTime), which is
            // DateTime.MinValue, so a 90-minute span becomes that minimum plus 90 minutes and is
            // then converted like a DateTime. A negative span makes the addition throw
            // ArgumentOutOfRangeException.
            if ((val is global::System.TimeSpan))
            {
                var pSpan = ((global::System.TimeSpan)(val));
                var pVal = global::java.util.DateTimeExtensions.ToJavaUtilDate((default(global::System.DateTime) + pSpan));
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, methodName, methodSignature, new object[] {
                            key,
                            pVal.JavaObject});
                return;
            }
            // Strings are not java.lang.Object proxies, so they reach this branch and are sent
            // through setString instead of the Java setObject.
            if ((val is string))
            {
                setString(key, (val as string));
                return;
            }
            // Any other .NET value is wrapped in DotNetObjectWrapper, and that wrapper itself is
            // sent, not a JavaObject reference as in the branches above.
            if ((val != null))
            {
                var pVal = new global::java.lang.DotNetObjectWrapper(val);
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, methodName, methodSignature, new object[] {
                            key,
                            pVal});
                return;
            }
            throw new global::System.ArgumentException();
        }
        
        public virtual void setString(string key, string value)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), key, value);
        }
        
        public virtual int size()
        {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual void writeExternal(global::java.io.ObjectOutput output)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), output);
        }
    }
}
