/*
 * Exposes a Java calculator plugin class. One constructor passes its own method info to the base,
 * and the other wraps an existing Java reference.
 */
using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  public class MSAPlugin : evtarix.marvin.plugin.CalculatorPlugin {
    #region Constructors
    public MSAPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }

    protected internal MSAPlugin(JNIObjRef javaObject) : base(javaObject) {
    }
    #endregion /* Constructors */
}}
