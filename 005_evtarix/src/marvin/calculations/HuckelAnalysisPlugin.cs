using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  /** The purpose of the plugin is to calculate Huckel parameters
   * and Huckel energy values (including softness, hardness, binding energy, charge)
   * for a given molecule. SEVERAL PARAMETERS ARE NOT CALCULATED YET.
   * @since JChem 4.0 */
  public class HuckelAnalysisPlugin : evtarix.marvin.plugin.CalculatorPlugin {

    #region Constructors
    /** Basic constructor */
    public HuckelAnalysisPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }

    /// <summary>
    /// Wraps an existing Java reference.
    /// </summary>
    protected internal HuckelAnalysisPlugin(JNIObjRef javaObject) : base(javaObject) {
    }
    #endregion /* Constructors */
    #region Methods
    /// <summary>
    /// Bypasses the reflective call path and calls JNI directly with the Properties object.
    /// </summary>
    public override void setParameters(java.util.Properties @params) {
      var methodId = JNIEnv.GetMethodId(JavaClass, "setParameters", "(Ljava/util/Properties;)V");
      // Takes the raw Java reference of the parameters object; a null parameter is not handled
      // before this dereference.
      var args = new JValue[] { new JValue { l = @params.JavaObject.getUnsafe() } };
      // The call goes through CallVoidMethod, matching the void Java method.
      JNIEnv.CallVoidMethod(JavaObject, methodId, args);
  }
    #endregion /* Methods */
}}
