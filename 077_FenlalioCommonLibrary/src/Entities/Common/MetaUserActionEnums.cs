using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Xml;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [Serializable]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData(
        TypeCode = 471448091,
        XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.MetaUserActionEnums"
        )]
    public abstract class MetaUserActionEnumsGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.MetaUserActionEnums";
        public const string ENTITY_NAME = "MetaUserActionEnums";

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        
        [NonSerialized]
        private static String dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
        
        private static MetaUserActionEnumsRepository repository;

        #region Constructors

        protected MetaUserActionEnumsGenerated()
        {
        }

        #endregion // Constructors

        #region Properties
        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }
        
        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }
        
        
        
        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }

        
        public static MetaUserActionEnumsRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(MetaUserActionEnums))
                    {
                        if (repository == null)
                        {
                            MetaUserActionEnumsRepository newRepository = new MetaUserActionEnumsRepository(dataBaseName);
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
        #endregion // Properties
        
        #region DataAccessMethods
        public override void Persist()
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((MetaUserActionEnums)this);
                OnAfterPersist();
                transactionScope.Complete();
            }
        }
        
        public override void Delete()
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((MetaUserActionEnums)this);
                OnAfterPersist();
                transactionScope.Complete();
            }
        }
        
        #endregion // Data Acces Methods
        
        #region Clone
        
        /// <summary>
        /// Clones the current instance.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones the current instance
        /// </summary>
        /// <param name="markAsNew">Optionally marks the clone as new</param>
        public virtual MetaUserActionEnums Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration()
            {
                MarkAsNew = markAsNew,
            });
        }
        
        /// <summary>
        /// Clones the current instance using the specified clone configuration.
        /// </summary>
        /// <param name="configuration">Clone configuration</param>
        public virtual MetaUserActionEnums Clone(EntityCloneConfiguration configuration)
        {
            MetaUserActionEnums cloned;
            
            cloned = new MetaUserActionEnums();
                if (configuration.CleanParents)
                {
                    configuration.CleanParents = false;
                }

                cloned.Id = this.Id;
                cloned.VersionNumber = this.VersionNumber;
                
            if(configuration.MarkAsNew)
            {
                cloned.MarkNew();
                cloned.Id = GenerateRandomId();
            }

            return cloned;
        }
        #endregion // Clone
        
        #region Serialization Methods

        public override int GetSerializationTypeCode()
        {
            return 471448091;
        }
        
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
        
        protected override void SerializeFields(BinaryWriter bw)
        {
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 fieldToken = br.ReadInt16();
            while (fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                switch (fieldToken)
                {
                    case 0:
                        base.DeserializeFieldsFromBinary(br);
                        break;
                    
                    default:
                        break;
                }

                fieldToken = br.ReadInt16();
            }
        }
        protected override void SerializeFieldAsXmlAttribute(
            XmlWriter writer, 
            AttributeXmlSerializationConfig config,
            string fieldName, 
            string attributeName)
        {
            //default is that field is not serialized
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(
            Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
            string currentPath,
            XmlWriter writer, 
            AttributeXmlSerializationConfig config,
            string fieldName, 
            string attributeName)
        {
            //default is that field is not serialized
        }
        
        protected override void SerializeFieldAsXmlElement(
            XmlWriter writer, 
            ElementXmlSerializationConfig elemConfig,
            string fieldName, 
            string elementName)
        {
        }
        
        protected override void SerializeFieldAsXmlElementExtended(
            Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
            string currentPath,
            XmlWriter writer, 
            ElementXmlSerializationConfig elemConfig,
            string fieldName, 
            string elementName)
        {
        }
        
        protected override void DeserializeFieldFromXmlElement(
            XmlReader reader, 
            string fieldName, 
            ElementXmlSerializationConfig elemConfig)
        {
        }
        

        
        public override void SetFieldValue(
            string fieldName, 
            string fieldValue)
        {
        }

        public override void SetAggregationValue(
          string fieldName,
          BaseEntity value)
        {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            var aggregations = new List<AggregationPropertyInformation>();

            return aggregations;
        }
        
        public override void MarkCompositionsNew(bool deep)
        {
        }
        
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        var newCfg = new XmlSerializationConfig();

                        var attributeSerCfg = new AttributeXmlSerializationConfig();
                        var elemSerCfg = new ElementXmlSerializationConfig();
                        newCfg.AddFieldSerialization("Id", attributeSerCfg);
                        newCfg.AddFieldSerialization("VersionNumber", attributeSerCfg);

                        _defaultXmlConfig = newCfg;
                    }
                }
            }

            return _defaultXmlConfig;
        }
        #endregion // Serialization Methods
        
        #region Comparison Methods
        
        public override bool Equals(object other)
        {
            if (!(other is MetaUserActionEnums))
                return false;

            return this.Equals((MetaUserActionEnums)other, null);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(MetaUserActionEnums other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        public bool Equals(MetaUserActionEnums other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool ret = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    var thisTypeComparisonOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());

                    bool compareAllValues = thisTypeComparisonOptions == null || thisTypeComparisonOptions.CompareAllValues;

                    if (ret)
                    {
                        if (compareAllValues && (thisTypeComparisonOptions == null || thisTypeComparisonOptions.ShouldCompare("Id")))
                        {
                            ret = this.Id.Equals(other.Id);
                        }
                    }
                    
                }
                else
                {
                    ret = false;
                }
            }

            return ret;
        }
        #endregion // Comparison Methods
        
        #region GetRepository
        public override Repository GetRepository()
        {
            return MetaUserActionEnums.Repository;
        }
        #endregion // GetRepository Methods

        #region Sync Helper

        /// <summary>
        /// Performs a check if two entities can be merged
        /// </summary>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            return true;
        }

        /// <summary>
        /// Performs an entity merge. The merge does not replaces anything, just updates fields that have changed.
        /// To add custom handling extend MetaUserActionEnums and override this method.
        /// </summary>
        public override void MergeVersions(BaseEntity entity)
        {
            var updatedEntity = (MetaUserActionEnums)entity;
            this.VersionNumber = updatedEntity.VersionNumber;
        }

        #endregion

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

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public virtual void Validate()
        {
        }
    }

    [Serializable]
    public class MetaUserActionEnums : MetaUserActionEnumsGenerated
    {
    	public MetaUserActionEnums() : base()
        {
        }
    }
}
