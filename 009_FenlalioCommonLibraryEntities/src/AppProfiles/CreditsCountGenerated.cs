using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Xml;
using System.Transactions;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Serialization;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// CreditsCount entity class.
    /// </summary>
    [Serializable]
    [BaseEntityMetaDataAttribute(TypeCode = 1131828978, XmlElementName = CLASS_NAME)]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CreditsCountGenerated : BaseEntity
    {
        #region Constants
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.CreditsCount";
        public const string ENTITY_NAME = "CreditsCount";
        #endregion

        #region Private fields
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
		
		#endregion
		
        #region Configuration
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

        #endregion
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
		
		private string _ActionType;
		
		
		/// <summary>
		/// ActionType property.
		/// </summary>
		public virtual string ActionType
		{
            get { return _ActionType; }
			set
			{
				if(!CompareProperty(_ActionType, value))
				{
					this.AddPersistenceValue("ActionType", _ActionType);
					this._ActionType = value;
				}
			}
		}
		
		private Nullable<int> _NumberOfCredits;
		
		
		/// <summary>
		/// NumberOfCredits property.
		/// </summary>
		public virtual Nullable<int> NumberOfCredits
		{
            get { return _NumberOfCredits; }
			set
			{
				if(!CompareProperty(_NumberOfCredits, value))
				{
					this.AddPersistenceValue("NumberOfCredits", _NumberOfCredits);
					this._NumberOfCredits = value;
				}
			}
		}
		
		private int _NumberOfCreditsByMonth;
		
		
		/// <summary>
		/// NumberOfCreditsByMonth property.
		/// </summary>
		public virtual int NumberOfCreditsByMonth
		{
            get { return _NumberOfCreditsByMonth; }
			set
			{
				if(!CompareProperty(_NumberOfCreditsByMonth, value))
				{
					this.AddPersistenceValue("NumberOfCreditsByMonth", _NumberOfCreditsByMonth);
					this._NumberOfCreditsByMonth = value;
				}
			}
		}

        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }
		#endregion
		#region Repository

        private static CreditsCountRepository repository;

        public static CreditsCountRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(CreditsCount))
                    {
                        if (repository == null)
                        {
                            CreditsCountRepository newRepository = new CreditsCountRepository(dataBaseName);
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
        #region GetByCode
		#endregion
        #region Delete

        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                CreditsCount.Repository.Save((CreditsCount)this);

                this.OnAfterPersist();
                scope.Complete();
            }
        }

        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                CreditsCount.Repository.Delete((CreditsCount)this);

                this.OnAfterPersist();
                scope.Complete();
            }
        }

        #endregion

        #region Clone

        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
		public virtual CreditsCount Clone( bool markAsNew )
		{
			EntityCloneConfiguration config = new EntityCloneConfiguration();
			config.MarkAsNew = markAsNew;
			return Clone( config );
		}
        
		public virtual CreditsCount Clone( EntityCloneConfiguration configuration )
		{
		    CreditsCount instance = new CreditsCount();
			if( configuration.CleanParents )
			{
				configuration.CleanParents = false;
			}
			instance.ActionType = this.ActionType;
			instance.Id = this.Id;
			instance.NumberOfCredits = this.NumberOfCredits;
			instance.NumberOfCreditsByMonth = this.NumberOfCreditsByMonth;
			instance.VersionNumber = this.VersionNumber;				
			if( configuration.MarkAsNew )
			{
				instance.MarkNew();
				instance.Id = BaseEntity.GenerateRandomId();
			}
			return instance;
		}
		
        #endregion

        #region Serialization

        public override int GetSerializationTypeCode()
        {
            return 1131828978;
        }

        public override string GetXmlSerializationElementName()
        {
            return CreditsCountGenerated.CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            ///
            /// Serialize Actiontype Value
            ///
            if (this.ActionType != null)
            {
                bw.Write((Int16)1);
                bw.Write(this.ActionType);
            }
            
            ///
            /// Serialize NumberOfCredits Value
            ///
            if (this.NumberOfCredits != null)
            {
                bw.Write((Int16)11);
                bw.Write(this.NumberOfCredits.Value);
            }
            
            ///
            /// Serialize NumberOfCreditsByMonth Value
            ///
            bw.Write((Int16)12);
            bw.Write(this.NumberOfCreditsByMonth);
            //
            //next line is very important for the deserialization
            //
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary( BinaryReader br )
        {
            Int16 fieldTypeCode = br.ReadInt16();

            while (true)
            {
                if (fieldTypeCode == END_OF_OBJECT_SERIALIZATION_TOKEN || fieldTypeCode == END_OF_SERIALIZATION_STREAM_TOKEN)
                {
                    break;
                }
                if (fieldTypeCode == GO_TO_BASE_SERIALIZATION_TOKEN)
                {
                    base.DeserializeFieldsFromBinary(br);
                    fieldTypeCode = br.ReadInt16();
                    continue;
                }
                ///
                /// Deserialize ActionType Value
                ///
                if (fieldTypeCode == (Int16)1)
                {
                    this.ActionType = br.ReadString();
                    fieldTypeCode = br.ReadInt16();
                    continue;
                }
                
                ///
                /// Deserialize NumberOfCredits Value
                ///
                if (fieldTypeCode == (Int16)11)
                {
                    this.NumberOfCredits = br.ReadInt32();
                    fieldTypeCode = br.ReadInt16();
                    continue;
                }
                
                ///
                /// Deserialize NumberOfCreditsByMonth Value
                ///
                if (fieldTypeCode == (Int16)12)
                {
                    this.NumberOfCreditsByMonth = br.ReadInt32();
                    fieldTypeCode = br.ReadInt16();
                    continue;
                }
                
                fieldTypeCode = br.ReadInt16();
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            
            /// 
            /// Serialize ActionType
            /// 
            if (string.Equals(fieldName, "ActionType"))
            {
                if (this.ActionType != null)
                {
                    writer.WriteAttributeString(attributeName, this.ActionType.ToString());
                    return;
                }
            }
            
            /// 
            /// Serialize NumberOfCredits
            /// 
            if (string.Equals(fieldName, "NumberOfCredits"))
            {
                if (this.NumberOfCredits != null)
                {
                    writer.WriteAttributeString(attributeName, this._NumberOfCredits.Value.ToString());
                    return;
                }
            }
            
            /// 
            /// Serialize NumberOfCreditsByMonth
            /// 
            if (string.Equals(fieldName, "NumberOfCreditsByMonth"))
            {
                writer.WriteAttributeString(attributeName, this._NumberOfCreditsByMonth.ToString());
                return;
            }
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            
            /// 
            /// Serialize ActionType
            /// 
            if (string.Equals(fieldName, "ActionType"))
            {
                if (this.ActionType != null)
                {
                    writer.WriteAttributeString(attributeName, this.ActionType.ToString());
                    return;
                }
            }
            
            /// 
            /// Serialize NumberOfCredits
            /// 
            if (string.Equals(fieldName, "NumberOfCredits"))
            {
                if (this.NumberOfCredits != null)
                {
                    writer.WriteAttributeString(attributeName, this._NumberOfCredits.Value.ToString());
                    return;
                }
            }
            
            /// 
            /// Serialize NumberOfCreditsByMonth
            /// 
            if (string.Equals(fieldName, "NumberOfCreditsByMonth"))
            {
                writer.WriteAttributeString(attributeName, this._NumberOfCreditsByMonth.ToString());
                return;
            }
        }
        
        
        protected override void SerializeFieldAsXmlElement( XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName )
        {
            
            /// 
            /// Serialize ActionType
            /// 
            if (string.Equals(fieldName, "ActionType"))
            {
                if (this.ActionType != null)
                {
                    writer.WriteElementString(elementName, this.ActionType.ToString());
                    return;
                }
            }
            
            /// 
            /// Serialize NumberOfCredits
            /// 
            if (string.Equals(fieldName, "NumberOfCredits"))
            {
                if (this.NumberOfCredits != null)
                {
                    writer.WriteElementString(elementName, this.NumberOfCredits.Value.ToString());
                    return;
                }
            }
            
            /// 
            /// Serialize NumberOfCreditsByMonth
            /// 
            if (string.Equals(fieldName, "NumberOfCreditsByMonth"))
            {
                writer.WriteElementString(elementName, this.NumberOfCreditsByMonth.ToString());
                return;
            }
        }
        
        protected override void SerializeFieldAsXmlElementExtended( Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName )
        {
            
            /// 
            /// Serialize ActionType
            /// 
            if (string.Equals(fieldName, "ActionType"))
            {
                if (this.ActionType != null)
                {
                    writer.WriteElementString(elementName, this.ActionType.ToString());
                    return;
                }
            }
            
            /// 
            /// Serialize NumberOfCredits
            /// 
            if (string.Equals(fieldName, "NumberOfCredits"))
            {
                if (this.NumberOfCredits != null)
                {
                    writer.WriteElementString(elementName, this.NumberOfCredits.Value.ToString());
                    return;
                }
            }
            
            /// 
            /// Serialize NumberOfCreditsByMonth
            /// 
            if (string.Equals(fieldName, "NumberOfCreditsByMonth"))
            {
                writer.WriteElementString(elementName, this.NumberOfCreditsByMonth.ToString());
                return;
            }
        }
        
        
        protected override void DeserializeFieldFromXmlElement( XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig )
        {
            if (string.Equals(fieldName, "ActionType"))
            {
                reader.Read();
                this.ActionType = reader.Value;
                reader.Read();
                return;
            }
            
            if (string.Equals(fieldName, "NumberOfCredits"))
            {
                reader.Read();
                this.NumberOfCredits = Convert.ToInt32(reader.Value);
                reader.Read();
                return;
            }
            
            if (string.Equals(fieldName, "NumberOfCreditsByMonth"))
            {
                reader.Read();
                this.NumberOfCreditsByMonth = Convert.ToInt32(reader.Value);
                reader.Read();
                return;
            }
        }
        
		
        #endregion

        #region Batch Processing

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
			
			if(string.Equals(fieldName, "ActionType"))
			{
				this._ActionType = fieldValue;
				return;
			}
			
			if(string.Equals(fieldName, "NumberOfCredits"))
			{
				this._NumberOfCredits = fieldValue == null ? (Nullable<int>)null : Convert.ToInt32(fieldValue);
				return;
			}
			
			if(string.Equals(fieldName, "NumberOfCreditsByMonth"))
			{
				this._NumberOfCreditsByMonth = Convert.ToInt32(fieldValue);
				return;
			}
		}
        
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
		#endregion
		
        #region Aggregation Processing
        /// <summary>
        /// Returns aggragation property information for all entity aggregations
        /// </summary>
        /// <returns>AggregationPropertyInformation</returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
            return result;
        }
        #endregion
		#region Mark Children New
		
        public override void MarkCompositionsNew(bool deep)
        {
			
			
		}
		#endregion
		#region Serialization controllers

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig xmlConfig = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        
                        /// Serialize All fields
                        xmlConfig.AddFieldSerialization("Id", attrConfig);
                        xmlConfig.AddFieldSerialization("VersionNumber", attrConfig);
                        xmlConfig.AddFieldSerialization("ActionType", attrConfig);
                        xmlConfig.AddFieldSerialization("NumberOfCredits", attrConfig);
                        xmlConfig.AddFieldSerialization("NumberOfCreditsByMonth", attrConfig);
                        _defaultXmlConfig = xmlConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        #endregion
        #region Equals

		public override bool Equals(object other)
		{
            return other is CreditsCount && this.Equals((CreditsCount)other, null);
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		
		/// <summary>
		/// Comares all fields with the instance fields.
		/// </summary>
		/// <param name = "other"></param>
		/// <returns></returns>
        public bool Equals(CreditsCount other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
            return this.Equals(other, compareOptionsList, null);
		}
		
		/// <summary>
		/// Comares all fields with the instance fields.
		/// </summary>
		/// <param name = "other"></param>
		/// <returns></returns>
        public bool Equals(CreditsCount other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool areEqual = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    //check if we can compare all properties
                    BaseEntityComparisonOptions currentCompareOptions = null;
                    if (compareOptionsList != null)
                    {
                        currentCompareOptions = compareOptionsList.GetOptionsForType(this.GetType());
                    }
                    bool compareAllProperties = currentCompareOptions == null || currentCompareOptions.CompareAllValues;

                    if (areEqual)
                    {
                        if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("ActionType"))
                        {
                            if( this.ActionType == null && other.ActionType == null)
                            {
                                areEqual = true;
                            }
                            else if (this.ActionType != null && other.ActionType != null)
                            {
                                areEqual = this.ActionType.Equals(other.ActionType);
                            }
                            else
                            {
                                areEqual = false;
                            }
                        }
                    }
                    if (areEqual)
                    {
                        if (compareAllProperties)
                        {
                            if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("Id"))
                            {
                                areEqual = this.Id.Equals(other.Id);
                            }
                        }
                    }
                    if (areEqual)
                    {
                        if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("NumberOfCredits"))
                        {
                            if (other.NumberOfCredits == null && this.NumberOfCredits == null)
                            {
                                areEqual = true;
                            }
                            else if (this.NumberOfCredits != null && other.NumberOfCredits != null)
                            {
                                areEqual = this.NumberOfCredits.Equals(other.NumberOfCredits);
                            }
                            else
                            {
                                areEqual = false;
                            }

                        }
                    }
                    if (areEqual)
                    {
                        if (currentCompareOptions == null || currentCompareOptions.ShouldCompare("NumberOfCreditsByMonth"))
                        {
                            areEqual = this.NumberOfCreditsByMonth.Equals(other.NumberOfCreditsByMonth);
                        }
                    }
                }
                else
                {
                    areEqual = false;
                }
            }
			return areEqual;
		}
		#endregion
        #region Repository

        public override Repository GetRepository()
        {
            return Repository;
        }

        #endregion

		#region Versioning
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			/* check if all the dirty properties can be merged */
			CreditsCount mergeEntity = (CreditsCount)entity;
			if(
                 this.DirtyProperties != null
                 && this.DirtyProperties.Count > 0)
            {
                foreach (string propertyName in this.DirtyProperties)
                {
					switch(propertyName)
                    {
                        case "ActionType":
							if(!object.Equals(this.GetPersistenceValue("ActionType"), mergeEntity.ActionType))
                            {
                                return false;
                            }
                            break;
                        case "NumberOfCredits":
							if(!object.Equals(this.GetPersistenceValue("NumberOfCredits"), mergeEntity.NumberOfCredits))
                            {
                                return false;
                            }
                            break;
                        case "NumberOfCreditsByMonth":
							if(!object.Equals(this.GetPersistenceValue("NumberOfCreditsByMonth"), mergeEntity.NumberOfCreditsByMonth))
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
			CreditsCount mergeEntity = (CreditsCount)entity;
			if (!IsDirtyProperty("ActionType")) this.ActionType = mergeEntity.ActionType;
			if (!IsDirtyProperty("NumberOfCredits")) this.NumberOfCredits = mergeEntity.NumberOfCredits;
			if (!IsDirtyProperty("NumberOfCreditsByMonth")) this.NumberOfCreditsByMonth = mergeEntity.NumberOfCreditsByMonth;
			this.VersionNumber = mergeEntity.VersionNumber;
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
        #region Validate

        public virtual void Validate()
        {




        }

        #endregion

    }
	#region CreditsCount
	
    
	/// <summary>
	/// CreditsCount entity class.
	/// </summary>
	[Serializable]
	public class CreditsCount : CreditsCountGenerated
	{
		public CreditsCount () : base()
		{
		}
	}
	#endregion
	
}
