using System;
using System.Reflection;
using java.JNI;

namespace com.evtarix.marvin.service.structurechecker.dto {
    /// <summary>
    /// StructureCheckerSetting representing the Java class com.evtarix.marvin.service.structurechecker.dto.StructureCheckerSetting
    /// </summary>
    public class StructureCheckerSetting : java.lang.Object
    {

        /// <summary>
        /// Constructors of the StructureCheckerSetting Java class
        /// </summary>

        /// <summary>
        /// Calls the Java constructor: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerSetting.StructureCheckerSetting
        /// </summary>
        public StructureCheckerSetting() : base(MethodBase.GetCurrentMethod())
        {

        }

        /// <summary>
        /// Wraps an existing Java reference. It is used when getCheckerSettings returns one.
        /// </summary>
        protected internal StructureCheckerSetting(JNIObjRef objRef) : base(objRef)
        {
        }

    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerSetting.getDisplayName
    /// </summary>
    /// <returns>
    /// java.lang.String
    /// </returns>
    public java.lang.String getDisplayName() {
        return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
    }
    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerSetting.setDisplayName
    /// </summary>
    /// <param name="displayName">java.lang.String</param>
    /// <returns>
    /// void
    /// </returns>
    public void setDisplayName(java.lang.String displayName) {
        CallVoidMethod(MethodBase.GetCurrentMethod(), displayName);
    }
    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerSetting.getCheckerClass
    /// </summary>
    /// <returns>
    /// java.lang.String
    /// </returns>
    public java.lang.String getCheckerClass() {
        return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
    }
    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerSetting.setCheckerClass
    /// </summary>
    /// <param name="checkerClass">java.lang.String</param>
    /// <returns>
    /// void
    /// </returns>
    public void setCheckerClass(java.lang.String checkerClass) {
        // The class name is passed as a plain string and is only resolved inside Java, so a wrong
        // name fails at check time.
        CallVoidMethod(MethodBase.GetCurrentMethod(), checkerClass);
    }
    }
}
