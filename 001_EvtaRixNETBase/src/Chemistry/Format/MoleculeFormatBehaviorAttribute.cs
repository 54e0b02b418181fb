/*
 * Field attribute, at most one per field, that records how a molecule format behaves: whether it
 * has coordinates, holds several structures or carries properties, and which structure type it can
 * save. All four values are fixed in the constructor and are only read afterwards through the
 * IMoleculeFormatBehavior properties.
 */
using System;

using EvtaRix.NET.Base.Attributes;

namespace EvtaRix.NET.Base.Chemistry.Format
{
    [Serializable]
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class MoleculeFormatBehaviorAttribute : EldetorAttribute,  IMoleculeFormatBehavior
    {
        private readonly bool hasCoordinates;
        private readonly bool supportsMultipleStructures;
        private readonly bool supportsProperties;
        /// <summary>
        /// Not a yes/no flag like the others but a StructureTypeForSave value.
        /// </summary>
        private readonly StructureTypeForSave supportsSave;

        /// <summary>
        /// Arguments map one to one onto the fields, in the same order.
        /// </summary>
        public MoleculeFormatBehaviorAttribute(bool hasCoordinates,
            bool supportsMultipleStructures,
            bool supportsProperties,
            StructureTypeForSave supportsSave)
        {
            this.hasCoordinates = hasCoordinates;
            this.supportsMultipleStructures = supportsMultipleStructures;
            this.supportsProperties = supportsProperties;
            this.supportsSave = supportsSave;
        }
        #region IMoleculeFormatBehavior
        public bool HasCoordinates
        {
            get
            {
                return hasCoordinates;
            }
        }

        public bool SupportsMultipleStructures
        {
            get
            {
                return supportsMultipleStructures;
            }
        }

        public bool SupportsProperties
        {
            get
            {
                return supportsProperties;
            }
        }
        public StructureTypeForSave SupportsSave
        {
            get
            {
                return supportsSave;
            }
        }
        #endregion
    }
}
