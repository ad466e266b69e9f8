/*
 * Defines attributes that attach display metadata to code. These are a friendly name for classes
 * and enums, a list-of-values restriction for properties, a resource-based label and a plain
 * description.
 */
namespace Fenlalio.CommonLibrary.Extensions
{
    using System;
    using System.Resources;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum)]
    public class FriendlyNameAttribute : Attribute
    {
        public FriendlyNameAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class LovRestrictionAttribute : Attribute
    {
        private Helpers.ILovHelper _lovService;

        public Type EnumType { get; set; }

        public Helpers.ILovHelper LovService
        {
            get
            {
                if (_lovService == null)
                {
                    // Created on first read with the type's parameterless constructor and then
                    // cached. The cast fails if LovHelperType does not implement ILovHelper.
                    _lovService = (Helpers.ILovHelper)Activator.CreateInstance(LovHelperType);
                }
                return _lovService;
            }
        }

        public Type LovHelperType { get; set; }

        public LovRestrictionAttribute(Type enumType, Type lovHelperType)
        {
            EnumType = enumType;
            LovHelperType = lovHelperType;
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class LabelAttribute : Attribute
    {
        public LabelAttribute(Type resourceType, string key)
        {
            ResourceType = resourceType;
            Key = key;
        }

        /// <summary>
        /// Setters are public and getters private, so outside code can set these values but reads
        /// the label only through GetLabel.
        /// </summary>
        public Type ResourceType { private get; set; }
        public string Key { private get; set; }

        public string GetLabel()
        {
            // Builds a new ResourceManager on every call, and GetString returns null when the key
            // is not in the resources.
            return new ResourceManager(this.ResourceType).GetString(this.Key);
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class DescriptionAttribute : Attribute
    {
        public DescriptionAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; set; }
    }
}
