using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  /** charge plugin to calculate and print the formal charge
   * of a structure. For multi structures total charge is
   * calculated.*/
  public class ChargePlugin : evtarix.marvin.plugin.CalculatorPlugin {
  
    /// <summary>
    /// Builds the Java plugin through the matching Java constructor, found via reflection.
    /// </summary>
    public ChargePlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }
 
    /// <summary>
    /// Wraps an existing Java plugin object.
    /// </summary>
    protected internal ChargePlugin(JNIObjRef javaObject) : base(javaObject) {
    }
}}
