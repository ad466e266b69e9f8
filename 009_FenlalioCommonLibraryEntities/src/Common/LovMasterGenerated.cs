using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using System.Data;
using System.Configuration;
using System.Transactions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Entity that represents the structure of the table LOV_MASTER, and its derived tables from the view LOV_MASTERVW<br/><br/>
	/// This file is generated system and should not be edited please! Better use the derived class to extend the
	/// functionality of the class.
	/// </summary>	
	[Serializable]
	[BaseEntityMetaData(XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.LovMaster", TypeCode = 260530948)]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class LovMasterGenerated : BaseEntity
	{
		/// <summary>
		/// Holds the full class name of the current entity.
		/// This constant can be used with reflection looking for the specific meta-data information
		/// about the global entity model
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.LovMaster";
		/// <summary>
		/// Holds the name of the entity described by this class. This is the class name without the package.
		/// </summary>
		public const string ENTITY_NAME = "LovMaster";

		
		#region Class Members

		private string _Name;

		private string _Label;

		private string _Description;

		private string _PublicOperationCode;

		private EntityList<LovMasterItem> _Items;

		private static object _xmlConfigLockObj = new object();

		private static XmlSerializationConfig _defaultXmlConfig = null;

		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		#endregion

		#region Constructor

		/// <summary>
		/// Protected constructor for the derived entity class.
		/// </summary>
		protected LovMasterGenerated()
		{
		}

		#endregion

		#region Class Public Properties

		
		/// <summary>
		/// Gets the full class name, including namespace of this entity.
		/// </summary> 
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		/// <summary>
		/// Gets the name of the entity represented by this class ignoring its namespace.
		/// </summary> 
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}
		
		/// <summary>
		/// Gets or sets the value of Name<br/>
		///  
		/// </summary>
		public virtual string Name 
		{
			get{ return _Name; }
			set
			{
				if (!CompareProperty(_Name, value))
				{
					AddPersistenceValue("Name", _Name);

					_Name = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of Label<br/>
		///  
		/// </summary>
		public virtual string Label 
		{
			get{ return _Label; }
			set
			{
				if (!CompareProperty(_Label, value))
				{
					AddPersistenceValue("Label", _Label);

					_Label = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of Description<br/>
		///  
		/// </summary>
		public virtual string Description 
		{
			get{ return _Description; }
			set
			{
				if (!CompareProperty(_Description, value))
				{
					AddPersistenceValue("Description", _Description);

					_Description = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of PublicOperationCode<br/>
		///  
		/// </summary>
		public virtual string PublicOperationCode 
		{
			get{ return _PublicOperationCode; }
			set
			{
				if (!CompareProperty(_PublicOperationCode, value))
				{
					AddPersistenceValue("PublicOperationCode", _PublicOperationCode);

					_PublicOperationCode = value;
				}
			}
		}
		/// <summary>
		/// Lazy Loaded Property to hold the information about LovMaster.Items<br/>
		/// One To Many<br/>
		/// EntityList 'LovMasterItem' expose a field 'LovMasterItems' for the inverse relationship 
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public virtual EntityList<LovMasterItem> Items
		{
			get
			{
				if (_Items == null)
				{
                    if (this.IsNew || Id <= 0 || this.RuntimeState == BaseEntityStateEnum.CreatingClone)
                    {
                        _Items = new EntityList<LovMasterItem>(new List<Entities.Common.LovMasterItem>(), 0, int.MaxValue);    // The default constructor does not setup the List with no offset limit, so the Add operation must be done like this
                    }
                    else if(this.Id > 0)
					{
						_Items = LovMasterItemGenerated.Repository.ByLovMasterItems(this.Id);
					
						foreach (LovMasterItem o in _Items)
						{
							o.LovMasterItems = (LovMaster)this;
						}
					}
                    _Items.AddedItem += OnLovMasterItemAddedToItems;
                    _Items.RemovedItem += OnLovMasterItemRemovedFromItems;
				}
				return _Items;
			}
			set 
			{
				if (_Items != value)
				{
					if (_Items != null)
					{
						_Items.AddedItem -= OnLovMasterItemAddedToItems;
						_Items.RemovedItem -= OnLovMasterItemRemovedFromItems;
						
						foreach(LovMasterItem o in _Items)
						{
							o.LovMasterItems = null;
						}
					}
					
					_Items = value;

					if (_Items != null)
					{
						_Items.AddedItem += OnLovMasterItemAddedToItems;
						_Items.RemovedItem += OnLovMasterItemRemovedFromItems;

						foreach(LovMasterItem o in _Items)
						{
							o.LovMasterItems = (LovMaster)this;
						}
					}
				}
			}
		}

	    /// <summary>
        /// Properly manages the added item to the list setting the opposite relationship to this entity (item.LovMasterItems)
	    /// </summary>
	    /// <param name="args"></param>
	    protected virtual void OnLovMasterItemAddedToItems(CustomListEventArgs<LovMasterItem> args)
	    {
	        args.Item.LovMasterItems = (LovMaster) this;
	    }

	    /// <summary>
        /// Properly manages the removed item from the list resetting the opposite relationship to this entity (item.LovMasterItems)
	    /// </summary>
	    /// <param name="args"></param>
	    protected virtual void OnLovMasterItemRemovedFromItems(CustomListEventArgs<LovMasterItem> args)
	    {
	        args.Item.LovMasterItems = null;
	    }

		/// <summary>
		/// Returns true if the internal field holding the value of Items is different than null
		/// Indicating that the field is set to be saved, updated or inserted.
		/// </summary>
		public virtual bool ItemsFilled
		{
			get { return _Items != null && _Items.Count > 0; }
		}
		/// <summary>
		/// Returns true if the internal field holding the removedIds list of Items is different than null
		/// This collection is used to hold the ids of the related items that has been removed from the collection
		/// and requires persistence validation.
		/// </summary>
		public virtual bool ItemsRemovedIdsFilled
		{
			get
			{
				return _Items != null && _Items.RemovedIds.Count > 0;
			}
		}

		/// <summary>
		/// Returns the string that identifies this entity as being unique.
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get
			{
				return Id.ToString();
			}
		}
		#endregion
		
		#region Class Repository Property
		private static LovMasterRepository repository;

		/// <summary>
		/// Gets the repository object for this LovMaster
		/// </summary>
		public static LovMasterRepository Repository 
		{ 
			get
			{
				if(repository == null)
				{
					lock(typeof(LovMaster))
					{
						if(repository == null)
						{
							LovMasterRepository newRepository = new LovMasterRepository(dataBaseName);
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

		#region Public Persist Methods
		/// <summary>
		/// Persists the instance of Fenlalio.CommonLibrary.Entities.Common.LovMaster to the configured database
		/// </summary> 
		public override void Persist()
		{
			using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((LovMaster)this);
				OnAfterPersist();
				transaction.Complete();
			}

			
		}
		/// <summary>
		/// Deletes this instance of Fenlalio.CommonLibrary.Entities.Common.LovMaster from the data base.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((LovMaster)this);
				OnAfterPersist();
				transaction.Complete();
			}
		}
		
		#endregion
		
		#region Public Clone
		
		/// <summary>
		/// Clones the instance using the default entity clone configuration
		/// </summary>
		/// <returns>A new instance of the entity</returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Clones the current instance returning a new instance with the MarkAsNew 
		/// set as the parameter markAsNew.
		/// </summary>
		/// <param name="markAsNew">Indication of markAsNew value</param>
		/// <returns>A new instance</returns>
		public virtual LovMaster Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}
		
		/// <summary>
		/// Clones the current instance using the configuration.
		/// </summary>
		/// <param name="configuration">Configuration parameter</param>
		/// <returns>A new instance</returns>
		public virtual LovMaster Clone(EntityCloneConfiguration configuration)
		{
			LovMaster newInstance = new LovMaster();
			
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			
			newInstance.Description = Description;
			
			newInstance.Id = Id;
			
			if (Items != null && !configuration.WithoutChilds && Items.Count > 0)
			{
				newInstance.Items = new EntityList<LovMasterItem>(new List<Entities.Common.LovMasterItem>(), 0, int.MaxValue);	// The default constructor does not setup the List with no offset limit, so the Add operation must be done like this	
				foreach (LovMasterItem entity in this.Items)
				{
					var cloned = entity.Clone(configuration);
					cloned.LovMasterItems = newInstance;
					newInstance.Items.Add(cloned);
				}
			}
			
			newInstance.Label = Label;
			
			newInstance.Name = Name;
			
			newInstance.PublicOperationCode = PublicOperationCode;
			
			newInstance.VersionNumber = VersionNumber;
			
			if (configuration.MarkAsNew)
			{
				newInstance.MarkNew();
				newInstance.Id = GenerateRandomId();
			}
			return newInstance;
		}
		#endregion

		#region Public Serialization/Deserialization


		/// <summary>
		/// Gets a unique identification for the class LovMaster
		/// </summary>
		/// <returns>The unique code for this class</returns>
		public override int GetSerializationTypeCode()
		{
			return 260530948;
		}

		/// <summary>
		/// Gets the name of the tag that should be used on the xml serialization.
        /// 
        /// This method will be called during the serialization process 
		/// </summary>
		/// <returns>The string unique serialization name</returns>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		
		/// <summary>
		/// Serializes this instance into a binary writer that was previous opened.
        /// Normally the serialization for a single entity is done several times, so, it is not
		/// required to write here the tokens related to the class type or ending the steam indication
		/// All fields will be serialized and the serialization will be done down the hierarchy to the base class
		/// </summary>
		/// <param name="bw">The binary writer to receive the data, this method can be called several times per instance</param>
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			if (Description != null)
			{
				bw.Write((short)9);
				bw.Write(Description);
			}
			
			if (Items != null && (Items.Count > 0 || (Items.RemovedIds != null && Items.RemovedIds.Count > 0)))
			{
				bw.Write((short)11);
				int numberOfItemsOnItems = Items != null ? Items.Count : 0;
				int numberRemovedOnItems = (Items != null && Items.RemovedIds != null ? Items.RemovedIds.Count : 0);
				bw.Write(numberOfItemsOnItems);
				bw.Write(numberRemovedOnItems);
				for (int i = 0; i < numberOfItemsOnItems; i++)
				{
					Items[i].SerializeToBinary(bw);
				}
				for (int i = 0; i < numberRemovedOnItems; i++)
				{
					bw.Write(Items.RemovedIds[i]);
				}
			}
			
			if (Label != null)
			{
				bw.Write((short)12);
				bw.Write(Label);
			}
			
			if (Name != null)
			{
				bw.Write((short)13);
				bw.Write(Name);
			}
			
			if (PublicOperationCode != null)
			{
				bw.Write((short)15);
				bw.Write(PublicOperationCode);
			}
			
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Reads the next fields values from the binary reader.
		/// </summary>
		/// <param name="br">The BinaryReader object with the serialized data file</param>
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			for (Int16 type = br.ReadInt16(); type != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && type != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; type = br.ReadInt16())
			{
				
				// Hands the fields of the base class over to the base implementation
				if (type == (Int16)0)
				{
					base.DeserializeFieldsFromBinary(br);
				}

				
				else if (type == (Int16)9)
				{
					Description = br.ReadString();
				}
				
				else if (type == (Int16)11)
				{
					int numberOfItemsOnItems = br.ReadInt32();
					int numberRemovedOnItems = br.ReadInt32();
					Items = new Entities.EntityList<LovMasterItem>(numberOfItemsOnItems);
					for (int i = 0; i < numberOfItemsOnItems; i++)
					{
						Items.Add(BaseEntityDeserializer.DeserializeFromBinary<LovMasterItem>(br));
					}
					
					for (int i = 0; i < numberRemovedOnItems; i++)
					{
						Items.RemovedIds.Add(br.ReadInt64());
					}
				}
				
				else if (type == (Int16)12)
				{
					Label = br.ReadString();
				}
				
				else if (type == (Int16)13)
				{
					Name = br.ReadString();
				}
				
				else if (type == (Int16)15)
				{
					PublicOperationCode = br.ReadString();
				}
			}
		}

		/// <summary>
		/// Serialize a single field as an attribute.
		/// </summary>
		/// <param name="writer">Xml Writer</param>
		/// <param name="config">Current configuration</param>
		/// <param name="fieldName">Current field name</param>
		/// <param name="attributeName">Current attribute name</param>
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
			
			
			if (string.Equals(fieldName, "Items"))
			{
				if (Items != null && Items.Count > 0)
				{
					writer.WriteAttributeString(attributeName, Items.ToString());
				}
				return;
			}
			
			
			
			if (string.Equals(fieldName, "Label"))
			{
				if (Label != null)
				{
					writer.WriteAttributeString(attributeName, Label.ToString());
				}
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
			
			
			
			if (string.Equals(fieldName, "PublicOperationCode"))
			{
				if (PublicOperationCode != null)
				{
					writer.WriteAttributeString(attributeName, PublicOperationCode.ToString());
				}
				return;
			}
			
			
		}

		/// <summary>
		/// Serialize a single field as an attribute.
		/// </summary>
		/// <param name="aggregatedEntities">The dictionary of aggregated entities to append the aggregated values to be serialized later in element mode</param>
		/// <param name="currentPath">The path to the current entity to allow adding elements to the aggregatedEntities dictionary</param>
		/// <param name="writer">Xml Writer</param>
		/// <param name="config">Current configuration</param>
		/// <param name="fieldName">Current field name</param>
		/// <param name="attributeName">Current attribute name</param>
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
			
			
			if (string.Equals(fieldName, "Items"))
			{
				if (Items != null && Items.Count > 0)
				{
					writer.WriteAttributeString(attributeName, Items.ToString());
				}
				return;
			}
			
			
			
			if (string.Equals(fieldName, "Label"))
			{
				if (Label != null)
				{
					writer.WriteAttributeString(attributeName, Label.ToString());
				}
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
			
			
			
			if (string.Equals(fieldName, "PublicOperationCode"))
			{
				if (PublicOperationCode != null)
				{
					writer.WriteAttributeString(attributeName, PublicOperationCode.ToString());
				}
				return;
			}
		}

		/// <summary>
		/// Serialize a single field as element mode.
		/// </summary>
		/// <param name="writer">The Xml Writer</param>
		/// <param name="elemConfig">The current config</param>
		/// <param name="fieldName">The current field name</param>
		/// <param name="elementName">The current element name</param>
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
			
			
			if (string.Equals(fieldName, "Items"))
			{
				if (Items != null && Items.Count > 0)
				{
					writer.WriteStartElement(elementName);
					Items.ToXml(writer,elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			
			
			
			if (string.Equals(fieldName, "Label"))
			{
				if (Label != null)
				{
					writer.WriteElementString(elementName, Label.ToString());
				}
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
			
			
			
			if (string.Equals(fieldName, "PublicOperationCode"))
			{
				if (PublicOperationCode != null)
				{
					writer.WriteElementString(elementName, PublicOperationCode.ToString());
				}
				return;
			}
			
			
		}

		/// <summary>
		/// Serialize a single field as element mode.
		/// </summary>
		/// <param name="aggregatedEntities">The dictionary of aggregated entities to append the aggregated values to be serialized later in element mode</param>
		/// <param name="currentPath">The path to the current entity to allow adding elements to the aggregatedEntities dictionary</param>
		/// <param name="writer">The Xml Writer</param>
		/// <param name="elemConfig">The current config</param>
		/// <param name="fieldName">The current field name</param>
		/// <param name="elementName">The current element name</param>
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
			
			
			if (string.Equals(fieldName, "Items"))
			{
				if (Items != null && Items.Count > 0)
				{
					writer.WriteStartElement(elementName);
					Items.ToXml(writer,elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			
			
			
			if (string.Equals(fieldName, "Label"))
			{
				if (Label != null)
				{
					writer.WriteElementString(elementName, Label.ToString());
				}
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
			
			
			
			if (string.Equals(fieldName, "PublicOperationCode"))
			{
				if (PublicOperationCode != null)
				{
					writer.WriteElementString(elementName, PublicOperationCode.ToString());
				}
				return;
			}
			
		}

		/// <summary>
		/// Deserialize a single field as element mode
		/// </summary>
		/// <param name="reader">The Xml Reader</param>
		/// <param name="fieldName">The field name</param>
		/// <param name="elemConfig">The current config</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (String.Equals(fieldName, "Description"))
			{
				reader.Read();
				this.Description = reader.Value;
				reader.Read();
				return;	
			}
			
			
			if (String.Equals(fieldName, "Items"))
			{
				this.Items = new Entities.EntityList<LovMasterItem>(reader, elemConfig);
				return;	
			}
			
			
			
			if (String.Equals(fieldName, "Label"))
			{
				reader.Read();
				this.Label = reader.Value;
				reader.Read();
				return;	
			}
			
			
			
			if (String.Equals(fieldName, "Name"))
			{
				reader.Read();
				this.Name = reader.Value;
				reader.Read();
				return;	
			}
			
			
			
			if (String.Equals(fieldName, "PublicOperationCode"))
			{
				reader.Read();
				this.PublicOperationCode = reader.Value;
				reader.Read();
				return;	
			}
			
		}

		#endregion 
		
		#region Public SetFieldAsString and Aggregation
		/// <summary>
		/// Sets the field value from a string type
		/// </summary>
		/// <param name="fieldName">Field to be set</param>
		/// <param name="fieldValue">The string value</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			
			if (string.Equals(fieldName, "Description"))
			{
				this._Description = fieldValue;
				return;
			}
			
			else if (string.Equals(fieldName, "Items"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Items\" from a String because its not supported!");
			}
			
			
			else if (string.Equals(fieldName, "Label"))
			{
				this._Label = fieldValue;
				return;
			}
			
			else if (string.Equals(fieldName, "Name"))
			{
				this._Name = fieldValue;
				return;
			}
			
			else if (string.Equals(fieldName, "PublicOperationCode"))
			{
				this._PublicOperationCode = fieldValue;
				return;
			}
			
		}

		/// <summary>
		/// Not Supported: Sets a field with an aggregated value, aggregated values are only for read purpose or the 
		/// value of the field is the identifier of the aggregated type
		/// </summary>
		/// <param name="fieldName">The field to receive the value</param>
		/// <param name="value">The value to be received</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		/// <summary>
		/// Returns a list of AggregationPropertyInformation with the information about the aggregated entities
		/// </summary>
		/// <returns>List of instances of AggregationPropertyInformation</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var response = new List<AggregationPropertyInformation>();
			
			return response;
		}

		/// <summary>
		/// Marks the composition elements as new
		/// </summary>
		/// <param name="deep">If true cascades the MarkNew(true) to all childs</param>
		public override void MarkCompositionsNew(bool deep)
		{
			foreach (var entity in this.Items)
			{
				entity.MarkNew(deep);
			}
			
		}
		#endregion 

		#region Public XML Configuration

		/// <summary>
		/// Gets the default serialization configuration for this class.
        /// This configuration is used when no configuration objects are non-null
        /// and the method serialize or deserialize is called
		/// </summary>
		/// <returns>The default configuration for serialization</returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig c = new XmlSerializationConfig();
						AttributeXmlSerializationConfig acfg = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig ecfg = new ElementXmlSerializationConfig();
						
						c.AddFieldSerialization("Id", acfg);
						
						c.AddFieldSerialization("VersionNumber", acfg);
						
						c.AddFieldSerialization("Description", acfg);
						
						c.AddFieldSerialization("Items", ecfg);
						
						c.AddFieldSerialization("Label", acfg);
						
						c.AddFieldSerialization("Name", acfg);
						
						c.AddFieldSerialization("PublicOperationCode", acfg);
						_defaultXmlConfig = c;
					}
				}
			}
			
			
			return _defaultXmlConfig;
		}
		#endregion 

		#region Public Equals and GetHashCode

		/// <summary>
		/// Tests the equality with another object, which must be a LovMaster holding the same values.
		/// 
		/// The GetHashCode is automatically managed by default in base class.
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public override bool Equals(object other)
		{
			return other is LovMaster && Equals((LovMaster)other, null);
		}
		
		/// <summary>
		/// Returns the hashcode of this entity.
        /// 
        /// The GetHashCode is automatically managed by default in base class.
		/// </summary>
		/// <returns>An integer holding the hash code for this instance</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Tests the equivalence of the current instance with the other instance with the compare options
		/// specified.
		/// </summary>
		/// <param name="other">Another instance to be compared</param>
		/// <param name="compareOptionsList">The options to compare the instances</param>
		/// <returns>True if the instances contains the same values on all properties, false otherwise</returns>
		public bool Equals(LovMaster other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
    		return Equals(other, compareOptionsList, null);
		}
		
		/// <summary>
		/// Tests the equivalence of the current instance with the other instance with the compare options
		/// specified.
		/// </summary>
		/// <param name="other">Another instance to be compared</param>
		/// <param name="compareOptionsList">The options to compare the instances</param>
        /// <param name="compareHandler">A delegate to a compare function to determine if different members should be compared</param>
		/// <returns>True if the instances contains the same values on all properties, false otherwise</returns>
		public bool Equals(LovMaster other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			
			bool isEqual = true;
		
			if (compareHandler == null || compareHandler.Invoke(this, other))
			{
		
				if ((object)other != null)
				{
					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;
				
					if (isEqual) 
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Description"))
						{
							if (other.Description == null && this.Description == null)
							{
								isEqual = true;
							}
							else if (this.Description != null && other.Description != null)
							{
								isEqual = this.Description.Equals(other.Description);
							}
							else
							{
								// One is different than null, and the other is null, not same instance, false...
								isEqual = false;
							}
						}
					}
					
					if (isEqual) 
					{
						
							if (compareAllValues)
							{
							
								if (compareOptions == null || compareOptions.ShouldCompare("Id"))
								{
									isEqual = this.Id.Equals(other.Id);
								}
								
							}
						
					}
					
					if (isEqual) 
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Items"))
						{
							if (other.Items == null && this.Items == null)
							{
								isEqual = true;
							}
							else if (this.Items != null && other.Items != null)
							{
								if (this.Items.Count == other.Items.Count)
								{
									for(int i=0;isEqual && i < this.Items.Count;i++)
									{
										if (this.Items[i] == null && other.Items[i] == null)
										{
											isEqual = true;
										}
										else if (this.Items[i] != null && other.Items[i] != null)
										{
											isEqual = this.Items[i].Equals(other.Items[i], compareOptionsList, compareHandler);
										}
										else
										{
											isEqual = false;
										}
									}
								}
								else
								{
									isEqual = false;
								}
							}
							else
							{
								// One is different than null, and the other is null, not same instance, false...
								isEqual = false;
							}
						}
					}
					
					if (isEqual) 
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Label"))
						{
							if (other.Label == null && this.Label == null)
							{
								isEqual = true;
							}
							else if (this.Label != null && other.Label != null)
							{
								isEqual = this.Label.Equals(other.Label);
							}
							else
							{
								// One is different than null, and the other is null, not same instance, false...
								isEqual = false;
							}
						}
					}
					
					if (isEqual) 
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Name"))
						{
							if (other.Name == null && this.Name == null)
							{
								isEqual = true;
							}
							else if (this.Name != null && other.Name != null)
							{
								isEqual = this.Name.Equals(other.Name);
							}
							else
							{
								// One is different than null, and the other is null, not same instance, false...
								isEqual = false;
							}
						}
					}
					
					if (isEqual && (compareOptions == null || compareOptions.ShouldCompare("PublicOperationCode")))
					{
						if (other.PublicOperationCode == null && this.PublicOperationCode == null)
						{
							isEqual = true;
						}
						else if (this.PublicOperationCode != null && other.PublicOperationCode != null)
						{
							isEqual = this.PublicOperationCode.Equals(other.PublicOperationCode);
						}
						else
						{
							// One is different than null, and the other is null, not same instance, false...
							isEqual = false;
						}
					}
				}
				else
				{
					isEqual = false;
				}
				
			}
			return isEqual;
		}

		#endregion 

		#region Public GetRepository

		/// <summary>
		/// Returns the repository of this current entity
		/// </summary>
		/// <returns>A repository instance</returns>
		public override Repository GetRepository()
		{
			return LovMaster.Repository;
		}

        #endregion

		#region Public MergeVersions and AutoMergeIsPossible
		
		/// <summary>
		/// Validates if the entity can automatically merge the changes, comparing the original value of
		/// every dirty property with the value of the repository instance.
		/// </summary>
		/// <param name="entity">The repository value for this instance</param>
		/// <returns>True if none of the changed fields was changed in the repository instance</returns>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			LovMaster current = (LovMaster)(object) entity;
			
			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach(string propertyName in DirtyProperties)
				{
					switch(propertyName)
					{
						case "Description":
							if (!object.Equals(GetPersistenceValue("Description"), current.Description))
								return false;
							break;
						
						case "Label":
							if (!object.Equals(GetPersistenceValue("Label"), current.Label))
								return false;
							break;
						
						case "Name":
							if (!object.Equals(GetPersistenceValue("Name"), current.Name))
								return false;
							break;
						
						case "PublicOperationCode":
							if (!object.Equals(GetPersistenceValue("PublicOperationCode"), current.PublicOperationCode))
								return false;
							break;
					}
				}
			}
        	return true;
		}
		
		/// <summary>
		/// Merges the simple properties of the instance entity after being loaded.
		/// The loading operations are database intensive so clients should avoid calling the merge method several times.
		/// </summary>
		/// <param name="entity">The loaded instance of the same entity</param>
		public override void MergeVersions(BaseEntity entity)
		{
			LovMaster current = (LovMaster)(object) entity;

			if (!IsDirtyProperty("Description")) this.Description = current.Description;

			if (!IsDirtyProperty("Label")) this.Label = current.Label;

			if (!IsDirtyProperty("Name")) this.Name = current.Name;

			if (!IsDirtyProperty("PublicOperationCode")) this.PublicOperationCode = current.PublicOperationCode;

			this.VersionNumber = current.VersionNumber;
			
		}
		#endregion

		#region Public AfterPersist
		/// <summary>
		/// Sets the state of the entity as persisted without requiring this instance to
		/// be reloaded.
		/// This method can be called right after the save method do not require a call to load to sincronize
		/// the state of the entity.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			
			if (ItemsFilled)
			{
				foreach (LovMasterItem entity in Items)
				{
					entity.IsDirty = false;
					entity.AfterPersist();
				}
			}
			
			if (ItemsRemovedIdsFilled && Items.RemovedIds != null)
			{
				Items.RemovedIds.Clear();
			}
		}
		#endregion

		#region Public Filling from DataReader

		/// <summary>
		/// Fills the current instance with data comming from the current data reader
		/// </summary>
		/// <param name="dr">The open IDataReader compatible database result</param>
		protected override void FillInternal(System.Data.IDataReader dr)
		{
			base.FillInternal(dr);
			
			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
			{
				
				_Description = GetString(dr, "Description");
				
			}
			
			if (!dr.IsDBNull(dr.GetOrdinal("Label")))
			{
				
				_Label = GetString(dr, "Label");
				
			}
			
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			{
				
				_Name = GetString(dr, "Name");
				
			}
			
			if (!dr.IsDBNull(dr.GetOrdinal("PublicOperationCode")))
			{
				
				_PublicOperationCode = GetString(dr, "PublicOperationCode");
				
			}
			

		}
		#endregion

		#region Search Properties

		/// <summary>
		/// Returns true if the entity is indexed by any index (is Indexable)
		/// </summary>
		public static bool IsIndexable
		{
			get 
			{
				return false;
			}
		}

		#endregion

        #region Public Validate
        /// <summary>
        /// Validates the instance according to the entity meta-data definitions
        /// </summary>
        public virtual void Validate()
        {
        }
        #endregion 
	}
}
