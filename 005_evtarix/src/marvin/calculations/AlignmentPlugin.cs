/*
 * Exposes a Java calculator plugin class that adds nothing beyond its two constructors.
 */
using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  public class AlignmentPlugin : evtarix.marvin.plugin.CalculatorPlugin {
  
    public AlignmentPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }
 
    /// <summary>
    /// Wraps a Java object that already exists instead of going through the reflective base
    /// constructor.
    /// </summary>
    protected internal AlignmentPlugin(JNIObjRef javaObject) : base(javaObject) {
    }
}}
