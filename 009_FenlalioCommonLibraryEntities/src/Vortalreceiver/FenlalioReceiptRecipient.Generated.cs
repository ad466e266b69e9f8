#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver {
	using System;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Services;
	using System.Data;
	using System.Data.Common;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.IO;
	using System.Xml;
	using System.Transactions;
	using System.Configuration;
	using Fenlalio.CommonLibrary.Serialization;
	
	[System.Serializable()]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode = -170545374, XmlElementName = CLASS_NAME)]
	public abstract class FenlalioReceiptRecipientGenerated : BaseEntity {
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceiptRecipient";

		public const string ENTITY_NAME = "FenlalioReceiptRecipient";

		public override string ClassName {
			get {
				return CLASS_NAME;
			}
		}

		public override string EntityName {
			get {
				return ENTITY_NAME;
			}
		}

		#region Fields

		private string _CompanyName;
		private string _CompanyCode;
		private string _CompanyVAT;
		private System.Nullable<long> _FenlalioReceiptReceiptRecipientsId;
		private FenlalioReceipt _FenlalioReceiptReceiptRecipients;
		#endregion
		#region Properties

		public virtual string CompanyName {
			get { return _CompanyName; }
			set {
				if (!CompareProperty(_CompanyName, value)){
					this.AddPersistenceValue("CompanyName", _CompanyName);
					_CompanyName = value;
				}
			}
		}

		public virtual string CompanyCode {
			get { return _CompanyCode; }
			set {
				if (!CompareProperty(_CompanyCode, value)){
					this.AddPersistenceValue("CompanyCode", _CompanyCode);
					_CompanyCode = value;
				}
			}
		}

		public virtual string CompanyVAT {
			get { return _CompanyVAT; }
			set {
				if (!CompareProperty(_CompanyVAT, value)){
					this.AddPersistenceValue("CompanyVAT", _CompanyVAT);
					_CompanyVAT = value;
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public virtual FenlalioReceipt FenlalioReceiptReceiptRecipients {
			get {
				if (RuntimeState != Fenlalio.CommonLibrary.Entities.BaseEntityStateEnum.POST_SERIALIZATION && _FenlalioReceiptReceiptRecipients == null) {
					if ((_FenlalioReceiptReceiptRecipientsId > 0 && _FenlalioReceiptReceiptRecipientsId != null)) {
						_FenlalioReceiptReceiptRecipients = FenlalioReceiptGenerated.Repository.GetById((long)_FenlalioReceiptReceiptRecipientsId);
					}
				}
				return _FenlalioReceiptReceiptRecipients;
			}
			set {
				if(ReferenceEquals(_FenlalioReceiptReceiptRecipients, value) == false) {
					_FenlalioReceiptReceiptRecipients = value;
				}
				if (value == null) {
					FenlalioReceiptReceiptRecipientsId = null;
				}
				else {
					FenlalioReceiptReceiptRecipientsId = value.Id; 
				}
			}
		}

		public virtual System.Nullable<long> FenlalioReceiptReceiptRecipientsId {
			get {
				if (_FenlalioReceiptReceiptRecipients != null && _FenlalioReceiptReceiptRecipients.Id != _FenlalioReceiptReceiptRecipientsId) {
					_FenlalioReceiptReceiptRecipientsId = _FenlalioReceiptReceiptRecipients.Id;
				}
				return _FenlalioReceiptReceiptRecipientsId;
			}
			set {
				if (!CompareProperty(_FenlalioReceiptReceiptRecipientsId, value)){
						if (_FenlalioReceiptReceiptRecipients != null && _FenlalioReceiptReceiptRecipients.Id != value) {
							_FenlalioReceiptReceiptRecipients = null;
						}
					this.AddPersistenceValue("FenlalioReceiptReceiptRecipientsId", _FenlalioReceiptReceiptRecipientsId);
					_FenlalioReceiptReceiptRecipientsId = value;
				}
			}
		}

		public virtual bool FenlalioReceiptReceiptRecipientsFilled {
			get {
				return (_FenlalioReceiptReceiptRecipientsId.HasValue);
			}
		}

		#endregion

		public override string GetEntityUniqueCode {
			get { return Id.ToString(); }
		}

		#region Repository
		
		private static FenlalioReceiptRecipientRepository repository;

		private static object _xmlConfigLockObj = new object();

		static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		public static FenlalioReceiptRecipientRepository Repository {
			get {
				if (repository == null) {
					lock (typeof(FenlalioReceiptRecipient)) {
						if (repository == null) {
							FenlalioReceiptRecipientRepository newRepository = new FenlalioReceiptRecipientRepository(dataBaseName);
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

		#region Persist and Delete

		public override void Persist() {
			using (TransactionScope trans = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
				Repository.Save((FenlalioReceiptRecipient)this);
				OnAfterPersist();
				trans.Complete();
			}
		}

		public override void Delete() {
			using (TransactionScope trans = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
				Repository.Delete((FenlalioReceiptRecipient)this);
				OnAfterPersist();
				trans.Complete();
			}
		}

		#endregion
		#region Clone Functions

		public override object Clone() {
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual FenlalioReceiptRecipient Clone(bool markAsNew) {
			return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

		public virtual FenlalioReceiptRecipient Clone(EntityCloneConfiguration configuration) {
			FenlalioReceiptRecipient clone = new FenlalioReceiptRecipient();
			if (configuration.CleanParents == true) {
				configuration.CleanParents = false;
			}
			else {
				clone.FenlalioReceiptReceiptRecipientsId = this.FenlalioReceiptReceiptRecipientsId;
			}
			clone.CompanyCode = this.CompanyCode;
			clone.CompanyName = this.CompanyName;
			clone.CompanyVAT = this.CompanyVAT;
			clone.Id = this.Id;
			clone.VersionNumber = this.VersionNumber;
			if ((configuration.MarkAsNew == true)) {
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}

		#endregion
		#region Serialization

		public override int GetSerializationTypeCode() {
			return -170545374;
		}
		
		public override string GetXmlSerializationElementName() {
			return CLASS_NAME;
		}
		
		
		protected override void SerializeFields(BinaryWriter bw) {
			
			if (this.CompanyCode != null) {
				bw.Write((short) 2);
				bw.Write(this.CompanyCode);
			}
			
			if (this.CompanyName != null) {
				bw.Write((short) 3);
				bw.Write(this.CompanyName);
			}
			
			if (this.CompanyVAT != null) {
				bw.Write((short) 4);
				bw.Write(this.CompanyVAT);
			}
			
			bw.Write(Fenlalio.CommonLibrary.Entities.BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
		protected override void DeserializeFieldsFromBinary(BinaryReader br) {
			short fieldId = (short) 0;
			
			for(fieldId = br.ReadInt16(); (fieldId != Fenlalio.CommonLibrary.Entities.BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != Fenlalio.CommonLibrary.Entities.BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN); fieldId = br.ReadInt16()){
				if((fieldId == 0)) {
					base.DeserializeFieldsFromBinary(br);
				}

				else 
				if((fieldId == 2)) {
					this.CompanyCode = br.ReadString();
				}

				else 
				if((fieldId == 3)) {
					this.CompanyName = br.ReadString();
				}

				else 
				if((fieldId == 4)) {
					this.CompanyVAT = br.ReadString();
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			
			if (string.Equals(fieldName, "CompanyCode")) {
				if (this.CompanyCode != null) {
					writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
				}
			}
			else
			if (string.Equals(fieldName, "CompanyName")) {
				if (this.CompanyName != null) {
					writer.WriteAttributeString(attributeName, this.CompanyName.ToString());
				}
			}
			else
			if (string.Equals(fieldName, "CompanyVAT")) {
				if (this.CompanyVAT != null) {
					writer.WriteAttributeString(attributeName, this.CompanyVAT.ToString());
				}
			}
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			
			if (string.Equals(fieldName, "CompanyCode")) {
				if (this.CompanyCode != null) {
					writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
				}
			}
			else
			if (string.Equals(fieldName, "CompanyName")) {
				if (this.CompanyName != null) {
					writer.WriteAttributeString(attributeName, this.CompanyName.ToString());
				}
			}
			else
			if (string.Equals(fieldName, "CompanyVAT")) {
				if (this.CompanyVAT != null) {
					writer.WriteAttributeString(attributeName, this.CompanyVAT.ToString());
				}
			}
		}

		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			
			if (string.Equals(fieldName, "CompanyCode")) {
				if (this.CompanyCode != null) {
					writer.WriteElementString(elementName, this.CompanyCode.ToString());
				}
			}
			else
			if (string.Equals(fieldName, "CompanyName")) {
				if (this.CompanyName != null) {
					writer.WriteElementString(elementName, this.CompanyName.ToString());
				}
			}
			else
			if (string.Equals(fieldName, "CompanyVAT")) {
				if (this.CompanyVAT != null) {
					writer.WriteElementString(elementName, this.CompanyVAT.ToString());
				}
			}
		}
		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			
			if (string.Equals(fieldName, "CompanyCode")) {
				if (this.CompanyCode != null) {
					writer.WriteElementString(elementName, this.CompanyCode.ToString());
				}
			}
			else
			if (string.Equals(fieldName, "CompanyName")) {
				if (this.CompanyName != null) {
					writer.WriteElementString(elementName, this.CompanyName.ToString());
				}
			}
			else
			if (string.Equals(fieldName, "CompanyVAT")) {
				if (this.CompanyVAT != null) {
					writer.WriteElementString(elementName, this.CompanyVAT.ToString());
				}
			}
		}

		protected override  void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
			
			if (string.Equals(fieldName, "CompanyCode")) {
				reader.Read();
				this.CompanyCode = reader.Value;
				reader.Read();
			}
			else
			if (string.Equals(fieldName, "CompanyName")) {
				reader.Read();
				this.CompanyName = reader.Value;
				reader.Read();
			}
			else
			if (string.Equals(fieldName, "CompanyVAT")) {
				reader.Read();
				this.CompanyVAT = reader.Value;
				reader.Read();
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue) {
			
			if (string.Equals(fieldName, "CompanyCode")) {
				_CompanyCode = fieldValue;
			}
			else
			if (string.Equals(fieldName, "CompanyName")) {
				_CompanyName = fieldValue;
			}
			else
			if (string.Equals(fieldName, "CompanyVAT")) {
				_CompanyVAT = fieldValue;
			}
		}
		
		public override void SetAggregationValue(string fieldName, BaseEntity value) {
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		#endregion

		public override List<AggregationPropertyInformation> GetAggregationsInfo() {
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			return aggregations;
		}
		#region Recursive Methodss

		public override void MarkCompositionsNew(bool deep) {
		}

		#endregion

		#region Xml Serialization

		private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
			if (_defaultXmlConfig == null) {
				lock (_xmlConfigLockObj) {
					if (_defaultXmlConfig == null) {
						XmlSerializationConfig cfg = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						
						cfg.AddFieldSerialization("Id", attConfig);
						cfg.AddFieldSerialization("VersionNumber", attConfig);
						cfg.AddFieldSerialization("CompanyCode", attConfig);
						cfg.AddFieldSerialization("CompanyName", attConfig);
						cfg.AddFieldSerialization("CompanyVAT", attConfig);

						_defaultXmlConfig = cfg;
					}
				}
			}
			
			return _defaultXmlConfig;
		}

		#endregion

		#region Equals and GetHashCode

		public override bool Equals(object other) {
			if(other is FenlalioReceiptRecipient) {
				return Equals((FenlalioReceiptRecipient)other, null);
			}
			else {
				return false;
			}
		}
		
		public override int GetHashCode() {
			return base.GetHashCode();
		}

		public bool Equals(FenlalioReceiptRecipient other, BaseEntityComparisonOptionsCollection compareOptionsList){
			return this.Equals(other, compareOptionsList, null);
		}

		public bool Equals(FenlalioReceiptRecipient other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
			bool equals = true;
			if(compareHandler == null || compareHandler.Invoke(this, other)) {
				if (other != null) {
					BaseEntityComparisonOptions compareOptions;
					bool allValues;
					compareOptions = (compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType()));
					allValues = compareOptions == null || compareOptions.CompareAllValues;
					if (equals == true) {
						if (compareOptions == null || compareOptions.ShouldCompare("CompanyCode")) { 
							if (other.CompanyCode == null && this.CompanyCode == null) {
								equals = true;
							}
							else if (this.CompanyCode != null && other.CompanyCode != null) {
								equals = this.CompanyCode.Equals(other.CompanyCode);
							}
							else {
								equals = false;
							}
						}
					}
					if (equals == true) {
						if (compareOptions == null || compareOptions.ShouldCompare("CompanyName")) { 
							if (other.CompanyName == null && this.CompanyName == null) {
								equals = true;
							}
							else if (this.CompanyName != null && other.CompanyName != null) {
								equals = this.CompanyName.Equals(other.CompanyName);
							}
							else {
								equals = false;
							}
						}
					}
					if (equals == true) {
						if (compareOptions == null || compareOptions.ShouldCompare("CompanyVAT")) { 
							if (other.CompanyVAT == null && this.CompanyVAT == null) {
								equals = true;
							}
							else if (this.CompanyVAT != null && other.CompanyVAT != null) {
								equals = this.CompanyVAT.Equals(other.CompanyVAT);
							}
							else {
								equals = false;
							}
						}
					}
					if (equals == true) {
						if (allValues == true) {
							if (compareOptions == null || compareOptions.ShouldCompare("Id")) { 
								equals = this.Id.Equals(other.Id);
							}
						}
					}
					if (equals == true && (compareOptions == null || compareOptions.ShouldCompare("FenlalioReceiptReceiptRecipients"))) { 
						if ((other.FenlalioReceiptReceiptRecipientsId == null && this.FenlalioReceiptReceiptRecipientsId == null)) {
							equals = true;
						}
						else if (this.FenlalioReceiptReceiptRecipientsId != null && other.FenlalioReceiptReceiptRecipientsId != null) {
							equals = this.FenlalioReceiptReceiptRecipientsId.Equals(other.FenlalioReceiptReceiptRecipientsId);
						}
						else {
							equals = false;
						}
					}
				}
				else {
					equals = false;
				}
			}
			return equals;
		}
		#endregion

		#region Utility Methods

		public override Repository GetRepository() {
			return Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity) {
			FenlalioReceiptRecipient e =  (FenlalioReceiptRecipient)entity;
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0) {
				foreach (string prop in this.DirtyProperties) {
					switch (prop)  {
						case "CompanyCode":
							if (!object.Equals(this.GetPersistenceValue("CompanyCode"), e.CompanyCode)) {
								return false;
							}
							break;
						case "CompanyName":
							if (!object.Equals(this.GetPersistenceValue("CompanyName"), e.CompanyName)) {
								return false;
							}
							break;
						case "CompanyVAT":
							if (!object.Equals(this.GetPersistenceValue("CompanyVAT"), e.CompanyVAT)) {
								return false;
							}
							break;
					}
				}
			}
			return true;
		}
		
		public override void MergeVersions(BaseEntity entity) {
			FenlalioReceiptRecipient e = (FenlalioReceiptRecipient)entity;
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = e.CompanyCode;
			if (!IsDirtyProperty("CompanyName")) this.CompanyName = e.CompanyName;
			if (!IsDirtyProperty("CompanyVAT")) this.CompanyVAT = e.CompanyVAT;
			this.VersionNumber = e.VersionNumber;
		}
		
		protected override void OnAfterPersist() {
			base.OnAfterPersist();
		}

		protected override void FillInternal(IDataReader dr) {
			base.FillInternal(dr);
			
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode"))) {
				_CompanyCode = GetString(dr, "CompanyCode");
			}
			
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyName"))) {
				_CompanyName = GetString(dr, "CompanyName");
			}
			
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyVAT"))) {
				_CompanyVAT = GetString(dr, "CompanyVAT");
			}
			
			if (!dr.IsDBNull(dr.GetOrdinal("FenlalioReceiptReceiptRecipients"))) {
				_FenlalioReceiptReceiptRecipientsId = GetInt64(dr, "FenlalioReceiptReceiptRecipients");
			}
		}
		
		#endregion
		
		public static bool IsIndexable{get {return false;}}
		
		public virtual void Validate() {
		}
		
		protected FenlalioReceiptRecipientGenerated() { }
	}
	
	[System.Serializable()]
	public class FenlalioReceiptRecipient : FenlalioReceiptRecipientGenerated 
	{
		public FenlalioReceiptRecipient() : base() {}
	}
}
#pragma warning restore 1591
