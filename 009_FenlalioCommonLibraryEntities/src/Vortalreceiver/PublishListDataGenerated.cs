using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Serialization;
using System;
using System.Configuration;


namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	/// <summary>
	/// I was generated. Do not modify me!
	/// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute (TypeCode = -1019939876,
	XmlElementName = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListData")]
	public abstract partial class PublishListDataGenerated  : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListData";
		public const string ENTITY_NAME = "PublishListData";
		#region Backing Private Vars

		private EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem> _PublishListDataItems;

		#endregion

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

		#region Direct fields

		#endregion

		#region Properties


		/// <summary>
		/// Property for manipulation with composition field 'PublishListDataItems', with type namespace 'Fenlalio.CommonLibrary.Entities.Vortalreceiver', type 'PublishListDataItem'. Located in class 'PublishListData'
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem> PublishListDataItems
		{
			get
			{
				if(_PublishListDataItems == null)
				{
					_PublishListDataItems = new EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem>();
				}

				return _PublishListDataItems;
			}
			set
			{
				_PublishListDataItems = value;
			}
		}

		/// <summary>
		/// Property for testing if composition field '_PublishListDataItems' is filled or not
		/// </summary>
		public virtual bool PublishListDataItemsFilled
		{
			get
			{
				return _PublishListDataItems != null && _PublishListDataItems.Count > 0;
			}
		}

		public virtual bool PublishListDataItemsRemovedIdsFilled
		{
			get
			{
				return _PublishListDataItems != null && _PublishListDataItems.RemovedIds.Count > 0;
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
		#region Repository Access

		private static PublishListDataRepository repository;

		public static PublishListDataRepository Repository
		{
			get
			{
				if(repository == null)
				{
					lock (typeof(Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListData))
					{
						if(repository == null)
						{
						PublishListDataRepository newRepository = new PublishListDataRepository(dataBaseName);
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
		#region Persist

		public override void Persist()
		{
			using(TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				PublishListData.Repository.Save((Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListData) this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		#endregion

		#region Delete

		public override void Delete()
		{
			using(TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				PublishListData.Repository.Delete((Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListData) this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		#endregion

		#region Clone

		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

	

		public virtual PublishListData Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration {MarkAsNew = markAsNew});
		}

		/// <summary>
		/// Method that provides cloning functionality for this object type.
		/// </summary>
		/// <param name="configuration">a configuration object that specifies how the cloning should be performed</param>
		/// <returns>a cloned instance of this object type</returns>
		public virtual PublishListData Clone(EntityCloneConfiguration configuration)
		{
			PublishListData result = new PublishListData();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			result.Id = this.Id;
			if(this.PublishListDataItems != null && !configuration.WithoutChilds)
			{
				if(this.PublishListDataItems.Count > 0)
				{
					result.PublishListDataItems = new EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem>(new List<PublishListDataItem>(), 0, Int32.MaxValue);
					foreach(PublishListDataItem _PublishListDataItems in PublishListDataItems)
					{
						Fenlalio.CommonLibrary.Entities.Vortalreceiver.PublishListDataItem copy_PublishListDataItems = _PublishListDataItems.Clone(configuration);
						result.PublishListDataItems.Add(copy_PublishListDataItems);
					}
				}
			}



			result.VersionNumber = VersionNumber;

			// Mark as new if requested.
			if (configuration.MarkAsNew)
			{
				result.MarkNew();

				// Must assign new id.
				result.Id = GenerateRandomId();
			}

			return result;
		}

		#endregion

		#region Binary Serialization functionality

		public override int GetSerializationTypeCode()
		{
			return -1019939876;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			if(this.PublishListDataItems != null)
			{
				if(this.PublishListDataItems.Count > 0 || (this.PublishListDataItems.RemovedIds != null && this.PublishListDataItems.RemovedIds.Count > 0))
				{
					bw.Write((short)11);

					int writeCount = PublishListDataItems != null ? PublishListDataItems.Count : 0;
					int removedCount = PublishListDataItems != null && PublishListDataItems.RemovedIds != null ? PublishListDataItems.RemovedIds.Count : 0;
					bw.Write(writeCount);
					bw.Write(removedCount);

					for(int i = 0; i < writeCount; i++)
					{
						PublishListDataItems[i].SerializeToBinary(bw);
					}

					for(int i = 0; i < removedCount; i++)
					{
						bw.Write(PublishListDataItems.RemovedIds[i]);
					}
				}
			}


			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for(System.Int16 _pf = br.ReadInt16(); _pf != END_OF_OBJECT_SERIALIZATION_TOKEN && _pf != END_OF_SERIALIZATION_STREAM_TOKEN; _pf = br.ReadInt16())
			{
				if(_pf == 0) // Base serialization token
				{
					base.DeserializeFieldsFromBinary(br);
				}
			
				else if(_pf == 11)
				{
					Int32 itemsCount = br.ReadInt32();
					Int32 removedItemsCount = br.ReadInt32();
					PublishListDataItems = new EntityList<PublishListDataItem>(itemsCount);
					for(int i = 0; i < itemsCount; i++)
					{
						PublishListDataItems.Add(BaseEntityDeserializer.DeserializeFromBinary<PublishListDataItem>(br));
					}
					for(int i = 0; i < removedItemsCount; i++)
					{
						PublishListDataItems.RemovedIds.Add(br.ReadInt64());
					}
				}
			}
		}

		#endregion

		#region Xml Serialization functionality

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "PublishListDataItems"))
			{
				if(this.PublishListDataItems != null)
				{
					if(this.PublishListDataItems.Count > 0)
					{
						writer.WriteAttributeString(attributeName, ((object) PublishListDataItems).ToString());
					}
				}
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "PublishListDataItems"))
			{
				if(this.PublishListDataItems != null)
				{
					if(this.PublishListDataItems.Count > 0)
					{
						writer.WriteAttributeString(attributeName, ((object) PublishListDataItems).ToString());
					}
				}
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "PublishListDataItems"))
			{
				if(this.PublishListDataItems != null)
				{
					if(this.PublishListDataItems.Count > 0)
					{
						writer.WriteStartElement(elementName);
						PublishListDataItems.ToXml(writer, elemConfig);
						writer.WriteEndElement() ;
					}
				}
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "PublishListDataItems"))
			{
				if(this.PublishListDataItems != null)
				{
					if(this.PublishListDataItems.Count > 0)
					{
						writer.WriteStartElement(elementName);
						PublishListDataItems.ToXml(writer, elemConfig);
						writer.WriteEndElement() ;
					}
				}
			}
		}
		#region Allocations

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "PublishListDataItems"))
			{
				PublishListDataItems = new EntityList<PublishListDataItem>(reader, elemConfig);
			}
		}
		#endregion

		#endregion

		#region Bindings access

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "PublishListDataItems"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"PublishListDataItems\" from a String because its not supported!");
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		#endregion

		#region Aggregations Loading

		#endregion

		#region Deep Copy

		/// <summary>
		/// Marks the compositions in this object as new.
		/// </summary>
		/// <param name="deep">parameter indicating if the entire hierarchy should be marked as new(true), or only the first level(false)</param>
		public override void MarkCompositionsNew(bool deep)
		{
			foreach(BaseEntity tmp in PublishListDataItems)
			{
				tmp.MarkNew(deep);
			}
		}

		#endregion

		#region Get Aggregations/Compositions

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();
			return list;
		}

		#endregion

		#region XML serialization metadata

		private static object _xmlConfigLockObj = new object();

		// Memory cached build object for XmlSerializationConfig
		private static XmlSerializationConfig _defaultXmlConfig = null;

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig defaultConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();



						defaultConfig.AddFieldSerialization("Id", attrConfig);


						defaultConfig.AddFieldSerialization("VersionNumber", attrConfig);

						defaultConfig.AddFieldSerialization("PublishListDataItems", elemConfig);

						_defaultXmlConfig = defaultConfig;
					}
				}
			}

			return _defaultXmlConfig;
		}

		#endregion

		#region Equals

		public override bool Equals(object other)
		{
			if (other is PublishListData)
			{
				return this.Equals((PublishListData) other, null);
			}
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Business equality check. 
		/// </summary>
		/// <param name="other">The instance we should compare against</param>
		/// <returns>true if instances are the same, false otherwise</returns>
		public bool Equals(PublishListData other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Business equality check. 
		/// </summary>
		/// <param name="other">The instance we should compare against</param>
		/// <returns>true if instances are the same, false otherwise</returns>
		public bool Equals(PublishListData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;

			if(compareHandler == null || compareHandler(this, other))
			{
				if(other != null)
				{
					BaseEntityComparisonOptions currentCompareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAll = currentCompareOptions == null || currentCompareOptions.CompareAllValues;
					if (result) 
					{
						if (compareAll) 
						{
							if(currentCompareOptions == null || currentCompareOptions.ShouldCompare("Id"))
							{
								result = Id.Equals(other.Id);
							}
						}
					}
					if(result && (currentCompareOptions == null || currentCompareOptions.ShouldCompare("PublishListDataItems"))) 
					{
						if(other.PublishListDataItems == null && this.PublishListDataItems == null)
						{
							result = true;
						}
						else
						{
							if (this.PublishListDataItems != null && other.PublishListDataItems != null)
							{
								if (this.PublishListDataItems.Count == other.PublishListDataItems.Count)
								{
									for (int i = 0; result && i < this.PublishListDataItems.Count; i++)
									{
										if (this.PublishListDataItems[i] == null && other.PublishListDataItems[i] == null)
										{
											result = true;
										}
										else
										{
											if (this.PublishListDataItems[i] != null && other.PublishListDataItems[i] != null)
											{
												result = this.PublishListDataItems[i].Equals(other.PublishListDataItems[i], compareOptionsList, compareHandler);
											}
											else
											{
												result = false;
											}
										}
									}
								}
								else
								{
									result = false;
								}
							}
							else
							{
								result = false;
							}
						}
					}
				}
				else
				{
					result = false;
				}
			}

			return result;
		}

		#endregion

		#region Repository Overrides

		public override Repository GetRepository()
		{
			return Repository;
		}

		#endregion

		#region Custom methods

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			PublishListData dbEntity = ((PublishListData)entity);

			VersionNumber = dbEntity.VersionNumber;
		}

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			if(PublishListDataItemsFilled)
			{
				foreach (var item in PublishListDataItems)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			if(PublishListDataItemsRemovedIdsFilled && PublishListDataItems.RemovedIds != null)
			{
				PublishListDataItems.RemovedIds.Clear();
			}
		}

		public static bool IsIndexable
		{
		    get{ return false; }
		}

		#endregion		
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

		/// <summary>
		/// This is the validation method that should be implemented by the Partial class to provide additional validation.
		/// </summary>
		partial void ValidateLogic();

		#region Validation

		/// <summary>
		/// Validates the entity by running the additional validation logic provided by the partial class.
		/// </summary>
		public virtual void Validate()
		{
			ValidateLogic();
		}

		#endregion
	}
}
