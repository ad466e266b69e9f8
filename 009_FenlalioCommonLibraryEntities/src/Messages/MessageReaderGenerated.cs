#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Transactions;
using System.Xml;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Messages;
using System.Linq;
using System.Configuration;

#endregion

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    #region Class MessageReaderGenerated
    /// <summary>
    /// There are no comments for Fenlalio.CommonLibrary.Entities.Messages.MessageReader, Fenlalio.CommonLibrary.EntitiesBase in the schema.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData(TypeCode = 282990232, XmlElementName = "Fenlalio.CommonLibrary.Entities.Messages.MessageReader")]
    public abstract class MessageReaderGenerated : BaseEntity
    {
        #region MessageReaderGenerated

        protected MessageReaderGenerated()
        {
        }

        #endregion MessageReaderGenerated

        #region Constants

        /// <summary>
        /// There are no comments for Fenlalio.CommonLibrary.Entities.Messages.MessageReader, Fenlalio.CommonLibrary.EntitiesBase in the schema.
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Messages.MessageReader";

        /// <summary>
        /// There are no comments for MessageReader in the schema.
        /// </summary>
        public const string ENTITY_NAME = "MessageReader";

        #endregion Constants

        #region Private Fields

        /// <summary>
        /// There are no comments for CompanyCode in the schema.
        /// </summary>
        private string _CompanyCode;

        /// <summary>
        /// There are no comments for UserCode in the schema.
        /// </summary>
        private string _UserCode;

        /// <summary>
        /// There are no comments for ReadDate in the schema.
        /// </summary>
        private DateTime _ReadDate;

        /// <summary>
        /// There are no comments for MessageState in the schema.
        /// </summary>
        private MessageStateEnum _MessageState;

        /// <summary>
        /// There are no comments for MessageReaderss in the schema.
        /// </summary>
        private long? _MessageReadersId;

        /// <summary>
        /// There are no comments for MessageReaderss in the schema.
        /// </summary>
        private Message _MessageReaders;

        /// <summary>
        /// Repository which contains MessageReader objects.
        /// </summary>
        private static MessageReaderRepository repository;

        /// <summary>
        /// Lock object used while building the default XML serialization configuration.
        /// </summary>
        private static object _xmlConfigLockObj = new object();

        /// <summary>
        /// Default XML serialization configuration.
        /// </summary>
        private static XmlSerializationConfig _defaultXmlConfig = null;

        /// <summary>
        /// Name of the database that holds MessageReader objects.
        /// </summary>
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Gets the class name.
        /// </summary>
        /// <value>The class name.</value>
        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        /// <summary>
        /// Gets the name of the entity.
        /// </summary>
        /// <value>The name of the entity.</value>
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

        /// <summary>
        /// Property CompanyCode.
        /// </summary>
        public virtual string CompanyCode
        {
            get
            {
               return this._CompanyCode;
            }
            set
            {
               if (!this.CompareProperty(this._CompanyCode, value))
               {
                  this.AddPersistenceValue("CompanyCode", this._CompanyCode);
                  this._CompanyCode = value;
               }
            }
        }

        /// <summary>
        /// Property UserCode.
        /// </summary>
        public virtual string UserCode
        {
            get
            {
               return this._UserCode;
            }
            set
            {
               if (!this.CompareProperty(this._UserCode, value))
               {
                  this.AddPersistenceValue("UserCode", this._UserCode);
                  this._UserCode = value;
               }
            }
        }

        /// <summary>
        /// Property ReadDate.
        /// </summary>
        public virtual DateTime ReadDate
        {
            get
            {
               return this._ReadDate;
            }
            set
            {
               if (!this.CompareProperty(this._ReadDate, value))
               {
                  this.AddPersistenceValue("ReadDate", this._ReadDate);
                  this._ReadDate = value;
               }
            }
        }
        
        /// <summary>
        /// Property MessageState.
        /// </summary>
        public virtual MessageStateEnum MessageState
        {
            get
            {
               return this._MessageState;
            }
            set
            {
               if (!this.CompareProperty(this._MessageState, value))
               {
                  this.AddPersistenceValue("MessageState", this._MessageState);
                  this._MessageState = value;
               }
            }
        }

        /// <summary>
        /// Property which holds the value for the Aggregated Message.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public virtual Message MessageReaders
        {
            get
            {
                if (this.RuntimeState != BaseEntityStateEnum.New && this._MessageReaders == null)
                {
                    if(this._MessageReadersId > 0 && this._MessageReadersId.HasValue)
                    {
                        this._MessageReaders = MessageGenerated.Repository.GetById(this._MessageReadersId.Value);
                    }
                }
                return this._MessageReaders;
            }
            set
            {
                if( this._MessageReaders != value )
                {
                    this._MessageReaders = value;
                }
                if(value == null)
                {
                    this.MessageReadersId = null;
                    return;
                }
                this.MessageReadersId = value.Id;
            }
        }

        /// <summary>
        /// Property which holds the id for the Aggregated Message.
        /// </summary>
        public virtual long? MessageReadersId
        {
            get
            {
                if(this._MessageReaders != null && (this._MessageReaders.Id != this._MessageReadersId))
                {
                    this._MessageReadersId = this._MessageReaders.Id;
                }
                return this._MessageReadersId;
            }
            set
            {
               if (!this.CompareProperty((long?)this._MessageReadersId, value))
               {
                   if(this._MessageReaders != null && (this._MessageReaders.Id != value))
                   {
                      this._MessageReaders = null;
                   }
                   this.AddPersistenceValue("MessageReadersId", this._MessageReadersId);
                   this._MessageReadersId = value;
               }
            }
        }

        /// <summary>
        /// Indicates if MessageReaders has been filled.
        /// </summary>
        public virtual bool MessageReadersFilled
        {
            get
            {
                return this._MessageReadersId.HasValue;
            }
        }

        /// <summary>
        /// Gets the unique code of the entity.
        /// </summary>
        public override string GetEntityUniqueCode
        {
            get
            {
                return this.Id.ToString();
            }
        }

        /// <summary>
        /// Gets or sets the repository.
        /// </summary>
        /// <value> The repository. </value>
        public static MessageReaderRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(MessageReader))
                    {
                        if (repository == null)
                        {
                            MessageReaderRepository newRepository = new MessageReaderRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }
        #endregion Public Properties

        #region Public Methods
          
        /// <summary>
        /// Stores the Object onto the database.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save((MessageReader)this);
                OnAfterPersist();
                transactionScope.Complete();
            }
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete((MessageReader)this);
                OnAfterPersist();
                transactionScope.Complete();
            }
        }

        /// <summary>
        /// Create a new instance that is a copy of the current instance, keeping all the values along the way (Id included).
        /// </summary>
        /// <returns>Object containing a copy of the values of the current instance.</returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Create a new instance that is a copy of the current instance, with the possibility to specify if the new object should be marked as new (not persisted).
        /// </summary>
        /// <param name="markAsNew">Specifies if the cloned object should e marked as new (True) or persisted (False, default).</param>
        /// <returns>Clone of the current instance without any parents.</returns>
        public virtual MessageReader Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration{ MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Create a new instance that is a copy of the current instance, with the possibility to specify if the new object should be marked as new (not persisted).
        /// </summary>
        /// <param name="configuration">Specifies how the object should be cloned.</param>
        /// <returns>Clone of the current instance without any parents.</returns>
        public virtual MessageReader Clone(EntityCloneConfiguration configuration)
        {
            MessageReader _cloned = new MessageReader();

            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            else
            {
                _cloned.MessageReadersId = this.MessageReadersId;
            }
            _cloned.CompanyCode = this.CompanyCode;
            _cloned.Id = this.Id;
            _cloned.MessageState = this.MessageState;
            _cloned.ReadDate = this.ReadDate;
            _cloned.UserCode = this.UserCode;
            _cloned.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                _cloned.MarkNew();
                _cloned.Id = BaseEntity.GenerateRandomId(); //needed in order to distinguish objects if Id is not Primary Key
            }
            return _cloned;
        }

        /// <summary>
        /// Gets a unique id representing the actual type (instance of this type) that is used on Business layer.
        /// </summary>
        /// <returns>TypeCode.</returns>
        public override int GetSerializationTypeCode()
        {
            return 282990232;
        }

        /// <summary>
        /// Gets the XML element name for serialization.
        /// </summary>
        /// <returns>Entity XML element name.</returns>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        /// <summary>
        /// Internal method to be used by the framework, for serializing the entity.
        /// </summary>
        /// <param name="bw">Instance of the BinaryWriter used for serialization.</param>
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.CompanyCode != null)
            {
                bw.Write((short)2);
                bw.Write(this.CompanyCode);
            }
            bw.Write((short)12);
            bw.Write(this.MessageState.GetHashCode());
            bw.Write((short)14);
            bw.Write(this.ReadDate.Ticks);
            if (this.UserCode != null)
            {
                bw.Write((short)15);
                bw.Write(this.UserCode);
            }

            //END Write the fields of this class
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// Internal method to be used by the framework, for deserializing the entity.
        /// </summary>
        /// <param name="br">Instance of the BinaryReader used for deserialization.</param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        { 
            for (short bookmark = br.ReadInt16(); (bookmark != END_OF_OBJECT_SERIALIZATION_TOKEN && bookmark != END_OF_SERIALIZATION_STREAM_TOKEN); bookmark = br.ReadInt16())
            {
                if (bookmark == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (bookmark == 2)
                {
                    this.CompanyCode = br.ReadString();
                }
                else if (bookmark == 12)
                {
                    this.MessageState = (MessageStateEnum)br.ReadInt32();
                }
                else if (bookmark == 14)
                {
                    this.ReadDate = new DateTime(br.ReadInt64());
                }
                else if (bookmark == 15)
                {
                    this.UserCode = br.ReadString();
                }
            }
        }

        /// <summary>
        /// Used internally by the framework to persist an Entity as XML Attribute into the generated XML.
        /// </summary>
        /// <param name="writer">Instance of an XmlWriter which should be used for serialization.</param>
        /// <param name="config">AttributeXmlSerializationConfig.</param>
        /// <param name="fieldName">Property name to serialize.</param>
        /// <param name="attributeName">Attribute name to use for serialization.</param>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (this.CompanyCode != null)
                {
                    writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
                }
            }
            else if (String.Equals(fieldName, "MessageState"))
            {
                writer.WriteAttributeString(attributeName, this.MessageState.ToString());
            }
            else if (String.Equals(fieldName, "ReadDate"))
            {
                writer.WriteAttributeString(attributeName, this.ReadDate.ToString());
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                if (this.UserCode != null)
                {
                    writer.WriteAttributeString(attributeName, this.UserCode.ToString());
                }
            }
        }

        /// <summary>
        /// Used internally by the framework to persist an Entity as XML Element into the generated XML.
        /// </summary>
        /// <param name="aggregatedEntities">Is the dictionary with all the aggregated entities.</param>
        /// <param name="currentPath">A string containing the current XML path found.</param>
        /// <param name="writer">Instance of an XmlWriter which should be used for serialization.</param>
        /// <param name="config">AttributeXmlSerializationConfig.</param>
        /// <param name="fieldName">Property name to serialize.</param>
        /// <param name="attributeName">Attribute name to use for serialization.</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (this.CompanyCode != null)
                {
                    writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
                }
            }
            else if (String.Equals(fieldName, "MessageState"))
            {
                writer.WriteAttributeString(attributeName, this.MessageState.ToString());
            }
            else if (String.Equals(fieldName, "ReadDate"))
            {
                writer.WriteAttributeString(attributeName, this.ReadDate.ToString());
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                if (this.UserCode != null)
                {
                    writer.WriteAttributeString(attributeName, this.UserCode.ToString());
                }
            }
        }

        /// <summary>
        /// Used internally by the framework to persist an Entity as XML Element into the generated XML.
        /// </summary>
        /// <param name="writer">Instance of an XmlWriter which should be used for serialization.</param>
        /// <param name="elemConfig">ElementXmlSerializationConfig.</param>
        /// <param name="fieldName">Property name to serialize.</param>
        /// <param name="elementName">XML Element name to use for serialization.</param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (this.CompanyCode != null)
                {
                    writer.WriteElementString(elementName, this.CompanyCode.ToString());
                }
            }
            else if (String.Equals(fieldName, "MessageState"))
            {
                writer.WriteElementString(elementName, this.MessageState.ToString());
            }
            else if (String.Equals(fieldName, "ReadDate"))
            {
                writer.WriteElementString(elementName, this.ReadDate.ToString());
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                if (this.UserCode != null)
                {
                    writer.WriteElementString(elementName, this.UserCode.ToString());
                }
            }
        }

        /// <summary>
        /// Used internally by the framework to persist an Entity as XML Element into the generated XML.
        /// </summary>
        /// <param name="aggregatedEntities">Is the dictionary with all the aggregated entities.</param>
        /// <param name="currentPath">A string containing the current XML path found.</param>
        /// <param name="writer">Instance of an XmlWriter which should be used for serialization.</param>
        /// <param name="elemConfig">ElementXmlSerializationConfig.</param>
        /// <param name="fieldName">Property name to serialize.</param>
        /// <param name="elementName">XML Element name to use for serialization.</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                if (this.CompanyCode != null)
                {
                    writer.WriteElementString(elementName, this.CompanyCode.ToString());
                }
            }
            else if (String.Equals(fieldName, "MessageState"))
            {
                writer.WriteElementString(elementName, this.MessageState.ToString());
            }
            else if (String.Equals(fieldName, "ReadDate"))
            {
                writer.WriteElementString(elementName, this.ReadDate.ToString());
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                if (this.UserCode != null)
                {
                    writer.WriteElementString(elementName, this.UserCode.ToString());
                }
            }
        }

        /// <summary>
        ///  Used internally by the framework to set the value of an Entity field from a string found in the generated XML.
        /// </summary>
        /// <param name="reader">Instance of an XmlReader which should be used for deserialization.</param>
        /// <param name="fieldName">Property name to set.</param>
        /// <param name="elemConfig">ElementXmlDeserializationConfig.</param>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                reader.Read();
                this.CompanyCode = reader.Value;
                reader.Read();
            }
            else if (String.Equals(fieldName, "MessageState"))
            {
                reader.Read();
                this.MessageState = (MessageStateEnum)Enum.Parse(typeof(MessageStateEnum), reader.Value);
                reader.Read();
            }
            else if (String.Equals(fieldName, "ReadDate"))
            {
                reader.Read();
                this.ReadDate = Convert.ToDateTime(reader.Value);
                reader.Read();
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                reader.Read();
                this.UserCode = reader.Value;
                reader.Read();
            }
        }
               
        /// <summary>
        /// Used internally by the framework to set the string value of an Entity field.
        /// </summary>
        /// <param name="fieldName">Property name to set.</param>
        /// <param name="fieldValue">Property value to set.</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (String.Equals(fieldName, "CompanyCode"))
            {
                this._CompanyCode = fieldValue;
            }
            else if (String.Equals(fieldName, "MessageState"))
            {
                this._MessageState = (MessageStateEnum)Enum.Parse(typeof(MessageStateEnum), fieldValue);
            }
            else if (String.Equals(fieldName, "ReadDate"))
            {
                this._ReadDate = Convert.ToDateTime(fieldValue);
            }
            else if (String.Equals(fieldName, "UserCode"))
            {
                this._UserCode = fieldValue;
            }
        }

        /// <summary>
        /// Used internally by the framework to load the an aggregation object.
        /// </summary>
        /// <param name="fieldName">Property name to set.</param>
        /// <param name="value">Aggregation object to set.</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        /// <summary>
        /// Gets a list of all NON Composition Aggregations, and what property indicates the ClassName, and what property indicates the Id from that object of the Aggregation.
        /// </summary>
        /// <returns>List of AggregationPropertyInformation.</returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
            return result;
        }

        /// <summary>
        /// Call this method so we can mark all children along the way (compositions) as new, so you will be able to persist a lot of information.
        /// </summary>
        public override void MarkCompositionsNew(bool deep)
        {
        }

        /// <summary>
        /// Gets the default XML serialization configuration.
        /// </summary>
        /// <returns>XmlSerializationConfig specific to this class..</returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

                        config.AddFieldSerialization("Id", attrConfig);
                        config.AddFieldSerialization("VersionNumber", attrConfig);
                        config.AddFieldSerialization("CompanyCode", attrConfig);
                        config.AddFieldSerialization("MessageState", attrConfig);
                        config.AddFieldSerialization("ReadDate", attrConfig);
                        config.AddFieldSerialization("UserCode", attrConfig);

                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns> A hash code for the current Object. </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Used internally to compare objects.
        /// </summary>
        /// <param name="other">Object to compare with this one.</param>
        /// <returns>True or False.</returns>
        public override bool Equals(object other)
        {
            return ((other is MessageReader) && this.Equals((MessageReader)other, (BaseEntityComparisonOptionsCollection)null));
        }

        /// <summary>
        /// Used internally to compare objects.
        /// </summary>
        /// <param name="other">Object to compare with this one.</param>
        /// <param name="compareOptionsList">BaseEntityComparisonOptionsCollection object that specifies which properties to compare for the specified object and its children.</param>
        /// <returns>True or False.</returns>
        public bool Equals(MessageReader other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Used internally to compare objects.
        /// </summary>
        /// <param name="other">Object to compare with this one.</param>
        /// <param name="compareOptionsList">BaseEntityComparisonOptionsCollection object that specifies which properties to compare for the specified object and its children.</param>
        /// <param name="compareHandler">Signature compare handler.</param>
        /// <returns>Signature of type bool, parameter b1 indicating that some objects should be compared, b2 parameter returned by method indicating the result of the comparison.</returns>
        public bool Equals(MessageReader other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool isEqual = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAll = compareOptions == null || compareOptions.CompareAllValues;

                    // Compare CompanyCode object.
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("CompanyCode")))
                    {
                        if (other.CompanyCode == null && this.CompanyCode == null)
                        {
                            isEqual = true;
                        }
                        else if (this.CompanyCode != null && other.CompanyCode != null)
                        {
                            isEqual = this.CompanyCode.Equals(other.CompanyCode);
                        }
                        else
                        {
                            isEqual = false;
                        }
                    }

                    // Compare Id object.
                    if (isEqual)
                    {
                        if (compareAll)
                        {
                            if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                            {
                                isEqual = this.Id.Equals(other.Id);
                            }
                        }
                    }

                    // Compare MessageReaders object.
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("MessageReaders")))
                    {
                        if( (other.MessageReadersId == null && this.MessageReadersId == null))
                        {
                            isEqual = true;
                        }
                        else if ( this.MessageReadersId != null && other.MessageReadersId != null)
                        {
                            isEqual = this.MessageReadersId.Equals(other.MessageReadersId);
                        }
                        else
                        {
                            isEqual = false;
                        }
                    }

                    // Compare MessageState object.
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("MessageState")))
                    {
                        isEqual = this.MessageState.Equals(other.MessageState);
                    }
                    // Compare ReadDate object.
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("ReadDate")))
                    {
                        isEqual = this.ReadDate.Equals(other.ReadDate);
                    }

                    // Compare UserCode object.
                    if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("UserCode")))
                    {
                        if (other.UserCode == null && this.UserCode == null)
                        {
                            isEqual = true;
                        }
                        else if (this.UserCode != null && other.UserCode != null)
                        {
                            isEqual = this.UserCode.Equals(other.UserCode);
                        }
                        else
                        {
                            isEqual = false;
                        }
                    }
                }
                else
                {
                    isEqual = false;
                }
            }
            return isEqual;
        }

        /// <summary>
        /// Gets the Repository for this entity.
        /// </summary>
        /// <returns>Object of Repository type.</returns>
        public override Repository GetRepository()
        {
            return Repository;
        }

        /// <summary>
        /// Checks if this object has some changes of the given entity that can be merged.
        /// </summary>
        /// <param name="entity">Entity object to check for merging possibility.</param>
        /// <returns>True/False</returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            MessageReader _other = (MessageReader)entity;
            if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count() > 0)
            {
                foreach (string _dirtyProperty in this.DirtyProperties.Keys)
                {
                    switch(_dirtyProperty)
                    {
                        case "CompanyCode":
                            if (!object.Equals(this.GetPersistenceValue("CompanyCode"), _other.CompanyCode))
                            {
                               return false;
                            }
                            break;
                        case "MessageState":
                            if (!object.Equals(this.GetPersistenceValue("MessageState"), _other.MessageState))
                            {
                               return false;
                            }
                            break;
                        case "ReadDate":
                            if (!object.Equals(this.GetPersistenceValue("ReadDate"), _other.ReadDate))
                            {
                               return false;
                            }
                            break;
                        case "UserCode":
                            if (!object.Equals(this.GetPersistenceValue("UserCode"), _other.UserCode))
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
        /// Merges the given object with this object.
        /// </summary>
        /// <param name="entity">Entity object to merge with.</param>
        public override void MergeVersions(BaseEntity entity)
        {
            MessageReader _other = (MessageReader)entity;
            if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = _other.CompanyCode;
            if (!IsDirtyProperty("MessageState")) this.MessageState = _other.MessageState;
            if (!IsDirtyProperty("ReadDate")) this.ReadDate = _other.ReadDate;
            if (!IsDirtyProperty("UserCode")) this.UserCode = _other.UserCode;
            this.VersionNumber = _other.VersionNumber;
        }

        /// <summary>
        /// Method called after a Persist.
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        /// <summary>
        /// This method is used INTERNALLY to load the object.
        /// </summary>
        /// <param name="dr">DataReader which has some Data.</param>
        protected override void FillInternal(System.Data.IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
            {
                this._CompanyCode = GetString(dr, "CompanyCode");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("MessageReaders")))
            {
                this._MessageReadersId = GetInt64(dr, "MessageReaders");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("MessageState")))
            {
                this._MessageState = (MessageStateEnum)GetInt32(dr, "MessageState");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ReadDate")))
            {
                this._ReadDate = GetDateTime(dr, "ReadDate");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
            {
                this._UserCode = GetString(dr, "UserCode");
            }
        }

        public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// If a Validator object exists, perform the validation of the current object and populates the Validator.ErrorCollection list.
        /// Further, if the Validator has populated Validator.ValidatorParameters list, other repository methods can perform validation using other entity objects.
        /// </summary>
        public virtual void Validate()
        {
        }

        #endregion Public Methods
    }
    #endregion Class MessageReaderGenerated   
}
