/*
 * Binds the given format name to the ClipboardFormat enum type through the base descriptor.
 */
using EvtaRix.NET.Base.Chemistry.Data;

namespace EvtaRix.NET.Base.Clipboard
{
    [System.Serializable]
    public class ClipboardFormatDescriptor : MoleculeRepresentationDescriptor, IClipboardFormatDescriptor
    {
        public ClipboardFormatDescriptor(string name)
            : base(typeof(ClipboardFormat), name)
        {

        }
    }


}
