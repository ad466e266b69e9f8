using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Data;
using System.IO;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;
using System.Xml.Serialization;
using System.Xml;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    #region Entity Class
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute( "MdaStudio.EntityCodeGenerator", "1.0.0.0" )]

    [BaseEntityMetaDataAttribute(TypeCode = 315291005, XmlElementName = "Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationProfileOwner" )]
    public abstract class ApplicationProfileOwnerGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationProfileOwner";
        public const string ENTITY_NAME = "ApplicationProfileOwner";
        #region Members
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig  _defaultXmlConfig = null;

        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
        private string _CompanyCode;
        private string _OwnerCode;
        private ApplicationProfileOwnerTypeEnum _OwnerType;
        private Nullable<Boolean> _IsCustomized;

        // Child (composition) Aggregation Base Fields
        private long _ApplicationUserProfileOwnersId;
        private ApplicationUserProfile _ApplicationUserProfileOwners;



        #endregion  Members

        #region Events handlers
        #endregion  Events handlers

        #region Properties
        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        public override string EntityName
        {
            get {return ENTITY_NAME;}
        }

        public virtual String CompanyCode
        {
            get { return _CompanyCode; }
            set 
            {
                  if (!CompareProperty(_CompanyCode, value))
                  {
                      AddPersistenceValue("CompanyCode", _CompanyCode);
                      _CompanyCode = value; 
                  }
            }
        }

        public virtual String OwnerCode
        {
            get { return _OwnerCode; }
            set 
            {
                  if (!CompareProperty(_OwnerCode, value))
                  {
                      AddPersistenceValue("OwnerCode", _OwnerCode);
                      _OwnerCode = value; 
                  }
            }
        }

        public virtual ApplicationProfileOwnerTypeEnum OwnerType
        {
            get { return _OwnerType; }
            set 
            {
                  if (!CompareProperty(_OwnerType, value))
                  {
                      AddPersistenceValue("OwnerType", _OwnerType);
                      _OwnerType = value; 
                  }
            }
        }

        public virtual Nullable<Boolean> IsCustomized
        {
            get { return _IsCustomized; }
            set 
            {
                  if (!CompareProperty(_IsCustomized, value))
                  {
                      AddPersistenceValue("IsCustomized", _IsCustomized);
                      _IsCustomized = value; 
                  }
            }
        }

        #region Compositions
        [XmlIgnore]
        public virtual ApplicationUserProfile ApplicationUserProfileOwners
        {
            get
            {
                if (RuntimeState != BaseEntityStateEnum.Persistent && _ApplicationUserProfileOwners == null && _ApplicationUserProfileOwnersId > 0)
                {
                    _ApplicationUserProfileOwners = ApplicationUserProfileGenerated.Repository.GetById(_ApplicationUserProfileOwnersId);
                }
                return _ApplicationUserProfileOwners;
            }
            set
            {
                if ( _ApplicationUserProfileOwners != value)
                {
                    _ApplicationUserProfileOwners = value;
                }

                if (value == null)
                {
                    ApplicationUserProfileOwnersId = 0;
                    return;
                }

                    ApplicationUserProfileOwnersId = value.Id;
                }
            }

        public virtual long ApplicationUserProfileOwnersId
        {
            get
            {
                if (_ApplicationUserProfileOwners != null && _ApplicationUserProfileOwners.Id != _ApplicationUserProfileOwnersId)
                {
                    _ApplicationUserProfileOwnersId = _ApplicationUserProfileOwners.Id;
                }

                return _ApplicationUserProfileOwnersId;
            }
            set
            {
                if (!CompareProperty(_ApplicationUserProfileOwnersId, value))
                 {
                     if ((_ApplicationUserProfileOwners != null) && (_ApplicationUserProfileOwners.Id != value))
                     {
                        _ApplicationUserProfileOwners = null; 
                     }
                     AddPersistenceValue("ApplicationUserProfileOwnersId", _ApplicationUserProfileOwnersId);
                     _ApplicationUserProfileOwnersId = value;
                 }
            }
        }

        public virtual bool ApplicationUserProfileOwnersFilled
        {
            get
            {
                return _ApplicationUserProfileOwnersId > 0;
            }
        }
        #endregion  Compositions

        #region Unique Properties
        public override string GetEntityUniqueCode { get {return Id.ToString();} }
        #endregion  Unique Properties
        public static ApplicationProfileOwnerRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(ApplicationProfileOwner))
                    {
                        if (repository == null)
                        {
                            ApplicationProfileOwnerRepository newRepository = new ApplicationProfileOwnerRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }

        private static ApplicationProfileOwnerRepository repository;
        #endregion Properties

        #region Methods
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save( (ApplicationProfileOwner)this );
                
                OnAfterPersist();
                scope.Complete();
            }
        }

        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((ApplicationProfileOwner)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual ApplicationProfileOwner Clone(bool markAsNew)
        {
            EntityCloneConfiguration configuration = new EntityCloneConfiguration{MarkAsNew = markAsNew};
            return Clone(configuration);
        }

        public virtual ApplicationProfileOwner Clone(EntityCloneConfiguration configuration)
        {
            ApplicationProfileOwner clonedEntity = new ApplicationProfileOwner();

            if (configuration.CleanParents == false)
            {
                clonedEntity.ApplicationUserProfileOwnersId = this.ApplicationUserProfileOwnersId;
            }
            else
            {
                configuration.CleanParents = false;
            }
            clonedEntity.CompanyCode = this.CompanyCode;
            clonedEntity.Id = this.Id;
            clonedEntity.IsCustomized = this.IsCustomized;
            clonedEntity.OwnerCode = this.OwnerCode;
            clonedEntity.OwnerType = this.OwnerType;
            clonedEntity.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew)
            {
                clonedEntity.MarkNew();
                clonedEntity.Id = GenerateRandomId();
            }

            return clonedEntity;
        }
        #region Serialization

        public override Int32 GetSerializationTypeCode()
        {
            return 315291005;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            if (CompanyCode != null)
            {
                bw.Write((Int16)3);
                bw.Write(CompanyCode);
            }
            if (IsCustomized != null)
            
            {
                bw.Write((Int16)12);
                bw.Write(IsCustomized.Value);
            }
            if (OwnerCode != null)
            {
                bw.Write((Int16)13);
                bw.Write(OwnerCode);
            }

            bw.Write((Int16)14);
            bw.Write(OwnerType.GetHashCode()); // WriteValue

            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields (bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            Int16 tokenId = br.ReadInt16();
            while (tokenId != END_OF_OBJECT_SERIALIZATION_TOKEN && tokenId != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                switch (tokenId)
                {
                    case 0: // Base Token
                        base.DeserializeFieldsFromBinary(br);
                        break;
                case 3: // Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationProfileOwner/CompanyCode (String)
                    CompanyCode = br.ReadString(); // Default Entity (Changeable) 
                    break;
                case 12: // Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationProfileOwner/IsCustomized (Nullable<Boolean>)
                    IsCustomized = br.ReadBoolean(); // Default Entity (Changeable) 
                    break;
                case 13: // Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationProfileOwner/OwnerCode (String)
                    OwnerCode = br.ReadString(); // Default Entity (Changeable) 
                    break;
                case 14: // Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationProfileOwner/OwnerType (Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationProfileOwnerTypeEnum)
                     OwnerType = (ApplicationProfileOwnerTypeEnum)br.ReadInt32();
                    break;
                }
                tokenId = br.ReadInt16();
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, 
                                                                                                        AttributeXmlSerializationConfig config,
                                                                                                        string fieldName,
                                                                                                        string attributeName)
        {


            if (string.Equals(fieldName, "CompanyCode"))
            {
                if(CompanyCode != null)
                {
                    writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                }
                return;
            }

            if (string.Equals(fieldName, "IsCustomized"))
            {
                if(IsCustomized != null)
                {
                    writer.WriteAttributeString(attributeName, IsCustomized.ToString());
                }
                return;
            }

            if (string.Equals(fieldName, "OwnerCode"))
            {
                if(OwnerCode != null)
                {
                    writer.WriteAttributeString(attributeName, OwnerCode.ToString());
                }
                return;
            }

            if (string.Equals(fieldName, "OwnerType"))
            {
                writer.WriteAttributeString(attributeName, OwnerType.ToString());
                return;
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
                                                                                                               string currentPath,
                                                                                                               XmlWriter writer, 
                                                                                                               AttributeXmlSerializationConfig config,
                                                                                                               string fieldName,
                                                                                                               string attributeName)
        {

            if (string.Equals(fieldName, "CompanyCode"))
            {
                if(CompanyCode != null)
                {
                    writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                }

                
                return;
            }

            if (string.Equals(fieldName, "IsCustomized"))
            {
                if(IsCustomized != null)
                {
                    writer.WriteAttributeString(attributeName, IsCustomized.ToString());
                }

                
                return;
            }

            if (string.Equals(fieldName, "OwnerCode"))
            {
                if(OwnerCode != null)
                {
                    writer.WriteAttributeString(attributeName, OwnerCode.ToString());
                }

                
                return;
            }

            if (string.Equals(fieldName, "OwnerType"))
            {
                writer.WriteAttributeString(attributeName, OwnerType.ToString());
                return;
            }

        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, 
                                                                                                    ElementXmlSerializationConfig elemConfig,
                                                                                                    string fieldName,
                                                                                                    string elementName)
        {


            if (string.Equals(fieldName, "CompanyCode"))
            {
                if(CompanyCode != null)
                {
                    writer.WriteElementString(elementName, CompanyCode.ToString());
                }

                
                return;
            }

            if (string.Equals(fieldName, "IsCustomized"))
            {
                if(IsCustomized != null)
                {
                    writer.WriteElementString(elementName, IsCustomized.ToString());
                }

                
                return;
            }

            if (string.Equals(fieldName, "OwnerCode"))
            {
                if(OwnerCode != null)
                {
                    writer.WriteElementString(elementName, OwnerCode.ToString());
                }

                
                return;
            }

            if (string.Equals(fieldName, "OwnerType"))
            {
                writer.WriteElementString(elementName, OwnerType.ToString());
                return;
            }

        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
                                                                                                               string currentPath,
                                                                                                               XmlWriter writer,
                                                                                                               ElementXmlSerializationConfig elemConfig,
                                                                                                               string fieldName,
                                                                                                               string elementName)
        {

            if (string.Equals(fieldName, "CompanyCode"))
            {
                if(CompanyCode != null)
                {
                    writer.WriteElementString(elementName, CompanyCode.ToString());
                }

                
                return;
            }

            if (string.Equals(fieldName, "IsCustomized"))
            {
                if(IsCustomized != null)
                {
                    writer.WriteElementString(elementName, IsCustomized.ToString());
                }

                
                return;
            }

            if (string.Equals(fieldName, "OwnerCode"))
            {
                if(OwnerCode != null)
                {
                    writer.WriteElementString(elementName, OwnerCode.ToString());
                }

                
                return;
            }

            if (string.Equals(fieldName, "OwnerType"))
            {
                writer.WriteElementString(elementName, OwnerType.ToString());
                return;
            }

        }



        protected override void DeserializeFieldFromXmlElement(XmlReader reader, 
                                                                                             string fieldName,
                                                                                             ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "CompanyCode"))
            {
                reader.Read();
                CompanyCode = reader.Value;
                reader.Read();
            
                return;
            }

            if (string.Equals(fieldName, "IsCustomized"))
            {
                reader.Read();
                IsCustomized = Convert.ToBoolean(reader.Value);
                reader.Read();
            
                return;
            }

            if (string.Equals(fieldName, "OwnerCode"))
            {
                reader.Read();
                OwnerCode = reader.Value;
                reader.Read();
            
                return;
            }

            if (string.Equals(fieldName, "OwnerType"))
            {
                reader.Read();
                OwnerType = (ApplicationProfileOwnerTypeEnum)Enum.Parse(typeof(ApplicationProfileOwnerTypeEnum), reader.Value);
                reader.Read();
            
                return;
            }

        }




        /// <summary>
        /// FieldName is always business name
        /// </summary>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "CompanyCode"))
            {
                _CompanyCode = fieldValue;
                return;
            }

            if (string.Equals(fieldName, "IsCustomized"))
            {
                _IsCustomized = Convert.ToBoolean( fieldValue );
                return;
            }

            if (string.Equals(fieldName, "OwnerCode"))
            {
                _OwnerCode = fieldValue;
                return;
            }

            if (string.Equals(fieldName, "OwnerType"))
            {
                _OwnerType = (ApplicationProfileOwnerTypeEnum)Enum.Parse(typeof(ApplicationProfileOwnerTypeEnum), fieldValue);
                return;
            }

        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        #endregion Serialization

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> apiList = new List<AggregationPropertyInformation>();
            return apiList;
        }

        public override void MarkCompositionsNew(bool deep)
        {
        }

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig != null)
                return _defaultXmlConfig;

            lock (_xmlConfigLockObj)
            {
                if (_defaultXmlConfig != null)
                    return _defaultXmlConfig;
                XmlSerializationConfig config = new XmlSerializationConfig();
                var attributeConfig = new AttributeXmlSerializationConfig();
                var elementConfig = new ElementXmlSerializationConfig();
                config.AddFieldSerialization("Id", attributeConfig);
                config.AddFieldSerialization("VersionNumber", attributeConfig);
                config.AddFieldSerialization("CompanyCode", attributeConfig);
                config.AddFieldSerialization("IsCustomized", attributeConfig);
                config.AddFieldSerialization("OwnerCode", attributeConfig);
                config.AddFieldSerialization("OwnerType", attributeConfig);
 
               _defaultXmlConfig = config;
            }
            return _defaultXmlConfig;
        }

        public override bool Equals( Object other )
        {
            if ( !(other is ApplicationProfileOwner) ) 
                return false;

            return Equals((ApplicationProfileOwner)other, null);
        }

        public override int GetHashCode() { return base.GetHashCode (); }

        public bool Equals(ApplicationProfileOwner other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(ApplicationProfileOwner other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            if (compareHandler != null && !compareHandler(this, other))
                return true;

            if (other == null)
                return false;

            BaseEntityComparisonOptions currentOptions = (compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null);
            bool compareSystemValues = (currentOptions == null ? true : currentOptions.CompareAllValues);

            bool result = true;


            if (result) if ((currentOptions == null || currentOptions.ShouldCompare("ApplicationUserProfileOwners"))
                                && !ApplicationUserProfileOwnersId.Equals(other.ApplicationUserProfileOwnersId)) return false;
            if (result) if ((currentOptions == null || currentOptions.ShouldCompare("CompanyCode"))
                                && !(CompanyCode == null && other.CompanyCode == null || (CompanyCode != null && other.CompanyCode != null && CompanyCode.Equals(other.CompanyCode)))) return false;
            if (result) if( compareSystemValues)
                    if ((currentOptions == null || currentOptions.ShouldCompare("Id")) 
                                && !Id.Equals(other.Id)) return false;
            if (result) if ((currentOptions == null || currentOptions.ShouldCompare("IsCustomized"))
                                && !(IsCustomized == null && other.IsCustomized == null || (IsCustomized != null && other.IsCustomized != null && IsCustomized.Equals(other.IsCustomized)))) return false;
            if (result) if ((currentOptions == null || currentOptions.ShouldCompare("OwnerCode"))
                                && !(OwnerCode == null && other.OwnerCode == null || (OwnerCode != null && other.OwnerCode != null && OwnerCode.Equals(other.OwnerCode)))) return false;
            if (result) if ((currentOptions == null || currentOptions.ShouldCompare("OwnerType"))
                                && !OwnerType.Equals(other.OwnerType)) return false;

            return result;
        }

        public override Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible( BaseEntity entity )
        {
            var currentBase = (ApplicationProfileOwner)entity;
            if (DirtyProperties != null && DirtyProperties.Count > 0)
                foreach (var key in DirtyProperties)
                {
                    switch(key)
                    {
                case "CompanyCode": if (!object.Equals(GetPersistenceValue("CompanyCode"), currentBase.CompanyCode)) return false;
                        break;
                case "IsCustomized": if (!object.Equals(GetPersistenceValue("IsCustomized"), currentBase.IsCustomized)) return false;
                        break;
                case "OwnerCode": if (!object.Equals(GetPersistenceValue("OwnerCode"), currentBase.OwnerCode)) return false;
                        break;
                case "OwnerType": if (!object.Equals(GetPersistenceValue("OwnerType"), currentBase.OwnerType)) return false;
                        break;
                    }
                }
            return true;
        }

        public override void MergeVersions( BaseEntity entity )
        {

            var currentBase = (ApplicationProfileOwner)entity;
            if (!IsDirtyProperty("CompanyCode")) CompanyCode = currentBase.CompanyCode;
            if (!IsDirtyProperty("IsCustomized")) IsCustomized = currentBase.IsCustomized;
            if (!IsDirtyProperty("OwnerCode")) OwnerCode = currentBase.OwnerCode;
            if (!IsDirtyProperty("OwnerType")) OwnerType = currentBase.OwnerType;
            VersionNumber = currentBase.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("ApplicationUserProfileOwners")))
                _ApplicationUserProfileOwnersId = GetInt64(dr, "ApplicationUserProfileOwners");
            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
                _CompanyCode = GetString(dr, "CompanyCode");
            if (!dr.IsDBNull(dr.GetOrdinal("IsCustomized")))
                _IsCustomized = GetBoolean(dr, "IsCustomized");
            if (!dr.IsDBNull(dr.GetOrdinal("OwnerCode")))
                _OwnerCode = GetString(dr, "OwnerCode");
            if (!dr.IsDBNull(dr.GetOrdinal("OwnerType")))
                _OwnerType = (ApplicationProfileOwnerTypeEnum)GetInt32(dr, "OwnerType");
        }
        #region Indexing
        public static bool IsIndexable
        {
            get { return false; }
        }

        #endregion

        #region Validation
        public virtual void Validate()
        {
        }
        #endregion


        #endregion  Methods
    }
    #endregion Entity Class

    [Serializable]
    #region Entity Class
    public class ApplicationProfileOwner : ApplicationProfileOwnerGenerated
    {
        public ApplicationProfileOwner():base() {}






    }
    #endregion Entity Class

}//end of namespace Fenlalio.CommonLibrary.Entities.AppProfiles
