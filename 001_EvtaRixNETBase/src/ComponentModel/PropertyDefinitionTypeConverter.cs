/*
 * Type converter whose standard values come from the PropertyDefinition behind the
 * PropertyDefinitionPropertyDescriptor being edited.
 */
using System.ComponentModel;

namespace EvtaRix.NET.Base.ComponentModel
{
    public class PropertyDefinitionTypeConverter : TypeConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var pdpd = context.PropertyDescriptor as PropertyDefinitionPropertyDescriptor;
            // For any other kind of descriptor, no standard values are offered.
            if (pdpd == null) return null;

            return new StandardValuesCollection(pdpd.PropertyDefinition.StandardValues);
        }
    }
}
