/*
 * Exposes a PropertyDefinition as a PropertyDescriptor. When the definition has its own
 * PropertyDescriptor, values are read and written through it on the definition's Component.
 * Otherwise the bag's OnGetValue and OnSetValue are raised with a PropertyDefinitionEventArgs, and
 * the handlers supply or store the value. GetValue and SetValue ignore their component argument.
 */
using System;
using System.ComponentModel;

namespace EvtaRix.NET.Base.ComponentModel
{
    public class PropertyDefinitionPropertyDescriptor : PropertyDescriptor
    {
        private readonly PropertyDefinitionCustomTypeDescriptor bag;
        private readonly PropertyDefinition item;

        public PropertyDefinitionPropertyDescriptor(PropertyDefinition item, PropertyDefinitionCustomTypeDescriptor bag, String name, Attribute[] attrs)
            : base(name, attrs)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            if (bag == null)
                throw new ArgumentNullException("bag");

            this.bag = bag;
            this.item = item;
        }

        public PropertyDefinition PropertyDefinition
        {
            get { return item; }
        }

        public override Type ComponentType
        {
            // The component type reported is the definition's own type, PropertyDefinition.
            get { return item.GetType(); }
        }

        public override string DisplayName
        {
            get
            {
                if (!String.IsNullOrEmpty(item.DisplayName))
                {
                    return item.DisplayName;
                }
                // With no display name set, the name given to the constructor is shown.
                return base.DisplayName;
            }
        }

        public override Boolean IsReadOnly
        {
            // The property is read-only only when the attributes passed at construction include
            // ReadOnlyAttribute.Yes.
            get { return Attributes.Matches(ReadOnlyAttribute.Yes); }
        }

        public override Type PropertyType
        {
            get { return item.Type; }
        }

        public override Boolean CanResetValue(object component)
        {
            // With DefaultValue 5, a current value of 5 gives false and a value of 7 gives true.
            // With no default, reset is never offered.
            if (item.DefaultValue == null) return false;

            return !Object.Equals(GetValue(component), item.DefaultValue);
        }

        public override object GetValue(object component)
        {
            if (item.PropertyDescriptor != null)
                return item.PropertyDescriptor.GetValue(item.Component);
            var args = new PropertyDefinitionEventArgs(item, null);
            // The args start with a null Value, and whatever a handler writes into Value is
            // returned. With no handler the result is null.
            bag.OnGetValue(args);
            return args.Value;
        }

        public override void ResetValue(object component)
        {
            SetValue(component, item.DefaultValue);
        }

        public override void SetValue(object component, object value)
        {
            if (item.PropertyDescriptor != null)
            {
                item.PropertyDescriptor.SetValue(item.Component, value);
                return;
            }

            var args = new PropertyDefinitionEventArgs(item, value);
            bag.OnSetValue(args);
        }

        public override Boolean ShouldSerializeValue(object component)
        {
            object val = GetValue(component);
            // A null default and a null value mean there is nothing to save. Otherwise a value is
            // saved only when it differs from the default.
            if (item.DefaultValue == null && val == null) return false;

            return !Object.Equals(val, item.DefaultValue);
        }
    }
}
