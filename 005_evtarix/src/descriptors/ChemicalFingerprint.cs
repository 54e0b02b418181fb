/*
 * Exposes Java molecular-descriptor and descriptor-parameter objects to .NET as thin proxies that
 * declare no instance fields. Every method forwards its arguments to the backing Java object and
 * returns the converted result. MolecularDescriptor is the base of ChemicalFingerprint, and the
 * abstract MDParameters is the base of CFParameters, BCUTParameters and PFParameters. A descriptor
 * receives its parameters through a constructor or setParameters, and getParameters hands an
 * MDParameters proxy back. Most methods identify the call by passing
 * MethodInfo.GetCurrentMethod(). A few instead name the Java method and its JNI type descriptor
 * explicitly.
 */
#region Using directives

using evtarix.struc;
using java.io;
using java.JNI;
using static java.JNI.JavaNativeInterface;
using java.lang;
using java.text;
using java.util;
using System;
using System.Reflection;

#endregion

namespace evtarix.descriptors
{
    /// <summary>
    /// Fingerprint proxy over MolecularDescriptor. Besides overriding the base descriptor methods,
    /// it adds comparisons that take another ChemicalFingerprint directly, and loaders (fromData,
    /// fromFloatArray, fromString) that return nothing, so their effect lands on the backing Java
    /// object.
    /// </summary>
    public class ChemicalFingerprint : MolecularDescriptor
    {
        /// <summary>
        /// Each public constructor hands its own MethodBase plus its arguments to the base. The
        /// JNIObjRef constructor instead wraps an object reference that already exists.
        /// </summary>
        public ChemicalFingerprint() : base(MethodInfo.GetCurrentMethod()) { }

        public ChemicalFingerprint(CFParameters parameters) : base(MethodInfo.GetCurrentMethod(), parameters) { }

        /// <summary>
        /// The source fingerprint is forwarded to the base as a constructor argument; nothing is
        /// duplicated on the .NET side, and the argument goes through as is.
        /// </summary>
        public ChemicalFingerprint(ChemicalFingerprint cfp) : base(MethodInfo.GetCurrentMethod(), cfp) { }

        public ChemicalFingerprint(string parameters) : base(MethodInfo.GetCurrentMethod(), parameters) { }

        protected internal ChemicalFingerprint(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// Lets a derived wrapper pass its own constructor MethodBase and arguments through to
        /// MolecularDescriptor.
        /// </summary>
        protected ChemicalFingerprint(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        public virtual void clear()
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// The copy is whatever the Java call returns, converted to ChemicalFingerprint; no
        /// .NET-side duplication takes place.
        /// </summary>
        public virtual ChemicalFingerprint clone()
        {
            return CallMethod<ChemicalFingerprint>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Counterpart of toData below: it takes a byte array and returns nothing.
        /// </summary>
        public virtual void fromData(byte[] dbRepr)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), dbRepr);
        }

        public virtual void fromFloatArray(float[] descr)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), descr);
        }

        public virtual void fromString(string cfp)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), cfp);
        }

        public override string[] generate(Molecule m)
        {
            return CallMethod<string[]>(MethodInfo.GetCurrentMethod(), m);
        }

        /// <summary>
        /// The Java result arrives as a plain java.lang.Object. Its JavaObject reference is
        /// rewrapped in a JniList&lt;string&gt;, so callers receive it through List&lt;string&gt;
        /// rather than as an untyped object.
        /// </summary>
        public virtual List<string> getAliasNames()
        {
            return new JniList<string>(CallMethod<java.lang.Object>(MethodInfo.GetCurrentMethod()).JavaObject);
        }

        /// <summary>
        /// This and the comparison methods down to isSubSetOf take the other fingerprint as a
        /// ChemicalFingerprint and return the Java result directly. Only getDissimilarity below
        /// accepts any MolecularDescriptor.
        /// </summary>
        public virtual float getAsymmetricEuclidean(ChemicalFingerprint f)
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod(), f);
        }

        public virtual int getBrightness()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Returns an int count rather than a float score, unlike the metrics around it.
        /// </summary>
        public virtual int getCommonBitCount(ChemicalFingerprint f)
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod(), f);
        }

        /// <summary>
        /// These four overrides repeat the base metric queries but key the call on this class's own
        /// MethodBase.
        /// </summary>
        public override float[] getDefaultDissimilarityMetricThresholds()
        {
            return CallMethod<float[]>(MethodInfo.GetCurrentMethod());
        }

        public override int getDefaultMetricIndex()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public override float getDefaultThreshold(int metricIndex)
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod(), metricIndex);
        }

        /// <summary>
        /// Without an index, the choice of metric is left to the Java side. The overload below
        /// passes metricIndex explicitly.
        /// </summary>
        public override float getDissimilarity(MolecularDescriptor fp2)
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod(), fp2);
        }

        public override float getDissimilarity(MolecularDescriptor fp2, int metricIndex)
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod(), fp2, metricIndex);
        }

        public override string[] getDissimilarityMetrics()
        {
            return CallMethod<string[]>(MethodInfo.GetCurrentMethod());
        }

        public virtual float getEuclidean(ChemicalFingerprint f)
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod(), f);
        }

        public override string getName()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public override string getParametersClassName()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public override string getShortName()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual float getTanimoto(ChemicalFingerprint f)
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod(), f);
        }

        public virtual float getTversky(ChemicalFingerprint f)
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod(), f);
        }

        public virtual float getWeightedAsymmetricEuclidean(ChemicalFingerprint f)
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod(), f);
        }

        public virtual float getWeightedEuclidean(ChemicalFingerprint f)
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod(), f);
        }

        /// <summary>
        /// Returns a bool rather than a score; the argument is forwarded as is.
        /// </summary>
        public virtual bool isSubSetOf(ChemicalFingerprint f)
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod(), f);
        }

        /// <summary>
        /// The base setParameters overloads name the Java method and JNI descriptor explicitly.
        /// These overrides key the call on this class's MethodBase instead.
        /// </summary>
        public override void setParameters(MDParameters parameters)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), parameters);
        }

        public override void setParameters(string parameters)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), parameters);
        }

        /// <summary>
        /// These serialization overrides mirror the MolecularDescriptor versions; toData pairs with
        /// fromData above, toFloatArray with fromFloatArray, and toString with fromString.
        /// </summary>
        public override string toBinaryString()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public override byte[] toData()
        {
            return CallMethod<byte[]>(MethodInfo.GetCurrentMethod());
        }

        public override string toDecimalString()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public override float[] toFloatArray()
        {
            return CallMethod<float[]>(MethodInfo.GetCurrentMethod());
        }

        public override string toString()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }
    }

    /// <summary>
    /// Parameter proxy taken by the ChemicalFingerprint(CFParameters) constructor. It adds
    /// bit-count and bond-count accessors to the MDParameters set and overrides several protected
    /// document-handling hooks.
    /// </summary>
    public class CFParameters : MDParameters
    {
        /// <summary>
        /// These three are plain public static fields, neither const nor readonly, so any code may
        /// reassign them. The values 2, 7 and 1024 live here in .NET and are not read from the Java
        /// object.
        /// </summary>
        public static int DEFAULT_BITS_SET = 2;

        public static int DEFAULT_BOND_COUNT = 7;

        public static int DEFAULT_LENGTH = 1024;

        public CFParameters() : base(MethodInfo.GetCurrentMethod()) { }

        /// <summary>
        /// Alternative sources for the initial parameters: a java.io.File or an XML string. Each is
        /// forwarded as the single constructor argument.
        /// </summary>
        public CFParameters(File configFile) : base(MethodInfo.GetCurrentMethod(), configFile) { }

        public CFParameters(string XMLconfig) : base(MethodInfo.GetCurrentMethod(), XMLconfig) { }

        protected internal CFParameters(JNIObjRef javaObject) : base(javaObject) { }

        protected CFParameters(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        public override void fromFile(File parameterFile)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), parameterFile);
        }

        public override void fromString(string parameterString)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), parameterString);
        }

        /// <summary>
        /// Protected, so only subclasses can call it. It forwards both the molecule and a
        /// descriptor and returns the string array from Java.
        /// </summary>
        protected virtual string[] generate(Molecule m, MolecularDescriptor cd)
        {
            return CallMethod<string[]>(MethodInfo.GetCurrentMethod(), m, cd);
        }

        /// <summary>
        /// getBitCount and setBitCount form a pair, as do getBondCount and setBondCount below.
        /// </summary>
        public virtual int getBitCount()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual int getBondCount()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public override string getDefaultDocumentFrame()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Overrides the protected MDParameters hook of the same signature; the metric index is
        /// forwarded unchanged.
        /// </summary>
        protected override int getNumberOfWeights(int parametrizedMetricIndex)
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod(), parametrizedMetricIndex);
        }

        /// <summary>
        /// init and initGenerator are protected hooks with no arguments, reachable only from a
        /// subclass.
        /// </summary>
        protected virtual void init()
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod());
        }

        protected virtual void initGenerator()
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod());
        }

        protected override void initParameters()
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// The all flag is passed straight through. This and readValues override the MDParameters
        /// hooks of the same names.
        /// </summary>
        protected override void processDocument(bool all)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), all);
        }

        protected override void readValues(bool all)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), all);
        }

        public virtual void setBitCount(int bitCount)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), bitCount);
        }

        public virtual void setBondCount(int bondCount)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), bondCount);
        }

        /// <summary>
        /// Overrides MDParameters.setLength with the same single int argument.
        /// </summary>
        public override void setLength(int length)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), length);
        }
    }

    /// <summary>
    /// Overrides only getDefaultDocumentFrame. It does so with an explicit Java method name and the
    /// JNI descriptor ()Ljava/lang/String;, which means no arguments and a java.lang.String result.
    /// </summary>
    public class BCUTParameters : MDParameters
    {
        public BCUTParameters() : base(MethodInfo.GetCurrentMethod()) { }

        protected internal BCUTParameters(JNIObjRef javaObject) : base(javaObject) { }

        public override string getDefaultDocumentFrame()
        {
            return JNI.CallMethod<string>(JavaClass, JavaObject, "getDefaultDocumentFrame",
                "()Ljava/lang/String;");
        }
    }

    /// <summary>
    /// Adds nothing beyond its two constructors; every other call goes through the inherited
    /// MDParameters wrappers.
    /// </summary>
    public class PFParameters : MDParameters
    {
        public PFParameters() : base(MethodInfo.GetCurrentMethod()) { }

        protected internal PFParameters(JNIObjRef javaObject) : base(javaObject) { }
    }

    /// <summary>
    /// Abstract, so only its subclasses can be created. Its constructors mirror the
    /// java.lang.Object forms: MethodBase plus arguments, IntPtr references, a .NET Type, or a Java
    /// class name with a JNI signature.
    /// </summary>
    public abstract class MDParameters : java.lang.Object
    {
        /// <summary>
        /// Like the CFParameters defaults, these are mutable public statics held in .NET: 0.0f, 2,
        /// 1.0f and 1.0f.
        /// </summary>
        public static float DEFAULT_ASYMMETRY_FACTOR = 0.0f;

        public static int DEFAULT_OUTPUT_PRECISION = 2;

        public static float DEFAULT_SCALE_FACTOR = 1.0f;

        public static float DEFAULT_WEIGHT = 1.0f;

        /// <summary>
        /// Passes nothing to the base, unlike every other constructor here.
        /// </summary>
        protected MDParameters() { }

        protected MDParameters(JNIObjRef javaObject) : base(javaObject) { }

        protected MDParameters(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        protected MDParameters(MethodBase methodBase, IntPtr javaObject) : base(methodBase, javaObject) { }

        protected MDParameters(MethodBase methodBase, Type interfaceType, IntPtr javaObject) : base(methodBase, interfaceType, javaObject) { }

        protected MDParameters(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }

        /// <summary>
        /// The caller supplies the JNI constructor signature directly, together with the arguments
        /// in signature order.
        /// </summary>
        protected MDParameters(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }

        protected MDParameters(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }

        protected MDParameters(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }

        public virtual void addParameters(File parameterFile)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), parameterFile);
        }

        public virtual void addParameters(string parameterstring)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), parameterstring);
        }

        /// <summary>
        /// Forwards three strings and returns the int produced on the Java side.
        /// appendParametrizedMetric below takes only the first two.
        /// </summary>
        public virtual int addParametrizedMetric(string name, string metric, string activeFamily)
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod(), name, metric, activeFamily);
        }

        protected virtual void addParametrizedMetricsNode()
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod());
        }

        protected virtual int appendParametrizedMetric(string name, string metric)
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod(), name, metric);
        }

        /// <summary>
        /// Forwards the document type and version strings; nothing is returned.
        /// </summary>
        protected virtual void checkDocumentVersion(string docType, string version)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), docType, version);
        }

        public virtual void fromFile(File parameterFile)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), parameterFile);
        }

        public virtual void fromString(string parameterstring)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), parameterstring);
        }

        public virtual float getAsymmetryFactor()
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod());
        }

        public virtual int getCellSize()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual int getCurrentMetricIndex()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual byte[] getData()
        {
            return CallMethod<byte[]>(MethodInfo.GetCurrentMethod());
        }

        public virtual DecimalFormat getDecForm()
        {
            return CallMethod<DecimalFormat>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getDefaultDocumentFrame()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Static, so no Java instance is involved; the call goes through CallStaticMethod with
        /// this method's MethodBase.
        /// </summary>
        public static string getDefaultStandardizerConfiguration()
        {
            return CallStaticMethod<string>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Takes an XML configuration string and returns a type-name string. It pairs with
        /// MolecularDescriptor.newInstance(string), which accepts such a name.
        /// </summary>
        public static string getDescriptorTypeName(string xmlConfig)
        {
            return CallStaticMethod<string>(MethodInfo.GetCurrentMethod(), xmlConfig);
        }

        public virtual int getInternalMetricIndex()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual int getInternalSize()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual int getLength()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual int getMetricIndex(string name)
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod(), name);
        }

        /// <summary>
        /// The overload without an index and the one with metricIndex both return a name string
        /// from Java.
        /// </summary>
        public virtual string getMetricName()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getMetricName(int metricIndex)
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod(), metricIndex);
        }

        public virtual int getNumberOfMetrics()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual int getNumberOfWeights()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Protected hook, overridden by CFParameters; the public overload above takes no index.
        /// </summary>
        protected virtual int getNumberOfWeights(int parametrizedMetricIndex)
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod(), parametrizedMetricIndex);
        }

        public virtual float getScaleFactor()
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// The result is typed as the base MolecularDescriptor proxy. setScalingHypothesis further
        /// down passes one back.
        /// </summary>
        public virtual MolecularDescriptor getScalingHypothesis()
        {
            return CallMethod<MolecularDescriptor>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getScreeningConfigurationstring(string nodeName, string attrib, string value)
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod(), nodeName, attrib, value);
        }

        public virtual float getThreshold()
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod());
        }

        public virtual float getThreshold(int metricIndex)
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod(), metricIndex);
        }

        public virtual float getTverskyAlpha()
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod());
        }

        public virtual float getTverskyBeta()
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod());
        }

        public virtual float[] getWeights()
        {
            return CallMethod<float[]>(MethodInfo.GetCurrentMethod());
        }

        protected virtual void initParameters()
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod());
        }

        public virtual bool isAsymmetric()
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        public virtual bool isCellwiseWeights()
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        public virtual bool isNormalized()
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        public virtual bool isScaled()
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        public virtual bool isStandardizationMandatory()
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        public virtual bool isWeighted()
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        protected virtual void processDocument(bool all)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), all);
        }

        /// <summary>
        /// The merge and all flags are forwarded unchanged. readFromXmlstring does the same for XML
        /// given as a string.
        /// </summary>
        protected virtual void readFromXmlFile(File file, bool merge, bool all)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), file, merge, all);
        }

        protected virtual void readFromXmlstring(string xml, bool merge, bool all)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), xml, merge, all);
        }

        protected virtual void readMetricParameters()
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod());
        }

        protected virtual void readValues(bool all)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), all);
        }

        public virtual void setAsymmetryFactor(float af)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), af);
        }

        public virtual void setCellSize(int cellSize)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), cellSize);
        }

        public virtual void setCellwiseWeights(bool c)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), c);
        }

        public virtual void setCreateStatistics(bool createStatistics)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), createStatistics);
        }

        /// <summary>
        /// Forwards the index as is.
        /// </summary>
        public virtual void setCurrentParametrizedMetric(int metricIndex)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), metricIndex);
        }

        public virtual void setLength(int length)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), length);
        }

        public virtual void setNormalized(bool yes)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), yes);
        }

        public virtual void setOutputPrecision(int precision)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), precision);
        }

        /// <summary>
        /// setParameters accepts the same two sources as the CFParameters constructors: a
        /// java.io.File or a string.
        /// </summary>
        public virtual void setParameters(File parametersFile)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), parametersFile);
        }

        public virtual void setParameters(string parametersstring)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), parametersstring);
        }

        public virtual void setScaleFactor(float scaleFactor)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), scaleFactor);
        }

        public virtual void setScalingHypothesis(MolecularDescriptor scalingHypothesis)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), scalingHypothesis);
        }

        public virtual void setThreshold(float th)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), th);
        }

        public virtual void setWeights(float[] w)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), w);
        }

        /// <summary>
        /// Forwards the molecule and returns the Molecule proxy from the Java call;
        /// isStandardizationMandatory above is a separate query.
        /// </summary>
        public virtual Molecule standardize(Molecule m)
        {
            return CallMethod<Molecule>(MethodInfo.GetCurrentMethod(), m);
        }

        public override string toString()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }
    }

    /// <summary>
    /// Base descriptor proxy. It declares Cloneable, while the clone wrapper itself is declared in
    /// ChemicalFingerprint.
    /// </summary>
    public class MolecularDescriptor : java.lang.Object, Cloneable
    {
        /// <summary>
        /// Slash-separated JNI class name. The new modifier hides an inherited ClassName, and
        /// newInstance(string) uses this value to reach the Java class for a static call. Because
        /// it is const, subclasses do not change it: ChemicalFingerprint.newInstance still targets
        /// this class.
        /// </summary>
        internal new const string ClassName = "evtarix/descriptors/MolecularDescriptor";

        public MolecularDescriptor() : base(MethodInfo.GetCurrentMethod()) { }

        protected internal MolecularDescriptor(JNIObjRef javaObject) : base(javaObject) { }

        protected MolecularDescriptor(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        /// <summary>
        /// Protected, so only subclasses can create a descriptor from an MDParameters or by copying
        /// another descriptor.
        /// </summary>
        protected MolecularDescriptor(MDParameters parameters) : base(MethodInfo.GetCurrentMethod(), parameters) { }

        protected MolecularDescriptor(MolecularDescriptor c) : base(MethodInfo.GetCurrentMethod(), c) { }

        /// <summary>
        /// Two entry points: a Molecule proxy, or a molecule given as a string representation. Both
        /// return a string array.
        /// </summary>
        public virtual string[] generate(Molecule m)
        {
            return CallMethod<string[]>(MethodInfo.GetCurrentMethod(), m);
        }

        public virtual string[] generate(string molRepr)
        {
            return CallMethod<string[]>(MethodInfo.GetCurrentMethod(), molRepr);
        }

        /// <summary>
        /// The three atom-set methods return colors, indexes for a given molecule, and names, each
        /// as the array that comes back from Java.
        /// </summary>
        public virtual java.awt.Color[] getAtomSetColors()
        {
            return CallMethod<java.awt.Color[]>(MethodInfo.GetCurrentMethod());
        }

        public virtual int[] getAtomSetIndexes(Molecule m)
        {
            return CallMethod<int[]>(MethodInfo.GetCurrentMethod(), m);
        }

        public virtual string[] getAtomSetNames()
        {
            return CallMethod<string[]>(MethodInfo.GetCurrentMethod());
        }

        public virtual float[] getDefaultDissimilarityMetricThresholds()
        {
            return CallMethod<float[]>(MethodInfo.GetCurrentMethod());
        }

        public virtual int getDefaultMetricIndex()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual float getDefaultThreshold(int metricIndex)
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod(), metricIndex);
        }

        /// <summary>
        /// Names the Java method and its JNI descriptor directly. The descriptor
        /// (Levtarix/descriptors/MolecularDescriptor;)F means one MolecularDescriptor in and a
        /// float out. The Java overload is therefore picked by descriptor, not by this method's
        /// MethodBase, and the argument is packed into an object[] by hand.
        /// </summary>
        public virtual float getDissimilarity(MolecularDescriptor md)
        {
            return JNI.CallMethod<float>(JavaClass, JavaObject, "getDissimilarity",
                "(Levtarix/descriptors/MolecularDescriptor;)F", new object[] { md });
        }

        /// <summary>
        /// The descriptor ends in ;I)F, so it adds an int parameter after the descriptor. The
        /// object[] must list md before parametrizedMetricIndex to match that order.
        /// </summary>
        public virtual float getDissimilarity(MolecularDescriptor md, int parametrizedMetricIndex)
        {
            return JNI.CallMethod<float>(JavaClass, JavaObject, "getDissimilarity", "(Levtarix/descriptors/MolecularDescriptor;I)F",
                new object[] { md, parametrizedMetricIndex });
        }

        public virtual int getDissimilarityMetricIndex(string metricName)
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod(), metricName);
        }

        public virtual string[] getDissimilarityMetrics()
        {
            return CallMethod<string[]>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Accepts any MolecularDescriptor and returns a float.
        /// </summary>
        public virtual float getLowerBound(MolecularDescriptor other)
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod(), other);
        }

        public virtual int getMetricIndex(string metricName)
        {
            return JNI.CallMethod<int>(JavaClass, JavaObject, "getMetricIndex", "(Ljava/lang/String;)I",
                metricName);
        }

        public virtual string getMetricName()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getMetricName(int metricIndex)
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod(), metricIndex);
        }

        public virtual string getName()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual int getNumberOfMetrics()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual int getNumberOfWeights(string dissimilarityMetricName)
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod(), dissimilarityMetricName);
        }

        public virtual MDParameters getParameters()
        {
            return CallMethod<MDParameters>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getParametersClassName()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getShortName()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual float getThreshold()
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod());
        }

        public virtual float getThreshold(int metricIndex)
        {
            return CallMethod<float>(MethodInfo.GetCurrentMethod(), metricIndex);
        }

        public virtual bool needsConfig()
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Static call by the ClassName constant with an explicit descriptor: one String in, a
        /// MolecularDescriptor out. The result is typed as the base proxy whatever type name is
        /// given.
        /// </summary>
        public static MolecularDescriptor newInstance(string descriptorTypeName)
        {
            return CallStaticMethod<MolecularDescriptor>(ClassName, "newInstance",
                "(Ljava/lang/String;)Levtarix/descriptors/MolecularDescriptor;",
                descriptorTypeName);
        }

        /// <summary>
        /// Unlike the one-argument overload, this one keys the static call on its own MethodBase
        /// and forwards both strings.
        /// </summary>
        public static MolecularDescriptor newInstance(string descriptorTypeName, string parameters)
        {
            return CallStaticMethod<MolecularDescriptor>(MethodInfo.GetCurrentMethod(), descriptorTypeName,
                parameters);
        }

        /// <summary>
        /// Takes the whole configuration as a single string; compare
        /// MDParameters.getDescriptorTypeName, which also reads an XML configuration.
        /// </summary>
        public static MolecularDescriptor newInstanceFromXML(string parameters)
        {
            return CallStaticMethod<MolecularDescriptor>(MethodInfo.GetCurrentMethod(), parameters);
        }

        /// <summary>
        /// The descriptor (Levtarix/descriptors/MDParameters;)V means one MDParameters in and
        /// nothing out. ChemicalFingerprint overrides this method.
        /// </summary>
        public virtual void setParameters(MDParameters parameters)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setParameters", "(Levtarix/descriptors/MDParameters;)V",
                parameters);
        }

        /// <summary>
        /// The descriptor (Ljava/lang/String;)V selects the Java overload that takes a String.
        /// </summary>
        public virtual void setParameters(string str)
        {
            JNI.CallVoidMethod(JavaClass, JavaObject, "setParameters", "(Ljava/lang/String;)V", str);
        }

        public virtual void setScreeningConfiguration(string config)
        {
            CallVoidMethod(MethodInfo.GetCurrentMethod(), config);
        }

        /// <summary>
        /// These serialization methods are the base versions that ChemicalFingerprint overrides.
        /// </summary>
        public virtual string toBinaryString()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual byte[] toData()
        {
            return CallMethod<byte[]>(MethodInfo.GetCurrentMethod());
        }

        public virtual string toDecimalString()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual float[] toFloatArray()
        {
            return CallMethod<float[]>(MethodInfo.GetCurrentMethod());
        }

        public override string toString()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }
    }
}
