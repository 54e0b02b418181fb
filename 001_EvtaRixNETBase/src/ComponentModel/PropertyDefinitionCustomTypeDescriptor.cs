using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace EvtaRix.NET.Base.ComponentModel
{
    /// <summary>
    /// A property bag: each PropertyDefinition shows as one property. Definitions that wrap a
    /// descriptor read and write its component; the others go through the GetValue and SetValue
    /// events. The other descriptor answers are CustomTypeDescriptor's empty ones.
    /// </summary>
    public class PropertyDefinitionCustomTypeDescriptor : CustomTypeDescriptor
    {
        protected readonly List<PropertyDefinition> _properties = new List<PropertyDefinition>();

        public event PropertyDefinitionEventHandler GetValue;

        public event PropertyDefinitionEventHandler SetValue;

        public virtual void OnGetValue(PropertyDefinitionEventArgs e)
        {
            if (GetValue != null)
            {
                GetValue(this, e);
            }
        }

        public virtual void OnSetValue(PropertyDefinitionEventArgs e)
        {
            if (SetValue != null)
            {
                SetValue(this, e);
            }
        }

        public override PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        /// <summary>
        /// The attribute filter is ignored, as in UnionCustomTypeDescriptor.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return new PropertyDescriptorCollection(_properties.Select(x => (PropertyDescriptor)new PropertyDefinitionPropertyDescriptor(x, this, x.Name, GetAttributes(x))).ToArray());
        }

        public override object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        private static Attribute[] GetAttributes(PropertyDefinition definition)
        {
            var attributes = new List<Attribute>();
            if (definition.Attributes != null)
            {
                attributes.AddRange(definition.Attributes);
            }
            if (definition.Category != null)
            {
                attributes.Add(new CategoryAttribute(definition.Category));
            }
            if (definition.Description != null)
            {
                attributes.Add(new DescriptionAttribute(definition.Description));
            }
            if (definition.EditorTypeName != null)
            {
                attributes.Add(new EditorAttribute(definition.EditorTypeName, typeof(System.Drawing.Design.UITypeEditor)));
            }
            if (definition.TypeConverterType != null)
            {
                attributes.Add(new TypeConverterAttribute(definition.TypeConverterType));
            }
            return attributes.ToArray();
        }
    }
}
