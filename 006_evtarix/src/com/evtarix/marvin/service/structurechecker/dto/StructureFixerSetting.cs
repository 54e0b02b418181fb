using System;
using System.Reflection;
using java.JNI;

namespace com.evtarix.marvin.service.structurechecker.dto {
    /// <summary>
    /// StructureFixerSetting representing the Java class com.evtarix.marvin.service.structurechecker.dto.StructureFixerSetting
    /// </summary>
    public class StructureFixerSetting : java.lang.Object
    {

        /// <summary>
        /// Constructors of the StructureFixerSetting Java class
        /// </summary>

        /// <summary>
        /// Calls the Java constructor: com.evtarix.marvin.service.structurechecker.dto.StructureFixerSetting.StructureFixerSetting
        /// </summary>
        public StructureFixerSetting() : base(MethodBase.GetCurrentMethod())
        {

        }

        /// <summary>
        /// Wraps an existing Java reference. It is used when getFixerSettings returns one.
        /// </summary>
        protected internal StructureFixerSetting(JNIObjRef objRef) : base(objRef)
        {
        }


    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureFixerSetting.getDisplayName
    /// </summary>
    /// <returns>
    /// java.lang.String
    /// </returns>
    public java.lang.String getDisplayName() {
        return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
    }
    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureFixerSetting.setDisplayName
    /// </summary>
    /// <param name="displayName">java.lang.String</param>
    /// <returns>
    /// void
    /// </returns>
    public void setDisplayName(java.lang.String displayName) {
        CallVoidMethod(MethodBase.GetCurrentMethod(), displayName);
    }
    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureFixerSetting.getFixerClass
    /// </summary>
    /// <returns>
    /// java.lang.String
    /// </returns>
    public java.lang.String getFixerClass() {
        return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
    }
    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureFixerSetting.setFixerClass
    /// </summary>
    /// <param name="fixerClass">java.lang.String</param>
    /// <returns>
    /// void
    /// </returns>
    public void setFixerClass(java.lang.String fixerClass) {
        // Like the checker class, the fixer class name is only resolved inside Java.
        CallVoidMethod(MethodBase.GetCurrentMethod(), fixerClass);
    }
    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureFixerSetting.getExportFormat
    /// </summary>
    /// <returns>
    /// java.lang.String
    /// </returns>
    public java.lang.String getExportFormat() {
        return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
    }
    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureFixerSetting.setExportFormat
    /// </summary>
    /// <param name="format">java.lang.String</param>
    /// <returns>
    /// void
    /// </returns>
    public void setExportFormat(java.lang.String format) {
        // This is a per-fixer export format, separate from the one set on the request.
        CallVoidMethod(MethodBase.GetCurrentMethod(), format);
    }
    }
}
