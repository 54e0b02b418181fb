/*
 * PropertyDescriptor over a reflected PropertyInfo that can sit at the end of a dotted path, for
 * example "Address.City". Reads walk the path from the component to the owning object. Writes
 * assign through the property on the given component, turn DBNull into the GetNullValue result for
 * the property type, and raise the value-changed notification.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using EvtaRix.NET.Base.ExtensionMethods;
namespace EvtaRix.NET.Base.ComponentModel
{
    public class PropertyInfoPropertyDescriptor : PropertyDescriptor
    {
        private PropertyInfo propertyInfo;
        private string propertyName;

        public PropertyInfoPropertyDescriptor(string name, PropertyInfo pi)
            : base(name, (Attribute[])pi.GetCustomAttributes(typeof(Attribute), true))
        {
            propertyInfo = pi;
            propertyName = name;
        }

        public override Boolean Equals(Object obj)
        {
            var other = obj as PropertyInfoPropertyDescriptor;
            // Two descriptors are equal only when both the reflected property and the full dotted
            // name match.
            return other != null && propertyInfo.Equals(other.propertyInfo) && propertyName == other.propertyName;
        }

        public override int GetHashCode()
        {
            // Hashing on the property alone stays consistent with Equals, since equal descriptors
            // share the same property.
            return propertyInfo.GetHashCode();
        }

        public override bool IsReadOnly
        {
            get
            {
                return !propertyInfo.CanWrite;
            }
        }

        public override void ResetValue(object component)
        {

        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }

        public override Type ComponentType
        {
            get
            {
                return this.propertyInfo.DeclaringType;
            }
        }

        public override Type PropertyType
        {
            get
            {
                return propertyInfo.PropertyType;
            }
        }

        public override object GetValue(object component)
        {
            // Every segment of the dotted name but the last is followed, and propertyInfo is then
            // read from the object reached. For example, "A.B" reads propertyInfo from
            // component.A. A missing property or a null value along the path throws.
            string[] values = propertyName.Split('.');
            object o = component;
            // GetUpperBound(0) is the last index, so the loop stops before the final segment. For
            // "A" it runs zero times.
            for (int i = 0; i < values.GetUpperBound(0); i++)
            {
                var pi = o.GetType().GetProperty(values[i]);
                o = pi.GetValue(o, null);
            }
            return propertyInfo.GetValue(o, null);
        }

        public override void SetValue(object component, object value)
        {
            // DBNull, as data sources deliver for missing values, is replaced before the
            // reflection call.
            if (DBNull.Value.Equals(value)) value = GetNullValue(propertyInfo.PropertyType);
            propertyInfo.SetValue(component, value, null);
            // Raising the change event lets listeners added through AddValueChanged see the new
            // value.
            base.OnValueChanged(component, EventArgs.Empty);
        }

        public object GetNullValue(Type valueType)
        {
            return valueType.GetDefault();
        }
    }
}
