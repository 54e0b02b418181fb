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
    /// This class stores the data in binary form and uses the <see cref="MoleculeFormat"/>.
    /// </remarks>
    [Serializable]
    public sealed class BinaryMoleculeData : MoleculeData2<byte[]>, IBinaryMoleculeData
    {
        #region ctor(s)
        public BinaryMoleculeData(byte[] value, MoleculeFormat format)
            : base(value, format)
        {
        }

        /// <summary>
        /// Deserialization constructor; it must stay public or protected with this exact signature
        /// for the serializer to find it.
        /// </summary>
        public BinaryMoleculeData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Copies the byte array so the clone and the original never share one buffer.
        /// </summary>
        public override IMoleculeData2<byte[]> Clone()
        {
            return new BinaryMoleculeData((byte[])Value.Clone(), Format);
        }
        #endregion
    }
}
