using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Serialization
{
    /// <summary>
    /// Classe de configuração de serialização XML.
    /// 
    /// Permite indica como uma instancia da classe actual deve ser serializada em XML.
    /// </summary>
    public class XmlSerializationConfig
    {
        #region Type Serialization Configuration

        /// <summary>
        /// Maps a type code to its element name; filled together with _elementTypeCodes so lookups
        /// work in both directions. Both stay null until the first mapping is added.
        /// </summary>
        private Dictionary<int, string> _typeElementNames;
        private Dictionary<string, int> _elementTypeCodes;

        /// <summary>
        /// Permite adicionar um mapeamento a ser utilizado nas serialização onde seja
        /// necessário indicar o tipo serializado.
        /// </summary>
        /// <param name="ent">Entidade a que se pretende mapear o nome</param>
        /// <param name="elementName">Nome a utilizar para a descrição de uma entidade no XML</param>
        public void AddTypeElementName(Entities.BaseEntity ent, string elementName)
        {
            // The entity is only used to read its serialization type code, so a null entity cannot
            // be mapped.
            if (ent == null) {
                throw new ArgumentNullException("ent");
            }

            //Check inserted parameters - ELEMENT NAME
            if (string.IsNullOrEmpty(elementName)) {
                throw new ArgumentException(string.Format("Element name is required!"));
            }

            //Add the element name mapping
            AddTypeElementName(ent.GetSerializationTypeCode(), elementName);
        }

        /// <summary>
        /// Permite adicionar um mapeamento a ser utilizado nas serialização onde seja
        /// necessário indicar o tipo serializado.
        /// </summary>
        /// <param name="typeCode">Código único do tipo realizar o mapeamento</param>
        /// <param name="elementName">Nome a utilizar para a descrição de uma entidade no XML</param>
        public void AddTypeElementName(int typeCode, string elementName)
        {
            //Check inserted parameters - TYPECODE
            if (typeCode <= 0) {
                // Zero and negative codes are rejected, which lets GetTypeCode use 0 as its "not
                // found" value.
                throw new ArgumentException(string.Format("Type code \"{0}\" its not valid!", typeCode));
            }

            //Check inserted parameters - ELEMENT NAME
            if (string.IsNullOrEmpty(elementName)) {
                throw new ArgumentException(string.Format("Element name is required!"));
            }

            //LAZY_INITIALIZATION
            if (_typeElementNames == null) {
                // Both maps are created together, so when _typeElementNames is not null neither is
                // _elementTypeCodes.
                _typeElementNames = new Dictionary<int, string>();
                _elementTypeCodes = new Dictionary<string, int>();
            } else {
                //check for duplicates
                string existingElementName = null;
                // Only a repeated type code is checked here; a repeated element name is caught by
                // the Add on _elementTypeCodes, which throws before the type code is stored.
                if (_typeElementNames.TryGetValue(typeCode, out existingElementName)) {
                    throw new ArgumentException(string.Format("Type with code \"{0}\" its already mapped to the element name \"{1}\"!", typeCode, existingElementName));
                }
            }

            //Store both types mappings
            _elementTypeCodes.Add(elementName, typeCode);
            // Added after the reverse map so that a duplicate element name throws before either
            // map changes, leaving the two maps in step.
            _typeElementNames.Add(typeCode, elementName);
        }

        /// <summary>
        /// Permite obter o nome do elemento que foi mapeado para representar o código fornecido.
        /// Caso não exista nenhum mapeamento definido retorna falso.
        /// </summary>
        public bool GetElementName(int typeCode, out string elementName)
        {
            // Cleared first so callers get null, not a stale value, when nothing was ever mapped.
            elementName = null;
            return _typeElementNames != null && _typeElementNames.TryGetValue(typeCode, out elementName);
        }

        /// <summary>
        /// Permite obter o tipo de entidade representado pelo nome do elemento fornecido.
        /// Caso não exista nenhum mapeamento definido retorna falso.
        /// </summary>
        public bool GetTypeCode(string elementName, out int typeCode)
        {
            // Zero is never a valid code, so it doubles as the "no mapping" result.
            typeCode = 0;
            // A null element name reaching TryGetValue throws ArgumentNullException once the map
            // exists.
            return _elementTypeCodes != null && _elementTypeCodes.TryGetValue(elementName, out typeCode);
        }

        #endregion

        #region Fields Serialization Definitions

        /// <summary>
        /// Keyed by the object's field name, not by the serialized name.
        /// </summary>
        private Dictionary<string, AttributeXmlSerializationConfig> _attributeConfigs;
        private Dictionary<string, ElementXmlSerializationConfig> _elementConfigs;

        //Auxiliary maps to provide before/after serialization conversions
        private Dictionary<string, string> _elementsFieldsMap;
        /// <summary>
        /// Keyed by the serialized attribute name, giving back the field name when reading XML.
        /// </summary>
        private Dictionary<string, string> _attributesFieldsMap;

        //Order of serialized attributes and elements
        private CustomList<string> _attsOrder;
        /// <summary>
        /// Keep the registration order, which is the order fields are written out.
        /// </summary>
        private CustomList<string> _elementsOrder;

        public XmlSerializationConfig()
        {
        }

        /// <summary>
        /// Permite adicionar uma configuração da serialização do campo fornecido.
        /// </summary>
        public void AddFieldSerialization(string fieldName, AttributeXmlSerializationConfig config)
        {
            //Create attribute maps lazy
            //Setup reference to configuration and map with element name
            if (string.IsNullOrEmpty(fieldName)) {
                // Thrown for an empty name too, not only for null.
                throw new ArgumentNullException("fieldName");
            }

            if (config == null) {
                throw new ArgumentNullException("config");
            }

            //LAZY_INITIALIZATIONS
            if (_attributeConfigs == null) {
                _attributeConfigs = new Dictionary<string, AttributeXmlSerializationConfig>();
            } else if (_attributeConfigs.ContainsKey(fieldName)) {
                // A field can be configured as an attribute only once; the element configuration
                // is kept separately, so the same field can also appear there.
                throw new ArgumentException(string.Format("A field configuration for the field \"{0}\" was already added!", fieldName), "fieldName");
            }

            //Read serialized field name to use as the key map
            string attOrElementName = null;
            if (string.IsNullOrEmpty(config.SerializedFieldName)) {
                // Without an explicit serialized name the attribute takes the field's own name,
                // e.g. field "Id" becomes attribute "Id".
                attOrElementName = fieldName;
            } else {
                attOrElementName = config.SerializedFieldName;
            }

            //Provide field map
            string existingFieldName = null;
            if (_attributesFieldsMap == null) {
                // On the first registration no clash is possible, so the duplicate check is
                // skipped.
                _attributesFieldsMap = new Dictionary<string, string>();
            } else if ((!string.IsNullOrEmpty(config.SerializedFieldName))
                && _attributesFieldsMap.TryGetValue(attOrElementName, out existingFieldName)) {
                // The clash check runs only for explicit serialized names; a name taken from the
                // field still makes the Add below throw if it is already in use.
                throw new ArgumentException(string.Format("The serialized name \"{0}\" cannot be used as the attribute name for the the field \"{1}\" because its already being used by the field named \"{2}\"!",
                    config.SerializedFieldName, fieldName, existingFieldName));
            }

            //Store the mappings
            _attributesFieldsMap.Add(attOrElementName, fieldName);
            // Stored after the reverse map so a name clash there leaves this map unchanged.
            _attributeConfigs.Add(fieldName, config);

            if (_attsOrder == null) {
                _attsOrder = new CustomList<string>();
            }
            // Appended last, only once both maps accepted the field, so the order list holds no
            // rejected fields.
            _attsOrder.Add(fieldName);
        }

        /// <summary>
        /// Permite adicionar uma configuração da serialização do campo fornecido.
        /// </summary>
        public void AddFieldSerialization(string fieldName, ElementXmlSerializationConfig config)
        {
            //Create element maps lazy
            //Setup reference to configuration and map with element name
            if (string.IsNullOrEmpty(fieldName)) {
                // Thrown for an empty name too, not only for null.
                throw new ArgumentNullException("fieldName");
            }

            if (config == null) {
                throw new ArgumentNullException("config");
            }

            //LAZY_INITIALIZATIONS
            if (_elementConfigs == null) {
                _elementConfigs = new Dictionary<string, ElementXmlSerializationConfig>();
            } else if (_elementConfigs.ContainsKey(fieldName)) {
                // Each field can be configured as an element only once.
                throw new ArgumentException(string.Format("A field configuration for the field \"{0}\" was already added!", fieldName));
            }

            //Read the name of the element in serialized elements
            string attOrElementName = null;
            if (string.IsNullOrEmpty(config.SerializedFieldName)) {
                // Without an explicit serialized name the element takes the field's own name.
                attOrElementName = fieldName;
            } else {
                attOrElementName = config.SerializedFieldName;
            }

            //Provide field map
            string existingFieldName = null;
            if (_elementsFieldsMap == null) {
                _elementsFieldsMap = new Dictionary<string, string>();
            } else if ((!string.IsNullOrEmpty(config.SerializedFieldName))
                && _elementsFieldsMap.TryGetValue(attOrElementName, out existingFieldName)) {
                // The clash check runs only for explicit serialized names; a defaulted name still
                // makes the Add below throw on a duplicate.
                throw new ArgumentException(string.Format("The serialized name \"{0}\" cannot be used as the element name for the the field \"{1}\" because its already being used by the field named \"{2}\"!",
                    config.SerializedFieldName, fieldName, existingFieldName));
            }

            //Store the mappings
            _elementsFieldsMap.Add(attOrElementName, fieldName);
            // Stored after the reverse map so a name clash there leaves this map unchanged.
            _elementConfigs.Add(fieldName, config);

            if (_elementsOrder == null) {
                _elementsOrder = new CustomList<string>();
            }
            // Appended last so only accepted fields are written, in registration order.
            _elementsOrder.Add(fieldName);
        }

        /// <summary>
        /// Obtém os nomes de campos a exportar como atributos.
        /// A lista é ordenada de acordo com a ordem pela qual devem ser exportados!
        /// </summary>
        public string[] GetFieldsSerializedAsAttributes()
        {
            if (_attsOrder == null) {
                // Returns null, not an empty array, when no attribute was ever registered; callers
                // must check for null.
                return null;
            } else {
                return _attsOrder.ToArray();
            }
        }

        /// <summary>
        /// Obtém os nomes de campos a exportar como elementos filhos.
        /// A lista é ordenada de acordo com a ordem pela qual devem ser exportados!
        /// </summary>
        public string[] GetFieldsSerializedAsElements()
        {
            if (_elementsOrder == null) {
                // Returns null, not an empty array, when no element was ever registered.
                return null;
            } else {
                return _elementsOrder.ToArray();
            }
        }

        /// <summary>
        /// Obtém uma configuração de um campo/propriedade pelo seu nome.
        /// </summary>
        public bool GetAttributeConfig(string fieldName, out AttributeXmlSerializationConfig fieldConfig)
        {
            fieldConfig = null;

            return _attributeConfigs != null
                && _attributeConfigs.TryGetValue(fieldName, out fieldConfig);
        }

        /// <summary>
        /// Obtém uma configuração de um campo/propriedade pelo seu nome.
        /// </summary>
        public bool GetElementConfig(string fieldName, out ElementXmlSerializationConfig fieldConfig)
        {
            fieldConfig = null;

            return _elementConfigs != null
                && _elementConfigs.TryGetValue(fieldName, out fieldConfig);
        }

        /// <summary>
        /// Obtém o nome de um campo a partir do nome de leitura de um elemento XML
        /// </summary>
        public bool GetFieldNameFromSerializedElement(string elementName, out string fieldName)
        {
            fieldName = null;
            return _elementsFieldsMap != null
                && _elementsFieldsMap.TryGetValue(elementName, out fieldName);
        }

        /// <summary>
        /// Obtém o nome de um campo a partir do nome de leitura de um atributo XML
        /// </summary>
        public bool GetFieldNameFromSerializedAttribute(string attName, out string fieldName)
        {
            fieldName = null;
            return _attributesFieldsMap != null
                && _attributesFieldsMap.TryGetValue(attName, out fieldName);
        }

        /// <summary>
        /// Limpa e descarta as configurações para os atributos primitivos registados.
        /// </summary>
        public void ClearPrimitiveFieldsConfigs()
        {
            if (_attributeConfigs != null) {
                // The attribute configurations, their serialized name map and their order are
                // cleared together, so the cleared fields can be registered again.
                _attributeConfigs.Clear();
            }
            if (_attributesFieldsMap != null) {
                _attributesFieldsMap.Clear();
            }
            _attsOrder = null;
        }

        #endregion
    }
}
