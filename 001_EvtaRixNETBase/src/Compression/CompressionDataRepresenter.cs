/*
 * Compresses and decompresses molecule data, using the provider chosen by the compression format
 * in a descriptor. Compression adds the format to the result's Format list and decompression
 * removes it, so the list tracks which compressions were applied.
 */
using System;
using EvtaRix.NET.Base.Attributes;
using EvtaRix.NET.Base.Chemistry.Data;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Helper;

namespace EvtaRix.NET.Base.Compression
{
    [Serializable]
    public class CompressionDataRepresenter : AbstractMoleculeDataRepresenter, ICompressionDataRepresenter
    {
        public CompressionDataRepresenter()
        {
        }

        protected override IMoleculeData<IMultipleMoleculeRepresentation> DoRepresentTo(IMoleculeRepresentationDescriptor descriptior)
        {
            var format = CompressionFormatHelper.GetCompressionFormat(descriptior);
            var provider = CompressionProviderHelper.GetCompressionProvider(format);
            var input = Data.BinaryData;
            // Non-empty string data takes precedence and is compressed as its UTF-8 bytes.
            // Otherwise the binary data is compressed.
            if (!string.IsNullOrEmpty(Data.StringData))
            {
                input = System.Text.Encoding.UTF8.GetBytes(Data.StringData);
            }
            MoleculeRepresentationData data = new MoleculeRepresentationData(Data);
            data.BinaryData = provider.Compress(input);
            // Adding the format marks the result as compressed, so that RepresentFrom can remove
            // it.
            data.Format.Add(format);

            return data;
        }

        public override IMoleculeData<IMultipleMoleculeRepresentation> RepresentFrom(IMoleculeData<IMultipleMoleculeRepresentation> data, IMoleculeRepresentationDescriptor descriptior)
        {
            data.CheckNull("data");

            var format = CompressionFormatHelper.GetCompressionFormat(descriptior);
            var provider = CompressionProviderHelper.GetCompressionProvider(format);
            var input = data.BinaryData;
            // Here binary data takes precedence. String data is used as UTF-8 only when no binary
            // data is present.
            if (input == null)
            {
                input = System.Text.Encoding.UTF8.GetBytes(data.StringData);
            }
            var result = provider.Decompress(input);
            // The format is removed from the input's own Format list before that list is passed to
            // the result.
            data.Format.Remove(format);
            return new MoleculeRepresentationData(result, data.Format);
        }
    }
}
