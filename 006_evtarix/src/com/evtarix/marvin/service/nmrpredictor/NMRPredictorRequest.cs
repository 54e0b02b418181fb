/*
 * Sets up an NMR prediction on a Java object. It holds the structure string, the nucleus and unit
 * values of the NMRSpectrum nested types, coupling and implicit hydrogen switches, and frequency
 * and resolution numbers. Setters box each value into a one-element argument array, and getters
 * read it back through CallMethod, so the request is only as current as the Java object. Every
 * reflection call is spelled out with global:: because System.Reflection is not imported.
 */
using global::System;
using global::java.JNI;

namespace com.evtarix.marvin.service.nmrpredictor
{
    public class NMRPredictorRequest : global::java.lang.Object
    {

        public NMRPredictorRequest() : base(global::System.Reflection.MethodBase.GetCurrentMethod()) {}

        protected internal NMRPredictorRequest(global::java.JNI.JNIObjRef objRef) : base(objRef) {}

        public void setStructure(global::java.lang.String structure)
        {
            base.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { structure });
        }

        public global::java.lang.String getStructure()
        {
            return base.CallMethod<global::java.lang.String>(global::System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Inside com.evtarix.marvin.service.nmrpredictor, a bare evtarix would resolve to
        /// com.evtarix. global:: is what reaches the top-level evtarix.calculations namespace.
        /// </summary>
        public void setNucleus(global::evtarix.calculations.nmr.NMRSpectrum.Nucleus nucleus)
        {
            base.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { nucleus });
        }

        public global::evtarix.calculations.nmr.NMRSpectrum.Nucleus getNucleus()
        {
            return base.CallMethod<global::evtarix.calculations.nmr.NMRSpectrum.Nucleus>(global::System.Reflection.MethodBase.GetCurrentMethod());
        }

        public void setUnit(global::evtarix.calculations.nmr.NMRSpectrum.Unit unit)
        {
            base.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { unit });
        }

        public global::evtarix.calculations.nmr.NMRSpectrum.Unit getUnit()
        {
            return base.CallMethod<global::evtarix.calculations.nmr.NMRSpectrum.Unit>(global::System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The bool is boxed into the argument array. The getter follows the Java is-prefix naming,
        /// and that name is part of what is handed to the base.
        /// </summary>
        public void setCoupled(bool coupled)
        {
            base.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { coupled });
        }

        public bool isCoupled()
        {
            return base.CallMethod<bool>(global::System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Frequency and resolution are plain doubles, so unlike the Markush Integer and Boolean
        /// wrappers, neither can be null.
        /// </summary>
        public void setFrequency(double frequency)
        {
            base.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { frequency });
        }

        public double getFrequency()
        {
            return base.CallMethod<double>(global::System.Reflection.MethodBase.GetCurrentMethod());
        }

        public void setResolution(double resolution)
        {
            base.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { resolution });
        }

        public double getResolution()
        {
            return base.CallMethod<double>(global::System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Same boxing and is-prefixed getter pattern as the coupling switch.
        /// </summary>
        public void setImplicitHydrogenMode(bool implicitHydrogenMode)
        {
            base.CallVoidMethod(global::System.Reflection.MethodBase.GetCurrentMethod(), new object[] { implicitHydrogenMode });
        }

        public bool isImplicitHydrogenMode()
        {
            return base.CallMethod<bool>(global::System.Reflection.MethodBase.GetCurrentMethod());
        }
    }
}
