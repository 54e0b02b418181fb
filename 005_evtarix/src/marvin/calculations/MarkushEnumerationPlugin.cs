using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  /// <summary>
  /// Only the generated structure count is exposed here.
  /// </summary>
  public class MarkushEnumerationPlugin : evtarix.marvin.plugin.CalculatorPlugin {
    
    /// <summary>
    /// Creates the Java plugin.
    /// </summary>
    public MarkushEnumerationPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }
 
    /// <summary>
    /// Wraps an existing Java reference.
    /// </summary>
    protected internal MarkushEnumerationPlugin(JNIObjRef javaObject) : base(javaObject) {
    }

    /** This is a method for getting the information about how many
        molecules has been generated during the enumeration */
    public virtual long getStructureCount() {
    // Returns a long ("()J"), since the enumeration count can go past the range of an int.
    return JNI.CallMethod<long>(JavaClass, JavaObject, "getStructureCount", "()J", Array.Empty<Object>());
  }
}}
