using System;
using System.Reflection;
using java.JNI;

namespace com.evtarix.marvin.service.structurechecker.dto {
    /// <summary>
    /// StructureCheckerFixerSetting representing the Java class com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting
    /// </summary>
    public class StructureCheckerFixerSetting : java.lang.Object
    {

        /// <summary>
        /// Constructors of the StructureCheckerFixerSetting Java class
        /// </summary>

        /// <summary>
        /// Calls the Java constructor: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting.StructureCheckerFixerSetting
        /// </summary>
        public StructureCheckerFixerSetting() : base(MethodBase.GetCurrentMethod())
        {

        }

        /// <summary>
        /// Wraps an existing Java reference. It is used when settings lists hand back elements.
        /// </summary>
        protected internal StructureCheckerFixerSetting(JNIObjRef objRef) : base(objRef)
        {
        }

    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting.getCheckerSettings
    /// </summary>
    /// <returns>
    /// com.evtarix.marvin.service.structurechecker.dto.StructureCheckerSetting
    /// </returns>
    public StructureCheckerSetting getCheckerSettings() {
        // Returns the checker part of this paired checker and fixer setting.
        return CallMethod<StructureCheckerSetting>(MethodBase.GetCurrentMethod());
    }
    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting.setCheckerSettings
    /// </summary>
    /// <param name="checkerSettings">com.evtarix.marvin.service.structurechecker.dto.StructureCheckerSetting</param>
    /// <returns>
    /// void
    /// </returns>
    public void setCheckerSettings(StructureCheckerSetting checkerSettings) {
        CallVoidMethod(MethodBase.GetCurrentMethod(), checkerSettings);
    }
    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting.getFixerSettings
    /// </summary>
    /// <returns>
    /// com.evtarix.marvin.service.structurechecker.dto.StructureFixerSetting
    /// </returns>
    public StructureFixerSetting getFixerSettings() {
        return CallMethod<StructureFixerSetting>(MethodBase.GetCurrentMethod());
    }
    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerSetting.setFixerSettings
    /// </summary>
    /// <param name="fixerSettings">com.evtarix.marvin.service.structurechecker.dto.StructureFixerSetting</param>
    /// <returns>
    /// void
    /// </returns>
    public void setFixerSettings(StructureFixerSetting fixerSettings) {
        CallVoidMethod(MethodBase.GetCurrentMethod(), fixerSettings);
    }
    }
}
