/*
 * Wraps a Java record of one standardization step: the original and result molecules, the
 * responsible action, and lists of added, removed, modified and clean-relevant atoms. Callers fill
 * it through the add, remove and modify methods, optionally with a cleanRelevant flag. They read
 * it back through getters that rewrap returned Java lists as JniList. The newToOld and oldToNew
 * methods return int arrays that map atom indexes, either for this record or, statically, across a
 * list of Changes for a target molecule.
 */
namespace evtarix.standardizer
{
    using System;
    using System.Reflection;
    using java.util;
    using java.lang;
    using java.JNI;
    
    public class Changes : java.lang.Object
    {

        protected Changes() :
                base()
        {
        }

        protected internal Changes(JNIObjRef javaObject) :
                base(javaObject)
        {
        }

        /// <summary>
        /// Records the original molecule only; the other two constructors add either the
        /// responsible action or a result molecule.
        /// </summary>
        public Changes(evtarix.struc.Molecule original) :
                base(MethodBase.GetCurrentMethod(), original)
        {
        }

        public Changes(evtarix.struc.Molecule molecule, evtarix.standardizer.StandardizerAction action) :
                base(MethodBase.GetCurrentMethod(), molecule, action)
        {
        }

        public Changes(evtarix.struc.Molecule original, evtarix.struc.Molecule result) :
                base(MethodBase.GetCurrentMethod(), original, result)
        {
        }

        public virtual void addAllAtoms(java.util.Collection<evtarix.struc.MolAtom> atoms)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), atoms);
        }

        /// <summary>
        /// Sends an explicit cleanRelevant flag. The shorter overload sends no flag at all, so any
        /// default comes from the Java method.
        /// </summary>
        public virtual void addAllAtoms(java.util.Collection<evtarix.struc.MolAtom> atoms, bool cleanRelevant)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), atoms, cleanRelevant);
        }

        public virtual void addAtom(evtarix.struc.MolAtom atom)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), atom);
        }

        public virtual void addAtom(evtarix.struc.MolAtom atom, bool cleanRelevant)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), atom, cleanRelevant);
        }

        public virtual void append(evtarix.standardizer.Changes changes)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), changes);
        }

        public virtual evtarix.standardizer.StandardizerAction getAction()
        {
            return CallMethod<evtarix.standardizer.StandardizerAction>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The Java return is fetched as a plain Object, and its JavaObject reference is rewrapped
        /// as a JniList of MolAtom. The other three atom-list getters use the same pattern.
        /// </summary>
        public virtual java.util.List<evtarix.struc.MolAtom> getAddedAtoms()
        {
            return new java.util.JniList<evtarix.struc.MolAtom>(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
        }

        public virtual java.util.List<evtarix.struc.MolAtom> getCleanRelevantAtoms()
        {
            return new java.util.JniList<evtarix.struc.MolAtom>(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
        }

        public virtual java.util.List<evtarix.struc.MolAtom> getModifiedAtoms()
        {
            return new java.util.JniList<evtarix.struc.MolAtom>(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
        }

        public virtual evtarix.struc.Molecule getOriginal()
        {
            return CallMethod<evtarix.struc.Molecule>(MethodBase.GetCurrentMethod());
        }

        public virtual java.util.List<evtarix.struc.MolAtom> getRemovedAtoms()
        {
            return new java.util.JniList<evtarix.struc.MolAtom>(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
        }

        public virtual evtarix.struc.Molecule getResult()
        {
            return CallMethod<evtarix.struc.Molecule>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isModified()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual void modifyAllAtoms(java.util.Collection<evtarix.struc.MolAtom> atoms)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), atoms);
        }

        public virtual void modifyAllAtoms(java.util.Collection<evtarix.struc.MolAtom> atoms, bool cleanRelevant)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), atoms, cleanRelevant);
        }

        public virtual void modifyAtom(evtarix.struc.MolAtom atom)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), atom);
        }

        public virtual void modifyAtom(evtarix.struc.MolAtom atom, bool cleanRelevant)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), atom, cleanRelevant);
        }

        /// <summary>
        /// Instance form: the index map for this record alone.
        /// </summary>
        public virtual int[] newToOld()
        {
            return CallMethod<int[]>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Static form: computes the map across a whole list of Changes for the given target
        /// molecule, through a static JNI call rather than a call on an instance.
        /// </summary>
        public static int[] newToOld(java.util.List<evtarix.standardizer.Changes> changeList, evtarix.struc.Molecule target)
        {
            return JavaNativeInterface.CallStaticMethod<int[]>(MethodBase.GetCurrentMethod(), changeList, target);
        }

        public virtual int[] oldToNew()
        {
            return CallMethod<int[]>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Same static pattern as the list form of newToOld, for the opposite direction of the
        /// mapping.
        /// </summary>
        public static int[] oldToNew(java.util.List<evtarix.standardizer.Changes> changeList, evtarix.struc.Molecule target)
        {
            return JavaNativeInterface.CallStaticMethod<int[]>(MethodBase.GetCurrentMethod(), changeList, target);
        }

        public virtual void removeAllAtoms(java.util.Collection<evtarix.struc.MolAtom> atoms)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), atoms);
        }

        public virtual void removeAllAtoms(java.util.Collection<evtarix.struc.MolAtom> atoms, bool cleanRelevant)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), atoms, cleanRelevant);
        }

        public virtual void removeAtom(evtarix.struc.MolAtom atom)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), atom);
        }

        public virtual void removeAtom(evtarix.struc.MolAtom atom, bool cleanRelevant)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), atom, cleanRelevant);
        }

        public virtual void setAction(evtarix.standardizer.StandardizerAction action)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), action);
        }

        /// <summary>
        /// Sets the flag that isModified reads back.
        /// </summary>
        public virtual void setModified(bool modified)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), modified);
        }
    }
}
