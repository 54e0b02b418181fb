/*
 * Configures and drives an export of rows from a database table to an output stream in one of
 * several structure formats. Setters store the connection handler, table name, conditions or a
 * full select statement, an ID list, field lists, a format code and the stream on the wrapped Java
 * object, and the getters read them back. writeNext and writeAll are issued against that same
 * object, so whatever the setters stored is what they see. Every member forwards its own
 * reflection info plus an argument array, so renaming a method or changing its parameter types
 * changes what is sent across.
 */
namespace evtarix.jchem.db
{
    public class Exporter : java.lang.Object, global::evtarix.jchem.db.Transfer
    {
        /// <summary>
        /// Format codes for setFormat and getFormat. The values are not contiguous: 4 and 10 have
        /// no constant here, so a loop over 1 to 13 would reach codes that this class does not
        /// name. For example, setFormat(SDFILE) sends 2 and setFormat(CXSMARTS) sends 13.
        /// </summary>
        public const int MOLFILE = 1;
        public const int SDFILE = 2;
        public const int SMILES = 3;
        public const int RDFILE = 5;
        public const int MRV = 6;
        public const int RXNFILE = 7;
        public const int MOL2FILE = 8;
        public const int INCHI = 9;
        public const int SMARTS = 11;
        public const int CXSMILES = 12;
        public const int CXSMARTS = 13;
        public Exporter() : base(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>()) { }
        protected internal Exporter(global::java.JNI.JNIObjRef javaObject) : base(javaObject) { }
        public virtual string getConditions()
        {
            return this.CallMethod<string>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual global::evtarix.util.ConnectionHandler getConnectionHandler()
        {
            return this.CallMethod<global::evtarix.util.ConnectionHandler>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual string getFieldList()
        {
            return this.CallMethod<string>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual int getFormat()
        {
            return this.CallMethod<int>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual int[] getIDList()
        {
            return this.CallMethod<int[]>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        /// <summary>
        /// The getter returns the conversion as a Map of names, while setOutputFieldConversion
        /// takes a single string.
        /// </summary>
        public virtual global::java.util.Map<global::java.lang.String, global::java.lang.String> getOutputFieldConversion()
        {
            return this.CallMethod<global::java.util.Map<global::java.lang.String, global::java.lang.String>>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        /// <summary>
        /// The getter returns a string array, while setOutputFieldNames takes a single string. The
        /// C# side passes that string through unchanged, so any splitting into names happens on the
        /// Java side.
        /// </summary>
        public virtual string[] getOutputFieldNames()
        {
            return this.CallMethod<string[]>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual global::java.io.OutputStream getOutputStream()
        {
            return this.CallMethod<global::java.io.OutputStream>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual string getTableName()
        {
            return this.CallMethod<string>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual bool isDefaults()
        {
            return this.CallMethod<bool>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual void setConditions(string conditions)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { conditions });
        }
        public virtual void setConnectionHandler(global::evtarix.util.ConnectionHandler conh)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { conh });
        }
        public virtual void setDefaults(bool b)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { b });
        }
        public virtual void setFieldList(string fieldList)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { fieldList });
        }
        public virtual void setFormat(int format)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { format });
        }
        public virtual void setIDList(int[] list)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { list });
        }
        /// <summary>
        /// The conversion is handed over as one raw string. It is not symmetric with
        /// getOutputFieldConversion, which yields a Map.
        /// </summary>
        public virtual void setOutputFieldConversion(string fieldNameConversion)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { fieldNameConversion });
        }
        public virtual void setOutputFieldNames(string fieldNames)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { fieldNames });
        }
        public virtual void setOutputStream(global::java.io.OutputStream os)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { os });
        }
        /// <summary>
        /// Passes the SQL text unchanged as a raw string. There is no matching getter here, so the
        /// statement cannot be read back through this wrapper.
        /// </summary>
        public virtual void setSelectStatement(string sql)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { sql });
        }
        public virtual void setTableName(string tname)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { tname });
        }
        /// <summary>
        /// writeAll returns an int and writeNext returns a bool, both straight from the Java call,
        /// with nothing checked on the C# side.
        /// </summary>
        public virtual int writeAll()
        {
            return this.CallMethod<int>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual bool writeNext()
        {
            return this.CallMethod<bool>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
    }
}
