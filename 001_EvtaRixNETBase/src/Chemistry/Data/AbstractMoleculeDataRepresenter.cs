/*
 * Base for converters and transformers between molecule data representations. Callers set Data and
 * then call RepresentTo. RepresentTo checks Data with CheckNull before handing the descriptor to
 * the subclass's DoRepresentTo. RepresentFrom instead takes its data as an argument and is left
 * wholly to subclasses.
 */
using System;

using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Chemistry.Data
{
    /// <remarks>
    /// base class for converter and transformer
    /// </remarks>
    [Serializable()]
    public abstract class AbstractMoleculeDataRepresenter : IMoleculeDataRepresenter
    {
        #region Properties
        public virtual IMoleculeData<IMultipleMoleculeRepresentation> Data { get; set; }
        #endregion

        #region ctor(s)
        protected AbstractMoleculeDataRepresenter()
        {
        }
        #endregion

        #region Methods
        #region Public
        public IMoleculeData<IMultipleMoleculeRepresentation> RepresentTo
            (IMoleculeRepresentationDescriptor descriptior)
        {
            // Data must be set before this call; the check sits here so that every subclass's
            // DoRepresentTo runs only after it.
            this.Data.CheckNull("data");

            return DoRepresentTo(descriptior);
        }

        protected abstract IMoleculeData<IMultipleMoleculeRepresentation> DoRepresentTo
            (IMoleculeRepresentationDescriptor descriptior);

        public abstract IMoleculeData<IMultipleMoleculeRepresentation> RepresentFrom
            (IMoleculeData<IMultipleMoleculeRepresentation> data,
            IMoleculeRepresentationDescriptor descriptior);

        #endregion
        #endregion
    }
}
