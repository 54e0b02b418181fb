/*
 * Holds Oracle connection settings on top of ConnectionInfo. A connection is either Basic (host,
 * port and SID) or TNS (a network alias), and Basic is the default. IsValid checks the fields the
 * chosen type needs and then defers to the base rules. From copies the Oracle-specific fields when
 * the source is an IOracleConnectionInfo, and otherwise copies only the base fields.
 */
using System;
using EvtaRix.NET.Base.Data.Oracle.Schema;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.Oracle.Schema
{
    public class OracleConnectionInfo : ConnectionInfo, IOracleConnectionInfo
    {
        private string networkAlias;

        public OracleConnectionInfo()
            :base()
        {
            OracleConnectionType = OracleConnectionType.Basic;
        }

        public OracleConnectionInfo(String name, String username, String password)
            : base(name, username, password)
        {
            OracleConnectionType = OracleConnectionType.Basic;
        }

        /// <summary>
        /// this() first sets Basic, then From overwrites the type with the source's value.
        /// </summary>
        public OracleConnectionInfo(IOracleConnectionInfo connectionInfo)
            : this()
        {
            this.From(connectionInfo);
        }

        public override String DisplayName
        {
            get
            {
                return "Oracle";
            }
        }

        public OracleConnectionType OracleConnectionType
        {
            get;
            set;
        }

        public String SID
        {
            get;
            set;
        }

        public Boolean Direct
        {
            get;
            set;
        }

        /// <summary>
        /// Only NetworkAlias raises OnPropertyChanged; the other Oracle properties are
        /// auto-properties and raise nothing.
        /// </summary>
        public String NetworkAlias
        {
            get { return networkAlias; }
            set
            {
                networkAlias = value;
                OnPropertyChanged("NetworkAlias");
            }
        }

        /// <summary>
        /// A call made through IConnectionInfo lands here and is forwarded to the Oracle overload
        /// when the source is Oracle-specific. Otherwise only the base fields are copied.
        /// </summary>
        public override void From(IConnectionInfo connectionInfo)
        {
            var otherConnectionInfo = connectionInfo as IOracleConnectionInfo;
            if(otherConnectionInfo != null)
            {
                this.From(otherConnectionInfo);
                return;
            }

            base.From(connectionInfo);
        }


        /// <summary>
        /// base.From is called non-virtually, so it does not re-enter the override above.
        /// networkAlias is written to the field directly, so copying raises no PropertyChanged for
        /// it.
        /// </summary>
        public void From(IOracleConnectionInfo connectionInfo)
        {
            base.From(connectionInfo);

            this.OracleConnectionType = connectionInfo.OracleConnectionType;
            this.HostName = connectionInfo.HostName;
            this.Port = connectionInfo.Port;
            this.SID = connectionInfo.SID;
            this.networkAlias = connectionInfo.NetworkAlias;
            this.Direct = connectionInfo.Direct;
        }

        /// <summary>
        /// For example, a Basic connection with HostName and SID set but Port null is invalid. A
        /// TNS connection needs only NetworkAlias plus the base rules.
        /// </summary>
        public override Boolean IsValid
        {
            get
            {
                if (OracleConnectionType == OracleConnectionType.Basic)
                {
                    if (String.IsNullOrEmpty(HostName))
                    {
                        return false;
                    }
                    if (!Port.HasValue)
                    {
                        return false;
                    }
                    if (String.IsNullOrEmpty(SID))
                    {
                        return false;
                    }
                }
                else if (OracleConnectionType == OracleConnectionType.TNS)
                {
                    if (String.IsNullOrEmpty(NetworkAlias))
                    {
                        return false;
                    }
                }
                return base.IsValid;
            }
        }
    }
}
