using System;
using System.Runtime.Serialization;

using EvtaRix.NET.Base.Chemistry.Format;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Runtime;

namespace EvtaRix.NET.Base.Chemistry.Data
{
    /// <summary>
    /// Represents a molecule data that has to be moved from and to the database. 
    /// </summary>
    /// <remarks>
    /// This class stores the data in string form and uses the <see cref="MoleculeFormat"/>.
    /// </remarks>
    [Serializable]
    public sealed class StringMoleculeData : MoleculeData2<string>, IStringMoleculeData
    {
        #region ctor(s)
        public StringMoleculeData(string value, MoleculeFormat format)
            : base(value, format)
        {
        }

        /// <summary>
        /// Deserialization constructor; it must keep this exact signature for the serializer to
        /// find it.
        /// </summary>
        public StringMoleculeData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// String.Clone returns the same instance, so both objects share the string; this is
        /// harmless because strings are immutable.
        /// </summary>
        public override IMoleculeData2<string> Clone()
        {
            return new StringMoleculeData((string)Value.Clone(), Format);
        }
        #endregion
    }
}
