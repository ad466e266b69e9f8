using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.Xml;
using System.IO;
using System.Linq;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{

    [Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode = -1033616915, XmlElementName = "Fenlalio.ReferenceData.Entities.Core.ReferenceDataVersion")]
	public abstract class ReferenceDataVersionGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.ReferenceData.Entities.Core.ReferenceDataVersion";
    
		public const string ENTITY_NAME = "ReferenceDataVersion";
    
        #region Fields declaration
    
		private string _ReferenceDataName;
		private string _Version;
		private string _Norm;
		private CategoryTypeRefData _CategoryType;
		private string _CategoryTypeCode;
		private static ReferenceDataVersionRepository repository;
		private static string dataBaseName = "FenlalioReferenceData";
    
		#endregion Fields declaration
        #region Class Properties
        public override string ClassName { get { return CLASS_NAME; } }
    
        public override string EntityName { get { return ENTITY_NAME; } }
    
		public virtual string ReferenceDataName
		{
			get { return _ReferenceDataName; }
			set 
            {
				if (!CompareProperty(_ReferenceDataName, value)) 
                {
					AddPersistenceValue("ReferenceDataName", _ReferenceDataName);
					_ReferenceDataName = value;
				} 
			}
		}
    
		public virtual string Version
		{
			get { return _Version; }
			set 
            {
				if (!CompareProperty(_Version, value)) 
                {
					AddPersistenceValue("Version", _Version);
					_Version = value;
				} 
			}
		}
    
		public virtual string Norm
		{
			get { return _Norm; }
			set 
            {
				if (!CompareProperty(_Norm, value)) 
                {
					AddPersistenceValue("Norm", _Norm);
					_Norm = value;
				} 
			}
		}
    
        [XmlIgnore]
        public virtual CategoryTypeRefData CategoryType 
        {
            get
            {
                if (_CategoryType == null && !string.IsNullOrEmpty(_CategoryTypeCode))
                {
                    _CategoryType = CategoryTypeRefDataGenerated.Repository.GetById(_CategoryTypeCode);
                }
                return _CategoryType;
            }
            set
            {
                if (_CategoryType != value || value == null)
                {
                    _CategoryType = value;
                    if (value != null)
                    {
                        _CategoryTypeCode = _CategoryType.Code;
                    }
                    else
                    {
                        _CategoryTypeCode = null;
                    }
                }
            }
        }
        
		public virtual string CategoryTypeCode
		{
			get { return _CategoryTypeCode; }
			set 
            {
				if (!CompareProperty(_CategoryTypeCode, value)) 
                {
					AddPersistenceValue("CategoryTypeCode", _CategoryTypeCode);
					_CategoryTypeCode = value;
				} 
			}
		}



        #endregion Class Properties
        public override string GetEntityUniqueCode { get { return Id.ToString(); } }
        #region Repository

		public static ReferenceDataVersionRepository Repository 
        {
			get
			{
				if (repository == null) 
                {
					lock (typeof(ReferenceDataVersion)) 
                    {
						if (repository == null) 
                        {
							ReferenceDataVersionRepository newRepository = new ReferenceDataVersionRepository(dataBaseName);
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

        #endregion Repository
        #region Persistence methods
   
        public override void Persist()
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {

                Repository.Save((ReferenceDataVersion)this);

                OnAfterPersist();
                ts.Complete();
            }
        }
        
        /// <summary>
        /// Deletes the object from the underlying data store.
        /// </summary>
        public override void Delete()
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((ReferenceDataVersion)this);
                OnAfterPersist();
                ts.Complete();
            }
        }
 
        
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration); 
        }
        
        public virtual ReferenceDataVersion Clone(bool markAsNew)
        {
            EntityCloneConfiguration conf = new EntityCloneConfiguration();
            conf.MarkAsNew = markAsNew;

            return Clone(conf);
        }
        
        public virtual ReferenceDataVersion Clone(EntityCloneConfiguration configuration)
        {
            ReferenceDataVersion ret = new ReferenceDataVersion();
            if (configuration.CleanParents) 
            {
                configuration.CleanParents = false;
            }

            ret.CategoryType = this.CategoryType;
            ret.CategoryTypeCode = this.CategoryTypeCode;
            ret.Id = this.Id;
            ret.Norm = this.Norm;
            ret.ReferenceDataName = this.ReferenceDataName;
            ret.Version = this.Version;
            ret.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew) 
            {
                ret.MarkNew();
                ret.Id = GenerateRandomId();
            }
            return ret;
        }

        #endregion Persistence methods
        #region Serialization

        public override int GetSerializationTypeCode() { return -1033616915; }

        public override string GetXmlSerializationElementName() { return CLASS_NAME; }
		protected override void SerializeFields(BinaryWriter bw)
		{
            if (CategoryTypeCode != null)
            {
                bw.Write((Int16)3);
                bw.Write(CategoryTypeCode);
            }  
            if (Norm != null)
            {
                bw.Write((Int16)12);
                bw.Write(Norm);
            }  
            if (ReferenceDataName != null)
            {
                bw.Write((Int16)14);
                bw.Write(ReferenceDataName);
            }  
            if (Version != null)
            {
                bw.Write((Int16)15);
                bw.Write(Version);
            }  

            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
		}      

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (short i = br.ReadInt16(); i != END_OF_OBJECT_SERIALIZATION_TOKEN && i != END_OF_SERIALIZATION_STREAM_TOKEN; i = br.ReadInt16())
			{      
                if (i == 0)
                    base.DeserializeFieldsFromBinary(br);   
                else if (i == 3)
                {
                    CategoryTypeCode = br.ReadString();
                    continue;
                }
                else if (i == 12)
                {
                    Norm = br.ReadString();
                    continue;
                }
                else if (i == 14)
                {
                    ReferenceDataName = br.ReadString();
                    continue;
                }
                else if (i == 15)
                {
                    Version = br.ReadString();
                    continue;
                }
			}
		}

        // Generates serialization into Xml attribute
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "CategoryTypeCode")  && CategoryTypeCode != null)
            {
                writer.WriteAttributeString(attributeName, CategoryTypeCode.ToString());
            }  
            else if (string.Equals(fieldName, "Norm")  && Norm != null)
            {
                writer.WriteAttributeString(attributeName, Norm.ToString());
            }  
            else if (string.Equals(fieldName, "ReferenceDataName")  && ReferenceDataName != null)
            {
                writer.WriteAttributeString(attributeName, ReferenceDataName.ToString());
            }  
            else if (string.Equals(fieldName, "Version")  && Version != null)
            {
                writer.WriteAttributeString(attributeName, Version.ToString());
            }   
        }

        // Generates extended serialization into Xml attribute
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "CategoryTypeCode")  && CategoryTypeCode != null)
            {
                writer.WriteAttributeString(attributeName, CategoryTypeCode.ToString());
            }  
            else if (string.Equals(fieldName, "Norm")  && Norm != null)
            {
                writer.WriteAttributeString(attributeName, Norm.ToString());
            }  
            else if (string.Equals(fieldName, "ReferenceDataName")  && ReferenceDataName != null)
            {
                writer.WriteAttributeString(attributeName, ReferenceDataName.ToString());
            }  
            else if (string.Equals(fieldName, "Version")  && Version != null)
            {
                writer.WriteAttributeString(attributeName, Version.ToString());
            }   
        }

        // Generates serialization into Xml element
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "CategoryTypeCode")  && CategoryTypeCode != null)
            {
                writer.WriteElementString(elementName, CategoryTypeCode.ToString());
            }   
            else if (string.Equals(fieldName, "Norm")  && Norm != null)
            {
                writer.WriteElementString(elementName, Norm.ToString());
            }   
            else if (string.Equals(fieldName, "ReferenceDataName")  && ReferenceDataName != null)
            {
                writer.WriteElementString(elementName, ReferenceDataName.ToString());
            }   
            else if (string.Equals(fieldName, "Version")  && Version != null)
            {
                writer.WriteElementString(elementName, Version.ToString());
            }   
        }

        // Generates extended serialization into Xml element
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "CategoryTypeCode")  && CategoryTypeCode != null)
            {
                writer.WriteElementString(elementName, CategoryTypeCode.ToString());
            }   
            else if (string.Equals(fieldName, "Norm")  && Norm != null)
            {
                writer.WriteElementString(elementName, Norm.ToString());
            }   
            else if (string.Equals(fieldName, "ReferenceDataName")  && ReferenceDataName != null)
            {
                writer.WriteElementString(elementName, ReferenceDataName.ToString());
            }   
            else if (string.Equals(fieldName, "Version")  && Version != null)
            {
                writer.WriteElementString(elementName, Version.ToString());
            }   
        }

        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "CategoryTypeCode"))
            {
                reader.Read(); // Move to value
                CategoryTypeCode = reader.Value;
                reader.Read(); // Move from value
            }
            else if (string.Equals(fieldName, "Norm"))
            {
                reader.Read(); // Move to value
                Norm = reader.Value;
                reader.Read(); // Move from value
            }
            else if (string.Equals(fieldName, "ReferenceDataName"))
            {
                reader.Read(); // Move to value
                ReferenceDataName = reader.Value;
                reader.Read(); // Move from value
            }
            else if (string.Equals(fieldName, "Version"))
            {
                reader.Read(); // Move to value
                Version = reader.Value;
                reader.Read(); // Move from value
            }
        }
        #endregion Serialization
        #region Setting values

        public override void SetFieldValue(string fieldName, string fieldValue)
		{
            if (string.Equals(fieldName, "CategoryTypeCode")) 
                this._CategoryTypeCode = fieldValue; 
            else if (string.Equals(fieldName, "Norm")) 
                this._Norm = fieldValue; 
            else if (string.Equals(fieldName, "ReferenceDataName")) 
                this._ReferenceDataName = fieldValue; 
            else if (string.Equals(fieldName, "Version")) 
                this._Version = fieldValue; 
		}
    
 
     	public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            var list = new List<AggregationPropertyInformation>();

            return list;
        }
        public override void MarkCompositionsNew(bool deep)
        {
        }
        #endregion Setting values
        #region XML serialization configuration

        private static XmlSerializationConfig _defaultXmlConfig = null;

        private static object _xmlConfigLockObj = new object();
        
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() 
        { 
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig xmlConfig = new XmlSerializationConfig();
                        var attrConfig = new AttributeXmlSerializationConfig();
                        var elemConfig = new ElementXmlSerializationConfig();
                        xmlConfig.AddFieldSerialization("Id", attrConfig);
                        xmlConfig.AddFieldSerialization("VersionNumber", attrConfig);
                        xmlConfig.AddFieldSerialization("CategoryTypeCode", attrConfig);
                        xmlConfig.AddFieldSerialization("Norm", attrConfig);
                        xmlConfig.AddFieldSerialization("ReferenceDataName", attrConfig);
                        xmlConfig.AddFieldSerialization("Version", attrConfig);
                        _defaultXmlConfig = xmlConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        #endregion XML serialization configuration 
        #region Equals and GetHashCode
        public override bool Equals(object other) 
        { 
            return other is ReferenceDataVersion && Equals((ReferenceDataVersion)other, (BaseEntityComparisonOptionsCollection)null);
        }

        public override int GetHashCode() { return base.GetHashCode(); }

        #endregion Equals and GetHashCode
        #region Auto merging 
        public bool Equals(ReferenceDataVersion other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        public bool Equals(ReferenceDataVersion other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool areObjectsEqual = true;
            if (compareHandler == null || compareHandler(this, other))
            {
				if (other != null) 
				{
					var localCompareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					var compareAllValues = localCompareOptions == null || localCompareOptions.CompareAllValues;

					if (areObjectsEqual && (localCompareOptions == null || localCompareOptions.ShouldCompare("CategoryType")))
                    {
						if (other.CategoryType == null && CategoryType == null)
						{
							areObjectsEqual = true;
						}
						else if (CategoryType != null && other.CategoryType != null)
						{
							areObjectsEqual = CategoryType.Equals(other.CategoryType);
						}
						else
						{
							areObjectsEqual = false;
						}
                    }
					if (areObjectsEqual && (localCompareOptions == null || localCompareOptions.ShouldCompare("CategoryTypeCode")))
                    {
						if (other.CategoryTypeCode == null && CategoryTypeCode == null)
						{
							areObjectsEqual = true;
						}
						else if (CategoryTypeCode != null && other.CategoryTypeCode != null)
						{
							areObjectsEqual = CategoryTypeCode.Equals(other.CategoryTypeCode);
						}
						else
						{
							areObjectsEqual = false;
						}
                    }
                    if (areObjectsEqual)
                    {
                        if (compareAllValues) 
                        {
						    if (localCompareOptions == null || localCompareOptions.ShouldCompare("Id")) 
                                areObjectsEqual = Id.Equals(other.Id);
                        }
                    } 
					if (areObjectsEqual && (localCompareOptions == null || localCompareOptions.ShouldCompare("Norm")))
                    {
						if (other.Norm == null && Norm == null)
						{
							areObjectsEqual = true;
						}
						else if (Norm != null && other.Norm != null)
						{
							areObjectsEqual = Norm.Equals(other.Norm);
						}
						else
						{
							areObjectsEqual = false;
						}
                    }
					if (areObjectsEqual && (localCompareOptions == null || localCompareOptions.ShouldCompare("ReferenceDataName")))
                    {
						if (other.ReferenceDataName == null && ReferenceDataName == null)
						{
							areObjectsEqual = true;
						}
						else if (ReferenceDataName != null && other.ReferenceDataName != null)
						{
							areObjectsEqual = ReferenceDataName.Equals(other.ReferenceDataName);
						}
						else
						{
							areObjectsEqual = false;
						}
                    }
					if (areObjectsEqual && (localCompareOptions == null || localCompareOptions.ShouldCompare("Version")))
						if (other.Version == null && Version == null)
						{
							areObjectsEqual = true;
						}
						else if (Version != null && other.Version != null)
						{
							areObjectsEqual = Version.Equals(other.Version);
						}
						else
						{
							areObjectsEqual = false;
						}
				} 
				else 
				{
					areObjectsEqual = false;
				}
            }
            return areObjectsEqual;
        }

        public override Repository GetRepository() 
        { 
            return Repository; 
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            var typedEntity = (ReferenceDataVersion)entity;
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string fieldName in DirtyProperties)
                {
                    switch (fieldName)
                    {
                        case "CategoryType":
                            if (!object.Equals(GetPersistenceValue("CategoryType"), typedEntity.CategoryType)) return false;
                            break;
                        case "CategoryTypeCode":
                            if (!object.Equals(GetPersistenceValue("CategoryTypeCode"), typedEntity.CategoryTypeCode)) return false;
                            break;
                        case "Norm":
                            if (!object.Equals(GetPersistenceValue("Norm"), typedEntity.Norm)) return false;
                            break;
                        case "ReferenceDataName":
                            if (!object.Equals(GetPersistenceValue("ReferenceDataName"), typedEntity.ReferenceDataName)) return false;
                            break;
                        case "Version":
                            if (!object.Equals(GetPersistenceValue("Version"), typedEntity.Version)) return false;
                            break;
                    }
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            var typedEntity = (ReferenceDataVersion)entity;
                if (!IsDirtyProperty("CategoryType")) CategoryType = typedEntity.CategoryType;
                if (!IsDirtyProperty("CategoryTypeCode")) CategoryTypeCode = typedEntity.CategoryTypeCode;
                if (!IsDirtyProperty("Norm")) Norm = typedEntity.Norm;
                if (!IsDirtyProperty("ReferenceDataName")) ReferenceDataName = typedEntity.ReferenceDataName;
                if (!IsDirtyProperty("Version")) Version = typedEntity.Version;
            VersionNumber = typedEntity.VersionNumber;
        }

        #endregion Auto merging 
        #region After persist methods.

        protected override void OnAfterPersist()
        { 
            base.OnAfterPersist(); 
        }
        #endregion After persist methods

        #region data filling from datareader

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("CategoryTypeCode")))
                _CategoryTypeCode = GetString(dr, "CategoryTypeCode");
            if (!dr.IsDBNull(dr.GetOrdinal("Norm")))
                _Norm = GetString(dr, "Norm");
            if (!dr.IsDBNull(dr.GetOrdinal("ReferenceDataName")))
                _ReferenceDataName = GetString(dr, "ReferenceDataName");
            if (!dr.IsDBNull(dr.GetOrdinal("Version")))
                _Version = GetString(dr, "Version");
        }

        #endregion data filling from data reader
   
        public static bool IsIndexable { get { return false; } }
    
        public virtual void Validate()
        {
        }
    }
}
