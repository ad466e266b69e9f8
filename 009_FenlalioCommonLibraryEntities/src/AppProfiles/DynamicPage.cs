using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using System.Configuration;
using System.Transactions;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// Strongly typed DynamicPage generated class
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode=1726539121, XmlElementName = "Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicPage")]
	[Serializable]

	public abstract class DynamicPageGenerated : BaseEntity
	{
		public new const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicPage";
		public new const string ENTITY_NAME = "DynamicPage";
		#region Internal fields


		private string _Name;
		private string _Description;
		private DynamicPageNameEnum _PageName;
		private string _ScreenCode;
		private EntityList<DynamicPageArea> _Areas;
		private BaseStateEnum _ActivationState;
		#endregion

		#region Constructors


		protected DynamicPageGenerated()
        {
		}




		#endregion

		#region Public properties

		/// <summary>
		/// Gets the name of the Strongly Typed class.
		/// </summary>
		public override string ClassName { get { return CLASS_NAME; } }

		/// <summary>
		/// Gets the name of the Entity.
		/// </summary>
		public override string EntityName { get { return ENTITY_NAME; } }

		/// <summary>
		/// Gets or sets the Name field. 
		/// TypeId: 6			
		/// </summary>
		public virtual string Name
		{
			get { return _Name; }
			
			set
			{
				if(!CompareProperty(_Name, value))
				{
					AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}

		
		
		/// <summary>
		/// Gets or sets the Description field. 
		/// TypeId: 6			
		/// </summary>
		public virtual string Description
		{
			get { return _Description; }
			
			set
			{
				if(!CompareProperty(_Description, value))
				{
					AddPersistenceValue("Description", _Description);
					_Description = value;
				}
			}
		}

		
		
		/// <summary>
		/// Gets or sets the PageName field. 
		/// TypeId: 5			
		/// </summary>
		public virtual DynamicPageNameEnum PageName
		{
			get { return _PageName; }
			
			set
			{
				if(!CompareProperty(_PageName, value))
				{
					AddPersistenceValue("PageName", _PageName);
					_PageName = value;
				}
			}
		}

		
		
		/// <summary>
		/// Gets or sets the ScreenCode field. 
		/// TypeId: 6			
		/// </summary>
		public virtual string ScreenCode
		{
			get { return _ScreenCode; }
			
			set
			{
				if(!CompareProperty(_ScreenCode, value))
				{
					AddPersistenceValue("ScreenCode", _ScreenCode);
					_ScreenCode = value;
				}
			}
		}

		
		
		/// <summary>
		/// Gets or sets the Areas field. 
		/// TypeId: 12			
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<DynamicPageArea> Areas
		{
			get
			{
				if (_Areas == null)
				{
					if(IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.CreateFailed)
					{
						_Areas = new EntityList<DynamicPageArea>(new List<DynamicPageArea>(), 0, int.MaxValue);
					}
					else if(Id > 0)
					{
						_Areas = DynamicPageArea.Repository.ByDynamicPageAreas(Id);
						foreach (DynamicPageArea instance in _Areas)
						{
								instance.DynamicPageAreas = (DynamicPage)this;
						}
					}
					_Areas.AddedItem += OnDynamicPageAreaAddedToAreas;
					_Areas.RemovedItem += OnDynamicPageAreaRemovedFromAreas;
				}
				return _Areas;
			}
			
			set
			{
				if (_Areas != value)
				{
					if (_Areas != null)
					{
						_Areas.AddedItem -= OnDynamicPageAreaAddedToAreas;
						_Areas.RemovedItem -= OnDynamicPageAreaRemovedFromAreas;
						foreach (DynamicPageArea instance in _Areas)
						{
							instance.DynamicPageAreas = null;
						}
					}

					_Areas = value;
					
					if (_Areas != null)
					{
						_Areas.AddedItem += OnDynamicPageAreaAddedToAreas;
						_Areas.RemovedItem += OnDynamicPageAreaRemovedFromAreas;
						foreach (DynamicPageArea instance in _Areas)
						{
							instance.DynamicPageAreas = (DynamicPage)this;
						}
					}
				}
			}
		}

		protected virtual void OnDynamicPageAreaAddedToAreas(CustomListEventArgs<DynamicPageArea> args)
		{
			args.Item.DynamicPageAreas = (DynamicPage)this;
		}

		protected virtual void OnDynamicPageAreaRemovedFromAreas(CustomListEventArgs<DynamicPageArea> args)
		{
			args.Item.DynamicPageAreas = null;
		}
		
		/// <summary>
		/// Gets a value indicating whether Areas is filled. 
		/// TypeId: 12			
		/// </summary>
		public virtual bool AreasFilled
		{
			get { return (_Areas != null && _Areas.Count > 0); }
		}
		
		/// <summary>
		/// Gets a value indicating whether RemovedIds is filled in the collection Areas. 
		/// TypeId: 12			
		/// </summary>
		public virtual bool AreasRemovedIdsFilled
		{
			get { return (_Areas != null && _Areas.RemovedIds.Count > 0); }
		}

		
		
		/// <summary>
		/// Gets or sets the ActivationState field. 
		/// TypeId: 5			
		/// </summary>
		public virtual BaseStateEnum ActivationState
		{
			get { return _ActivationState; }
			
			set
			{
				if(!CompareProperty(_ActivationState, value))
				{
					AddPersistenceValue("ActivationState", _ActivationState);
					_ActivationState = value;
				}
			}
		}


		/// <summary>
		/// Gets the unique code of the entity (maximum of 100 characters) that safely identifies this instance across the application. 
		/// For any instance of the same type, this method should return different values.
		/// It should better not include the entity Id. Entity relations can happen between entities that are not persisted yet and do not have/have unsafe Id values. 
		/// Use this code in overrides when you have a risk that the object does not have an Id. 
		/// </summary>
		[XmlIgnore]
		public override string GetEntityUniqueCode { get { return this.Id.ToString(); } }
		#endregion

		#region Repository

		private static DynamicPageRepository repository;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        /// <summary>
        /// Gets the repository of all DynamicPage objects. Used for generic queries and persistence
        /// </summary>
		public static DynamicPageRepository Repository 
		{ 
			get
			{ 
				if (repository == null)
				{
					lock (typeof(DynamicPage))
					{
						if (repository == null)
						{
							DynamicPageRepository newRepository = new DynamicPageRepository(dataBaseName);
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

		#region Persistance methods

		public override void Persist() 
		{ 
           using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
 				Repository.Save((DynamicPage)this); 
                OnAfterPersist();
                scope.Complete();
			}
		}
		
		public override void Delete() 
		{ 
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
				Repository.Delete((DynamicPage)this); 
                OnAfterPersist();
                scope.Complete();
			}
		}

        #endregion

        #region ToString/Copy/Clone overrides

        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

		/// <summary>
		/// This method is a special method that will return a cloned object of type <see cref="DynamicPage" />
		/// that will NOT have Id set, but a random generated one. This is for the cases when
		/// you want to use data from one entity to create another one, but without actually
		/// cloning all values from the original one, like the Id, so that you can use it
		/// for 'save as new' semantics.
		/// </summary>
		/// <returns>
		/// Cloned instance of the entity
		/// </returns>
		public virtual new DynamicPage Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

		public virtual new DynamicPage Clone(EntityCloneConfiguration configuration)
		{
			DynamicPage returnObj = new DynamicPage();

			// Ensure that if there are any settings for CleanParents, they are set to false in the configuration 
			// since we do not have any parent settings in this entity.
			if (configuration.CleanParents)
				configuration.CleanParents = false;

			returnObj.ActivationState = this.ActivationState;
			if (this.Areas != null && !configuration.WithoutChilds && this.Areas.Count > 0)
			{
				returnObj.Areas = new EntityList<DynamicPageArea>(new List<DynamicPageArea>(), 0, int.MaxValue);
				foreach (DynamicPageArea instance in this.Areas)
				{
					DynamicPageArea clonedinstance = instance.Clone(configuration); 
					clonedinstance.DynamicPageAreas = returnObj;
					returnObj.Areas.Add(clonedinstance);
				}
			}
			returnObj.Description = this.Description;
			returnObj.Id = this.Id;
			returnObj.Name = this.Name;
			returnObj.PageName = this.PageName;
			returnObj.ScreenCode = this.ScreenCode;
			returnObj.VersionNumber = this.VersionNumber;

			// Check if we should mark the entity as new if the configuration indicates that
			if (configuration.MarkAsNew)
			{
				returnObj.MarkNew();
				returnObj.Id = BaseEntity.GenerateRandomId();
			}

			return returnObj;
		}


		#endregion

		#region Serialization

		/// <summary>
		/// Gets the serialization type code. If you have the concreete type reference to an object, 
		/// you can call this method to determine the type code of the object.
		/// </summary>
		/// <returns>A int that represents the unique type code for the Serialization type</returns>
		public override int GetSerializationTypeCode()
		{
			return 1726539121;	// Type code generated from the name of this entity: Fenlalio.CommonLibrary.Entities.AppProfiles.DynamicPage
		}
		
		/// <summary>
		/// Gets the XML element name. Can be used to determine if the same type can be used to deserialize the binary content 
		/// for a specific XML element.
		/// </summary>
		/// <returns>The XML element name of this type</returns>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((Int16)1);
			bw.Write(this.ActivationState.GetHashCode());
			if (this.Areas != null && (this.Areas.Count > 0 || (this.Areas.RemovedIds != null && this.Areas.RemovedIds.Count > 0)))
			{
				 bw.Write((Int16)2);
				int areasCount = this.Areas != null ? this.Areas.Count : 0;
				int areasRemovedIdsCount = (this.Areas != null && this.Areas.RemovedIds != null) ? this.Areas.RemovedIds.Count : 0;
				bw.Write(areasCount);
				bw.Write(areasRemovedIdsCount);
				for (int i = 0; i < areasCount; i++)
				{
					this.Areas[i].SerializeToBinary(bw);
				}
				for (int i = 0; i < areasRemovedIdsCount; i++)
				{
					bw.Write(this.Areas.RemovedIds[i]);
				}
			}
			if (this.Description != null)
			{
				 bw.Write((Int16)11);
				bw.Write(this.Description);
			}
			if (this.Name != null)
			{
				 bw.Write((Int16)13);
				bw.Write(this.Name);
			}
			bw.Write((Int16)14);
			bw.Write(this.PageName.GetHashCode());
			if (this.ScreenCode != null)
			{
				 bw.Write((Int16)16);
				bw.Write(this.ScreenCode);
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
				else if (fieldToken == 1)
				{
					this.ActivationState = (BaseStateEnum)br.ReadInt32();
				}
				else if (fieldToken == 2)
				{
					Int32 Areascount = br.ReadInt32();
					Int32 Areasremovedidscount = br.ReadInt32();
					this.Areas = new EntityList<DynamicPageArea>(Areascount);
					for (int i = 0; i < Areascount; i++)
					{
						this.Areas.Add(BaseEntityDeserializer.DeserializeFromBinary<DynamicPageArea>(br));
					}
					for (int i = 0; i < Areasremovedidscount; i++)
					{
						this.Areas.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if (fieldToken == 11)
				{
					this.Description = br.ReadString();
				}
				else if (fieldToken == 13)
				{
					this.Name = br.ReadString();
				}
				else if (fieldToken == 14)
				{
					this.PageName = (DynamicPageNameEnum)br.ReadInt32();
				}
				else if (fieldToken == 16)
				{
					this.ScreenCode = br.ReadString();
				}
				
				fieldToken = br.ReadInt16();
			}
		}

		/// <summary>
		/// Serializes the content of the fields with this entity to XML, as XML attributes.
		/// </summary>
		/// <param name="writer">The writer object that will be used for serialization.</param>
		/// <param name="config">A config instance that provides field by field details of how to serialize a certain field as XML.</param>
		/// <param name="fieldName">The name of the field, maps to BaseEntityMetaDataAttribute.FieldName.</param>
		/// <param name="attributeName">The desired name of the XML attribute to serialize the field to.</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				writer.WriteAttributeString(attributeName, this.ActivationState.ToString());
			}
			else if (string.Equals(fieldName, "Areas"))
			{
				if (this.Areas != null && this.Areas.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.Areas.ToString());
				}
			}
			else if (string.Equals(fieldName, "Description"))
			{
				if (this.Description != null)
				{
					writer.WriteAttributeString(attributeName, this.Description.ToString());
				}
			}
			else if (string.Equals(fieldName, "Name"))
			{
				if (this.Name != null)
				{
					writer.WriteAttributeString(attributeName, this.Name.ToString());
				}
			}
			else if (string.Equals(fieldName, "PageName"))
			{
				writer.WriteAttributeString(attributeName, this.PageName.ToString());
			}
			else if (string.Equals(fieldName, "ScreenCode"))
			{
				if (this.ScreenCode != null)
				{
					writer.WriteAttributeString(attributeName, this.ScreenCode.ToString());
				}
			}
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				writer.WriteAttributeString(attributeName, this.ActivationState.ToString());
			}
			else if (string.Equals(fieldName, "Areas"))
			{
				if (this.Areas != null && this.Areas.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.Areas.ToString());
				}
			}
			else if (string.Equals(fieldName, "Description"))
			{
				if (this.Description != null)
				{
					writer.WriteAttributeString(attributeName, this.Description.ToString());
				}
			}
			else if (string.Equals(fieldName, "Name"))
			{
				if (this.Name != null)
				{
					writer.WriteAttributeString(attributeName, this.Name.ToString());
				}
			}
			else if (string.Equals(fieldName, "PageName"))
			{
				writer.WriteAttributeString(attributeName, this.PageName.ToString());
			}
			else if (string.Equals(fieldName, "ScreenCode"))
			{
				if (this.ScreenCode != null)
				{
					writer.WriteAttributeString(attributeName, this.ScreenCode.ToString());
				}
			}
		}
		
		/// <summary>
		/// Serializes the content of the fields of this entity to XML, as XML elements.
		/// </summary>
		/// <param name="writer">The writer object that will be used for serialization.</param>
		/// <param name="elemConfig">A config instance that provides field by field details of how to serialize a certain field as XML.</param>
		/// <param name="fieldName">The name of the field, maps to BaseEntityMetaDataAttribute.FieldName.</param>
		/// <param name="elementName">The desired name of the XML element to serialize the field to.</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				writer.WriteElementString(elementName, this.ActivationState.ToString());
			}
			else if (string.Equals(fieldName, "Areas"))
			{
				if (this.Areas != null && this.Areas.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.Areas.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "Description"))
			{
				if (this.Description != null)
				{
					writer.WriteElementString(elementName, this.Description.ToString());
				}
			}
			else if (string.Equals(fieldName, "Name"))
			{
				if (this.Name != null)
				{
					writer.WriteElementString(elementName, this.Name.ToString());
				}
			}
			else if (string.Equals(fieldName, "PageName"))
			{
				writer.WriteElementString(elementName, this.PageName.ToString());
			}
			else if (string.Equals(fieldName, "ScreenCode"))
			{
				if (this.ScreenCode != null)
				{
					writer.WriteElementString(elementName, this.ScreenCode.ToString());
				}
			}
		}
		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				writer.WriteElementString(elementName, this.ActivationState.ToString());
			}
			else if (string.Equals(fieldName, "Areas"))
			{
				if (this.Areas != null && this.Areas.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.Areas.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "Description"))
			{
				if (this.Description != null)
				{
					writer.WriteElementString(elementName, this.Description.ToString());
				}
			}
			else if (string.Equals(fieldName, "Name"))
			{
				if (this.Name != null)
				{
					writer.WriteElementString(elementName, this.Name.ToString());
				}
			}
			else if (string.Equals(fieldName, "PageName"))
			{
				writer.WriteElementString(elementName, this.PageName.ToString());
			}
			else if (string.Equals(fieldName, "ScreenCode"))
			{
				if (this.ScreenCode != null)
				{
					writer.WriteElementString(elementName, this.ScreenCode.ToString());
				}
			}
		}
		
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				reader.Read(); this.ActivationState = (BaseStateEnum)Enum.Parse(typeof(BaseStateEnum), reader.Value); reader.Read();
			}
			else if (string.Equals(fieldName, "Areas"))
			{
				this.Areas = new EntityList<DynamicPageArea>(reader, elemConfig);
			}
			else if (string.Equals(fieldName, "Description"))
			{
				reader.Read(); this.Description = reader.Value; reader.Read();
			}
			else if (string.Equals(fieldName, "Name"))
			{
				reader.Read(); this.Name = reader.Value; reader.Read();
			}
			else if (string.Equals(fieldName, "PageName"))
			{
				reader.Read(); this.PageName = (DynamicPageNameEnum)Enum.Parse(typeof(DynamicPageNameEnum), reader.Value); reader.Read();
			}
			else if (string.Equals(fieldName, "ScreenCode"))
			{
				reader.Read(); this.ScreenCode = reader.Value; reader.Read();
			}
		}


		/// <summary>
		/// Sets the simple field value. Any string can be used as input and its converted 
		/// into the field's underlying Enum type.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="fieldValue">The field value as string.</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				this._ActivationState = (BaseStateEnum)Enum.Parse(typeof(BaseStateEnum), fieldValue);
			}
			else if (string.Equals(fieldName, "Areas"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Areas\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "Description"))
			{
				this._Description = fieldValue;
			}
			else if (string.Equals(fieldName, "Name"))
			{
				this._Name = fieldValue;
			}
			else if (string.Equals(fieldName, "PageName"))
			{
				this._PageName = (DynamicPageNameEnum)Enum.Parse(typeof(DynamicPageNameEnum), fieldValue);
			}
			else if (string.Equals(fieldName, "ScreenCode"))
			{
				this._ScreenCode = fieldValue;
			}
		}
		
		/// <summary>
		/// Sets the value of an aggregation.
		/// </summary>
		/// <param name="fieldName">The name of the aggregation property.</param>
		/// <param name="value">The value.</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		/// <summary>
		/// Gets a list of <see cref="AggregationPropertyInformation" /> instances that describe
		/// the current entity's aggregations and how to map the ids for each aggregation.
		/// </summary>
		/// <returns>
		/// A list of <see cref="AggregationPropertyInformation" /> instances which describe 
		/// the current entity's aggregations.
		/// </returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> fields = new List<AggregationPropertyInformation>();
			return fields;
		}


		public override void MarkCompositionsNew(bool deep)
		{
			foreach (BaseEntity compositionEntity in (this.Areas))
			{
				compositionEntity.MarkNew(deep);
			}
		}

		#endregion

		#region Default XML Configuration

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
						XmlSerializationConfig xmlConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig fieldAttrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig fieldElemConfig = new ElementXmlSerializationConfig();
						
						xmlConfig.AddFieldSerialization("Id", fieldAttrConfig);
						xmlConfig.AddFieldSerialization("VersionNumber", fieldAttrConfig);// Integer
						
						xmlConfig.AddFieldSerialization("ActivationState", fieldAttrConfig); // Enum
						xmlConfig.AddFieldSerialization("Areas", fieldElemConfig);
						xmlConfig.AddFieldSerialization("Description", fieldAttrConfig);// Value
						xmlConfig.AddFieldSerialization("Name", fieldAttrConfig);// Value
						xmlConfig.AddFieldSerialization("PageName", fieldAttrConfig); // Enum
						xmlConfig.AddFieldSerialization("ScreenCode", fieldAttrConfig);// Value
						_defaultXmlConfig = xmlConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}

		#endregion

		#region Comparison Methods

		public override bool Equals(object other)
		{
			return other is DynamicPage && Equals((DynamicPage)other, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}


		public bool Equals(DynamicPage other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other,  compareOptionsList, null);
		}

		public bool Equals(DynamicPage other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool compareResult = true;
			if (compareHandler == null || compareHandler(this, other))
			{

				if(other != null)
				{
				
					BaseEntityComparisonOptions configForType = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAllValues = configForType == null || configForType.CompareAllValues;
					if (compareResult == true && (configForType == null || configForType.ShouldCompare("ActivationState")))
					{ 
						compareResult = this.ActivationState.Equals(other.ActivationState); 
					}
					if (compareResult == true && (configForType == null 
							|| configForType.ShouldCompare("Areas"))) 
					{ 
						if (other.Areas == null && this.Areas == null)
						{
						}
						else if(this.Areas != null && other.Areas != null)
						{
							if(this.Areas.Count == other.Areas.Count)
							{
								for(int i=0; compareResult && i < this.Areas.Count; i++)
								{
									if(this.Areas[i] == null && other.Areas[i] == null)
									{
									}
									else if(this.Areas[i] != null && other.Areas[i] != null)
									{
										compareResult = this.Areas[i].Equals(other.Areas[i], compareOptionsList, compareHandler);
									}
									else
									{
										compareResult = false;
									}
								}
							}
							else
							{
								compareResult = false;
							}
						}
						else
						{
							compareResult = false;
						}
					}
					if (compareResult == true && (configForType == null 
							|| configForType.ShouldCompare("Description"))) 
					{ 
						if (other.Description == null && this.Description == null)
						{
						}
						else if(this.Description != null && other.Description != null)
						{
							compareResult = this.Description.Equals(other.Description);
						}
						else
						{
							compareResult = false;
						}
					}
					if (compareResult == true && compareAllValues)
					{
						if (configForType == null || configForType.ShouldCompare("Id"))
						{
							compareResult = this.Id.Equals(other.Id);
						};
					};
					if (compareResult == true && (configForType == null 
							|| configForType.ShouldCompare("Name"))) 
					{ 
						if (other.Name == null && this.Name == null)
						{
						}
						else if(this.Name != null && other.Name != null)
						{
							compareResult = this.Name.Equals(other.Name);
						}
						else
						{
							compareResult = false;
						}
					}
					if (compareResult == true && (configForType == null || configForType.ShouldCompare("PageName")))
					{ 
						compareResult = this.PageName.Equals(other.PageName); 
					}
					if (compareResult == true && (configForType == null 
							|| configForType.ShouldCompare("ScreenCode"))) 
					{ 
						if (other.ScreenCode == null && this.ScreenCode == null)
						{
						}
						else if(this.ScreenCode != null && other.ScreenCode != null)
						{
							compareResult = this.ScreenCode.Equals(other.ScreenCode);
						}
						else
						{
							compareResult = false;
						}
					}
				}
				else
				{
					compareResult = false;
				}
			}
		
			return compareResult;
		}
		#endregion



		#region IMergeable implementation

		/// <summary>
		/// <see cref="Fenlalio.CommonLibrary.IMergeable.GetRepository" />
		/// </summary>
		public override Repository GetRepository()
		{
			return DynamicPage.Repository;
		}

		/// <summary>
		/// <see cref="Fenlalio.CommonLibrary.IMergeable.GetNickName" />
		/// </summary>
		public override string GetNickName()
		{
			return Name;
		}

		/// <summary>
		/// <see cref="Fenlalio.CommonLibrary.IMergeable.AutoMergeIsPossible" />
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			//cast the other object to the correct type
			DynamicPage other = (DynamicPage)entity;

			if(DirtyProperties != null && DirtyProperties.Count > 0)
				foreach(string property in DirtyProperties)
			{
				switch(property)
				{
				case "ActivationState":
					// We expect that the other value to be equal to the value before we modified it
					if(!object.Equals(GetPersistenceValue("ActivationState"), other.ActivationState))
					{
						return false;
					}
					break;
				case "Description":
					// We expect that the other value to be equal to the value before we modified it
					if(!object.Equals(GetPersistenceValue("Description"), other.Description))
					{
						return false;
					}
					break;
				case "Name":
					// We expect that the other value to be equal to the value before we modified it
					if(!object.Equals(GetPersistenceValue("Name"), other.Name))
					{
						return false;
					}
					break;
				case "PageName":
					// We expect that the other value to be equal to the value before we modified it
					if(!object.Equals(GetPersistenceValue("PageName"), other.PageName))
					{
						return false;
					}
					break;
				case "ScreenCode":
					// We expect that the other value to be equal to the value before we modified it
					if(!object.Equals(GetPersistenceValue("ScreenCode"), other.ScreenCode))
					{
						return false;
					}
					break;
				}
			}
			return true;
		}

		/// <summary>
		/// <see cref="Fenlalio.CommonLibrary.IMergeable.MergeVersions" />
		/// </summary>
		public override void MergeVersions(BaseEntity entity)
		{
			//cast the other object to the correct type
			DynamicPage other = (DynamicPage)entity;

			// We will set all the values not changed locally from the latest version
			if (!IsDirtyProperty("ActivationState")) ActivationState = other.ActivationState;
			if (!IsDirtyProperty("Description")) Description = other.Description;
			if (!IsDirtyProperty("Name")) Name = other.Name;
			if (!IsDirtyProperty("PageName")) PageName = other.PageName;
			if (!IsDirtyProperty("ScreenCode")) ScreenCode = other.ScreenCode;

			// Last we must set the VersionNumber to make this merged object the only one of its family
			VersionNumber = other.VersionNumber;
		}
		#endregion

		#region Persist/Fill methods

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			if(this.AreasFilled)
			{
				foreach(var child in this.Areas)
				{
					child.IsDirty = false;
					child.AfterPersist();
				}
			}
			if(this.AreasRemovedIdsFilled && this.Areas.RemovedIds != null)
				this.Areas.RemovedIds.Clear();
		}


		
		#endregion

		#region Fill methods

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if(!dr.IsDBNull(dr.GetOrdinal("ActivationState"))) _ActivationState = (BaseStateEnum)GetInt32(dr, "ActivationState");
			if(!dr.IsDBNull(dr.GetOrdinal("Description"))) _Description = GetString(dr, "Description");
			if(!dr.IsDBNull(dr.GetOrdinal("Name"))) _Name = GetString(dr, "Name");
			if(!dr.IsDBNull(dr.GetOrdinal("PageName"))) _PageName = (DynamicPageNameEnum)GetInt32(dr, "PageName");
			if(!dr.IsDBNull(dr.GetOrdinal("ScreenCode"))) _ScreenCode = GetString(dr, "ScreenCode");
		}
		
		#endregion

		/// <summary>
		/// Gets a boolean indicating if the entity supports indexation mechanism
		/// </summary>
	   public static bool IsIndexable { get { return false; } }

		public virtual void Validate()
		{
		}
	}
	#region Entity class

	/// <summary>
	/// Strongly typed DynamicPage class. 
	/// </summary>
	[Serializable]
	public class DynamicPage : DynamicPageGenerated
	{
		public DynamicPage() : base() { }

	}
	#endregion
}
