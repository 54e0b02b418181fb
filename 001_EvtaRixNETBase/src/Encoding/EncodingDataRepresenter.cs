/*
 * Converts molecule data between its binary and string forms, using the encoding provider chosen
 * for the descriptor's format. DoRepresentTo encodes BinaryData into StringData and adds the
 * format to the result. RepresentFrom decodes StringData back into bytes and drops that format.
 * Each direction needs exactly its own input form to be present.
 */
using System;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Chemistry.Data;
using EvtaRix.NET.Base.Exceptions;

namespace EvtaRix.NET.Base.Encoding
{
    [Serializable]
    public class EncodingDataRepresenter : AbstractMoleculeDataRepresenter, IEncodingDataRepresenter
    {
        public EncodingDataRepresenter()
            : base()
        {
        }

        protected override IMoleculeData<IMultipleMoleculeRepresentation> DoRepresentTo(IMoleculeRepresentationDescriptor descriptior)
        {
            // Encoding needs binary data and no string data yet; anything else raises
            // InvalidMoleculeDataException.
            if (Data.BinaryData == null || !string.IsNullOrEmpty(Data.StringData))
            {
                throw new InvalidMoleculeDataException();
            }

            EncodingFormat format = EncodingFormatHelper.GetEncodingFormat(descriptior);
            IEncodingProvider encoder = EncodingProviderHelper.GetEncodingProvider(format);
            
            var moleculeData = new MoleculeRepresentationData(Data);
            moleculeData.StringData = encoder.Encode(Data.BinaryData);
            moleculeData.Format.Add(format);

            return moleculeData;
        }

        public override IMoleculeData<IMultipleMoleculeRepresentation> RepresentFrom(IMoleculeData<IMultipleMoleculeRepresentation> data, IMoleculeRepresentationDescriptor descriptior)
        {
            data.CheckNull("data");
            
            if (string.IsNullOrEmpty(data.StringData) || data.BinaryData != null)
            {
                throw new InvalidMoleculeDataException();
            }

            EncodingFormat format = EncodingFormatHelper.GetEncodingFormat(descriptior);
            IEncodingProvider decoder = EncodingProviderHelper.GetEncodingProvider(format);
            byte[] decodedData = decoder.Decode(data.StringData);

            // Remove changes the passed-in data's Format list, and that list is then given to the
            // result.
            data.Format.Remove(format);

            return new MoleculeRepresentationData(decodedData, data.Format);
        }
    }
}
