using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvtaRix.NET.Base.Runtime;

namespace EvtaRix.NET.Base.Chemistry.Rendering
{
    /// <summary>
    /// The structure drawing settings. The *_KEY constants name each setting where a settings
    /// file stores it. Every change is reported through PropertyChanged.
    /// </summary>
    [Serializable]
    public class StructureDrawingSettings : IStructureDrawingSettings
    {
        public const string ABSOLUTE_LABELS_KEY = "AbsoluteLabels";
        public const string AROMATIC_BONDS_AS_DISCRETE_DOUBLE_BONDS_KEY = "AromaticBondsAsDiscreteDoubleBonds";
        public const string ATOM_LABEL_SIZE_KEY = "AtomLabelSize";
        public const string ATOMMAPPING_KEY = "AtomMapping";
        public const string ATOMNUMBERS_KEY = "AtomNumbers";
        public const string BALL_RADIUS_KEY = "BallRadius";
        public const string BOND_LENGTHS_KEY = "BondLengths";
        public const string CARBON_LABELS_KEY = "CarbonLabels";
        public const string COLORSCHEME_KEY = "ColorScheme";
        public const string DOUBLE_BOND_WIDTH_KEY = "DoubleBondWidth";
        public const string DOWN_WEDGE_ORIENTATION_POINTS_KEY = "DownWedgeOrientationPoints";
        public const string DRAW_ANY_BOND_WITH_KEY = "DrawAnyBondWith";
        public const string EXPLICITHYDROGENS_KEY = "ExplicitHydrogens";
        public const string EZ_LABELS_KEY = "EZLabels";
        public const string GRAPH_INVARIANTS_KEY = "GraphInvariants";
        public const string IMPLICITHYDROGENS_KEY = "ImplicitHydrogens";
        public const string LONEPAIRS_KEY = "LonePairs";
        public const string NOATSYM_KEY = "Noatsym";
        public const string NOSTRUCTURETEXT_KEY = "NoStructureText";
        public const string RENDERINGSTYLE_KEY = "RenderingStyle";
        public const string R_GROUPS_KEY = "RGroups";
        public const string RS_LABELS_KEY = "RSLabels";
        public const string STICK_THICKNESS_KEY = "StickThickness";
        public const string VALENCE_ERRORS_KEY = "ValenceErrors";
        public const string WIRE_THICKNESS_KEY = "WireThickness";
        public const string FIXED_SCALE_KEY = "FixedScale";

        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public StructureDrawingSettings()
        {
        }

        /// <summary>
        /// Copies every setting of the source.
        /// </summary>
        public StructureDrawingSettings(IStructureDrawingSettings settings)
        {
            AbsoluteLabels = settings.AbsoluteLabels;
            AromaticBondsAsDiscreteDoubleBonds = settings.AromaticBondsAsDiscreteDoubleBonds;
            AtomLabelSize = settings.AtomLabelSize;
            AtomMapping = settings.AtomMapping;
            AtomNumbers = settings.AtomNumbers;
            BallRadius = settings.BallRadius;
            BondLengths = settings.BondLengths;
            CarbonLabels = settings.CarbonLabels;
            ColorScheme = settings.ColorScheme;
            DoubleBondWidth = settings.DoubleBondWidth;
            DownWedgeOrientationPoints = settings.DownWedgeOrientationPoints;
            DrawAnyBondWith = settings.DrawAnyBondWith;
            ExplicitHydrogens = settings.ExplicitHydrogens;
            EZLabels = settings.EZLabels;
            GraphInvariants = settings.GraphInvariants;
            ImplicitHydrogens = settings.ImplicitHydrogens;
            LonePairs = settings.LonePairs;
            Noatsym = settings.Noatsym;
            NoStructureText = settings.NoStructureText;
            RenderingStyle = settings.RenderingStyle;
            RGroups = settings.RGroups;
            RSLabels = settings.RSLabels;
            StickThickness = settings.StickThickness;
            ValenceErrors = settings.ValenceErrors;
            WireThickness = settings.WireThickness;
            FixedScale = settings.FixedScale;
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public bool AbsoluteLabels { get { return Get<bool>(ABSOLUTE_LABELS_KEY); } set { Set(ABSOLUTE_LABELS_KEY, value); } }
        public bool AromaticBondsAsDiscreteDoubleBonds { get { return Get<bool>(AROMATIC_BONDS_AS_DISCRETE_DOUBLE_BONDS_KEY); } set { Set(AROMATIC_BONDS_AS_DISCRETE_DOUBLE_BONDS_KEY, value); } }
        public double AtomLabelSize { get { return Get<double>(ATOM_LABEL_SIZE_KEY); } set { Set(ATOM_LABEL_SIZE_KEY, value); } }
        public bool AtomMapping { get { return Get<bool>(ATOMMAPPING_KEY); } set { Set(ATOMMAPPING_KEY, value); } }
        public bool AtomNumbers { get { return Get<bool>(ATOMNUMBERS_KEY); } set { Set(ATOMNUMBERS_KEY, value); } }
        public double BallRadius { get { return Get<double>(BALL_RADIUS_KEY); } set { Set(BALL_RADIUS_KEY, value); } }
        public bool BondLengths { get { return Get<bool>(BOND_LENGTHS_KEY); } set { Set(BOND_LENGTHS_KEY, value); } }
        public string CarbonLabels { get { return Get<string>(CARBON_LABELS_KEY); } set { Set(CARBON_LABELS_KEY, value); } }
        public string ColorScheme { get { return Get<string>(COLORSCHEME_KEY); } set { Set(COLORSCHEME_KEY, value); } }
        public double DoubleBondWidth { get { return Get<double>(DOUBLE_BOND_WIDTH_KEY); } set { Set(DOUBLE_BOND_WIDTH_KEY, value); } }
        public string DownWedgeOrientationPoints { get { return Get<string>(DOWN_WEDGE_ORIENTATION_POINTS_KEY); } set { Set(DOWN_WEDGE_ORIENTATION_POINTS_KEY, value); } }
        public string DrawAnyBondWith { get { return Get<string>(DRAW_ANY_BOND_WITH_KEY); } set { Set(DRAW_ANY_BOND_WITH_KEY, value); } }
        public bool ExplicitHydrogens { get { return Get<bool>(EXPLICITHYDROGENS_KEY); } set { Set(EXPLICITHYDROGENS_KEY, value); } }
        public bool EZLabels { get { return Get<bool>(EZ_LABELS_KEY); } set { Set(EZ_LABELS_KEY, value); } }
        public bool GraphInvariants { get { return Get<bool>(GRAPH_INVARIANTS_KEY); } set { Set(GRAPH_INVARIANTS_KEY, value); } }
        public string ImplicitHydrogens { get { return Get<string>(IMPLICITHYDROGENS_KEY); } set { Set(IMPLICITHYDROGENS_KEY, value); } }
        public bool LonePairs { get { return Get<bool>(LONEPAIRS_KEY); } set { Set(LONEPAIRS_KEY, value); } }
        public bool Noatsym { get { return Get<bool>(NOATSYM_KEY); } set { Set(NOATSYM_KEY, value); } }
        public string NoStructureText { get { return Get<string>(NOSTRUCTURETEXT_KEY); } set { Set(NOSTRUCTURETEXT_KEY, value); } }
        public string RenderingStyle { get { return Get<string>(RENDERINGSTYLE_KEY); } set { Set(RENDERINGSTYLE_KEY, value); } }
        public bool RGroups { get { return Get<bool>(R_GROUPS_KEY); } set { Set(R_GROUPS_KEY, value); } }
        public string RSLabels { get { return Get<string>(RS_LABELS_KEY); } set { Set(RS_LABELS_KEY, value); } }
        public double StickThickness { get { return Get<double>(STICK_THICKNESS_KEY); } set { Set(STICK_THICKNESS_KEY, value); } }
        public bool ValenceErrors { get { return Get<bool>(VALENCE_ERRORS_KEY); } set { Set(VALENCE_ERRORS_KEY, value); } }
        public double WireThickness { get { return Get<double>(WIRE_THICKNESS_KEY); } set { Set(WIRE_THICKNESS_KEY, value); } }
        public double FixedScale { get { return Get<double>(FIXED_SCALE_KEY); } set { Set(FIXED_SCALE_KEY, value); } }

        public IStructureDrawingSettings Clone()
        {
            return new StructureDrawingSettings(this);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        private T Get<T>(string key)
        {
            object value;
            return values.TryGetValue(key, out value) ? (T)value : default(T);
        }

        private void Set<T>(string key, T value)
        {
            values[key] = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(key));
            }
        }
    }
}
