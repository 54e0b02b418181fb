/*
 * Describes an encoding format by name, passing typeof(EncodingFormat) to the base descriptor so
 * the name is read as an EncodingFormat value.
 */
using System;
using EvtaRix.NET.Base.Attributes;
using EvtaRix.NET.Base.Chemistry.Data;
using EvtaRix.NET.Base.Dialogs;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Presenters;
using EvtaRix.NET.Base.Services;

namespace EvtaRix.NET.Base.Encoding
{
    [Serializable]
    public class EncodingFormatDescriptor : MoleculeRepresentationDescriptor, IEncodingFormatDescriptor
    {
        public EncodingFormatDescriptor(string name) : base(typeof(EncodingFormat), name)
        {
        }
    }
}
