using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Collections.Generic;
using System.Configuration;
using System.Transactions;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Linq;
using System.Data.Common;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// Generated Base class for MenuConfigurationOwner.
    /// Base implementations for MenuConfigurationOwner can be found in the AppProfiles.MenuConfigurationOwner.cs file.
    /// </summary>
    [Serializable]
    [BaseEntityMetaData(TypeCode = -958965447, XmlElementName = CLASS_NAME)]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MenuConfigurationOwnerGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationOwner";
        public const string ENTITY_NAME = "MenuConfigurationOwner";
    
        #region Private Fields
    
        private string _Code;
        private ConfigurationOwnerTypeEnum _Type;
        private Nullable<long> _ConfigurationId;
    
        private MenuConfiguration _Configuration;
    
        #endregion
    
        // Private static variable used for locking the creation of the default xml serialization config
        private static object _xmlConfigLockObj = new object();
        // xml serialization config that is loaded only once and kept for future requests in memory
        private static XmlSerializationConfig _defaultXmlConfig = null;
    
        #region Serialization Methods and Properties
    
        public override string ClassName
        {
            get { return CLASS_NAME; }
        }
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }
    
        #endregion
    
        #region Entity Specific Properties
        
        /// <summary>
        /// Gets/Sets the value of the Code property.        
        /// </summary>
        public virtual string Code
        {
            get { return _Code; }
            set
            {
                if ( !CompareProperty(_Code, value) )
                {
                    AddPersistenceValue("Code", _Code);
                    _Code = value;
                }
            }
        }
        
        /// <summary>
        /// Gets/Sets the value of the Type property.        
        /// </summary>
        public virtual ConfigurationOwnerTypeEnum Type
        {
            get { return _Type; }
            set
            {
                if ( !CompareProperty(_Type, value) )
                {
                    AddPersistenceValue("Type", _Type);
                    _Type = value;
                }
            }
        }
        
        /// <summary>
        /// Gets/Sets the value of the Configuration property.
        /// </summary>
        [XmlIgnore]
        public virtual MenuConfiguration Configuration
        {
            get 
            {
                if (RuntimeState != BaseEntityStateEnum.Deleted)
                {
                    if (_Configuration == null && _ConfigurationId > 0 && _ConfigurationId.HasValue)
                        _Configuration = MenuConfigurationGenerated.Repository.GetById(_ConfigurationId.Value);
                }
    
                return _Configuration; 
            }
            set 
            {
                if ( _Configuration != value )
                    _Configuration = value;
                    
                if ( value == null )
                {
                    ConfigurationId = null;
                }
                else
                {
                    ConfigurationId = value.Id;
                }
            }
        }
        
        /// <summary>
        /// Gets/Sets the value of the ConfigurationId property.        
        /// </summary>
        public virtual Nullable<long> ConfigurationId
        {
            get
            {
                // if the ID of the entity doesn't match the aggregation id, reload to be sure we return a synced up value
                if (_Configuration != null && (_Configuration.Id != _ConfigurationId || !_ConfigurationId.HasValue))
                {
                    _ConfigurationId = _Configuration.Id;
                }
                return _ConfigurationId;
            }
            set
            {
                if ( !CompareProperty(_ConfigurationId, value ) )
                {
                    if ( _Configuration != null && (_Configuration.Id != value || !value.HasValue) )
                        _Configuration = null;
                        
                    AddPersistenceValue("ConfigurationId", _ConfigurationId);
                    _ConfigurationId = value;
                }
            }
        }
        
        /// <summary>
        /// Gets the value indicating whether the Configuration value was retrieved from the database
        /// </summary>
        public virtual bool ConfigurationFilled
        {
            get { return _ConfigurationId.HasValue; }
        }
        
        public override string GetEntityUniqueCode
        {
           get { return Id.ToString(); }
        }
        #endregion
    
        #region Repository (Getter and Setter)
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        private static MenuConfigurationOwnerRepository repository;
        public static MenuConfigurationOwnerRepository Repository 
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(MenuConfigurationOwner))
                    {
                        if (repository == null)
                        {
                            MenuConfigurationOwnerRepository newRepository = new MenuConfigurationOwnerRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }
        #endregion
    
    
        #region Persist / Delete Methods
    
        public override void Persist()
        {
            // Start a database transaction
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((MenuConfigurationOwner)this);
            
                OnAfterPersist();
                ts.Complete();
            }
        }
        
        public override void Delete()
        {
            // Start a database transaction
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((MenuConfigurationOwner)this);
                
                OnAfterPersist();
                ts.Complete();
            }
        }
        
        #endregion
        
        #region Clone Methods
    
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
    
        public virtual MenuConfigurationOwner Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration{MarkAsNew = markAsNew});
        }
        
        public virtual MenuConfigurationOwner Clone(EntityCloneConfiguration configuration)
        {
            MenuConfigurationOwner clonedEntity = new MenuConfigurationOwner();
    
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false; 
            }
            else
            {
                clonedEntity.ConfigurationId = ConfigurationId;
            }
            
            clonedEntity.Code = Code;
            clonedEntity.Id = Id;
            clonedEntity.Type = Type;
            clonedEntity.VersionNumber = VersionNumber;
    
            if (configuration.MarkAsNew)
            {
                clonedEntity.MarkNew();
                clonedEntity.Id = GenerateRandomId();
            }
            
            return clonedEntity;
        }
        
        #endregion
        
        #region Serialization
    
        public override int GetSerializationTypeCode()
        {
            return -958965447;
        }
        
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
        
        protected override void SerializeFields(BinaryWriter bw)
        {
            if(Code != null)
            {
                bw.Write((Int16)2);
                bw.Write(Code);
            }
            
            if (Configuration!=null)
            {
                bw.Write((Int16)3);
                bw.Write(ConfigurationId.Value);
            }
            
            
            bw.Write((Int16)13);
            bw.Write(Type.GetHashCode());
            
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 fieldSeparator = br.ReadInt16();
            while (fieldSeparator != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldSeparator != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if(fieldSeparator == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if(fieldSeparator == 2)
                {
                    Code = br.ReadString();
                }
                else if(fieldSeparator == 3)
                {
                    _ConfigurationId = br.ReadInt64();
                }
                else if(fieldSeparator == 13)
                {
                    Type = (ConfigurationOwnerTypeEnum) br.ReadInt32();
                }
                
                fieldSeparator = br.ReadInt16();
            }
        }
        
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if(fieldName.Equals("Code") && Code != null)
            {
                writer.WriteAttributeString(attributeName, Code.ToString());
            }
            else if(fieldName.Equals("Configuration") && Configuration != null) // aggregation
            {
                writer.WriteAttributeString(attributeName, ConfigurationId.ToString());
            }
            else if(fieldName.Equals("Type"))
            {
                writer.WriteAttributeString(attributeName, Type.ToString());
            }
        }
    
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if(fieldName.Equals("Code") && Code != null)
            {
                writer.WriteAttributeString(attributeName, Code.ToString());
            }
            else if(fieldName.Equals("Configuration") && Configuration != null) // aggregation
            {
                writer.WriteAttributeString(attributeName, ConfigurationId.ToString());
                // Add the aggregation entity to queued aggregate entities to be serialized if it's not already aggregated
                string entityKey = Configuration.GetExtendedEntityKey();
                if(!aggregatedEntities.ContainsKey(entityKey))
                {
                    BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize();
                    entityToSerialize.Key = entityKey;
                    entityToSerialize.Entity = Configuration;
                    entityToSerialize.Path = currentPath + ".Configuration";
                    aggregatedEntities.Add(entityKey, entityToSerialize);
                }
            }
            else if(fieldName.Equals("Type"))
            {
                writer.WriteAttributeString(attributeName, Type.ToString());
            }
        }
        
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if(fieldName.Equals("Code") && Code != null)
            {
                writer.WriteElementString(elementName, Code.ToString());
            }
            else if(fieldName.Equals("Configuration") && Configuration != null) // aggregation
            {
                writer.WriteElementString(elementName, ConfigurationId.ToString());
            }
            else if(fieldName.Equals("Type"))
            {
                writer.WriteElementString(elementName, Type.ToString());
            }
        }
    
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if(fieldName.Equals("Code") && Code != null)
            {
                writer.WriteElementString(elementName, Code.ToString());
            }
            else if(fieldName.Equals("Configuration") && Configuration != null) // aggregation
            {
                writer.WriteElementString(elementName, ConfigurationId.ToString());
                // Add the aggregation entity to queued aggregate entities to be serialized if it's not already aggregated
                string entityKey = Configuration.GetExtendedEntityKey();
                if(!aggregatedEntities.ContainsKey(entityKey))
                {
                    BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize();
                    entityToSerialize.Key = entityKey;
                    entityToSerialize.Entity = Configuration;
                    entityToSerialize.Path = currentPath + ".Configuration";
                    aggregatedEntities.Add(entityKey, entityToSerialize);
                }
            }
            else if(fieldName.Equals("Type"))
            {
                writer.WriteElementString(elementName, Type.ToString());
            }
        }
        
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if(fieldName.Equals("Code"))
            {
                reader.Read();
                Code = reader.Value;
                reader.Read();
            }
            else if(fieldName.Equals("Configuration"))
            {
                reader.Read();
                ConfigurationId = Convert.ToInt64(reader.Value);
                reader.Read();
            }
            else if(fieldName.Equals("Type"))
            {
                reader.Read();
                Type = (ConfigurationOwnerTypeEnum) Enum.Parse(typeof(ConfigurationOwnerTypeEnum), reader.Value);
                reader.Read();
            }
        }
        
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if(fieldName.Equals("Code"))
            {
                _Code = fieldValue;
            }
            else if(fieldName.Equals("Configuration"))
            {
                ConfigurationId = Convert.ToInt64(fieldValue);
            }
            else if(fieldName.Equals("Type"))
            {
                _Type = (ConfigurationOwnerTypeEnum) Enum.Parse(typeof(ConfigurationOwnerTypeEnum), fieldValue);
            }
        }
    
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            if(fieldName.Equals("Configuration"))
            {
                Configuration = (MenuConfiguration)value;
            }
            else
            {
                throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!",fieldName));
            }
        }
        #endregion
        #region Aggregation Methods
        
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
            if (ConfigurationId != null)
            {
                aggregations.Add(new AggregationPropertyInformation(){EntityId = ConfigurationId, PropertyName = "Configuration", Namespace = "Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfiguration"});
            }
            return aggregations;
        }
        
        public override void MarkCompositionsNew(bool deep)
        {
        }
        
        #endregion
        
        #region Serialization
        
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        config.AddFieldSerialization("Id", attConfig);
                        config.AddFieldSerialization("VersionNumber", attConfig);
    				    config.AddFieldSerialization("Code", attConfig);
    				    config.AddFieldSerialization("Configuration", attConfig);
    				    config.AddFieldSerialization("Type", attConfig);
    				    _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        
        public override bool Equals(object other)
        {
            return (other is MenuConfigurationOwner)?Equals((MenuConfigurationOwner)other, (BaseEntityComparisonOptionsCollection)null):false;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public bool Equals(MenuConfigurationOwner other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }
        public bool Equals(MenuConfigurationOwner other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool returnValue = true;

            if (compareHandler == null || compareHandler(this, other) == true)
            {
                if ( other != null )
                {
                    BaseEntityComparisonOptions entityCompareOptions = (compareOptionsList!=null)?compareOptionsList.GetOptionsForType(this.GetType()):null;
                    bool compareAllValues = (entityCompareOptions == null || entityCompareOptions.CompareAllValues);
        
                    if(returnValue) returnValue=((entityCompareOptions == null || entityCompareOptions.ShouldCompare("Code")) ? ((other.Code==null && this.Code==null) ? true : (this.Code!=null && other.Code!=null) ? (this.Code.Equals(other.Code)) : false ) : true);
                    if(returnValue) returnValue=((entityCompareOptions == null || entityCompareOptions.ShouldCompare("Configuration")) ? ((other.ConfigurationId==null  && this.ConfigurationId==null) ? true : (this.ConfigurationId!=null  && other.ConfigurationId!=null) ? (this.ConfigurationId.Equals(other.ConfigurationId)) : false ) : true);
                    if(returnValue) if (compareAllValues) if(entityCompareOptions == null || entityCompareOptions.ShouldCompare("Id")) returnValue = this.Id.Equals(other.Id);
                    if(returnValue) returnValue=((entityCompareOptions == null || entityCompareOptions.ShouldCompare("Type")) ? this.Type.Equals(other.Type) : true);
                }
                else
                {
                    returnValue = false;
                }
            }
            return returnValue;

        }
        
        #endregion
        #region Custom Repository Methods
        public override Repository GetRepository()
        {
            return Repository;
        }
        #endregion
        #region Merge Versions Methods
        
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            MenuConfigurationOwner typedEntity = (MenuConfigurationOwner)entity;
    
            if(DirtyProperties != null && DirtyProperties.Count > 0)
            {    
                foreach(string propName in DirtyProperties)
                {
                    switch(propName)
                    {
                        case "Code":
                            if(!object.Equals(GetPersistenceValue("Code"), typedEntity.Code))
                                return false;
                            break;
                        case "Type":
                            if(!object.Equals(GetPersistenceValue("Type"), typedEntity.Type))
                                return false;
                            break;
                    }
                }
            }
            return true;
        }
        
        public override void MergeVersions(BaseEntity entity)
        {
            MenuConfigurationOwner typedEntity = (MenuConfigurationOwner)entity;
    
            if (!IsDirtyProperty("Code")) this.Code = typedEntity.Code;
            if (!IsDirtyProperty("Type")) this.Type = typedEntity.Type;
            
            this.VersionNumber = typedEntity.VersionNumber;
        }
        
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        #endregion
        #region Load From Database
        
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            
            if (!dr.IsDBNull(dr.GetOrdinal("Code")))
            {
                _Code = ((string)GetString(dr, "Code"));
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Configuration")))
            {
                _ConfigurationId = (System.Int64?)GetInt64(dr, "Configuration");
             }
            if (!dr.IsDBNull(dr.GetOrdinal("Type")))
            {
                _Type = (ConfigurationOwnerTypeEnum)GetInt32(dr, "Type");
            }
        }
        #endregion
        #region Indexables
        public static bool IsIndexable
        {
            get { return false; }
        }
        #endregion
        #region EntityExplicitlyDefinedMethods

        public virtual void Validate()
        {
        }

        #endregion
    }
}
