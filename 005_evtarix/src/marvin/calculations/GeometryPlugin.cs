using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  /// <summary>
  /// Set the calculate flags below before running; the getters then read the results.
  /// </summary>
  public class GeometryPlugin : evtarix.marvin.plugin.CalculatorPlugin {

    /// <summary>
    /// Creates the Java plugin.
    /// </summary>
    public GeometryPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }

    /// <summary>
    /// Wraps an existing Java reference.
    /// </summary>
    protected internal GeometryPlugin(JNIObjRef javaObject) : base(javaObject) {
    }

    /**
     * Calculates the angle between three atoms.
     * The return value is in degree.
     * @param atom1 index of an atom (bond beginning)
     * @param atom2 index of an atom (angle)
     * @param atom3 index of an atom (bond ending)
     */
    public virtual double getAngle(int atom1, int atom2, int atom3) {
      // atom2 is the vertex; the result is in degrees.
      return JNI.CallMethod<double>(JavaClass, JavaObject, "getAngle", "(III)D", new Object[] { atom1, atom2, atom3});
    }
    /**
     * Calculates the dihedral angle between four atoms.
     * The return value is in degree.
     * @param atom1 in range [0-#atoms-1]
     * @param atom2 in range [0-#atoms-1]
     * @param atom3 in range [0-#atoms-1]
     * @param atom4 in range [0-#atoms-1]
     */
    public virtual double getDihedral(int atom1, int atom2, int atom3, int atom4) {
      // Each index must be between 0 and the atom count minus 1; the result is in degrees.
      return JNI.CallMethod<double>(JavaClass, JavaObject, "getDihedral", "(IIII)D", new Object[] { atom1, atom2, atom3, atom4});
    }
    /**
     * Calculates the distance between two atoms.
     * The return value is in Angstroms.
     */
    public virtual double getDistance(int atom1, int atom2) {
      // The result is in Angstroms.
      return JNI.CallMethod<double>(JavaClass, JavaObject, "getDistance", "(II)D", new Object[] { atom1, atom2});
    }
    /**
     * Calculates the conformer energy according to the Dreiding force field.
     * @return conformer energy
     */
    public virtual double getDreidingEnergy() {
      // Needs setCalculateEnergy(true).
      return JNI.CallMethod<double>(JavaClass, JavaObject, "getDreidingEnergy", "()D", Array.Empty<Object>());
    }
    /**
     * Calculates the maximal projection area of the molecule.
     */
    public virtual double getMaximalProjectionArea() {
      // Needs setCalculateMoleculeProjections(true).
      return JNI.CallMethod<double>(JavaClass, JavaObject, "getMaximalProjectionArea", "()D", Array.Empty<Object>());
    }
    /**
     * Calculates the maximal projection radius of the molecule.
     */
    public virtual double getMaximalProjectionRadius() {
      // Needs setCalculateMoleculeProjections(true).
      return JNI.CallMethod<double>(JavaClass, JavaObject, "getMaximalProjectionRadius", "()D", Array.Empty<Object>());
    }
    /**
     * Gets the maximal z value of the molecule coordinates.
     * @return the maximal z value
     */
    public virtual double getMaxZ() {
      // Needs setCalculateMoleculeProjections(true).
      return JNI.CallMethod<double>(JavaClass, JavaObject, "getMaxZ", "()D", Array.Empty<Object>());
    }
    /**
     * Gets the minimal projection area of the molecule.
     * @return double the minimum area of the projection
     */
    public virtual double getMinimalProjectionArea() {
      // Unlike the other getters here, this one goes through reflection instead of an explicit
      // signature.
      return CallMethod<double>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
    }
    /**
     * Calculates the minimal projection radius of the molecule.
     * @return double the minimum radius of the projection
     */
    public virtual double getMinimalProjectionRadius() {
      // Needs setCalculateMoleculeProjections(true).
      return JNI.CallMethod<double>(JavaClass, JavaObject, "getMinimalProjectionRadius", "()D", Array.Empty<Object>());
    }
    /**
     * Gets the minimal z coordinate value of the molecule.
     * @return the minimal z value
     */
    public virtual double getMinZ() {
      // Needs setCalculateMoleculeProjections(true).
      return JNI.CallMethod<double>(JavaClass, JavaObject, "getMinZ", "()D", Array.Empty<Object>());
    }
    /**
     * Calculates the volume of the molecule. Makes sense only for 3D coordinates (otherwise 0 is returned).
     *
     * @return volume of the structure
     */
    public virtual double getVolume() {
      // Returns 0 unless the molecule has 3D coordinates.
      return JNI.CallMethod<double>(JavaClass, JavaObject, "getVolume", "()D", Array.Empty<Object>());
    }
    /**
     * Specifies flag which provides if the energy should be calculated or not.
     */
    public virtual void setCalculateEnergy(bool e) {
      // Must be set before the calculation runs.
      JNI.CallVoidMethod(JavaClass, JavaObject, "setCalculateEnergy", "(Z)V", new Object[] { e});
    }
    /**
     * Specifies flag which provides if the min and max coordinate values,
     * min and max projections areas and the minimal and maximal projection radii
     * should be calculated or not.
     * @param c if true it will be performed.
     */
    public virtual void setCalculateMoleculeProjections(bool c) {
      // Turns on the min and max z values, the projection areas and the projection radii.
      JNI.CallVoidMethod(JavaClass, JavaObject, "setCalculateMoleculeProjections", "(Z)V", new Object[] { c});
    }
    /**
     * Specifies a condition (optional).
     * An input should be like: "logP < 2" or "logP < 2 && molweight < 300".
     * Operators: == equals, ! not, && AND, || OR
     * @param condition
     */
    public virtual void setCalculateForLEConformer(string condition) {
      // Takes an expression such as "logP < 2 && molweight < 300".
      JNI.CallVoidMethod(JavaClass, JavaObject, "setCalculateForLEConformer", "(Ljava/lang/String;)V", new Object[] { condition});
    }
    /**
     * Specifies flag which provides if the volume should be calculated or not.
     * @param calculateVolume if true it will be performed.
     */
    public virtual void setCalculateVolume(bool calculateVolume) {
      // Must be set before the calculation runs.
      JNI.CallVoidMethod(JavaClass, JavaObject, "setCalculateVolume", "(Z)V", new Object[] { calculateVolume});
    }
}}
