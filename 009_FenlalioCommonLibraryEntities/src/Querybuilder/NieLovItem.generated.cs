/*
 * Entity for one item of a NieLovDefinition list, holding a 64-bit Value and a text Label, with
 * the same persistence, cloning, comparison, merge and serialization pattern as its parent.
 * Setters record previous values so that AutoMergeIsPossible and MergeVersions can reconcile with
 * another version of the row. Persist and Delete go through a lazily created, shared
 * NieLovItemRepository inside a transaction scope. Binary output tags Label as 10 and Value as 12
 * before handing off to the base class, and the reader dispatches on those tags. By default XML
 * output writes all four configured fields as attributes.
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
	
	/// <summary>This type represents the base class of the Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovItem type.</summary>
	[Serializable()]
	[BaseEntityMetaDataAttribute(TypeCode=1022222837,XmlElementName=Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovItemGenerated.CLASS_NAME)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator","1.0.0.0")]
	public abstract class NieLovItemGenerated :BaseEntity
	{
		#region Class Members
		
		/// <summary>
		/// Full type name, used as the XML element name and in the metadata attribute on this
		/// class.
		/// </summary>
		public const string CLASS_NAME="Fenlalio.CommonLibrary.Entities.Querybuilder.NieLovItem";
		public const string ENTITY_NAME="NieLovItem";
		
		/// <summary>
		/// Defaults to 0; unlike Label it is always serialized, because it cannot be null.
		/// </summary>
		private Int64 _Value;
		private String _Label;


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
		/// This property references the type Int64.
		/// </summary>
		public virtual Int64 Value
		{
			get { return _Value; }
			set	
			{
				// Only a changed value is recorded: the old number is stored under "Value" for the
				// merge check before it is replaced.
				if(! CompareProperty(_Value, value) )
				{
					AddPersistenceValue("Value",_Value);
					this._Value=value;
				}
			}
		}

		/// <summary>
		/// This property references the type String.
		/// </summary>
		public virtual string Label
		{
			get { return _Label; }
			set	
			{
				// The old label is recorded under "Label" only when the value actually changes.
				if(! CompareProperty(_Label, value) )
				{
					AddPersistenceValue("Label",_Label);
					this._Label=value;
				}
			}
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
		/// Read from the appSettings key CommonDataBaseName when the type initializes; it is null
		/// if the key is absent.
		/// </summary>
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		private static NieLovItemRepository repository;
		
		/// <summary>This property returns the repository related to the entity NieLovItem.</summary>
		public static NieLovItemRepository Repository
		{
			get
			{
				// Same double-checked creation as the parent's repository, locking on the
				// NieLovItem type; the instance is initialized before it is published.
				if (repository == null)
				{
					lock (typeof(NieLovItem))
					{
						if (repository == null)
						{
							NieLovItemRepository newRepository = new NieLovItemRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			// Swaps the shared instance without taking the lock.
			set { repository = value; }
		}
		#endregion
		

		/// <summary>This method stores the instance of type NieLovItem within the database.</summary>
		public override void Persist()
		{
			// Save and OnAfterPersist share one transaction scope; an exception before Complete
			// makes disposal roll the work back.
			using(TransactionScope scope = new TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{        
				NieLovItem.Repository.Save((NieLovItem)this);
							
				OnAfterPersist();
				scope.Complete();
			}
		}

		/// <summary>This method is used to delete an instance of the type NieLovItem within the database.</summary>
		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{        
				// OnAfterPersist also runs after the delete, inside the same scope.
				NieLovItem.Repository.Delete((NieLovItem)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		/// <summary>This method clones the current entity.</summary>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>This method clones the current entity.</summary>
		public virtual NieLovItem Clone(bool markAsNew)
		{            
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

		/// <summary>This method clones the current entity.</summary>
		public virtual NieLovItem Clone(EntityCloneConfiguration configuration)
		{
			// Assure creation of new entity instance.
			NieLovItem cloneInstance = new NieLovItem();
			// Changes the configuration it receives, including one forwarded from
			// NieLovDefinition.Clone, and leaves CleanParents false for the caller.
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			
			// Label and Value go through their setters, and the Id is replaced by a random one
			// when MarkAsNew is set. Example: an item with Id 7, Label "x" and Value 3, cloned as
			// new, keeps "x" and 3 but not Id 7.
			cloneInstance.Id = this.Id;
			cloneInstance.Label = this.Label;
			cloneInstance.Value = this.Value;
			cloneInstance.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				cloneInstance.MarkNew();
				cloneInstance.Id = BaseEntity.GenerateRandomId();
			}
			
			return cloneInstance;
		}

		/// <summary>
		/// Method is used by the serialization framework in order to serialize the type NieLovItem.
		/// </summary>
		public override int GetSerializationTypeCode()
		{
			// Must match the TypeCode on the metadata attribute of this class.
			return 1022222837;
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
			// Serialize version 0 fields (Generated by Entity Deployment to ensure serialize backward compatibility)
			if(Label != null)
			{
				// Label is written only when it is not null.
				bw.Write((short)10); // Write version number
				bw.Write(Label);
			}
			// Value is always written. Example: Label "x" and Value 5 give tag 10, "x", tag 12, 5,
			// the hand-off token, and then the base fields.
			bw.Write((short)12); // Write version number
			bw.Write(Value);
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN); 
			base.SerializeFields(bw);

		}


		/// <summary>
		/// Deserilization code that will read from a binary reader and populate the current object!
		/// </summary>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			// Loops on short tags until an end token: 0 reads the base fields, 10 reads Label and
			// 12 reads Value; any other tag is ignored without reading further data.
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
						// Goes through the setter, so a difference from the current value is
						// change-tracked.
						this.Label = br.ReadString();
							break;
					}
					case 12:
					{
						this.Value = br.ReadInt64();
							break;
					}
					#endregion
					
				}
			}
		}
		
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			// A null Label writes no attribute, while Value always writes its number text.
			if (string.Equals(fieldName, "Label"))
			{
				if (this.Label != null)
				{
					writer.WriteAttributeString(attributeName, Label.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Value"))
			{
				writer.WriteAttributeString(attributeName, _Value.ToString());
					return;
			}
		}

		/// <summary>
		/// Gives the same output as SerializeFieldAsXmlAttribute; the extra arguments go unused
		/// because there are no aggregations.
		/// </summary>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Label"))
			{
				if (this.Label != null)
				{
					writer.WriteAttributeString(attributeName, Label.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Value"))
			{
				writer.WriteAttributeString(attributeName, _Value.ToString());
					return;
			}
		}

		/// <summary>
		/// In element form Label is left out when null and Value is always present.
		/// </summary>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Label"))
			{
				if (this.Label != null)
				{
					writer.WriteElementString(elementName, Label.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Value"))
			{
				writer.WriteElementString(elementName, Value.ToString());
					return;
			}
		}
		
		/// <summary>
		/// Identical to SerializeFieldAsXmlElement.
		/// </summary>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Label"))
			{
				if (this.Label != null)
				{
					writer.WriteElementString(elementName, Label.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Value"))
			{
				writer.WriteElementString(elementName, Value.ToString());
					return;
			}
		}
		
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "Label"))
			{
				reader.Read(); this.Label = reader.Value; reader.Read();
					return;
			}
			if (string.Equals(fieldName, "Value"))
			{
				// Convert.ToInt64 throws FormatException for non-numeric text and
				// OverflowException beyond the Int64 range; a parsed value then passes through the
				// setter and is change-tracked.
				reader.Read(); this.Value = Convert.ToInt64(reader.Value); reader.Read();
					return;
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Label"))
			{
				// Direct field writes skip change tracking, and unknown field names are ignored.
				_Label=fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "Value"))
			{
				// Convert.ToInt64 turns a null string into 0 and throws on non-numeric or
				// out-of-range text.
				_Value=Convert.ToInt64(fieldValue);
				return;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			// Items have no aggregation fields, so every name is rejected.
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		/// <summary>
		/// This method provides a list of all aggregations in the current entity.
		/// </summary>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			return aggregations;
		}

		/// <summary>
		/// This method marks the composition children of the current entity as new.
		/// </summary>
		public override void MarkCompositionsNew(bool deep)
		{
		}
		#endregion

		
		#region DefaultXmlSerializationConfiguration
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// Built once per type under a private lock and shared by all items; every field, Label
			// and Value included, is written as an attribute.
			if(null == _defaultXmlConfig)
			{
				lock(_xmlConfigLockObj)
				{
					if(null == _defaultXmlConfig)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();

						config.AddFieldSerialization("Id", attributeConfig);
						config.AddFieldSerialization("VersionNumber", attributeConfig);
						config.AddFieldSerialization("Label", attributeConfig);
						config.AddFieldSerialization("Value", attributeConfig);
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
			if (other is NieLovItem)
			{
				// Passes no options, so Id, Label and Value are all compared.
				return Equals((NieLovItem)other, null);
				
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
		#region Equals(NieLovItem, BaseEntityComparisonOptionsCollection)
		public bool Equals(NieLovItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}
		public bool Equals(NieLovItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool isEquals = true;

			if (compareHandler == null || compareHandler(this, other))
			{
			
				if (other != null)
				{
				
					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					// Id counts only when comparing all values, while Label and Value need only
					// ShouldCompare.
					bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;
					
					// Comparing Id
					if (isEquals && compareAllValues && (compareOptions == null || compareOptions.ShouldCompare("Id")))
					{
						isEquals = (Id == other.Id);
					}
					
					// Comparing Label
					if (isEquals && (compareOptions == null || compareOptions.ShouldCompare("Label")))
					{
						// Labels are compared ordinally; two null labels count as equal.
						if (other.Label == null && Label == null)
						{ 
							isEquals = true; 
						}
						else if ((Label != null) && (other.Label != null))
						{
							isEquals = Label.Equals(other.Label);
						}
						else 
						{ 
							isEquals = false; 
						}
					}						
					
					// Comparing Value
					if (isEquals && (compareOptions == null || compareOptions.ShouldCompare("Value")))
					{
						isEquals = (Value == other.Value);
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
			return NieLovItem.Repository;
		}
		#endregion
		#region AutoMergeIsPossible(BaseEntity)
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			// Throws InvalidCastException if entity is not a NieLovItem.
			NieLovItem current = (NieLovItem)entity;
			// Each field changed here must still have, in the other version, the value this
			// instance recorded before changing it. Example: Value changed here from 3 to 7
			// records 3; an other version holding 3 allows the merge, and one holding 4 refuses
			// it. The boxed Int64 values are compared by value through object.Equals.
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string key in DirtyProperties.Keys)
				{
					switch (key)
					{
						case "Label":
							if (! object.Equals(this.GetPersistenceValue("Label"), current.Label)) { return false; }
							break;
						case "Value":
							if (! object.Equals(this.GetPersistenceValue("Value"), current.Value)) { return false; }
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
			NieLovItem current = (NieLovItem)entity;
			// Overwrites both fields, unless changed locally, and the version with the other instance's values.
			if (!IsDirtyProperty("Label")) this.Label = current.Label;
			if (!IsDirtyProperty("Value")) this.Value = current.Value;
			this.VersionNumber = current.VersionNumber;
		}
		#endregion
		#region OnAfterPersist()
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		#endregion
		/// <summary>
		/// Fixed at false for this type.
		/// </summary>
		public static bool IsIndexable
		{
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
