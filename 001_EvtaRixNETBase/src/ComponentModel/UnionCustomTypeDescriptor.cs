/*
 * Presents several objects as one component by merging their properties into one descriptor
 * collection. The constructor records the first object of each runtime type. It also maps every
 * property descriptor to the first object that supplied an equal descriptor. GetPropertyOwner then
 * uses that map to route a property edit to the right object. Members not needed for listing
 * properties return null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.ComponentModel
{
    public class UnionCustomTypeDescriptor : ICustomTypeDescriptor
    {
        private Dictionary<PropertyDescriptor, object> _propertyDescriptorObjectMap;
        private Dictionary<Type, object> _typeObjectMap;

        public UnionCustomTypeDescriptor(object[] items)
        {
            if (items == null) throw new ArgumentNullException("items");
            _propertyDescriptorObjectMap = new Dictionary<PropertyDescriptor, object>();
            _typeObjectMap = new Dictionary<Type, object>();
            FillPropertyDescriptorsForItems(items);
        }

        public Dictionary<Type, object> TypeObjectMap
        {
            get { return _typeObjectMap; }
        }

        public object[] Items
        {
            get
            {
                // Only the first object of each type is listed here, although the properties of
                // later objects of that type are still scanned.
                return TypeObjectMap.Values.ToArray();
            }
        }

        public AttributeCollection GetAttributes()
        {
            return null;
        }

        public string GetClassName()
        {
            return null;
        }

        public string GetComponentName()
        {
            return null;
        }

        public TypeConverter GetConverter()
        {
            return null;
        }

        public EventDescriptor GetDefaultEvent()
        {
            return null;
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return null;
        }

        public object GetEditor(Type editorBaseType)
        {
            return null;
        }

        public EventDescriptorCollection GetEvents()
        {
            return null;
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return null;
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The attribute filter is ignored, and every collected descriptor is returned.
            return new PropertyDescriptorCollection(_propertyDescriptorObjectMap.Keys.ToArray());
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            if (pd == null) return null;
            // A descriptor not collected by this instance throws KeyNotFoundException.
            return _propertyDescriptorObjectMap[pd];
        }

        private void FillPropertyDescriptorsForItems(object[] items)
        {
            foreach (object o in items)
            {
                // Null entries are skipped, so they add neither a type nor properties.
                if (o == null) continue;
                Type key = o.GetType();
                if (!TypeObjectMap.ContainsKey(key))
                {
                    TypeObjectMap.Add(key, o);
                }
                AddPropertyDescriptorsForItem(o);
            }
        }

        /// <summary>
        /// Because this method is public, more items can add properties later. Such items are not
        /// added to TypeObjectMap or Items.
        /// </summary>
        public void AddPropertyDescriptorsForItem(Object item)
        {
            var pdc = TypeDescriptor.GetProperties(item);
            foreach (PropertyDescriptor p in pdc)
            {
                // Descriptors are matched by their own equality. When two items supply equal
                // descriptors, the first item keeps ownership.
                if (!_propertyDescriptorObjectMap.ContainsKey(p))
                {
                    _propertyDescriptorObjectMap.Add(p, item);
                }
            }
        }
    }
}
