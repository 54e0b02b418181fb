using System;
using System.Reflection;
using java.JNI;
using com.evtarix.marvin.service.response;


namespace com.evtarix.marvin.service {
    /// <summary>
	/// VersionInfoService representing the Java class com.evtarix.marvin.service.VersionInfoService
	/// </summary>
	internal class VersionInfoService : java.lang.Object {

    	/// <summary>
    	/// Constructors of the VersionInfoService Java class
    	/// </summary>


		
		protected internal VersionInfoService():base(MethodBase.GetCurrentMethod()) {

		}

		
		
		/// <summary>
		/// Wraps an existing Java reference. The class is internal, so only this assembly can
		/// create it.
		/// </summary>
		protected internal VersionInfoService(JNIObjRef javaObject):base(javaObject) {
		}


		/// <summary>
		/// Calls the Java method: com.evtarix.marvin.service.VersionInfoService.getVersionInfo
		/// </summary>
		/// <returns>
		/// com.evtarix.marvin.service.response.ChemicalServiceResponse
		/// </returns>
		public ChemicalServiceResponse getVersionInfo() {
			// The version details come back in the response body. Read getStatus first.
			return CallMethod<ChemicalServiceResponse>(MethodBase.GetCurrentMethod());
		}
	}
}
