/*
 * Mediates between an Oracle connection view and an OracleConnectionInfo: the view calls back the
 * *Changed methods, which mostly copy one view value into the info and then tell Observer through
 * OnChanged. CreateConnectionInfo must run before the ConnectionInfo setter or any change handler,
 * since those work on the existing info instance, and Observer must be set before a change handler
 * runs. Choosing TNS also loads server names from the client info provider into the view.
 */
using System;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Data.Connection;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Oracle.Schema;


namespace EvtaRix.NET.Base.Data.Oracle
{
	public class OracleConnectionPresenter : ISpecificConnectionPresenter, IOracleConnectionViewObserver
	{
		#region Constructors

		public OracleConnectionPresenter (IOracleConnectionView view, IOracleClientInfoProvider oracleClientInfoProvider)
		{
			if (view == null) {
				throw new ArgumentNullException ("view");
			}

			if (oracleClientInfoProvider == null)
				throw new ArgumentNullException ("oracleClientInfoProvider");

			oracleConnectionView = view;
			_oracleClientInfoProvider = oracleClientInfoProvider;

			// Registers itself so the view can route its events to the observer methods below.
			oracleConnectionView.Presenter = this;
		}

		#endregion

		#region ISpecificConnectionPresenter Members

		public ISpecificConnectionPresenterObserver Observer { get; set; }

		public IOracleConnectionView OracleConnectionView {
			get {
				return oracleConnectionView;
			}
		}

		public ISpecificConnectionView View {
			get {
				return oracleConnectionView;
			}
		}

		public IConnectionInfo ConnectionInfo {
			get {
				return oracleConnectionInfo;
			}

			set {
				OracleConnectionInfo oci = value as OracleConnectionInfo;
				if (oci == null) {
					throw new ArgumentException ("ConnectionInfo should be OracleConnectionInfo");
				}
				// The incoming object is copied into the current instance with From rather than
				// replacing it, then written out to the view's type flags and fields.
				oracleConnectionInfo.From (oci);
				SetConnectionInfo ();
			}
		}

		void SetConnectionInfo ()
		{
			oracleConnectionView.Basic = oracleConnectionInfo.OracleConnectionType == OracleConnectionType.Basic;
			oracleConnectionView.TNS = oracleConnectionInfo.OracleConnectionType == OracleConnectionType.TNS;

			oracleConnectionView.Host = oracleConnectionInfo.HostName;
			// Port is nullable; an unset port shows as an empty string.
			oracleConnectionView.Port = oracleConnectionInfo.Port.ToString ();
			oracleConnectionView.SID = oracleConnectionInfo.SID;
			oracleConnectionView.NetworkAlias = oracleConnectionInfo.NetworkAlias;
			oracleConnectionView.Direct.Checked = oracleConnectionInfo.Direct;
		}

		#endregion

		#region IOracleConnectionViewPresenter Members

		public void CreateConnectionInfo ()
		{
			oracleConnectionInfo = new OracleConnectionInfo ();
			oracleConnectionView.Basic = true;
		}

		/// <summary>
		/// Copies the given info's values, but the view only gets its Basic flag here; field values
		/// reach it through the ConnectionInfo setter.
		/// </summary>
		public void CreateConnectionInfo (IConnectionInfo connectionInfo)
		{
			oracleConnectionInfo = new OracleConnectionInfo ();
			oracleConnectionInfo.From (connectionInfo);

			oracleConnectionView.Basic = true;
		}

		#endregion

		#region IConnectionInfoPresenter Members

		public string DisplayName {
			get {
				return "Oracle";
			}
		}

		#endregion

		#region IOracleConnectionViewObserver Members

		public void BasicCheckedChanged ()
		{
			ConnectionTypeChanged ();
		}

		public void TNSCheckedChanged ()
		{
			ConnectionTypeChanged ();
		}

		void ConnectionTypeChanged ()
		{
			// Both flags are tested in turn, so if both are set TNS wins; if neither is set the
			// type stays as it was.
			if (oracleConnectionView.Basic) {
				oracleConnectionInfo.OracleConnectionType = OracleConnectionType.Basic;
			}

			if (oracleConnectionView.TNS) {
				oracleConnectionInfo.OracleConnectionType = OracleConnectionType.TNS;
				SetServerListOnView ();
			}

			Observer.OnChanged ();
		}

		void SetServerListOnView ()
		{
			// Any failure listing servers is ignored and leaves the view's server list as it was.
			try {
				string[] serverNames = _oracleClientInfoProvider.GetServerList ();
				OracleConnectionView.SetServerNames (serverNames);
			} catch (Exception) {				
			}
		}

		public void HostChanged ()
		{
			oracleConnectionInfo.HostName = oracleConnectionView.Host;
			Observer.OnChanged ();
		}

		public void PortChanged ()
		{
			// Text that isn't a valid Int32, such as "15a1" or an empty box, throws in Parse; the
			// old port stays and Observer is not notified.
			try {
				oracleConnectionInfo.Port = int.Parse (oracleConnectionView.Port);
				Observer.OnChanged ();
			} catch (Exception) {
			}
		}

		public void SIDChanged ()
		{
			oracleConnectionInfo.SID = oracleConnectionView.SID;
			Observer.OnChanged ();
		}

		public void NetworkAliasChanged ()
		{
			oracleConnectionInfo.NetworkAlias = oracleConnectionView.NetworkAlias;
			Observer.OnChanged ();
		}

		public void DirectChanged ()
		{
			oracleConnectionInfo.Direct = oracleConnectionView.Direct.Checked;
			Observer.OnChanged ();
		}

		#endregion

		/// <summary>
		/// A pure type test: true for any OracleConnectionInfo, false for null or any other type.
		/// </summary>
		public bool AcceptsConnectionInfo (IConnectionInfo ci)
		{
			return (ci as OracleConnectionInfo != null);
		}


		#region Fields

		IOracleConnectionView oracleConnectionView;
		readonly IOracleClientInfoProvider _oracleClientInfoProvider;
		OracleConnectionInfo oracleConnectionInfo;

		#endregion


	}
}
