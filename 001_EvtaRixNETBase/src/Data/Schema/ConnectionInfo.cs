using System;
using System.Linq;
using System.ComponentModel;



namespace EvtaRix.NET.Base.Data.Schema
{
    /// <summary>
    /// Contains information about a connection.
    /// </summary>
    /// <remarks>
    /// This is one of the three types of data a <see cref="IConnection"/> object needs 
    /// to be opened (<see cref="IConnectionInfo"/>, <see cref="IDataProvider"/>, <see cref="ISchemaProvider"/>).
    /// </remarks>
    public abstract class ConnectionInfo : IConnectionInfo, INotifyPropertyChanged, IValidable
    {
        private string name;

        private bool integratedAuthentication;

        private string username;

        private string password;

        private bool encryptPassword;

        private bool savePassword = true;

        /// <summary>
        /// Constructs a <see cref="ConnectionInfo"/> object.
        /// </summary>
        protected ConnectionInfo()
        {
        }

        /// <summary>
        /// Constructs a <see cref="ConnectionInfo"/> object with the given properties.
        /// </summary>
        /// <param name="name">the name of the connection.</param>
        protected ConnectionInfo(string name)
            : this()
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }
            this.name = name;
        }

        /// <summary>
        /// Constructs a <see cref="ConnectionInfo"/> object with the given properties.
        /// </summary>
        /// <param name="name">the name of the connection.</param>
        /// <param name="username">the username used for database authentication.</param>
        protected ConnectionInfo(string name, string username)
            : this(name)
        {
            if (username == null)
            {
                throw new ArgumentNullException("username");
            }
            this.username = username;
        }

        /// <summary>
        /// Constructs a <see cref="ConnectionInfo"/> object with the given properties.
        /// </summary>
        /// <param name="name">the name of the connection.</param>
        /// <param name="username">the username to be used for database authentication.</param>
        /// <param name="password">the password to be used for database authentication.</param>
        protected ConnectionInfo(string name, string username, string password)
            : this(name, username)
        {
            if (password == null)
            {
                throw new ArgumentNullException("password");
            }
            this.password = password;
        }

        /// <summary>
        /// Constructs a <see cref="ConnectionInfo"/> object from the given <see cref="IConnectionInfo"/>.
        /// </summary>
        /// <param name="connectionInfo">the connection info</param>
        protected ConnectionInfo(IConnectionInfo connectionInfo)
        {
            From(connectionInfo);
        }

        /// <summary>
        /// Gets or sets the name of the connection.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                OnPropertyChanged("WorkbookName");
            }
        }

        /// <summary>
        /// Gets or sets whether integrated authentication is used for database access. 
        /// </summary>
        /// <remarks>
        /// Default value is <c>false</c>.
        /// </remarks>
        public bool IntegratedAuthentication
        {
            get
            {
                return integratedAuthentication;
            }
            set
            {
                integratedAuthentication = value;
                OnPropertyChanged("IntegratedAuthentication");
            }
        }

        /// <summary>
        /// Gets or set the username used for database authentication.
        /// </summary>
        public string Username
        {
            get
            {
                return username;
            }
            set
            {
                username = value;
                OnPropertyChanged("Username");
            }
        }

        /// <summary>
        /// Gets or sets the password used for database authentication.
        /// </summary>
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
                OnPropertyChanged("Password");
            }
        }

        /// <summary>
        /// Specifies a customized host name in the connection. Can be used for database types
        /// which can override host name in their own way.
        /// </summary>
        /// <remarks>
        /// This host name will be used if this property is not <c>null</c>.
        /// </remarks>
        public string HostName { get; set; }

        /// <summary>
        /// Specifies a customized port number in the connection. Can be used for database types
        /// which can override port number in their own way.
        /// </summary>
        /// <remarks>
        /// This port number will be used if this property is not <c>null</c>.
        /// </remarks>
        public int? Port { get; set; }

        /// <summary>
        /// Gets or sets a value that indicates whether the password is saved in the user configuration file.
        /// </summary>
        public bool SavePassword
        {
            get
            {
                return savePassword;
            }
            set
            {
                savePassword = value;
                OnPropertyChanged("SavePassword");
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the password is saved in encrypted form.
        /// </summary>
        public bool EncryptPassword
        {
            get
            {
                return encryptPassword;
            }
            set
            {
                encryptPassword = value;
                OnPropertyChanged("EncryptPassword");
            }
        }

        /// <summary>
        /// Replaces the member fields of this <see cref="ConnectionInfo"/> object with the <see cref="IConnectionInfo"/>'s
        /// memeber fields.
        /// </summary>
        /// <param name="connectionInfo">the connection info.</param>
        public virtual void From(IConnectionInfo connectionInfo)
        {
            if (connectionInfo == null)
            {
                throw new ArgumentNullException("connectionInfo");
            }
            name = connectionInfo.Name;
            integratedAuthentication = connectionInfo.IntegratedAuthentication;
            username = connectionInfo.Username;
            password = connectionInfo.Password;
            savePassword = connectionInfo.SavePassword;
            encryptPassword = connectionInfo.EncryptPassword;
        }

        /// <summary>
        /// Gets the display name of the connection info.
        /// </summary>
        public abstract string DisplayName { get; }

        /// <summary>
        /// Gets whether password or username is needed.
        /// "True if this <see cref="IntegratedAuthentication"/> is not <c>true</c> and
        /// this <see cref="Username"/> is <c>not</c> set or this <see cref="Password"/>
        /// is <c>not</c> set and <see cref="SavePassword"/> is <c>false</c> .
        /// </summary>
        public bool AuthenticationNeeded
        {
            get
            {
                if (IntegratedAuthentication)
                {
                    return false;
                }
                if (string.IsNullOrEmpty(username))
                {
                    return true;
                }
                if (!savePassword && string.IsNullOrEmpty(password))
                {
                    return true;
                }
                return false;
            }
        }

        private event PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Adds or removes property change event handler.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }

        /// <summary>Called when this <see cref="IConnectionInfo"/> is changed.</summary>
        /// <param name="name">the name of the property that has been changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the changes made are valid.
        /// </summary>
        public virtual bool IsValid
        {
            get { return IsValidInstance(this); }
        }

        /// <summary>
        /// Gets a value that indicates whether the given <see cref="IConnectionInfo"/> is valid.
        /// </summary>
        /// <param name="ci">the <see cref="IConnectionInfo"/> which is checked for validity.</param>
        /// <returns><c>true</c> if the ci is valid.</returns>
        public static bool IsValidInstance(IConnectionInfo ci)
        {
            if (string.IsNullOrEmpty(ci.Name))
            {
                return false;
            }
            if (ci.IntegratedAuthentication == false && string.IsNullOrEmpty(ci.Username))
            {
                return false;
            }
            return true;
        }

    }
}
