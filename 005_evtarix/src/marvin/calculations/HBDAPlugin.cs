using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  /**
   * Plugin to calculate donor and acceptor atom/site counts of a molecule.
   */
  public class HBDAPlugin : evtarix.marvin.plugin.CalculatorPlugin {

    /// <summary>
    /// Creates the Java plugin.
    /// </summary>
    public HBDAPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }

    /// <summary>
    /// Wraps an existing Java reference.
    /// </summary>
    protected internal HBDAPlugin(JNIObjRef javaObject) : base(javaObject) {
    }

    /**
     * Returns the number of the acceptor atoms in the structure.
     * @return int
     */
    public virtual int getAcceptorAtomCount() {
      // Counts atoms; one atom can hold several acceptor sites.
      return JNI.CallMethod<int>(JavaClass, JavaObject, "getAcceptorAtomCount", "()I", Array.Empty<Object>());
    }

    /** Returns the number of the acceptor sites in the structure
     *  @return int
     */
    public virtual int getAcceptorSiteCount() {
      // The overload with no arguments covers the whole structure.
      return JNI.CallMethod<int>(JavaClass, JavaObject, "getAcceptorSiteCount", "()I", Array.Empty<Object>());
    }
    /** Returns the number of the acceptor sites in for the specified
     *  atom.
     @param index the atom index
     @return int
     */
    public virtual int getAcceptorSiteCount(int index) {
      // The "(I)I" signature picks the per-atom overload.
      return JNI.CallMethod<int>(JavaClass, JavaObject, "getAcceptorSiteCount", "(I)I", new Object[] { index});
    }
    /** Gets the number of the donor atoms in the structure
     *  @return int
     */
    public virtual int getDonorAtomCount() {
      // Counts donor atoms, not sites.
      return JNI.CallMethod<int>(JavaClass, JavaObject, "getDonorAtomCount", "()I", Array.Empty<Object>());
    }
    /** Gets the number of the donor sites in the structure
     *  @return int
     */
    public virtual int getDonorSiteCount() {
      // The total for the whole structure.
      return JNI.CallMethod<int>(JavaClass, JavaObject, "getDonorSiteCount", "()I", Array.Empty<Object>());
    }
    /** Gets the number of the donor sites in for the specified atom
     * @return int
     @param index the atom index
     */
    public virtual int getDonorSiteCount(int index) {
      // The "(I)I" signature picks the per-atom overload.
      return JNI.CallMethod<int>(JavaClass, JavaObject, "getDonorSiteCount", "(I)I", new Object[] { index});
    }
}}
