using System;

using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.Data.MySQL.Schema;
using EvtaRix.NET.Base.Data.Schema;

using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.NET.Base.Data.MySQL
{
    public class MySQLConnectionPresenter : ISpecificConnectionPresenter, IMySQLConnectionViewObserver
    {
        private IMySQLConnectionView mysqlConnectionView;

        private MySQLConnectionInfo mysqlConnectionInfo;

        public MySQLConnectionPresenter(IMySQLConnectionView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }
            mysqlConnectionView = view;
            mysqlConnectionView.Presenter = this;
        }

        public ISpecificConnectionPresenterObserver Observer { get; set; }

        public IMySQLConnectionView MySQLConnectionView
        {
            get { return mysqlConnectionView; }
        }

        public ISpecificConnectionView View
        {
            get { return mysqlConnectionView; }
        }

        public IConnectionInfo ConnectionInfo
        {
            get
            {
                return mysqlConnectionInfo;
            }
            set
            {
                MySQLConnectionInfo ci = value as MySQLConnectionInfo;
                if (ci == null)
                {
                    throw new ArgumentException( "ConnectionInfo should be MySQLConnectionInfo");
                }
                mysqlConnectionInfo.From(ci);
                SetConnectionInfo();
            }
        }

        private void SetConnectionInfo()
        {          
            mysqlConnectionView.Host = mysqlConnectionInfo.HostName;
            mysqlConnectionView.Port = mysqlConnectionInfo.Port.ToString();
            mysqlConnectionView.Database = mysqlConnectionInfo.Database;
        }

        

        public void CreateConnectionInfo()
        {
            mysqlConnectionInfo = new MySQLConnectionInfo();
        }

        public void CreateConnectionInfo(IConnectionInfo connectionInfo)
        {
            mysqlConnectionInfo = new MySQLConnectionInfo();
            this.mysqlConnectionInfo.From(connectionInfo);
        }

        public string DisplayName
        {
            get { return "MySQL"; }
        }

        public void HostChanged()
        {
            mysqlConnectionInfo.HostName = mysqlConnectionView.Host;
            Observer.OnChanged();
        }

        public void PortChanged()
        {
            try
            {
                mysqlConnectionInfo.Port = int.Parse(mysqlConnectionView.Port);
                Observer.OnChanged();
            }
            catch (Exception)
            {
            }
        }

        public void DatabaseChanged()
        {
            mysqlConnectionInfo.Database = mysqlConnectionView.Database;
            Observer.OnChanged();
        }

        public bool AcceptsConnectionInfo(IConnectionInfo ci)
        {
            return ci as MySQLConnectionInfo != null;
        }
    }
}
