/*
 * Keeps one result column of a custom query as a change-tracked entity and moves it between
 * memory, the database, a tagged binary stream and XML. Each public setter records the old value
 * under the property name before overwriting it. The version-merge methods later read those
 * records back through GetPersistenceValue and IsDirtyProperty. The owning query is held both as
 * an object and as a nullable id, and the two accessors keep them in step and load the object
 * lazily from its repository. Persist and Delete go through one lazily created static repository
 * that every instance shares.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	using System;
	using System.IO;
	using System.Data;
	using System.Configuration;
	using System.Collections.Generic;
	using System.Xml;
	using System.Transactions;

	using Fenlalio.CommonLibrary.Serialization;

	/// <summary>
	/// Entity type QueryResultColumn: one column of a custom query's result, with its title, the
	/// column (alias) it is read from, its kind and data type, and whether it is shown. It belongs to
	/// a CustomQuery through ResultColumns.
	/// </summary>
	[Serializable]
	[BaseEntityMetaDataAttribute(TypeCode=1870294413, XmlElementName="Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn")]
	public abstract class QueryResultColumnGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn";
		public const string ENTITY_NAME = "QueryResultColumn";

		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		#region Fields

		/// <summary>
		/// Backing fields. FillInternal and SetFieldValue write these directly, so values loaded
		/// there are not recorded as changes, while values set through the public setters are.
		/// </summary>
		private string _Title;
		private string _ColumnName;
		private ColumnTypeEnum _ColumnType;
		private DataTypeEnum _DataType;
		private System.Nullable<bool> _IsVisible;
		/// <summary>
		/// Raw id of the owning query. It can differ from _CustomQueryResultColumns until one of
		/// the two accessors brings them back in line.
		/// </summary>
		private System.Nullable<long> _CustomQueryResultColumnsId;
		private CustomQuery _CustomQueryResultColumns;
		/// <summary>
		/// Shared by all instances and created on first use of Repository.
		/// </summary>
		private static QueryResultColumnRepository repository;

		#endregion

		#region Properties

		public virtual string Title
		{
			get { return _Title; }
			// CompareProperty gates the write, so assigning an equal value records nothing.
			// Otherwise the previous value is stored under the property name first, and
			// AutoMergeIsPossible later reads it as the persisted value. The other setters follow
			// the same pattern.
			set { if (!this.CompareProperty(_Title, value)) { base.AddPersistenceValue("Title", _Title); _Title = value; } }
		}

		public virtual string ColumnName
		{
			get { return _ColumnName; }
			set { if (!this.CompareProperty(_ColumnName, value)) { base.AddPersistenceValue("ColumnName", _ColumnName); _ColumnName = value; } }
		}

		public virtual ColumnTypeEnum ColumnType
		{
			get { return _ColumnType; }
			set { if (!this.CompareProperty(_ColumnType, value)) { base.AddPersistenceValue("ColumnType", _ColumnType); _ColumnType = value; } }
		}

		public virtual DataTypeEnum DataType
		{
			get { return _DataType; }
			set { if (!this.CompareProperty(_DataType, value)) { base.AddPersistenceValue("DataType", _DataType); _DataType = value; } }
		}

		public virtual System.Nullable<bool> IsVisible
		{
			get { return _IsVisible; }
			set { if (!this.CompareProperty(_IsVisible, value)) { base.AddPersistenceValue("IsVisible", _IsVisible); _IsVisible = value; } }
		}

		#endregion

		#region Object Aggregation CustomQueryResultColumns

		/// <summary>
		/// The query this column belongs to; loaded by id on first read.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual CustomQuery CustomQueryResultColumns
		{
			get
			{
				// There is no lazy load while the entity is in the Serialized state, and none once
				// an object is cached. An id that is null, 0 or negative also leaves the result
				// null.
				if (this.RuntimeState != BaseEntityStateEnum.Serialized && _CustomQueryResultColumns == null)
				{
					if (_CustomQueryResultColumnsId != null && _CustomQueryResultColumnsId > 0)
						_CustomQueryResultColumns = CustomQueryGenerated.Repository.GetById(_CustomQueryResultColumnsId.Value);
				}
				return _CustomQueryResultColumns;
			}
			set
			{
				if (_CustomQueryResultColumns != value)
				{
					_CustomQueryResultColumns = value;
				}
				// The id always goes through its setter, even when the object is unchanged, so the
				// change is recorded. Example: attaching a query with Id 7 over id 5 records 5 and
				// keeps the new object, because its Id matches 7.
				this.CustomQueryResultColumnsId = value == null ? (long?)null : value.Id;
			}
		}

		/// <summary>
		/// Id of the owning query as stored in the database.
		/// </summary>
		public virtual System.Nullable<long> CustomQueryResultColumnsId
		{
			get
			{
				// Takes the id from the attached object when the two differ, for example after
				// that object gets a new Id. This write bypasses the setter and records no change.
				if (this._CustomQueryResultColumns != null && (this._CustomQueryResultColumns.Id != this._CustomQueryResultColumnsId || this._CustomQueryResultColumnsId == null))
				{
					this._CustomQueryResultColumnsId = this._CustomQueryResultColumns.Id;
				}
				return _CustomQueryResultColumnsId;
			}
			set
			{
				if (!this.CompareProperty(_CustomQueryResultColumnsId, value))
				{
					// An attached object with a different id is dropped, so the next read of
					// CustomQueryResultColumns reloads it by the new id.
					if (_CustomQueryResultColumns != null && (_CustomQueryResultColumns.Id != value || value == null))
					{
						this._CustomQueryResultColumns = null;
					}
					base.AddPersistenceValue("CustomQueryResultColumnsId", _CustomQueryResultColumnsId);
					_CustomQueryResultColumnsId = value;
				}
			}
		}

		public virtual bool CustomQueryResultColumnsFilled
		{
			// Reads the raw field rather than the getter, so an attached query whose id has not
			// been taken in yet does not count as filled.
			get { return _CustomQueryResultColumnsId != null; }
		}

		#endregion

		public override string GetEntityUniqueCode
		{
			get { return this.Id.ToString(); }
		}

		#region Persistence Methods

		[System.Xml.Serialization.XmlIgnore]
		public static QueryResultColumnRepository Repository
		{
			get
			{
				// Double-checked lock: Initialize runs on a local before the static field is
				// assigned, so other threads never see a repository that is not initialized.
				if (repository == null)
				{
					lock (typeof(QueryResultColumn))
					{
						if (repository == null)
						{
							QueryResultColumnRepository newRepository = new QueryResultColumnRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set
			{
				// Replaces the shared instance for every later caller, without taking the lock.
				repository = value;
			}
		}
		/// <summary>
		/// Read from the CommonDataBaseName application setting when the type is initialized,
		/// before Repository first builds the repository.
		/// </summary>
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		public override void Persist()
		{
			// Required joins an ambient transaction if one exists. Complete is reached only when
			// both Save and OnAfterPersist return, so an exception leaves the scope uncompleted
			// and the work is not committed.
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((QueryResultColumn)this);
				this.OnAfterPersist();
				scope.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((QueryResultColumn)this);
				this.OnAfterPersist();
				scope.Complete();
			}
		}

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual QueryResultColumn Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

		/// <summary>
		/// Copies the column; with CleanParents the owning query is left unset.
		/// </summary>
		public virtual QueryResultColumn Clone(EntityCloneConfiguration configuration)
		{
			QueryResultColumn entityClone = new QueryResultColumn();
			// The flag is reset on the caller's configuration object, so a later Clone that uses
			// the same object keeps the parent id.
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			else
			{
				entityClone.CustomQueryResultColumnsId = this.CustomQueryResultColumnsId;
			}
			// Id is copied first and then replaced with a random id when MarkAsNew is set.
			entityClone.Id = this.Id;
			entityClone.Title = this.Title;
			entityClone.ColumnName = this.ColumnName;
			entityClone.ColumnType = this.ColumnType;
			entityClone.DataType = this.DataType;
			entityClone.IsVisible = this.IsVisible;
			entityClone.PersistOrder = this.PersistOrder;
			entityClone.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				entityClone.MarkNew();
				entityClone.Id = QueryResultColumn.GenerateRandomId();
			}
			return entityClone;
		}

		public override int GetSerializationTypeCode()
		{
			// Must stay equal to the TypeCode in the class attribute.
			return 1870294413;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		#endregion

		#region Serialization

		protected override void SerializeFields(BinaryWriter bw)
		{
			// Each field is written as a short tag followed by its value. Null fields write
			// nothing, so the reader leaves them at their current value. ColumnType and DataType
			// are always written, as int.
			if (this.Title != null)
			{
				bw.Write((short)1);
				bw.Write(this.Title);
			}
			if (this.ColumnName != null)
			{
				bw.Write((short)2);
				bw.Write(this.ColumnName);
			}
			bw.Write((short)3);
			bw.Write((int)this.ColumnType);
			bw.Write((short)4);
			bw.Write((int)this.DataType);
			if (this.IsVisible != null)
			{
				bw.Write((short)5);
				bw.Write(this.IsVisible.Value);
			}
			if (this.CustomQueryResultColumnsId != null)
			{
				bw.Write((short)6);
				bw.Write(this.CustomQueryResultColumnsId.Value);
			}
			// After this token the base class writes its own fields into the same stream.
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			// Reads tags until either end token, and tag 0 hands the reader to the base class.
			// Values go through the setters, so each value read is recorded as a change, and tag 6
			// can drop a cached query.
			for (short fieldId = br.ReadInt16(); fieldId != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != END_OF_SERIALIZATION_STREAM_TOKEN; fieldId = br.ReadInt16())
			{
				switch (fieldId)
				{
					case 0: base.DeserializeFieldsFromBinary(br); break;
					case 1: this.Title = br.ReadString(); break;
					case 2: this.ColumnName = br.ReadString(); break;
					case 3: this.ColumnType = (ColumnTypeEnum)br.ReadInt32(); break;
					case 4: this.DataType = (DataTypeEnum)br.ReadInt32(); break;
					case 5: this.IsVisible = br.ReadBoolean(); break;
					case 6: this.CustomQueryResultColumnsId = br.ReadInt64(); break;
				}
			}
		}

		/// <summary>
		/// Text form of a scalar field for XML, or null when the field is unset or unknown.
		/// </summary>
		private string GetFieldText(string fieldName)
		{
			switch (fieldName)
			{
				case "Title": return Title;
				case "ColumnName": return ColumnName;
				// Enums become their names and IsVisible becomes True or False, which
				// SetFieldValue parses back. Equals also compares fields through this text.
				case "ColumnType": return ColumnType.ToString();
				case "DataType": return DataType.ToString();
				case "IsVisible": return IsVisible == null ? null : IsVisible.Value.ToString();
				default: return null;
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			string text = GetFieldText(fieldName);
			if (text != null)
				writer.WriteAttributeString(attributeName, text);
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			SerializeFieldAsXmlAttribute(writer, config, fieldName, attributeName);
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			string text = GetFieldText(fieldName);
			if (text != null)
				writer.WriteElementString(elementName, text);
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			SerializeFieldAsXmlElement(writer, elemConfig, fieldName, elementName);
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			// Expects the element to hold one text node: the first Read moves onto it and the
			// second moves past it.
			if (fieldName == "Title" || fieldName == "ColumnName" || fieldName == "ColumnType" || fieldName == "DataType" || fieldName == "IsVisible")
			{
				reader.Read();
				SetFieldValue(fieldName, reader.Value);
				reader.Read();
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			// Writes fields directly, bypassing change tracking. Enum.Parse and bool.Parse throw
			// on text they cannot parse, and unknown field names are ignored.
			switch (fieldName)
			{
				case "Title": _Title = fieldValue; break;
				case "ColumnName": _ColumnName = fieldValue; break;
				case "ColumnType": _ColumnType = (ColumnTypeEnum)Enum.Parse(typeof(ColumnTypeEnum), fieldValue); break;
				case "DataType": _DataType = (DataTypeEnum)Enum.Parse(typeof(DataTypeEnum), fieldValue); break;
				case "IsVisible": _IsVisible = bool.Parse(fieldValue); break;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			// The owning query cannot be set this way, and every name throws.
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			return new List<AggregationPropertyInformation>();
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// Built once under the lock and shared by all instances. Every listed field, including
			// Id and VersionNumber, becomes an attribute, and the owning query id is not part of
			// the configuration.
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						config.AddFieldSerialization("Id", attrConfig);
						config.AddFieldSerialization("VersionNumber", attrConfig);
						config.AddFieldSerialization("Title", attrConfig);
						config.AddFieldSerialization("ColumnName", attrConfig);
						config.AddFieldSerialization("ColumnType", attrConfig);
						config.AddFieldSerialization("DataType", attrConfig);
						config.AddFieldSerialization("IsVisible", attrConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		#endregion

		#region Comparison and hashing

		public override bool Equals(object other)
		{
			if (other is QueryResultColumn)
				return this.Equals((QueryResultColumn)other, null);
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(QueryResultColumn other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(QueryResultColumn other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			// A handler that declines the pair makes the two count as equal.
			if (compareHandler != null && !compareHandler(this, other))
				return true;
			if (other == null)
				return false;
			// Without options every check runs. CompareAllValues gates only the Id check, while
			// the parent id and the other fields depend on ShouldCompare alone.
			BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
			bool shouldCompareValues = compareOptions == null || compareOptions.CompareAllValues;
			if ((compareOptions == null || compareOptions.ShouldCompare("CustomQueryResultColumns")) && !object.Equals(this.CustomQueryResultColumnsId, other.CustomQueryResultColumnsId))
				return false;
			if (shouldCompareValues && (compareOptions == null || compareOptions.ShouldCompare("Id")) && this.Id != other.Id)
				return false;
			// Compared through GetFieldText, so enums match by name and two unset IsVisible values
			// are equal.
			foreach (string field in new[] { "Title", "ColumnName", "ColumnType", "DataType", "IsVisible" })
			{
				if ((compareOptions == null || compareOptions.ShouldCompare(field)) && !object.Equals(this.GetFieldText(field), other.GetFieldText(field)))
					return false;
			}
			return true;
		}

		#endregion

		#region Version Management

		public override Repository GetRepository()
		{
			return Repository;
		}

		/// <summary>
		/// A merge is possible unless a field changed here was also changed, to another value, in
		/// the given version.
		/// </summary>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			QueryResultColumn v = (QueryResultColumn)entity;
			if (this.DirtyProperties != null)
			{
				foreach (string propName in this.DirtyProperties)
				{
					// The stored value is the one from before the local edit. Example: Title was A
					// and is now B here. If the other version has C, A differs from C and the
					// merge is refused, while A in the other version lets it continue.
					object persisted = this.GetPersistenceValue(propName);
					switch (propName)
					{
						case "Title": if (!object.Equals(persisted, v.Title)) return false; break;
						case "ColumnName": if (!object.Equals(persisted, v.ColumnName)) return false; break;
						case "ColumnType": if (!object.Equals(persisted, v.ColumnType)) return false; break;
						case "DataType": if (!object.Equals(persisted, v.DataType)) return false; break;
						case "IsVisible": if (!object.Equals(persisted, v.IsVisible)) return false; break;
					}
				}
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			QueryResultColumn v = (QueryResultColumn)entity;
			// Fields not changed here take the other version's value, and changed ones keep the
			// local edit. These assignments go through the setters, and the version number is
			// always taken.
			if (!IsDirtyProperty("Title")) this.Title = v.Title;
			if (!IsDirtyProperty("ColumnName")) this.ColumnName = v.ColumnName;
			if (!IsDirtyProperty("ColumnType")) this.ColumnType = v.ColumnType;
			if (!IsDirtyProperty("DataType")) this.DataType = v.DataType;
			if (!IsDirtyProperty("IsVisible")) this.IsVisible = v.IsVisible;
			this.VersionNumber = v.VersionNumber;
		}

		#endregion

		/// <summary>
		/// Fills the fields from a row of the QueryResultColumn procedures.
		/// </summary>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			// The owning query id comes from the column named CustomQueryResultColumns. Nullable
			// columns are checked for DBNull and left unset when null.
			if (!dr.IsDBNull(dr.GetOrdinal("CustomQueryResultColumns")))
				_CustomQueryResultColumnsId = BaseEntity.GetInt64(dr, "CustomQueryResultColumns");
			if (!dr.IsDBNull(dr.GetOrdinal("Title")))
				_Title = BaseEntity.GetString(dr, "Title");
			if (!dr.IsDBNull(dr.GetOrdinal("ColumnName")))
				_ColumnName = BaseEntity.GetString(dr, "ColumnName");
			// ColumnType and DataType are read without a null check, so the row must supply them.
			_ColumnType = (ColumnTypeEnum)BaseEntity.GetInt32(dr, "ColumnType");
			_DataType = (DataTypeEnum)BaseEntity.GetInt32(dr, "DataType");
			if (!dr.IsDBNull(dr.GetOrdinal("IsVisible")))
				_IsVisible = BaseEntity.GetBoolean(dr, "IsVisible");
		}

		public static bool IsIndexable
		{
			get { return false; }
		}

		public virtual void Validate()
		{
		}
	}

	/// <summary>
	/// Entity type QueryResultColumn.
	/// </summary>
	[Serializable]
	public class QueryResultColumn : QueryResultColumnGenerated
	{
	}
}
