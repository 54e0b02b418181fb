/*
 * Molecule is a .NET proxy for a Java molecule object. It extends MoleculeGraph with methods over
 * Sgroup objects, fragments, attached MObject items, properties, and fields such as id, comment,
 * input format and start and end positions. Nearly every method passes its own reflection handle
 * and arguments to the inherited CallMethod or CallVoidMethod and returns the result unchanged.
 * Two parts work differently. findFrags(int) does its own JNI method lookup and turns the returned
 * Java array into Molecule wrappers. .NET serialization stores the Java object's own
 * Java-serialized bytes: GetObjectData writes them under one key, and the serialization
 * constructor reads that key back, so the two must stay in step.
 */
using System;
using java.JNI;
using System.Runtime.Serialization;
namespace evtarix.struc
{
    /// <summary>
    /// Serializable together with ISerializable makes .NET formatters call GetObjectData and the
    /// (SerializationInfo, StreamingContext) constructor instead of copying fields; the JavaClass
    /// attribute names the Java class in JNI slash form.
    /// </summary>
    [Serializable()]
    [java.JNI.Attributes.JavaClass("evtarix/struc/Molecule")]
    public class Molecule : global::evtarix.struc.MoleculeGraph, global::java.io.Serializable, ISerializable
    {
        /// <summary>
        /// Key under which the Java-serialized bytes are stored. GetObjectData and
        /// GetMoleculeFromSerializationInfo both use it, so renaming it breaks reading data written
        /// before the change.
        /// </summary>
        private const string SerializationField = "RawMoleculeData";

        /// <summary>
        /// RMCLEANUP_SGROUPATOMS (8) and RMCLEANUP_FROMSGROUPS (16) are separate bits, so OR-ing
        /// them gives 24 with both still readable.
        /// </summary>
        public const int RMCLEANUP_SGROUPATOMS = 8;
        
        
        public const int RMCLEANUP_FROMSGROUPS = 16;
        
        
        /// <summary>
        /// RECURSIVE_UNGROUP and DEFAULT_UNGROUP are plain int values 1 and 0; no method in this
        /// class checks an opts argument against them, each opts is passed to Java as given.
        /// </summary>
        public const int RECURSIVE_UNGROUP = 1;
        
        
        public const int DEFAULT_UNGROUP = 0;
        
        
        /// <summary>
        /// The RMSG_ flags 1, 2 and 4 are distinct bits. For example, RMSG_KEEP_CHILDREN |
        /// RMSG_KEEP_PARENT is 3 with both bits still readable, while RMSG_DEFAULT, 0, sets none.
        /// </summary>
        protected internal const int RMSG_DEFAULT = 0;
        
        
        protected internal const int RMSG_KEEP_CHILDREN = 1;
        
        
        protected internal const int RMSG_KEEP_PARENT = 2;
        
        
        protected internal const int RMSG_KEEP_MULTICENTER = 4;
        
        /// <summary>
        /// Creates a new Java molecule with no arguments.
        /// </summary>
        public Molecule() : 
                base(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { })
        {
        }
        
        /// <summary>
        /// The public constructors taking a source molecule pass it, with two ints, an atom or a
        /// bond, to the matching Java constructor in the same order.
        /// </summary>
        public Molecule(global::evtarix.struc.Molecule p, int na, int nb) : 
                base(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {
                    p,
                    na,
                    nb})
        {
        }
        
        public Molecule(global::evtarix.struc.Molecule p, global::evtarix.struc.MolAtom a) : 
                base(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {
                    p,
                    a})
        {
        }
        
        public Molecule(global::evtarix.struc.Molecule p, global::evtarix.struc.MolBond b) : 
                base(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {
                    p,
                    b})
        {
        }
        
        /// <summary>
        /// Wraps an existing Java reference; findFrags(int) uses this to rewrap each returned
        /// element.
        /// </summary>
        protected internal Molecule(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }

        protected internal Molecule(System.Reflection.MethodBase methodBase, params System.Object[] param) :
                base(methodBase, param)
        {
        }
        
        /// <summary>
        /// Takes a raw IntPtr to the Java object along with a reflection handle, and forwards both
        /// to the base unchanged.
        /// </summary>
        protected internal Molecule(System.Reflection.MethodBase methodBase, global::System.IntPtr javaObject) : 
                base(methodBase, javaObject)
        {
        }

        /// <summary>
        /// Rebuilds a Molecule from .NET serialization data. It chains only to the parameterless
        /// base constructor. It then calls InitJavaClass and takes the Java reference of a
        /// temporary Molecule deserialized from the stored bytes, so this object and that temporary
        /// wrap the same Java object.
        /// </summary>
        protected internal Molecule(SerializationInfo info, StreamingContext context)
        {
            // A null info throws ArgumentNullException before any Java work is done.
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // InitJavaClass is virtual, so a subclass override runs here while this object is only
            // partly built, before JavaObject is set.
            InitJavaClass();

            Molecule deserialized = GetMoleculeFromSerializationInfo(info);
            this.JavaObject = deserialized.JavaObject;
        }

        /// <summary>
        /// Reads the byte array stored under SerializationField, wraps it in a ByteArrayInputStream
        /// and a JniObjectInputStream typed to Molecule, and casts what readObject returns to
        /// Molecule. A missing key makes GetValue throw SerializationException, and an object of
        /// another type makes the cast throw.
        /// </summary>
        private static Molecule GetMoleculeFromSerializationInfo(SerializationInfo info)
        {
            return (Molecule)((global::java.io.ObjectInputStream)new global::java.io.JniObjectInputStream<Molecule>(new global::java.io.ByteArrayInputStream((byte[])info.GetValue(SerializationField, typeof(byte[]))))).readObject();
        }
        
        /// <summary>
        /// The parameterless form always passes false. The bool overload has an empty body in this
        /// class, so the call does nothing unless a subclass overrides it.
        /// </summary>
        protected virtual void InitJavaClass()
        {
            InitJavaClass(false);
        }

        protected virtual void InitJavaClass(bool globally)
        {
        }
        
        /// <summary>
        /// Always true; nothing reads it, since every reference JNIEnv returns is already global.
        /// </summary>
        protected override bool CreateGlobalReference
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// CLSCompliant(false) on this and the other Sgroup and MolAtom members only marks them for
        /// CLS-checking languages and has no effect on the call; setparent is passed to Java as
        /// given.
        /// </summary>
        [System.CLSCompliant(false)]
        public virtual void addSgroup(global::evtarix.struc.Sgroup sg, bool setparent)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), sg, setparent);
        }
        
        public virtual bool canBeReactionComponent()
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual void clearExtraLabels()
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual void clearObjects()
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual void clearProperties()
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }

        /// <summary>
        /// Returns the Java clone wrapped by CallMethod as a Molecule; cloneMoleculeWithDocument
        /// calls a separate Java method rather than this one.
        /// </summary>
        public virtual global::evtarix.struc.Molecule clone()
        {
            return base.CallMethod<global::evtarix.struc.Molecule>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual global::evtarix.struc.Molecule cloneMoleculeWithDocument()
        {
            return base.CallMethod<global::evtarix.struc.Molecule>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        /// <summary>
        /// The int arrays here and in clonecopy are handed to CallMethod as they are, and any
        /// conversion to a Java int array happens inside that call.
        /// </summary>
        protected virtual int cloneAtoms(int[] cnodes, global::evtarix.struc.MoleculeGraph graph)
        {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), cnodes, graph);
        }
        
        public virtual void clonecopy(int[] iatoms, global::evtarix.struc.MoleculeGraph g)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), iatoms, g);
        }
        
        public virtual void clonecopy(global::evtarix.struc.MoleculeGraph g)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), g);
        }
        
        protected virtual void clonecopyWithoutSgroups(global::evtarix.struc.Molecule m)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), m);
        }
        
        /// <summary>
        /// The parameterless overload calls the Java method with no arguments instead of calling
        /// contractSgroups(int) here, so any default option is chosen on the Java side;
        /// expandSgroups and ungroupSgroups are paired the same way.
        /// </summary>
        public virtual bool contractSgroups()
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual bool contractSgroups(int opts)
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), opts);
        }
        
        public virtual global::evtarix.struc.Molecule[] convertToFrags()
        {
            return base.CallMethod<global::evtarix.struc.Molecule[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual int countExpandableContractableSgroups()
        {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual int countOrderedComponentSgroups()
        {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual void endReuse(int n)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), n);
        }
        
        public virtual bool expandSgroups()
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual bool expandSgroups(int opts)
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), opts);
        }
        
        [System.CLSCompliant(false)]
        public virtual global::evtarix.struc.Sgroup[] findAllSgroupContaining(global::evtarix.struc.MolAtom a)
        {
            return base.CallMethod<global::evtarix.struc.Sgroup[]>(System.Reflection.MethodBase.GetCurrentMethod(), a);
        }
        
        [System.CLSCompliant(false)]
        public virtual global::evtarix.struc.sgroup.MulticenterSgroup findContainingMulticenterSgroup(global::evtarix.struc.MolAtom atom)
        {
            return base.CallMethod<global::evtarix.struc.sgroup.MulticenterSgroup>(System.Reflection.MethodBase.GetCurrentMethod(), atom);
        }
        
        [System.CLSCompliant(false)]
        public virtual global::evtarix.struc.Sgroup findContractableSgroup()
        {
            return base.CallMethod<global::evtarix.struc.Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        [System.CLSCompliant(false)]
        public virtual global::evtarix.struc.Sgroup findExpandableSgroup()
        {
            return base.CallMethod<global::evtarix.struc.Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        /// <summary>
        /// This overload returns SelectionMolecule objects typed by CallMethod; the int overload
        /// below builds full Molecule wrappers by hand.
        /// </summary>
        public virtual SelectionMolecule[] findFrags()
        {
            return base.CallMethod<SelectionMolecule[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        /// <summary>
        /// Calls the Java findFrags(Class, int) directly through JNIEnv. It looks up the method id
        /// by name and signature on this object's Java class, and passes the Java class of this
        /// object together with fragmentationType. It then converts the returned Java array into a
        /// MoleculeGraph[] and rewraps each element's reference as a new Molecule. An empty Java
        /// array gives an empty result.
        /// </summary>
        public virtual Molecule[] findFrags(int fragmentationType)
        {
            string methodName;
            string methodSignature;
            JNIObjRef[] refsToBeDeleted;
            JNIObjRef returnValRef;
            methodName = "findFrags";
            // Descriptor: a java.lang.Class and an int in, an array of MoleculeGraph out;
            // GetMethodId finds nothing unless it matches the Java method exactly.
            methodSignature = "(Ljava/lang/Class;I)[Levtarix/struc/MoleculeGraph;";
        	// find method
        	JNIMethodIdRef methodId = JNIEnv.GetMethodId(this.JavaClass,
        																																	methodName, 
        																																	methodSignature);

            refsToBeDeleted = new JNIObjRef[2];

            // The array has two slots, one for the Class argument and one for the int,
            // to match the signature.
            returnValRef = this.JNIEnv.CallObjectMethod(this.JavaObject, methodId, this.JNI.ParseParameters(methodSignature, ref refsToBeDeleted, new object[] {
                            this.getClass(),
                            fragmentationType}));
            // The converter yields MoleculeGraph proxies first; only their JavaObject references
            // are kept, so every element is exposed as Molecule whatever proxy type the converter
            // built.
            var converter=new java.JNI.Converters.Arrays.JavaObjectArrayToDotNetArrayConverter();
		    System.Array clrResult = (System.Array)converter.Convert(JNIEnv,typeof(MoleculeGraph[]), returnValRef);
            int i=0;
            Molecule[] parsedResult;
            parsedResult=new Molecule[clrResult.Length];
            // Each element is cast to java.lang.Object only to read its JavaObject, and i tracks
            // the position because foreach over System.Array gives no index. A Java result of
            // three fragments yields three Molecule wrappers in the same order.
            foreach(var e in clrResult)
            {
                parsedResult[i] = new Molecule(((global::java.lang.Object)e).JavaObject);
                i++;
            }
            return parsedResult;
        }
        
        [System.CLSCompliant(false)]
        public virtual global::evtarix.struc.Sgroup findSgroupContaining(global::evtarix.struc.MolAtom a)
        {
            return base.CallMethod<global::evtarix.struc.Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), a);
        }
        
        [System.CLSCompliant(false)]
        public virtual global::evtarix.struc.Sgroup findSgroupOf(global::evtarix.struc.MolAtom a)
        {
            return base.CallMethod<global::evtarix.struc.Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), a);
        }
        
        [System.CLSCompliant(false)]
        public virtual global::evtarix.struc.Sgroup findSmallestSgroupContaining(global::evtarix.struc.MolAtom a)
        {
            return base.CallMethod<global::evtarix.struc.Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), a);
        }
        
        /// <summary>
        /// The Java return value is first taken as a plain java.lang.Object, and its reference is
        /// then wrapped in a JniList of MObject so the caller gets a typed list.
        /// </summary>
        public virtual global::java.util.List<global::evtarix.struc.MObject> getAllObjects()
        {
            return new java.util.JniList<evtarix.struc.MObject>(base.CallMethod<global::java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { }).JavaObject);
        }
        
        public virtual string getComment()
        {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        /// <summary>
        /// The start and end positions are longs here, and setStartPosition and setEndPosition pass
        /// them to Java unchanged.
        /// </summary>
        public virtual long getEndPosition()
        {
            return base.CallMethod<long>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual string getId()
        {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual string getInputFormat()
        {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual int getObjectCount()
        {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual int getPropertyCount()
        {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual string getPropertyKey(int i)
        {
            return base.CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), i);
        }
        
        /// <summary>
        /// The property value comes back as whatever object CallMethod produces for the Java
        /// result; no type conversion happens in this method.
        /// </summary>
        public virtual System.Object getPropertyObject(string key)
        {
            return base.CallMethod<System.Object>(System.Reflection.MethodBase.GetCurrentMethod(), key);
        }
        
        [System.CLSCompliant(false)]
        public virtual global::evtarix.struc.Sgroup[] getRootSgroups()
        {
            return base.CallMethod<global::evtarix.struc.Sgroup[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        [System.CLSCompliant(false)]
        public virtual global::evtarix.struc.Sgroup getSgroup(int i)
        {
            return base.CallMethod<global::evtarix.struc.Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), i);
        }
        
        [System.CLSCompliant(false)]
        public virtual global::evtarix.struc.Sgroup[] getSgroupArray()
        {
            return base.CallMethod<global::evtarix.struc.Sgroup[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual int getSgroupCount()
        {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual global::evtarix.util.iterator.IteratorFactory.SgroupIterator getSgroupIterator()
        {
            return base.CallMethod<global::evtarix.util.iterator.IteratorFactory.SgroupIterator>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual global::evtarix.struc.MolAtom[] getSgroupLigands()
        {
            return base.CallMethod<global::evtarix.struc.MolAtom[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual global::evtarix.struc.Molecule getSimplifiedMolecule()
        {
            return base.CallMethod<global::evtarix.struc.Molecule>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        [System.CLSCompliant(false)]
        public virtual global::evtarix.struc.Sgroup[] getSortedSgroups()
        {
            return base.CallMethod<global::evtarix.struc.Sgroup[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual long getStartPosition()
        {
            return base.CallMethod<long>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual bool hasContractedSgroup()
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual bool hasId(string id)
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), id);
        }
        
        [System.CLSCompliant(false)]
        public virtual int indexOf(global::evtarix.struc.Sgroup sg)
        {
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), sg);
        }
        
        public virtual bool isExpandable(int opts)
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), opts);
        }
        
        public virtual bool isReaction()
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        public virtual SelectionMolecule newSelectionMolecule()
        {
            return base.CallMethod<SelectionMolecule>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        /// <summary>
        /// This wrapper does no check on newIndexes; the array goes to Java exactly as given.
        /// </summary>
        public virtual void rearrangeSgroups(int[] newIndexes)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), newIndexes);
        }
        
        public virtual void removeObject(global::evtarix.struc.MObject mo)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), mo);
        }
        
        [System.CLSCompliant(false)]
        public virtual void replaceSgroup(global::evtarix.struc.Sgroup sgroup, global::evtarix.struc.Sgroup newSgroup)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), sgroup, newSgroup);
        }
        
        public virtual global::evtarix.struc.MolAtom reuseAtom(int z, int i)
        {
            return base.CallMethod<global::evtarix.struc.MolAtom>(System.Reflection.MethodBase.GetCurrentMethod(), z, i);
        }
        
        public virtual void selectAllObjects(bool s)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), s);
        }

        public virtual void setComment(string s)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), s);
        }
        
        public virtual void setEndPosition(long off)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), off);
        }
        
        public virtual void setId(string id)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), id);
        }
        
        public virtual void setInputFormat(string format)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), format);
        }

        public virtual void setName(string value)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), value);
        }
        
        public virtual void setProperty(string key, string value)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), key, value);
        }
        
        /// <summary>
        /// The value goes through the inherited CallVoidMethod, unlike
        /// MPropertyContainer.setObject, which converts each .NET type to a Java object itself.
        /// </summary>
        public virtual void setPropertyObject(string key, System.Object value)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), key, value);
        }
        
        [System.CLSCompliant(false)]
        public virtual void setSgroupParent(global::evtarix.struc.MolAtom a, global::evtarix.struc.Sgroup sg, bool set)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), a, sg, set);
        }
        
        public virtual void setStartPosition(long off)
        {
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), off);
        }
        
        [System.CLSCompliant(false)]
        public virtual bool ungroupSgroup(global::evtarix.struc.Sgroup sg)
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), sg);
        }
        
        [System.CLSCompliant(false)]
        public virtual bool ungroupSgroup(global::evtarix.struc.Sgroup sg, int opts)
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), sg, opts);
        }
        
        public virtual bool ungroupSgroups()
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        
        /// <summary>
        /// types is handed to CallMethod as it is; the parameterless overload calls a separate Java
        /// method with no arguments.
        /// </summary>
        public virtual bool ungroupSgroups(global::java.util.EnumSet types)
        {
            return base.CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), types);
        }

        /// <summary>
        /// Serializes through Java: it writes this molecule with a Java ObjectOutputStream into an
        /// in-memory ByteArrayOutputStream and stores the bytes under SerializationField, where the
        /// serialization constructor reads them back.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            global::java.io.ByteArrayOutputStream byteStream = new global::java.io.ByteArrayOutputStream();
            new global::java.io.ObjectOutputStream(byteStream).writeObject(this);
            info.AddValue(SerializationField, byteStream.toByteArray());
        }
    }
}
