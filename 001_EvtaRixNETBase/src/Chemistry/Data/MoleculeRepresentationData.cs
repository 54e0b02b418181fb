/*
 * Molecule data whose format is an IMultipleMoleculeRepresentation, holding binary or string
 * content through the BaseMoleculeData constructors. Clone builds a new instance from a copy of
 * whichever content is present, passing the current Format.
 */
using System;
using System.Runtime.Serialization;

using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Helper;

namespace EvtaRix.NET.Base.Chemistry.Data
{
    [Serializable()]
    public class MoleculeRepresentationData : BaseMoleculeData<IMultipleMoleculeRepresentation>, IMoleculeRepresentationData
    {
        #region ctor(s)
        protected MoleculeRepresentationData()
            : base()
        {
        }

        protected MoleculeRepresentationData(IMultipleMoleculeRepresentation format)
            : base(format)
        {
        }

        public MoleculeRepresentationData(byte[] binaryData, IMultipleMoleculeRepresentation format)
            : base(binaryData, format)
        {

        }

        public MoleculeRepresentationData(string stringData, IMultipleMoleculeRepresentation format)
            : base(stringData, format)
        {

        }

        public MoleculeRepresentationData(IMoleculeData<IMultipleMoleculeRepresentation> moleculeData)
            : base(moleculeData)
        {

        }

        protected MoleculeRepresentationData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Methods
        public override IMoleculeData<IMultipleMoleculeRepresentation> Clone()
        {
            // Binary content wins when present; the string branch is taken only when BinaryData is
            // null, and then it reads StringData.
            if (this.BinaryData != null)
            {
                return new MoleculeRepresentationData((byte[])this.BinaryData.Clone(), this.Format);
            }
            else
            {
                // String.Clone returns the same immutable string, so the clone shares text that
                // cannot be changed anyway.
                return new MoleculeRepresentationData((string)this.StringData.Clone(), this.Format);
            }
        }
        #endregion
    }
}
