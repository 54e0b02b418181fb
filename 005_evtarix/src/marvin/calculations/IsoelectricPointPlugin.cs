/*
 * Wraps a Java calculator plugin that offers one getter, getpI, for a double.
 */
using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.calculations {
  public class IsoelectricPointPlugin : evtarix.marvin.plugin.CalculatorPlugin {

    public IsoelectricPointPlugin() : base(MethodBase.GetCurrentMethod(), Array.Empty<Object>()) {
    }

    protected internal IsoelectricPointPlugin(JNIObjRef javaObject) : base(javaObject) {
    }

    public virtual double getpI() {
      // The "()D" signature names a Java method with no arguments that returns a double. The
      // string must match the Java name exactly for the lookup to succeed.
      return JNI.CallMethod<double>(JavaClass, JavaObject, "getpI", "()D", Array.Empty<Object>());
    }
}}
