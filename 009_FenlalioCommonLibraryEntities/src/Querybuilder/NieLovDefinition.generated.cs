/*
 * Holds a named list of NieLovItem children and carries it through storage, cloning, comparison
 * and serialization. The Name setter records the previous value through AddPersistenceValue, and
 * AutoMergeIsPossible and MergeVersions later use that recorded value and the dirty set to
 * reconcile with another version of the same row. Persist and Delete go through a lazily created
 * NieLovDefinitionRepository, shared by the whole process, inside a transaction scope. The binary
 * format writes tagged blocks (10 for the items, 11 for Name) and then a hand-off token to the
 * base class, and the reader loops over those tags until an end token. XML output follows a cached
 * per-type configuration that decides which fields become attributes and which become child
 * elements.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Data.Common;
	using System.Xml.Schema;
	using System.Configuration;
	using System.Transactions;
	using System.CodeDom.Compiler;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Serialization;
	using BizEntity=Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Collections;
	
	/// <summary>This type represents the base class of the Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovDefinition type.</summary>
	[Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator","1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode=-232691019,XmlElementName=Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovDefinitionGenerated.CLASS_NAME)]
	public abstract class NieLovDefinitionGenerated :BaseEntity
	{
		#region Class Members
		
		/// <summary>
		/// Must stay the full type name of NieLovDefinition, because it is the XML element name
		/// returned by GetXmlSerializationElementName and named by the metadata attribute on this
		/// class.
		/// </summary>
		public const string CLASS_NAME="Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovDefinition";
		public const string ENTITY_NAME="NieLovDefinition";
		
		private String _Name;
		/// <summary>
		/// Stays null until Items is first read; ItemsFilled and ItemsRemovedIdsFilled test this
		/// field directly, so they never create the list.
		/// </summary>
		private EntityList<NieLovItem> _Items;


		/// <summary>
		/// This property provides the class name.
		/// </summary>
		public override string ClassName
		{
			get{ return CLASS_NAME; }
		}

		/// <summary>
		/// This method provides the entity name.
		/// </summary>
		public override string EntityName
		{
			get{ return ENTITY_NAME; }
		}

		#region Properties
		/// <summary>
		/// This property references the type String.
		/// </summary>
		public virtual string Name
		{
			get { return _Name; }
			set	
			{
				// Only a real change is recorded: the old value is stored under "Name" before the
				// field is overwritten, and AutoMergeIsPossible later compares against it.
				// SetFieldValue skips this step.
				if(! CompareProperty(_Name, value) )
				{
					AddPersistenceValue("Name",_Name);
					this._Name=value;
				}
			}
		}

	
		/// <summary>
		/// This property references the type EntityList<Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovItem>.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual EntityList<NieLovItem> Items
		{
			get
			{
				// The first read creates and keeps an empty list, so callers get null only after
				// null was assigned through the setter.
				if( null == _Items ) 
				{
					_Items = new EntityList<NieLovItem>();
				}
				return _Items;
			}
			set
			{ 
				// Unlike Name, the list is replaced without being recorded as a persistence value.
				_Items=value;
			}
		}
		
		/// <summary>
		/// This property returns true if the collection Items is filled.
		/// </summary>
		public virtual bool ItemsFilled
		{
			// False both for an unset list and for an empty one.
			get{ return _Items != null && _Items.Count > 0; }
		}

		/// <summary>
		/// This property returns true if the RemovedIds of the collection Items is filled.
		/// </summary>
		public virtual bool ItemsRemovedIdsFilled
		{
			// True when the list exists and its RemovedIds has entries, however many items remain;
			// SerializeFields writes the items block in that case as well.
			get{ return _Items != null && _Items.RemovedIds.Count > 0; }
		}

		
		#endregion
		
		/// <summary>
		/// This property returns a code related to the object, which is the data instance ID.
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get {
				return this.Id.ToString();
			}
		}

		#region Repository
		/// <summary>
		/// Read once, when the type is initialized, from the appSettings key CommonDataBaseName; it
		/// is null if the key is absent, and each repository created below receives it.
		/// </summary>
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		private static NieLovDefinitionRepository repository;
		
		/// <summary>This property returns the repository related to the entity NieLovDefinition.</summary>
		public static NieLovDefinitionRepository Repository
		{
			get
			{
				// Double-checked creation: the repository is fully initialized before it is stored
				// in the static field, so a thread that skips the lock never sees one whose
				// Initialize has not run. Locking on the NieLovDefinition type object serializes
				// first use across threads.
				if (repository == null)
				{
					lock (typeof(NieLovDefinition))
					{
						if (repository == null)
						{
							NieLovDefinitionRepository newRepository = new NieLovDefinitionRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			// Replaces the shared instance for every NieLovDefinition without taking the lock.
			set { repository = value; }
		}
		#endregion
		

		/// <summary>This method stores the instance of type NieLovDefinition within the database.</summary>
		public override void Persist()
		{
			// Required joins an ambient transaction if one exists or starts a new one. If Save or
			// OnAfterPersist throws, Complete is never reached and disposing the scope rolls the
			// work back.
			using(TransactionScope scope = new TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{        
				NieLovDefinition.Repository.Save((NieLovDefinition)this);
							
				OnAfterPersist();
				scope.Complete();
			}
		}

		/// <summary>This method is used to delete an instance of the type NieLovDefinition within the database.</summary>
		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{        
				// OnAfterPersist also runs after deletion, inside the same scope, so its work
				// commits or rolls back together with the delete.
				NieLovDefinition.Repository.Delete((NieLovDefinition)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		/// <summary>This method clones the current entity.</summary>
		public override object Clone()
		{
			// Clone(configuration) may set CleanParents on the object it receives, which here is
			// the shared default configuration.
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>This method clones the current entity.</summary>
		public virtual NieLovDefinition Clone(bool markAsNew)
		{            
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

		/// <summary>This method clones the current entity.</summary>
		public virtual NieLovDefinition Clone(EntityCloneConfiguration configuration)
		{
			// Assure creation of new entity instance.
			NieLovDefinition cloneInstance = new NieLovDefinition();
			// The passed configuration is changed in place, so the same instance, now with
			// CleanParents false, goes to each child clone below and stays changed for the caller.
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			
			// The Id is copied first and replaced with a random one only when MarkAsNew is set.
			cloneInstance.Id = this.Id;
			// Children are cloned only when there is at least one and WithoutChilds is off;
			// otherwise the clone's list stays unset and its getter later returns a fresh empty
			// list. Each child receives the same configuration, so MarkAsNew also gives every
			// child a new random Id.
			if ((this.Items != null) && !configuration.WithoutChilds && (this.Items.Count > 0))
			{
				cloneInstance.Items = new EntityList<NieLovItem>(new List<NieLovItem>(), 0, Int32.MaxValue);
				NieLovItem clonedItem;
				foreach(NieLovItem cloneItem in this.Items)
				{
					clonedItem = cloneItem.Clone(configuration);
					cloneInstance.Items.Add(clonedItem);
				}
			}
			

			cloneInstance.Name = this.Name;
			cloneInstance.VersionNumber = this.VersionNumber;

			// Example: cloning an entity with Id 42 and MarkAsNew true yields a copy marked new
			// with a random Id instead of 42; with MarkAsNew false the copy keeps 42 and the
			// copied VersionNumber.
			if (configuration.MarkAsNew)
			{
				cloneInstance.MarkNew();
				cloneInstance.Id = BaseEntity.GenerateRandomId();
			}
			
			return cloneInstance;
		}

		/// <summary>
		/// Method is used by the serialization framework in order to serialize the type NieLovDefinition.
		/// </summary>
		public override int GetSerializationTypeCode()
		{
			// Must equal the TypeCode in the BaseEntityMetaDataAttribute on this class so that
			// both places name the same type.
			return -232691019;
		}
		
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		/// <summary>
		/// Serialization code that will serialize the current object to a stream!
		/// </summary>
		protected override void SerializeFields(BinaryWriter bw)
		{
			// Serialize version 1 fields (Generated by Entity Deployment to ensure serialize backward compatibility):
			if( this.Items != null && (this.Items.Count > 0 || (this.Items.RemovedIds != null && this.Items.RemovedIds.Count > 0)))
			{
				// Tag 10 is followed by item count, removed-id count, the items, then the removed
				// ids; the whole block is omitted when there are neither items nor removed ids.
				bw.Write((short)10); // Write version number
				
				// Items is not null inside this block, so both counts come straight from the list.
				// Example: 2 items and 1 removed id write 10, 2, 1, the two item records, and then
				// that id, which the reader reads back as Int64.
				int itemsCount = Items != null ? Items.Count : 0;
				int itemsRemovedCount = Items != null && Items.RemovedIds != null ? Items.RemovedIds.Count : 0;

				bw.Write(itemsCount);
				bw.Write(itemsRemovedCount);
						
				for (int i = 0; i < itemsCount; i++)
				{
					this.Items[i].SerializeToBinary(bw);
				}	
				
				for (int i = 0; i < itemsRemovedCount; i++)
				{
					bw.Write(Items.RemovedIds[i]);
				}
			}
			// Name is written under tag 11 only when it is set; a null Name produces no entry, so
			// the reader leaves Name at its default.
			if(Name != null)
			{
				bw.Write((short)11); // Write version number
				bw.Write(Name);
			}
			// This token ends this class's own fields; the base class then writes its fields after
			// it.
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN); 
			base.SerializeFields(bw);

		}


		/// <summary>
		/// Deserilization code that will read from a binary reader and populate the current object!
		/// </summary>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			// Reads one short tag per block until either end token. Tag 0 hands the reader to the
			// base class, 10 and 11 read this class's fields, and any other tag matches no case
			// and consumes nothing before the next tag is read.
			for (short key = br.ReadInt16(); key != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && key != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; key = br.ReadInt16())
			{
				switch (key)
				{
					
					case 0:
					{
						base.DeserializeFieldsFromBinary(br);
						break;
					}
					
					#region Cases for managing serialization backward compatibility (Generated by Entity Deployment to ensure serialize backward compatibility)
					case 10:
					{
						// The counts are read in the order SerializeFields wrote them: items
						// first, removed ids second.
						int cCount = br.ReadInt32();
						int cRemovedCount = br.ReadInt32();
						// Replaces any existing list, so items present before deserialization are
						// dropped.
						this.Items = new EntityList<NieLovItem>(cCount);
						
						for(int i = 0; i < cCount; i++) 
						{
							this.Items.Add(BaseEntityDeserializer.DeserializeFromBinary<NieLovItem>(br));
						}

						for(int i = 0; i < cRemovedCount; i++) 
						{
							this.Items.RemovedIds.Add(br.ReadInt64());
						}	
					
					break;
					}
					case 11:
					{
						// Goes through the setter, so a value that differs from the current one is
						// recorded as a persistence value.
						this.Name = br.ReadString();
							break;
					}
					#endregion
					
				}
			}
		}
		
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			// In attribute form Items becomes its ToString text and is skipped when empty; a null
			// Name also writes nothing, and unknown field names are ignored.
			if (string.Equals(fieldName, "Items"))
			{
				if( this.Items != null && this.Items.Count > 0)
				{
					writer.WriteAttributeString(attributeName, Items.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Name"))
			{
				if (this.Name != null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
					return;
				}
			}
		}

		/// <summary>
		/// Gives the same output as SerializeFieldAsXmlAttribute; the aggregation map and the path
		/// go unused because this entity has no aggregations.
		/// </summary>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Items"))
			{
				if( this.Items != null && this.Items.Count > 0)
				{
					writer.WriteAttributeString(attributeName, Items.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Name"))
			{
				if (this.Name != null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
					return;
				}
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Items"))
			{
				// Composition collections get XmlNode NodeType.
				if( this.Items != null && this.Items.Count > 0)
				{
					// Wraps the list's own XML in an element named by the configuration; an empty
					// list writes no element at all.
					writer.WriteStartElement(elementName);
					Items.ToXml(writer, elemConfig);
					writer.WriteEndElement();
					return;
				}
			}
			if (string.Equals(fieldName, "Name"))
			{
				if (this.Name != null)
				{
					writer.WriteElementString(elementName, Name.ToString());
					return;
				}
			}
		}
		
		/// <summary>
		/// Identical to SerializeFieldAsXmlElement; aggregatedEntities and currentPath go unused.
		/// </summary>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Items"))
			{
				// Composition collections get XmlNode NodeType.
				if( this.Items != null && this.Items.Count > 0)
				{
					writer.WriteStartElement(elementName);
					Items.ToXml(writer, elemConfig);
					writer.WriteEndElement();
					return;
				}
			}
			if (string.Equals(fieldName, "Name"))
			{
				if (this.Name != null)
				{
					writer.WriteElementString(elementName, Name.ToString());
					return;
				}
			}
		}
		
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "Items"))
			{
				// The list reads its own children from the reader and replaces any existing list.
				this.Items = new EntityList<NieLovItem>(reader, elemConfig);
					return;
			}
			if (string.Equals(fieldName, "Name"))
			{
				// Steps into the element's text node, takes its value and steps past it; the value
				// passes through the Name setter and so is change-tracked.
				reader.Read(); this.Name = reader.Value; reader.Read();
					return;
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			// Items is a composition of child entities and cannot be parsed from one string, so
			// this always throws.
			if (string.Equals(fieldName, "Items"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Items\" from a String because its not supported!");
			}
			
			if (string.Equals(fieldName, "Name"))
			{
				// Writes the field directly, skipping CompareProperty and AddPersistenceValue, so
				// no change is recorded. Field names other than Items and Name are ignored.
				_Name=fieldValue;
				return;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			// NieLovDefinition has no aggregation fields, so every name is rejected.
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		/// <summary>
		/// This method provides a list of all aggregations in the current entity.
		/// </summary>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			// Returns a new empty list on each call, in line with SetAggregationValue rejecting
			// every field.
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			return aggregations;
		}

		/// <summary>
		/// This method marks the composition children of the current entity as new.
		/// </summary>
		public override void MarkCompositionsNew(bool deep)
		{
			// Reading Items creates an empty list if none exists, and then nothing is marked. Only
			// direct children are reached here, and deep is passed on to each child's MarkNew.
			foreach(BaseEntity Items in this.Items)
			{
				Items.MarkNew(deep);
			}
		}

		#endregion

		
		#region DefaultXmlSerializationConfiguration
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// Built once per type and shared by all instances. Double-checked locking on a private
			// object stops two threads from building it at the same time, and the field is set
			// only after the configuration is complete.
			if(null == _defaultXmlConfig)
			{
				lock(_xmlConfigLockObj)
				{
					if(null == _defaultXmlConfig)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();

						// Id, VersionNumber and Name become attributes; Items is written as a
						// child element that holds the item list.
						config.AddFieldSerialization("Id", attributeConfig);
						config.AddFieldSerialization("VersionNumber", attributeConfig);
						config.AddFieldSerialization("Items", elementConfig);
						config.AddFieldSerialization("Name", attributeConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}
		#endregion
		
		#region Generated Override Methods
		#region EqualsObject(object)
		public override bool Equals(object other)
		{
			if (other is NieLovDefinition)
			{
				// Passes no comparison options, so every field, Id included, is compared.
				return Equals((NieLovDefinition)other, null);
				
			}
			return false;
		}
		#endregion
		#region  GetHashCode()
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion
		#region Equals(NieLovDefinition, BaseEntityComparisonOptionsCollection)
		public bool Equals(NieLovDefinition other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}
		public bool Equals(NieLovDefinition other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool isEquals = true;

			// When a handler returns false, all field checks are skipped and the result stays
			// true.
			if (compareHandler == null || compareHandler(this, other))
			{
			
				if (other != null)
				{
				
					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					// Id is compared only when there are no options or the options ask for all
					// values, while Items and Name need only ShouldCompare to allow them.
					bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;
					
					// Comparing Id
					if (isEquals && compareAllValues && (compareOptions == null || compareOptions.ShouldCompare("Id")))
					{
						isEquals = (Id == other.Id);
					}
					
					// Comparing Items
					if (isEquals && (compareOptions == null || compareOptions.ShouldCompare("Items")))
					{
						// Both lists must have the same length and equal items position by
						// position, so [A, B] against [B, A] is unequal even with the same
						// contents. The loop stops at the first mismatch.
						if (other.Items == null && Items == null)
						{ 
							isEquals = true; 
						}
						else if ((Items != null) && (other.Items != null))
						{
							if (Items.Count == other.Items.Count)
							{
								for (int i = 0; isEquals && i < Items.Count; i++)
								{
									if (Items[i] == null && other.Items[i] == null)
									{ 
										isEquals = true; 
									}
									else if (Items[i] != null && other.Items[i] != null)
									{
										isEquals = Items[i].Equals(other.Items[i], compareOptionsList, compareHandler);
									}
									else 
									{ 
										isEquals = false; 
									}
								}
							}
							else
							{
								isEquals = false;
							}
						}
						else
						{
							isEquals = false;
						}
					}
					
					// Comparing Name
					if (isEquals && (compareOptions == null || compareOptions.ShouldCompare("Name")))
					{
						// Names use ordinal string equality; two null names count as equal, and
						// one null name as unequal.
						if (other.Name == null && Name == null)
						{ 
							isEquals = true; 
						}
						else if ((Name != null) && (other.Name != null))
						{
							isEquals = Name.Equals(other.Name);
						}
						else 
						{ 
							isEquals = false; 
						}
					}						
				}
				else 
				{
					isEquals = false; 
				}
			}
			return isEquals;
		}
		#endregion
		#region GetRepository()
		public override Repository GetRepository()
		{
			return NieLovDefinition.Repository;
		}
		#endregion
		#region AutoMergeIsPossible(BaseEntity)
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			// The cast throws InvalidCastException if entity is not a NieLovDefinition.
			NieLovDefinition current = (NieLovDefinition)entity;
			// Merging is refused when a field changed here has, in the other version, a value
			// other than the one this instance held before the change. Example: Name changed here
			// from "A" to "B" records "A"; if the other version still has "A" the merge is
			// possible, and if it has "C" it is not. Only Name is checked, so changes to Items
			// never block a merge.
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string key in DirtyProperties.Keys)
				{
					switch (key)
					{
						case "Name":
							if (! object.Equals(this.GetPersistenceValue("Name"), current.Name)) { return false; }
							break;
					}
				}
			}
			return true;
		}
		#endregion
		#region MergeVersions(BaseEntity)
		public override void MergeVersions(BaseEntity entity)
		{
			NieLovDefinition current = (NieLovDefinition)entity;
			// Takes the other version's Name (unless changed locally) and VersionNumber but leaves Items untouched.
			if (!IsDirtyProperty("Name")) this.Name = current.Name;
			this.VersionNumber = current.VersionNumber;
		}
		#endregion
		#region OnAfterPersist()
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		#endregion
		public static bool IsIndexable
		{
			// Fixed at false for this type.
			get { return false; }
		}
		#endregion
		#region Validations
		/// <summary>
		/// Holds no rules; a derived class can override it.
		/// </summary>
		public virtual void Validate()
		{
		}
		#endregion
		
	}
}
