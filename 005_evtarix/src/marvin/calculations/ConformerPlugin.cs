/*
 * Wraps a Java conformer plugin. getConformer, getConformerCount and hasValidConformer each call
 * the Java method of the same name through a JNI signature string and convert the result to a .NET
 * type.
 */
using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  public class ConformerPlugin : evtarix.marvin.plugin.CalculatorPlugin {

    #region Constructors
    public ConformerPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }

    protected internal ConformerPlugin(JNIObjRef javaObject) : base(javaObject) {
    }
    #endregion /* Constructors */
    #region Methods
    public virtual evtarix.struc.Molecule getConformer(int index) {
      // The signature (I)Levtarix/struc/Molecule; means one int in and a Molecule out. The index
      // goes to Java unchecked, so Java decides its valid range. The raw pointer is wrapped in a
      // JNIObjRef before the Molecule is built.
      var conformerRef = new JNIObjRef(JNI.CallMethod<IntPtr>(JavaClass, JavaObject, "getConformer", "(I)Levtarix/struc/Molecule;", new Object[] { index}), false);
      return new evtarix.struc.Molecule(conformerRef);
    }
    #endregion /* Methods */
    #region Macro ConformerPlugin
    public virtual int getConformerCount() {
      return JNI.CallMethod<int>(JavaClass, JavaObject, "getConformerCount", "()I", Array.Empty<Object>());
    }
    public virtual bool hasValidConformer() {
      return JNI.CallMethod<bool>(JavaClass, JavaObject, "hasValidConformer", "()Z", Array.Empty<Object>());
    }
    #endregion /* macro ConformerPlugin */
}}
