namespace Fenlalio.CommonLibrary.Entities.Importexport
{
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.Transactions;
    using System;
    using System.IO;
    using System.Xml;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.AOP;
    
    
    /// <summary>
    /// Represents entity of type ImpExpConfigMapping.
    /// </summary>
    [BaseEntityMetaDataAttribute(TypeCode=-883914052, XmlElementName="Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfigMapping")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [System.SerializableAttribute()]
    public abstract class ImpExpConfigMappingGenerated : BaseEntity
    {
        
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Importexport.ImpExpConfigMapping";
        
        public const string ENTITY_NAME = "ImpExpConfigMapping";
        
        private System.Nullable<bool> _IsUsedToMatch;
        
        private System.Nullable<bool> _IsMandatory;
        
        private string _EntityPropertyName;
        
        private string _ExternalColumnName;
        
        private System.Nullable<int> _ExternalColumnPosition;
        
        private System.Nullable<bool> _ExternalColumnFound;
        
        private System.Nullable<bool> _EntityPropertyFound;
        
        private int _OrderNumber;
        
        private static object _xmlConfigLockObj = new object();
        
        private static XmlSerializationConfig _defaultXmlConfig = null;
        
        protected ImpExpConfigMappingGenerated()
        {
        }
        
        #region Properties
        /// <summary>
        /// Gets the type (class) name for current entity instance.
        /// </summary>
        public override string ClassName
        {
            get
            {
                return ImpExpConfigMapping.CLASS_NAME;
            }
        }
        
        /// <summary>
        /// Gets the name of the entity.
        /// </summary>
        /// <value>The name of the entity.</value>
        public override string EntityName
        {
            get
            {
                return ImpExpConfigMapping.ENTITY_NAME;
            }
        }
        
        /// <summary>
        /// Access method for IsUsedToMatch.
        /// </summary>
        public virtual System.Nullable<bool> IsUsedToMatch
        {
            get
            {
                return this._IsUsedToMatch;
            }
            set
            {
                if ((this.CompareProperty(this._IsUsedToMatch, value) == false))
                {
                    // track original value of the property IsUsedToMatch for concurrency check
                    this.AddPersistenceValue("IsUsedToMatch", this._IsUsedToMatch);
                    this._IsUsedToMatch = value;
                }
            }
        }
        
        /// <summary>
        /// Access method for IsMandatory.
        /// </summary>
        public virtual System.Nullable<bool> IsMandatory
        {
            get
            {
                return this._IsMandatory;
            }
            set
            {
                if ((this.CompareProperty(this._IsMandatory, value) == false))
                {
                    // track original value of the property IsMandatory for concurrency check
                    this.AddPersistenceValue("IsMandatory", this._IsMandatory);
                    this._IsMandatory = value;
                }
            }
        }
        
        /// <summary>
        /// Access method for EntityPropertyName.
        /// </summary>
        public virtual string EntityPropertyName
        {
            get
            {
                return this._EntityPropertyName;
            }
            set
            {
                if ((this.CompareProperty(this._EntityPropertyName, value) == false))
                {
                    // track original value of the property EntityPropertyName for concurrency check
                    this.AddPersistenceValue("EntityPropertyName", this._EntityPropertyName);
                    this._EntityPropertyName = value;
                }
            }
        }
        
        /// <summary>
        /// Access method for ExternalColumnName.
        /// </summary>
        public virtual string ExternalColumnName
        {
            get
            {
                return this._ExternalColumnName;
            }
            set
            {
                if ((this.CompareProperty(this._ExternalColumnName, value) == false))
                {
                    // track original value of the property ExternalColumnName for concurrency check
                    this.AddPersistenceValue("ExternalColumnName", this._ExternalColumnName);
                    this._ExternalColumnName = value;
                }
            }
        }
        
        /// <summary>
        /// Access method for ExternalColumnPosition.
        /// </summary>
        public virtual System.Nullable<int> ExternalColumnPosition
        {
            get
            {
                return this._ExternalColumnPosition;
            }
            set
            {
                if ((this.CompareProperty(this._ExternalColumnPosition, value) == false))
                {
                    // track original value of the property ExternalColumnPosition for concurrency check
                    this.AddPersistenceValue("ExternalColumnPosition", this._ExternalColumnPosition);
                    this._ExternalColumnPosition = value;
                }
            }
        }
        
        /// <summary>
        /// Access method for ExternalColumnFound.
        /// </summary>
        public virtual System.Nullable<bool> ExternalColumnFound
        {
            get
            {
                return this._ExternalColumnFound;
            }
            set
            {
                if ((this.CompareProperty(this._ExternalColumnFound, value) == false))
                {
                    // track original value of the property ExternalColumnFound for concurrency check
                    this.AddPersistenceValue("ExternalColumnFound", this._ExternalColumnFound);
                    this._ExternalColumnFound = value;
                }
            }
        }
        
        /// <summary>
        /// Access method for EntityPropertyFound.
        /// </summary>
        public virtual System.Nullable<bool> EntityPropertyFound
        {
            get
            {
                return this._EntityPropertyFound;
            }
            set
            {
                if ((this.CompareProperty(this._EntityPropertyFound, value) == false))
                {
                    // track original value of the property EntityPropertyFound for concurrency check
                    this.AddPersistenceValue("EntityPropertyFound", this._EntityPropertyFound);
                    this._EntityPropertyFound = value;
                }
            }
        }
        
        /// <summary>
        /// Access method for OrderNumber.
        /// </summary>
        public virtual int OrderNumber
        {
            get
            {
                return this._OrderNumber;
            }
            set
            {
                if ((this.CompareProperty(this._OrderNumber, value) == false))
                {
                    // track original value of the property OrderNumber for concurrency check
                    this.AddPersistenceValue("OrderNumber", this._OrderNumber);
                    this._OrderNumber = value;
                }
            }
        }
        
        public override string GetEntityUniqueCode
        {
            get
            {
                return this.Id.ToString();
            }
        }
        #endregion
        
        #region Insert/Update/Delete methods
        private static ImpExpConfigMappingRepository repository;
        
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        
        public static ImpExpConfigMappingRepository Repository
        {
            get
            {
                if ((repository == null))
                {
                    lock (typeof(ImpExpConfigMapping))
                    {
                        if ((repository == null))
                        {
                            ImpExpConfigMappingRepository newRepository = new ImpExpConfigMappingRepository(dataBaseName);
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
        /// Persist ImpExpConfigMapping.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                ImpExpConfigMapping.Repository.Save(((ImpExpConfigMapping)(this)));
                this.OnAfterPersist();
                scope.Complete();
            }
        }
        
        /// <summary>
        /// Delete ImpExpConfigMapping.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                ImpExpConfigMapping.Repository.Delete(((ImpExpConfigMapping)(this)));
                this.OnAfterPersist();
                scope.Complete();
            }
        }
        
        /// <summary>
        /// Provides a clone of this entity instance.
        /// </summary>
        /// <returns>An instance cloned of this ImpExpConfigMapping instance.</returns>
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        /// <summary>
        /// Provides a clone of this entity instance.
        /// </summary>
        /// <returns>An instance cloned of this ImpExpConfigMapping instance.</returns>
        public virtual ImpExpConfigMapping Clone(bool markAsNew)
        {
            EntityCloneConfiguration configuration = new EntityCloneConfiguration();
            configuration.MarkAsNew = markAsNew;
            return this.Clone(configuration);
        }
        
        /// <summary>
        /// Provides a clone of this entity instance.
        /// </summary>
        /// <returns>An instance cloned of this ImpExpConfigMapping instance.</returns>
        public virtual ImpExpConfigMapping Clone(EntityCloneConfiguration configuration)
        {
            ImpExpConfigMapping objToClone = new ImpExpConfigMapping();
            if ((configuration.CleanParents == true))
            {
                configuration.CleanParents = false;
            }
            objToClone.EntityPropertyFound = this.EntityPropertyFound;
            objToClone.EntityPropertyName = this.EntityPropertyName;
            objToClone.ExternalColumnFound = this.ExternalColumnFound;
            objToClone.ExternalColumnName = this.ExternalColumnName;
            objToClone.ExternalColumnPosition = this.ExternalColumnPosition;
            objToClone.Id = this.Id;
            objToClone.IsMandatory = this.IsMandatory;
            objToClone.IsUsedToMatch = this.IsUsedToMatch;
            objToClone.OrderNumber = this.OrderNumber;
            objToClone.VersionNumber = this.VersionNumber;
            	
            // The flag MarkAsNew will help us to save a cloned instance as NEW to the database
            if (configuration.MarkAsNew)
            {
                objToClone.MarkNew();
                objToClone.Id = GenerateRandomId();
            }
            return objToClone;
        }
        #endregion
        
        #region Serialization
        /// <summary>
        /// Gets the serialization type code (if serialized as native binary) for this entity.
        /// </summary>
        /// <returns>TypeCode value.</returns>
        public override int GetSerializationTypeCode()
        {
            return -883914052;
        }
        
        /// <summary>
        /// Gets the XML element name.
        /// </summary>
        /// <returns>The XML Elemen Name.</returns>
        public override string GetXmlSerializationElementName()
        {
            return ImpExpConfigMapping.CLASS_NAME;
        }
        
        /// <summary>
        /// Serializes fields for this entity to the supplied BinaryWriter.
        /// </summary>
        /// <param name="bw">Target BinaryWriter.</param>
        protected override void SerializeFields(BinaryWriter bw)
        {
            if ((this.EntityPropertyFound.HasValue == true))
            {
                bw.Write(((short)(9)));
                bw.Write((this.EntityPropertyFound.Value));
            }
            if ((this.EntityPropertyName != null))
            {
                bw.Write(((short)(10)));
                bw.Write(EntityPropertyName);
            }
            if ((this.ExternalColumnFound.HasValue == true))
            {
                bw.Write(((short)(11)));
                bw.Write((this.ExternalColumnFound.Value));
            }
            if ((this.ExternalColumnName != null))
            {
                bw.Write(((short)(12)));
                bw.Write(ExternalColumnName);
            }
            if ((this.ExternalColumnPosition.HasValue == true))
            {
                bw.Write(((short)(13)));
                bw.Write((this.ExternalColumnPosition.Value));
            }
            if ((this.IsMandatory.HasValue == true))
            {
                bw.Write(((short)(15)));
                bw.Write((this.IsMandatory.Value));
            }
            if ((this.IsUsedToMatch.HasValue == true))
            {
                bw.Write(((short)(16)));
                bw.Write((this.IsUsedToMatch.Value));
            }
            bw.Write(((short)(17)));
            bw.Write(OrderNumber);
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
        /// <summary>
        /// Deserializes entity from Binary.
        /// </summary>
        /// <param name="br">Source BinaryReader.</param>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            short fieldCode = br.ReadInt16();
            for (
            ; ((fieldCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN) 
                        && (fieldCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN));
            )
            {
                if ((fieldCode == 0))
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if ((fieldCode == 9))
                {
                    this.EntityPropertyFound = new System.Nullable<bool>(br.ReadBoolean());
                }
                else if ((fieldCode == 10))
                {
                    this.EntityPropertyName = br.ReadString();
                }
                else if ((fieldCode == 11))
                {
                    this.ExternalColumnFound = new System.Nullable<bool>(br.ReadBoolean());
                }
                else if ((fieldCode == 12))
                {
                    this.ExternalColumnName = br.ReadString();
                }
                else if ((fieldCode == 13))
                {
                    this.ExternalColumnPosition = new System.Nullable<int>(br.ReadInt32());
                }
                else if ((fieldCode == 15))
                {
                    this.IsMandatory = new System.Nullable<bool>(br.ReadBoolean());
                }
                else if ((fieldCode == 16))
                {
                    this.IsUsedToMatch = new System.Nullable<bool>(br.ReadBoolean());
                }
                else if ((fieldCode == 17))
                {
                    this.OrderNumber = br.ReadInt32();
                }
                fieldCode = br.ReadInt16();
            }
        }
        
        /// <summary>
        /// Serialize field as XML attribute.
        /// </summary>
        /// <param name="writer">The target <see cref="XmlWriter"/>.</param>
        /// <param name="config">The <see cref="AttributeXmlSerializationConfig"/> to use.</param>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "EntityPropertyFound"))
            {
                if (this.EntityPropertyFound.HasValue == true)
                {
                    writer.WriteAttributeString(attributeName, this.EntityPropertyFound.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "EntityPropertyName"))
            {
                if (this.EntityPropertyName != null)
                {
                    writer.WriteAttributeString(attributeName, this.EntityPropertyName.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "ExternalColumnFound"))
            {
                if (this.ExternalColumnFound.HasValue == true)
                {
                    writer.WriteAttributeString(attributeName, this.ExternalColumnFound.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "ExternalColumnName"))
            {
                if (this.ExternalColumnName != null)
                {
                    writer.WriteAttributeString(attributeName, this.ExternalColumnName.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "ExternalColumnPosition"))
            {
                if (this.ExternalColumnPosition.HasValue == true)
                {
                    writer.WriteAttributeString(attributeName, this._ExternalColumnPosition.Value.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "IsMandatory"))
            {
                if (this.IsMandatory.HasValue == true)
                {
                    writer.WriteAttributeString(attributeName, this.IsMandatory.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "IsUsedToMatch"))
            {
                if (this.IsUsedToMatch.HasValue == true)
                {
                    writer.WriteAttributeString(attributeName, this.IsUsedToMatch.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "OrderNumber"))
            {
                writer.WriteAttributeString(attributeName, this._OrderNumber.ToString());
            }
        }
        
        /// <summary>
        /// Serialize field as XML attribute.
        /// </summary>
        /// <param name="writer">The target <see cref="XmlWriter"/>.</param>
        /// <param name="config">The <see cref="AttributeXmlSerializationConfig"/> to use.</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "EntityPropertyFound"))
            {
                if (this.EntityPropertyFound.HasValue == true)
                {
                    writer.WriteAttributeString(attributeName, this.EntityPropertyFound.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "EntityPropertyName"))
            {
                if (this.EntityPropertyName != null)
                {
                    writer.WriteAttributeString(attributeName, this.EntityPropertyName.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "ExternalColumnFound"))
            {
                if (this.ExternalColumnFound.HasValue == true)
                {
                    writer.WriteAttributeString(attributeName, this.ExternalColumnFound.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "ExternalColumnName"))
            {
                if (this.ExternalColumnName != null)
                {
                    writer.WriteAttributeString(attributeName, this.ExternalColumnName.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "ExternalColumnPosition"))
            {
                if (this.ExternalColumnPosition.HasValue == true)
                {
                    writer.WriteAttributeString(attributeName, this._ExternalColumnPosition.Value.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "IsMandatory"))
            {
                if (this.IsMandatory.HasValue == true)
                {
                    writer.WriteAttributeString(attributeName, this.IsMandatory.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "IsUsedToMatch"))
            {
                if (this.IsUsedToMatch.HasValue == true)
                {
                    writer.WriteAttributeString(attributeName, this.IsUsedToMatch.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "OrderNumber"))
            {
                writer.WriteAttributeString(attributeName, this._OrderNumber.ToString());
            }
        }
        
        /// <summary>
        /// Serialize field as XML element.
        /// </summary>
        /// <param name="writer">The target <see cref="XmlWriter"/>.</param>
        /// <param name="elemConfig">The <see cref="ElementXmlSerializationConfig"/> to use.</param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "EntityPropertyFound"))
            {
                if (this.EntityPropertyFound.HasValue == true)
                {
                    writer.WriteElementString(elementName, this.EntityPropertyFound.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "EntityPropertyName"))
            {
                if (this.EntityPropertyName != null)
                {
                    writer.WriteElementString(elementName, this.EntityPropertyName.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "ExternalColumnFound"))
            {
                if (this.ExternalColumnFound.HasValue == true)
                {
                    writer.WriteElementString(elementName, this.ExternalColumnFound.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "ExternalColumnName"))
            {
                if (this.ExternalColumnName != null)
                {
                    writer.WriteElementString(elementName, this.ExternalColumnName.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "ExternalColumnPosition"))
            {
                if (this.ExternalColumnPosition.HasValue == true)
                {
                    writer.WriteElementString(elementName, this.ExternalColumnPosition.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "IsMandatory"))
            {
                if (this.IsMandatory.HasValue == true)
                {
                    writer.WriteElementString(elementName, this.IsMandatory.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "IsUsedToMatch"))
            {
                if (this.IsUsedToMatch.HasValue == true)
                {
                    writer.WriteElementString(elementName, this.IsUsedToMatch.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "OrderNumber"))
            {
                writer.WriteElementString(elementName, this.OrderNumber.ToString());
            }
        }
        
        /// <summary>
        /// Serialize field as XML element.
        /// </summary>
        /// <param name="writer">The target <see cref="XmlWriter"/>.</param>
        /// <param name="elemConfig">The <see cref="ElementXmlSerializationConfig"/> to use.</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "EntityPropertyFound"))
            {
                if (this.EntityPropertyFound.HasValue == true)
                {
                    writer.WriteElementString(elementName, this.EntityPropertyFound.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "EntityPropertyName"))
            {
                if (this.EntityPropertyName != null)
                {
                    writer.WriteElementString(elementName, this.EntityPropertyName.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "ExternalColumnFound"))
            {
                if (this.ExternalColumnFound.HasValue == true)
                {
                    writer.WriteElementString(elementName, this.ExternalColumnFound.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "ExternalColumnName"))
            {
                if (this.ExternalColumnName != null)
                {
                    writer.WriteElementString(elementName, this.ExternalColumnName.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "ExternalColumnPosition"))
            {
                if (this.ExternalColumnPosition.HasValue == true)
                {
                    writer.WriteElementString(elementName, this.ExternalColumnPosition.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "IsMandatory"))
            {
                if (this.IsMandatory.HasValue == true)
                {
                    writer.WriteElementString(elementName, this.IsMandatory.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "IsUsedToMatch"))
            {
                if (this.IsUsedToMatch.HasValue == true)
                {
                    writer.WriteElementString(elementName, this.IsUsedToMatch.ToString());
                    return;
                }
            }
            if (string.Equals(fieldName, "OrderNumber"))
            {
                writer.WriteElementString(elementName, this.OrderNumber.ToString());
            }
        }
        
        /// <summary>
        /// Deserializes a single field from a given <see cref="XmlReader"/> instance.
        /// </summary>
        /// <param name="reader">The source <see cref="XmlReader"/>.</param>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "EntityPropertyFound"))
            {
                reader.Read();
                this.EntityPropertyFound = new System.Nullable<bool>(Convert.ToBoolean(reader.Value));
                reader.Read();
            }
            else
            {
                if (string.Equals(fieldName, "EntityPropertyName"))
                {
                    reader.Read();
                    this.EntityPropertyName = reader.Value;
                    reader.Read();
                }
                else
                {
                    if (string.Equals(fieldName, "ExternalColumnFound"))
                    {
                        reader.Read();
                        this.ExternalColumnFound = new System.Nullable<bool>(Convert.ToBoolean(reader.Value));
                        reader.Read();
                    }
                    else
                    {
                        if (string.Equals(fieldName, "ExternalColumnName"))
                        {
                            reader.Read();
                            this.ExternalColumnName = reader.Value;
                            reader.Read();
                        }
                        else
                        {
                            if (string.Equals(fieldName, "ExternalColumnPosition"))
                            {
                                reader.Read();
                                this.ExternalColumnPosition = new System.Nullable<int>(Convert.ToInt32(reader.Value));
                                reader.Read();
                            }
                            else
                            {
                                if (string.Equals(fieldName, "IsMandatory"))
                                {
                                    reader.Read();
                                    this.IsMandatory = new System.Nullable<bool>(Convert.ToBoolean(reader.Value));
                                    reader.Read();
                                }
                                else
                                {
                                    if (string.Equals(fieldName, "IsUsedToMatch"))
                                    {
                                        reader.Read();
                                        this.IsUsedToMatch = new System.Nullable<bool>(Convert.ToBoolean(reader.Value));
                                        reader.Read();
                                    }
                                    else
                                    {
                                        if (string.Equals(fieldName, "OrderNumber"))
                                        {
                                            reader.Read();
                                            this.OrderNumber = Convert.ToInt32(reader.Value);
                                            reader.Read();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// This method deserializes single field from the supplied string value representation.
        /// </summary>
        /// <param name="fieldName">Field name.</param>
        /// <param name="fieldValue">Field value string representation.</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "EntityPropertyFound"))
            {
                this._EntityPropertyFound = new System.Nullable<bool>(Convert.ToBoolean(fieldValue));
            }
            else
            {
                if (string.Equals(fieldName, "EntityPropertyName"))
                {
                    this._EntityPropertyName = fieldValue;
                }
                else
                {
                    if (string.Equals(fieldName, "ExternalColumnFound"))
                    {
                        this._ExternalColumnFound = new System.Nullable<bool>(Convert.ToBoolean(fieldValue));
                    }
                    else
                    {
                        if (string.Equals(fieldName, "ExternalColumnName"))
                        {
                            this._ExternalColumnName = fieldValue;
                        }
                        else
                        {
                            if (string.Equals(fieldName, "ExternalColumnPosition"))
                            {
                                this._ExternalColumnPosition = new System.Nullable<int>(Convert.ToInt32(fieldValue));
                            }
                            else
                            {
                                if (string.Equals(fieldName, "IsMandatory"))
                                {
                                    this._IsMandatory = new System.Nullable<bool>(Convert.ToBoolean(fieldValue));
                                }
                                else
                                {
                                    if (string.Equals(fieldName, "IsUsedToMatch"))
                                    {
                                        this._IsUsedToMatch = new System.Nullable<bool>(Convert.ToBoolean(fieldValue));
                                    }
                                    else
                                    {
                                        if (string.Equals(fieldName, "OrderNumber"))
                                        {
                                            this._OrderNumber = Convert.ToInt32(fieldValue);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// This method serializes single aggregation link from the supplied string value representation.
        /// </summary>
        /// <param name="fieldName">Field name.</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        /// <summary>
        /// Gets information about the aggregation properties of this entity.
        /// </summary>
        /// <returns>List of aggregation property information.</returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
            return aggregations;
        }
        #endregion
        
        /// <summary>
        /// Sets all composition properties as new.
        /// </summary>
        /// <param name="deep">Specifies if composition properties of composition children should be set as new.</param>
        public override void MarkCompositionsNew(bool deep)
        {
        }
        
        #region Entity specific base code
        /// <summary>
        /// Gets the <see cref="XmlSerializationConfig"/> used for default XML serialization.
        /// </summary>
        /// <returns>Default xml serialization config or null for all properties to be serialized.</returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if ((_defaultXmlConfig == null))
            {
                lock (_xmlConfigLockObj)
                {
                    if ((_defaultXmlConfig == null))
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrSerConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemSerConfig = new ElementXmlSerializationConfig();
                        config.AddFieldSerialization("Id", attrSerConfig);
                        config.AddFieldSerialization("VersionNumber", attrSerConfig);
                        config.AddFieldSerialization("EntityPropertyFound", attrSerConfig);
                        config.AddFieldSerialization("EntityPropertyName", attrSerConfig);
                        config.AddFieldSerialization("ExternalColumnFound", attrSerConfig);
                        config.AddFieldSerialization("ExternalColumnName", attrSerConfig);
                        config.AddFieldSerialization("ExternalColumnPosition", attrSerConfig);
                        config.AddFieldSerialization("IsMandatory", attrSerConfig);
                        config.AddFieldSerialization("IsUsedToMatch", attrSerConfig);
                        config.AddFieldSerialization("OrderNumber", attrSerConfig);
                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        
        #region Comparable implementation
        /// <summary>
        /// Gets hash code for entity.
        /// </summary>
        /// <returns>Hash code.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Indicates whether this entity is equal to another entity.
        /// </summary>
        /// <param name="other">Another entity object.</param>
        /// <returns>True if the entities are equal, otherwise false.</returns>
        public override bool Equals(object other)
        {
            if ((other is ImpExpConfigMapping))
            {
                return this.Equals(((ImpExpConfigMapping)(other)), null);
            }
            return false;
        }
        
        public bool Equals(ImpExpConfigMapping other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }
        
        /// <summary>
        /// Indicates whether this entity is equal to another entity.
        /// </summary>
        /// <param name="other">Another entity object.</param>
        /// <param name="compareOptionsList">Property comparing options.</param>
        /// <returns>True if the entities are equal, otherwise false.</returns>
        public bool Equals(ImpExpConfigMapping other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool flag = true;
            if (((compareHandler == null) || compareHandler(this, other)))
            {
                if ((other != null))
                {
                    BaseEntityComparisonOptions compareOptions = (compareOptionsList != null) ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAllValues = ((compareOptions == null) || compareOptions.CompareAllValues);
                    if (flag)
                    {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("EntityPropertyFound")))
                        {
                            if (((other.EntityPropertyFound == null) 
                                        && (this.EntityPropertyFound == null)))
                            {
                                flag = true;
                            }
                            else if (((this.EntityPropertyFound != null) 
                                        && (other.EntityPropertyFound != null)))
                            {
                                flag = this.EntityPropertyFound.Equals(other.EntityPropertyFound);
                            }
                            else
                            {
                                flag = false;
                            }
                        }
                    }
                    if (flag)
                    {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("EntityPropertyName")))
                        {
                            if (((other.EntityPropertyName == null) 
                                        && (this.EntityPropertyName == null)))
                            {
                                flag = true;
                            }
                            else if (((this.EntityPropertyName != null) 
                                        && (other.EntityPropertyName != null)))
                            {
                                flag = this.EntityPropertyName.Equals(other.EntityPropertyName);
                            }
                            else
                            {
                                flag = false;
                            }
                        }
                    }
                    if (flag)
                    {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("ExternalColumnFound")))
                        {
                            if (((other.ExternalColumnFound == null) 
                                        && (this.ExternalColumnFound == null)))
                            {
                                flag = true;
                            }
                            else if (((this.ExternalColumnFound != null) 
                                        && (other.ExternalColumnFound != null)))
                            {
                                flag = this.ExternalColumnFound.Equals(other.ExternalColumnFound);
                            }
                            else
                            {
                                flag = false;
                            }
                        }
                    }
                    if (flag)
                    {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("ExternalColumnName")))
                        {
                            if (((other.ExternalColumnName == null) 
                                        && (this.ExternalColumnName == null)))
                            {
                                flag = true;
                            }
                            else if (((this.ExternalColumnName != null) 
                                        && (other.ExternalColumnName != null)))
                            {
                                flag = this.ExternalColumnName.Equals(other.ExternalColumnName);
                            }
                            else
                            {
                                flag = false;
                            }
                        }
                    }
                    if (flag)
                    {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("ExternalColumnPosition")))
                        {
                            if (((other.ExternalColumnPosition == null) 
                                        && (this.ExternalColumnPosition == null)))
                            {
                                flag = true;
                            }
                            else if (((this.ExternalColumnPosition != null) 
                                        && (other.ExternalColumnPosition != null)))
                            {
                                flag = this.ExternalColumnPosition.Equals(other.ExternalColumnPosition);
                            }
                            else
                            {
                                flag = false;
                            }
                        }
                    }
                    if (flag)
                    {
                        if (compareAllValues)
                        {
                            if (((compareOptions == null) 
                                        || compareOptions.ShouldCompare("Id")))
                            {
                                flag = this.Id.Equals(other.Id);
                            }
                        }
                    }
                    if (flag)
                    {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("IsMandatory")))
                        {
                            if (((other.IsMandatory == null) 
                                        && (this.IsMandatory == null)))
                            {
                                flag = true;
                            }
                            else if (((this.IsMandatory != null) 
                                        && (other.IsMandatory != null)))
                            {
                                flag = this.IsMandatory.Equals(other.IsMandatory);
                            }
                            else
                            {
                                flag = false;
                            }
                        }
                    }
                    if (flag)
                    {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("IsUsedToMatch")))
                        {
                            if (((other.IsUsedToMatch == null) 
                                        && (this.IsUsedToMatch == null)))
                            {
                                flag = true;
                            }
                            else if (((this.IsUsedToMatch != null) 
                                        && (other.IsUsedToMatch != null)))
                            {
                                flag = this.IsUsedToMatch.Equals(other.IsUsedToMatch);
                            }
                            else
                            {
                                flag = false;
                            }
                        }
                    }
                    if (((flag 
                                && ((compareOptions == null) 
                                || compareOptions.ShouldCompare("OrderNumber")))))
                    {
                        flag = this.OrderNumber.Equals(other.OrderNumber);
                    }
                }
                else
                {
                    flag = false;
                }
            }
            return flag;
        }
        #endregion
        
        public override Repository GetRepository()
        {
            return Repository;
        }
        
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            ImpExpConfigMapping compareTo = ((ImpExpConfigMapping)(entity));
            // Test EntityPropertyFound for concurrency conflicts
            if (((this.DirtyProperties != null) 
                        && (this.DirtyProperties.Count > 0)))
            {
                foreach (string item in this.DirtyProperties.Keys)
                {
                    switch (item)
                    {
                        case "EntityPropertyFound":
                            {
                                if ((object.Equals(this.GetPersistenceValue("EntityPropertyFound"), compareTo.EntityPropertyFound) == false))
                                {
                                    return false;
                                }
                                break;
                            }
                        case "EntityPropertyName":
                            {
                                if ((object.Equals(this.GetPersistenceValue("EntityPropertyName"), compareTo.EntityPropertyName) == false))
                                {
                                    return false;
                                }
                                break;
                            }
                        case "ExternalColumnFound":
                            {
                                if ((object.Equals(this.GetPersistenceValue("ExternalColumnFound"), compareTo.ExternalColumnFound) == false))
                                {
                                    return false;
                                }
                                break;
                            }
                        case "ExternalColumnName":
                            {
                                if ((object.Equals(this.GetPersistenceValue("ExternalColumnName"), compareTo.ExternalColumnName) == false))
                                {
                                    return false;
                                }
                                break;
                            }
                        case "ExternalColumnPosition":
                            {
                                if ((object.Equals(this.GetPersistenceValue("ExternalColumnPosition"), compareTo.ExternalColumnPosition) == false))
                                {
                                    return false;
                                }
                                break;
                            }
                        case "IsMandatory":
                            {
                                if ((object.Equals(this.GetPersistenceValue("IsMandatory"), compareTo.IsMandatory) == false))
                                {
                                    return false;
                                }
                                break;
                            }
                        case "IsUsedToMatch":
                            {
                                if ((object.Equals(this.GetPersistenceValue("IsUsedToMatch"), compareTo.IsUsedToMatch) == false))
                                {
                                    return false;
                                }
                                break;
                            }
                        case "OrderNumber":
                            {
                                if ((object.Equals(this.GetPersistenceValue("OrderNumber"), compareTo.OrderNumber) == false))
                                {
                                    return false;
                                }
                                break;
                            }
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Merge two versions of the same entity instance.
        /// </summary>
        /// <param name="entity"></param>
        public override void MergeVersions(BaseEntity entity)
        {
            ImpExpConfigMapping upToDateEntity = ((ImpExpConfigMapping)(entity));
            if (!IsDirtyProperty("EntityPropertyFound")) this.EntityPropertyFound = upToDateEntity.EntityPropertyFound;
            if (!IsDirtyProperty("EntityPropertyName")) this.EntityPropertyName = upToDateEntity.EntityPropertyName;
            if (!IsDirtyProperty("ExternalColumnFound")) this.ExternalColumnFound = upToDateEntity.ExternalColumnFound;
            if (!IsDirtyProperty("ExternalColumnName")) this.ExternalColumnName = upToDateEntity.ExternalColumnName;
            if (!IsDirtyProperty("ExternalColumnPosition")) this.ExternalColumnPosition = upToDateEntity.ExternalColumnPosition;
            if (!IsDirtyProperty("IsMandatory")) this.IsMandatory = upToDateEntity.IsMandatory;
            if (!IsDirtyProperty("IsUsedToMatch")) this.IsUsedToMatch = upToDateEntity.IsUsedToMatch;
            if (!IsDirtyProperty("OrderNumber")) this.OrderNumber = upToDateEntity.OrderNumber;
            this.VersionNumber = upToDateEntity.VersionNumber;
        }
        
        /// <summary>
        /// This method will be called after Persist() method
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
        
        public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Validate instance of ImpExpConfigMapping entity.
        /// </summary>
        public virtual void Validate()
        {
            if (Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.Nodes.Contains("IsUsedToMatch"))
            {
                if ((this.IsUsedToMatch == null))
                {
                    Fenlalio.CommonLibrary.Common.ILanguageService objLanguageService = Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<ILanguageService>();
                    string message = objLanguageService.GetValidationMessageTranslatated("CommonLibrary.Importexport.ImpExpConfigMapping.ValidationMessages.IsUsedToMatch.requiredIsUsedToMacth", Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode());
                    Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.AddValidationMessage("IsUsedToMatch", new ValidationMessage() {Text = message, MessageType = MessageType.Error});
                }
            }
            if (Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.Nodes.Contains("IsMandatory"))
            {
                if ((this.IsMandatory == null))
                {
                    Fenlalio.CommonLibrary.Common.ILanguageService objLanguageService = Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<ILanguageService>();
                    string message = objLanguageService.GetValidationMessageTranslatated("CommonLibrary.Importexport.ImpExpConfigMapping.ValidationMessages.IsMandatory.requiredIsMandatory", Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode());
                    Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.AddValidationMessage("IsMandatory", new ValidationMessage() {Text = message, MessageType = MessageType.Error});
                }
            }
            if ((Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.Nodes.Contains("EntityPropertyName") && (this.EntityPropertyName == null)))
            {
                Fenlalio.CommonLibrary.Common.ILanguageService objLanguageService = Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<ILanguageService>();
                string message = objLanguageService.GetValidationMessageTranslatated("CommonLibrary.Importexport.ImpExpConfigMapping.ValidationMessages.EntityPropertyName.requiredEntityPropertyName", Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode());
                Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.AddValidationMessage("EntityPropertyName", new ValidationMessage() {Text = message, MessageType = MessageType.Error});
            }
            if ((Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.Nodes.Contains("ExternalColumnName") && (this.ExternalColumnName == null)))
            {
                Fenlalio.CommonLibrary.Common.ILanguageService objLanguageService = Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<ILanguageService>();
                string message = objLanguageService.GetValidationMessageTranslatated("CommonLibrary.Importexport.ImpExpConfigMapping.ValidationMessages.ExternalColumnName.requiredExternalColumnName", Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode());
                Fenlalio.CommonLibrary.Validation.BaseValidationContext.Current.AddValidationMessage("ExternalColumnName", new ValidationMessage() {Text = message, MessageType = MessageType.Error});
            }
        }
    }
}
