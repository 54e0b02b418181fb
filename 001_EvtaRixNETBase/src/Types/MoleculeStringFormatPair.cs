/*
 * Pairs a molecule string with the name of its format and compares pairs by value; marked
 * Obsolete.
 */
using System;

namespace EvtaRix.NET.Base.Types
{
    [Obsolete]
    public class MoleculeStringFormatPair
    {
        public string MoleculeString { get; set; }

        public string MoleculeStringFormat { get; set; }

        public MoleculeStringFormatPair(string moleculeString, string moleculeStringFormat)
        {
            MoleculeString = moleculeString;
            MoleculeStringFormat = moleculeStringFormat;
        }

        /// <summary>
        /// Two pairs are equal when both parts match ignoring case with the invariant culture, so
        /// ("C6H6", "smiles") equals ("c6h6", "SMILES"). Null or any other type gives false, and
        /// two null parts count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            MoleculeStringFormatPair castObject = obj as MoleculeStringFormatPair;

            if (castObject == null)
            {
                return false;
            }

            if (!String.Equals(this.MoleculeString, castObject.MoleculeString, StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (!String.Equals(this.MoleculeStringFormat, castObject.MoleculeStringFormat, StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }

        /// <summary>
        /// Joins the parts with a colon, for example "C6H6:smiles"; a null part becomes an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}:{1}", MoleculeString, MoleculeStringFormat);
        }
    }
}
