using System;
using System.Reflection;
using java.JNI;

namespace com.evtarix.marvin.service.structurechecker.dto {
    /// <summary>
    /// StructureCheckerFixerFilter representing the Java class com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerFilter
    /// </summary>
    public class StructureCheckerFixerFilter : java.lang.Object
    {

        /// <summary>
        /// Constructors of the StructureCheckerFixerFilter Java class
        /// </summary>

        /// <summary>
        /// Calls the Java constructor: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerFilter.StructureCheckerFixerFilter
        /// </summary>
        public StructureCheckerFixerFilter() : base(MethodBase.GetCurrentMethod())
        {

        }

        /// <summary>
        /// Wraps an existing Java reference. It is used when getFilter returns this type.
        /// </summary>
        protected internal StructureCheckerFixerFilter(JNIObjRef objRef) : base(objRef)
        {
        }

    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerFilter.isUntriggered
    /// </summary>
    /// <returns>
    /// boolean
    /// </returns>
    public bool isUntriggered() {
        // Java boolean maps to C# bool directly.
        return CallMethod<bool>(MethodBase.GetCurrentMethod());
    }
    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerFilter.setUntriggered
    /// </summary>
    /// <param name="untriggered">boolean</param>
    /// <returns>
    /// void
    /// </returns>
    public void setUntriggered(bool untriggered) {
        // Sets the untriggered flag on the Java filter. What it selects is defined on the Java
        // side.
        CallVoidMethod(MethodBase.GetCurrentMethod(), untriggered);
    }
    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerFilter.isFixed
    /// </summary>
    /// <returns>
    /// boolean
    /// </returns>
    public bool isFixed() {
        return CallMethod<bool>(MethodBase.GetCurrentMethod());
    }
    /// <summary>
    /// Calls the Java method: com.evtarix.marvin.service.structurechecker.dto.StructureCheckerFixerFilter.setFixed
    /// </summary>
    /// <param name="fixed">boolean</param>
    /// <returns>
    /// void
    /// </returns>
    public void setFixed(bool @fixed) {
        CallVoidMethod(MethodBase.GetCurrentMethod(), @fixed);
    }
    }
}
