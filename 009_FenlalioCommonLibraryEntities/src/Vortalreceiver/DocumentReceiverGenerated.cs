using System;
using System.Data;
using System.Data.Common;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.IO;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver {
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode = -1013546875, XmlElementName="Fenlalio.CommonLibrary.Entities.Vortalreceiver.DocumentReceiver")]
	public abstract class DocumentReceiverGenerated : BaseEntity {

		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.DocumentReceiver";
		public const string ENTITY_NAME = "DocumentReceiver";
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private string _UserCode;
		private	string _Country;
		private	string _CompanyCode;
		private	string _Username;

		private Fenlalio.CommonLibrary.Entities.Documents.Document _Document;

		// read only accessors
		public override string ClassName { get { return CLASS_NAME;}}
		public override string EntityName { get { return ENTITY_NAME;}}
		// Properties
		public virtual string UserCode {
			get {
				return _UserCode;
			}
			set {
				if (!CompareProperty(_UserCode, value))
				{
					AddPersistenceValue("UserCode", _UserCode);
					_UserCode = value;
				}
			}
		}

		public virtual string Country {
			get {
				return _Country;
			}
			set {
				if (!CompareProperty(_Country, value))
				{
					AddPersistenceValue("Country", _Country);
					_Country = value;
				}
			}
		}

		public virtual string CompanyCode {
			get {
				return _CompanyCode;
			}
			set {
				if (!CompareProperty(_CompanyCode, value))
				{
					AddPersistenceValue("CompanyCode", _CompanyCode);
					_CompanyCode = value;
				}
			}
		}

		public virtual string Username {
			get {
				return _Username;
			}
			set {
				if (!CompareProperty(_Username, value))
				{
					AddPersistenceValue("Username", _Username);
					_Username = value;
				}
			}
		}

		[XmlIgnore]
		public virtual Fenlalio.CommonLibrary.Entities.Documents.Document Document {
			get {
				if (_Document == null && Id > 0 && this.RuntimeState != BaseEntityStateEnum.Deleted)
				{
					_Document = Fenlalio.CommonLibrary.Entities.Documents.DocumentGenerated.Repository.ByDocumentReceiverDocument(Id);
			 		if(_Document != null){
						_Document.DocumentReceiverDocument = (DocumentReceiver)this;
					}
				}
				return _Document;
			}
			set {
				if (_Document != value) {
					if (_Document != null) {						
						_Document.DocumentReceiverDocument = null;
					}
					_Document = value;
					if (_Document != null) {
						_Document.DocumentReceiverDocument = (DocumentReceiver)this;
					}
				}
			}
		}

		public virtual bool DocumentFilled {
			get {
				return _Document != null;
			}
		}




		public override string GetEntityUniqueCode { get { return Id.ToString(); } }

		#region Repository
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
		private static DocumentReceiverRepository repository;
		/// <summary>
		/// The repository.
		/// </summary>
		public static DocumentReceiverRepository Repository {
			get {
				if (repository == null) {
					lock (typeof(DocumentReceiver)) {
						if (repository == null) {
							DocumentReceiverRepository newRepository = new DocumentReceiverRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set{ repository = value; }
		}
		#endregion Repository

		public override void Persist()
		{
			using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((DocumentReceiver)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		public override void Delete()
		{
			using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((DocumentReceiver)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual DocumentReceiver Clone(bool markAsNew)
		{
			return (DocumentReceiver)Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

		public virtual DocumentReceiver Clone(EntityCloneConfiguration configuration)
		{

			DocumentReceiver obj = new DocumentReceiver();

			if (configuration.CleanParents) {
				configuration.CleanParents = false;	// once we cut the parent.. we don't need to do it anymore because none of the children are going to have a parent; plus it's more efficient
			}

			obj.CompanyCode = this.CompanyCode;
			obj.Country = this.Country;
			if (this.Document != null && !configuration.WithoutChilds) {
				obj.Document = (Fenlalio.CommonLibrary.Entities.Documents.Document)this.Document.Clone(configuration);
				obj.Document.DocumentReceiverDocument = obj;
			}
			obj.Id = this.Id;
			obj.UserCode = this.UserCode;
			obj.Username = this.Username;

			obj.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew){
				obj.MarkNew();
				obj.Id = GenerateRandomId();
			}

			return obj;

		}

		public override int GetSerializationTypeCode() {
			return -1013546875;
		}

		/// <summary>
		/// gets the name of the xml serialization element.
		/// </summary>
		/// <returns>The xml serialization element name. Default is the class's full name.</returns>
		public override string GetXmlSerializationElementName() {
			return CLASS_NAME;
		}

		#region binary serialization/deserialization

		protected override void SerializeFields(BinaryWriter bw){
			if (CompanyCode != null) {
				bw.Write((Int16)2);
				bw.Write(CompanyCode);
			}
			if (Country != null) {
				bw.Write((Int16)3);
				bw.Write(Country);
			}
			if (Document != null) {
				bw.Write((Int16)11);
				Document.SerializeToBinary(bw);
			}
			if (UserCode != null) {
				bw.Write((Int16)14);
				bw.Write(UserCode);
			}
			if (Username != null) {
				bw.Write((Int16)15);
				bw.Write(Username);
			}
			// signal the base class that the serialization of this instance is ending:
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br){
			Int16 currentField = br.ReadInt16();
			// read until we reach an "end token"
			while (	currentField != END_OF_OBJECT_SERIALIZATION_TOKEN &&
			        currentField != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (currentField == 0) {
					// deserialize the base fields of this instance (pass along the reader object):
					base.DeserializeFieldsFromBinary(br);
				}
				else if (currentField == 2) { // CompanyCode
					CompanyCode = br.ReadString();
				}
				else if (currentField == 3) { // Country
					Country = br.ReadString();
				}
				else if (currentField == 11) { // Document
					Document = BaseEntityDeserializer.DeserializeFromBinary<Fenlalio.CommonLibrary.Entities.Documents.Document>(br);
				}
				else if (currentField == 14) { // UserCode
					UserCode = br.ReadString();
				}
				else if (currentField == 15) { // Username
					Username = br.ReadString();
				}
				currentField = br.ReadInt16();
			}
		}

		#endregion binary serialization/deserialization

		#region XML serialization/deserialization

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName){
			if (string.Equals(fieldName, "CompanyCode")) {
				if (CompanyCode != null)
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
			}
			else if (string.Equals(fieldName, "Country")) {
				if (Country != null)
					writer.WriteAttributeString(attributeName, Country.ToString());
			}
			else if (string.Equals(fieldName, "Document")) {
				if (Document != null) 
					writer.WriteAttributeString(attributeName, Document.ToString());
			}
			else if (string.Equals(fieldName, "UserCode")) {
				if (UserCode != null)
					writer.WriteAttributeString(attributeName, UserCode.ToString());
			}
			else if (string.Equals(fieldName, "Username")) {
				if (Username != null)
					writer.WriteAttributeString(attributeName, Username.ToString());
			}

		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName){
			if (string.Equals(fieldName, "CompanyCode")) {
				if (CompanyCode != null)
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
			}
			else if (string.Equals(fieldName, "Country")) {
				if (Country != null)
					writer.WriteAttributeString(attributeName, Country.ToString());
			}
			else if (string.Equals(fieldName, "Document")) {
				if (Document != null) 
					writer.WriteAttributeString(attributeName, Document.ToString());
			}
			else if (string.Equals(fieldName, "UserCode")) {
				if (UserCode != null)
					writer.WriteAttributeString(attributeName, UserCode.ToString());
			}
			else if (string.Equals(fieldName, "Username")) {
				if (Username != null)
					writer.WriteAttributeString(attributeName, Username.ToString());
			}

		}

		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if (string.Equals(fieldName, "CompanyCode")) {
				if (CompanyCode != null)
					writer.WriteElementString(elementName, CompanyCode.ToString());
			}
			else if (string.Equals(fieldName, "Country")) {
				if (Country != null)
					writer.WriteElementString(elementName, Country.ToString());
			}
			else if (string.Equals(fieldName, "Document")) {
				if (Document != null) {
					writer.WriteStartElement(elementName);
					XmlSerializationConfig aggrConfig = null;
					elemConfig.GetConfig(Document.GetSerializationTypeCode(), out aggrConfig);
					Document.SerializeToXml(writer, aggrConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "UserCode")) {
				if (UserCode != null)
					writer.WriteElementString(elementName, UserCode.ToString());
			}
			else if (string.Equals(fieldName, "Username")) {
				if (Username != null)
					writer.WriteElementString(elementName, Username.ToString());
			}

		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if (string.Equals(fieldName, "CompanyCode")) {
				if (CompanyCode != null)
					writer.WriteElementString(elementName, CompanyCode.ToString());
			}
			else if (string.Equals(fieldName, "Country")) {
				if (Country != null)
					writer.WriteElementString(elementName, Country.ToString());
			}
			else if (string.Equals(fieldName, "Document")) {
				if (Document != null) {
					writer.WriteStartElement(elementName);
					XmlSerializationConfig aggrConfig = null;
					elemConfig.GetConfig(Document.GetSerializationTypeCode(), out aggrConfig);
					Document.SerializeToXml(writer, aggrConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "UserCode")) {
				if (UserCode != null)
					writer.WriteElementString(elementName, UserCode.ToString());
			}
			else if (string.Equals(fieldName, "Username")) {
				if (Username != null)
					writer.WriteElementString(elementName, Username.ToString());
			}

		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
			if (string.Equals(fieldName, "CompanyCode")) {
				reader.Read();
				CompanyCode = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "Country")) {
				reader.Read();
				Country = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "Document")) {
				reader.Read();
				XmlSerializationConfig serConfig = null;
				elemConfig.GetConfig(reader.Name, out serConfig);
				Document = BaseEntityDeserializer.DeserializeFromXml<Fenlalio.CommonLibrary.Entities.Documents.Document>(reader, serConfig);
				reader.Read();
			}
			else if (string.Equals(fieldName, "UserCode")) {
				reader.Read();
				UserCode = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "Username")) {
				reader.Read();
				Username = reader.Value;
				reader.Read();
			}

		}

		#endregion XML serialization/deserialization

		#region field setting
		public override void SetFieldValue(string fieldName, string fieldValue) {
			if (string.Equals(fieldName, "CompanyCode")) {
				_CompanyCode = fieldValue;
			}
			else if (string.Equals(fieldName, "Country")) {
				_Country = fieldValue;
			}
			else if (string.Equals(fieldName, "Document")) {
				throw new NotSupportedException("Cannot set the value of the composition field named \"Document\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "UserCode")) {
				_UserCode = fieldValue;
			}
			else if (string.Equals(fieldName, "Username")) {
				_Username = fieldValue;
			}

		}

		#endregion field setting


		#region aggregations manipulation


		public override void SetAggregationValue(string fieldName, BaseEntity value) {
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		public override List<AggregationPropertyInformation> GetAggregationsInfo() {
			List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();

			return result;
		}

		#endregion


		#region Composition markings

        public override void MarkCompositionsNew(bool deep) {
			if (Document != null) {
				Document.MarkNew(deep);
			}

		}
		#endregion Composition markings


		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {

			if (_defaultXmlConfig == null) {
				lock (_xmlConfigLockObj) {
					if (_defaultXmlConfig == null) {
						var cfg = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
						var idAttributeConfig = new AttributeXmlSerializationConfig();
						var elemsConfig = new ElementXmlSerializationConfig();
						cfg.AddFieldSerialization("Id", idAttributeConfig);
						cfg.AddFieldSerialization("VersionNumber", idAttributeConfig);
						cfg.AddFieldSerialization("CompanyCode", idAttributeConfig);
						cfg.AddFieldSerialization("Country", idAttributeConfig);
						cfg.AddFieldSerialization("Document", elemsConfig);
						cfg.AddFieldSerialization("UserCode", idAttributeConfig);
						cfg.AddFieldSerialization("Username", idAttributeConfig);

						_defaultXmlConfig = cfg; 
					}
				}
			}
			return _defaultXmlConfig;
		}

		public override bool Equals(Object other) {
			return
			    other is DocumentReceiver && Equals((DocumentReceiver)other, null);
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}

		public bool Equals(DocumentReceiver other, BaseEntityComparisonOptionsCollection compareOptionsList) {
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(DocumentReceiver other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
			bool result = true;
			if (compareHandler == null || compareHandler(this, other)) {
				if (other != null) {
					var opts = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool localChangesOnly = opts == null || opts.CompareAllValues;
					if (result) {
						if (opts == null || opts.ShouldCompare("CompanyCode")) {
							if (other.CompanyCode == null && this.CompanyCode == null)
								result = true;
							else if (this.CompanyCode != null && other.CompanyCode != null)
								result = this.CompanyCode.Equals(other.CompanyCode);
							else
								result = false;
						}
					}

					if (result) {
						if (opts == null || opts.ShouldCompare("Country")) {
							if (other.Country == null && this.Country == null)
								result = true;
							else if (this.Country != null && other.Country != null)
								result = this.Country.Equals(other.Country);
							else
								result = false;
						}
					}

					if (result) {
						if (opts == null || opts.ShouldCompare("Document")) {
							if (other.Document == null && this.Document == null) result = true;
							else if (this.Document != null && other.Document != null) result = this.Document.Equals(other.Document, compareOptionsList, compareHandler);
							else result = false;
						}
					}
					if (result) {
						if (localChangesOnly) {
							if (opts == null || opts.ShouldCompare("Id")) result=(this.Id.Equals(other.Id));
						}
					}
					if (result) {
						if (opts == null || opts.ShouldCompare("UserCode")) {
							if (other.UserCode == null && this.UserCode == null)
								result = true;
							else if (this.UserCode != null && other.UserCode != null)
								result = this.UserCode.Equals(other.UserCode);
							else
								result = false;
						}
					}

					if (result) {
						if (opts == null || opts.ShouldCompare("Username")) {
							if (other.Username == null && this.Username == null)
								result = true;
							else if (this.Username != null && other.Username != null)
								result = this.Username.Equals(other.Username);
							else
								result = false;
						}
					}

				}
				else result = false;
			}
			return result;
		}

		public override Repository GetRepository()
		{
			return Repository;
		}

		#region EntityVersions

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			DocumentReceiver compareEntity = (DocumentReceiver)entity;

			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string prop in DirtyProperties.Keys)
				{
					switch (prop)
					{
						case "CompanyCode":
							if (!object.Equals(GetPersistenceValue("CompanyCode"), compareEntity.CompanyCode))
								return false;
							break;
						case "Country":
							if (!object.Equals(GetPersistenceValue("Country"), compareEntity.Country))
								return false;
							break;
						case "UserCode":
							if (!object.Equals(GetPersistenceValue("UserCode"), compareEntity.UserCode))
								return false;
							break;
						case "Username":
							if (!object.Equals(GetPersistenceValue("Username"), compareEntity.Username))
								return false;
							break;
					}
				}
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			DocumentReceiver compareEntity = (DocumentReceiver)entity;
			if (!IsDirtyProperty("CompanyCode")) CompanyCode = compareEntity.CompanyCode;
			if (!IsDirtyProperty("Country")) Country = compareEntity.Country;
			if (!IsDirtyProperty("UserCode")) UserCode = compareEntity.UserCode;
			if (!IsDirtyProperty("Username")) Username = compareEntity.Username;

			VersionNumber = compareEntity.VersionNumber;
		}

		#endregion

		protected override void OnAfterPersist(){
			base.OnAfterPersist();
		}

		protected override void FillInternal(IDataReader dr) {
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode"))) {
				this._CompanyCode = GetString(dr, "CompanyCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Country"))) {
				this._Country = GetString(dr, "Country");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("UserCode"))) {
				this._UserCode = GetString(dr, "UserCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Username"))) {
				this._Username = GetString(dr, "Username");
			}

		}





		#region Search Index Definiton
        public static bool IsIndexable { get { return false; } }

		#endregion



		
		public virtual void Validate() {

		}	


	}

}
