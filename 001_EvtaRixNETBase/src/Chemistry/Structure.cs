using System.Drawing;
using EvtaRix.NET.Base.Chemistry.Format;
using EvtaRix.NET.Base.Marvin.Formats;

namespace EvtaRix.NET.Base.Chemistry
{
    /// <summary>
    /// Describes a structure entry in a <see cref="StructureRecord"/> object.
    /// </summary>
    [System.Serializable]
    public class Structure
    {
        readonly MoleculeValueFormat moleculeValueFormat;

        /// <summary>
        /// Creates an instance of <see cref="Structure"/> with the specified molecule string and format.
        /// </summary>
        /// <param name="moleculeString">The molecule string e.g. "c1ccccc1" or "CCO" a valid structure string.</param>
        /// <param name="format">The short name of a valid molecule string format. Valid values: MOL, SMILES, RXN, etc.</param>
        /// <returns></returns>
        public static Structure Create(string moleculeString, string format)
        {
            // No null checks here. A null format is stored as is, because this path does not go
            // through the MoleculeValueFormat constructor that checks it.
            return new Structure(moleculeString, new MoleculeStringFormats().GetByShortName(format));
        }

        public static Structure Create(byte[] moleculeBytes, string format)
        {
            // Unlike the string overload, this path throws ArgumentNullException when the format
            // lookup gives null.
            return new Structure(new MoleculeValueFormat(new MoleculeStringFormats().GetByShortName(format), moleculeBytes));
        }

        public static Structure CreateWithError(string errorString)
        {
            if (errorString == null)
                throw new System.ArgumentNullException("errorString");
            // An error structure has no molecule value, so IsEmpty and IsNullOrEmpty report true
            // for it.
            return new Structure() { ErrorString = errorString };
        }

        public static bool IsNullOrEmpty(Structure structure)
        {
            if (structure == null)
                return true;
            if(structure.IsEmpty)
                return true;
            return false;
        }

        public Structure()
            : this(new MoleculeValueFormat())
        {
        }

        /// <summary>
        /// Every constructor ends here, so Visible always starts true. A null value format is
        /// accepted, and IsEmpty reports true for it.
        /// </summary>
        public Structure(MoleculeValueFormat moleculeValueFormat)
        {
            this.moleculeValueFormat = moleculeValueFormat;
            this.Visible = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Structure"/> class with the specified
        /// molecule string.
        /// </summary>
        /// <param name="moleculeString">The molecule string e.g. "c1ccccc1" or "CCO" a valid structure string.</param>
        /// <remarks>This mean that the StructureFormat property will set to empty. This could produce problem while importing the specified structure into Marvin if it has a not default molecule string format</remarks>
        public Structure(string moleculeString)
            : this()
        {
            // Setting the string clears MoleculeBytes, since both share one MoleculeValueFormat.
            this.MoleculeString = moleculeString;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Structure"/> class with the specified
        /// molecule string and format.
        /// </summary>
        /// <param name="moleculeString">The molecule string e.g. "c1ccccc1" or "CCO" a valid structure string.</param>
        /// <param name="moleculeFormat">The format instance of the molecule string e.g. SMILES, MOL, RXN</param>
        public Structure(string moleculeString, IMoleculeStringFormat moleculeFormat)
            : this(moleculeString)
        {
            this.MoleculeFormat = moleculeFormat;
        }

        /// <summary>
        /// Gets the molecule value of the molecule
        /// </summary>
        public MoleculeValueFormat MoleculeValueFormat { get { return moleculeValueFormat; } }

        /// <summary>
        /// Gets or sets the format instance of the molecule e.g. SMILES, MOL, RXN
        /// </summary>
        public IMoleculeStringFormat MoleculeFormat { get { return MoleculeValueFormat.Format; } set { this.MoleculeValueFormat.Format = value; } }

        /// <summary>
        /// Setting bytes clears MoleculeString, and setting the string clears these bytes.
        /// </summary>
        public byte[] MoleculeBytes { get { return MoleculeValueFormat.Value; } set { MoleculeValueFormat.Value = value; } }

        /// <summary>
        /// Gets or sets the molecule value of the molecule
        /// </summary>
        public string MoleculeString { get { return MoleculeValueFormat.StringValue; } set { MoleculeValueFormat.StringValue = value; } }

        /// <summary>
        /// Gets or sets the hexadecimal string representation of the MD5 hash key for the structure.
        /// </summary>
        public string MoleculeStringMD5Hash { get; set; }

        /// <summary>
        /// Gets or sets the compressed molecule string of the structure.
        /// </summary>
        public string CompressedMoleculeString { get; set; }

        /// <summary>
        /// Gets or sets the image instance of the molecule
        /// </summary>
        public Image Image { get; set; }

        /// <summary>
        /// Gets or sets an image converted into png format from the molecule
        /// </summary>
        public byte[] ImageBytes { get; set; }

        /// <summary>
        /// Gets or sets the image file of the molecule.
        /// </summary>
        public string ImageFile { get; set; }


        /// <summary>
        /// Gets or sets the data ID of the current structure entry. This ID is generally the row index of the structure's parent <see cref="StructureRecord"/>.
        /// </summary>
        public StructureIDReference ID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the structure is visible in Marvin Applet/Applet7.
        /// </summary>
        public bool Visible { get; set; }


        public string JCFunctionString { get; set; }


        /// <summary>
        /// This should be an error message String that should be generated by the Calculator Plugins os Sketch JNI module so that this message
        /// gets back to the parent application
        /// </summary>
        public string ErrorString { get; set; }

        /// <summary>
        /// Gets a value indicating whether the specified molecule is empty.
        /// </summary>
        /// <value><c>true</c> if empty; otherwise, <c>false</c>.</value>
        public virtual bool IsEmpty
        {
            get {
                // The checks run in order: a non-empty string decides first, then the bytes. An
                // empty string together with null or zero-length bytes counts as empty.
                if(MoleculeValueFormat == null)
                    return true;
                //The string representation is the preferable one.
                if (!string.IsNullOrEmpty(MoleculeString))
                    return false;

                if (MoleculeBytes == null)
                    return true;

                if(MoleculeBytes.Length > 0)
                    return false;

                return true;
            }
        }

        public override string ToString()
        {
            // "CCO" gives "CCO.". Without a string it gives "Byte array structure." even when the
            // bytes are null too.
            return string.Format("{0}.", !string.IsNullOrEmpty(MoleculeValueFormat.StringValue) ? MoleculeValueFormat.StringValue : "Byte array structure");
        }
    }
}
