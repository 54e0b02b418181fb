using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  /// <summary>
  /// Gives polarizability for the whole molecule and for each atom.
  /// </summary>
  public class PolarizabilityPlugin : evtarix.marvin.plugin.CalculatorPlugin {
    
    /// <summary>
    /// Creates the Java plugin.
    /// </summary>
    public PolarizabilityPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }
 
    /// <summary>
    /// Wraps an existing Java reference.
    /// </summary>
    protected internal PolarizabilityPlugin(JNIObjRef javaObject) : base(javaObject) {
    }

    /**
     * Calculates the total polarization of the calculated molecule
     *
     */
    public virtual double getMolPolarizability() {
    // The total for the whole molecule.
    return JNI.CallMethod<double>(JavaClass, JavaObject, "getMolPolarizability", "()D", Array.Empty<Object>());
  }
    /**
     * Calculates the polarization of the given atom
     *
     * @param atom_index the atom index
     * @return the polarization of the given atom
     */
    public virtual double getPolarizability(int index) {
    // index is the atom index; the Java side checks the range.
    return JNI.CallMethod<double>(JavaClass, JavaObject, "getPolarizability", "(I)D", new Object[] { index});
  }
}}
