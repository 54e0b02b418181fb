using System;
using System.Reflection;
using java.JNI;
using evtarix.struc;
using evtarix.license;
using evtarix.formats;
using evtarix.marvin.io;

namespace evtarix.marvin.calculations {
  /** The plugin calculates the predicted logP value.
   * <p>Earlier (current versions: 6.1.1 or earlier) set parameters:
   * <dl><dt>evtarix.marvin.calculations.logPPlugin.NaKIonCon (double)</dt>
   * <dd>Sets the Sodium and Potassium concentration in mol/dm<sup>3</sup>, when calculating the distribution
   * coefficient. Default value: 0.001337</dd>
   * <dt>evtarix.marvin.calculations.logPPlugin.cloridIonCon (double)</dt>
   * <dd>Sets the Chlorid ion concentration in mol/dm<sup>3</sup>, when calculating the distribution
   * Default value: 0.1486</dd>
   * <dt>String evtarix.marvin.calculations.logPPlugin.types (empty by default)</dt>
   * <dd>User defined types (separated by comma). These will uses in addition to the built in ALogP++ types.</dd>
   * </dl>*/
  public class logPPlugin : evtarix.marvin.plugin.CalculatorPlugin {

    /// <summary>
    /// Creates the Java logP plugin.
    /// </summary>
    public logPPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }

    /// <summary>
    /// Wraps an existing Java reference.
    /// </summary>
    protected internal logPPlugin(JNIObjRef javaObject) : base(javaObject) {
    }

    /** Returns the logP value calculated at true pH (that equals to pI of multi protic molecules)
     * @return the logD value
     */
    public virtual double getlogPTrue() {
    // The value is taken at the molecule's pI, so it is a logD at that pH.
    return JNI.CallMethod<double>(JavaClass, JavaObject, "getlogPTrue", "()D", Array.Empty<Object>());
  }
    /** Sets the chlorid ion concentration in dm<sup>3</sup>
     * @param c the chlorid ion concentration
     * Used by the distributions coefficient formula. (default=0.1486)
     */
    public virtual void setCloridIonConcentration(double c) {
    // The default is 0.1486; the value goes into the distribution coefficient formula.
    JNI.CallVoidMethod(JavaClass, JavaObject, "setCloridIonConcentration", "(D)V", new Object[] { c});
  }
    /** Sets the NaK ion concentration in dm<sup>3</sup>.
     * @param c the Sodium and Pottasium ion concentration
     * Used by the distributions coefficient formula. (default=0.001337)
     */
    public virtual void setNaKIonConcentration(double c) {
    // The default is 0.001337, as in the class comment.
    JNI.CallVoidMethod(JavaClass, JavaObject, "setNaKIonConcentration", "(D)V", new Object[] { c});
  }
    /** Sets the types (separated by comma). Do not set built in types.
     * To set built in types use setParameters.
     * @param chtypes the types (separated by comma)
     * Used by the distributions coefficient formula instead of the built in types (see setParameters).
     */
    public virtual void setUserTypes(string chtypes) {
    // A comma-separated list of user types; built-in types are set through setParameters instead.
    JNI.CallVoidMethod(JavaClass, JavaObject, "setUserTypes", "(Ljava/lang/String;)V", new Object[] { chtypes});
  }
    public virtual string getResultAsString(object type, int index, object result) {
      // Forwards the type, index and result for formatting on the Java side.
      return CallMethod<string>(MethodBase.GetCurrentMethod(), new Object[] { type, index, result});
    }
}}
