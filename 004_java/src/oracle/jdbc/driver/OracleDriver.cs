/*
 * Implements java.sql.Driver over a Java driver object and publishes a table of string constants.
 * The constants exist only on the .NET side. Every method is a virtual pass-through that hands
 * CallMethod its own MethodBase and arguments, and oracle.jdbc.OracleDriver overrides all of them
 * except defaultConnection.
 */
using java.sql;
using java.util.logging;
using java.util;
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace oracle.jdbc.driver
{
    public class OracleDriver : java.lang.Object, java.sql.Driver
    {
        /// <summary>
        /// Because these are const, each value is copied into any assembly that uses it, so a
        /// changed value takes effect there only after that assembly is rebuilt.
        /// </summary>
        public const string oracle_string = "oracle";

        public const string read_timeout = "oracle.jdbc.ReadTimeout";

        public const string defaultnchar_string = "oracle.jdbc.defaultNChar";

        /// <summary>
        /// Pairs with defaultnchar_string: the same name without the oracle.jdbc. prefix;
        /// useFetchSizeWithLongColumn below comes in the same two forms.
        /// </summary>
        public const string defaultncharprop_string = "defaultNChar";

        public const string useFetchSizeWithLongColumn_prop_string = "useFetchSizeWithLongColumn";

        public const string useFetchSizeWithLongColumn_string = "oracle.jdbc.useFetchSizeWithLongColumn";

        public const string remarks_string = "remarks";

        public const string report_remarks_string = "remarksReporting";

        public const string synonyms_string = "synonyms";

        public const string include_synonyms_string = "includeSynonyms";

        public const string tcp_no_delay = "oracle.jdbc.TcpNoDelay";

        public const string restrict_getTables_string = "restrictGetTables";

        public const string nls_lang_backdoor = "oracle.jdbc.ociNlsLangBackwardCompatible";

        public const string disable_defineColumnType_string = "disableDefineColumnType";

        public const string convert_nchar_literals_string = "oracle.jdbc.convertNcharLiterals";

        public const string dataSizeUnitsPropertyName = "";

        public const string dataSizeBytes = "";

        public const string dataSizeChars = "";

        public const string set_new_password_string = "OCINewPassword";

        public const string retain_v9_bind_behavior_string = "oracle.jdbc.RetainV9LongBindBehavior";

        public const string no_caching_buffers = "oracle.jdbc.FreeMemoryOnEnterImplicitCache";

        public const string dll_string = "oracle.jdbc.ocinativelibrary";

        /// <summary>
        /// [Obsolete] makes each reference to this constant raise a warning; access_string and
        /// protocolFullName_string carry the same mark.
        /// </summary>
        [System.Obsolete()]
        public const string xa_trans_loose = "oracle.jdbc.XATransLoose";

        public const string fixed_string_string = "fixedString";

        public const string prelim_auth_string = "prelim_auth";

        public const string protocol_string = "protocol";

        public const string user_string = "user";

        public const string password_string = "password";

        public const string database_string = "database";

        public const string server_string = "server";
        
        [System.Obsolete()]
        public const string access_string = "access";

        [System.Obsolete()]
        public const string protocolFullName_string = "protocolFullName";

        public const string logon_as_internal_str = "internal_logon";

        public const string proxy_client_name = "oracle.jdbc.proxyClientName";

        public const string SetFloatAndDoubleUseBinary_string = "SetFloatAndDoubleUseBinary";

        /// <summary>
        /// Three forms of one name follow: prefetch, rowPrefetch and defaultRowPrefetch; the batch,
        /// executeBatch and defaultExecuteBatch group after them has the same shape.
        /// </summary>
        public const string prefetch_string = "prefetch";

        public const string row_prefetch_string = "rowPrefetch";

        public const string default_row_prefetch_string = "defaultRowPrefetch";

        public const string batch_string = "batch";

        public const string execute_batch_string = "executeBatch";

        public const string default_execute_batch_string = "defaultExecuteBatch";

        public const string process_escapes_string = "processEscapes";

        public const string accumulate_batch_result = "AccumulateBatchResult";

        public const string j2ee_compliance = "oracle.jdbc.J2EE13Compliant";

        public const string v8compatible_string = "V8Compatible";

        public const string permit_timestamp_date_mismatch_string = "oracle.jdbc.internal.permitBindDateDefineTimestampMismatch";

        public const string jdbc_string = "jdbc";

        public OracleDriver()
            : base(MethodBase.GetCurrentMethod())
        {
        }

        protected internal OracleDriver(java.JNI.JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected internal OracleDriver(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        /// <summary>
        /// Virtual so that oracle.jdbc.OracleDriver can override it; that override sends its own
        /// MethodBase rather than this one.
        /// </summary>
        public virtual bool acceptsURL(string url)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), url);
        }

        /// <summary>
        /// Unlike the subclass, which requests a JniConnection, this asks CallMethod for the
        /// Connection interface type directly.
        /// </summary>
        public virtual java.sql.Connection connect(string url, java.util.Properties info)
        {
            return CallMethod<Connection>(MethodBase.GetCurrentMethod(), url, info);
        }

        /// <summary>
        /// Not a java.sql.Driver member, and the only instance method here that
        /// oracle.jdbc.OracleDriver does not override.
        /// </summary>
        public virtual java.sql.Connection defaultConnection()
        {
            return CallMethod<Connection>(MethodBase.GetCurrentMethod());
        }

        public virtual int getMajorVersion()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getMinorVersion()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual java.util.logging.Logger getParentLogger()
        {
            return CallMethod<Logger>(MethodBase.GetCurrentMethod());
        }

        public virtual java.sql.DriverPropertyInfo[] getPropertyInfo(string url, java.util.Properties info)
        {
            // url and info go across unchanged and in that order; the result comes back typed as a
            // DriverPropertyInfo array.
            return CallMethod<DriverPropertyInfo[]>(MethodBase.GetCurrentMethod(), url, info);
        }

        public virtual bool jdbcCompliant()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }
    }
}
