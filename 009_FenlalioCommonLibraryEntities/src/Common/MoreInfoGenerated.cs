/*
 * Holds an entity with a description, an upgrade link and a composed list of compatible versions,
 * and keeps that data in step with a database, binary streams and XML. The string setters record
 * the previous value before changing it, and the merge checks later compare that recorded value
 * with a fresh database copy. Persist and Delete run through a repository inside a transaction
 * scope. That repository is created once, on first use, and shared by every instance. Binary
 * serialization writes each present field as an Int16 tag followed by its payload, then hands over
 * to the base class, and the reader dispatches on those same tags.
 */
using System;
using System.Xml;
using System.Data.Common;

using System.Linq;
using System.Collections.Generic;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;

using Fenlalio.CommonLibrary.Entities.Common;


namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// TypeCode here is the same number GetSerializationTypeCode returns, so changing one without
	/// the other makes the attribute and the method disagree.
	/// </summary>
	[Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode = -974257068, XmlElementName = CLASS_NAME )]
	public abstract class MoreInfoGenerated : BaseEntity
	{
		#region Contants
		/// <summary>
		/// Constant for the name of this class
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.MoreInfo";
		/// <summary>
		/// Constant for the name of this entity
		/// </summary>
		public const string ENTITY_NAME = "MoreInfo";
		#endregion // Contants

		#region Variables

		private string _Description;
		/// <summary>
		/// Stays null until the CompatibleVersions getter creates an empty list or a list is
		/// assigned; the two *Filled flags read this field directly, so checking them never
		/// allocates a list.
		/// </summary>
		private global::Fenlalio.CommonLibrary.Entities.EntityList<CompatibleVersion> _CompatibleVersions;
		private string _UpgradeLink;

		/// <summary>
		/// Read once, when the type is initialized, from the CommonDataBaseName app setting; if the
		/// key is missing, the indexer returns null and that null is what the repository
		/// constructor receives.
		/// </summary>
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

		#endregion // Variables

		#region Constructors

		protected MoreInfoGenerated()
		{
		}

		#endregion // Constructors

		#region Properties

		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		/// <summary>
		/// This property represents Description
		/// </summary>
		public virtual string Description
		{
			get
			{
				return _Description;
			}
			set
			{
				// The old value is stored under the property name only when CompareProperty
				// reports a difference; AutoMergeIsPossible later reads it back through
				// GetPersistenceValue to see whether the database row moved on meanwhile.
				if(!CompareProperty(_Description, value))
				{
					AddPersistenceValue("Description", _Description);
					_Description = value;
				}
			}
		}

		/// <summary>
		/// This property represents CompatibleVersions
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()]
		public virtual global::Fenlalio.CommonLibrary.Entities.EntityList<global::Fenlalio.CommonLibrary.Entities.Common.CompatibleVersion> CompatibleVersions
		{
			get
			{
				// Because the getter creates the list on demand, callers can add items without a
				// null check; assigning null through the setter only lasts until the next read.
				if (_CompatibleVersions == null)
				{
					_CompatibleVersions = new global::Fenlalio.CommonLibrary.Entities.EntityList<global::Fenlalio.CommonLibrary.Entities.Common.CompatibleVersion>();
				}
				return _CompatibleVersions;
			}
			set
			{
				_CompatibleVersions = value;
			}
		}

		/// <summary>
		/// True only for a list that exists and has at least one item, e.g. false for an empty list
		/// even if RemovedIds holds entries.
		/// </summary>
		public virtual bool CompatibleVersionsFilled { get { return _CompatibleVersions != null && _CompatibleVersions.Count > 0; } }

		public virtual bool CompatibleVersionsRemovedIdsFilled { get { return _CompatibleVersions != null && _CompatibleVersions.RemovedIds.Count > 0; } }

		/// <summary>
		/// This property represents UpgradeLink
		/// </summary>
		public virtual string UpgradeLink
		{
			get
			{
				return _UpgradeLink;
			}
			set
			{
				// Same change tracking as Description: the previous link is recorded before the
				// overwrite so merge checks can compare it with the database value.
				if(!CompareProperty(_UpgradeLink, value))
				{
					AddPersistenceValue("UpgradeLink", _UpgradeLink);
					_UpgradeLink = value;
				}
			}
		}

		public override string GetEntityUniqueCode
		{
			get
			{
				// The unique code is just the Id in text form, e.g. Id 42 gives "42".
				return Id.ToString();
			}
		}

		#endregion // Properties

		#region Static Properties
		/// <summary>
		/// Gets or sets the <see cref="MoreInfo"/> Data Repository
		/// </summary>
		public static MoreInfoRepository Repository
		{
			// Assigning here bypasses the lock and the Initialize call; the getter then returns
			// the assigned instance as long as it is not null.
			set
			{
				repository = value;
			}
			get
			{
				// Double-checked creation: the second null test inside the lock stops two threads
				// from each building a repository, and the field is assigned only after
				// Initialize, so another thread never gets an uninitialized one.
				if(repository == null)
				{
					lock(typeof(MoreInfo))
					{
						if(repository == null)
						{
							var newRepository = new MoreInfoRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
		}

		private static MoreInfoRepository repository = null;
		#endregion // Static Properties

		#region Methods

		public override void Persist()
		{
			// Required joins an ambient transaction or starts one; Complete runs only if Save and
			// OnAfterPersist both return, so an exception leaves the scope uncompleted and it
			// rolls back.
			using(var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((MoreInfo)this);

				OnAfterPersist();
				scope.Complete();

			}
		}

		public override void Delete()
		{
			using(var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				// Delete also runs OnAfterPersist, so child dirty flags and the list of removed
				// ids are reset after a delete just as after a save.
				Repository.Delete((MoreInfo)this);

				OnAfterPersist();
				scope.Complete();

			}
		}

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Returns a copy of this instance
		/// Note: This does not clones any composition or references with zero cardinalities
		/// </summary>
		public virtual MoreInfo Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration(){MarkAsNew = markAsNew});
		}

		/// <summary>
		/// Returns a copy of this instance
		/// Note: This does not clones any composition or references with zero cardinalities
		/// </summary>
		public virtual MoreInfo Clone(EntityCloneConfiguration configuration)
		{
			// CleanParents is turned off on the caller's configuration object itself, so after
			// this call the same object reports false and the child clones below receive it that
			// way.
			var instance = new MoreInfo();

			// If cleanParents was set to true we must tell the cloned composition objects to clean their parents as well

			if (configuration.CleanParents)
			{
				// We can now turn off cleaning parents because the composition objects evolved in this will clean their parents
				// as soon as they are called Clone on
				configuration.CleanParents = false;
			}

			// Every single property must be cloned by value, otherwise the original instance will be affected after any change
			if (CompatibleVersions != null && !configuration.WithoutChilds && CompatibleVersions.Count > 0)
			{
				// Each child is cloned with the same configuration, so WithoutChilds and MarkAsNew
				// apply down the tree; an empty or skipped list leaves the clone's field null
				// until its getter creates an empty one.
				instance.CompatibleVersions = new EntityList<CompatibleVersion>(new System.Collections.Generic.List<CompatibleVersion>(),0,int.MaxValue);
				foreach(var item in CompatibleVersions)
				{
					var copyitem = item.Clone(configuration);
					instance.CompatibleVersions.Add(copyitem);
				}
			}

			// These assignments go through the property setters of the new instance, so they pass
			// its change-tracking code rather than writing the fields directly.
			instance.Description = Description;
			instance.Id = Id;
			instance.UpgradeLink = UpgradeLink;
			instance.VersionNumber = VersionNumber;

			// MarkAsNew replaces the copied Id with a random one after all values are copied, so
			// the clone does not share its Id with the source.
			if (configuration.MarkAsNew)
			{
				instance.MarkNew();
				instance.Id = BaseEntity.GenerateRandomId();
			}

			return instance;
		}

		public override int GetSerializationTypeCode()
		{
			return -974257068;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		/// <summary>
		/// A list that has items or removed ids is written as tag 2, then the item count and the
		/// removed-id count, then each item, then each id. For example, two items and one removed
		/// id give tag 2, 2, 1, item, item, id. Null strings write nothing at all, so reading
		/// leaves those fields untouched.
		/// </summary>
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			// A list that holds only removed ids is serialized too.
			if (CompatibleVersions != null && (CompatibleVersions.Count > 0 || (CompatibleVersions.RemovedIds != null && CompatibleVersions.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)2);
				var count = CompatibleVersions != null ? CompatibleVersions.Count : 0;
				var removedIdsCount = (CompatibleVersions != null && CompatibleVersions.RemovedIds != null) ? CompatibleVersions.RemovedIds.Count : 0;

				bw.Write(count);
				bw.Write(removedIdsCount);
				for (var i = 0; i < count; i++)
				{
					CompatibleVersions[i].SerializeToBinary(bw);
				}
				for (var i = 0; i < removedIdsCount; i++)
				{
					bw.Write(CompatibleVersions.RemovedIds[i]);
				}
			}

			if (Description!=null)
			{
				bw.Write((Int16)10);
				bw.Write(Description);
			}

			if (UpgradeLink!=null)
			{
				bw.Write((Int16)13);
				bw.Write(UpgradeLink);
			}

			// The base token comes last and is followed by the base fields; the reader accepts
			// tags in any order because it loops and switches on each one.
			bw.Write((Int16)BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN );
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			// Reads tags until an end-of-object or end-of-stream token; the payload order in case
			// 2 must match the writer exactly: both counts, then the items, then the removed ids
			// as Int64.
			var propId = br.ReadInt16();

			while(propId != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && propId != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				switch(propId)
				{
					case (Int16)(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN ):
						base.DeserializeFieldsFromBinary(br);
						break;
					case 2:
						int compositionItemCount = br.ReadInt32();
						var removedIdsCount = br.ReadInt32();
						// The list is replaced through the setter, so any items already in the old
						// list are dropped rather than merged.
						CompatibleVersions = new EntityList<CompatibleVersion>(compositionItemCount);
						for (var i = 0; i < compositionItemCount; i++)
						{
							CompatibleVersions.Add(BaseEntityDeserializer.DeserializeFromBinary<CompatibleVersion>(br));
						}
						for (var i = 0; i < removedIdsCount; i++)
						{
							CompatibleVersions.RemovedIds.Add(br.ReadInt64());
						}
						break;
					case 10:
						// Assigning through the property runs change tracking, so the value held
						// before deserialization is recorded as the previous value.
						Description = br.ReadString();
						break;
					case 13:
						UpgradeLink = br.ReadString();
						break;
				}
				propId = br.ReadInt16();
			}
		}

		/// <summary>
		/// The field is picked by name; a name matching none of the three writes nothing, and null
		/// or empty values are left out instead of written as empty attributes.
		/// </summary>
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{

			if(string.Equals(fieldName, "CompatibleVersions"))
			{
				if (CompatibleVersions != null && CompatibleVersions.Count > 0)
				{
					writer.WriteAttributeString(attributeName, CompatibleVersions.ToString());
				}
				return;
			}


			if(string.Equals(fieldName, "Description"))
			{
				if (Description != null)
				{
					writer.WriteAttributeString(attributeName, Description.ToString());
				}
				return;
			}


			if(string.Equals(fieldName, "UpgradeLink"))
			{
				if (UpgradeLink != null)
				{
					writer.WriteAttributeString(attributeName, UpgradeLink.ToString());
				}
				return;
			}

		}

		/// <summary>
		/// aggregatedEntities and currentPath are not used here, so the output is identical to
		/// SerializeFieldAsXmlAttribute.
		/// </summary>
		protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{

			if(string.Equals(fieldName, "CompatibleVersions"))
			{
				if (CompatibleVersions != null && CompatibleVersions.Count > 0)
				{
					writer.WriteAttributeString(attributeName, CompatibleVersions.ToString());
				}
				return;
			}


			if(string.Equals(fieldName, "Description"))
			{
				if (Description != null)
				{
					writer.WriteAttributeString(attributeName, Description.ToString());
				}
				return;
			}


			if(string.Equals(fieldName, "UpgradeLink"))
			{
				if (UpgradeLink != null)
				{
					writer.WriteAttributeString(attributeName, UpgradeLink.ToString());
				}
				return;
			}

		}

		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{

			if(string.Equals(fieldName, "CompatibleVersions"))
			{
				if (CompatibleVersions != null && CompatibleVersions.Count > 0)
				{
					// The list is wrapped in an element with the configured name, and
					// EntityList.ToXml writes the items inside it.
					writer.WriteStartElement(elementName);
					CompatibleVersions.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}


			if(string.Equals(fieldName, "Description"))
			{
				if (Description != null)
				{
					writer.WriteElementString(elementName, Description.ToString());
				}
				return;
			}


			if(string.Equals(fieldName, "UpgradeLink"))
			{
				if (UpgradeLink != null)
				{
					writer.WriteElementString(elementName, UpgradeLink.ToString());
				}
				return;
			}

		}

		/// <summary>
		/// As with the attribute variant, the extra path and aggregation arguments are not used and
		/// the output matches SerializeFieldAsXmlElement.
		/// </summary>
		protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{

			if(string.Equals(fieldName, "CompatibleVersions"))
			{
				if (CompatibleVersions != null && CompatibleVersions.Count > 0)
				{
					writer.WriteStartElement(elementName);
					CompatibleVersions.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}


			if(string.Equals(fieldName, "Description"))
			{
				if (Description != null)
				{
					writer.WriteElementString(elementName, Description.ToString());
				}
				return;
			}


			if(string.Equals(fieldName, "UpgradeLink"))
			{
				if (UpgradeLink != null)
				{
					writer.WriteElementString(elementName, UpgradeLink.ToString());
				}
				return;
			}

		}

		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
		{
			if(string.Equals(fieldName, "CompatibleVersions"))
			{
				CompatibleVersions = new EntityList<CompatibleVersion>(reader, elemConfig);
				return;
			}

			if (string.Equals(fieldName, "Description"))
			{
				// Expects the reader to sit on the start element: the first Read moves to the text
				// node whose Value is taken, and the second moves on to the end element.
				reader.Read(); // Read Element
				Description = reader.Value;
				reader.Read(); // Read EndElement
				return;
			}

			if (string.Equals(fieldName, "UpgradeLink"))
			{
				reader.Read(); // Read Element
				UpgradeLink = reader.Value;
				reader.Read(); // Read EndElement
				return;
			}

		}

		/// <summary>
		/// Assigns a value to the field corresponding to the specified fieldName.
		/// </summary>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			// Composition fields cannot be built from a string, so this name throws rather than
			// being ignored like an unknown name.
			if(string.Equals(fieldName, "CompatibleVersions"))
			{
				throw new System.NotSupportedException(@"Cannot set the value of the composition field named ""CompatibleVersions"" from a String because its not supported!");
			}

			if(string.Equals(fieldName, "Description"))
			{
				// Writes the backing field directly, so unlike the property setter no previous
				// value is recorded and the field is not marked changed.
				_Description = fieldValue;
				return;
			}

			if(string.Equals(fieldName, "UpgradeLink"))
			{
				_UpgradeLink = fieldValue;
				return;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			// MoreInfo has no aggregation fields, which is also why GetAggregationsInfo returns an
			// empty list; any name passed here throws.
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();


			return result;
		}

		public override void MarkCompositionsNew(bool deep)
		{
			// Reading CompatibleVersions creates an empty list when none exists, so this loop
			// never meets a null list.
			foreach (BaseEntity item in CompatibleVersions)
			{
				item.MarkNew(deep);
			}
		}

		private static object _xmlConfigLockObj = new object();
		private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;

		public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// Same double-checked pattern as Repository: the config is built once and shared. Id,
			// VersionNumber and the two strings become attributes, and only the list becomes a
			// nested element.
			if(_defaultXmlConfig == null)
			{
			 	lock(_xmlConfigLockObj)
				{
			 		if(_defaultXmlConfig == null)
			 		{
						// Create the default configuration for Xml Serialization
						Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig defaultConfig = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();

						// Create an Attribute serialization config for simple members
						Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig attribConfig = new Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();

						// Create an element serialization config for complex members
						Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elementConfig = new Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();

						// Add fields
						defaultConfig.AddFieldSerialization("Id", attribConfig);
						defaultConfig.AddFieldSerialization("VersionNumber", attribConfig);
						defaultConfig.AddFieldSerialization("CompatibleVersions", elementConfig);
						defaultConfig.AddFieldSerialization("Description", attribConfig);
						defaultConfig.AddFieldSerialization("UpgradeLink", attribConfig);
						_defaultXmlConfig = defaultConfig;
			        }
				}
			}
			return _defaultXmlConfig;
		}


		public override bool Equals(object other)
		{
			// The is check makes null or any non-MoreInfo object compare unequal; a MoreInfo is
			// then compared field by field with no options and no handler.
			return other is MoreInfo && this.Equals( (MoreInfo) other, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(MoreInfo other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		public bool Equals(MoreInfo other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			// Starts true and each field check runs only while it is still true, so the first
			// difference ends the comparison; if compareHandler returns false, nothing is compared
			// and the result stays true.
			bool result = true;
			if(compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					var options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
					// Assert CompareAllValues to a local variable for performance
					var compareAllValues = options == null || options.CompareAllValues;
					// Check for null in CompatibleVersions
					if (result)
					if(options == null || options.ShouldCompare("CompatibleVersions"))
					{
						if (other.CompatibleVersions == null && CompatibleVersions == null)
						{
							result = true;
						}
						else if(CompatibleVersions != null && other.CompatibleVersions != null)
						{
							// Lists must have equal counts and equal items at each index, so [a,
							// b] and [b, a] differ unless a equals b; items are compared with the
							// same options and handler.
							if (CompatibleVersions.Count == other.CompatibleVersions.Count)
							{
								for (var i = 0; result && i < CompatibleVersions.Count; i++)
								{
									if (CompatibleVersions[i] == null && other.CompatibleVersions[i] == null)
									{
										result = true;
									}
									else if (CompatibleVersions[i] != null && other.CompatibleVersions[i] != null)
									{
										result = CompatibleVersions[i].Equals(other.CompatibleVersions[i], compareOptionsList, compareHandler);
									}
									else
									{
										result = false;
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
					// Check for null in Description
					if (result)
					if(options == null || options.ShouldCompare("Description"))
					{
						if (other.Description == null && Description == null)
						{
							result = true;
						}
						else if(Description != null && other.Description != null)
						{
							result = Description.Equals(other.Description);
						}
						else
						{
							result = false;
						}
					}
					// Check for a value type in Id
					if(result)
					{
						// if either shouldCompare is true, or this has shouldCompare to true (implicitly)
						if(compareAllValues)
						if(options == null || options.ShouldCompare("Id"))
						{
							// Id is compared only when compareAllValues is set, e.g. options with
							// CompareAllValues false skip Id but still compare the other fields
							// they allow.
							result = Id.Equals(other.Id);
						}
					}
					// Check for null in UpgradeLink
					if (result)
					if(options == null || options.ShouldCompare("UpgradeLink"))
					{
						if (other.UpgradeLink == null && UpgradeLink == null)
						{
							result = true;
						}
						else if(UpgradeLink != null && other.UpgradeLink != null)
						{
							result = UpgradeLink.Equals(other.UpgradeLink);
						}
						else
						{
							result = false;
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

		#region Entity Specific Methods

		public override Repository GetRepository()
		{
			return Repository;
		}

		/// <summary>
		/// Merging is refused when a dirty field's original value differs from the database value.
		/// A null original value is compared with the database value like any other value.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			// Only Description and UpgradeLink are checked; other dirty names pass. For example,
			// loaded "A" and changed locally to "B" gives a recorded value of "A", which merges if
			// the database still holds "A" and fails if it now holds "C".
			MoreInfo entityFromDb = (MoreInfo)entity;
			if(DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string prop in DirtyProperties)
				{
					switch (prop)
					{
						case "Description" :
							if (!object.Equals(GetPersistenceValue("Description"), entityFromDb.Description)) { return false; }
							break;
						case "UpgradeLink" :
							if (!object.Equals(GetPersistenceValue("UpgradeLink"), entityFromDb.UpgradeLink)) { return false; }
							break;
					}
				}
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			MoreInfo entityFromDb = (MoreInfo)entity;
			// Fields not changed locally take the database values and local changes are kept; the
			// version number is always taken from the database so the next save uses the current
			// version.
			if (!IsDirtyProperty("Description")) Description	 = entityFromDb.Description;
			if (!IsDirtyProperty("UpgradeLink")) UpgradeLink	 = entityFromDb.UpgradeLink;
			VersionNumber = entityFromDb.VersionNumber;
		}

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();

			// After a save or delete, every child is marked clean and gets its own AfterPersist
			// call; clearing RemovedIds afterwards stops those ids from being written again by
			// binary serialization.
			if (CompatibleVersionsFilled)
			{
				foreach (var item in CompatibleVersions)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			if (CompatibleVersionsRemovedIdsFilled && CompatibleVersions.RemovedIds != null)
			{
				// Reset the RemovedIds list
				CompatibleVersions.RemovedIds.Clear();
			}
		}

		/// <summary>
		/// Property that denotes if this entity should be indexed for search engines
		/// </summary>
		public static bool IsIndexable
		{
			get
			{
				
				// Always false, so this entity type is never marked as indexable.
				return false;
			}
		}

		/// <summary>
		/// Empty and virtual, so MoreInfo can override it with its own checks.
		/// </summary>
		public virtual void Validate()
		{
		}
		#endregion // Entity Specific Methods

		#endregion // Methods
	}
}
