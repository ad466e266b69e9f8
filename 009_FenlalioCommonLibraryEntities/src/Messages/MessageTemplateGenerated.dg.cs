using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Configuration;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Attributes;

using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Validation;

using Fenlalio.CommonLibrary.Entities.Common;

using System.Transactions;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
    /// BaseEntity object generated for table: COMN_MESSAGE_TEMPLATE
    /// DatabaseName: VepCore
    /// </summary>
    [System.Serializable]
    [BaseEntityMetaDataAttribute(TypeCode = 916154639, XmlElementName = "Fenlalio.CommonLibrary.Entities.Messages.MessageTemplate")]

    [GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MessageTemplateGenerated : BaseEntity
    {
        #region Class Constants

        /// <summary>
        /// String holding the full qualified name of the class that this object represents
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Messages.MessageTemplate";

        /// <summary>
        /// String holding the XmlElementName of this BaseEntity when serialized in Xml format with the default config
        /// </summary>
        /// <seealso cref="Fenlalio.CommonLibrary.EntitiesBase.Entities.BaseEntity.SerializeAsXml()"/>
        /// <seealso cref="Fenlalio.CommonLibrary.EntitiesBase.Entities.BaseEntity.SerializeAsXml(Fenlalio.CommonLibrary.EntitiesBase.Serialization.XmlSerializationConfig)"/>
        public const string ENTITY_NAME = "MessageTemplate";

        #endregion

        #region Instance variables



        /// <summary>Holds the value for the Name field</summary>
        private string _Name;

        /// <summary>Holds the value for the Description field</summary>
        private string _Description;

        /// <summary>Holds the value for the Body field</summary>
        private MultiLanguageAttribute<string> _Body;

        /// <summary>Holds the value for the CompanyCode field</summary>
        private string _CompanyCode;

        /// <summary>Holds the value for the Type field</summary>
        private MessageTypeEnum _Type;

        /// <summary>Holds the value for the ActivationState field</summary>
        private BaseStateEnum _ActivationState;

        /// <summary>Holds the value for the DefaultLanguage field</summary>
        private string _DefaultLanguage;

        #endregion

        #region Class variables

        /// <summary>
        /// Repository instance used in the context of this object
        /// </summary>
        /// <remarks>
        /// This repository instance is complemented on each subclass of BaseEntity to meet the
        /// class specific use cases
        /// </remarks>
        new static private MessageTemplateRepository repository;

        /// <summary>
        /// Lock object used when building the default xml serialization configuration
        /// </summary>
        private static object _xmlConfigLockObj = new object();

        /// <summary>
        /// Default xml serialization configuration of this entity
        /// </summary>
        private static XmlSerializationConfig _defaultXmlConfig = null;

        /// <summary>
        /// Name of the database used by the repository
        /// </summary>
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        #endregion

        #region Constructors

        #region Constructor

        protected MessageTemplateGenerated()
        {
        }
        #endregion

        #endregion

        #region Class properties

        /// <summary>
        /// Strongly typed class name of the object
        /// </summary>
        /// <value>string</value>
        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }

        /// <summary>
        /// EntityName of the object
        /// </summary>
        /// <value>string</value>
        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }

        #endregion

        #region Instance properties

        /// <summary>
        /// Source object property mapped to the field Name
        /// </summary>
        /// <returns>string</returns>
        public virtual string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (!CompareProperty(_Name, value))
                {
                    AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
        }

        /// <summary>
        /// Source object property mapped to the field Description
        /// </summary>
        /// <returns>string</returns>
        public virtual string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                if (!CompareProperty(_Description, value))
                {
                    AddPersistenceValue("Description", _Description);
                    _Description = value;
                }
            }
        }

        /// <summary>
        /// Source object property mapped to the field Body
        /// </summary>
        /// <returns>MultiLanguageAttribute%lt;string%gt;</returns>
        public virtual MultiLanguageAttribute<string> Body
        {
            get
            {
                if (!IsNew && _Body != null && !_Body.HasValues)
                {
                    _Body.Values = Repository.LoadResources((MessageTemplate)this, "Body");
                    _Body.BecameDirty += delegate(object o, EventArgs e)
                    {
                        this.AddPersistenceValue("Body", this._Body);
                    };
                }
                return _Body;
            }
            set
            {
                if (!CompareProperty(_Body, value))
                {
                    if (value == null || (_Body == null && value != null))
                    {
                        AddPersistenceValue("Body", _Body);
                    }
                    else
                    {
                        AddPersistenceValue("Body", _Body);
                        value.BecameDirty += delegate(object o, EventArgs e)
                        {
                            this.AddPersistenceValue("Body", this._Body);
                        };
                    }

                    _Body = value;
                }
            }
        }

        /// <summary>
        /// Source object property mapped to the field CompanyCode
        /// </summary>
        /// <returns>string</returns>
        public virtual string CompanyCode
        {
            get
            {
                return _CompanyCode;
            }
            set
            {
                if (!CompareProperty(_CompanyCode, value))
                {
                    AddPersistenceValue("CompanyCode", _CompanyCode);
                    _CompanyCode = value;
                }
            }
        }

        /// <summary>
        /// Source object property mapped to the field Type
        /// </summary>
        /// <returns>MessageTypeEnum</returns>
        public virtual MessageTypeEnum Type
        {
            get
            {
                return _Type;
            }
            set
            {
                if (!CompareProperty(_Type, value))
                {
                    AddPersistenceValue("Type", _Type);
                    _Type = value;
                }
            }
        }

        /// <summary>
        /// Source object property mapped to the field ActivationState
        /// </summary>
        /// <returns>BaseStateEnum</returns>
        public virtual BaseStateEnum ActivationState
        {
            get
            {
                return _ActivationState;
            }
            set
            {
                if (!CompareProperty(_ActivationState, value))
                {
                    AddPersistenceValue("ActivationState", _ActivationState);
                    _ActivationState = value;
                }
            }
        }

        /// <summary>
        /// Source object property mapped to the field DefaultLanguage
        /// </summary>
        /// <returns>string</returns>
        public virtual string DefaultLanguage
        {
            get
            {
                return _DefaultLanguage;
            }
            set
            {
                if (!CompareProperty(_DefaultLanguage, value))
                {
                    AddPersistenceValue("DefaultLanguage", _DefaultLanguage);
                    _DefaultLanguage = value;
                }
            }
        }

        /// <summary>
        /// Property that indicates if this entity instances has multilanguage fields
        /// </summary>
        /// <value>bool</value>
        public override bool HasMultiLanguageAttributes
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the unique part string of an object. <seealso cref="BaseEntity.GetEntityUniqueCode"/>
        /// </summary>
        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }

        #endregion

        #region Persistency methods

        /// <summary>
        /// Repository instance used in the context of this object
        /// </summary>
        /// <remarks>
        /// This repository instance is complemented on each subclass of BaseEntity to
        /// meet the class specific use cases
        /// </remarks>
        /// <value>MessageTemplateRepository</value>
        static public MessageTemplateRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(MessageTemplate))
                    {
                        if (repository == null)
                        {
                            MessageTemplateRepository newRepository = new MessageTemplateRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }

                return repository;
            }
            set
            {
                repository = value;
            }
        }

        /// <summary>
        /// Persist changes to database
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope tScope = new TransactionScope(
                    TransactionScopeOption.Required,
                    DefaultTransactionOptions))
            {
                Repository.Save((MessageTemplate)this);
                OnAfterPersist();
                tScope.Complete();
            }
        }

        /// <summary>
        /// Removes this object from database.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope tScope = new TransactionScope(
                    TransactionScopeOption.Required,
                    DefaultTransactionOptions))
            {
                Repository.Delete((MessageTemplate)this);
                OnAfterPersist();
                tScope.Complete();
            }
        }

        #region CloneLogic

        /// <summary>
        /// Clones the object
        /// </summary>
        /// <returns>Object copy</returns>
        /// <seealso cref="Fenlalio.CommonLibrary.EntitiesBase.Entities.BaseEntity.Clone()"/>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones the object
        /// </summary>
        /// <param name="markAsNew">Determines if the Id field should also be cloned or not</param>
        /// <returns>Object copy</returns>
        public virtual MessageTemplate Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Clones the object
        /// </summary>
        /// <param name="configuration">Clone configuration object</param>
        /// <returns>Object copy</returns>
        /// <seealso cref="Fenlalio.CommonLibrary.EntitiesBase.Entities.EntityCloneConfiguration"/>
        public virtual MessageTemplate Clone(EntityCloneConfiguration configuration)
        {
            MessageTemplate newObj = new MessageTemplate();

            if (configuration.CleanParents) { configuration.CleanParents = false; }
            newObj.ActivationState = this.ActivationState;
            newObj.Body = this.Body;
            newObj.CompanyCode = this.CompanyCode;
            newObj.DefaultLanguage = this.DefaultLanguage;
            newObj.Description = this.Description;
            newObj.Id = this.Id;
            newObj.Name = this.Name;
            newObj.Type = this.Type;
            newObj.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew)
            {
                newObj.MarkNew();
                newObj.Id = GenerateRandomId();
            }
            return newObj;
        }

        #endregion

        /// <summary>
        /// Returns the type code used for serialization in binary format
        /// </summary>
        /// <returns>int</returns>
        /// <seealso cref="Fenlalio.CommonLibrary.EntitiesBase.Entities.Serialization.CanSerialize"/>
        /// <seealso cref="Fenlalio.CommonLibrary.EntitiesBase.Entities.BaseEntity.Serialize()"/>
        /// <seealso cref="Fenlalio.CommonLibrary.EntitiesBase.Entities.BaseEntity.Deserialize(IStorageAdapter, string)"/>
        public override int GetSerializationTypeCode()
        {
            return 916154639;
        }

        /// <summary>
        /// Returns the XmlElementName used for serialization with this class as root
        /// </summary>
        /// <returns>string</returns>
        /// <seealso cref="Fenlalio.CommonLibrary.EntitiesBase.Entities.BaseEntity.SerializeAsXml()"/>
        /// <seealso cref="Fenlalio.CommonLibrary.EntitiesBase.Entities.BaseEntity.SerializeAsXml(Fenlalio.CommonLibrary.EntitiesBase.Serialization.XmlSerializationConfig)"/>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <summary>
        /// Sets the values of this object as a string. Used in Xml deserialization
        /// </summary>
        /// <param name="fieldName">Name of the field to set value.</param>
        /// <param name="fieldValue">String value of the field.</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (String.Equals(fieldName, "ActivationState"))
            {
                this._ActivationState = (BaseStateEnum)Enum.Parse(typeof(BaseStateEnum), fieldValue);
                return;
            }
            if (String.Equals(fieldName, "Body"))
            {
                this._Body = (MultiLanguageAttribute<string>)fieldValue;
                return;
            }
            if (String.Equals(fieldName, "CompanyCode"))
            {
                this._CompanyCode = fieldValue;
                return;
            }
            if (String.Equals(fieldName, "DefaultLanguage"))
            {
                this._DefaultLanguage = fieldValue;
                return;
            }
            if (String.Equals(fieldName, "Description"))
            {
                this._Description = fieldValue;
                return;
            }
            if (String.Equals(fieldName, "Name"))
            {
                this._Name = fieldValue;
                return;
            }
            if (String.Equals(fieldName, "Type"))
            {
                this._Type = (MessageTypeEnum)Enum.Parse(typeof(MessageTypeEnum), fieldValue);
            }
        }

        /// <summary>
        /// Sets a aggregate value for a give fieldName
        /// </summary>
        /// <param name="fieldName">Name of the field to set value.</param>
        /// <param name="value"><seealso cref="Fenlalio.CommonLibrary.EntitiesBase.Entities.BaseEntity"/> object value.</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        /// <summary>
        /// Gets information about this instance's aggregations
        /// </summary>
        /// <returns>List containing <seealso cref="AggregationPropertyInformation"/> about the aggregations</returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> results = new List<AggregationPropertyInformation>();

            return results;
        }

        /// <summary>
        /// Marks all compositions as new
        /// </summary>
        /// <param name="deep">Should set all compositions in depth (chain) as new</param>
        public override void MarkCompositionsNew(bool deep)
        {
        }

        /// <summary>
        /// Returns the xml configuration used by default when serializing entities in XML format
        /// </summary>
        /// <returns><seealso cref="XmlSerializationConfig"/> containing the configuration used by default at serialization</returns>
        /// <seealso cref="BaseEntity.SerializeAsXml()"/>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig newConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attConfigToUse = null;
                        attConfigToUse = new AttributeXmlSerializationConfig();
                        newConfig.AddFieldSerialization("Id", attConfigToUse);
                        newConfig.AddFieldSerialization("VersionNumber", attConfigToUse);
                        newConfig.AddFieldSerialization("ActivationState", attConfigToUse);
                        newConfig.AddFieldSerialization("Body", attConfigToUse);
                        newConfig.AddFieldSerialization("CompanyCode", attConfigToUse);
                        newConfig.AddFieldSerialization("DefaultLanguage", attConfigToUse);
                        newConfig.AddFieldSerialization("Description", attConfigToUse);
                        newConfig.AddFieldSerialization("Name", attConfigToUse);
                        newConfig.AddFieldSerialization("Type", attConfigToUse);
                        _defaultXmlConfig = newConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        public override bool Equals(object other)
        {
            if (other is MessageTemplate)
            {
                return Equals((MessageTemplate)other, null);
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Serializes this object's fields as binary values
        /// </summary>
        /// <param name="bw">BinaryWritter where the values should be serialized in</param>
        protected override void SerializeFields(BinaryWriter bw)
        {
            checked
            {
                bw.Write((Int16)1);
                bw.Write(ActivationState.GetHashCode());
                if (Body != null)
                {
                    bw.Write((Int16)3);
                    bw.Write((string)Body);
                }
                if (CompanyCode != null)
                {
                    bw.Write((Int16)4);
                    bw.Write(CompanyCode);
                }
                if (DefaultLanguage != null)
                {
                    bw.Write((Int16)12);
                    bw.Write(DefaultLanguage);
                }
                if (Description != null)
                {
                    bw.Write((Int16)13);
                    bw.Write(Description);
                }
                if (Name != null)
                {
                    bw.Write((Int16)15);
                    bw.Write(Name);
                }
                bw.Write((Int16)17);
                bw.Write(Type.GetHashCode());
                bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
                base.SerializeFields(bw);
            }
        }

        /// <summary>
        /// Deserializes this object fields from a BinaryReader object
        /// </summary>
        /// <param name="br"><seealso cref="BinaryReader"/> object containing the serialized values of this object</param>
        /// <seealso cref="Fenlalio.CommonLibrary.EntitiesBase.Entities.BaseEntity.Deserialize(IStorageAdapter, string)"/>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 iCode;

            for (iCode = br.ReadInt16(); (iCode != END_OF_OBJECT_SERIALIZATION_TOKEN) && (iCode != END_OF_SERIALIZATION_STREAM_TOKEN); iCode = br.ReadInt16())
            {
                if (iCode == 0) { base.DeserializeFieldsFromBinary(br); continue; }
                if (iCode == 1) { ActivationState = (BaseStateEnum)br.ReadInt32(); continue; }
                if (iCode == 3) { Body = (MultiLanguageAttribute<string>)br.ReadString(); continue; }
                if (iCode == 4) { CompanyCode = br.ReadString(); continue; }
                if (iCode == 12) { DefaultLanguage = br.ReadString(); continue; }
                if (iCode == 13) { Description = br.ReadString(); continue; }
                if (iCode == 15) { Name = br.ReadString(); continue; }
                if (iCode == 17) { Type = (MessageTypeEnum)br.ReadInt32(); continue; }
            }
        }

        /// <summary>
        /// Serializes the field and its value as an XmlAttribute
        /// </summary>
        /// <param name="writer">Writer object to use</param>
        /// <param name="config">Xml serialization configuration to use for this entity</param>
        /// <param name="fieldName">field Name</param>
        /// <param name="attributeName">xml attribute name to use (might be different than the field name)</param>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
        {
            if (string.Equals(fieldName, "ActivationState"))
            {
                writer.WriteAttributeString(attributeName, ActivationState.ToString());
                return;
            }
            if (string.Equals(fieldName, "Body") && Body != null)
            {
                writer.WriteAttributeString(attributeName, Body.ToString());
                return;
            }
            if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                return;
            }
            if (string.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
            {
                writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
                return;
            }
            if (string.Equals(fieldName, "Description") && Description != null)
            {
                writer.WriteAttributeString(attributeName, Description.ToString());
                return;
            }
            if (string.Equals(fieldName, "Name") && Name != null)
            {
                writer.WriteAttributeString(attributeName, Name.ToString());
                return;
            }
            if (string.Equals(fieldName, "Type"))
            {
                writer.WriteAttributeString(attributeName, Type.ToString());
            }
        }

        /// <summary>
        /// Serializes the field and its value as an XmlAttribute extended version
        /// </summary>
        /// <param name="aggregatedEntities">all aggregated entities </param>
        /// <param name="currentPath">current path from where it is being aggregated</param>
        /// <param name="writer">Writer object to use</param>
        /// <param name="config">Xml serialization configuration to use for this entity</param>
        /// <param name="fieldName">field Name</param>
        /// <param name="attributeName">xml attribute name to use (might be different than the field name)</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
        {
            if (string.Equals(fieldName, "ActivationState"))
            {
                writer.WriteAttributeString(attributeName, ActivationState.ToString());
                return;
            }
            if (string.Equals(fieldName, "Body") && Body != null)
            {
                writer.WriteAttributeString(attributeName, Body.ToString());
                return;
            }
            if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                return;
            }
            if (string.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
            {
                writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
                return;
            }
            if (string.Equals(fieldName, "Description") && Description != null)
            {
                writer.WriteAttributeString(attributeName, Description.ToString());
                return;
            }
            if (string.Equals(fieldName, "Name") && Name != null)
            {
                writer.WriteAttributeString(attributeName, Name.ToString());
                return;
            }
            if (string.Equals(fieldName, "Type"))
            {
                writer.WriteAttributeString(attributeName, Type.ToString());
            }
        }

        /// <summary>
        /// Serializes the field and its value as an XmlElement
        /// </summary>
        /// <param name="writer">Writer object to use</param>
        /// <param name="elemConfig">config object to use</param>
        /// <param name="fieldName">field Name</param>
        /// <param name="elementName">expected xml element tag name</param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
        {
            if (string.Equals(fieldName, "ActivationState"))
            {
                writer.WriteElementString(elementName, ActivationState.ToString());
                return;
            }
            if (string.Equals(fieldName, "Body") && Body != null)
            {
                writer.WriteElementString(elementName, Body.ToString());
                return;
            }
            if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteElementString(elementName, CompanyCode.ToString());
                return;
            }
            if (string.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
            {
                writer.WriteElementString(elementName, DefaultLanguage.ToString());
                return;
            }
            if (string.Equals(fieldName, "Description") && Description != null)
            {
                writer.WriteElementString(elementName, Description.ToString());
                return;
            }
            if (string.Equals(fieldName, "Name") && Name != null)
            {
                writer.WriteElementString(elementName, Name.ToString());
                return;
            }
            if (string.Equals(fieldName, "Type"))
            {
                writer.WriteElementString(elementName, Type.ToString());
            }
        }

        /// <summary>
        /// Serializes the field and its value as an XmlElement extended version
        /// </summary>
        /// <param name="aggregatedEntities">all aggregated entities </param>
        /// <param name="currentPath">current path from where it is being aggregated</param>
        /// <param name="writer">Writer object to use</param>
        /// <param name="elemConfig">config object to use</param>
        /// <param name="fieldName">field Name</param>
        /// <param name="elementName">expected xml element tag name</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
        {
            if (string.Equals(fieldName, "ActivationState"))
            {
                writer.WriteElementString(elementName, ActivationState.ToString());
                return;
            }
            if (string.Equals(fieldName, "Body") && Body != null)
            {
                writer.WriteElementString(elementName, Body.ToString());
                return;
            }
            if (string.Equals(fieldName, "CompanyCode") && CompanyCode != null)
            {
                writer.WriteElementString(elementName, CompanyCode.ToString());
                return;
            }
            if (string.Equals(fieldName, "DefaultLanguage") && DefaultLanguage != null)
            {
                writer.WriteElementString(elementName, DefaultLanguage.ToString());
                return;
            }
            if (string.Equals(fieldName, "Description") && Description != null)
            {
                writer.WriteElementString(elementName, Description.ToString());
                return;
            }
            if (string.Equals(fieldName, "Name") && Name != null)
            {
                writer.WriteElementString(elementName, Name.ToString());
                return;
            }
            if (string.Equals(fieldName, "Type"))
            {
                writer.WriteElementString(elementName, Type.ToString());
            }
        }

        /// <summary>
        /// Deserializes field value from the current element in the xml reader
        /// </summary>
        /// <param name="reader">Reader object to use</param>
        /// <param name="fieldName">field Name</param>
        /// <param name="elemConfig">config object to use</param>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, String fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "ActivationState"))
            {
                reader.Read();
                ActivationState = (BaseStateEnum)Enum.Parse(typeof(BaseStateEnum), reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Body"))
            {
                reader.Read();
                Body = (MultiLanguageAttribute<string>)reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "CompanyCode"))
            {
                reader.Read();
                CompanyCode = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "DefaultLanguage"))
            {
                reader.Read();
                DefaultLanguage = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Description"))
            {
                reader.Read();
                Description = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Name"))
            {
                reader.Read();
                Name = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Type"))
            {
                reader.Read();
                Type = (MessageTypeEnum)Enum.Parse(typeof(MessageTypeEnum), reader.Value);
                reader.Read();
            }
        }

        /// <summary>
        /// Compares current instance of type MessageTemplate with the other instance
        /// comparing only properties that are selected in the compare options
        /// </summary>
        /// <param name="other">another instance of type MessageTemplate</param>
        /// <param name="compareOptionsList">the options for which properties should be compared </param>
        /// <returns>a bool standing for the result of the comparison between the two instances</returns>
        public bool Equals(MessageTemplate other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Compares current instance of type MessageTemplate with the other instance
        /// comparing only properties that are selected in the compare options
        /// </summary>
        /// <param name="other">another instance of type MessageTemplate</param>
        /// <param name="compareOptionsList">the options for which properties should be compared </param>
        /// <param name="compareHandler">a compare handler to be called before the other conditions were tested</param>
        /// <returns>a bool standing for the result of the comparison between the two instances</returns>
        public bool Equals(MessageTemplate other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
            if ((compareHandler != null) && compareHandler(this, other) == false)
            {
                return result;
            }


            if (other != null)
            {
                // get properties that are selected
                BaseEntityComparisonOptions currentCompareOptions = (compareOptionsList != null) ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                // determine if they should all be compared or just the ones that need to be
                bool compareAllFields = (currentCompareOptions == null || currentCompareOptions.CompareAllValues == true);
                if (result && (currentCompareOptions == null || currentCompareOptions.ShouldCompare("ActivationState")))
                {
                    // all enums should be compared here either way
                    result = (ActivationState.Equals(other.ActivationState));
                }
                if (result && (currentCompareOptions == null || currentCompareOptions.ShouldCompare("Body")))
                {
                    result = (((Body == null) && (other.Body == null)) || (((Body != null) && (other.Body != null)) && (Body.Equals(other.Body))));
                }
                if (result)
                {
                    if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("CompanyCode"))
                    {
                        if (other.CompanyCode == null && CompanyCode == null)
                        {
                            result = true;
                        }
                        else
                        {
                            if (CompanyCode != null && other.CompanyCode != null)
                            {
                            result = CompanyCode.Equals(other.CompanyCode);
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }
                }
                if (result)
                {
                    if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("DefaultLanguage"))
                    {
                        if (other.DefaultLanguage == null && DefaultLanguage == null)
                        {
                            result = true;
                        }
                        else
                        {
                            if (DefaultLanguage != null && other.DefaultLanguage != null)
                            {
                            result = DefaultLanguage.Equals(other.DefaultLanguage);
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }
                }
                if (result)
                {
                    if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("Description"))
                    {
                        if (other.Description == null && Description == null)
                        {
                            result = true;
                        }
                        else
                        {
                            if (Description != null && other.Description != null)
                            {
                            result = Description.Equals(other.Description);
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }
                }
                if (result && compareAllFields)
                {
                    if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("Id"))
                    {
                        result = Id.Equals(other.Id);
                    }
                }
                if (result)
                {
                    if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("Name"))
                    {
                        if (other.Name == null && Name == null)
                        {
                            result = true;
                        }
                        else
                        {
                            if (Name != null && other.Name != null)
                            {
                            result = Name.Equals(other.Name);
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }
                }
                if (result && (currentCompareOptions == null || currentCompareOptions.ShouldCompare("Type")))
                {
                    // all enums should be compared here either way
                    result = (Type.Equals(other.Type));
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Returns a reference to the repository of this instance
        /// </summary>
        /// <returns>Repository</returns>
        public override Repository GetRepository()
        {
            return Repository;
        }

        /// <summary>
        /// Validates if an entity is elegible for auto merge
        /// </summary>
        /// <param name="entity">the entity to which to make the merge</param>
        /// <returns>a bool signifying if is safe to make the merge</returns>
        /// <remarks>
        /// An entity is elegible for automerge when the Dirty fields do not
        /// intersect with the ones that came in the other entity to merge
        /// </remarks>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            MessageTemplate other = (MessageTemplate)entity;

            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (String fieldName in DirtyProperties)
                {
                    switch (fieldName)
                    {
                        case "ActivationState":
                            if (!object.Equals(GetPersistenceValue("ActivationState"), other.ActivationState))
                            {
                                return false;
                            }
                            break;
                        case "Body":
                            if (!object.Equals(GetPersistenceValue("Body"), other.Body))
                            {
                                return false;
                            }
                            break;
                        case "CompanyCode":
                            if (!object.Equals(GetPersistenceValue("CompanyCode"), other.CompanyCode))
                            {
                                return false;
                            }
                            break;
                        case "DefaultLanguage":
                            if (!object.Equals(GetPersistenceValue("DefaultLanguage"), other.DefaultLanguage))
                            {
                                return false;
                            }
                            break;
                        case "Description":
                            if (!object.Equals(GetPersistenceValue("Description"), other.Description))
                            {
                                return false;
                            }
                            break;
                        case "Name":
                            if (!object.Equals(GetPersistenceValue("Name"), other.Name))
                            {
                                return false;
                            }
                            break;
                        case "Type":
                            if (!object.Equals(GetPersistenceValue("Type"), other.Type))
                            {
                                return false;
                            }
                            break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Merges this instance with other instance
        /// </summary>
        /// <param name="entity">the entity to which to make the merge</param>
        /// <seealso cref="Fenlalio.CommonLibrary.EntitiesBase.Entities.BaseEntity.AutoMergeIsPossible(Fenlalio.CommonLibrary.EntitiesBase.Entities.BaseEntity)"/>
        public override void MergeVersions(BaseEntity entity)
        {
            MessageTemplate me = (MessageTemplate)entity;
            if (!IsDirtyProperty("ActivationState")) ActivationState = me.ActivationState;
            if (!IsDirtyProperty("Body")) Body = me.Body;
            if (!IsDirtyProperty("CompanyCode")) CompanyCode = me.CompanyCode;
            if (!IsDirtyProperty("DefaultLanguage")) DefaultLanguage = me.DefaultLanguage;
            if (!IsDirtyProperty("Description")) Description = me.Description;
            if (!IsDirtyProperty("Name")) Name = me.Name;
            if (!IsDirtyProperty("Type")) Type = me.Type;
            VersionNumber = me.VersionNumber;
        }

        /// <summary>
        /// method called after saving the object
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        /// <summary>
        /// Fills the object from a DataReader
        /// </summary>
        /// <param name="dr">DataReader containing values to populate the object.</param>
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("ActivationState")))
            {
                _ActivationState = (BaseStateEnum)GetInt32(dr, "ActivationState");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Body")))
            {
                _Body = new MultiLanguageAttribute<string>(System.Globalization.CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
            }
            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
            {
                _CompanyCode = GetString(dr, "CompanyCode");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DefaultLanguage")))
            {
                _DefaultLanguage = GetString(dr, "DefaultLanguage");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Description")))
            {
                _Description = GetString(dr, "Description");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
            {
                _Name = GetString(dr, "Name");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Type")))
            {
                _Type = (MessageTypeEnum)GetInt32(dr, "Type");
            }
        }

		#endregion

        #region  Search Extensions

        /// <summary>
        /// Indicates if this BaseEntity object supports indexing and has the correspondent index
        /// properties and methods to be used by the search engine
        /// </summary>
        /// <value>bool</value>
        public new static bool IsIndexable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the content of the Free text property of the ElasticSearch Index of this object.
        /// </summary>
        /// <remarks>
        /// This method allows information to be passed to the index outside of the defined properties.
        /// When this method is called all of the object information is loaded to build all the properties.
        /// </remarks>
        /// <returns>string</returns>
        public override string GetIndexRawData()
        {
            StringBuilder sb =  new StringBuilder();

            sb.Append(Description);
            sb.Append(' ');sb.Append(Name);
            
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Returns a list containing the multilanguage values of a entity
        /// </summary>
        /// <returns>List%lt;MultiLanguageEntry%gt;</returns>
        public override List<MultiLanguageEntry> GetMultiLanguageEntries()
        {
            List<MultiLanguageEntry> languageEntries = new List<MultiLanguageEntry>();

                if (Body != null)
                {
                    MultiLanguageEntry entry;
                    foreach (KeyValuePair<System.Globalization.CultureInfo, string> item in (Body as MultiLanguageAttribute<string>).Values)
                    {
                        entry = new MultiLanguageEntry();

                        entry.InstanceId = this.Id;
                        entry.ColumnName = "Body";
                        entry.ColumnLanguage = item.Key.Name;
                        entry.ColumnValue = item.Value;

                        languageEntries.Add(entry);
                    }
                }
            return languageEntries;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Implements entity validation. requires BaseValidationContext to be initied. 
        /// </summary>
        /// <seealso cref="Fenlalio.CommonLibrary.Validation.BaseValidationContext"/> 
        /// <seealso cref="Fenlalio.CommonLibrary.Validation.RequiredText"/>
        /// <seealso cref="Fenlalio.CommonLibrary.Validation.MaxTextLength"/> 
        public virtual void Validate()
        {
        
            if (BaseValidationContext.Current.Nodes.Contains("Name") && Name == null){
                BaseValidationContext.Current.AddValidationMessage("Name", new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = "Name is required.", MessageType = MessageType.Error });
            }
        
            if (BaseValidationContext.Current.Nodes.Contains("Description") && Description == null){
                BaseValidationContext.Current.AddValidationMessage("Description", new Fenlalio.CommonLibrary.Messages.ValidationMessage() { Text = "Description is required.", MessageType = MessageType.Error });
            }
        }
        #endregion
    }
    
    /// <summary>
    /// BaseEntity object generated for table: COMN_MESSAGE_TEMPLATE
    /// DatabaseName: VepCore
    /// </summary>
    [System.Serializable]
    public class MessageTemplate
	: MessageTemplateGenerated
	{
		/// <summary>
		/// Empty constructor used for creation of objects.
		/// </summary>
		public MessageTemplate()
		{
		}
    }
}
