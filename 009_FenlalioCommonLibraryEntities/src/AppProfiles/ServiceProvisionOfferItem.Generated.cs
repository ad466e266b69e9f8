/*
 * Defines the offer entity of a service provision and everything the shared BaseEntity machinery
 * asks of it: change-tracked properties, a lazily created shared repository, transactional Persist
 * and Delete, cloning, binary and XML serialization, value comparison and version merging. Each
 * property setter records the previous value through AddPersistenceValue before overwriting it,
 * and AutoMergeIsPossible later reads those values back with GetPersistenceValue to decide whether
 * another version can be merged. Values arrive through FillInternal, SetFieldValue and the binary
 * reader, and of these only the binary reader goes through the setters. The concrete
 * ServiceProvisionOfferItem adds only a public constructor, and every cast and new instance in the
 * generated class targets it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Transactions;
using System.Xml;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	///<summary>
	/// One offer of a service provision: the offer reference, the resource it gives, how many and
	/// the period it is valid. Held in the ServiceItems composition of a <see cref="ServiceProvisionItem"/>,
	/// whose id it keeps in ServiceItemsId.
	///<summary>
	[Serializable]
	[BaseEntityMetaDataAttribute(TypeCode = 1409312152, XmlElementName = "Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionOfferItem")]
	public abstract class ServiceProvisionOfferItemGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionOfferItem";
		public const string ENTITY_NAME = "ServiceProvisionOfferItem";
		/// <summary>
		/// Month-first pattern with seven fractional-second digits, used with the invariant culture
		/// when dates are written as XML text, so the text does not depend on the machine's locale.
		/// </summary>
		private const string DATE_FORMAT = "MM/dd/yyyy HH:mm:ss.fffffff";

		#region Properties

		string _OfferReference;

		public virtual string OfferReference
		{
			get { return _OfferReference; }
			// Setting an equal value does nothing. A different value first stores the old one
			// under the property name and then replaces it, so the value before the change stays
			// available for merging. Every setter below follows this rule.
			set
			{
				if (!CompareProperty(_OfferReference, value))
				{
					AddPersistenceValue("OfferReference", _OfferReference);
					_OfferReference = value;
				}
			}
		}

		string _ResourceName;

		public virtual string ResourceName
		{
			get { return _ResourceName; }
			set
			{
				if (!CompareProperty(_ResourceName, value))
				{
					AddPersistenceValue("ResourceName", _ResourceName);
					_ResourceName = value;
				}
			}
		}

		int _Quantity;

		/// <summary>
		/// A plain int, so it is never missing. Binary serialization always writes it, and
		/// GetFieldValue always returns text for it, including 0.
		/// </summary>
		public virtual int Quantity
		{
			get { return _Quantity; }
			set
			{
				if (!CompareProperty(_Quantity, value))
				{
					AddPersistenceValue("Quantity", _Quantity);
					_Quantity = value;
				}
			}
		}

		Nullable<DateTime> _StartDate;

		public virtual Nullable<DateTime> StartDate
		{
			get { return _StartDate; }
			set
			{
				if (!CompareProperty(_StartDate, value))
				{
					AddPersistenceValue("StartDate", _StartDate);
					_StartDate = value;
				}
			}
		}

		Nullable<DateTime> _ExpireDate;

		public virtual Nullable<DateTime> ExpireDate
		{
			get { return _ExpireDate; }
			set
			{
				if (!CompareProperty(_ExpireDate, value))
				{
					AddPersistenceValue("ExpireDate", _ExpireDate);
					_ExpireDate = value;
				}
			}
		}

		Nullable<long> _ServiceItemsId;

		/// <summary>
		/// Id of the service provision item whose ServiceItems hold this offer; its repository sets it before saving.
		/// </summary>
		public virtual Nullable<long> ServiceItemsId
		{
			get { return _ServiceItemsId; }
			set
			{
				if (!CompareProperty(_ServiceItemsId, value))
				{
					AddPersistenceValue("ServiceItemsId", _ServiceItemsId);
					_ServiceItemsId = value;
				}
			}
		}

		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		#endregion

		#region Repository and Persist

		/// <summary>
		/// One repository per process, shared by all offer items. It stays null until Repository is
		/// first read.
		/// </summary>
		static ServiceProvisionOfferItemRepository repository;
		/// <summary>
		/// Read from the application settings once, when the type is initialised. A missing
		/// CommonDataBaseName key leaves it null, and the repository is then constructed with that
		/// null.
		/// </summary>
		static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		/// <summary>
		/// Repository of the offer items, created on first use over the CommonDataBaseName database.
		/// </summary>
		public static ServiceProvisionOfferItemRepository Repository
		{
			get
			{
				if (repository == null)
				{
					// Double-checked lock: the second null test stops two threads that both saw
					// null from each building a repository. The new instance is stored in the
					// field only after Initialize returns.
					lock (typeof(ServiceProvisionOfferItem))
					{
						if (repository == null)
						{
							ServiceProvisionOfferItemRepository newRepository = new ServiceProvisionOfferItemRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set
			{
				// Replaces the shared repository for every offer item. Assigning null makes the
				// next read build a new one.
				repository = value;
			}
		}

		public override Repository GetRepository()
		{
			return Repository;
		}

		public override void Persist()
		{
			// Required joins an ambient transaction when there is one. Complete runs only after
			// both the save and OnAfterPersist succeed, so an exception from either leaves the
			// scope uncompleted, and the work is rolled back when the scope is disposed.
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((ServiceProvisionOfferItem)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override void Delete()
		{
			// Same transaction rule as Persist, wrapped around the repository delete.
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((ServiceProvisionOfferItem)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		#endregion

		#region Cloning

		/// <summary>
		/// Copies the values; MarkAsNew gives the copy a new id so that it is inserted.
		/// </summary>
		public virtual ServiceProvisionOfferItem Clone(EntityCloneConfiguration configuration)
		{
			var newObj = new ServiceProvisionOfferItem();

			newObj.ExpireDate = this.ExpireDate;
			// Without MarkAsNew, the copy keeps the same Id and VersionNumber as the original.
			newObj.Id = this.Id;
			newObj.OfferReference = this.OfferReference;
			newObj.Quantity = this.Quantity;
			newObj.ResourceName = this.ResourceName;
			newObj.ServiceItemsId = this.ServiceItemsId;
			newObj.StartDate = this.StartDate;
			newObj.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				// MarkNew runs first, then the random Id replaces the Id copied above.
				newObj.MarkNew();
				newObj.Id = GenerateRandomId();
			}
			return newObj;
		}

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		#endregion

		#region Serialization

		public override int GetSerializationTypeCode()
		{
			return 1409312152;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			// Each field is written as a short token followed by its value: 1 ExpireDate ticks, 2
			// OfferReference, 3 Quantity, 4 ResourceName, 5 ServiceItemsId, 6 StartDate ticks.
			// Null fields are left out entirely, so a reader keeps its own default for them.
			if (ExpireDate.HasValue)
			{
				bw.Write((short)1);
				bw.Write(ExpireDate.Value.Ticks);
			}
			if (OfferReference != null)
			{
				bw.Write((short)2);
				bw.Write(OfferReference);
			}
			bw.Write((short)3);
			bw.Write(Quantity);
			if (ResourceName != null)
			{
				bw.Write((short)4);
				bw.Write(ResourceName);
			}
			if (ServiceItemsId.HasValue)
			{
				bw.Write((short)5);
				bw.Write(ServiceItemsId.Value);
			}
			if (StartDate.HasValue)
			{
				bw.Write((short)6);
				bw.Write(StartDate.Value.Ticks);
			}
			// This token hands the rest of the stream to the base class, whose fields follow this
			// class's fields.
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			// Reads tokens until an end-of-object or end-of-stream token. Token 0 passes control
			// to the base deserializer, and tokens 1 to 6 must stay in step with SerializeFields,
			// because each case reads exactly the value type written for it.
			for (short token = br.ReadInt16();
				token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN;
				token = br.ReadInt16())
			{
				switch (token)
				{
					case 0: base.DeserializeFieldsFromBinary(br); break;
					// Dates are rebuilt from their ticks with DateTimeKind.Unspecified. Because
					// values are assigned through the properties, each one that differs from the
					// current value is recorded through AddPersistenceValue.
					case 1: ExpireDate = new DateTime(br.ReadInt64()); break;
					case 2: OfferReference = br.ReadString(); break;
					case 3: Quantity = br.ReadInt32(); break;
					case 4: ResourceName = br.ReadString(); break;
					case 5: ServiceItemsId = br.ReadInt64(); break;
					case 6: StartDate = new DateTime(br.ReadInt64()); break;
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			// A field with no text form (null) produces no attribute at all, rather than an empty
			// one.
			string value = GetFieldValue(fieldName);
			if (value != null)
				writer.WriteAttributeString(attributeName, value);
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			// The aggregated-entity map and the path are not used; the call falls back to the
			// plain attribute writer.
			SerializeFieldAsXmlAttribute(writer, config, fieldName, attributeName);
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			string value = GetFieldValue(fieldName);
			if (value != null)
				writer.WriteElementString(elementName, value);
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			SerializeFieldAsXmlElement(writer, elemConfig, fieldName, elementName);
		}

		/// <summary>
		/// Text form of a field for XML, null when it has no value; <see cref="SetFieldValue"/> reads it back.
		/// </summary>
		private string GetFieldValue(string fieldName)
		{
			switch (fieldName)
			{
				// Nullable dates and ServiceItemsId give null when empty, and an unknown field
				// name also gives null. For example, Quantity 42 gives "42" and a missing
				// ServiceItemsId gives null.
				case "ExpireDate": return ExpireDate.HasValue ? ExpireDate.Value.ToString(DATE_FORMAT, CultureInfo.InvariantCulture.DateTimeFormat) : null;
				case "OfferReference": return OfferReference;
				case "Quantity": return Quantity.ToString(CultureInfo.InvariantCulture);
				case "ResourceName": return ResourceName;
				case "ServiceItemsId": return ServiceItemsId.HasValue ? ServiceItemsId.Value.ToString(CultureInfo.InvariantCulture) : null;
				case "StartDate": return StartDate.HasValue ? StartDate.Value.ToString(DATE_FORMAT, CultureInfo.InvariantCulture.DateTimeFormat) : null;
			}
			return null;
		}

		/// <summary>
		/// Writes the backing fields directly, so no change is recorded for merging. Dates are
		/// parsed with the invariant culture and then marked as UTC.
		/// </summary>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			switch (fieldName)
			{
				case "ExpireDate": _ExpireDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc); break;
				case "OfferReference": _OfferReference = fieldValue; break;
				case "Quantity": _Quantity = Convert.ToInt32(fieldValue, CultureInfo.InvariantCulture); break;
				case "ResourceName": _ResourceName = fieldValue; break;
				// Convert.ToInt64 turns a null value into 0, so an absent value yields
				// ServiceItemsId 0 rather than null. Quantity behaves the same way through
				// Convert.ToInt32.
				case "ServiceItemsId": _ServiceItemsId = Convert.ToInt64(fieldValue, CultureInfo.InvariantCulture); break;
				case "StartDate": _StartDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc); break;
			}
		}

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// Built once and shared by every instance; the lock and the second null test keep two
			// threads from each building one. Every field, including Id and VersionNumber, is
			// written as an attribute through one shared AttributeXmlSerializationConfig.
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig defConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();

						defConfig.AddFieldSerialization("Id", attrConfig);
						defConfig.AddFieldSerialization("VersionNumber", attrConfig);
						defConfig.AddFieldSerialization("ExpireDate", attrConfig);
						defConfig.AddFieldSerialization("OfferReference", attrConfig);
						defConfig.AddFieldSerialization("Quantity", attrConfig);
						defConfig.AddFieldSerialization("ResourceName", attrConfig);
						defConfig.AddFieldSerialization("ServiceItemsId", attrConfig);
						defConfig.AddFieldSerialization("StartDate", attrConfig);

						_defaultXmlConfig = defConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}

		#endregion

		#region Equals

		public override bool Equals(object other)
		{
			// Only a ServiceProvisionOfferItem can be equal. With no options and no handler, every
			// value and the Id are compared.
			return (other is ServiceProvisionOfferItem && Equals((ServiceProvisionOfferItem)other, null, null));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Compares the values the options ask for (all when there are none), then the Id when all values are compared.
		/// </summary>
		public bool Equals(ServiceProvisionOfferItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			// A handler that declines to compare the pair makes the two count as equal. A null
			// other counts as unequal, but only after that check.
			if (compareHandler != null && !compareHandler.Invoke(this, other))
				return true;
			if (other == null)
				return false;

			BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
			bool shouldCompareAllValues = compareOptions == null || compareOptions.CompareAllValues;
			foreach (string field in new[] { "ExpireDate", "OfferReference", "Quantity", "ResourceName", "ServiceItemsId", "StartDate" })
			{
				// Values are compared by their text forms from GetFieldValue, so two missing dates
				// both give null and match.
				if ((compareOptions == null || compareOptions.ShouldCompare(field)) && GetFieldValue(field) != other.GetFieldValue(field))
					return false;
			}
			// The Id is compared only when all values are compared and the options do not exclude
			// it; a partial comparison never looks at the Id.
			if (shouldCompareAllValues && (compareOptions == null || compareOptions.ShouldCompare("Id")))
				return Id.Equals(other.Id);
			return true;
		}

		#endregion

		#region Versions and Merge

		/// <summary>
		/// A merge is possible when every property changed here still holds, in the other version,
		/// the value it had when it was loaded.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			// The cast throws InvalidCastException when the other entity is not a
			// ServiceProvisionOfferItem.
			var other = (ServiceProvisionOfferItem)entity;

			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (var dirtyProperty in DirtyProperties)
				{
					object otherValue;
					switch (dirtyProperty)
					{
						case "ExpireDate": otherValue = other.ExpireDate; break;
						case "OfferReference": otherValue = other.OfferReference; break;
						case "Quantity": otherValue = other.Quantity; break;
						case "ResourceName": otherValue = other.ResourceName; break;
						case "ServiceItemsId": otherValue = other.ServiceItemsId; break;
						case "StartDate": otherValue = other.StartDate; break;
						// Dirty names other than these six properties, such as base fields, are
						// skipped.
						default: continue;
					}
					// Example: Quantity loaded as 5 and changed here to 7 stores 5 as its
					// persistence value, so the merge is possible only if the other version still
					// holds 5.
					if (!Equals(GetPersistenceValue(dirtyProperty), otherValue))
						return false;
				}
			}

			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			var other = (ServiceProvisionOfferItem)entity;

			// Properties changed here keep their local values, and every other property takes the
			// other version's value. The other version's VersionNumber is always adopted.
			if (!IsDirtyProperty("ExpireDate")) this.ExpireDate = other.ExpireDate;
			if (!IsDirtyProperty("OfferReference")) this.OfferReference = other.OfferReference;
			if (!IsDirtyProperty("Quantity")) this.Quantity = other.Quantity;
			if (!IsDirtyProperty("ResourceName")) this.ResourceName = other.ResourceName;
			if (!IsDirtyProperty("ServiceItemsId")) this.ServiceItemsId = other.ServiceItemsId;
			if (!IsDirtyProperty("StartDate")) this.StartDate = other.StartDate;
			this.VersionNumber = other.VersionNumber;
		}

		#endregion

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			// A null column leaves its field at the current value. Backing fields are set
			// directly, so loading does not pass through the setters' change tracking.
			if (!dr.IsDBNull(dr.GetOrdinal("OfferReference")))
				_OfferReference = BaseEntity.GetString(dr, "OfferReference");
			if (!dr.IsDBNull(dr.GetOrdinal("ResourceName")))
				_ResourceName = BaseEntity.GetString(dr, "ResourceName");
			if (!dr.IsDBNull(dr.GetOrdinal("Quantity")))
				_Quantity = BaseEntity.GetInt32(dr, "Quantity");
			if (!dr.IsDBNull(dr.GetOrdinal("StartDate")))
				_StartDate = BaseEntity.GetDateTime(dr, "StartDate");
			if (!dr.IsDBNull(dr.GetOrdinal("ExpireDate")))
				_ExpireDate = BaseEntity.GetDateTime(dr, "ExpireDate");
			// The parent id is read from the ServiceItems column, the same name the repository
			// uses for its parameter.
			if (!dr.IsDBNull(dr.GetOrdinal("ServiceItems")))
				_ServiceItemsId = BaseEntity.GetInt64(dr, "ServiceItems");
		}

		protected ServiceProvisionOfferItemGenerated() { }
	}

	/// <summary>
	/// One offer of a service provision; see <see cref="ServiceProvisionOfferItemGenerated"/>.
	/// </summary>
	[Serializable]
	public class ServiceProvisionOfferItem : ServiceProvisionOfferItemGenerated
	{
		public ServiceProvisionOfferItem() { }
	}
}
