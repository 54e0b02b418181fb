/*
 * Representation descriptor for MoleculeFormat: it passes typeof(MoleculeFormat) and the given
 * name to MoleculeRepresentationDescriptor.
 */
using EvtaRix.NET.Base.Chemistry.Data;

using System;

namespace EvtaRix.NET.Base.Chemistry.Format
{
    [Serializable()]
    public class MoleculeFormatDescriptor : MoleculeRepresentationDescriptor, IMoleculeFormatDescriptor
    {
        #region ctor(s)
        public MoleculeFormatDescriptor(string name)
            : base(typeof(MoleculeFormat), name)
        {

        }
        #endregion
    }
}
