/*
 * Abstract molecule data whose format is a MoleculeFormat. Every constructor forwards to
 * BaseMoleculeData, either directly or after turning a format name into a MoleculeFormat with
 * MoleculeFormatHelper.ParseMoleculeFormat, so string and enum overloads build the same state. The
 * two properties look up the description and behavior for the current Format through
 * MoleculeFormatHelper.
 */
using System;
using System.Runtime.Serialization;

using EvtaRix.NET.Base.Chemistry.Format;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Helper;

namespace EvtaRix.NET.Base.Chemistry.Data
{
    /// <summary>
    /// Represents a molecule data that has to be moved from and to the database. 
    /// </summary>
    /// <remarks>
    /// <para>
    /// This implementation serializes its data using custom serialization when needed.
    /// </para>
    /// </remarks>
    [Serializable]
    public abstract class MoleculeData : BaseMoleculeData<MoleculeFormat>
    {
        #region Properties
        public virtual IMoleculeFormatDescription MoleculeFormatDescription
        {
            // Looked up from Format on each read; this class stores neither the description nor
            // the behavior.
            get
            {
                return MoleculeFormatHelper.GetDescription(Format);
            }
        }

        public virtual IMoleculeFormatBehavior MoleculeFormatBehavior
        {
            get
            {
                return MoleculeFormatHelper.GetBehavior(Format);
            }
        }
        #endregion

        #region ctor(s)
        protected MoleculeData()
            : base()
        {
        }

        protected MoleculeData(MoleculeFormat format)
            : base(format)
        {
        }

        /// <summary>
        /// Chains to the MoleculeFormat overload, so the name is parsed before the base constructor
        /// runs.
        /// </summary>
        protected MoleculeData(string format)
            : this(MoleculeFormatHelper.ParseMoleculeFormat(format))
        {
        }

        protected MoleculeData(byte[] binaryData, MoleculeFormat format)
            : base(binaryData, format)
        {
        }

        /// <summary>
        /// Same parsing step as above, with binary content passed along unchanged.
        /// </summary>
        protected MoleculeData(byte[] binaryData, string format)
            : this(binaryData, MoleculeFormatHelper.ParseMoleculeFormat(format))
        {

        }

        protected MoleculeData(string stringData, MoleculeFormat format)
            : base(stringData, format)
        {
        }

        protected MoleculeData(string stringData, string format)
            : this(stringData, MoleculeFormatHelper.ParseMoleculeFormat(format))
        {

        }

        protected MoleculeData(IMoleculeData<MoleculeFormat> moleculeData)
            : base(moleculeData)
        {
        }

        /// <summary>
        /// Deserialization constructor; restoring the state is left to BaseMoleculeData.
        /// </summary>
        protected MoleculeData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

    }
}
