using System;
using System.Xml;
using System.Transactions;
using System.Collections.Generic;
using System.Configuration;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Batchinput;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities;


namespace  Fenlalio.CommonLibrary.Entities.Batchinput
{
	/// <summary>
	/// A generated entity for the 'Parameter'. To customize, please update the extended class.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode = -760779373, XmlElementName = "Fenlalio.CommonLibrary.Entities.Batchinput.Parameter")]
	public abstract class ParameterGenerated : BaseEntity
	{
		#region Constants

		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Batchinput.Parameter";

		public const string ENTITY_NAME = "Parameter";

		private static ParameterRepository repository;

		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		#endregion

		#region Fields
		string _Name;
		string _Value;
		long? _BatchInputProcessParameterPermittedValuesId;
		private BatchInputProcessParameter _BatchInputProcessParameterPermittedValues;
		#endregion

		#region Properties
		/// <summary>
		/// Overriden method that returns the class constant
		/// </summary>
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}
		/// <summary>
		/// Overriden method that returns the Entity constant
		/// </summary>
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}
		
		public virtual string Name
		{
			get { return _Name; }
			set
			{
				if (!CompareProperty(_Name, value))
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
				if (!CompareProperty(_Value, value))
				{
					AddPersistenceValue("Value", _Value);
					_Value = value;
				}
			}
		}
		
		/// <summary>
		/// This property allows access to the Parent BatchInputProcessParameter used for Composition where the BatchInputProcessParameter is a 
		/// lookup value,  a Composition is where the object can't exist without the parent.
		/// This property will be filled only if you have set the BatchInputProcessParameterPermittedValuesId or fetched it.
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public virtual BatchInputProcessParameter BatchInputProcessParameterPermittedValues
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.Initial && _BatchInputProcessParameterPermittedValues == null)
				{
					if (_BatchInputProcessParameterPermittedValuesId > 0)
						_BatchInputProcessParameterPermittedValues = Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessParameterGenerated.Repository.GetById(_BatchInputProcessParameterPermittedValuesId.Value);
				}
				return _BatchInputProcessParameterPermittedValues;
			}
			set
            {
               if (!ReferenceEquals(_BatchInputProcessParameterPermittedValues, value))
               {
                  _BatchInputProcessParameterPermittedValues = value;
               }

               this.BatchInputProcessParameterPermittedValuesId = (value == null) ? default(long?) : value.Id;
            }
		}
		
		/// <summary>
		/// This property allows you to specify the BatchInputProcessParameter via the 'id'.
		/// This can be used for Composition where the BatchInputProcessParameter is a lookup value or for lazy loading when 
		/// using a Parent object would be less efficient.  If you are doing Composition and you have the parent object you
		/// should not use this property, you should instead use the Parent object Property.
		/// </summary>

		public virtual long? BatchInputProcessParameterPermittedValuesId
		{
			get
			{
				if (_BatchInputProcessParameterPermittedValues != null && (_BatchInputProcessParameterPermittedValues.Id != _BatchInputProcessParameterPermittedValuesId || _BatchInputProcessParameterPermittedValuesId == null))
				{
					_BatchInputProcessParameterPermittedValuesId = _BatchInputProcessParameterPermittedValues.Id;
				}
				return _BatchInputProcessParameterPermittedValuesId;
			}
			set
			{
                if (!CompareProperty(_BatchInputProcessParameterPermittedValuesId, value))
                {
                    if (_BatchInputProcessParameterPermittedValues != null && (_BatchInputProcessParameterPermittedValues.Id != value || value == null))
                    { _BatchInputProcessParameterPermittedValues = null; }
                    AddPersistenceValue("BatchInputProcessParameterPermittedValuesId", _BatchInputProcessParameterPermittedValuesId);
                    _BatchInputProcessParameterPermittedValuesId = value;
                }
			}
		}
		public virtual bool BatchInputProcessParameterPermittedValuesFilled
		{
			get
			{
				return _BatchInputProcessParameterPermittedValuesId != null;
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


		#region Repository

		/// <summary>
		/// This Property provides you with general single row access to the ParameterRepository.  For most standard calls this is all you need.
		/// However, if you need to access multi-row specific Queries or Commands or need to mix related calls in your own repository you may need
		/// access to the ParameterRespository object beneath the entity by
		/// using the RepositoryContext.  For Example: ParameterRepository repo = (ParameterRepository)EntityFactory.GetRepository('Parameter');
		/// </summary>
		public static ParameterRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(Parameter))
					{
						if (repository == null)
						{
							ParameterRepository newRepository = new ParameterRepository(dataBaseName);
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

			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((Parameter)this);
                this.OnAfterPersist();
                scope.Complete();
            }
		}

		public override void Delete()
		{

			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((Parameter)this);
				this.OnAfterPersist();
                scope.Complete();
            }
		}

		/// <summary>
		/// This method makes a default .NET memberwise copy.  
		/// The copied instance will need to be marked as new and a new id should be created using BusinessTransactions.GenerateId() before it is persisted.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
      
		/// <summary>
		/// This method makes a default .NET memberwise copy.  
		/// The copied instance will need to be marked as new and a new id should be created using BusinessTransactions.GenerateId() before it is persisted.
		/// </summary>
		public virtual Parameter Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration() {MarkAsNew = markAsNew});
		}

		public virtual Parameter Clone(EntityCloneConfiguration configuration)
		{
			var cloned = new Parameter();

			if (!configuration.CleanParents)
			{
				cloned.BatchInputProcessParameterPermittedValuesId = this.BatchInputProcessParameterPermittedValuesId;
			}
			else
			{
				configuration.CleanParents = false;
			}

			cloned.Id = Id;
			cloned.Name = Name;
			cloned.Value = Value;
			cloned.VersionNumber = VersionNumber;


			if (configuration.MarkAsNew)
			{
				cloned.MarkNew();
				cloned.Id = BaseEntity.GenerateRandomId();
			}

			return cloned;
		}

		/// <summary>
		/// This method provides a unique int for the class used for binary serialization
		/// </summary>
		public override int GetSerializationTypeCode()
		{
			return -760779373;
		}

		/// <summary>
		/// This method provides the xml element name for xml serialization
		/// </summary>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			if (Name != null)
			{
				bw.Write((short)11);
				bw.Write(Name);
			}
			if (Value != null)
			{
				bw.Write((short)13);
				bw.Write(Value);
			}

			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			for (short fieldId = br.ReadInt16();
				fieldId != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN;
				fieldId = br.ReadInt16())
			{
				if (fieldId == BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else
				{
					switch (fieldId)
					{
						case 11:   
							Name = br.ReadString();
							break;
						case 13:   
							Value = br.ReadString();
							break;
						default:   
							break;
					}
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
		{
			if (String.Equals(fieldName, "Name"))  
			{
				if (Name != null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
				}
				return;
			}
			if (String.Equals(fieldName, "Value"))  
			{
				if (Value != null)
				{
					writer.WriteAttributeString(attributeName, Value.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, String attributeName)
		{
			if (String.Equals(fieldName, "Name"))  
			{
				if (Name != null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
				}
				return;
			}
			if (String.Equals(fieldName, "Value"))  
			{
				if (Value != null)
				{
					writer.WriteAttributeString(attributeName, Value.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
		{
			if (String.Equals(fieldName, "Name"))   	
			{
				if (Name != null)
				{
					writer.WriteElementString(elementName, Name.ToString());
				}
        return;
			}
			if (String.Equals(fieldName, "Value"))   	
			{
				if (Value != null)
				{
					writer.WriteElementString(elementName, Value.ToString());
				}
        return;
			}
		}  

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, String elementName)
		{
			if (String.Equals(fieldName, "Name"))   	
			{
				if (Name != null)
				{
					writer.WriteElementString(elementName, Name.ToString());
				}
        return;
			}
			if (String.Equals(fieldName, "Value"))   	
			{
				if (Value != null)
				{
					writer.WriteElementString(elementName, Value.ToString());
				}
        return;
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (String.Equals(fieldName, "Name"))
			{
				reader.Read();
				Name = reader.Value;
				reader.Read();
        return;
			}
			if (String.Equals(fieldName, "Value"))
			{
				reader.Read();
				Value = reader.Value;
				reader.Read();
        return;
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (String.Equals(fieldName, "Name"))
			{
				_Name = fieldValue;
        return;
			}
			if (String.Equals(fieldName, "Value"))
			{
				_Value = fieldValue;
        return;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var aggregationsInfo = new List<AggregationPropertyInformation>();

			return aggregationsInfo;
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}

		#region Methods - XmlSerialization

		// XML Serializer
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();

						var attribConfig = new AttributeXmlSerializationConfig();
						var elemConfig = new ElementXmlSerializationConfig();

						config.AddFieldSerialization("Id", attribConfig);
						config.AddFieldSerialization("VersionNumber", attribConfig);
						config.AddFieldSerialization("Name", attribConfig);
						config.AddFieldSerialization("Value", attribConfig);

						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}

		#endregion
		
		public override bool Equals(object other)
		{ 
			if (!(other is Parameter)) 
			{
				return false;
			}
			return this.Equals((Parameter)other, null);
		}
      
    	public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(Parameter other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Determines whether the current entity is equal to the specified entity
		/// </summary>
		/// <param name="other">Entity to compare against</param>
		/// <param name="compareOptions">How to compare each field</param>
		/// <returns></returns>
		public bool Equals(Parameter other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			if (compareHandler != null && !compareHandler(this, other))
			{
				return true;
			}

			bool equalsResult = true;
			if (other != null)
			{
				BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
				bool compareAll = compareOptions == null || compareOptions.CompareAllValues;
				if (equalsResult)
				{
					if (compareOptions == null || compareOptions.ShouldCompare("BatchInputProcessParameterPermittedValues"))
					{
						if  (other.BatchInputProcessParameterPermittedValuesId == null && BatchInputProcessParameterPermittedValuesId == null)
						{
							equalsResult = true;
						}
						else if (BatchInputProcessParameterPermittedValuesId != null && other.BatchInputProcessParameterPermittedValuesId != null)
						{
							equalsResult = BatchInputProcessParameterPermittedValuesId.Equals(other.BatchInputProcessParameterPermittedValuesId);
						}
						else
						{
							equalsResult = false;
						}
					}
				}
				if (equalsResult && compareAll)
				{
					if (compareOptions == null || compareOptions.ShouldCompare("Id"))
					{
						equalsResult = this.Id.Equals(other.Id);
					}
				}
				if (equalsResult)
				{
					if (compareOptions == null || compareOptions.ShouldCompare("Name"))
					{
						if (other.Name == null && Name == null) 
						{
							equalsResult = true;
						}
						else if (Name != null && other.Name != null) 
						{
							equalsResult = this.Name.Equals(other.Name);
						}
						else
						{
							equalsResult = false;
						}
					}
				}
				if (equalsResult)
				{
					if (compareOptions == null || compareOptions.ShouldCompare("Value"))
					{
						if (other.Value == null && Value == null) 
						{
							equalsResult = true;
						}
						else if (Value != null && other.Value != null) 
						{
							equalsResult = this.Value.Equals(other.Value);
						}
						else
						{
							equalsResult = false;
						}
					}
				}
			}
			else
			{
				equalsResult = false;
			}
			return equalsResult;
		}

		public override Repository GetRepository()
		{
			return Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			Parameter previous = (Parameter)entity;
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (var dp in this.DirtyProperties)
				{
					switch (dp.ToString())
					{ 
						case "Name":             

                             if (!object.Equals(this.GetPersistenceValue("Name"), previous.Name)) 
                             {
                                 return false;                                 
                             }
							 break;
						case "Value":             

                             if (!object.Equals(this.GetPersistenceValue("Value"), previous.Value)) 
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
			Parameter previous = (Parameter)entity;
			if (!IsDirtyProperty("Name")) Name = previous.Name;
			if (!IsDirtyProperty("Value")) Value = previous.Value;
			VersionNumber = previous.VersionNumber;
		}
            
		protected override void OnAfterPersist()
		{            
			base.OnAfterPersist();
		}

		#region Search

		public new static bool IsIndexable
		{
			get { return false; }
		}

		#endregion

		#endregion

		#region Validation

		public virtual void Validate()
		{
		}

		#endregion
	} // END generated class - DO NOT ADD ADDITIONAL CODE TO THIS CLASS
} // END namespace
