using System.Security.Cryptography;
using System.Text;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Fenlalio.CommonLibrary.Common;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Entities.Common;
namespace Fenlalio.CommonLibrary.Entities.Common
{
    [Serializable]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData(TypeCode = -1380842418, XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.PageIdentification")]
    public abstract class PageIdentificationGenerated : BaseEntity
    {      
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.PageIdentification";
        public const string ENTITY_NAME = "PageIdentification";
        private string _Name;
        private string _PageId;
        private string _Description;
        private bool _IsSelected;
        private long _MetaObjectContextPageIdentificationId;
        private MetaObjectContext _MetaObjectContextPageIdentification;
        public override string ClassName
        {
            get { return CLASS_NAME; }
        }
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }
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
                    base.AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
        }
        public virtual string PageId
        {
            get
            {
                return _PageId;
            }
            set
            {
                if (!CompareProperty(_PageId, value))
                {
                    base.AddPersistenceValue("PageId", _PageId);
                    _PageId = value;
                }
            }
        }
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
                    base.AddPersistenceValue("Description", _Description);
                    _Description = value;
                }
            }
        }
        public virtual bool IsSelected
        {
            get
            {
                return _IsSelected;
            }
            set
            {
                if (!CompareProperty(_IsSelected, value))
                {
                    base.AddPersistenceValue("IsSelected", _IsSelected);
                    _IsSelected = value;
                }
            }
        }
        [XmlIgnore]
        public virtual MetaObjectContext MetaObjectContextPageIdentification
        {
            get
            {
                if (this.RuntimeState != BaseEntityStateEnum.New && _MetaObjectContextPageIdentification == null && _MetaObjectContextPageIdentificationId > 0)
                {
                    _MetaObjectContextPageIdentification = MetaObjectContextGenerated.Repository.GetById(_MetaObjectContextPageIdentificationId);
                }
                return _MetaObjectContextPageIdentification;
            }
            set
            {
                if (_MetaObjectContextPageIdentification != value)
                {
                    _MetaObjectContextPageIdentification = value;
                }
                if (value == null)
                {
                    MetaObjectContextPageIdentificationId = 0;
                }
                else
                {
                    MetaObjectContextPageIdentificationId = value.Id;
                }
            }
        }
        public virtual long MetaObjectContextPageIdentificationId
        {
            get
            {
                if (_MetaObjectContextPageIdentification != null && _MetaObjectContextPageIdentification.Id != _MetaObjectContextPageIdentificationId)
                {
                    _MetaObjectContextPageIdentificationId = _MetaObjectContextPageIdentification.Id;
                }
                return _MetaObjectContextPageIdentificationId;
            }
            set
            {
                if (!CompareProperty(_MetaObjectContextPageIdentificationId, value))
                {
                    if (_MetaObjectContextPageIdentification != null && _MetaObjectContextPageIdentification.Id != value)
                    {
                        _MetaObjectContextPageIdentification = null;
                    }
                    base.AddPersistenceValue("MetaObjectContextPageIdentificationId", _MetaObjectContextPageIdentificationId);
                    _MetaObjectContextPageIdentificationId = value;
                }
            }
        }
        public virtual bool MetaObjectContextPageIdentificationFilled
        {
            get
            {
                return (_MetaObjectContextPageIdentificationId > 0);
            }
        }
        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
        private static PageIdentificationRepository repository;
        /// <summary>
        /// Gets a Repository instance for PageIdentification
        /// </summary>
        public static PageIdentificationRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(PageIdentification))
                    {
                        if (repository == null)
                        {
                            PageIdentificationRepository newRepository = new PageIdentificationRepository(dataBaseName);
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
        public override void Persist()
        {
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save(this as PageIdentification);
                OnAfterPersist();
                ts.Complete();
            }
        }
        public override void Delete()
        {
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete(this as PageIdentification);
                OnAfterPersist();
                ts.Complete();
            }
        }
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        public virtual PageIdentification Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }
        public virtual PageIdentification Clone(EntityCloneConfiguration configuration)
        {
            PageIdentification clonedEntity = new PageIdentification();
            if (configuration.CleanParents)
            {
                //just to ignore this bool...
                configuration.CleanParents = false;
            }
            else
            {
                clonedEntity.MetaObjectContextPageIdentificationId = this.MetaObjectContextPageIdentificationId;
            }
            clonedEntity.Description = this.Description;
            clonedEntity.Id = this.Id;
            clonedEntity.IsSelected = this.IsSelected;
            clonedEntity.Name = this.Name;
            clonedEntity.PageId = this.PageId;
            clonedEntity.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew)
            {
                clonedEntity.MarkNew();
                clonedEntity.Id = BaseEntity.GenerateRandomId();
            }
            return clonedEntity;
        }
        public override Int32 GetSerializationTypeCode()
        {
            return -1380842418;
        }
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
        protected override void SerializeFields(BinaryWriter bw)
        {
            if (Description != null)
            {
                bw.Write((Int16)9);
                bw.Write(Description);
            }
            bw.Write((Int16)11);
            bw.Write(IsSelected);
            if (Name != null)
            {
                bw.Write((Int16)13);
                bw.Write(Name);
            }
            if (PageId != null)
            {
                bw.Write((Int16)14);
                bw.Write(PageId);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 fieldToken = br.ReadInt16();
            while (fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if (fieldToken == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (fieldToken == 9)
                {
                    Description = br.ReadString();
                }
                else if (fieldToken == 11)
                {
                    IsSelected = br.ReadBoolean();
                }
                else if (fieldToken == 13)
                {
                    Name = br.ReadString();
                }
                else if (fieldToken == 14)
                {
                    PageId = br.ReadString();
                }
                fieldToken = br.ReadInt16();
            }
        }
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Description"))
            {
                if (Description != null)
                {
                    writer.WriteAttributeString(attributeName, Description.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, "IsSelected"))
            {
                writer.WriteAttributeString(attributeName, IsSelected.ToString());
                return;
            }
            if (string.Equals(fieldName, "Name"))
            {
                if (Name != null)
                {
                    writer.WriteAttributeString(attributeName, Name.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, "PageId"))
            {
                if (PageId != null)
                {
                    writer.WriteAttributeString(attributeName, PageId.ToString());
                }
                return;
            }
        }
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Description"))
            {
                if (Description != null)
                {
                    writer.WriteAttributeString(attributeName, Description.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, "IsSelected"))
            {
                writer.WriteAttributeString(attributeName, IsSelected.ToString());
                return;
            }
            if (string.Equals(fieldName, "Name"))
            {
                if (Name != null)
                {
                    writer.WriteAttributeString(attributeName, Name.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, "PageId"))
            {
                if (PageId != null)
                {
                    writer.WriteAttributeString(attributeName, PageId.ToString());
                }
                return;
            }
        }
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Description"))
            {
                if (Description != null)
                {
                    writer.WriteElementString(elementName, Description.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, "IsSelected"))
            {
                writer.WriteElementString(elementName, IsSelected.ToString());
                return;
            }
            if (string.Equals(fieldName, "Name"))
            {
                if (Name != null)
                {
                    writer.WriteElementString(elementName, Name.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, "PageId"))
            {
                if (PageId != null)
                {
                    writer.WriteElementString(elementName, PageId.ToString());
                }
                return;
            }
        }
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Description"))
            {
                if (Description != null)
                {
                    writer.WriteElementString(elementName, Description.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, "IsSelected"))
            {
                writer.WriteElementString(elementName, IsSelected.ToString());
                return;
            }
            if (string.Equals(fieldName, "Name"))
            {
                if (Name != null)
                {
                    writer.WriteElementString(elementName, Name.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, "PageId"))
            {
                if (PageId != null)
                {
                    writer.WriteElementString(elementName, PageId.ToString());
                }
                return;
            }
        }
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "Description"))
            {
                reader.Read();
                this.Description = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "IsSelected"))
            {
                reader.Read();
                this.IsSelected = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "Name"))
            {
                reader.Read();
                this.Name = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, "PageId"))
            {
                reader.Read();
                this.PageId = reader.Value;
                reader.Read();
                return;
            }
        }
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "Description"))
            {
                this._Description = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "IsSelected"))
            {
                this._IsSelected = Convert.ToBoolean(fieldValue);
                return;
            }
            if (string.Equals(fieldName, "Name"))
            {
                this._Name = fieldValue;
                return;
            }
            if (string.Equals(fieldName, "PageId"))
            {
                this._PageId = fieldValue;
                return;
            }
        }
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!",fieldName));
        }
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregationFields = new List<AggregationPropertyInformation>();
            return aggregationFields;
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
                        XmlSerializationConfig cfg = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        cfg.AddFieldSerialization("Id", attrConfig);
                        cfg.AddFieldSerialization("VersionNumber", attrConfig);
                        cfg.AddFieldSerialization("Description", attrConfig);
                        cfg.AddFieldSerialization("IsSelected", attrConfig);
                        cfg.AddFieldSerialization("Name", attrConfig);
                        cfg.AddFieldSerialization("PageId", attrConfig);
                        _defaultXmlConfig = cfg;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        public override bool Equals(object other)
        {
            return other is PageIdentification && Equals((PageIdentification)other, null);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public bool Equals(PageIdentification other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }
        public bool Equals(PageIdentification other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool retVal = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions comparisonOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(GetType());
                    bool compareAllValues = comparisonOptions == null || comparisonOptions.CompareAllValues;
                    if (retVal)
                    {
                        if (comparisonOptions == null || comparisonOptions.ShouldCompare("Description"))
                        {
                            if (other.Description == null && this.Description == null)
                            {
                                retVal = true;
                            }
                            else if (this.Description != null && other.Description != null)
                            {
                                retVal = this.Description.Equals(other.Description);
                            }
                            else
                            {
                                retVal = false;
                            }
                        }
                    }
                    if (retVal)
                    {
                        if (compareAllValues)
                        {
                            if (comparisonOptions == null || comparisonOptions.ShouldCompare("Id"))
                            {
                                retVal = this.Id.Equals(other.Id);
                            }
                        }
                    }
                    if (retVal)
                    {
                        if (comparisonOptions == null || comparisonOptions.ShouldCompare("IsSelected"))
                        {
                            retVal = this.IsSelected.Equals(other.IsSelected);
                        }
                    }
                    if (retVal)
                    {
                        if (comparisonOptions == null || comparisonOptions.ShouldCompare("MetaObjectContextPageIdentification"))
                        {
                            retVal = this.MetaObjectContextPageIdentificationId.Equals(other.MetaObjectContextPageIdentificationId);
                        }
                    }
                    if (retVal)
                    {
                        if (comparisonOptions == null || comparisonOptions.ShouldCompare("Name"))
                        {
                            if (other.Name == null && this.Name == null)
                            {
                                retVal = true;
                            }
                            else if (this.Name != null && other.Name != null)
                            {
                                retVal = this.Name.Equals(other.Name);
                            }
                            else
                            {
                                retVal = false;
                            }
                        }
                    }
                    if (retVal)
                    {
                        if (comparisonOptions == null || comparisonOptions.ShouldCompare("PageId"))
                        {
                            if (other.PageId == null && this.PageId == null)
                            {
                                retVal = true;
                            }
                            else if (this.PageId != null && other.PageId != null)
                            {
                                retVal = this.PageId.Equals(other.PageId);
                            }
                            else
                            {
                                retVal = false;
                            }
                        }
                    }
                }
                else
                {
                    retVal = false;
                }
            }
            return retVal;
        }
        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
        {
            return Repository;
        }
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            PageIdentification other = (PageIdentification)entity;
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string currentKey in this.DirtyProperties.Keys)
                {
                    switch (currentKey)
                    {
                        case "Description":
                            if (!(object.Equals(this.GetPersistenceValue("Description"), other.Description)))
                            {
                                return false;
                            }
                            break;
                        case "IsSelected":
                            if (!(object.Equals(this.GetPersistenceValue("IsSelected"), other.IsSelected)))
                            {
                                return false;
                            }
                            break;
                        case "Name":
                            if (!(object.Equals(this.GetPersistenceValue("Name"), other.Name)))
                            {
                                return false;
                            }
                            break;
                        case "PageId":
                            if (!(object.Equals(this.GetPersistenceValue("PageId"), other.PageId)))
                            {
                                return false;
                            }
                            break;
                    }
                }
            }
            return true;
        }
        public override void MergeVersions(BaseEntity entity)
        {
            PageIdentification other = (PageIdentification)entity;
            if (!IsDirtyProperty("Description")) Description = other.Description;
            if (!IsDirtyProperty("IsSelected")) IsSelected = other.IsSelected;
            if (!IsDirtyProperty("Name")) Name = other.Name;
            if (!IsDirtyProperty("PageId")) PageId = other.PageId;
            VersionNumber = other.VersionNumber;
        }
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
        protected override void FillInternal(System.Data.IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("Description")))
            {
                this._Description = (string)BaseEntity.GetString(dr, "Description");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("MetaObjectContextPageIdentification")))
            {
                this._MetaObjectContextPageIdentificationId = (long)BaseEntity.GetInt64(dr, "MetaObjectContextPageIdentification");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
            {
                this._Name = (string)BaseEntity.GetString(dr, "Name");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("PageId")))
            {
                this._PageId = (string)BaseEntity.GetString(dr, "PageId");
            }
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
    [Serializable]
    public partial class PageIdentification : PageIdentificationGenerated
    {
        #region Constructors
        public PageIdentification()
            : base()
        {
        }
        #endregion
    }
}
