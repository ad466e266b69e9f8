using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Xml;
using System.Linq;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Common
{
    [Serializable()]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData(TypeCode = -1081205186, XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.ViewModelValue")]
    public abstract class ViewModelValueGenerated : BaseEntity
    {
        
        #region Constructors

        protected ViewModelValueGenerated() : base()
        {
        }

        #endregion

        #region Constants
        
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.ViewModelValue";
        
        public const string ENTITY_NAME = "ViewModelValue";

        #endregion

        #region Fields

        private string _PropertyName;
        private string _PropertyValue;
        private long? _PropertyValueId;
        private static ViewModelValueRepository repository;

        #endregion

        #region Properties

        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

        #region Properties for columns

        /// <summary>
        /// Property that represents the database column <b>PropertyName</b> of type <b>System.String</b>
        /// </summary>
        public virtual string PropertyName
        {
            get { return _PropertyName; }
            set 
            {
                if (!this.CompareProperty(this._PropertyName, value))
                {
                    this.AddPersistenceValue("PropertyName", this._PropertyName);
                    this._PropertyName = value; 
                }
            }
        }
        

        /// <summary>
        /// Property that represents the database column <b>PropertyValue</b> of type <b>System.String</b>
        /// </summary>
        public virtual string PropertyValue
        {
            get { return _PropertyValue; }
            set 
            {
                if (!this.CompareProperty(this._PropertyValue, value))
                {
                    this.AddPersistenceValue("PropertyValue", this._PropertyValue);
                    this._PropertyValue = value; 
                }
            }
        }
        

        /// <summary>
        /// Property that represents the database column <b>PropertyValueId</b> of type <b>System.Nullable`1[System.Int64]</b>
        /// </summary>
        public virtual long? PropertyValueId
        {
            get { return _PropertyValueId; }
            set 
            {
                if (!this.CompareProperty(this._PropertyValueId, value))
                {
                    this.AddPersistenceValue("PropertyValueId", this._PropertyValueId);
                    this._PropertyValueId = value; 
                }
            }
        }
        

        #endregion

        #region Properties for mappings

        #endregion

        #endregion

        #region Indexed Properties
        #endregion
        #region Uniquely Identifying String

        public override string GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }

        #endregion
        
        #region Repository

        public static ViewModelValueRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(ViewModelValue)) if (repository == null)
                    {
                            ViewModelValueRepository newRepository = new ViewModelValueRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                    }
                }

                return repository;
            }
            set { repository = value; }
        }

        #endregion
        
        #region Save & Delete

        /// <summary>
        /// Inserts or Updates ViewModelValue into the database
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                ViewModelValueGenerated.Repository.Save((ViewModelValue)this);
                
                OnAfterPersist();

                transactionScope.Complete();
            }

        }

        /// <summary>
        /// Deletes a ViewModelValue from the database
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                ViewModelValueGenerated.Repository.Delete((ViewModelValue)this);
                
                OnAfterPersist();

                transactionScope.Complete();
            }
        }

        #endregion

        #region Cloning

        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual new ViewModelValue Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        public virtual new ViewModelValue Clone(EntityCloneConfiguration configuration)
        {
            ViewModelValue obj = new ViewModelValue();
            
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            
            obj.Id = this.Id;
            obj.PropertyName = this.PropertyName;
            obj.PropertyValue = this.PropertyValue;
            obj.PropertyValueId = this.PropertyValueId;
            obj.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                obj.MarkNew();
                obj.Id = BaseEntity.GenerateRandomId();
            }
            
            return obj;
        }

        #endregion


        #region Serialization
        public override int GetSerializationTypeCode()
        {
            return -1081205186;
        }

        public override string GetXmlSerializationElementName()
        {
            return ViewModelValue.CLASS_NAME;
        }


        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.PropertyName != null)
            {
                bw.Write((Int16)11);
                bw.Write(this.PropertyName);
            }
            if (this.PropertyValue != null)
            {
                bw.Write((Int16)12);
                bw.Write(this.PropertyValue);
            }
            if (this.PropertyValueId != null)
            {
                bw.Write((Int16)13);
                bw.Write(this.PropertyValueId.Value);
            }
            //GoToBase
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (Int16 token = br.ReadInt16(); token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
            {
                switch (token)
                {
                
                    // Base object fields
                    case 0:
                    base.DeserializeFieldsFromBinary(br);
                    break;
                
                    case 11:
                    this.PropertyName = br.ReadString();
                    break;
                    case 12:
                    this.PropertyValue = br.ReadString();
                    break;
                    case 13:
                    this.PropertyValueId = br.ReadInt64();
                    break;
                }
            }
        }
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "PropertyName") && this.PropertyName != null)
            {
                writer.WriteAttributeString(attributeName, this.PropertyName.ToString());
                return;
            }
            else if (string.Equals(fieldName, "PropertyValue") && this.PropertyValue != null)
            {
                writer.WriteAttributeString(attributeName, this.PropertyValue.ToString());
                return;
            }
            else if (string.Equals(fieldName, "PropertyValueId"))
            {
                if(this.PropertyValueId.HasValue == true)
                {
                    writer.WriteAttributeString(attributeName, _PropertyValueId.Value.ToString());
                }
                return;
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "PropertyName") && this.PropertyName != null)
            {
                writer.WriteAttributeString(attributeName, this.PropertyName.ToString());
                return;
            }
            else if (string.Equals(fieldName, "PropertyValue") && this.PropertyValue != null)
            {
                writer.WriteAttributeString(attributeName, this.PropertyValue.ToString());
                return;
            }
            else if (string.Equals(fieldName, "PropertyValueId"))
            {
                if(this.PropertyValueId.HasValue == true)
                {
                    writer.WriteAttributeString(attributeName, _PropertyValueId.Value.ToString());
                }
                return;
            }
        }
        
        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "PropertyName") && this.PropertyName != null)
            {
                writer.WriteElementString(elementName, this.PropertyName.ToString());
                return;
            }
            else if (string.Equals(fieldName, "PropertyValue") && this.PropertyValue != null)
            {
                writer.WriteElementString(elementName, this.PropertyValue.ToString());
                return;
            }
            else if (string.Equals(fieldName, "PropertyValueId"))
            {
                if(this.PropertyValueId != null)
                {
                    writer.WriteElementString(elementName, this.PropertyValueId.Value.ToString());
                }
                return;
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "PropertyName") && this.PropertyName != null)
            {
                writer.WriteElementString(elementName, this.PropertyName.ToString());
                return;
            }
            else if (string.Equals(fieldName, "PropertyValue") && this.PropertyValue != null)
            {
                writer.WriteElementString(elementName, this.PropertyValue.ToString());
                return;
            }
            else if (string.Equals(fieldName, "PropertyValueId"))
            {
                if(this.PropertyValueId != null)
                {
                    writer.WriteElementString(elementName, this.PropertyValueId.Value.ToString());
                }
                return;
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "PropertyName"))
            {
                reader.Read();
                this.PropertyName = reader.Value;
                reader.Read();
            
                return;
            }
            else if (string.Equals(fieldName, "PropertyValue"))
            {
                reader.Read();
                this.PropertyValue = reader.Value;
                reader.Read();
            
                return;
            }
            else if (string.Equals(fieldName, "PropertyValueId"))
            {
                reader.Read();
                this.PropertyValueId = Convert.ToInt64(reader.Value);
                reader.Read();
            
                return;
            }
        }
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "PropertyName"))
            {
                _PropertyName = fieldValue;
                return;
            }
            else if (string.Equals(fieldName, "PropertyValue"))
            {
                _PropertyValue = fieldValue;
                return;
            }
            else if (string.Equals(fieldName, "PropertyValueId"))
            {
                _PropertyValueId = fieldValue == null ? (long?)null : Convert.ToInt64(fieldValue);
                return;
            }
        }
        
        #endregion
        

        #region Indexes
        #endregion
        #region Aggregation Properties

        public override void SetAggregationValue(string fieldName,BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            var result = new List<AggregationPropertyInformation>();
            return result;

        }
        
        #endregion
        public override void MarkCompositionsNew(bool deep) 
        {
        }

        #region Static Properties
        #endregion
        #region Default Xml Serialization
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj) if (_defaultXmlConfig == null)
                    {
                    XmlSerializationConfig config = new XmlSerializationConfig();
                    AttributeXmlSerializationConfig attr = new AttributeXmlSerializationConfig();
                    ElementXmlSerializationConfig elem = new ElementXmlSerializationConfig();
                    config.AddFieldSerialization("Id", attr);
                    config.AddFieldSerialization("VersionNumber", attr);
                    config.AddFieldSerialization("PropertyName", attr);
                    config.AddFieldSerialization("PropertyValue", attr);
                    config.AddFieldSerialization("PropertyValueId", attr);
        _defaultXmlConfig = config;
                    }
                }
            
            return _defaultXmlConfig;
        }
        #endregion
        #region Equals

        public override bool Equals(object other)
        {
            if (other is ViewModelValue)
                return Equals((ViewModelValue)other, (BaseEntityComparisonOptionsCollection)null);

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(ViewModelValue other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(ViewModelValue other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool equals = true;
            
            if (compareHandler != null && !compareHandler(this, other))
                return true;

            if(other != null)
            {
                BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                bool compareAllValues = options == null || options.CompareAllValues;
                
                if (equals && compareAllValues)
                {
                    if (options == null || options.ShouldCompare("Id"))
                        equals = this.Id.Equals(other.Id);
                }
                if (equals)
                {
                    if (options == null || options.ShouldCompare("PropertyName"))
                    {
                        if(other.PropertyName == null && this.PropertyName == null)
                        {
                            equals = true;
                        }
                        else if (this.PropertyName != null && other.PropertyName != null)
                        {
                            equals = this.PropertyName.Equals(other.PropertyName);
                        }
                        else
                        {
                            equals = false;
                        }
                    }
                }
                if (equals)
                {
                    if (options == null || options.ShouldCompare("PropertyValue"))
                    {
                        if(other.PropertyValue == null && this.PropertyValue == null)
                        {
                            equals = true;
                        }
                        else if (this.PropertyValue != null && other.PropertyValue != null)
                        {
                            equals = this.PropertyValue.Equals(other.PropertyValue);
                        }
                        else
                        {
                            equals = false;
                        }
                    }
                }
                if (equals)
                {
                    if (options == null || options.ShouldCompare("PropertyValueId"))
                    {
                        if(other.PropertyValueId == null && this.PropertyValueId == null)
                        {
                            equals = true;
                        }
                        else if (this.PropertyValueId != null && other.PropertyValueId != null)
                        {
                            equals = this.PropertyValueId.Equals(other.PropertyValueId);
                        }
                        else
                        {
                            equals = false;
                        }
                    }
                }
            }
            else
            {
                equals = false;
            }
            
            return equals;
        }
        
        #endregion

        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            ViewModelValue obj = (ViewModelValue) entity;
            
            if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0)
            {
                foreach (string prop in this.DirtyProperties.Keys)
                {
                    switch (prop)
                    {
                        case "PropertyName":
                            if (!object.Equals(this.GetPersistenceValue("PropertyName"), obj.PropertyName))
                                return false;
                            break;
                        case "PropertyValue":
                            if (!object.Equals(this.GetPersistenceValue("PropertyValue"), obj.PropertyValue))
                                return false;
                            break;
                        case "PropertyValueId":
                            if (!object.Equals(this.GetPersistenceValue("PropertyValueId"), obj.PropertyValueId))
                                return false;
                            break;
                    }
                }
            }
            
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            ViewModelValue obj = (ViewModelValue) entity;
            if (!IsDirtyProperty("PropertyName")) this.PropertyName = obj.PropertyName;
            if (!IsDirtyProperty("PropertyValue")) this.PropertyValue = obj.PropertyValue;
            if (!IsDirtyProperty("PropertyValueId")) this.PropertyValueId = obj.PropertyValueId;
            this.VersionNumber = obj.VersionNumber;
        }

        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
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
        public virtual void Validate()
        {
        }
    }
    

    #region Entity Lists


    #endregion

    #region Repository

    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class ViewModelValueRepositoryGenerated : EntityRepository<ViewModelValue>
    {
        
        #region Constructors

        /// <param name="databaseName">Name of database as specified in application settings</param>
        public ViewModelValueRepositoryGenerated(string databaseName): base(databaseName)
        {
        }

        #endregion

        #region Constants

        public const string PROC_INSERT = "dbo.ViewModelValueInsert";
        public const string PROC_UPDATE = "dbo.ViewModelValueUpdate";
        public const string PROC_DELETE = "dbo.ViewModelValueDelete";

        #region Query

        
        #endregion
        
        #endregion

        protected override string InsertProc { get { return PROC_INSERT; } }

        protected override string UpdateProc { get { return PROC_UPDATE; } }

        protected override string DeleteProc { get { return PROC_DELETE; } }

        #region Generic Insert/Update methods
        
        private void AddCommonParameters(System.Data.Common.DbCommand command, ViewModelValue entity, int mode)
        {
        }

        protected override void AddInsertParameters(DbCommand command, ViewModelValue entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, ViewModelValue entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        #endregion

        #region Get Methods

        public override ViewModelValue GetById(long Id)
        {
            return GetById(Id, null, false);
        }
        
        public override ViewModelValue GetById(long Id, System.Nullable<bool> GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override ViewModelValue GetById(long Id, System.Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            ViewModelValue entity;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, base.GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = base.GetCustom(parameters, "[dbo].[ViewModelValueGetById]", ignoreCaches, true);
            }
            else
            {
                entity = base.GetCustom(parameters, "[dbo].[ViewModelValueGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

            return entity;
        }
        #endregion

        #region Get All

        public virtual EntityList<ViewModelValue> GetAll()
        {
            return GetAll(null, false);
        }
        
        public virtual EntityList<ViewModelValue> GetAll(System.Nullable<bool> GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        
        public virtual EntityList<ViewModelValue> GetAll(System.Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<ViewModelValue> entities;
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entities = GetCustomList("[dbo].[ViewModelValueGetAll]", ignoreCaches, true);
            }
            else
            {
                entities = GetCustomList("[dbo].[ViewModelValueGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            
            return entities;
        }

        #endregion

        #region Query Methods
        #endregion
    }
    
    public class ViewModelValueRepository : ViewModelValueRepositoryGenerated
    {
        public ViewModelValueRepository(string databaseName) : base(databaseName)
        {
        }
    }

    #endregion
}
