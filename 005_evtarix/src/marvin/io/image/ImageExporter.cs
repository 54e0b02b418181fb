/*
 * Exposes a Java image exporter and its fluent option builder to .NET through JNI. A caller gets a
 * format-specific Builder from the static builder() of an exporter subclass, chains option
 * setters, and calls build() to get an ImageExporter whose createWriter takes an output stream.
 * Each setter invokes the Java builder method of the same name on the wrapped JavaObject and
 * returns this, so every call in one chain targets that one Java object. The nested enum wrappers
 * supply option values by reading Java static fields on demand, and setters pass their JavaObject
 * across.
 */
using evtarix.formats;
using System;

namespace evtarix.marvin.io.image
{
    /// <summary>
    /// Besides the empty constructor, instances wrap an existing JNI object reference; the exporter
    /// subclasses' build() methods create them that way.
    /// </summary>
    public class ImageExporter : java.lang.Object
    {
        protected internal ImageExporter() { }

        protected internal ImageExporter(java.JNI.JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// Passes the caller's OutputStream, with this method's MethodBase, to the reflection-based
        /// CallMethod helper and returns the result typed as CloseableWriter. Nothing here checks
        /// the stream for null or closes it.
        /// </summary>
        public virtual evtarix.formats.CloseableWriter createWriter(java.io.OutputStream stream) => base.CallMethod<evtarix.formats.CloseableWriter>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { stream });

        /// <summary>
        /// The Java return value of each setter is discarded and this wrapper is returned in its
        /// place. A chain such as width(400).height(300).build() therefore keeps calling the same
        /// JavaObject.
        /// </summary>
        public abstract class Builder : evtarix.formats.GeneralExportOptions.Builder
        {
            /// <summary>
            /// JNI binary class name: slashes separate packages, and $ marks Builder as nested
            /// inside ImageExporter.
            /// </summary>
            private const string ClassName = "evtarix/marvin/io/image/ImageExporter$Builder";

            /// <summary>
            /// InitializeJavaClass runs first, so the class named by ClassName is in place when
            /// InitializeJavaObject receives ()V. That is the JNI descriptor of a no-argument
            /// constructor returning void.
            /// </summary>
            protected Builder()
            {
                InitializeJavaClass(ClassName);
                InitializeJavaObject("()V");
            }

            /// <summary>
            /// These constructors pass their arguments unchanged to GeneralExportOptions.Builder.
            /// That class turns a reference, MethodBase, Type or class name with descriptor into
            /// the wrapped Java object.
            /// </summary>
            protected Builder(java.JNI.JNIObjRef javaObject) : base(javaObject) { }

            protected Builder(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) { }

            protected Builder(System.Reflection.MethodBase methodBase, IntPtr javaObject) : base(methodBase, javaObject) { }

            protected Builder(System.Reflection.MethodBase methodBase, Type interfaceType, IntPtr javaObject) : base(methodBase, interfaceType, javaObject) { }

            protected Builder(Type dotnetType, java.JNI.JNIObjRef javaObject) : base(dotnetType, javaObject) { }

            protected Builder(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }

            protected Builder(string javaClassName, java.JNI.JNIObjRef javaObject) : base(javaClassName, javaObject) { }

            protected Builder(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }

            /// <summary>
            /// Reaches the Java build method through the reflection helper with an empty argument
            /// array. The exporter subclasses override it with an explicit name and descriptor.
            /// </summary>
            public virtual evtarix.marvin.io.image.ImageExporter build() => base.CallMethod<ImageExporter>(System.Reflection.MethodBase.GetCurrentMethod(), new object[0]);

            /// <summary>
            /// The enum argument crosses as type.JavaObject, so a null type throws
            /// NullReferenceException in .NET before any JNI call is made. The IntPtr that
            /// JNI.CallMethod returns is ignored.
            /// </summary>
            public virtual evtarix.marvin.io.image.ImageExporter.Builder anyBondStyle(evtarix.marvin.io.image.ImageExporter.LineType type)
            {
                string methodName = "anyBondStyle";
                string methodSig = "(Levtarix/marvin/io/image/ImageExporter$LineType;)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, type.JavaObject);
                return this;
            }

            /// <summary>
            /// The descriptor (Ljava/lang/String;) declares one Java String parameter. This wrapper
            /// applies no format or null check to colors before the call.
            /// </summary>
            public virtual evtarix.marvin.io.image.ImageExporter.Builder atomAndBondColors(string colors)
            {
                string methodName = "atomAndBondColors";
                string methodSig = "(Ljava/lang/String;)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, colors);
                return this;
            }

            /// <summary>
            /// atomFont and chargeFont share the String-to-Builder descriptor but name different
            /// Java methods. fontType is passed through as given.
            /// </summary>
            public virtual evtarix.marvin.io.image.ImageExporter.Builder atomFont(string fontType)
            {
                string methodName = "atomFont";
                string methodSig = "(Ljava/lang/String;)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, fontType);
                return this;
            }

            /// <summary>
            /// D in the descriptor is a Java double, matching the .NET double. d is sent as given,
            /// so zero, negative or NaN values are not filtered here.
            /// </summary>
            public virtual evtarix.marvin.io.image.ImageExporter.Builder atomLabelSize(double d)
            {
                string methodName = "atomLabelSize";
                string methodSig = "(D)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, d);
                return this;
            }

            /// <summary>
            /// Flag setters like this one have a descriptor starting with (), so only the receiver
            /// is passed. Calling one twice simply repeats the Java call.
            /// </summary>
            public virtual evtarix.marvin.io.image.ImageExporter.Builder atomMapping()
            {
                string methodName = "atomMapping";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder atomNumber()
            {
                string methodName = "atomNumber";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            /// <summary>
            /// Takes one of the two AtomNumberingType wrappers, for example
            /// AtomNumberingType.IUPAC_NUMBERING, and sends its underlying Java enum object. The
            /// $AtomNumberingType in the descriptor must match the Java parameter type exactly, or
            /// the JNI method lookup will not find the method.
            /// </summary>
            public virtual evtarix.marvin.io.image.ImageExporter.Builder atomNumberType(evtarix.marvin.io.image.ImageExporter.AtomNumberingType type)
            {
                string methodName = "atomNumberType";
                string methodSig = "(Levtarix/marvin/io/image/ImageExporter$AtomNumberingType;)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, type.JavaObject);
                return this;
            }

            /// <summary>
            /// ballRadius, stickThickness and wireThickness each send a single Java double under
            /// their own method name. None of them checks the value.
            /// </summary>
            public virtual evtarix.marvin.io.image.ImageExporter.Builder ballRadius(double d)
            {
                string methodName = "ballRadius";
                string methodSig = "(D)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, d);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder bgColor(string rgb)
            {
                string methodName = "bgColor";
                string methodSig = "(Ljava/lang/String;)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, rgb);
                return this;
            }

            /// <summary>
            /// Shares the (Ljava/lang/String;) descriptor with bgColor but calls a different Java
            /// method. The argb text goes across untouched.
            /// </summary>
            public virtual evtarix.marvin.io.image.ImageExporter.Builder bgColorAlpha(string argb)
            {
                string methodName = "bgColorAlpha";
                string methodSig = "(Ljava/lang/String;)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, argb);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder bondHashSpacing(double spacing)
            {
                string methodName = "bondHashSpacing";
                string methodSig = "(D)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, spacing);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder bondWidth(double d)
            {
                string methodName = "bondWidth";
                string methodSig = "(D)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, d);
                return this;
            }

            /// <summary>
            /// CarbonDisplay offers ON, OFF and CHAIN. Whichever of them is passed, only its
            /// JavaObject reaches Java.
            /// </summary>
            public virtual evtarix.marvin.io.image.ImageExporter.Builder carbonDisplay(evtarix.marvin.io.image.ImageExporter.CarbonDisplay display)
            {
                string methodName = "carbonDisplay";
                string methodSig = "(Levtarix/marvin/io/image/ImageExporter$CarbonDisplay;)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, display.JavaObject);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder chargeFont(string fontType)
            {
                string methodName = "chargeFont";
                string methodSig = "(Ljava/lang/String;)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, fontType);
                return this;
            }

            /// <summary>
            /// ChiralityDisplayOption has four constants. As with the other enum setters, the .NET
            /// wrapper's identity does not matter, only the Java object it holds.
            /// </summary>
            public virtual evtarix.marvin.io.image.ImageExporter.Builder chiralityDisplay(evtarix.marvin.io.image.ImageExporter.ChiralityDisplayOption option)
            {
                string methodName = "chiralityDisplay";
                string methodSig = "(Levtarix/marvin/io/image/ImageExporter$ChiralityDisplayOption;)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, option.JavaObject);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder coloring(evtarix.marvin.io.image.ImageExporter.Coloring c)
            {
                string methodName = "coloring";
                string methodSig = "(Levtarix/marvin/io/image/ImageExporter$Coloring;)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, c.JavaObject);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder coordBondStyle(evtarix.marvin.io.image.ImageExporter.LineType lineType)
            {
                string methodName = "coordBondStyle";
                string methodSig = "(Levtarix/marvin/io/image/ImageExporter$LineType;)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, lineType.JavaObject);
                return this;
            }

            /// <summary>
            /// Uses the same LineType descriptor as coordBondStyle but a separate Java method, so
            /// the two settings are made by independent calls.
            /// </summary>
            public virtual evtarix.marvin.io.image.ImageExporter.Builder coordBondStyleAtMulticenter(evtarix.marvin.io.image.ImageExporter.LineType lineType)
            {
                string methodName = "coordBondStyleAtMulticenter";
                string methodSig = "(Levtarix/marvin/io/image/ImageExporter$LineType;)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, lineType.JavaObject);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder displayChargeInCircle()
            {
                string methodName = "displayChargeInCircle";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder explicitLonePairs()
            {
                string methodName = "explicitLonePairs";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder height(int h)
            {
                string methodName = "height";
                string methodSig = "(I)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, h);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder hideAtomSymbols()
            {
                string methodName = "hideAtomSymbols";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder hideRGroups()
            {
                string methodName = "hideRGroups";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder lonePairs()
            {
                string methodName = "lonePairs";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder lonePairsAsLine()
            {
                string methodName = "lonePairsAsLine";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder marginSize(double size)
            {
                string methodName = "marginSize";
                string methodSig = "(D)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, size);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder maxScale(double d)
            {
                string methodName = "maxScale";
                string methodSig = "(D)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, d);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder noAntiAlias()
            {
                string methodName = "noAntiAlias";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder oneLetterPeptide()
            {
                string methodName = "oneLetterPeptide";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder rendering(evtarix.marvin.io.image.ImageExporter.Rendering r)
            {
                string methodName = "rendering";
                string methodSig = "(Levtarix/marvin/io/image/ImageExporter$Rendering;)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, r.JavaObject);
                return this;
            }

            /// <summary>
            /// Unlike the other setters, scale spells out no name or descriptor. It hands its own
            /// MethodBase and the boxed d to the inherited CallMethod helper, then discards the
            /// IntPtr result and returns this.
            /// </summary>
            public virtual evtarix.marvin.io.image.ImageExporter.Builder scale(double d)
            {
                base.CallMethod<IntPtr>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { d });
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder showAbsoluteLabel()
            {
                string methodName = "showAbsoluteLabel";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder showAtomProperties()
            {
                string methodName = "showAtomProperties";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder showBondLength()
            {
                string methodName = "showBondLength";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder showEZ()
            {
                string methodName = "showEZ";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder showGraphInvariants()
            {
                string methodName = "showGraphInvariants";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder showLigandError()
            {
                string methodName = "showLigandError";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder showValenceError()
            {
                string methodName = "showValenceError";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder showValenceProperty()
            {
                string methodName = "showValenceProperty";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder stickThickness(double d)
            {
                string methodName = "stickThickness";
                string methodSig = "(D)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, d);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder transparentBg()
            {
                string methodName = "transparentBg";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder useSetColors()
            {
                string methodName = "useSetColors";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder wedgeOrientationUp()
            {
                string methodName = "wedgeOrientationUp";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig);
                return this;
            }

            /// <summary>
            /// The wrapper stores no size of its own. Width and height exist only on the Java
            /// builder, each set by its own call.
            /// </summary>
            public virtual evtarix.marvin.io.image.ImageExporter.Builder width(int w)
            {
                string methodName = "width";
                string methodSig = "(I)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, w);
                return this;
            }

            public virtual evtarix.marvin.io.image.ImageExporter.Builder wireThickness(double d)
            {
                string methodName = "wireThickness";
                string methodSig = "(D)Levtarix/marvin/io/image/ImageExporter$Builder;";
                JNI.CallMethod<IntPtr>(JavaClass, JavaObject, methodName, methodSig, d);
                return this;
            }
        }

        /// <summary>
        /// Wrapper for a Java enum. Its values come from the static properties below, each passing
        /// its getter's MethodBase to GetStaticField.
        /// </summary>
        public class AtomNumberingType : java.lang.Enum
        {
            internal AtomNumberingType() { }

            internal AtomNumberingType(java.JNI.JNIObjRef javaObject) : base(javaObject) { }

            /// <summary>
            /// Binary name of the nested Java enum, with $ separating ImageExporter from
            /// AtomNumberingType.
            /// </summary>
            public override string GetJavaClassName() => "evtarix/marvin/io/image/ImageExporter$AtomNumberingType";

            /// <summary>
            /// Expression-bodied, so each read calls GetStaticField again; nothing is cached in
            /// this class.
            /// </summary>
            public static evtarix.marvin.io.image.ImageExporter.AtomNumberingType ATOM_NUMBERS => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.AtomNumberingType>(System.Reflection.MethodBase.GetCurrentMethod());

            public static evtarix.marvin.io.image.ImageExporter.AtomNumberingType IUPAC_NUMBERING => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.AtomNumberingType>(System.Reflection.MethodBase.GetCurrentMethod());

            /// <summary>
            /// The checks run in order. A null gives false, and this == obj gives true without
            /// calling into Java. A different runtime type gives false, so a subclass instance
            /// never equals a base one. Only after that are the names compared.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj == null)
                {
                    return false;
                }

                if (this == obj)
                {
                    return true;
                }

                if (obj.GetType() != this.GetType())
                {
                    return false;
                }

                // The cast cannot fail here because the runtime types matched. The call binds to
                // the protected overload that takes AtomNumberingType, not back to this method.
                return Equals((AtomNumberingType)obj);
            }

            /// <summary>
            /// Compares the strings from name(). Two separately read ATOM_NUMBERS wrappers are
            /// equal when both name() calls give the same text. The static string.Equals is ordinal
            /// and treats two nulls as equal.
            /// </summary>
            protected virtual bool Equals(AtomNumberingType other)
            {
                return string.Equals(this.name(), other.name());
            }

            public override int GetHashCode() => base.GetHashCode();
        }

        /// <summary>
        /// Three constants, ON, OFF and CHAIN, each fetched from the Java enum's static field on
        /// every read. These are the values carbonDisplay accepts.
        /// </summary>
        public class CarbonDisplay : java.lang.Enum
        {
            internal CarbonDisplay() { }

            internal CarbonDisplay(java.JNI.JNIObjRef javaObject) : base(javaObject) { }

            public override string GetJavaClassName() => "evtarix/marvin/io/image/ImageExporter$CarbonDisplay";

            public static evtarix.marvin.io.image.ImageExporter.CarbonDisplay ON => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.CarbonDisplay>(System.Reflection.MethodBase.GetCurrentMethod());

            public static evtarix.marvin.io.image.ImageExporter.CarbonDisplay OFF => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.CarbonDisplay>(System.Reflection.MethodBase.GetCurrentMethod());

            public static evtarix.marvin.io.image.ImageExporter.CarbonDisplay CHAIN => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.CarbonDisplay>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Four constants, CPK, GROUP, MONO and SHAPELY, read from the Java enum on demand.
        /// coloring() takes one of them.
        /// </summary>
        public class Coloring : java.lang.Enum
        {
            internal Coloring() { }

            internal Coloring(java.JNI.JNIObjRef javaObject) : base(javaObject) { }

            public override string GetJavaClassName() => "evtarix/marvin/io/image/ImageExporter$Coloring";

            public static evtarix.marvin.io.image.ImageExporter.Coloring CPK => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.Coloring>(System.Reflection.MethodBase.GetCurrentMethod());

            public static evtarix.marvin.io.image.ImageExporter.Coloring GROUP => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.Coloring>(System.Reflection.MethodBase.GetCurrentMethod());

            public static evtarix.marvin.io.image.ImageExporter.Coloring MONO => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.Coloring>(System.Reflection.MethodBase.GetCurrentMethod());

            public static evtarix.marvin.io.image.ImageExporter.Coloring SHAPELY => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.Coloring>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// ARROW, DASHED and SOLID are shared by three setters: anyBondStyle, coordBondStyle and
        /// coordBondStyleAtMulticenter.
        /// </summary>
        public class LineType : java.lang.Enum
        {
            internal LineType() { }

            internal LineType(java.JNI.JNIObjRef javaObject) : base(javaObject) { }

            public override string GetJavaClassName() => "evtarix/marvin/io/image/ImageExporter$LineType";

            public static evtarix.marvin.io.image.ImageExporter.LineType ARROW => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.LineType>(System.Reflection.MethodBase.GetCurrentMethod());

            public static evtarix.marvin.io.image.ImageExporter.LineType DASHED => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.LineType>(System.Reflection.MethodBase.GetCurrentMethod());

            public static evtarix.marvin.io.image.ImageExporter.LineType SOLID => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.LineType>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// BALL_AND_STICK, SPACEFILL and WIRE_FRAME, read on demand. rendering() takes one of them.
        /// </summary>
        public class Rendering : java.lang.Enum
        {
            internal Rendering() { }

            internal Rendering(java.JNI.JNIObjRef javaObject) : base(javaObject) { }

            public override string GetJavaClassName() => "evtarix/marvin/io/image/ImageExporter$Rendering";

            public static evtarix.marvin.io.image.ImageExporter.Rendering BALL_AND_STICK => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.Rendering>(System.Reflection.MethodBase.GetCurrentMethod());

            public static evtarix.marvin.io.image.ImageExporter.Rendering SPACEFILL => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.Rendering>(System.Reflection.MethodBase.GetCurrentMethod());

            public static evtarix.marvin.io.image.ImageExporter.Rendering WIRE_FRAME => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.Rendering>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// CHIRAL_ALL, CHIRAL_ALL_POSSIBLE, CHIRAL_OFF and CHIRAL_SELECTED, read on demand.
        /// chiralityDisplay() takes one of them.
        /// </summary>
        public class ChiralityDisplayOption : java.lang.Enum
        {
            internal ChiralityDisplayOption() { }

            internal ChiralityDisplayOption(java.JNI.JNIObjRef javaObject) : base(javaObject) { }

            public override string GetJavaClassName() => "evtarix/marvin/io/image/ImageExporter$ChiralityDisplayOption";

            public static evtarix.marvin.io.image.ImageExporter.ChiralityDisplayOption CHIRAL_ALL => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.ChiralityDisplayOption>(System.Reflection.MethodBase.GetCurrentMethod());

            public static evtarix.marvin.io.image.ImageExporter.ChiralityDisplayOption CHIRAL_ALL_POSSIBLE => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.ChiralityDisplayOption>(System.Reflection.MethodBase.GetCurrentMethod());

            public static evtarix.marvin.io.image.ImageExporter.ChiralityDisplayOption CHIRAL_OFF => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.ChiralityDisplayOption>(System.Reflection.MethodBase.GetCurrentMethod());

            public static evtarix.marvin.io.image.ImageExporter.ChiralityDisplayOption CHIRAL_SELECTED => java.JNI.JavaNativeInterface.GetStaticField<evtarix.marvin.io.image.ImageExporter.ChiralityDisplayOption>(System.Reflection.MethodBase.GetCurrentMethod());
        }

    }
}
