/*
 * Describes how one field is named in serialized XML and, for element fields, which nested
 * XmlSerializationConfig applies to each entity type code. ElementXmlSerializationConfig maps
 * element names (aliases) to type codes and type codes to configs. AddConfig fills both maps,
 * AddAlias fills only the name map, and GetConfig by name follows name to code to config.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Serialization
{
    public class FieldXmlSerializationConfig
    {
        private String _serializedFieldName;
        #region Properties
        public String SerializedFieldName
        {
            get { return _serializedFieldName; }
            set { _serializedFieldName = value; }
        }
        #endregion
    }

    public class AttributeXmlSerializationConfig: FieldXmlSerializationConfig
    {
    }

    public class ElementXmlSerializationConfig : FieldXmlSerializationConfig
    {
        /// <summary>
        /// Both maps stay null until the first add, which is why each GetConfig checks for null
        /// before looking up.
        /// </summary>
        private Dictionary<int, XmlSerializationConfig> _configs;
        private Dictionary<String, int> _elementNamesTypeCodes;

        public void AddConfig(BaseEntityMetaDataAttribute metaDataAtt, XmlSerializationConfig config)
        {
            if (metaDataAtt == null)
                throw new ArgumentNullException("metaDataAtt");
            if (config == null)
                throw new ArgumentNullException("config");

            // The type code and element name come from the entity's metadata attribute.
            AddConfig(metaDataAtt.TypeCode, metaDataAtt.XmlElementName, config);
        }

        public void AddConfig(int typeCode, String elementName, XmlSerializationConfig config)
        {
            // Codes must be positive and each code may hold one config; registering a code twice
            // throws ArgumentException.
            if (typeCode <= 0)
                throw new ArgumentOutOfRangeException("typeCode", "The type code must be greater than zero(0)!");
            if (String.IsNullOrEmpty(elementName))
                throw new ArgumentException("The element name is required!", "elementName");
            if (config == null)
                throw new ArgumentNullException("config");

            if (_configs == null)
                _configs = new Dictionary<int, XmlSerializationConfig>();
            else if (_configs.ContainsKey(typeCode))
                throw new ArgumentException(String.Format("The type code \"{0}\" already has a configuration!", typeCode));
            _configs.Add(typeCode, config);
            AddAlias(typeCode, elementName);
        }

        public void AddAlias(int typeCode, String elementName)
        {
            if (typeCode <= 0)
                throw new ArgumentOutOfRangeException("typeCode", "The type code must be greater than zero(0)!");
            if (String.IsNullOrEmpty(elementName))
                throw new ArgumentNullException("elementName", "The element name is required!");

            Int32 existingTypeCode = 0;
            // An element name may map to only one code, but one code can have several aliases.
            if (_elementNamesTypeCodes == null)
                _elementNamesTypeCodes = new Dictionary<String, int>();
            else if (_elementNamesTypeCodes.TryGetValue(elementName, out existingTypeCode))
                throw new ArgumentException(String.Format("The alias \"{0}\" its already mapped to the type code \"{1}\"!", elementName, existingTypeCode));

            _elementNamesTypeCodes.Add(elementName, typeCode);
        }

        public bool GetConfig(String elementName, out XmlSerializationConfig config)
        {
            int typeCode = 0;
            config = null;

            // Example: after AddAlias(5, "Item") with no config for 5, GetConfig("Item") finds
            // code 5, fails the second lookup and returns false with config null.
            return _elementNamesTypeCodes != null && _elementNamesTypeCodes.TryGetValue(elementName, out typeCode)
                && GetConfig(typeCode, out config);
        }

        public bool GetConfig(int typeCode, out XmlSerializationConfig config)
        {
            config = null;
            return _configs != null && _configs.TryGetValue(typeCode, out config);
        }
    }
}
