/*
 * Holds the creation options for a structure table on the Java side: its name, table type and
 * MySQL storage choice, plus fingerprint sizes and standardizer and structural key configuration.
 * It also holds duplicate and tautomer handling, absolute stereo, extra column definitions,
 * chemical-term column configuration and the cache updater type. Nearly every accessor forwards
 * its own reflection info and arguments to the wrapped object. setCacheUpdaterType instead
 * resolves the Java method and the Java enum constant by hand through the JNIEnv. An instance is
 * built from a name, or a name and a table type, and then adjusted through the setters.
 */
namespace evtarix.jchem.db
{
    public class StructureTableOptions : java.lang.Object
    {
        /// <summary>
        /// Two independent families of int codes live here: TABLE_TYPE_* codes go to setTableType
        /// and MYSQL_* codes go to setMysqlTableType. Their numbers overlap: MYSQL_FORCE_INNO_DB
        /// and TABLE_TYPE_REACTIONS are both 1, MYSQL_FORCE_MYISAM and TABLE_TYPE_ANY_STRUCTURES
        /// are both 2, and TABLE_TYPE_DEFAULT equals TABLE_TYPE_MOLECULES at 0. The compiler
        /// therefore cannot catch a constant sent to the wrong setter.
        /// </summary>
        public const int TABLE_TYPE_DEFAULT = 0;
        public const int MYSQL_FORCE_MYISAM = 2;
        public const int MYSQL_FORCE_INNO_DB = 1;
        public const int TABLE_TYPE_MOLECULES = 0;
        public const int TABLE_TYPE_REACTIONS = 1;
        public const int TABLE_TYPE_ANY_STRUCTURES = 2;
        public const int TABLE_TYPE_MARKUSH_LIBRARIES = 3;
        public const int TABLE_TYPE_QUERY_STRUCTURES = 4;
        public const int MYSQL_DEFAULT_TABLE_TYPE = 0;
        public const string TABLE_TYPE_IS_NOT_SUPPORTED = "This table type is not allowed for MS Access";
        protected internal StructureTableOptions() { }
        protected internal StructureTableOptions(global::java.JNI.JNIObjRef javaObject) : base(javaObject) { }
        /// <summary>
        /// The name-only constructor sends just the name. The two-argument form also sends a
        /// TABLE_TYPE_* code; for example, new StructureTableOptions(name, TABLE_TYPE_REACTIONS)
        /// sends 1.
        /// </summary>
        public StructureTableOptions(string name) : base(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { name }) { }
        public StructureTableOptions(string name, int tableType) : base(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { name, tableType }) { }
        public virtual global::evtarix.jchem.@base.storage.cache.CacheUpdaterType getCacheUpdaterType()
        {
            // The value is read back through the generic CallMethod path, while the matching
            // setter below looks up the Java constant manually.
            return this.CallMethod<global::evtarix.jchem.@base.storage.cache.CacheUpdaterType>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual global::java.util.Map<global::java.lang.String, global::java.lang.String> getChemTermColsConfig()
        {
            return this.CallMethod<global::java.util.Map<global::java.lang.String, global::java.lang.String>>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual string getExtraColumnDefinitions()
        {
            return this.CallMethod<string>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual int getFpNumberOfEdges()
        {
            return this.CallMethod<int>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual int getFpNumberOfInts()
        {
            return this.CallMethod<int>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual int getFpNumberOfOnes()
        {
            return this.CallMethod<int>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual int getMysqlTableType()
        {
            return this.CallMethod<int>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual string getName()
        {
            return this.CallMethod<string>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual string getStandardizerConfig()
        {
            return this.CallMethod<string>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual global::evtarix.sss.screen.StrucFPConfig getStructuralKeyConfig()
        {
            return this.CallMethod<global::evtarix.sss.screen.StrucFPConfig>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual int getStructureColumnType()
        {
            return this.CallMethod<int>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual int getTableType()
        {
            return this.CallMethod<int>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual global::evtarix.sss.search.options.TautomerTransformationMode getTautomerEqualityMode()
        {
            return this.CallMethod<global::evtarix.sss.search.options.TautomerTransformationMode>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual bool isAbsoluteStereo()
        {
            return this.CallMethod<bool>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual bool isDuplicateFiltering()
        {
            return this.CallMethod<bool>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual bool isTautomerDuplicateChecking()
        {
            return this.CallMethod<bool>(global::System.Reflection.MethodBase.GetCurrentMethod(), global::System.Array.Empty<object>());
        }
        public virtual void setAbsoluteStereo(bool absoluteStereo)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { absoluteStereo });
        }
        public virtual void setCacheUpdaterType(global::evtarix.jchem.@base.storage.cache.CacheUpdaterType cacheUpdaterType)
        {
            // Unlike the other setters, this one builds the JNI call itself. It resolves the Java
            // method id from the name and descriptor, then fetches the matching enum constant
            // object and passes it as the single object argument.
            global::System.String methodName = "setCacheUpdaterType";
            // The descriptor means one CacheUpdaterType object parameter and a void return. It
            // must match the Java method exactly, or the method id will not resolve.
            global::System.String signature = "(Levtarix/jchem/base/storage/cache/CacheUpdaterType;)V";
            global::java.JNI.JNIMethodIdRef methodId = this.JNIEnv.GetMethodId(this.JavaClass, methodName, signature);
            // Looks up the Java enum class by its slash-separated name so that its static
            // constants can be read.
            global::java.JNI.JNIClassRef enm = this.JNIEnv.FindClass("evtarix/jchem/base/storage/cache/CacheUpdaterType");
            // Maps the C# value to the Java constant by name: ToString() must produce exactly the
            // Java constant's name, so the C# and Java member names have to stay in step. The
            // field descriptor is the enum's own type, because Java enum constants are static
            // fields of their enum type.
            global::java.JNI.JNIFieldIdRef fId = this.JNIEnv.GetStaticFieldID(enm, cacheUpdaterType.ToString(), "Levtarix/jchem/base/storage/cache/CacheUpdaterType;");
            global::java.JNI.JNIObjRef obj = this.JNIEnv.GetStaticObjectField(enm, fId);
            // The constant goes in the object slot l of a JValue as the raw reference from
            // getUnsafe(). This is needed because the call goes directly to JNIEnv.CallVoidMethod
            // rather than through the object-array CallVoidMethod used elsewhere.
            this.JNIEnv.CallVoidMethod(this.JavaObject, methodId, new global::java.JNI.JValue[] { new global::java.JNI.JValue { l = obj.getUnsafe() } });
        }
        public virtual void setChemTermColsConfig(global::java.util.Map<global::java.lang.String, global::java.lang.String> chemTermColsConfig)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { chemTermColsConfig });
        }
        public virtual void setDuplicateFiltering(bool duplicateFiltering)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { duplicateFiltering });
        }
        public virtual void setExtraColumnDefinitions(string extraColumnDefinitions)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { extraColumnDefinitions });
        }
        public virtual void setFpNumberOfBonds(int fp_numberOfBonds)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { fp_numberOfBonds });
        }
        public virtual void setFpNumberOfInts(int fp_numberOfInts)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { fp_numberOfInts });
        }
        public virtual void setFpNumberOfOnes(int fp_numberOfOnes)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { fp_numberOfOnes });
        }
        public virtual void setMysqlTableType(int mysqlTableType)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { mysqlTableType });
        }
        public virtual void setName(string name)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { name });
        }
        public virtual void setStandardizerConfig(string standardizerConfig)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { standardizerConfig });
        }
        public virtual void setStructuralKeyConfig(global::evtarix.sss.screen.StrucFPConfig structuralKeyConfig)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { structuralKeyConfig });
        }
        public virtual void setStructureColumnType(int structureColumnType)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { structureColumnType });
        }
        public virtual void setTableType(int tableType)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { tableType });
        }
        public virtual void setTautomerDuplicateChecking(bool tautomerDuplicateChecking)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { tautomerDuplicateChecking });
        }
        /// <summary>
        /// Forwarded through the generic path with no manual constant lookup, unlike
        /// setCacheUpdaterType.
        /// </summary>
        public virtual void setTautomerEqualityMode(global::evtarix.sss.search.options.TautomerTransformationMode tautomerEqualityMode)
        {
            this.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { tautomerEqualityMode });
        }
    }
}
