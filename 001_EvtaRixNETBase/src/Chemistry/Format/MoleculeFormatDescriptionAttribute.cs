/*
 * Field attribute, at most one per field, that describes a molecule format by file extension,
 * short and long name, description and MoleculeDataFormat. The shorter constructors fill in the
 * missing names from the extension or the short name. All of them end in the four-name
 * constructor, which passes the description to the base and stores the rest.
 */
using System;

using EvtaRix.NET.Base.Attributes;
using EvtaRix.NET.Base.Helper;
using EvtaRix.NET.Base.Chemistry.Data;

namespace EvtaRix.NET.Base.Chemistry.Format
{
    [Serializable]
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class MoleculeFormatDescriptionAttribute : MoleculeRepresentationFormatAttribute, IMoleculeFormatDescription
    {
        private readonly string extension;
        private readonly string shortName;
        private readonly string longName;
        private readonly MoleculeDataFormat moleculeDataFormat;

        #region ctor(s)

        /// <summary>
        /// Derives every name from the extension, which must not be null: "Mol" gives short name
        /// "mol", long name "MOL" and description "MOL Format.".
        /// </summary>
        public MoleculeFormatDescriptionAttribute(string extension, MoleculeDataFormat moleculeDataFormat)
            : this(extension, extension.ToLower(), extension.ToUpper(),
                String.Format("{0} Format.", extension.ToUpper()), moleculeDataFormat)
        {

        }

        /// <summary>
        /// A null extension yields empty short and long names here; with "Sdf" they become "sdf"
        /// and "SDF".
        /// </summary>
        public MoleculeFormatDescriptionAttribute(string extension, string description, MoleculeDataFormat moleculeDataFormat)
            : this(extension, extension == null ? string.Empty : extension.ToLower(), extension == null ? string.Empty : extension.ToUpper(),
            description, moleculeDataFormat)
        {

        }

        /// <summary>
        /// The long name is the short name in upper case, so shortName must not be null here.
        /// </summary>
        public MoleculeFormatDescriptionAttribute(string extension, string shortName,
            string description, MoleculeDataFormat moleculeDataFormat)
            : this(extension, shortName, shortName.ToUpper(),
            description, moleculeDataFormat)
        {

        }
        public MoleculeFormatDescriptionAttribute(string extension, string shortName,
            string longName, string description,
            MoleculeDataFormat moleculeDataFormat)
        : base(description)
        {
            this.extension = extension;
            this.shortName = shortName;
            this.longName = longName;
            this.moleculeDataFormat = moleculeDataFormat;
        }
        #endregion

        #region IMoleculeFormatDescription
        /// <value>
        /// The file extension of the format without its leading dot.
        /// </value>
        public string Extension
        {
            get
            {
                return extension;
            }
        }

        /// <value>
        /// The short name of the MoleculeFormat.
        /// </value>
        public string ShortName
        {
            get
            {
                return shortName;
            }
        }

        /// <value>
        /// The long name of the MoleculeFormat.
        /// </value>
        public string LongName
        {
            get
            {
                return longName;
            }
        }

        /// <summary>
        /// Returned as given to the constructor; no overload derives it from the other arguments.
        /// </summary>
        public MoleculeDataFormat MoleculeDataFormat
        {
            get
            {
                return moleculeDataFormat;
            }
        }
        #endregion
    }
}
