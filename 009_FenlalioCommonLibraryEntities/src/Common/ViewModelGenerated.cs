using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;
using System.Configuration;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Entity that owns a list of ViewModelValue children. The TypeCode here and the value from
	/// GetSerializationTypeCode are the same number and should stay equal.
	/// </summary>
	[BaseEntityMetaData(
		TypeCode = 775054067, XmlElementName = CLASS_NAME )]
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ViewModelGenerated : BaseEntity
	{
		/// <summary>
		/// The name of the class from which the entity was generated, including its full namespace.
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.ViewModel";

		public const string ENTITY_NAME = "ViewModel";

		#region " instance variables "


		/// <summary>
		/// Left out of .NET binary serialization; the list is written by the custom binary and XML
		/// code below instead.
		/// </summary>
		[NonSerialized]
		private EntityList<ViewModelValue> _Values;

		/// <summary>
		/// One repository shared by every instance, created on first use by the Repository
		/// property.
		/// </summary>
		private static ViewModelRepository repository;
		
		#endregion " instance variables "
		#region " properties "


		/// <summary>
		/// The fully qualified name for this class type, including its namespace.
		/// </summary>
		public override string ClassName { get { return CLASS_NAME; } }

		public override string EntityName { get { return ENTITY_NAME; } }

		[XmlIgnore]
		public virtual EntityList<ViewModelValue> Values
		{
			get
			{
				// The getter never returns null. Reading Values creates an empty list if there is
				// none, so the null checks made through this property always pass.
				if (this._Values == null)
				{
					this._Values = new EntityList<ViewModelValue>();
				}
				return this._Values;
			}
			set { this._Values = value; }
		}

		/// <summary>
		/// Reads the field, not the property, so asking does not create the list. False for both a
		/// null list and an empty one.
		/// </summary>
		public virtual bool ValuesFilled
		{
			get { return this._Values != null && this._Values.Count > 0; }
		}

		/// <summary>
		/// Reads the field directly. True only when the list records at least one removed id.
		/// </summary>
		public virtual bool ValuesRemovedIdsFilled
		{
			get { return this._Values != null && this._Values.RemovedIds.Count > 0; }
		}

		public override string GetEntityUniqueCode
		{
			get
			{
				return this.Id.ToString();
			}
		}
		
		public static ViewModelRepository Repository
		{
			get
			{
				// Double-checked lock on typeof(ViewModel), so only one repository is built. It
				// uses the CommonDataBaseName app setting.
				if (repository == null)
				{
					lock (typeof (ViewModel))
					{
						if (repository == null)
						{
							ViewModelRepository newRepository = new ViewModelRepository(ViewModelGenerated.dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			// Replaces the shared repository for all callers, without taking the lock.
			set { repository = value; }
		}
		
		#endregion " properties "
		#region " base entity methods "
		
		public override void Persist()
		{
			// Required joins an ambient transaction if there is one. OnAfterPersist runs inside
			// the scope, so if it throws, Complete is skipped and the save is rolled back.
			using (var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				ViewModelGenerated.Repository.Save((ViewModel)this);
				OnAfterPersist();
				scope.Complete();
			}
		}
		
		public override void Delete()
		{
			using (var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				// Delete runs the same OnAfterPersist hook as Persist, inside the same
				// transaction.
				ViewModelGenerated.Repository.Delete((ViewModel)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual ViewModel Clone(bool markAsNew)
		{
			return (this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew }));
		}

		/// <summary>
		/// CleanParents is switched off on the caller's configuration object itself, so the child
		/// clones below and the caller later see false. Children are cloned in order with that same
		/// configuration. Removed ids are not copied. An empty list leaves the clone with its own
		/// lazily created list.
		/// </summary>
		public virtual ViewModel Clone(EntityCloneConfiguration configuration)
		{
			ViewModel clone = new ViewModel();
			// dont clean my childs
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			clone.Id = Id;
			if (this.Values != null && !configuration.WithoutChilds)
			{
				if (this.Values.Count > 0)
				{
					clone.Values = new EntityList<ViewModelValue>(new List<ViewModelValue>(), 0, int.MaxValue);
					foreach (ViewModelValue entity in this.Values)
					{
						ViewModelValue entityClone = entity.Clone(configuration);
						clone.Values.Add(entityClone);
					}
				}
			}
			clone.VersionNumber = VersionNumber;
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				// The copied Id is replaced, so a clone marked new does not share the source's id.
				clone.Id = BaseEntity.GenerateRandomId();
			}
			return clone;
		}

		#region " Serialization "

		/// <summary>
		/// Determines the numeric code used to identify this <see cref="BaseEntity"/>
		/// type during serialization and de-serialization when in "Binary" mode.
		/// </summary>
		/// <returns></returns>
		public override int GetSerializationTypeCode()
		{
			return 775054067;
		}

		/// <summary>
		/// Gets the serialization element name.
		/// </summary>
		/// <returns></returns>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		/// <summary>
		/// Serializes all serializable fields to the specified <see cref="BinaryWriter"/>
		/// used to write or persist the entity as it is serializing in "Binary" mode.
		/// </summary>
		/// <param name="bw"></param>
		protected override void SerializeFields(BinaryWriter bw)
		{
			// Block layout: token 11, Int32 child count, Int32 removed-id count, each child, then
			// each removed id. For 2 children and 1 removed id: 11, 2, 1, child, child, id. A
			// list with no children and no removed ids writes no block.
			if (this.Values != null && (this.Values.Count > 0 || (this.Values.RemovedIds != null && this.Values.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)(11));
				Int32 idsCount = ((Values != null) ? Values.Count : 0);
				Int32 removedIdsCount = (((Values != null) && Values.RemovedIds != null) ? Values.RemovedIds.Count : 0);
				bw.Write(idsCount);
				bw.Write(removedIdsCount);
				for (int i = 0; i < idsCount; i++)
				{
					Values[i].SerializeToBinary(bw);
				}
				for (int i = 0; i < removedIdsCount; i++)
				{
					bw.Write(Values.RemovedIds[i]);
				}
			}
			// The base fields always follow, even when no Values block was written.
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Reads and deserializes all serializable fields from the specified <see cref="BinaryReader"/>
		/// used to read the entity from its persisted data when in "Binary" mode.
		/// </summary>
		/// <param name="br"></param>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			// Reads tokens until the end-of-object or end-of-stream marker. The base fields and
			// the Values block can come in either order.
			short tokenCode = br.ReadInt16();
			while (tokenCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN
				   && tokenCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (tokenCode == 0)
				{
					// call the deserialization of the base entity class
					// to continue using the same reader
					base.DeserializeFieldsFromBinary(br);
				}
				else if (tokenCode == 11)
				{
					Int32 idsCount = br.ReadInt32();
					int removedIdsCount = br.ReadInt32();
					// Token 11 replaces any existing list. Children are read before removed ids,
					// the same order SerializeFields writes them.
					Values = new EntityList<ViewModelValue>(idsCount);
					for (int i = 0; i < idsCount; i++)
					{
						Values.Add(BaseEntityDeserializer.DeserializeFromBinary<ViewModelValue>(br));
					}
					for (int i = 0; i < removedIdsCount; i++)
					{
						Values.RemovedIds.Add(br.ReadInt64());
					}
				}
				tokenCode = br.ReadInt16();
			}
		}

		#region " Xml Serialization "


		#region " SERIALIZATION TO XML ATTRIBUTES "

		// Section: Serialization to Xml Attributes

		/// <summary>
		/// Serializes one specific field of this object instance as
		/// an Xml attribute when serializing to Xml using the method
		/// <see cref="BaseEntity.SerializeAsXmlAttribute"/>.
		/// </summary>
		/// <param name="writer">The TextWriter or XmlWriter to write to.</param>
		/// <param name="config">The serialization configuration being used when serializing this instance.</param>
		/// <param name="fieldName">The name of the field being serialized.</param>
		/// <param name="attributeName">The name of the attribute to write.</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			// Writes the list's ToString() as the attribute. An empty list writes nothing, and
			// other field names write nothing.
			if (string.Equals(fieldName, "Values"))
			{
				if (this.Values != null && this.Values.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.Values.ToString());
				}
				return;
			}
		}

		/// <summary>
		/// Serializes one specific field of this object instance as an Xml attribute
		/// when serializing to Xml using the method <see cref="BaseEntity.SerializeAsXmlAttributeExtended"/>.
		/// </summary>
		/// <param name="aggregatedEntities">A dictionary to which the serializer automatically adds entities requested in additional SerializeAs extended calls.</param>
		/// <param name="currentPath">The current path location of processing to help determine how paths should be resolved and which data types expected.</param>
		/// <param name="writer">The TextWriter or XmlWriter to write to.</param>
		/// <param name="config">The serialization configuration being used when serializing this instance.</param>
		/// <param name="fieldName">The name of the field being serialized.</param>
		/// <param name="attributeName">The name of the attribute to write.</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Values"))
			{
				if (this.Values != null && this.Values.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.Values.ToString());
				}
				return;
			}
		}

		#endregion " SERIALIZATION TO XML ATTRIBUTES "

		#region " SERIALIZATION TO XML ELEMENTS "

		// Section: Serialization to Xml Elements

		/// <summary>
		/// Serializes one specific field of this object instance as an
		/// Xml element when serializing to Xml using the method <see cref="BaseEntity.SerializeAsXmlElement"/>.
		/// </summary>
		/// <param name="writer">The TextWriter or XmlWriter to write to.</param>
		/// <param name="elemConfig">The serialization configuration being used when serializing this instance.</param>
		/// <param name="fieldName">The name of the field being serialized.</param>
		/// <param name="elementName">The name of the Xml element to write.</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Values"))
			{
				if (this.Values != null && this.Values.Count > 0)
				{
					// The wrapper element is written only when there are children, so an empty
					// list leaves no element at all.
					writer.WriteStartElement(elementName);
					Values.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
		}

		/// <summary>
		/// Serializes one specific field of this object instance as an
		/// Xml element when serializing to Xml using the method <see cref="BaseEntity.SerializeAsXmlElementExtended"/>.
		/// </summary>
		/// <param name="aggregatedEntities">A dictionary to which the serializer automatically adds entities requested in additional SerializeAs extended calls.</param>
		/// <param name="currentPath">The current path location of processing to help determine how paths should be resolved and which data types expected.</param>
		/// <param name="writer">The TextWriter or XmlWriter to write to.</param>
		/// <param name="elemConfig">The serialization configuration being used when serializing this instance.</param>
		/// <param name="fieldName">The name of the field being serialized.</param>
		/// <param name="elementName">The name of the Xml element to write.</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Values"))
			{
				if (this.Values != null && this.Values.Count > 0)
				{
					writer.WriteStartElement(elementName);
					Values.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
		}

		#endregion " SERIALIZATION TO XML ELEMENTS "

		#region " DESERIALIZATION FROM XML ELEMENTS "

		// Section: Deserialization from XMl elements

		/// <summary>
		/// Deserializes the value(s) of the field with the specified name from the given reader.
		/// </summary>
		/// <param name="reader">The Xml reader from which to deserialize.</param>
		/// <param name="fieldName">The name of the field that is being deserialized.</param>
		/// <param name="elemConfig">The element configuration.</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "Values"))
			{
				// Builds a new list from the reader and replaces any existing one.
				Values = new EntityList<ViewModelValue>(reader, elemConfig);
				return;
			}
		}

		#endregion " DESERIALIZATION FROM XML ELEMENTS "

		#region " DESERIALIZATION FROM XML ATTRIBUTES AND JSON "

		// Section: Deserialization from Xml attributes and Json

		/// <summary>
		/// Sets the value of the field with the specified <paramref name="fieldName"/>
		/// from the value provided using the parameter <paramref name="fieldValue"/>.
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="fieldValue"></param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Values"))
			{
				// Values is a composition and cannot be parsed from text. Other field names are
				// ignored.
				throw new NotSupportedException("Cannot set the value of the composition field named \"Values\" from a String because its not supported!");
			}
		}

		#endregion " DESERIALIZATION FROM XML ATTRIBUTES AND JSON "


		#endregion " Xml Serialization "

		/// <summary>
		/// Sets the value of the aggregation field specified by <paramref name="fieldName"/> to the
		/// <paramref name="value"/> specified. If the field specified is not an aggregated field or
		/// if the object specified is not of a matching type then an
		/// <see cref="NotSupportedException"/> is thrown.
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="value"></param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			// This entity has no aggregation fields, so every field name throws.
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		/// <summary>
		/// Returns a <see cref="List{AggregationPropertyInformation}"/> containing the entity's
		/// aggregation relationship information.
		/// </summary>
		/// <returns>A <see cref="List{AggregationPropertyInformation}"/>.</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();
			return info;
		}

		/// <summary>
		/// Marks all child entities (compositions) as new.
		/// </summary>
		/// <param name="deep">whether or not to cascade the operation down the object graph. Supports multiple levels too.</param>
		public override void MarkCompositionsNew(bool deep)
		{
			// Goes through the getter, so a null list becomes empty and nothing is marked.
			foreach (BaseEntity entity in this.Values)
			{
				entity.MarkNew(deep);
			}
		}

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		/// <summary>
		/// Read once, when the type is initialized. A missing setting leaves null, and that null is
		/// what the repository receives.
		/// </summary>
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		
		/// <summary>
		/// The default set of configuration options used when serializing an instance
		/// of this entity class as an Xml element or attribute.
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// Built once under the lock. Id and VersionNumber go out as attributes and Values as a
			// child element. The field is assigned only after the config is fully built, so other
			// threads never see a partial config.
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig cfg = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrCondfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						cfg.AddFieldSerialization("Id", attrCondfig);
						cfg.AddFieldSerialization("VersionNumber", attrCondfig);
						cfg.AddFieldSerialization("Values", elemConfig);

						// applies cache changes and 2nd and further calls will get from cache
						_defaultXmlConfig = cfg;
					}
				}
			}
			return (XmlSerializationConfig)_defaultXmlConfig;
		}
		#endregion " Xml Serialization "

		#region " Equality methods "
		public override bool Equals(object other)
		{
			// Any non-ViewModel, including null, is unequal. With no options, Id and Values are
			// compared.
			return other is ViewModel && Equals((ViewModel) other, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(ViewModel other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// If compareHandler returns false, the objects count as equal. A null other is unequal. Id
		/// is compared only when all values are compared. Values must match in count, and then
		/// element by element in order, with null pairs counting as equal. VersionNumber is not
		/// compared.
		/// </summary>
		public bool Equals(ViewModel other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equals = true;

			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool shouldCompareAllValues = options == null || options.CompareAllValues; 
					
					if (equals && shouldCompareAllValues)
					{
						if (options == null || options.ShouldCompare("Id"))
						{
							equals = this.Id.Equals(other.Id);
						}
					}
					
					if (equals && (options == null || options.ShouldCompare("Values")))
					{
						if (other.Values == null && this.Values == null)
						{
							equals = true;
						}
						else if (this.Values != null && other.Values != null)
						{
							if (this.Values.Count == other.Values.Count)
							{
								for (int i = 0; equals && i < this.Values.Count; i++)
								{
									if (this.Values[i] == null && other.Values[i] == null)
									{
										equals = true;
									}
									else if (this.Values[i] != null && other.Values[i] != null)
									{
										equals = this.Values[i].Equals(other.Values[i], compareOptionsList, compareHandler);
									}
									else
									{
										equals = false;
									}
								}
							}
							else
							{
								equals = false;
							}
						}
						else
						{
							equals = false;
						}
					}
				}
				else
				{
					equals = false;
				}
			}
			return equals;
		}
		#endregion " Equality methods "

		

		public override Repository GetRepository()
		{
			return ViewModelGenerated.Repository;
		}
		/// <summary>
		/// Merging is always allowed. It takes only the other entity's VersionNumber and keeps this
		/// entity's Id and Values.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			ViewModel other = (ViewModel)entity;
			this.VersionNumber = other.VersionNumber;
		}
		
		#endregion " base entity methods "
		
		#region " Search Support "
		
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		
		/// <summary>
		/// Instances of this entity are never indexed.
		/// </summary>
		public static bool IsIndexable { get { return false; } }
		
		public virtual void Validate()
		{
		}
		
		#endregion " Search Support "
		
	}
}
