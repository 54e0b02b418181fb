using java.JNI;
using java.net;
using java.util;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace evtarix.util
{
    /// <summary>
    /// Database connection wrapper. It inherits the error codes and error query methods from
    /// ErrorHandler.
    /// </summary>
    public class ConnectionHandler : evtarix.util.ErrorHandler
    {
        /// <summary>
        /// The default database property table
        /// </summary>
        public const string DEFAULT_PROPERTY_TABLE = @"JChemProperties";
        /// <summary>
        /// Each constructor passes its own MethodBase, so the matching Java constructor is chosen
        /// by parameter list. Keep the C# and Java overloads aligned.
        /// </summary>
        public ConnectionHandler() : base(MethodBase.GetCurrentMethod())
        {
        }
        public ConnectionHandler(bool isConnectionCommitable) : base(MethodBase.GetCurrentMethod(), isConnectionCommitable)
        {
        }
        /// <summary>
        /// Builds a handler from another handler. Which settings are taken over is decided on the
        /// Java side.
        /// </summary>
        public ConnectionHandler(ConnectionHandler ch) : base(MethodBase.GetCurrentMethod(), ch)
        {
        }
        public ConnectionHandler(ConnectionHandler ch, bool isConnectionCommitable) : base(MethodBase.GetCurrentMethod(), ch, isConnectionCommitable)
        {
        }
        public ConnectionHandler(java.sql.Connection con, String propertyTableName) : base(MethodBase.GetCurrentMethod(), con, propertyTableName)
        {
        }
        public ConnectionHandler(java.sql.Connection con, String propertyTableName, bool isConnectionCommitable) : base(MethodBase.GetCurrentMethod(), con, propertyTableName, isConnectionCommitable)
        {
        }

        protected internal ConnectionHandler(JNIObjRef javaObject) : base(javaObject)
        {
        }
		/// <summary>
		/// Closes the current connection.
		/// </summary>
		/// <throws>SQLException if an error occurs while closing connection.</throws>
		public virtual void close()
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "close", "()V");
        }
		/// <summary>
		/// Connects to the database by the database parameters of this object.
		/// </summary>
		public virtual void connectToDatabase()
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "connectToDatabase", "()V");
        }
		/// <summary>
		/// Closes the connection.
		/// </summary>
		public virtual void disconnect()
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "disconnect", "()V");
        }
		/// <summary>
		/// Returns the Connection instance represents a connection to a database.
		/// </summary>
		/// <throws>SQLException if a connection cannot be established</throws>
		/// <returns>Connection.</returns>
        public virtual java.sql.Connection getConnection()
        {
            JNIMethodIdRef mid = JNIEnv.GetMethodId(JavaClass, "getConnection", "()Ljava/sql/Connection;");
            return new java.sql.JniConnection(JNIEnv.CallObjectMethod(JavaObject, mid));
        }
		/// <summary>
		/// Gets the call Class for Driver(DriverName) in string format.
		/// </summary>
		/// <returns>The call Class for Driver(DriverName).
		/// </returns>
        public virtual string getDriver()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }
		/// <summary>
		/// Gets the name of the driver (SQLBase,SQLServer,Oracle...). Depends on the
		/// database connection type.
		/// </summary>
		/// <returns>The name of the driver (SQLBase,SQLServer,Oracle,...).
        /// </returns>
        public virtual string getDriverName()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }
		/// <summary>
		/// Returns instance of ConnectionHandler depending on the parameters given by
		/// the call.
		/// Please check getDriverName() method for a listing of supported dbTypes.
		/// </summary>
		/// <param name="dbType">must be an int constant for driverName</param>
		/// <param name="host">IP address of the database server.</param>
		/// <param name="port">integer for port number.</param>
		/// <param name="database">string parameter for database name.</param>
		/// <param name="username">db user.</param>
		/// <param name="password">db password.</param>
		/// <returns>ConnectionHandler.</returns>

        public static ConnectionHandler getInstance(int dbType, String host, int port, String database, String username, String password)
        {
            return JavaNativeInterface.CallStaticMethod<ConnectionHandler>(MethodBase.GetCurrentMethod(), dbType, host, port, database, username, password);
        }
		/// <summary>
		/// Gets the login name as string.
		/// </summary>
		/// <returns>The login name.</returns>
        public virtual string getLoginName()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }
		/// <summary>
		/// Gets the password as string.
		/// </summary>
		/// <returns>String.
		/// </returns>
        public virtual string getPassword()
        {
            return JNI.CallMethod<string>(JavaClass, JavaObject, "getPassword", "()Ljava/lang/String;");
        }
		/// <summary>
		/// ConnectionHandler.DEFAULT_PROPERTY_TABLE;get the convert table
		/// </summary>
		/// <returns>String.
		/// </returns>
        public virtual string getPropertyTable()
        {
            return JNI.CallMethod<string>(JavaClass, JavaObject, "getPropertyTable", "()Ljava/lang/String;");
        }
		/// <summary>
		/// gets boolean.
		/// </summary>
		/// <returns>Returns the rememberPassword.</returns>
        public virtual bool getRememberPassword()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }
		/// <summary>
		/// Returns the url.
		/// </summary>
		/// <returns>The url.
		/// </returns>
        public virtual string getUrl()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }
		/// <returns>boolean</returns>
        public virtual bool isCommitable()
        {
            return JNI.CallMethod<bool>(JavaClass, JavaObject, "isCommitable", "()Z");
        }
		/// <summary>
		/// Checks if this connection handler is connected to a database.
		/// </summary>
		/// <returns>true, if the handler is connected.</returns>
        public virtual bool isConnected()
        {
            return JNI.CallMethod<bool>(JavaClass, JavaObject, "isConnected", "()Z");
        }
		/// <summary>
		/// checks if the connection handler is copyable
		/// </summary>
		/// <returns>boolean</returns>
        public virtual bool isCopyable()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }
		/// <summary>
		/// Loads the values from settings, and sets the parameters for database
		/// connection.
		/// </summary>
		/// <param name="settings">contains the parameters for the connection</param>
		/// <returns>true it the load is successful, false otherwise.</returns>
        public virtual bool loadValuesFromProperties(java.util.Properties settings)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), settings);
        }
		/// <param name="connected">true if the ConnectionHandler is connected.</param>
        public virtual void setConnected(bool connected)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), connected);
        }
		/// <param name="con">the Connection for this object, initialization can be done
		/// elsewhere.
		/// </param>
        public virtual void setConnection(java.sql.Connection con)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setConnection", "(Ljava/sql/Connection;)V", con);
        }
		/// <summary>
		/// Sets the call Class for Driver(DriverName).
		/// </summary>
		/// <param name="driver">The call Class for Driver(DriverName) to set.
		/// </param>
        public virtual void setDriver(String driver)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), driver);
        }
		/// <summary>
		/// Sets the name of the driver (SQLBase,SQLServer,Oracle,...). This method
		/// should be called before connecting to the database. Use setConnection(null)
		/// before calling setDriverName(). consistency with the database dirver should
		/// be done outside this class. Calls setDriver()
		/// </summary>
		/// <param name="driverName">The name of the driver to set.
        /// </param>
        public virtual void setDriverName(String driverName)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), driverName);
        }
		/// <summary>
		/// Sets the login name.
		/// </summary>
		/// <param name="loginName">The login name.
        /// </param>
        public virtual void setLoginName(String loginName)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), loginName);
        }
		/// <summary>
		/// Sets the password.
		/// </summary>
		/// <param name="password">password to set.
		/// </param>
        public virtual void setPassword(String password)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setPassword", "(Ljava/lang/String;)V", password);
        }
		/// <summary>
		/// Sets the convert table.
		/// </summary>
		/// <param name="propertyTableName">The propertyTableName to set.
		/// </param>
        public virtual void setPropertyTable(String propertyTableName)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setPropertyTable", "(Ljava/lang/String;)V", propertyTableName);
        }
		/// <summary>
		/// sets boolean.
		/// </summary>
		/// <param name="rememberPassword">if true password will be remembered.
        /// </param>
        public virtual void setRememberPassword(bool rememberPassword)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setRememberPassword", "(Z)V", rememberPassword);
        }
		/// <summary>
		/// Sets the url.
		/// </summary>
		/// <param name="url">The url to set.
        /// </param>
        public virtual void setUrl(String url)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setUrl", "(Ljava/lang/String;)V", url);
        }
		/// <summary>
		/// Saves the actual settings into the properties. if properties is null, a new
		/// Properties instance is created.
		/// </summary>
		/// <param name="settings">properties object.
		/// </param>
        public virtual void storeValuesToProperties(java.util.Properties settings)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), settings);
        }
    }
}
