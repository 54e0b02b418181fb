using System;
using EvtaRix.NET.Base.Chemistry.Format;
using EvtaRix.NET.Base.Marvin.Formats;

namespace EvtaRix.NET.Base.Chemistry
{
    /// <summary>
    /// Defines the value of a molecule formatted as a string or as an array of bytes.
    /// EvtaRix.NET.Base.Chemistry.MoleculeValueFormat class extends a plain string or byte array molecule strings with the knowledge about molecule format, 
    /// this way Marvin ToolKit could handle any different formats, and could select the appropriate molecule import or export methods.
    /// </summary>
    public class MoleculeValueFormat
    {
        /// <summary>
        /// The raw molecule value of a molecule, which the implementation of <see cref="Format"/> actually reads, and the required base representation of the structure.
        /// </summary>
        private byte[] _value;
        /// <summary>
        /// The string value of the molecule, which the implementation of <see cref="Format"/> actually reads, and the required base representation of the structure.
        /// </summary>
        private string _stringValue;

        /// <summary>
        /// Initializes an empty instance of the <see cref="MoleculeValueFormat"/> class.
        /// </summary>
        public MoleculeValueFormat()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MoleculeValueFormat"/> class using the given molecule value format.
        /// </summary>
        /// <param name="format">The molecule format of the specified molecule string.</param>
        public MoleculeValueFormat(IMoleculeStringFormat format)
            : this()
        {
            // The parameterless constructor leaves Format null. Every constructor that takes a
            // format rejects null.
            if (format == null)
                throw new ArgumentNullException("format");

            Format = format;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MoleculeValueFormat"/> class using the specified
        /// molecule value and molecule value format.
        /// </summary>
        /// <param name="format">The molecule format of the molecule.</param>
        /// <param name="value">The actual molecule value.</param>
        public MoleculeValueFormat(IMoleculeStringFormat format, byte[] value)
            : this(format)
        {
            // Goes through the setter, so StringValue stays null. The array is kept by reference,
            // so the caller's later changes to it show through.
            Value = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MoleculeValueFormat"/> class using the specified
        /// molecule value and molecule value format.
        /// </summary>
        /// <param name="format">The molecule format of the molecule string</param>
        /// <param name="stringValue">The actual molecule value as string.</param>
        public MoleculeValueFormat(IMoleculeStringFormat format, string stringValue)
            : this(format)
        {
            // Goes through the setter, so the byte value stays null.
            StringValue = stringValue;
        }

        /// <summary>
        /// Creates an instance of <see cref="MoleculeValueFormat"/> with the specified molecule string and format.
        /// </summary>
        /// <param name="stringValue">The molecule string e.g. "c1ccccc1" or "CCO" a valid structure string.</param>
        /// <param name="formatShortName">The short name of a valid molecule string format. Valid values: MOL, SMILES, RXN, etc.</param>
        /// <returns></returns>
        public static MoleculeValueFormat Create(string stringValue, string formatShortName)
        {
            if (stringValue == null)
                throw new ArgumentNullException("stringValue");

            if (formatShortName == null)
                throw new ArgumentNullException("formatShortName");

            // The null checks come before the format lookup. If the lookup gives null, the
            // constructor throws ArgumentNullException for "format".
            return new MoleculeValueFormat(new MoleculeStringFormats().GetByShortName(formatShortName), stringValue);
        }

        /// <summary>
        /// Same rules as the string overload. Both the bytes and the short name must be non-null.
        /// </summary>
        public static MoleculeValueFormat Create(byte[] value, string formatShortName)
        {
            if (value == null)
                throw new ArgumentNullException("value");
            if (formatShortName == null)
                throw new ArgumentNullException("formatShortName");
            return new MoleculeValueFormat(new MoleculeStringFormats().GetByShortName(formatShortName), value);
        }

        /// <summary>
        /// Gets or sets the format of the molecule.
        /// </summary>
        public IMoleculeStringFormat Format { get; set; }

        /// <summary>
        /// Gets or sets the raw value of the molecule. Corresponds the <see cref="Format"/> property.
        /// </summary>
        public byte[] Value
        {
            get { return _value; }
            set
            {
                // At most one of Value and StringValue is non-null. Reading StringValue after
                // setting bytes gives null, not a conversion of the bytes.
                _value = value;
                //When setting the value we have to reset the string value.
                _stringValue = null;
            }
        }

        /// <summary>
        /// Gets or sets the string value of the molecule. Corresponds the <see cref="Format"/> property.
        /// </summary>
        public string StringValue
        {
            get { return _stringValue; }
            set
            {
                _stringValue = value;
                //When setting the string value we have to reset the raw value.
                _value = null;
            }
        }
    }
}
