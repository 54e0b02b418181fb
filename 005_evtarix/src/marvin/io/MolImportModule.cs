/*
 * Declares an abstract molecule importer: createMol and readMol must be implemented in .NET.
 * Initialisation, options, document reading, line count and preferred view are forwarded to the
 * Java object. The two initMolImport overloads take either an input stream or a record plus a file
 * name. PreferredView wraps a Java enum: each static property fetches its constant through
 * GetEnumValue, and the nested PreferredViewValues gives the .NET numbering.
 */
using System;
using evtarix.struc;
using java.JNI;
using java.lang;
using evtarix.formats;
using Object = java.lang.Object;
using Enum = java.lang.Enum;

namespace evtarix.marvin.io
{
    public abstract class MolImportModule : Object
    {
        /// <summary>
        /// Abstract, so every concrete subclass supplies how a blank Molecule is made.
        /// </summary>
        public abstract Molecule createMol();

        /// <summary>
        /// Abstract; fills the given molecule and returns a bool as its result.
        /// </summary>
        public abstract bool readMol(Molecule m);

        /// <summary>
        /// A public constructor that creates a new Java object, unlike the protected one, which
        /// binds an existing reference.
        /// </summary>
        public MolImportModule() : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        protected internal MolImportModule(JNIObjRef javaObject) : base(javaObject)
        {
        }

        public virtual int getLineCount()
        {
            return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public virtual PreferredView getPreferredView()
        {
            return CallMethod<PreferredView>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public virtual void initMolImport(MolInputStream stream)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), stream);
        }

        /// <summary>
        /// Takes a record and a file name instead of a stream; both are forwarded unchanged.
        /// </summary>
        public virtual void initMolImport(MRecord record, string fname)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), record, fname);
        }

        public virtual bool isDocumentImporter()
        {
            return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Takes a document and returns an MDocument from the Java call.
        /// </summary>
        public virtual MDocument readDocument(MDocument doc)
        {
            return CallMethod<MDocument>(System.Reflection.MethodBase.GetCurrentMethod(), doc);
        }

        public virtual void setOptions(string options)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), options);
        }

        /// <summary>
        /// Derives from java.lang.Enum, so its values are Java enum objects reached through the
        /// bridge, not .NET enum values.
        /// </summary>
        public class PreferredView : Enum
        {
            public PreferredView() : base(System.Reflection.MethodBase.GetCurrentMethod())
            {
            }

            protected internal PreferredView(JNIObjRef javaObject) : base(javaObject)
            {
            }

            /// <summary>
            /// All three getters have identical bodies; only each getter's own reflection info,
            /// which carries its property name, tells them apart.
            /// </summary>
            public static PreferredView Matrix
            {
                get
                {
                    return GetEnumValue<PreferredView, PreferredViewValues>(System.Reflection.MethodBase.GetCurrentMethod());
                }
            }

            public static PreferredView Spreadsheet
            {
                get
                {
                    return GetEnumValue<PreferredView, PreferredViewValues>(System.Reflection.MethodBase.GetCurrentMethod());
                }
            }

            public static PreferredView Default
            {
                get
                {
                    return GetEnumValue<PreferredView, PreferredViewValues>(System.Reflection.MethodBase.GetCurrentMethod());
                }
            }

            /// <summary>
            /// The DefaultValue attribute marks Default (2) as the default; the order is Matrix 0,
            /// Spreadsheet 1, Default 2.
            /// </summary>
            [System.ComponentModel.DefaultValue(PreferredViewValues.Default)]
            public enum PreferredViewValues
            {
                Matrix = 0,
                Spreadsheet = 1,
                Default = 2
            }
        }
    }
}
