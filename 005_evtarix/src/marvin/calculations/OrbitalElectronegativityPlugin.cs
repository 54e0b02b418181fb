/*
 * Forwards two per-atom getters to Java. Each takes an int index and returns a double through an
 * explicit JNI name and signature.
 */
using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  public class OrbitalElectronegativityPlugin : evtarix.marvin.plugin.CalculatorPlugin {

    #region Constructors
    public OrbitalElectronegativityPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }

    protected internal OrbitalElectronegativityPlugin(JNIObjRef javaObject) : base(javaObject) {
    }
    #endregion /* Constructors */

    #region Methods
    /** Deprecated, don't use it! */
    public virtual double getPiOEN(int index) {
      // (I)D means an int argument and a double result. The index reaches Java unchecked.
      return JNI.CallMethod<double>(JavaClass, JavaObject, "getPiOEN", "(I)D", new Object[] { index});
    }

    /** Deprecated, don't use it! */
    public virtual double getSigmaOEN(int index) {
      // Matches getPiOEN in shape, so only the Java method name differs.
      return JNI.CallMethod<double>(JavaClass, JavaObject, "getSigmaOEN", "(I)D", new Object[] { index});
    }
    #endregion /* Methods */
}}
