using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  /**
   *  <p>
   * This plugin calculates the major microspecies of molecules at a given pH. The calculation
   * is based on the microspecies distribution calculated by the microspecies distribution
   * plugin. Therefore the result might contain all charged species at the major
   * tautomer form. In some cases it is important to calculate all of the microspecies at all tautomer forms.
   * @see MicrospeciesDistributionPlugin
   * @since JChem 3.0
   *
   */
  public class MajorMicrospeciesPlugin : evtarix.marvin.plugin.CalculatorPlugin {
    
    /// <summary>
    /// Creates the Java plugin.
    /// </summary>
    public MajorMicrospeciesPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }

    /// <summary>
    /// Wraps an existing Java reference.
    /// </summary>
    protected internal MajorMicrospeciesPlugin(JNIObjRef javaObject) : base(javaObject) {
    }
 
    /// <summary>
    /// Lets subclasses pick a Java constructor by method and arguments.
    /// </summary>
    protected internal MajorMicrospeciesPlugin(MethodBase methodBase, params Object[] param) : base(methodBase, param) {
    }
 
    /** Returns the number of major microspecies structures.
     * @return the number of major microspecies structures.
     */
    public virtual int getMicrospeciesCount() {
    // The count of major microspecies structures.
    return JNI.CallMethod<int>(JavaClass, JavaObject, "getMicrospeciesCount", "()I", Array.Empty<Object>());
  }
    /** sets the pH to calculate the major microspecies structure at.
     * This means that if the at this pH the molecule at the major
     * tautomeric form is at this state it will be certainly the major
     * microspecies of the molecule.
     */
    public virtual void setpH(double pH) {
    // Must be set before the calculation that uses this pH.
    JNI.CallVoidMethod(JavaClass, JavaObject, "setpH", "(D)V", new Object[] { pH});
  }
}}
