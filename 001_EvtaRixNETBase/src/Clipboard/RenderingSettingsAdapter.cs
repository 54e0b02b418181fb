/*
 * Copies structure drawing settings onto a rendering-settings object, setting each property by
 * name. Fill first writes the scalar settings directly. It then handles five string settings by
 * translating each one to an enum member name, and SetEnumValue parses that name against the
 * target property's own type. Matching of the source strings ignores case and surrounding spaces,
 * and unrecognised or null strings fall back to the enum's default value.
 */
using System;
using EvtaRix.NET.Base.Chemistry.Rendering;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Reflection;

namespace EvtaRix.NET.Base.Clipboard
{
    /// <summary>
    /// Adapter object for filling a COM component's rendering settings based on <see cref="EvtaRix.NET.Base.Chemistry.Rendering.StructureDrawingSettings"/> settings.
    /// </summary>
    public class RenderingSettingsAdapter
    {
        EvtaRix.NET.Base.Chemistry.Rendering.IStructureDrawingSettings _drawingSettings;

        public RenderingSettingsAdapter(EvtaRix.NET.Base.Chemistry.Rendering.IStructureDrawingSettings drawingSettings)
        {
            _drawingSettings = drawingSettings.CheckNull();
        }

        public void Fill(object target)
        {
            target.CheckNull();

            // Each first argument is the property name on the target, so it must match that
            // object's property exactly.
            target.SetPropertyValue("AbsLabelVisibility", _drawingSettings.AbsoluteLabels);
            target.SetPropertyValue("AtomMap", _drawingSettings.AtomMapping);
            target.SetPropertyValue("AtomSize", _drawingSettings.AtomLabelSize);
            target.SetPropertyValue("AtomNumbers", _drawingSettings.AtomNumbers);
            target.SetPropertyValue("BallRadius", _drawingSettings.BallRadius);
            target.SetPropertyValue("BondLengthVisible", _drawingSettings.BondLengths);
            target.SetPropertyValue("BondWidth", _drawingSettings.DoubleBondWidth);
            target.SetPropertyValue("EZ", _drawingSettings.EZLabels);
            target.SetPropertyValue("GraphInvariants", _drawingSettings.GraphInvariants);
            target.SetPropertyValue("LonePairs", _drawingSettings.LonePairs);
            target.SetPropertyValue("NoAtomsymbols", _drawingSettings.Noatsym);
            target.SetPropertyValue("StickThickness", _drawingSettings.StickThickness);
            target.SetPropertyValue("ValenceErrorVisibility", _drawingSettings.ValenceErrors);
            target.SetPropertyValue("WireThikness", _drawingSettings.WireThickness);

            // Each call passes a translator, the target property name and the source string.
            SetEnumValue(target, this.ToCarbonView, "CarbonView", _drawingSettings.CarbonLabels);
            SetEnumValue(target, this.ToColorSchema, "ColourSchema", _drawingSettings.ColorScheme);
            SetEnumValue(target, this.ToDownEdge, "DownEdge", _drawingSettings.DownWedgeOrientationPoints);
            SetEnumValue(target, this.ToImplicitHydrogens, "ImplicitHydrogens", _drawingSettings.ImplicitHydrogens);
            SetEnumValue(target, this.ToRendering, "Rendering", _drawingSettings.RenderingStyle);
        }

        /// <summary>
        /// Reads the property's type from the target so the parsed value has exactly that enum
        /// type. For example, ColorScheme " CPK " becomes "cpk", then "csCPK", and is parsed
        /// against the ColourSchema property's type.
        /// </summary>
        void SetEnumValue(object target, GetValueDelegate getValue, string property, string value)
        {
            Type targetEnumType = target.GetPropertyType(property);
            string enumName = getValue(value);
            object val = null;
            if(enumName != null)
            {
                // Enum.Parse here is case-sensitive and throws if the target enum has no member
                // with that name.
                val = Enum.Parse(targetEnumType, enumName);
            }
            else
            {
                // Activator.CreateInstance on an enum type gives the value 0, which is the enum's
                // default. A reference type gets null instead.
                val = targetEnumType.IsValueType ? Activator.CreateInstance(targetEnumType) : null;
            }
            target.SetPropertyValue(property, val);
        }

        string ToDownEdge(string value)
        {
            // Null becomes an empty string, which matches no case, so the method returns null and
            // the caller uses the default value.
            var v = (value ?? string.Empty).ToLower().Trim();
            switch (v)
            {
                case "mdl": return "deMdl";
                case "daylight": return "deDaylight";
            }

            return null;
        }

        string ToCarbonView(string value)
        {
            var v = (value ?? string.Empty).ToLower().Trim();
            switch (v)
            {
                case "on": return "cvOn";
                case "off": return "cvOff";
                case "inchain": return "cvInChain";
            }
            return null;
        }

        string ToRendering(string value)
        {
            var v = (value ?? string.Empty).ToLower().Trim();
            switch (v)
            {
                case "wireframe": return "rgWireframe";
                case "wireknobs": return "rgWireknobs";
                case "sticks": return "rgSticks";
                case "ballstick": return "rgBallstick";
                case "spacefill": return "rgSpacefill";
            }
            return null;
        }

        string ToImplicitHydrogens(string value)
        {
            var v = (value ?? string.Empty).ToLower().Trim();
            switch (v)
            {
                case "off": return "ihOff";
                case "hetero": return "ihHetero";
                case "heteroterm": return "ihHeteroterm";
                case "all": return "ihAll";
            }
            return null;
        }

        string ToColorSchema(string value)
        {
            var v = (value ?? string.Empty).ToLower().Trim();
            switch (v)
            {
                case "mono": return "csMono";
                case "cpk": return "csCPK";
                case "shapely": return "csShapely";
                case "group": return "csGroup";
            }
            return null;
        }

        /// <summary>
        /// All five translators share this signature, so SetEnumValue can accept any one of them.
        /// </summary>
        delegate string GetValueDelegate(string value);
    }
}
