/*
 * Describes one property by name, type and display metadata, either declared by hand or copied
 * from an existing PropertyDescriptor and component. PropertyDefinitionPropertyDescriptor reads
 * these fields. When PropertyDescriptor is set, that class forwards value reads and writes to it
 * on Component instead of raising events.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace EvtaRix.NET.Base.ComponentModel
{
    public class PropertyDefinition
    {
        public PropertyDefinition(string name, Type type)
        {
            Name = name;
            Type = type;
        }

        public PropertyDefinition(string name, Type type, string category, string description,
                                  object defaultValue) : this(name, type)
        {
            Category = category;
            Description = description;
            DefaultValue = defaultValue;
            // Hand-declared definitions carry no attributes unless the caller assigns them later.
            Attributes = null;
        }

        public PropertyDefinition(PropertyDescriptor propertyDescriptor, object component)
        {
            Name = propertyDescriptor.Name;
            Type = propertyDescriptor.PropertyType;
            Category = propertyDescriptor.Category;
            Description = propertyDescriptor.Description;
            // Attributes are copied into a new array sized to the descriptor's count, so the
            // definition holds its own array. DefaultValue, DisplayName and the other settings
            // stay unset in this constructor.
            Attributes = new Attribute[propertyDescriptor.Attributes.Count];
            propertyDescriptor.Attributes.CopyTo(Attributes, 0);

            PropertyDescriptor = propertyDescriptor;
            Component = component;
        }

        public object Component { get; set; }
        public PropertyDescriptor PropertyDescriptor { get; set; }
        public ICollection StandardValues { get; set; }
        public Attribute[] Attributes { get; set; }
        public string Category { get; set; }
        public object DefaultValue { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public string EditorTypeName { get; set; }
        public string Name { get; set; }
        public Type Type { get; set; }
        public Type TypeConverterType { get; set; }
    }
}
