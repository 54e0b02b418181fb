using System;
using System.ComponentModel;

namespace EvtaRix.NET.Base.Data.Schema
{
    /// <summary>
    /// Represents the connection information.
    /// </summary>
    public interface IConnectionInfo : INotifyPropertyChanged, IValidable
    {
        /// <summary>
        /// Gets or sets the host name.
        /// </summary>
        String HostName { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        int? Port { get; set; }

        /// <summary>
        /// Get the presentable content of this instance.
        /// </summary>
        String DisplayName { get; }

        /// <summary>
        /// Gets or sets the name of this instance.
        /// </summary>
        String Name { get; set; }

        /// <summary>
        /// Gets or sets whether the data base login has integrated authentication or not.
        /// There may appear a credential dialog when the login is not integrated.
        /// </summary>
        bool IntegratedAuthentication { get; set; }

        /// <summary>
        /// Gets or sets the user name for login.
        /// </summary>
        String Username { get; set; }

        /// <summary>
        /// Gets or sets the password for login.
        /// </summary>
        String Password { get; set; }

        /// <summary>
        /// Gets or sets whether to save password of not
        /// </summary>
        bool SavePassword { get; set; }

        /// <summary>
        /// Gets or sets whether the password parameter is encrypt
        /// </summary>
        bool EncryptPassword { get; set; }        
            
        /// <summary>
        /// Gets whether an authentication is needed or not.
        /// </summary>
        bool AuthenticationNeeded { get; }

        /// <summary>
        /// Fills this instance from the given connection information.
        /// </summary>
        /// <param name="connectionInfo">The connection information to copy from.</param>
        void From(IConnectionInfo connectionInfo);
    }
}
