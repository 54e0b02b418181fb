/*
 * Exposes a Java calculator plugin class whose only members are its two constructors.
 */
using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  public class IonChargePlugin : evtarix.marvin.plugin.CalculatorPlugin {

    public IonChargePlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }

    /// <summary>
    /// Wraps an existing Java reference rather than passing its method info to the base.
    /// </summary>
    protected internal IonChargePlugin(JNIObjRef javaObject) : base(javaObject) {
    }
}}
