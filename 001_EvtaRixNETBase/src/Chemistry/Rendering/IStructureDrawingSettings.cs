/*
 * Gathers every molecule drawing option as a read/write property; because it extends
 * INotifyPropertyChanged and both clone interfaces, an implementation can report each option
 * change to bound views and hand out separate copies of one settings set.
 */
using System;
using System.ComponentModel;

using EvtaRix.NET.Base.Runtime;

namespace EvtaRix.NET.Base.Chemistry.Rendering
{
    /// <summary>
    /// Represents rendering settings used to draw molecules.
    /// </summary>
    public interface IStructureDrawingSettings :
        INotifyPropertyChanged,
        ICloneable<IStructureDrawingSettings>,
        ICloneable
    {

        #region Properties

        bool AbsoluteLabels { get; set; }

        bool AromaticBondsAsDiscreteDoubleBonds { get; set; }
        double AtomLabelSize { get; set; }
        bool AtomMapping { get; set; }
        bool AtomNumbers { get; set; }
        double BallRadius { get; set; }
        bool BondLengths { get; set; }
        /// <summary>
        /// Carbon labels, implicit hydrogens and R/S labels are strings rather than on/off flags,
        /// so this interface places no limit on which values an implementation accepts.
        /// </summary>
        string CarbonLabels { get; set; }
        string ColorScheme { get; set; }
        double DoubleBondWidth { get; set; }
        string DownWedgeOrientationPoints { get; set; }
        string DrawAnyBondWith { get; set; }

        bool ExplicitHydrogens { get; set; }
        bool EZLabels { get; set; }            
        bool GraphInvariants { get; set; }
        string ImplicitHydrogens { get; set; }                    
        bool LonePairs { get; set; }
        bool Noatsym { get; set; }
        string NoStructureText { get; set; }
        string RenderingStyle { get; set; }
        bool RGroups { get; set; }
        string RSLabels { get; set; }
        /// <summary>
        /// Sizes and thicknesses are doubles with no range stated here.
        /// </summary>
        double StickThickness { get; set; }
        bool ValenceErrors { get; set; }
        double WireThickness { get; set; }
        double FixedScale { get; set; }
                    
        #endregion
    }
}
