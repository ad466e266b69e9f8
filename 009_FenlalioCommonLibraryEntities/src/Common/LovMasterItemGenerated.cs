using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.IO;
using System.Transactions;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common {
	[Serializable]
	[BaseEntityMetaData(TypeCode = 1735995447, XmlElementName =  CLASS_NAME)]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0"), SuppressMessage("NDepend", "ND1305", Justification = "Generated Code"), SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated Code")]
	public abstract class LovMasterItemGenerated: BaseEntity  {
		#region Constants and Readonly fields
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.LovMasterItem";
		public const string ENTITY_NAME = "LovMasterItem";
		#endregion
		#region Members
		private string _Key;
		private string _Label;
		private Nullable<long> _LovMasterItemsId;
		private LovMaster _LovMasterItems;
		private static LovMasterItemRepository repository;
		#endregion
		#region Constructors
		protected LovMasterItemGenerated(): base()  {
		}
		#endregion
		#region Properties
		public override string ClassName {
			[DebuggerStepThrough]
			get { return CLASS_NAME; }
		}
		public override string EntityName {
			[DebuggerStepThrough]
			get { return ENTITY_NAME; }
		}
		public virtual string Key {
			[DebuggerStepThrough]
			get { return _Key; }
			set { 
				if (!this.CompareProperty(_Key, value)) {
					AddPersistenceValue("Key", _Key);
					_Key = value;
				}
			}
		}
		public virtual string Label {
			[DebuggerStepThrough]
			get { return _Label; }
			set { 
				if (!this.CompareProperty(_Label, value)) {
					AddPersistenceValue("Label", _Label);
					_Label = value;
				}
			}
		}
		#region Aggregation and Composition properties
		[XmlIgnore]
		public virtual LovMaster LovMasterItems {
			get {
				// Fills object if unfilled
				if (this.RuntimeState != BaseEntityStateEnum.NONE && _LovMasterItems == null && _LovMasterItemsId != null && _LovMasterItemsId > 0) {
					_LovMasterItems = LovMasterItemsId>0? LovMasterGenerated.Repository.GetById(_LovMasterItemsId.Value):null;
				}
				return _LovMasterItems;
			}
			set {
				if (_LovMasterItems != value) {
					_LovMasterItems = value;					
				}	
				if(value == null) {
					this.LovMasterItemsId = null;
				} else {
					this.LovMasterItemsId = value.Id;
				}
			}
		}
		public virtual Nullable<long> LovMasterItemsId {
			[DebuggerStepThrough]
			get { 
				// Update foreign key property
				if (_LovMasterItems != null && (_LovMasterItems.Id != _LovMasterItemsId || _LovMasterItemsId == null)) {
					_LovMasterItemsId = _LovMasterItems.Id;
				}
				return _LovMasterItemsId;
			}
			set {
				if (!this.CompareProperty(_LovMasterItemsId, value)) {
					if (_LovMasterItems != null && (_LovMasterItems.Id != value || value == null)) {
						_LovMasterItems = null;
					}	
					AddPersistenceValue("LovMasterItemsId", _LovMasterItemsId);
					_LovMasterItemsId = value;
				}
			}
		}
		public virtual bool LovMasterItemsFilled {
			[DebuggerStepThrough]
			get { 
				return _LovMasterItemsId.HasValue;
			}
		}

		#endregion
		public override string GetEntityUniqueCode {
			get { return this.Id.ToString(); }
		}
		public static LovMasterItemRepository Repository {
			[DebuggerStepThrough]
			get {
				if (repository == null) {
					lock (typeof(LovMasterItem)) {
						if (repository == null) {
							LovMasterItemRepository newRepository = new LovMasterItemRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}					
					}			
				}
				return repository;
			}
			set {
				repository = value;
			}
		}
		#endregion
		#region Public Methods
		public override  void Persist() {
			using(TransactionScope tx = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
				Repository.Save((LovMasterItem)this);
				this.OnAfterPersist();
				tx.Complete();
			}
		}
		public override void Delete() {
			using(TransactionScope tx = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
				Repository.Delete((LovMasterItem)this);
				this.OnAfterPersist();
				tx.Complete();
			}
		}
		///<summary>
		///Creates a copy of this entity. The clone will have the same Id as current.
		/// <para>Child items are not cloned, but the parent references are updated.</para>
		/// <para>Does not mark object as new</para>
		///</summary>
		public override object Clone() {
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		public virtual LovMasterItem Clone(bool markAsNew) {
			return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew});
		}
		public virtual LovMasterItem Clone(EntityCloneConfiguration configuration) {
			LovMasterItem item = new LovMasterItem();			
			if (configuration.CleanParents) {
				configuration.CleanParents = false;
			} else {
				item.LovMasterItemsId = this.LovMasterItemsId;
			}				
			item.Id = this.Id;
			item.Key = this.Key;
			item.Label = this.Label;
			item.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew) {
				item.MarkNew();
				item.Id = GenerateRandomId();
			}
			return item;
		}
		#endregion
		#region Serialization/Deserialization Implementations
		public override int GetSerializationTypeCode() {
			return 1735995447;
		}
		public override string GetXmlSerializationElementName() {
			return CLASS_NAME;
		}
		[DebuggerNonUserCode]
		protected override void SerializeFields(BinaryWriter bw) {
			if(Key != null) {
				bw.Write((short) 10);
				bw.Write(this.Key);
			}
			if(Label != null) {
				bw.Write((short) 11);
				bw.Write(this.Label);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		[DebuggerNonUserCode]
		protected override void DeserializeFieldsFromBinary(BinaryReader br) {
			for(Int16 fieldToken = br.ReadInt16(); fieldToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN ; fieldToken = br.ReadInt16()) {
				switch (fieldToken) {
					case 0: {
						base.DeserializeFieldsFromBinary(br);
						break;
					}
					case 10: { // Key
						this.Key = br.ReadString();
						break;
					}
					case 11: { // Label
						this.Label = br.ReadString();
						break;
					}
				}
			}
		}
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
		[DebuggerNonUserCode]
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if(string.Equals(fieldName, "Key")){
				if (this.Key != null) {
					writer.WriteAttributeString(attributeName, this.Key.ToString());
				}
				return;
			}
			if(string.Equals(fieldName, "Label")){
				if (this.Label != null) {
					writer.WriteAttributeString(attributeName, this.Label.ToString());
				}
				return;
			}
			
		}
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
		[DebuggerNonUserCode]
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if(string.Equals(fieldName, "Key")){
				if (this.Key != null) {
					writer.WriteAttributeString(attributeName, this.Key.ToString());
				}
				return;
			}
			if(string.Equals(fieldName, "Label")){
				if (this.Label != null) {
					writer.WriteAttributeString(attributeName, this.Label.ToString());
				}
				return;
			}
			
		}
		[DebuggerNonUserCode]
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if(string.Equals(fieldName, "Key")){
				if (this.Key != null) {
					writer.WriteElementString(elementName, this.Key.ToString());
				}
				return;
			}
			if(string.Equals(fieldName, "Label")){
				if (this.Label != null) {
					writer.WriteElementString(elementName, this.Label.ToString());
				}
				return;
			}
			
		}
		[DebuggerNonUserCode]
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if(string.Equals(fieldName, "Key")){
				if (this.Key != null) {
					writer.WriteElementString(elementName, this.Key.ToString());
				}
				return;
			}
			if(string.Equals(fieldName, "Label")){
				if (this.Label != null) {
					writer.WriteElementString(elementName, this.Label.ToString());
				}
				return;
			}
			
		}
		[SuppressMessage("Microsoft.Maintainability","CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
		[DebuggerNonUserCode]
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
			if(string.Equals(fieldName, "Key")){
				reader.Read();
				Key = reader.Value;
				reader.Read(); 
				return;
			}
			if(string.Equals(fieldName, "Label")){
				reader.Read();
				Label = reader.Value;
				reader.Read(); 
				return;
			}
			
		}
		public override void SetFieldValue(string fieldName, string fieldValue) {
			if(string.Equals(fieldName, "Key")){
				this._Key = fieldValue;
				return;
			}
			if(string.Equals(fieldName, "Label")){
				this._Label = fieldValue;
				return;
			}
			
		}
		[SuppressMessage("Microsoft.Design","CA1303:ParameterNameMustBeLiteral", Justification = "Cannot make a literal without an extra function")]
		public override void SetAggregationValue(string fieldName, BaseEntity value) {
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		public override List<AggregationPropertyInformation> GetAggregationsInfo() {
			List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();
			return list;
		}
		public override void MarkCompositionsNew(bool deep) {
		}
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code")]
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
			if (_defaultXmlConfig == null) {
				lock(_xmlConfigLockObj) {
					if (_defaultXmlConfig == null) {
						XmlSerializationConfig newConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrCfg = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemCfg = new ElementXmlSerializationConfig();
						
						newConfig.AddFieldSerialization("Id", attrCfg);
						newConfig.AddFieldSerialization("VersionNumber", attrCfg);
						newConfig.AddFieldSerialization("Key", attrCfg);
						newConfig.AddFieldSerialization("Label", attrCfg);
						_defaultXmlConfig = newConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}
		#endregion
		#region Comparison
		 public override bool Equals(object other) {
			return other is LovMasterItem && this.Equals((LovMasterItem) other, null);
        }

		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public bool Equals(LovMasterItem other, BaseEntityComparisonOptionsCollection compareOptionsList) {
			return this.Equals(other, compareOptionsList, null);
		}
		[SuppressMessage("NDepend", "ND1603", Justification = "Generated Code")]
		[SuppressMessage("NDepend", "ND1902", Justification = "Generated Code")]
		[SuppressMessage("Microsoft.Maintainability","CA1502:AvoidMethodsWithHighCyclomaticComplexity", Justification = "Generated Code")]
		public bool Equals(LovMasterItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
			bool objectsAreEqual = true;
			
			if (compareHandler == null || compareHandler(this, other)) {
				if (other != null) {
					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAllFields = compareOptions == null || compareOptions.CompareAllValues;
					if (objectsAreEqual && compareAllFields) {
						if (compareOptions == null || compareOptions.ShouldCompare("Id")) {
							objectsAreEqual = this.Id.Equals(other.Id);
						}
					}
					if (objectsAreEqual && (compareOptions == null || compareOptions.ShouldCompare("Key"))) {
						if (other.Key == null && this.Key == null) {
							objectsAreEqual = true;
						} else if (this.Key == null || other.Key == null) {
							objectsAreEqual = false;
						
						} else {
							objectsAreEqual = this.Key.Equals(other.Key);
						}
					}
					if (objectsAreEqual && (compareOptions == null || compareOptions.ShouldCompare("Label"))) {
						if (other.Label == null && this.Label == null) {
							objectsAreEqual = true;
						} else if (this.Label == null || other.Label == null) {
							objectsAreEqual = false;
						
						} else {
							objectsAreEqual = this.Label.Equals(other.Label);
						}
					}
					if (objectsAreEqual && (compareOptions == null || compareOptions.ShouldCompare("LovMasterItems"))) {
						if (other.LovMasterItemsId==null&& this.LovMasterItemsId==null) {
							objectsAreEqual = true;
						}else if (this.LovMasterItemsId == null || other.LovMasterItemsId == null) {
							objectsAreEqual = false;
						} else {
							objectsAreEqual = this.LovMasterItemsId.Equals(other.LovMasterItemsId);
						}
					}
					
				
				} else {
					objectsAreEqual = false;
				}
			}
			return objectsAreEqual;
		}
		#endregion
		#region Internal Implementation
		public override Repository GetRepository() {
			return Repository;
		}
		[SuppressMessage("Microsoft.Maintainability","CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
		public override bool AutoMergeIsPossible(BaseEntity entity) {
			LovMasterItem other = (LovMasterItem) entity;
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0) {
			   foreach(string dirtyProperty in this.DirtyProperties) {
					switch (dirtyProperty ) {
						case "Key": {
							if (!object.Equals(GetPersistenceValue("Key"), other.Key)) {
								return false;
							}
							break;
						}
						case "Label": {
							if (!object.Equals(GetPersistenceValue("Label"), other.Label)) {
								return false;
							}
							break;
						}
						
					}
				}
			}
		    return true;
		}
		public override void MergeVersions(BaseEntity entity) {
			LovMasterItem other = (LovMasterItem) entity;

			if (!IsDirtyProperty("Key")) this.Key = other.Key;
			if (!IsDirtyProperty("Label")) this.Label = other.Label;
			this.VersionNumber = other.VersionNumber;
		}
		protected override void OnAfterPersist() {
			base.OnAfterPersist();
		}
		protected override void FillInternal(IDataReader dr) {
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Key"))) {
				_Key = BaseEntity.GetString(dr, "Key");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Label"))) {
				_Label = BaseEntity.GetString(dr, "Label");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("LovMasterItems"))) {
				_LovMasterItemsId = BaseEntity.GetInt64(dr, "LovMasterItems");
			}
			
		}
		#endregion
		#region Static Methods
		
		#endregion
		
		#region Data NOT Generated
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
		#endregion
		#region Validation
		public static bool IsIndexable {
			get {
				return false;
			}
		}
		#endregion
		#region Validation
		/// Method that can be overriden in order to have a implicit validation before persist methods are called
		///</summary>
		public virtual void Validate() {
		}
		#endregion
	}
}
