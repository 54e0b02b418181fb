/*
 * Wraps a Java export-options object, two of its nested Java enums and its abstract Builder. Each
 * enum constant is fetched on demand by reading a Java static field through JNI. The Builder
 * setters send that constant's Java reference to the Java builder, and build() produces the
 * GeneralExportOptions wrapper. A caller chains aromatization and hydrogenize, then calls build
 * last.
 */
using System;
using System.Reflection;
using evtarix.formats;
using java.io;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.formats {
    public class GeneralExportOptions : java.lang.Object {
        protected internal GeneralExportOptions(JNIObjRef javaObject) : base(javaObject) {
        }

        protected internal GeneralExportOptions(MethodBase methodBase, params object[] param) : base(methodBase, param) {
        }

        /// <summary>
        /// Enum wrapper whose JNI class comes from GetJavaClassName. The parameterless constructor
        /// exists so a throwaway instance can supply JNIEnv and JavaClass for static field lookups.
        /// </summary>
        public class AromatizationMethod : java.lang.Enum {
            protected internal AromatizationMethod() {
            }

            protected internal AromatizationMethod(JNIObjRef javaObject) : base(javaObject) {
            }

            protected internal AromatizationMethod(MethodBase methodBase, params object[] param) : base(methodBase,
                param) {
            }

            public override string GetJavaClassName() {
                return "evtarix/formats/GeneralExportOptions$AromatizationMethod";
            }

            /// <summary>
            /// Every read creates a lookup instance, resolves the static field ID by name and type
            /// signature, and wraps the returned Java object in a new C# instance. Two reads
            /// therefore yield distinct C# wrappers, so compare the underlying Java references
            /// rather than the C# objects.
            /// </summary>
            public static GeneralExportOptions.AromatizationMethod DEAROMATIZATION_GENERAL {
                get {
                    var lookup = new GeneralExportOptions.AromatizationMethod();
                    const string sig = "Levtarix/formats/GeneralExportOptions$AromatizationMethod;";
                    var fieldId = lookup.JNIEnv.GetStaticFieldID(lookup.JavaClass, "DEAROMATIZATION_GENERAL", sig);
                    return new GeneralExportOptions.AromatizationMethod(lookup.JNIEnv.GetStaticObjectField(lookup.JavaClass,
                        fieldId));
                }
            }
        }

        public class HydrogenizeOption : java.lang.Enum {
            protected internal HydrogenizeOption() {
            }

            protected internal HydrogenizeOption(JNIObjRef javaObject) : base(javaObject) {
            }

            protected internal HydrogenizeOption(MethodBase methodBase, params object[] param) : base(methodBase,
                param) {
            }

            public override string GetJavaClassName() {
                return "evtarix/formats/GeneralExportOptions$HydrogenizeOption";
            }

            /// <summary>
            /// Fetched the same way as DEAROMATIZATION_GENERAL, and it also returns a fresh wrapper
            /// on every read.
            /// </summary>
            public static GeneralExportOptions.HydrogenizeOption EXPLICITIZE {
                get {
                    var lookup = new GeneralExportOptions.HydrogenizeOption();
                    const string sig = "Levtarix/formats/GeneralExportOptions$HydrogenizeOption;";
                    var fieldId = lookup.JNIEnv.GetStaticFieldID(lookup.JavaClass, "EXPLICITIZE", sig);
                    return new GeneralExportOptions.HydrogenizeOption(lookup.JNIEnv.GetStaticObjectField(lookup.JavaClass,
                        fieldId));
                }
            }
        }

        /// <summary>
        /// Abstract wrapper for the Java builder. Its setters change the Java builder in place and
        /// return this same C# instance, so each call in a chain acts on one Java object.
        /// </summary>
        public abstract class Builder : java.lang.Object {
            protected Builder() {
            }

            protected Builder(JNIObjRef javaObject) : base(javaObject) {
            }

            protected Builder(MethodBase methodBase, params object[] param) : base(methodBase, param) {
            }

            protected Builder(MethodBase methodBase, nint javaObject) : base(methodBase, javaObject) {
            }

            protected Builder(MethodBase methodBase, Type interfaceType, nint javaObject) : base(methodBase,
                interfaceType, javaObject) {
            }

            protected Builder(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) {
            }

            protected Builder(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature,
                param) {
            }

            protected Builder(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) {
            }

            protected Builder(string javaClassName, string signature, params object[] param) : base(javaClassName,
                signature, param) {
            }

            /// <summary>
            /// Resolved from this method's own MethodBase rather than from a literal name and
            /// signature. Renaming this method or changing its parameters changes what reaches
            /// CallMethod.
            /// </summary>
            public virtual GeneralExportOptions build() {
                return CallMethod<GeneralExportOptions>(MethodBase.GetCurrentMethod());
            }

            /// <summary>
            /// Calls the Java setter by explicit name and descriptor and discards the returned Java
            /// reference, then returns this so chaining keeps the existing wrapper. arom_method
            /// must not be null, because its JavaObject is read before the call.
            /// </summary>
            public virtual GeneralExportOptions.Builder aromatization(GeneralExportOptions.AromatizationMethod
                arom_method) {
                var methodName = "aromatization";
                var sig =
                    "(Levtarix/formats/GeneralExportOptions$AromatizationMethod;)Levtarix/formats/GeneralExportOptions$Builder;";
                JNI.CallMethod<nint>(JavaClass, JavaObject, methodName, sig, arom_method.JavaObject);
                return this;
            }

            /// <summary>
            /// Follows the same pattern as aromatization, and hydrogenize must also be non-null.
            /// </summary>
            public virtual GeneralExportOptions.Builder
                hydrogenize(GeneralExportOptions.HydrogenizeOption hydrogenize) {
                var methodName = "hydrogenize";
                var sig =
                    "(Levtarix/formats/GeneralExportOptions$HydrogenizeOption;)Levtarix/formats/GeneralExportOptions$Builder;";
                JNI.CallMethod<nint>(JavaClass, JavaObject, methodName, sig, hydrogenize.JavaObject);
                return this;
            }
        }
    }
}
