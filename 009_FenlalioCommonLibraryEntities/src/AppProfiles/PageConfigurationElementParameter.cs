using System;
using System.IO;
using System.Data;
using System.Runtime;
using System.Xml;
using System.Text;
using System.Collections.Generic;
using System.Transactions;
using System.Configuration;


using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Serialization;

using Fenlalio.CommonLibrary.Entities.AppProfiles;



namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// ProjectName: Fenlalio.CommonLibrary
	/// Namespace:   Fenlalio.CommonLibrary.Entities.AppProfiles
	/// EntityName:  PageConfigurationElementParameter
	/// Version:     20.0
	/// </summary>
	[BaseEntityMetaDataAttribute(TypeCode = -1676264809, XmlElementName = "Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElementParameter")]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable]
    public abstract class PageConfigurationElementParameterGenerated : BaseEntity
	{
		#region Private Fields

		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElementParameter";
		public const string ENTITY_NAME = "PageConfigurationElementParameter";		
        
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private long _DynamicItemParameterId;
		private DynamicItemParameter _DynamicItemParameter;
		private PageConfigurationElementParameterTypeEnum _Type;
		private string _Value;
		private BaseStateEnum _ActivationState;
		private long? _PageConfigurationElementParametersId;
		private PageConfigurationElement _PageConfigurationElementParameters;
#endregion


        #region Metadata Properties

		/// <summary>Gets the name of the entity class. 
        /// ClassName property is mapped on the database.</summary>
		public override string ClassName 
		{
			get
			{
				return PageConfigurationElementParameter.CLASS_NAME;
			}
		}
		
		/// <summary>Gets the name of the entity in database. 
        /// EntityName property is mapped on the database.</summary>
		public override string EntityName 
		{
			get
			{
				return PageConfigurationElementParameter.ENTITY_NAME;
			}
		}
        
#endregion

#region Public Properties


        #region DynamicItemParameter

		/// <summary>Get/Sets the DynamicItemParameter property.
		/// DynamicItemParameter property is mapped on the database .</summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual DynamicItemParameter DynamicItemParameter 
		{
			get
			{
				if (this.RuntimeState != BaseEntityStateEnum.Deleted && _DynamicItemParameter == null && _DynamicItemParameterId > 0)
				{
					_DynamicItemParameter = DynamicItemParameter.Repository.GetById(_DynamicItemParameterId);
				}
				return _DynamicItemParameter;
			}
			set
			{
				if (_DynamicItemParameter != value)
				{
                    // This is only a weak reference to the object. So simply replace it
					_DynamicItemParameter = value;
				}
				if (value == null)
				{
					DynamicItemParameterId = 0;
				}
				else
				{
					DynamicItemParameterId = value.Id;
				}
			}
		}

		/// <summary>Get/Sets the DynamicItemParameterId property, which represents the database id of the DynamicItemParameter property.
		/// DynamicItemParameter property is mapped on the database .</summary>
		public virtual long DynamicItemParameterId 
		{
			get
			{
				if (_DynamicItemParameter != null && _DynamicItemParameter.Id != _DynamicItemParameterId)
				{
					_DynamicItemParameterId = _DynamicItemParameter.Id;
				}
				return _DynamicItemParameterId;
			}
			set
			{
				if (!CompareProperty(_DynamicItemParameterId, value))
				{
					if (_DynamicItemParameter != null && _DynamicItemParameter.Id != value)
					{
						_DynamicItemParameter = null;
					}
                    // Log the modification even if this is a new entity.
                    AddPersistenceValue("DynamicItemParameterId", _DynamicItemParameterId);

                    _DynamicItemParameterId = value;
				}
			}
		}

		/// <summary>Alias property for DynamicItemParameter, used to check the fill state of the property.</summary>
		public virtual bool DynamicItemParameterFilled
		{
			get
			{
				return _DynamicItemParameterId > 0;
			}
		}    
        #endregion

        #region Type

		/// <summary>Get/Sets the Type property.
		/// Type property is mapped on the database .</summary>
		public virtual PageConfigurationElementParameterTypeEnum Type 
		{
			get
			{
				return _Type;
			}
			set
			{
				if (!CompareProperty(_Type, value))
				{
                    // Log the modification even if this is a new entity.
                    AddPersistenceValue("Type", _Type);

					_Type = value;
				}
			}
		}
        #endregion

        #region Value

		/// <summary>Get/Sets the Value property.
		/// Value property is mapped on the database .</summary>
		public virtual string Value 
		{
			get
			{
				return _Value;
			}
			set
			{
				if (!CompareProperty(_Value, value))
				{
                    // Log the modification even if this is a new entity.
                    AddPersistenceValue("Value", _Value);

					_Value = value;
				}
			}
		}
        #endregion

        #region ActivationState

		/// <summary>Get/Sets the ActivationState property.
		/// ActivationState property is mapped on the database .</summary>
		public virtual BaseStateEnum ActivationState 
		{
			get
			{
				return _ActivationState;
			}
			set
			{
				if (!CompareProperty(_ActivationState, value))
				{
                    // Log the modification even if this is a new entity.
                    AddPersistenceValue("ActivationState", _ActivationState);

					_ActivationState = value;
				}
			}
		}
        #endregion

        #region PageConfigurationElementParameters

		/// <summary>Get/Sets the PageConfigurationElementParameters property.
		/// PageConfigurationElementParameters property is mapped on the database .</summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual PageConfigurationElement PageConfigurationElementParameters 
		{
			get
			{
				if (this.RuntimeState != BaseEntityStateEnum.Deleted && _PageConfigurationElementParameters == null && _PageConfigurationElementParametersId.HasValue && _PageConfigurationElementParametersId > 0)
				{
					_PageConfigurationElementParameters = PageConfigurationElement.Repository.GetById(_PageConfigurationElementParametersId.Value);
				}
				return _PageConfigurationElementParameters;
			}
			set
			{
				if (_PageConfigurationElementParameters != value)
				{
                    // This is only a weak reference to the object. So simply replace it
					_PageConfigurationElementParameters = value;
				}
				if (value == null)
				{
					PageConfigurationElementParametersId = null;
				}
				else
				{
					PageConfigurationElementParametersId = value.Id;
				}
			}
		}

		/// <summary>Get/Sets the PageConfigurationElementParametersId property, which represents the database id of the PageConfigurationElementParameters property.
		/// PageConfigurationElementParameters property is mapped on the database .</summary>
		public virtual long? PageConfigurationElementParametersId 
		{
			get
			{
				if (_PageConfigurationElementParameters != null && _PageConfigurationElementParameters.Id != _PageConfigurationElementParametersId)
				{
					_PageConfigurationElementParametersId = _PageConfigurationElementParameters.Id;
				}
				return _PageConfigurationElementParametersId;
			}
			set
			{
				if (!CompareProperty(_PageConfigurationElementParametersId, value))
				{
					if (_PageConfigurationElementParameters != null && _PageConfigurationElementParameters.Id != value)
					{
						_PageConfigurationElementParameters = null;
					}
                    // Log the modification even if this is a new entity.
                    AddPersistenceValue("PageConfigurationElementParametersId", _PageConfigurationElementParametersId);

                    _PageConfigurationElementParametersId = value;
				}
			}
		}

		/// <summary>Alias property for PageConfigurationElementParameters, used to check the fill state of the property.</summary>
		public virtual bool PageConfigurationElementParametersFilled
		{
			get
			{
				return _PageConfigurationElementParametersId.HasValue;
			}
		}    
        #endregion    
        #endregion //Public Properties
        
   #region Metadata Operations
   
       public override string GetEntityUniqueCode
       {
          get 
          {
               return  this.Id.ToString(); 
          }
       }
   #endregion
#region Repository and basic operations

		private static PageConfigurationElementParameterRepository repository;
		
		/// <summary> Repository Property</summary>
		public static PageConfigurationElementParameterRepository Repository
		{
			get
			{
				if (repository == null)
				{
                    lock(typeof(PageConfigurationElementParameter))
                    {
                        if (repository == null)
                        {
                            PageConfigurationElementParameterRepository newRepository = new PageConfigurationElementParameterRepository(dataBaseName);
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

		/// <summary>Persist the instance to the data base.
		/// If the instance is deleted, the record of the database is deleted.
		/// If the Id property is 'new', an Insert statement is called,
		/// otherwise an Update statement is called.</summary>
		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				PageConfigurationElementParameter.Repository.Save((PageConfigurationElementParameter)this);
                OnAfterPersist();
				scope.Complete();
			}
		}   


		/// <summary>Deletes the object instance from the data base.
		/// This is similar to set the object instance to be deleted and call the Persist method.
		/// Calling the repository static Delete method from this instance is illegal and will result
		/// in an exception being thrown.</summary>
		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				PageConfigurationElementParameter.Repository.Delete((PageConfigurationElementParameter)this);
                OnAfterPersist();
				scope.Complete();
			}
		}

        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns>An instance of <see cref="Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElementParameter"/></returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Deep clones and marks all composition objects as new if the markAsNew property is true.
        /// </summary>
        /// <param name="markAsNew">Indicates whether the new instance should be marked as new.</param>
        /// <returns>An instance of <see cref="PageConfigurationElementParameter"/></returns>
        public virtual PageConfigurationElementParameter Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration() {MarkAsNew = markAsNew});
        }

        /// <summary>
        /// Clones the current instance and marks the composition objects as new according to the configuration.
        /// </summary>
        /// <param name="configuration">Determines if the parents are cleaned and if the clone should be marked as new.</param>
        /// <returns>An instance of <see cref="PageConfigurationElementParameter"/></returns>
        public virtual PageConfigurationElementParameter Clone(EntityCloneConfiguration configuration)
        {
            PageConfigurationElementParameter newPageConfigurationElementParameter = new PageConfigurationElementParameter();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            else
            {
                newPageConfigurationElementParameter.DynamicItemParameterId = this.DynamicItemParameterId; 
                newPageConfigurationElementParameter.PageConfigurationElementParametersId = this.PageConfigurationElementParametersId;
            }
           
            newPageConfigurationElementParameter.ActivationState = this.ActivationState;
			newPageConfigurationElementParameter.Id = this.Id;
			newPageConfigurationElementParameter.Type = this.Type;
			newPageConfigurationElementParameter.Value = this.Value;
			newPageConfigurationElementParameter.VersionNumber = this.VersionNumber;

            // If it should mark the clone as new then mark the clone and any compositions as new; and generate a new random Id
            if (configuration.MarkAsNew)
            {
                newPageConfigurationElementParameter.MarkNew();
                newPageConfigurationElementParameter.Id = BaseEntity.GenerateRandomId();
            }
            return newPageConfigurationElementParameter;
        }
#endregion


		/// <summary>
		/// Method GetSerializationTypeCode.
		/// </summary>
		/// <returns>Int32.</returns>
		public override Int32 GetSerializationTypeCode()
		{
			return -1676264809;
		}

		/// <summary>
		/// Method GetXmlSerializationElementName.
		/// </summary>
		/// <returns>String.</returns>
		public override string GetXmlSerializationElementName()
		{
			return PageConfigurationElementParameter.CLASS_NAME;
		}

		/// <summary>
		/// Method SerializeFields.
		/// </summary>
		/// <param name="bw">BinaryWriter.</param>
		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((Int16)1);
			bw.Write(((Object)this.ActivationState).GetHashCode());
			
			if(this.DynamicItemParameter != null)
			{
				bw.Write((Int16)10);
				bw.Write(this.DynamicItemParameterId);
			}
			bw.Write((Int16)14);

			bw.Write(((Object)this.Type).GetHashCode());
			
			if(this.Value != null)
			{
				bw.Write((Int16)15);
				bw.Write(this.Value);
			}

			// same base type, stop generating serialization code for current level
			bw.Write((Int16) BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			// call base
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Method DeserializeFieldsFromBinary.
		/// </summary>
		/// <param name="br">BinaryReader.</param>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (Int16 fieldNumber = br.ReadInt16(); fieldNumber != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldNumber != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; fieldNumber = br.ReadInt16())
			{
				if (fieldNumber == BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (fieldNumber == 1)
				{
					this.ActivationState = (BaseStateEnum) br.ReadInt32();
				}
				else if (fieldNumber == 10)
				{
					this._DynamicItemParameterId = br.ReadInt64();
				}
				else if (fieldNumber == 14)
				{
					this.Type = (PageConfigurationElementParameterTypeEnum) br.ReadInt32();
				}
				else if (fieldNumber == 15)
				{
					this.Value = br.ReadString();
				}
			}
		}

		/// <summary>
		/// Method SerializeFieldAsXmlAttribute.
		/// </summary>
		/// <param name="writer">XmlWriter.</param>
		/// <param name="config">AttributeXmlSerializationConfig.</param>
		/// <param name="fieldName">String.</param>
		/// <param name="attributeName">String.</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ActivationState") )
			{
				writer.WriteAttributeString(attributeName, this.ActivationState.ToString());
				return;
			}
			if (string.Equals(fieldName, "DynamicItemParameter") && this.DynamicItemParameter != null )
			{
				writer.WriteAttributeString(attributeName, this.DynamicItemParameterId.ToString());
				return;
			}
			if (string.Equals(fieldName, "Type") )
			{
				writer.WriteAttributeString(attributeName, this.Type.ToString());
				return;
			}
			if (string.Equals(fieldName, "Value") && this.Value != null )
			{
				writer.WriteAttributeString(attributeName, this.Value.ToString());
				return;
			}
		}

		/// <summary>
		/// Method SerializeFieldAsXmlAttributeExtended.
		/// </summary>
		/// <param name="aggregatedEntities">Dictionary&lt;string, BaseEntityToSerialize&gt;.</param>
		/// <param name="currentPath">String.</param>
		/// <param name="writer">XmlWriter.</param>
		/// <param name="config">AttributeXmlSerializationConfig.</param>
		/// <param name="fieldName">String.</param>
		/// <param name="attributeName">String.</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ActivationState") )
			{
				writer.WriteAttributeString(attributeName, this.ActivationState.ToString());
				return;
			}
			if (string.Equals(fieldName, "DynamicItemParameter") && this.DynamicItemParameter != null )
			{
				writer.WriteAttributeString(attributeName, this.DynamicItemParameterId.ToString());
				string key = this.DynamicItemParameter.GetExtendedEntityKey();
				if (!aggregatedEntities.ContainsKey(key))
				{
					var entityAggreg = new BaseEntityToSerialize();
					entityAggreg.Key    = key; 
					entityAggreg.Entity = this.DynamicItemParameter;
					entityAggreg.Path   = currentPath + ".DynamicItemParameter";
					aggregatedEntities.Add(key, entityAggreg);
				}
				return;
			}
			if (string.Equals(fieldName, "Type") )
			{
				writer.WriteAttributeString(attributeName, this.Type.ToString());
				return;
			}
			if (string.Equals(fieldName, "Value") && this.Value != null )
			{
				writer.WriteAttributeString(attributeName, this.Value.ToString());
				return;
			}
		}

		/// <summary>
		/// Method SerializeFieldAsXmlElement.
		/// </summary>
		/// <param name="writer">XmlWriter.</param>
		/// <param name="elemConfig">ElementXmlSerializationConfig.</param>
		/// <param name="fieldName">String.</param>
		/// <param name="elementName">String.</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ActivationState") )
			{
				writer.WriteElementString(elementName, this.ActivationState.ToString());
				return;
			}
			if (string.Equals(fieldName, "DynamicItemParameter") && this.DynamicItemParameter != null )
			{
				writer.WriteElementString(elementName, this.DynamicItemParameterId.ToString());
				return;
			}
			if (string.Equals(fieldName, "Type") )
			{
				writer.WriteElementString(elementName, this.Type.ToString());
				return;
			}
			if (string.Equals(fieldName, "Value") && this.Value != null )
			{
				writer.WriteElementString(elementName, this.Value.ToString());
				return;
			}
		}

		/// <summary>
		/// Method SerializeFieldAsXmlElementExtended.
		/// </summary>
		/// <param name="aggregatedEntities">Dictionary&lt;string, BaseEntityToSerialize&gt;.</param>
		/// <param name="currentPath">String.</param>
		/// <param name="writer">XmlWriter.</param>
		/// <param name="elemConfig">ElementXmlSerializationConfig.</param>
		/// <param name="fieldName">String.</param>
		/// <param name="elementName">String.</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ActivationState") )
			{
				writer.WriteElementString(elementName, this.ActivationState.ToString());
				return;
			}
			if (string.Equals(fieldName, "DynamicItemParameter") && this.DynamicItemParameter != null )
			{
				writer.WriteElementString(elementName, this.DynamicItemParameterId.ToString());
				string key = this.DynamicItemParameter.GetExtendedEntityKey();
				if (!aggregatedEntities.ContainsKey(key))
				{
					var entityAggreg = new BaseEntityToSerialize();
					entityAggreg.Key    = key; 
					entityAggreg.Entity = this.DynamicItemParameter;
					entityAggreg.Path   = currentPath + ".DynamicItemParameter";
					aggregatedEntities.Add(key, entityAggreg);
				}
				return;
			}
			if (string.Equals(fieldName, "Type") )
			{
				writer.WriteElementString(elementName, this.Type.ToString());
				return;
			}
			if (string.Equals(fieldName, "Value") && this.Value != null )
			{
				writer.WriteElementString(elementName, this.Value.ToString());
				return;
			}
		}

		/// <summary>
		/// Method DeserializeFieldFromXmlElement.
		/// </summary>
		/// <param name="reader">XmlReader.</param>
		/// <param name="fieldName">String.</param>
		/// <param name="elemConfig">ElementXmlSerializationConfig.</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				reader.Read();
				this.ActivationState =  (BaseStateEnum) Enum.Parse(typeof(BaseStateEnum), reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "DynamicItemParameter"))
			{
				reader.Read();
				this.DynamicItemParameterId = Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Type"))
			{
				reader.Read();
				this.Type =  (PageConfigurationElementParameterTypeEnum) Enum.Parse(typeof(PageConfigurationElementParameterTypeEnum), reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Value"))
			{
				reader.Read();
				this.Value = reader.Value;
				reader.Read();
				return;
			}
		}

		/// <summary>
		/// Method SetFieldValue.
		/// </summary>
		/// <param name="fieldName">String.</param>
		/// <param name="fieldValue">String.</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				this._ActivationState =  (BaseStateEnum) Enum.Parse(typeof(BaseStateEnum), fieldValue);
				return;
			}
			if (string.Equals(fieldName, "DynamicItemParameter"))
			{
				this.DynamicItemParameterId = Convert.ToInt64(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "Type"))
			{
				this._Type =  (PageConfigurationElementParameterTypeEnum) Enum.Parse(typeof(PageConfigurationElementParameterTypeEnum), fieldValue);
				return;
			}
			if (string.Equals(fieldName, "Value"))
			{
				this._Value = fieldValue;
				return;
			}
		}

		/// <summary>
		/// Method SetAggregationValue.
		/// </summary>
		/// <param name="fieldName">String.</param>
		/// <param name="value">BaseEntity.</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			if (string.Equals(fieldName, "DynamicItemParameter"))
			{
				this.DynamicItemParameter = (DynamicItemParameter) value;
				return;
			}
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		/// <summary>
		/// Method GetAggregationsInfo.
		/// </summary>
		/// <returns>List&lt;AggregationPropertyInformation&gt;.</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var aggregations = new List<AggregationPropertyInformation>();
			if (this.DynamicItemParameterId > 0)
			{
			aggregations.Add(new AggregationPropertyInformation()
			{
				EntityId = this.DynamicItemParameterId,
				PropertyName = "DynamicItemParameter",
				Namespace = "Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicItemParameter"
			});
			}
			return aggregations;
		}

		/// <summary>
		/// Method MarkCompositionsNew.
		/// </summary>
		/// <param name="deep">Boolean.</param>
		public override void MarkCompositionsNew(bool deep)
		{
		}

		/// <summary>
		/// Method GetDefaultXmlSerializationConfiguration.
		/// </summary>
		/// <returns>XmlSerializationConfig.</returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
			  lock(_xmlConfigLockObj)
			  {
			    if (_defaultXmlConfig == null)
			    {
					XmlSerializationConfig serConfig = new XmlSerializationConfig();
			    	AttributeXmlSerializationConfig  attrConfig = new AttributeXmlSerializationConfig();
					ElementXmlSerializationConfig    elemConfig = new ElementXmlSerializationConfig();
			    	
					serConfig.AddFieldSerialization("Id", attrConfig);
					serConfig.AddFieldSerialization("VersionNumber", attrConfig);
					serConfig.AddFieldSerialization("ActivationState", attrConfig);
					serConfig.AddFieldSerialization("DynamicItemParameter", attrConfig);
					serConfig.AddFieldSerialization("Type", attrConfig);
					serConfig.AddFieldSerialization("Value", attrConfig);

					_defaultXmlConfig = serConfig;
			    }
			  }
			}
			return _defaultXmlConfig;
		}

		/// <summary>
		/// Method Equals.
		/// </summary>
		/// <param name="other">Object.</param>
		/// <returns>Boolean.</returns>
		public override bool Equals(Object other)
		{
			if (!(other is PageConfigurationElementParameter)) return false;
			return this.Equals((PageConfigurationElementParameter) other, null);
		}

		/// <summary>
		/// Method GetHashCode.
		/// </summary>
		/// <returns>Int32.</returns>
		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}


		/// <summary>
		/// Method Equals.
		/// </summary>
		/// <param name="other">PageConfigurationElementParameter.</param>
		/// <param name="compareOptionsList">BaseEntityComparisonOptionsCollection.</param>
		/// <returns>Boolean.</returns>
		public bool Equals(PageConfigurationElementParameter other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Method Equals.
		/// </summary>
		/// <param name="other">PageConfigurationElementParameter.</param>
		/// <param name="compareOptionsList">BaseEntityComparisonOptionsCollection.</param>
		/// <param name="compareHandler">BaseEntityComparisonOptionsShouldCompareObjectsHandler.</param>
		/// <returns>Boolean.</returns>
		public bool Equals(PageConfigurationElementParameter other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			Boolean equal = true;

			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions comparisonOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					Boolean compareAll = comparisonOptions == null || comparisonOptions.CompareAllValues;

				if(equal)
					if(comparisonOptions == null || comparisonOptions.ShouldCompare("ActivationState"))
						equal = ((Object)this.ActivationState).Equals(other.ActivationState);
				if(equal)
					if(comparisonOptions == null || comparisonOptions.ShouldCompare("DynamicItemParameter"))
						{
							Int64 value = this.DynamicItemParameterId;
							equal = value.Equals(other.DynamicItemParameterId);
						}
				if(equal)
					if(compareAll)
						if(comparisonOptions == null || comparisonOptions.ShouldCompare("Id"))
							equal = this.Id.Equals(other.Id);
				if(equal)
					if(comparisonOptions == null || comparisonOptions.ShouldCompare("PageConfigurationElementParameters"))
						if(other.PageConfigurationElementParametersId == null && this.PageConfigurationElementParametersId == null)
							equal = true;
						else if(this.PageConfigurationElementParametersId != null &&  other.PageConfigurationElementParametersId != null)
							equal = this.PageConfigurationElementParametersId.Equals(other.PageConfigurationElementParametersId);
						else
							equal = false;
				if(equal)
					if(comparisonOptions == null || comparisonOptions.ShouldCompare("Type"))
						equal = ((Object)this.Type).Equals(other.Type);
				if(equal)
					if(comparisonOptions == null || comparisonOptions.ShouldCompare("Value"))
						if(other.Value == null && this.Value == null)
							equal = true;
						else if(this.Value != null && other.Value != null)
							equal = this.Value.Equals(other.Value);
						else
							equal = false;
				} else
				{
					equal = false;
				}

			}
			return equal;
		}
		/// <summary>
		/// Method GetRepository.
		/// </summary>
		/// <returns>Repository.</returns>
		public override Repository GetRepository()
		{
			return Repository;
		}

		/// <summary>
		/// Method AutoMergeIsPossible.
		/// </summary>
		/// <param name="entity">BaseEntity.</param>
		/// <returns>Boolean.</returns>
		public override Boolean AutoMergeIsPossible(BaseEntity entity)
		{
			PageConfigurationElementParameter currentEntity = (PageConfigurationElementParameter) entity;

			if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0)
			{
				foreach (string dirtyProperty in this.DirtyProperties.Keys)
				{
					switch (dirtyProperty)
					{
						case "ActivationState":
							if (!((Object)this.GetPersistenceValue("ActivationState")).Equals(currentEntity.ActivationState)) return false;
							break;
						case "Type":
							if (!((Object)this.GetPersistenceValue("Type")).Equals(currentEntity.Type)) return false;
							break;
						case "Value":
							if (!Object.Equals(this.GetPersistenceValue("Value"), currentEntity.Value)) return false;
							break;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Method MergeVersions.
		/// </summary>
		/// <param name="entity">BaseEntity.</param>
		public override void MergeVersions(BaseEntity entity)
		{
			PageConfigurationElementParameter currentEntity = (PageConfigurationElementParameter) entity;
			if (!IsDirtyProperty("ActivationState")) this.ActivationState = currentEntity.ActivationState;
			if (!IsDirtyProperty("Type")) this.Type = currentEntity.Type;
			if (!IsDirtyProperty("Value")) this.Value = currentEntity.Value;
			this.VersionNumber = currentEntity.VersionNumber;
		}

		/// <summary>
		/// Method OnAfterPersist.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

        /// <summary>Abstract method for the fill instance method. This method must be implemented by all business entities.</summary>
        protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("ActivationState")))
			{
				this._ActivationState = (BaseStateEnum)BaseEntity.GetInt32(dr, "ActivationState");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("DynamicItemParameter")))
			{
				this._DynamicItemParameterId = BaseEntity.GetInt64(dr, "DynamicItemParameter");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("PageConfigurationElementParameters")))
			{
				this._PageConfigurationElementParametersId = BaseEntity.GetInt64(dr, "PageConfigurationElementParameters");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Type")))
			{
				this._Type = (PageConfigurationElementParameterTypeEnum)BaseEntity.GetInt32(dr, "Type");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Value")))
			{
				this._Value = BaseEntity.GetString(dr, "Value");
			}
		}

		/// <summary>This method is used to Enable or Disable autoIndex at entity level</summary>
		/// <value>A true value indicates that autoIndex is disabled</value>
		public static bool IsIndexable
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Method Validate.
		/// </summary>
		public virtual void Validate()
		{
		}
	}

    /// <summary>
    /// Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElementParameter
    /// </summary>	
	[Serializable]
	public class PageConfigurationElementParameter : Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElementParameterGenerated
	{
		public PageConfigurationElementParameter(): base()
		{
		}
	}
}
