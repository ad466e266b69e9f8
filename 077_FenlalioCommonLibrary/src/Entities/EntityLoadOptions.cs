/*
 * Holds per-property load options keyed by property name, with an entity-type name added for
 * entity-level options. The dictionary is created on the first AddProperty, so lookups and
 * removals on a container with nothing added find no properties instead of failing.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities
{
    public abstract class PropertyLoadOptionsContainer
    {
        private PropertyLoadOptionsDictionary _properties = null;

        public void AddProperty(PropertyLoadOptions property)
        {
            this.Initialize();
            // The key is the option's PropertyName at the time of the add, so changing
            // PropertyName later does not move the entry.
            this._properties.Add(property.PropertyName, property);
        }

        public PropertyLoadOptions GetProperty(string propertyName)
        {
            PropertyLoadOptions result = null;

            if (this.HasProperty(propertyName))
            {
                result = this._properties[propertyName];
            }

            return result;
        }

        public void RemoveProperty(string propertyName)
        {
            if (this._properties != null && this._properties.ContainsKey(propertyName))
            {
                this._properties.Remove(propertyName);
            }
        }

        public bool HasProperty(string propertyName)
        {
            return this._properties != null && this._properties.ContainsKey(propertyName);
        }

        private void Initialize()
        {
            if (this._properties == null)
            {
                this._properties = new PropertyLoadOptionsDictionary();
            }
        }
    }

    public class EntityLoadOptions : PropertyLoadOptionsContainer
    {
        public string EntityTypeName { get; set; }
    }

    public class EntityLoadOptionsDictionary : Dictionary<string, EntityLoadOptions>
    {
    }
}
