using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Data;
using System.Transactions;
using System.CodeDom.Compiler;
using System.Configuration; 

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    [Serializable()]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData(XmlElementName = "Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddressField", TypeCode = 1518204441)]
    public abstract class CommunicationAddressFieldGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddressField";
        public const string ENTITY_NAME = "CommunicationAddressField";
        #region Fields
        private AddressFieldNameEnum _Name;
        private string _Value;
        private string _ContentFilename;
        private bool _Updated;
        private long? _CommunicationAddressFieldsId = null;
        private CommunicationAddress _CommunicationAddressFields;

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        #endregion

        #region Properties
        public override string ClassName { get { return CLASS_NAME; } }
        public override string EntityName { get { return ENTITY_NAME; } }

        public virtual AddressFieldNameEnum Name
        {
            get { return _Name; }
            set
            {
                if (CompareProperty(_Name, value) == false)
                {
                    AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
        }

        public virtual string Value
        {
            get { return _Value; }
            set
            {
                if (CompareProperty( _Value, value) == false)
                {
                    AddPersistenceValue("Value", _Value);
                    _Value = value;
                }
            }
        }

        public virtual string ContentFilename
        {
            get { return _ContentFilename; }
            set
            {
                if (CompareProperty(_ContentFilename, value) == false)
                {
                    AddPersistenceValue("ContentFilename", _ContentFilename);
                    _ContentFilename = value;
                }
            }
        }

        public virtual bool Updated
        {
            get { return _Updated; }
            set
            {
                if (CompareProperty(_Updated, value) == false)
                {
                    AddPersistenceValue("Updated", _Updated);
                    _Updated = value;
                }
            }
        }

        [XmlIgnore]
        public virtual CommunicationAddress CommunicationAddressFields
        {
            get
            {
                if (RuntimeState != BaseEntityStateEnum.ForCreation && _CommunicationAddressFields == null)
                {
                    if (_CommunicationAddressFieldsId > 0 && _CommunicationAddressFieldsId.HasValue)
                    {
                        _CommunicationAddressFields = CommunicationAddressGenerated.Repository.GetById(_CommunicationAddressFieldsId.Value);
                    }
                }
                return _CommunicationAddressFields;
            }
            set
            {
                if (_CommunicationAddressFields != value)
                {
                    _CommunicationAddressFields = value;
                }

                if (value != null) 
                { 
                    CommunicationAddressFieldsId = value.Id;
                }
                else 
                {
                    CommunicationAddressFieldsId = null;
                }
            }
         }

        public virtual long? CommunicationAddressFieldsId
        {
            get
            {
                if (_CommunicationAddressFields != null && (_CommunicationAddressFields.Id != _CommunicationAddressFieldsId || _CommunicationAddressFieldsId.HasValue == false))
                {
                    _CommunicationAddressFieldsId = _CommunicationAddressFields.Id;
                }
                return _CommunicationAddressFieldsId;
            }
            set
            {
                if (CompareProperty(_CommunicationAddressFieldsId, value) == false)
                {
                    if (_CommunicationAddressFields != null && (_CommunicationAddressFields.Id != value || value == null))
                    {
                        _CommunicationAddressFields = null;
                    }
                    AddPersistenceValue("CommunicationAddressFieldsId", _CommunicationAddressFieldsId);
                    _CommunicationAddressFieldsId = value;
                }
            }
        }

        public virtual bool CommunicationAddressFieldsFilled
        {
            get { return _CommunicationAddressFieldsId.HasValue; }
        }
        #endregion

        #region Override Properties

        public override string GetEntityUniqueCode
        {
            get { return "" + Id; }
        }
        #endregion

        #region Repository

        static CommunicationAddressFieldRepository repository;
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        public static CommunicationAddressFieldRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(CommunicationAddressField))
                    {
                        if (repository == null)
                        {
                            CommunicationAddressFieldRepository newRepository = new CommunicationAddressFieldRepository(dataBaseName);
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
        #endregion		

        #region Methods


        public override void Persist()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((CommunicationAddressField)this);
                OnAfterPersist();
                ts.Complete();
            }
        }

        public override void Delete()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((CommunicationAddressField)this);
                OnAfterPersist();
                ts.Complete();
            }
        }

        public override object Clone ()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual CommunicationAddressField Clone (bool markAsNew)
        {
            EntityCloneConfiguration cloneConfiguration = new EntityCloneConfiguration();
            cloneConfiguration.MarkAsNew = markAsNew;
            return Clone(cloneConfiguration);
        }
        
        public virtual CommunicationAddressField Clone (EntityCloneConfiguration configuration)
        {
            CommunicationAddressField clonedEntity = new CommunicationAddressField();
            
        	
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            else
            {
                clonedEntity.CommunicationAddressFieldsId = this.CommunicationAddressFieldsId;
            }

                clonedEntity.ContentFilename = this.ContentFilename;
                clonedEntity.Id = this.Id;
                clonedEntity.Name = this.Name;
                clonedEntity.Updated = this.Updated;
                clonedEntity.Value = this.Value;
                clonedEntity.VersionNumber = this.VersionNumber;

            if (configuration.MarkAsNew)
            {
                clonedEntity.MarkNew();
                clonedEntity.Id = BaseEntity.GenerateRandomId();

            }
            return clonedEntity;
        }

        public override int GetSerializationTypeCode()
        {
            return 1518204441;
        }
        
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            #region Property name
            if (ContentFilename != null)
            {
                bw.Write((Int16)3);
                bw.Write((ContentFilename));
            }
            #endregion

            #region Property name

                bw.Write((Int16)12);
                bw.Write(((Int32) Name).GetHashCode());
            #endregion

            #region Property name

                bw.Write((Int16)14);
                bw.Write(Updated);
            #endregion

            #region Property name

            if (Value != null)
            {
                bw.Write((Int16)15);
                bw.Write((Value));
            }
            #endregion

            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 typeCode;
            for (typeCode = br.ReadInt16(); typeCode != END_OF_OBJECT_SERIALIZATION_TOKEN && typeCode != END_OF_SERIALIZATION_STREAM_TOKEN; typeCode = br.ReadInt16())
            {
                if (typeCode == 0) 
                {
                   base.DeserializeFieldsFromBinary(br);
                }
                if (typeCode == 3)
                {
                    ContentFilename = br.ReadString();
                }
                if (typeCode == 12)
                {
                    Name = (AddressFieldNameEnum)br.ReadInt32();
                }
                if (typeCode == 14)
                {
                    Updated = br.ReadBoolean();
                }
                if (typeCode == 15)
                {
                    Value = br.ReadString();
                }
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "ContentFilename") && ContentFilename != null)
            {
                writer.WriteAttributeString(attributeName, ContentFilename.ToString());
            }
            else if (string.Equals(fieldName, "Name"))
            { 
                writer.WriteAttributeString(attributeName, Name.ToString());
            }
            else if (string.Equals(fieldName, "Updated"))
            { 
                writer.WriteAttributeString(attributeName, Updated.ToString());
            }
            else if (string.Equals(fieldName, "Value") && Value != null)
            {
                writer.WriteAttributeString(attributeName, Value.ToString());
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "ContentFilename") && ContentFilename != null)
            {
                writer.WriteAttributeString(attributeName, ContentFilename.ToString());
            }
            else if (string.Equals(fieldName, "Name"))
            { 
                writer.WriteAttributeString(attributeName, Name.ToString());
            }
            else if (string.Equals(fieldName, "Updated"))
            { 
                writer.WriteAttributeString(attributeName, Updated.ToString());
            }
            else if (string.Equals(fieldName, "Value") && Value != null)
            {
                writer.WriteAttributeString(attributeName, Value.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "ContentFilename") && ContentFilename != null)
            {
                writer.WriteElementString(elementName, ContentFilename.ToString());
            }
            else if (string.Equals(fieldName, "Name"))
            { 
                writer.WriteElementString(elementName, Name.ToString());
            }
            else if (string.Equals(fieldName, "Updated"))
            { 
                writer.WriteElementString(elementName, Updated.ToString());
            }
            else if (string.Equals(fieldName, "Value") && Value != null)
            {
                writer.WriteElementString(elementName, Value.ToString());
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "ContentFilename") && ContentFilename != null)
            {
                writer.WriteElementString(elementName, ContentFilename.ToString());
            }
            else if (string.Equals(fieldName, "Name"))
            { 
                writer.WriteElementString(elementName, Name.ToString());
            }
            else if (string.Equals(fieldName, "Updated"))
            { 
                writer.WriteElementString(elementName, Updated.ToString());
            }
            else if (string.Equals(fieldName, "Value") && Value != null)
            {
                writer.WriteElementString(elementName, Value.ToString());
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "ContentFilename"))
            {
                reader.Read();
                ContentFilename = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "Name"))
            {
                reader.Read();
                Name = (AddressFieldNameEnum)Enum.Parse(typeof(AddressFieldNameEnum), reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "Updated"))
            {
                reader.Read();
                Updated = Convert.ToBoolean(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "Value"))
            {
                reader.Read();
                Value = reader.Value;
                reader.Read();
            }
        }

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "ContentFilename"))
            {
               _ContentFilename = fieldValue;
            }
            else if (string.Equals(fieldName, "Name"))
            {
               _Name = (AddressFieldNameEnum)Enum.Parse(typeof(AddressFieldNameEnum), fieldValue);
            }
            else if (string.Equals(fieldName, "Updated"))
            {
               _Updated = Convert.ToBoolean(fieldValue);
            }
            else if (string.Equals(fieldName, "Value"))
            {
               _Value = fieldValue;
            }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {

            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregationPropertyInformations = new List<AggregationPropertyInformation>();
            return aggregationPropertyInformations;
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
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attConfig;
                        ElementXmlSerializationConfig elemConfig;	
                        attConfig = new AttributeXmlSerializationConfig();
                        elemConfig = new ElementXmlSerializationConfig();
                        config.AddFieldSerialization("Id", attConfig);
    					config.AddFieldSerialization("VersionNumber", attConfig);
                        config.AddFieldSerialization("ContentFilename", attConfig);
                        config.AddFieldSerialization("Name", attConfig);
                        config.AddFieldSerialization("Updated", attConfig);
                        config.AddFieldSerialization("Value", attConfig);
                        _defaultXmlConfig = config;
                    }
                }
            }

            return _defaultXmlConfig;
        }

        public override bool Equals(object other)
        {
            if (!(other is CommunicationAddressField))
            { 
                return false;
            }
            return this.Equals((CommunicationAddressField)other, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Compares two CommunicationAddressFields based on the concrete CompareOptionList received as parameter.
        /// </summary>
        /// <param name="other">CommunicationAddressField object that will be compared.</param>
        /// <param name="compareOptionsList">A concrete BaseEntityComparisonOptionsCollection object 
        /// indicating what terms should be respected for comparison.</param>
        /// <returns>A boolean indicating if the objects are equal.
        /// True - the objects are the same
        /// False - the objects are not equal</returns>        
        public bool Equals(CommunicationAddressField other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);

        }

        /// <summary>
        /// Helper method to compare two entities.
        /// </summary>
        /// <param name="other">The object to compare</param>
        /// <param name="compareOptionsList">The options for comparison</param>
        /// <param name="compareHandler">Handler to decide if objects should be compared or not (when called for a specific AggregationField) </param>
        /// <returns>True if the objects are equal</returns>
        public bool Equals(CommunicationAddressField other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool returnValue = true;
            
            if (compareHandler == null || compareHandler(this, other))
            {
            
	        if (other != null)
	        {
                BaseEntityComparisonOptions compareOptions = null;
                if (compareOptionsList != null)
                {
                    compareOptions = compareOptionsList.GetOptionsForType(this.GetType());
                }

                bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;
	            
                if (returnValue)
                {
                    if (compareOptions == null || compareOptions.ShouldCompare("CommunicationAddressFields"))
	                {
	                    returnValue = ((other.CommunicationAddressFieldsId == null && CommunicationAddressFieldsId == null) || (CommunicationAddressFieldsId != null && other.CommunicationAddressFieldsId != null && CommunicationAddressFieldsId.Equals(other.CommunicationAddressFieldsId)));
	                }
                }
                
                if (returnValue)
                {
                    if (compareOptions == null || compareOptions.ShouldCompare("ContentFilename"))
	                {
	                    returnValue = ((other.ContentFilename == null && ContentFilename == null)|| (ContentFilename != null && other.ContentFilename != null && ContentFilename.Equals(other.ContentFilename)));
	                }
                }
                
                if (returnValue && compareAllValues)
                {
                    if (compareOptions == null || compareOptions.ShouldCompare("Id"))
	                {
	                    returnValue = Id.Equals(other.Id);
	                }
                } 
                
                if (returnValue)
                {
                    if (compareOptions == null || compareOptions.ShouldCompare("Name"))
	                {
	                    returnValue = Name.Equals(other.Name);
	                }
                }
                
                if (returnValue)
                {
                    if (compareOptions == null || compareOptions.ShouldCompare("Updated"))
	                {
	                    returnValue = Updated.Equals(other.Updated);
	                }
                }
                
                if (returnValue)
                {
                    if (compareOptions == null || compareOptions.ShouldCompare("Value"))
	                {
	                    returnValue = ((other.Value == null && Value == null)|| (Value != null && other.Value != null && Value.Equals(other.Value)));
	                }
                }
	        }
	        else
	        {
	            returnValue = false;
	        }
            }

            return returnValue;
        }

        public override Repository GetRepository()
        {
            return CommunicationAddressField.Repository;
        }

        /// <summary>
        /// Verify if the received entity can be merged with the actual entity.
        /// This is used for merging operations when the entity was modified and must be saved.
        /// </summary>
        /// <param name="entity">The add version of this entity, that is already saved</param>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            CommunicationAddressField actualVersion = (CommunicationAddressField)entity;
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string dirtyProperty in DirtyProperties)
                {
                    switch (dirtyProperty)
                    {
                        case "ContentFilename" :
                            if (!object.Equals(GetPersistenceValue("ContentFilename"), actualVersion.ContentFilename))
                            {
                                return false;
                            }
                            break;
                        case "Name" :
                            if (!object.Equals(GetPersistenceValue("Name"), actualVersion.Name))
                            {
                                return false;
                            }
                            break;
                        case "Updated" :
                            if (!object.Equals(GetPersistenceValue("Updated"), actualVersion.Updated))
                            {
                                return false;
                            }
                            break;
                        case "Value" :
                            if (!object.Equals(GetPersistenceValue("Value"), actualVersion.Value))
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
        /// Merges a different version of this entity, usually saved by another user,
        /// with the actual version of this entity.
        /// </summary>
        /// <param name="entity">The add version of this entity, that is already saved</param>
        public override void MergeVersions(BaseEntity entity)
        {
            CommunicationAddressField actualVersion = (CommunicationAddressField)entity;


            if (!IsDirtyProperty("ContentFilename")) ContentFilename = actualVersion.ContentFilename;
            if (!IsDirtyProperty("Name")) Name = actualVersion.Name;
            if (!IsDirtyProperty("Updated")) Updated = actualVersion.Updated;
            if (!IsDirtyProperty("Value")) Value = actualVersion.Value;
            VersionNumber = actualVersion.VersionNumber;
        }
        
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();

        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);

            if (!dr.IsDBNull(dr.GetOrdinal("CommunicationAddressFields")))
                _CommunicationAddressFieldsId = GetInt64(dr, "CommunicationAddressFields");
            if (!dr.IsDBNull(dr.GetOrdinal("ContentFilename")))
                _ContentFilename = GetString(dr, "ContentFilename");
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
                _Name = (AddressFieldNameEnum)GetInt32(dr, "Name");
            if (!dr.IsDBNull(dr.GetOrdinal("Updated")))
                _Updated = GetBoolean(dr, "Updated");
            if (!dr.IsDBNull(dr.GetOrdinal("Value")))
                _Value = GetString(dr, "Value");
        }
        #endregion

        #region Notification
        public static bool IsIndexable { get { return false; } }
        #endregion

        /// <summary>
        /// Validate before save
        /// </summary>
        public virtual void Validate()
        {

        }

    }
}
