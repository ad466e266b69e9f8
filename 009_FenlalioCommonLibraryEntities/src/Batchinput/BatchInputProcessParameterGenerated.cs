using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
	[Serializable]
	[BaseEntityMetaDataAttribute(TypeCode = -477593056, XmlElementName = "Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessParameter")]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class BatchInputProcessParameterGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessParameter";
		public const string ENTITY_NAME = "BatchInputProcessParameter";

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private string _Name;
		private string _Value;
		private bool _IsMultiSelection;
		private EntityList<Parameter> _PermittedValues;
		private DataTypeEnum _Type;
		private Nullable<Int64> _BatchInputProcessParametersId;
		#region fields for Aggregations
		private BatchInputProcess _BatchInputProcessParameters;
		#endregion

		public override string ClassName
		{
			get { return BatchInputProcessParameterGenerated.CLASS_NAME; }
		}

		public override string EntityName
		{
			get { return BatchInputProcessParameterGenerated.ENTITY_NAME; }
		}

		private static BatchInputProcessParameterRepository repository;
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

		#region Properties 
		#region Name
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
					AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}
		#endregion

		#region Value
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
					AddPersistenceValue("Value", _Value);
					_Value = value;
				}
			}
		}
		#endregion

		#region IsMultiSelection
		public virtual bool IsMultiSelection
		{
			get
			{
				return _IsMultiSelection;
			}
			set
			{
				if (!CompareProperty(_IsMultiSelection, value))
				{
					AddPersistenceValue("IsMultiSelection", _IsMultiSelection);
					_IsMultiSelection = value;
				}
			}
		}
		#endregion

		#region PermittedValues
		[XmlIgnore]
		public virtual EntityList<Parameter> PermittedValues
		{
			get
			{
				if (_PermittedValues == null)
				{
					_PermittedValues = new EntityList<Parameter>();
				}
				return _PermittedValues;
			}
			set
			{
				_PermittedValues = value;
			}
		}
		#endregion

		#region PermittedValuesFilled
		/// <summary>
		/// Indication if PermittedValues are filled
		/// </summary>
		public virtual bool PermittedValuesFilled
		{
			get
			{
				return _PermittedValues != null && _PermittedValues.Count > 0;
			}
		}
		#endregion

		#region PermittedValuesRemovedIdsFilled
		/// <summary>
		/// Indication if removed ids of PermittedValues are filled
		/// </summary>
		public virtual bool PermittedValuesRemovedIdsFilled
		{
			get
			{
				return _PermittedValues != null && _PermittedValues.RemovedIds.Count > 0;
			}
		}
		#endregion

		#region Type
		public virtual DataTypeEnum Type
		{
			get
			{
				return _Type;
			}
			set
			{
				if (!CompareProperty(_Type, value))
				{
					AddPersistenceValue("Type", _Type);
					_Type = value;
				}
			}
		}
		#endregion

        #region Aggregations
   		#region BatchInputProcessParameters
		[XmlIgnore]
		public virtual BatchInputProcess BatchInputProcessParameters
		{
			get
			{
				if (_BatchInputProcessParameters == null && RuntimeState != BaseEntityStateEnum.New)
				{
				    var batchInputProcessId = _BatchInputProcessParametersId;

				    if (batchInputProcessId > 0 && batchInputProcessId != null)
				    {
				        _BatchInputProcessParameters = BatchInputProcess.Repository.GetById((long) _BatchInputProcessParametersId);
				    }
				}
				return _BatchInputProcessParameters;
			}
			set
			{
				if (_BatchInputProcessParameters != value) _BatchInputProcessParameters = value;
				if (value == null)
				{
					BatchInputProcessParametersId = null;
				}
				else BatchInputProcessParametersId = value.Id;
			}
		}

		public virtual Nullable<Int64> BatchInputProcessParametersId
		{
			get
			{
				if (_BatchInputProcessParameters != null && _BatchInputProcessParameters.Id != _BatchInputProcessParametersId) _BatchInputProcessParametersId = _BatchInputProcessParameters.Id;
				return _BatchInputProcessParametersId;
			}
			set
			{
				if (!CompareProperty(_BatchInputProcessParametersId, value))
				{
					if (_BatchInputProcessParameters != null && _BatchInputProcessParameters.Id != value) _BatchInputProcessParameters = null;
					AddPersistenceValue("BatchInputProcessParametersId", _BatchInputProcessParametersId);
					_BatchInputProcessParametersId = value;
				}
			}
		}

		/// <summary>
		/// returns true if BatchInputProcessParameters are filled, otherwise false
		/// </summary>
		public virtual bool BatchInputProcessParametersFilled
		{
			get
			{
				return _BatchInputProcessParametersId.HasValue;
			}
		}

		#endregion
		#endregion

		public override string GetEntityUniqueCode
		{
			get
			{
				return "" + Id;
			}
		}
		#endregion
		#region Members for getting Repository
		public static BatchInputProcessParameterRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(BatchInputProcessParameter))
					{
						if (repository == null)
						{
							BatchInputProcessParameterRepository newRepository = new BatchInputProcessParameterRepository(dataBaseName);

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

		#region Persist, Delete, Clone methods
		/// <summary>
		/// Persists this instance of BatchInputProcessParameter
		/// </summary>
		public override void Persist()
		{
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
				BatchInputProcessParameterGenerated.Repository.Save((BatchInputProcessParameter)this);
				OnAfterPersist();

				// Calling the complete method indicates that the work performed 
				// by all transaction participants completed successfully. 
				transaction.Complete();
			}
		}

		/// <summary>
		/// Deletes this instance of BatchInputProcessParameter from database
		/// </summary>
		public override void Delete()
		{
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
				BatchInputProcessParameterGenerated.Repository.Delete((BatchInputProcessParameter)this);
				OnAfterPersist();

				// Calling the complete method indicates that the work performed 
				// by all transaction participants completed successfully. 
				transaction.Complete();
			}
		}

		/// <summary>
		/// Make a copy of an object
		/// </summary>
		/// <returns>copy of a BatchInputProcessParameter</returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Make a copy of an object and specify is clone need to be marked as a new object
		/// </summary>
		/// <param name="markAsNew">defined is clone marked as new</param>
		/// <returns>copy of a BatchInputProcessParameter object</returns>
		public virtual BatchInputProcessParameter Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

		public virtual BatchInputProcessParameter Clone(EntityCloneConfiguration configuration)
		{
			var retVal = new BatchInputProcessParameter();

		    if (configuration.CleanParents)
		    {
		        configuration.CleanParents = false;
		    }
            else
		    {
                retVal.BatchInputProcessParametersId = BatchInputProcessParametersId;
            }

			retVal.Id = Id;
			retVal.IsMultiSelection = IsMultiSelection;
			retVal.Name = Name;
			if (PermittedValues != null && !configuration.WithoutChilds && PermittedValues.Count > 0)
			{
				retVal.PermittedValues = new EntityList<Parameter>(new System.Collections.Generic.List<Parameter>(), 0,Int32.MaxValue);
				foreach (var v in PermittedValues)
				{
					var clone = v.Clone(configuration);
					retVal.PermittedValues.Add(clone);
				}
			}
			retVal.Type = Type;
			retVal.Value = Value;
			retVal.VersionNumber = VersionNumber;

			if (configuration.MarkAsNew) 
			{
				retVal.MarkNew();
				retVal.Id = BaseEntity.GenerateRandomId();
			}

			return retVal;
		}
		#endregion

		#region GetXmlSerializationTypeCode

        public override int GetSerializationTypeCode()
		{
			return -477593056;
		}

		public override string GetXmlSerializationElementName()
		{
			return BatchInputProcessParameterGenerated.CLASS_NAME;
		}

		#endregion



		#region BinarySerialization

		protected override void SerializeFields(BinaryWriter bw)
	  {
 		 bw.Write((short)11);
		 bw.Write(this.IsMultiSelection);

 		 if (Name != null) {
		 bw.Write((short)12);
		 bw.Write(this.Name);
		}

 		 if (PermittedValues != null && (PermittedValues.Count > 0 || (PermittedValues.RemovedIds != null && PermittedValues.RemovedIds.Count > 0)))
		{
		bw.Write((short)13);
		int cnt =  (PermittedValues != null ? PermittedValues.Count : 0);
            int removedIdsCount = PermittedValues != null && PermittedValues.RemovedIds != null ? PermittedValues.RemovedIds.Count : 0;
			bw.Write(cnt);
            bw.Write(removedIdsCount);
			for(int i=0;i<cnt;i++)
				{
					PermittedValues[i].SerializeToBinary(bw);
				}
            for (int i = 0; i < removedIdsCount; i++)
            {
                bw.Write(PermittedValues.RemovedIds[i]);
            }
			}

		 bw.Write((short)15);
		 bw.Write(this.Type.GetHashCode());

 		 if (Value != null) {
		 bw.Write((short)16);
		 bw.Write(this.Value);
		}

 		bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
		  base.SerializeFields(bw);
	  }

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 fieldToken = br.ReadInt16();
			while (fieldToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (fieldToken == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (fieldToken == 11)
				{
					IsMultiSelection = br.ReadBoolean();
				}
				else if (fieldToken == 12)
				{
					Name = br.ReadString();
				}
				else if (fieldToken == 13)
				{
					var recordsCount = br.ReadInt32();
				    var recordsRemovedIdsCount = br.ReadInt32();

					PermittedValues = new EntityList<Parameter>(recordsCount);
					for (int i = 0; i < recordsCount; i++)
						PermittedValues.Add(BaseEntityDeserializer.DeserializeFromBinary<Parameter>(br));
				    for (int i = 0; i < recordsRemovedIdsCount; i++)
				        PermittedValues.RemovedIds.Add(br.ReadInt64());
				}
				else if (fieldToken == 15)
				{
					Type = (DataTypeEnum)br.ReadInt32();
				}
				else if (fieldToken == 16)
				{
					Value = br.ReadString();
				}

				fieldToken = br.ReadInt16();
			}
		}
		#endregion

		#region XmlSerialization

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (fieldName == "IsMultiSelection")
			{
				writer.WriteAttributeString(attributeName, IsMultiSelection.ToString());
			}

			else if (fieldName == "Name" && Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
			}

			else if (fieldName == "PermittedValues" && PermittedValues != null && PermittedValues.Count > 0)
			{
				writer.WriteAttributeString(attributeName, PermittedValues.ToString());
			}

			else if (fieldName == "Type")
			{
				writer.WriteAttributeString(attributeName, Type.ToString());
			}

			else if (fieldName == "Value" && Value != null)
			{
				writer.WriteAttributeString(attributeName, Value.ToString());
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<String, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			 if (fieldName == "IsMultiSelection")
			{
				writer.WriteAttributeString(attributeName, IsMultiSelection.ToString());
			}

			else if (fieldName == "Name" && Name != null)
			{
				writer.WriteAttributeString(attributeName, Name.ToString());
			}

			else if (fieldName == "PermittedValues" && PermittedValues != null && PermittedValues.Count > 0)
			{
				writer.WriteAttributeString(attributeName, PermittedValues.ToString());
			}

			else if (fieldName == "Type")
			{
				writer.WriteAttributeString(attributeName, Type.ToString());
			}

			else if (fieldName == "Value" && Value != null)
			{
				writer.WriteAttributeString(attributeName, Value.ToString());
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (fieldName == "IsMultiSelection")
			{
				writer.WriteElementString(elementName, IsMultiSelection.ToString());
			}

			else if (fieldName == "Name" && Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
			}

			else if (fieldName == "PermittedValues" && PermittedValues != null && PermittedValues.Count > 0)
			{
				writer.WriteStartElement(elementName);
				PermittedValues.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}

			else if (fieldName == "Type")
			{
				writer.WriteElementString(elementName, Type.ToString());
			}

			else if (fieldName == "Value" && Value != null)
			{
				writer.WriteElementString(elementName, Value.ToString());
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<String, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (fieldName == "IsMultiSelection")
			{
				writer.WriteElementString(elementName, IsMultiSelection.ToString());
			}

			else if (fieldName == "Name" && Name != null)
			{
				writer.WriteElementString(elementName, Name.ToString());
			}

			else if (fieldName == "PermittedValues" && PermittedValues != null && PermittedValues.Count > 0)
			{
				writer.WriteStartElement(elementName);
				PermittedValues.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}

			else if (fieldName == "Type")
			{
				writer.WriteElementString(elementName, Type.ToString());
			}

			else if (fieldName == "Value" && Value != null)
			{
				writer.WriteElementString(elementName, Value.ToString());
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (fieldName == "IsMultiSelection")
			{
				reader.Read();
				IsMultiSelection = Convert.ToBoolean(reader.Value);
				reader.Read();
			}

			else if (fieldName == "Name")
			{
				reader.Read();
				Name = reader.Value;
				reader.Read();
			}

			else if (fieldName == "PermittedValues")
			{
				PermittedValues = new EntityList<Parameter>(reader, elemConfig);
				}

			else if (fieldName == "Type")
			{
				reader.Read();
				Type = (DataTypeEnum)Enum.Parse(typeof(DataTypeEnum), reader.Value);
				reader.Read();
			}

			else if (fieldName == "Value")
			{
				reader.Read();
				Value = reader.Value;
				reader.Read();
			}
		}
		#endregion

		#region SetFieldValue from string
		/// <summary>
		/// Sets the field value based on string represenation of the value. This is used with parsing serialized messages
		/// </summary>
		/// <param name="fieldName">name of the field that will be set</param>
		/// <param name="fieldValue">string value</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (fieldName == "IsMultiSelection")
			{
				this._IsMultiSelection = Convert.ToBoolean(fieldValue);
			}
			else if (fieldName == "Name")
			{
				this._Name = fieldValue;
			}
			else if (fieldName == "PermittedValues")
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"PermittedValues\" from a String because its not supported!");
		}
        		else if (fieldName == "Type")
			{
				this._Type = (DataTypeEnum)Enum.Parse(typeof(DataTypeEnum), fieldValue);
			}
			else if (fieldName == "Value")
			{
				this._Value = fieldValue;
			}
		}
       		#endregion

		#region SetAggregation
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}
        		#endregion

		#region GetAggregationsInfo
		public override System.Collections.Generic.List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var info = new System.Collections.Generic.List<AggregationPropertyInformation>();
			return info;
		}
		#endregion

		#region MarkCompositionsNew
		/// <summary>
		/// mark all inner composition objects as new -> needed for copying purposes.
		/// </summary>
		public override void MarkCompositionsNew(bool deep)
		{
			if (PermittedValues != null)
			{
				foreach (var e in PermittedValues)
				{
					e.MarkNew(deep);
				}
			}
		}
		#endregion

		#region GetDefaultXmlSerializationConfig
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						var cfg = new XmlSerializationConfig();

						var attrCfg = new AttributeXmlSerializationConfig();
						var elemConfig = new ElementXmlSerializationConfig();

						cfg.AddFieldSerialization("Id", attrCfg);
						cfg.AddFieldSerialization("VersionNumber", attrCfg);
						cfg.AddFieldSerialization("IsMultiSelection", attrCfg);
						cfg.AddFieldSerialization("Name", attrCfg);
						cfg.AddFieldSerialization("PermittedValues", elemConfig);
						cfg.AddFieldSerialization("Type", attrCfg);
						cfg.AddFieldSerialization("Value", attrCfg);

						_defaultXmlConfig = cfg;
					}
				}
			}
			return _defaultXmlConfig;
		}
		#endregion

		#region Equals, GetHashCode, Clone

		public override bool Equals(object other)
		{
			var isEqual = other is BatchInputProcessParameter && this.Equals((BatchInputProcessParameter)other, (BaseEntityComparisonOptionsCollection)null);
			return isEqual;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(BatchInputProcessParameter other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		public bool Equals(BatchInputProcessParameter other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool areEqual = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					//get comparison options for this type
					BaseEntityComparisonOptions compareOptionsForThisType = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
					Boolean compareAllValues = compareOptionsForThisType == null || compareOptionsForThisType.CompareAllValues;

					#region BatchInputProcessParameters
					if (areEqual)
					{
						if (compareOptionsForThisType == null || compareOptionsForThisType.ShouldCompare("BatchInputProcessParameters"))
						{

						    if (other.BatchInputProcessParametersId == null && BatchInputProcessParametersId == null)
						    {
						        areEqual = true;
						    }
						    else
						    {
						        if (BatchInputProcessParametersId != null && other.BatchInputProcessParametersId != null)
						        {
						            areEqual = BatchInputProcessParametersId.Equals(other.BatchInputProcessParametersId);
						        }
                                else
						        {
						            areEqual = false;
						        }
						    }
				    }
				}
					#endregion


					if (areEqual)
					{
						if (compareAllValues)
						{
							#region Id
							if (compareOptionsForThisType == null || compareOptionsForThisType.ShouldCompare("Id"))
							{
								areEqual = this.Id.Equals(other.Id);
							}
							#endregion
						}
					}
					#region IsMultiSelection
					if (areEqual)
					{
						if (compareOptionsForThisType == null || compareOptionsForThisType.ShouldCompare("IsMultiSelection"))
						{
							areEqual = this.IsMultiSelection.Equals(other.IsMultiSelection);
						}
					}
					#endregion

					#region Name
					if (areEqual)
					{
						if (compareOptionsForThisType == null || compareOptionsForThisType.ShouldCompare("Name"))
						{
						if (other.Name == null && this.Name == null)
						{
							areEqual = true;
						}
							else  if (this.Name != null && other.Name != null)
						{
							areEqual = this.Name.Equals(other.Name);
						}
						else
						{
							areEqual = false;
						}
					}
				}
					#endregion

					#region PermittedValues
					if (areEqual)
					{
						if (compareOptionsForThisType == null || compareOptionsForThisType.ShouldCompare("PermittedValues"))
						{
						if (other.PermittedValues == null && this.PermittedValues == null)
						{
							areEqual = true;
						}
						else if (this.PermittedValues != null && other.PermittedValues != null)
						{
							if ((this.PermittedValues.Count == other.PermittedValues.Count))
							{
								for (int i = 0; areEqual && i < this.PermittedValues.Count; i++)
								{
									if (this.PermittedValues[i] == null && other.PermittedValues[i] == null)
									{
										areEqual = true;
									}
									else if (this.PermittedValues[i] != null && other.PermittedValues[i] != null)
									{
										areEqual = this.PermittedValues[i].Equals(other.PermittedValues[i], compareOptionsList, compareHandler);
									}
									else
									{
										areEqual = false;
									}
								}
							}
							else
							{
								areEqual = false;
							}
						}
						else
						{
							areEqual = false;
						}
				    }
				}
					#endregion

					#region Type
					if (areEqual)
					{
						if (compareOptionsForThisType == null || compareOptionsForThisType.ShouldCompare("Type"))
						{
							areEqual = this.Type.Equals(other.Type);
						}
					}
					#endregion

					#region Value
					if (areEqual)
					{
						if (compareOptionsForThisType == null || compareOptionsForThisType.ShouldCompare("Value"))
						{
						if (other.Value == null && this.Value == null)
						{
							areEqual = true;
						}
							else  if (this.Value != null && other.Value != null)
						{
							areEqual = this.Value.Equals(other.Value);
						}
						else
						{
							areEqual = false;
						}
					}
				}
					#endregion

				}
				else
				{
					areEqual = false;
				}
			}

			return areEqual;
		}

		public override Repository GetRepository()
		{
			return Repository;
		}

		public override string GetNickName()
		{
			return Name;
		}
		#endregion

		#region AutoMerge functions

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			var otherObj = (BatchInputProcessParameter)entity;
			if (this.DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (var propertyName in DirtyProperties)
				{
					switch (propertyName) 
					{
						case "IsMultiSelection":
							if (!object.Equals(base.GetPersistenceValue("IsMultiSelection"), otherObj.IsMultiSelection))
							{
								return false;
							}
							break;

						case "Name":
							if (!object.Equals(base.GetPersistenceValue("Name"), otherObj.Name))
							{
								return false;
							}
							break;

						case "Type":
							if (!object.Equals(base.GetPersistenceValue("Type"), otherObj.Type))
							{
								return false;
							}
							break;

						case "Value":
							if (!object.Equals(base.GetPersistenceValue("Value"), otherObj.Value))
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
			var otherObj = (BatchInputProcessParameter)entity;
			if (!IsDirtyProperty("IsMultiSelection")) this.IsMultiSelection = otherObj.IsMultiSelection;
			if (!IsDirtyProperty("Name")) this.Name = otherObj.Name;
			if (!IsDirtyProperty("Type")) this.Type = otherObj.Type;
			if (!IsDirtyProperty("Value")) this.Value = otherObj.Value;
			this.VersionNumber = otherObj.VersionNumber;
		}
		#endregion

		#region AfterPersist
        /// <summary>	
		/// runs once at the end of Persist call. resets IsDirty and DirtyProperties fields, and cleanup RemovedIds list	
        /// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			# region PermittedValues
			if (PermittedValuesFilled)
			{
				// call AfterPersist on all items in the list
				foreach (var item in PermittedValues)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			if (PermittedValuesRemovedIdsFilled && PermittedValues.RemovedIds != null)
			{
				// clears the removed list
				PermittedValues.RemovedIds.Clear();
			}
			#endregion
		}
        #endregion
		#region FillInternal
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("BatchInputProcessParameters"))) _BatchInputProcessParametersId = BaseEntity.GetInt64(dr, "BatchInputProcessParameters");
			if (!dr.IsDBNull(dr.GetOrdinal("Name"))) _Name = BaseEntity.GetString(dr, "Name");
			if (!dr.IsDBNull(dr.GetOrdinal("Type"))) _Type = (DataTypeEnum)BaseEntity.GetInt32(dr, "Type");

		}
		#endregion

		public static bool IsIndexable
		{
			get { return false; }
		}

		public virtual void Validate()
		{}

	}
}
