using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Configuration;
using System.Transactions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	[BaseEntityMetaData(TypeCode = -1807392507, XmlElementName = CLASS_NAME)]
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class InterestNoticeGenerated: BaseEntity {

		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.InterestNotice";
		public const string ENTITY_NAME = "InterestNotice";
		#region Private fields	

		private string _UniqueIdentifier;
		private string _ContractIdentifier;
		private string _PPI;
		private string _ProcedureProfileName;
		private int _ProcedureProfileVersion;
		private string _RequestName;
		private string _RequestDescription;
		private string _RequestReference;
		private string _BuyerCompanyCode;
		private string _BuyerResponsibleUserCode;
		private string _MessageBoxRequestAddress;
		private string _RequestMarket;
		private string _ContractNoticeUniqueName;
		private EntityList<Fenlalio.CommonLibrary.Entities.Communications.NoticeCompany> _Companies;

		#endregion
		#region Private static lock objects

		private static Object _xmlConfigLockObj = new Object();

		private static XmlSerializationConfig _defaultXmlConfig = null;

		#endregion

		#region Entity properties
		
		public override string ClassName {
			get { return CLASS_NAME; }
		}

		public override string EntityName {
			get { return ENTITY_NAME; }
		}

		public virtual string UniqueIdentifier {
			get {
				return _UniqueIdentifier;
			}
			set {
				if (!CompareProperty(_UniqueIdentifier, value)) {
					AddPersistenceValue("UniqueIdentifier", _UniqueIdentifier);
					_UniqueIdentifier = value;
				}
			}
		}

		public virtual string ContractIdentifier {
			get {
				return _ContractIdentifier;
			}
			set {
				if (!CompareProperty(_ContractIdentifier, value)) {
					AddPersistenceValue("ContractIdentifier", _ContractIdentifier);
					_ContractIdentifier = value;
				}
			}
		}

		public virtual string PPI {
			get {
				return _PPI;
			}
			set {
				if (!CompareProperty(_PPI, value)) {
					AddPersistenceValue("PPI", _PPI);
					_PPI = value;
				}
			}
		}

		public virtual string ProcedureProfileName {
			get {
				return _ProcedureProfileName;
			}
			set {
				if (!CompareProperty(_ProcedureProfileName, value)) {
					AddPersistenceValue("ProcedureProfileName", _ProcedureProfileName);
					_ProcedureProfileName = value;
				}
			}
		}

		public virtual int ProcedureProfileVersion {
			get {
				return _ProcedureProfileVersion;
			}
			set {
				if (!CompareProperty(_ProcedureProfileVersion, value)) {
					AddPersistenceValue("ProcedureProfileVersion", _ProcedureProfileVersion);
					_ProcedureProfileVersion = value;
				}
			}
		}

		public virtual string RequestName {
			get {
				return _RequestName;
			}
			set {
				if (!CompareProperty(_RequestName, value)) {
					AddPersistenceValue("RequestName", _RequestName);
					_RequestName = value;
				}
			}
		}

		public virtual string RequestDescription {
			get {
				return _RequestDescription;
			}
			set {
				if (!CompareProperty(_RequestDescription, value)) {
					AddPersistenceValue("RequestDescription", _RequestDescription);
					_RequestDescription = value;
				}
			}
		}

		public virtual string RequestReference {
			get {
				return _RequestReference;
			}
			set {
				if (!CompareProperty(_RequestReference, value)) {
					AddPersistenceValue("RequestReference", _RequestReference);
					_RequestReference = value;
				}
			}
		}

		public virtual string BuyerCompanyCode {
			get {
				return _BuyerCompanyCode;
			}
			set {
				if (!CompareProperty(_BuyerCompanyCode, value)) {
					AddPersistenceValue("BuyerCompanyCode", _BuyerCompanyCode);
					_BuyerCompanyCode = value;
				}
			}
		}

		public virtual string BuyerResponsibleUserCode {
			get {
				return _BuyerResponsibleUserCode;
			}
			set {
				if (!CompareProperty(_BuyerResponsibleUserCode, value)) {
					AddPersistenceValue("BuyerResponsibleUserCode", _BuyerResponsibleUserCode);
					_BuyerResponsibleUserCode = value;
				}
			}
		}

		public virtual string MessageBoxRequestAddress {
			get {
				return _MessageBoxRequestAddress;
			}
			set {
				if (!CompareProperty(_MessageBoxRequestAddress, value)) {
					AddPersistenceValue("MessageBoxRequestAddress", _MessageBoxRequestAddress);
					_MessageBoxRequestAddress = value;
				}
			}
		}

		public virtual string RequestMarket {
			get {
				return _RequestMarket;
			}
			set {
				if (!CompareProperty(_RequestMarket, value)) {
					AddPersistenceValue("RequestMarket", _RequestMarket);
					_RequestMarket = value;
				}
			}
		}

		public virtual string ContractNoticeUniqueName {
			get {
				return _ContractNoticeUniqueName;
			}
			set {
				if (!CompareProperty(_ContractNoticeUniqueName, value)) {
					AddPersistenceValue("ContractNoticeUniqueName", _ContractNoticeUniqueName);
					_ContractNoticeUniqueName = value;
				}
			}
		}

		[XmlIgnore()]
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Communications.NoticeCompany> Companies {
			get {
				if (_Companies == null) {
					_Companies = new EntityList<Fenlalio.CommonLibrary.Entities.Communications.NoticeCompany>();
				}
				return _Companies;
			}
			set {
				_Companies = value;
			}
		}

		public virtual bool CompaniesFilled {
			get {
				return _Companies != null && _Companies.Count > 0;
			}
		}

		public virtual bool CompaniesRemovedIdsFilled {
			get {
				return _Companies != null && _Companies.RemovedIds.Count > 0;
			}
		}

		#endregion

		public override string GetEntityUniqueCode {
			get { return Id.ToString(); }
		}
		#region Static methods

		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		private static InterestNoticeRepository repository;

		public static InterestNoticeRepository Repository {
			get {
				if (repository == null) {
					lock (typeof(InterestNotice)) {
						if (repository == null) {
							InterestNoticeRepository newRepository = new InterestNoticeRepository(dataBaseName);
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

		#region Persistance methods

		public override void Persist() {
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
				Repository.Save((InterestNotice)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override void Delete() {
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
				Repository.Delete((InterestNotice)this);
				OnAfterPersist();
				ts.Complete();
			}
		}
		#endregion
		#region Cloning Methods

		public override object Clone() {
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		// <summary>
		//	Returns a new instance of the current object with all the attributes expect the Id set
		// </summary>
		public virtual InterestNotice Clone(bool markAsNew) {
			return Clone(new EntityCloneConfiguration(){
				MarkAsNew = markAsNew
			});
		}

		// <summary>
		// Returns a new instance of the current object with:
		// </summary>
		// <remarks>
		//	 if configuration.MarkAsNew is set then all the attributes are cloned except the Id
		//		if not, its an exact copy including the Id
		//	 if configuration.WithoutChilds is set then all the child relations in the objectt graph will not be copied
		// </remarks>
		// <seealso cref="EntityCloneConfiguration"/>
		public virtual InterestNotice Clone(EntityCloneConfiguration configuration)
		{
			InterestNotice cloned = new InterestNotice();

			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

			cloned.BuyerCompanyCode = BuyerCompanyCode;
			cloned.BuyerResponsibleUserCode = BuyerResponsibleUserCode;
			if(Companies != null && !configuration.WithoutChilds && Companies.Count > 0)
			{
				cloned.Companies = new EntityList<NoticeCompany>(new List<NoticeCompany>(), 0, int.MaxValue);
				foreach (NoticeCompany itm in Companies)
				{
					NoticeCompany clonedItm = itm.Clone(configuration);
					cloned.Companies.Add(clonedItm);
				}
			}
			cloned.ContractIdentifier = ContractIdentifier;
			cloned.ContractNoticeUniqueName = ContractNoticeUniqueName;
			cloned.Id = Id;
			cloned.MessageBoxRequestAddress = MessageBoxRequestAddress;
			cloned.PPI = PPI;
			cloned.ProcedureProfileName = ProcedureProfileName;
			cloned.ProcedureProfileVersion = ProcedureProfileVersion;
			cloned.RequestDescription = RequestDescription;
			cloned.RequestMarket = RequestMarket;
			cloned.RequestName = RequestName;
			cloned.RequestReference = RequestReference;
			cloned.UniqueIdentifier = UniqueIdentifier;
			cloned.VersionNumber = VersionNumber;
			if(configuration.MarkAsNew)
			{
				cloned.MarkNew();
				cloned.Id = GenerateRandomId();
			}

			return cloned;
		}

		#endregion
		#region Serialization/Deserialization

		public override int GetSerializationTypeCode() {
			return -1807392507;
		}

		public override string GetXmlSerializationElementName() {
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			if (BuyerCompanyCode != null) {
				bw.Write(Convert.ToInt16(2));
				bw.Write(BuyerCompanyCode);
			}
			if (BuyerResponsibleUserCode != null) {
				bw.Write(Convert.ToInt16(3));
				bw.Write(BuyerResponsibleUserCode);
			}
			if (Companies != null && (Companies.Count > 0 || (Companies.RemovedIds != null && Companies.RemovedIds.Count > 0))) {
				bw.Write(Convert.ToInt16(4));
				int itemsCounter = Companies != null ? Companies.Count : 0;
				int toDeleteItemsCounter = Companies != null && Companies.RemovedIds != null ? Companies.RemovedIds.Count : 0;
				bw.Write(itemsCounter);
				bw.Write(toDeleteItemsCounter);
				for (var i = 0; i < itemsCounter; i++) {
					Companies[i].SerializeToBinary(bw);
				}
				for (var i = 0; i < toDeleteItemsCounter; i++) {
					bw.Write(Companies.RemovedIds[i]);
				}
			}
			if (ContractIdentifier != null) {
				bw.Write(Convert.ToInt16(5));
				bw.Write(ContractIdentifier);
			}
			if (ContractNoticeUniqueName != null) {
				bw.Write(Convert.ToInt16(6));
				bw.Write(ContractNoticeUniqueName);
			}
			if (MessageBoxRequestAddress != null) {
				bw.Write(Convert.ToInt16(15));
				bw.Write(MessageBoxRequestAddress);
			}
			if (PPI != null) {
				bw.Write(Convert.ToInt16(16));
				bw.Write(PPI);
			}
			if (ProcedureProfileName != null) {
				bw.Write(Convert.ToInt16(18));
				bw.Write(ProcedureProfileName);
			}
			bw.Write(Convert.ToInt16(19));
			bw.Write(ProcedureProfileVersion);
			if (RequestDescription != null) {
				bw.Write(Convert.ToInt16(20));
				bw.Write(RequestDescription);
			}
			if (RequestMarket != null) {
				bw.Write(Convert.ToInt16(21));
				bw.Write(RequestMarket);
			}
			if (RequestName != null) {
				bw.Write(Convert.ToInt16(22));
				bw.Write(RequestName);
			}
			if (RequestReference != null) {
				bw.Write(Convert.ToInt16(23));
				bw.Write(RequestReference);
			}
			if (UniqueIdentifier != null) {
				bw.Write(Convert.ToInt16(24));
				bw.Write(UniqueIdentifier);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 type = br.ReadInt16();
			while (type != END_OF_OBJECT_SERIALIZATION_TOKEN && type != END_OF_SERIALIZATION_STREAM_TOKEN) {
				switch (type) {
				case GO_TO_BASE_SERIALIZATION_TOKEN:
					base.DeserializeFieldsFromBinary(br);
					break;
				case 2:
					BuyerCompanyCode = br.ReadString();
					break;
				case 3:
					BuyerResponsibleUserCode = br.ReadString();
					break;
				case 4:
					int CompaniesCounter = br.ReadInt32();
					int CompaniesToDeleteCounter = br.ReadInt32();
					Companies = new EntityList<NoticeCompany>(CompaniesCounter);
					for (int i = 0; i < CompaniesCounter; i++) {
						Companies.Add(BaseEntityDeserializer.DeserializeFromBinary<NoticeCompany>(br));
					}
					for (int i = 0; i < CompaniesToDeleteCounter; i++) {
						Companies.RemovedIds.Add(br.ReadInt64());
					}
					break;
				case 5:
					ContractIdentifier = br.ReadString();
					break;
				case 6:
					ContractNoticeUniqueName = br.ReadString();
					break;
				case 15:
					MessageBoxRequestAddress = br.ReadString();
					break;
				case 16:
					PPI = br.ReadString();
					break;
				case 18:
					ProcedureProfileName = br.ReadString();
					break;
				case 19:
					ProcedureProfileVersion = br.ReadInt32();
					break;
				case 20:
					RequestDescription = br.ReadString();
					break;
				case 21:
					RequestMarket = br.ReadString();
					break;
				case 22:
					RequestName = br.ReadString();
					break;
				case 23:
					RequestReference = br.ReadString();
					break;
				case 24:
					UniqueIdentifier = br.ReadString();
					break;
				}
				type = br.ReadInt16();
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if (string.Equals(fieldName, "BuyerCompanyCode")) {
				if (BuyerCompanyCode != null) {
					writer.WriteAttributeString(attributeName, BuyerCompanyCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "BuyerResponsibleUserCode")) {
				if (BuyerResponsibleUserCode != null) {
					writer.WriteAttributeString(attributeName, BuyerResponsibleUserCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Companies")) {
				if (Companies != null && Companies.Count > 0) {
					writer.WriteAttributeString(attributeName, Companies.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ContractIdentifier")) {
				if (ContractIdentifier != null) {
					writer.WriteAttributeString(attributeName, ContractIdentifier.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ContractNoticeUniqueName")) {
				if (ContractNoticeUniqueName != null) {
					writer.WriteAttributeString(attributeName, ContractNoticeUniqueName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "MessageBoxRequestAddress")) {
				if (MessageBoxRequestAddress != null) {
					writer.WriteAttributeString(attributeName, MessageBoxRequestAddress.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "PPI")) {
				if (PPI != null) {
					writer.WriteAttributeString(attributeName, PPI.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureProfileName")) {
				if (ProcedureProfileName != null) {
					writer.WriteAttributeString(attributeName, ProcedureProfileName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureProfileVersion")) {
				writer.WriteAttributeString(attributeName, _ProcedureProfileVersion.ToString());
				return;
			}
			if (string.Equals(fieldName, "RequestDescription")) {
				if (RequestDescription != null) {
					writer.WriteAttributeString(attributeName, RequestDescription.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestMarket")) {
				if (RequestMarket != null) {
					writer.WriteAttributeString(attributeName, RequestMarket.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestName")) {
				if (RequestName != null) {
					writer.WriteAttributeString(attributeName, RequestName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestReference")) {
				if (RequestReference != null) {
					writer.WriteAttributeString(attributeName, RequestReference.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "UniqueIdentifier")) {
				if (UniqueIdentifier != null) {
					writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
			string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if (string.Equals(fieldName, "BuyerCompanyCode")) {
				if (BuyerCompanyCode != null) {
					writer.WriteAttributeString(attributeName, BuyerCompanyCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "BuyerResponsibleUserCode")) {
				if (BuyerResponsibleUserCode != null) {
					writer.WriteAttributeString(attributeName, BuyerResponsibleUserCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Companies")) {
				if (Companies != null && Companies.Count > 0) {
					writer.WriteAttributeString(attributeName, Companies.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ContractIdentifier")) {
				if (ContractIdentifier != null) {
					writer.WriteAttributeString(attributeName, ContractIdentifier.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ContractNoticeUniqueName")) {
				if (ContractNoticeUniqueName != null) {
					writer.WriteAttributeString(attributeName, ContractNoticeUniqueName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "MessageBoxRequestAddress")) {
				if (MessageBoxRequestAddress != null) {
					writer.WriteAttributeString(attributeName, MessageBoxRequestAddress.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "PPI")) {
				if (PPI != null) {
					writer.WriteAttributeString(attributeName, PPI.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureProfileName")) {
				if (ProcedureProfileName != null) {
					writer.WriteAttributeString(attributeName, ProcedureProfileName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureProfileVersion")) {
				writer.WriteAttributeString(attributeName, _ProcedureProfileVersion.ToString());
				return;
			}
			if (string.Equals(fieldName, "RequestDescription")) {
				if (RequestDescription != null) {
					writer.WriteAttributeString(attributeName, RequestDescription.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestMarket")) {
				if (RequestMarket != null) {
					writer.WriteAttributeString(attributeName, RequestMarket.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestName")) {
				if (RequestName != null) {
					writer.WriteAttributeString(attributeName, RequestName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestReference")) {
				if (RequestReference != null) {
					writer.WriteAttributeString(attributeName, RequestReference.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "UniqueIdentifier")) {
				if (UniqueIdentifier != null) {
					writer.WriteAttributeString(attributeName, UniqueIdentifier.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if (string.Equals(fieldName, "BuyerCompanyCode")) {
				if (BuyerCompanyCode != null) {
					writer.WriteElementString(elementName, BuyerCompanyCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "BuyerResponsibleUserCode")) {
				if (BuyerResponsibleUserCode != null) {
					writer.WriteElementString(elementName, BuyerResponsibleUserCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Companies")) {
				if (Companies != null && Companies.Count > 0) {
					writer.WriteStartElement(elementName);
					Companies.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "ContractIdentifier")) {
				if (ContractIdentifier != null) {
					writer.WriteElementString(elementName, ContractIdentifier.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ContractNoticeUniqueName")) {
				if (ContractNoticeUniqueName != null) {
					writer.WriteElementString(elementName, ContractNoticeUniqueName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "MessageBoxRequestAddress")) {
				if (MessageBoxRequestAddress != null) {
					writer.WriteElementString(elementName, MessageBoxRequestAddress.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "PPI")) {
				if (PPI != null) {
					writer.WriteElementString(elementName, PPI.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureProfileName")) {
				if (ProcedureProfileName != null) {
					writer.WriteElementString(elementName, ProcedureProfileName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureProfileVersion")) {
				writer.WriteElementString(elementName, ProcedureProfileVersion.ToString());
				return;
			}
			if (string.Equals(fieldName, "RequestDescription")) {
				if (RequestDescription != null) {
					writer.WriteElementString(elementName, RequestDescription.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestMarket")) {
				if (RequestMarket != null) {
					writer.WriteElementString(elementName, RequestMarket.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestName")) {
				if (RequestName != null) {
					writer.WriteElementString(elementName, RequestName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestReference")) {
				if (RequestReference != null) {
					writer.WriteElementString(elementName, RequestReference.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "UniqueIdentifier")) {
				if (UniqueIdentifier != null) {
					writer.WriteElementString(elementName, UniqueIdentifier.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, 
			string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if (string.Equals(fieldName, "BuyerCompanyCode")) {
				if (BuyerCompanyCode != null) {
					writer.WriteElementString(elementName, BuyerCompanyCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "BuyerResponsibleUserCode")) {
				if (BuyerResponsibleUserCode != null) {
					writer.WriteElementString(elementName, BuyerResponsibleUserCode.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "Companies")) {
				if (Companies != null && Companies.Count > 0) {
					writer.WriteStartElement(elementName);
					Companies.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "ContractIdentifier")) {
				if (ContractIdentifier != null) {
					writer.WriteElementString(elementName, ContractIdentifier.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ContractNoticeUniqueName")) {
				if (ContractNoticeUniqueName != null) {
					writer.WriteElementString(elementName, ContractNoticeUniqueName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "MessageBoxRequestAddress")) {
				if (MessageBoxRequestAddress != null) {
					writer.WriteElementString(elementName, MessageBoxRequestAddress.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "PPI")) {
				if (PPI != null) {
					writer.WriteElementString(elementName, PPI.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureProfileName")) {
				if (ProcedureProfileName != null) {
					writer.WriteElementString(elementName, ProcedureProfileName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "ProcedureProfileVersion")) {
				writer.WriteElementString(elementName, ProcedureProfileVersion.ToString());
				return;
			}
			if (string.Equals(fieldName, "RequestDescription")) {
				if (RequestDescription != null) {
					writer.WriteElementString(elementName, RequestDescription.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestMarket")) {
				if (RequestMarket != null) {
					writer.WriteElementString(elementName, RequestMarket.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestName")) {
				if (RequestName != null) {
					writer.WriteElementString(elementName, RequestName.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "RequestReference")) {
				if (RequestReference != null) {
					writer.WriteElementString(elementName, RequestReference.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "UniqueIdentifier")) {
				if (UniqueIdentifier != null) {
					writer.WriteElementString(elementName, UniqueIdentifier.ToString());
				}
				return;
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
			if (string.Equals(fieldName, "BuyerCompanyCode")) {
				reader.Read();
				BuyerCompanyCode = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "BuyerResponsibleUserCode")) {
				reader.Read();
				BuyerResponsibleUserCode = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Companies")) {
				Companies = new EntityList<NoticeCompany>(reader, elemConfig);
				return;
			}
			if (string.Equals(fieldName, "ContractIdentifier")) {
				reader.Read();
				ContractIdentifier = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "ContractNoticeUniqueName")) {
				reader.Read();
				ContractNoticeUniqueName = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "MessageBoxRequestAddress")) {
				reader.Read();
				MessageBoxRequestAddress = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "PPI")) {
				reader.Read();
				PPI = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "ProcedureProfileName")) {
				reader.Read();
				ProcedureProfileName = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "ProcedureProfileVersion")) {
				reader.Read();
				ProcedureProfileVersion = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "RequestDescription")) {
				reader.Read();
				RequestDescription = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "RequestMarket")) {
				reader.Read();
				RequestMarket = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "RequestName")) {
				reader.Read();
				RequestName = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "RequestReference")) {
				reader.Read();
				RequestReference = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "UniqueIdentifier")) {
				reader.Read();
				UniqueIdentifier = reader.Value;
				reader.Read();
				return;
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue) {
			if (string.Equals(fieldName, "BuyerCompanyCode")) {
				_BuyerCompanyCode = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "BuyerResponsibleUserCode")) {
				_BuyerResponsibleUserCode = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "Companies")) {
				throw new NotSupportedException("Cannot set the value of the composition field named \"Companies\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "ContractIdentifier")) {
				_ContractIdentifier = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "ContractNoticeUniqueName")) {
				_ContractNoticeUniqueName = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "MessageBoxRequestAddress")) {
				_MessageBoxRequestAddress = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "PPI")) {
				_PPI = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "ProcedureProfileName")) {
				_ProcedureProfileName = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "ProcedureProfileVersion")) {
				_ProcedureProfileVersion = Convert.ToInt32(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "RequestDescription")) {
				_RequestDescription = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "RequestMarket")) {
				_RequestMarket = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "RequestName")) {
				_RequestName = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "RequestReference")) {
				_RequestReference = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "UniqueIdentifier")) {
				_UniqueIdentifier = fieldValue;
				return;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value) {
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo() {
			List<AggregationPropertyInformation> aggregationInformation = new List<AggregationPropertyInformation>();
			return aggregationInformation;
		}

		public override void MarkCompositionsNew(bool deep) {
			foreach (BaseEntity composition in Companies) {
				composition.MarkNew(deep);
			}
		}

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
			if (_defaultXmlConfig == null) {
				lock (_xmlConfigLockObj) {
					if (_defaultXmlConfig == null) {
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attributeConfig);
						config.AddFieldSerialization("VersionNumber", attributeConfig);
						config.AddFieldSerialization("BuyerCompanyCode", attributeConfig);
						config.AddFieldSerialization("BuyerResponsibleUserCode", attributeConfig);
						config.AddFieldSerialization("Companies", elementConfig);
						config.AddFieldSerialization("ContractIdentifier", attributeConfig);
						config.AddFieldSerialization("ContractNoticeUniqueName", attributeConfig);
						config.AddFieldSerialization("MessageBoxRequestAddress", attributeConfig);
						config.AddFieldSerialization("PPI", attributeConfig);
						config.AddFieldSerialization("ProcedureProfileName", attributeConfig);
						config.AddFieldSerialization("ProcedureProfileVersion", attributeConfig);
						config.AddFieldSerialization("RequestDescription", attributeConfig);
						config.AddFieldSerialization("RequestMarket", attributeConfig);
						config.AddFieldSerialization("RequestName", attributeConfig);
						config.AddFieldSerialization("RequestReference", attributeConfig);
						config.AddFieldSerialization("UniqueIdentifier", attributeConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}
		#endregion

		#region Object comparison
		public override bool Equals(Object other) {
			if (other is InterestNotice) {
				return this.Equals((InterestNotice)other, null);
			} else {
				return false;
			}
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}

		public bool Equals(InterestNotice other, BaseEntityComparisonOptionsCollection compareOptionsList) {
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(InterestNotice other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler ) {
			bool equal = true;
			if ((compareHandler == null) || (compareHandler(this, other))) {
				if (other != null) {
					BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareValue = options == null || options.CompareAllValues;

					if (equal) {
						if (options == null || options.ShouldCompare("BuyerCompanyCode")) {
							if (other.BuyerCompanyCode == null && this.BuyerCompanyCode == null) {
								equal = true;
							} else if (this.BuyerCompanyCode != null && other.BuyerCompanyCode != null) {
								equal = this.BuyerCompanyCode.Equals(other.BuyerCompanyCode);
							} else {
								equal = false;
							}
						}
					}
					if (equal) {
						if (options == null || options.ShouldCompare("BuyerResponsibleUserCode")) {
							if (other.BuyerResponsibleUserCode == null && this.BuyerResponsibleUserCode == null) {
								equal = true;
							} else if (this.BuyerResponsibleUserCode != null && other.BuyerResponsibleUserCode != null) {
								equal = this.BuyerResponsibleUserCode.Equals(other.BuyerResponsibleUserCode);
							} else {
								equal = false;
							}
						}
					}
					if (equal) {
						if (options == null || options.ShouldCompare("Companies")) {
							if (other.Companies == null && this.Companies == null) {
								equal = true;
							} else if (this.Companies != null && other.Companies != null) {
								if (this.Companies.Count == other.Companies.Count) {
									for (var i = 0; equal && i < this.Companies.Count; i++) {
										if(this.Companies[i] == null && other.Companies[i] == null)
										{
											equal = true;
										} else if(this.Companies[i] != null && other.Companies[i] != null)
										{
											
											equal = this.Companies[i].Equals(other.Companies[i], compareOptionsList, compareHandler);
										}
										else
										{
											equal = false;
										}
									}
								} else {
									equal = false;
								}
							} else {
								equal = false;
							}
						}
					}
					if (equal) {
						if (options == null || options.ShouldCompare("ContractIdentifier")) {
							if (other.ContractIdentifier == null && this.ContractIdentifier == null) {
								equal = true;
							} else if (this.ContractIdentifier != null && other.ContractIdentifier != null) {
								equal = this.ContractIdentifier.Equals(other.ContractIdentifier);
							} else {
								equal = false;
							}
						}
					}
					if (equal) {
						if (options == null || options.ShouldCompare("ContractNoticeUniqueName")) {
							if (other.ContractNoticeUniqueName == null && this.ContractNoticeUniqueName == null) {
								equal = true;
							} else if (this.ContractNoticeUniqueName != null && other.ContractNoticeUniqueName != null) {
								equal = this.ContractNoticeUniqueName.Equals(other.ContractNoticeUniqueName);
							} else {
								equal = false;
							}
						}
					}
					if (equal) {
						if (compareValue) {
							if (options == null || options.ShouldCompare("Id")) {
								equal = this.Id.Equals(other.Id);
							}
						}
					}
					if (equal) {
						if (options == null || options.ShouldCompare("MessageBoxRequestAddress")) {
							if (other.MessageBoxRequestAddress == null && this.MessageBoxRequestAddress == null) {
								equal = true;
							} else if (this.MessageBoxRequestAddress != null && other.MessageBoxRequestAddress != null) {
								equal = this.MessageBoxRequestAddress.Equals(other.MessageBoxRequestAddress);
							} else {
								equal = false;
							}
						}
					}
					if (equal) {
						if (options == null || options.ShouldCompare("PPI")) {
							if (other.PPI == null && this.PPI == null) {
								equal = true;
							} else if (this.PPI != null && other.PPI != null) {
								equal = this.PPI.Equals(other.PPI);
							} else {
								equal = false;
							}
						}
					}
					if (equal) {
						if (options == null || options.ShouldCompare("ProcedureProfileName")) {
							if (other.ProcedureProfileName == null && this.ProcedureProfileName == null) {
								equal = true;
							} else if (this.ProcedureProfileName != null && other.ProcedureProfileName != null) {
								equal = this.ProcedureProfileName.Equals(other.ProcedureProfileName);
							} else {
								equal = false;
							}
						}
					}
					if (equal) {
						if (options == null || options.ShouldCompare("ProcedureProfileVersion")) {
							equal = this.ProcedureProfileVersion.Equals(other.ProcedureProfileVersion);
						}
					}
					if (equal) {
						if (options == null || options.ShouldCompare("RequestDescription")) {
							if (other.RequestDescription == null && this.RequestDescription == null) {
								equal = true;
							} else if (this.RequestDescription != null && other.RequestDescription != null) {
								equal = this.RequestDescription.Equals(other.RequestDescription);
							} else {
								equal = false;
							}
						}
					}
					if (equal) {
						if (options == null || options.ShouldCompare("RequestMarket")) {
							if (other.RequestMarket == null && this.RequestMarket == null) {
								equal = true;
							} else if (this.RequestMarket != null && other.RequestMarket != null) {
								equal = this.RequestMarket.Equals(other.RequestMarket);
							} else {
								equal = false;
							}
						}
					}
					if (equal) {
						if (options == null || options.ShouldCompare("RequestName")) {
							if (other.RequestName == null && this.RequestName == null) {
								equal = true;
							} else if (this.RequestName != null && other.RequestName != null) {
								equal = this.RequestName.Equals(other.RequestName);
							} else {
								equal = false;
							}
						}
					}
					if (equal) {
						if (options == null || options.ShouldCompare("RequestReference")) {
							if (other.RequestReference == null && this.RequestReference == null) {
								equal = true;
							} else if (this.RequestReference != null && other.RequestReference != null) {
								equal = this.RequestReference.Equals(other.RequestReference);
							} else {
								equal = false;
							}
						}
					}
					if (equal) {
						if (options == null || options.ShouldCompare("UniqueIdentifier")) {
							if (other.UniqueIdentifier == null && this.UniqueIdentifier == null) {
								equal = true;
							} else if (this.UniqueIdentifier != null && other.UniqueIdentifier != null) {
								equal = this.UniqueIdentifier.Equals(other.UniqueIdentifier);
							} else {
								equal = false;
							}
						}
					}
				} else {
					equal = false;
				}
			}
			return equal;
		}
		#endregion
		public override Repository GetRepository() {
			return Repository;
		}

		//Comment: This method will be used to decide if two versions are different or one is newer than the other and they can be merged seamlessly
		public override bool AutoMergeIsPossible(BaseEntity entity) {
			InterestNotice otherObject = (InterestNotice)entity;
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0) {
				foreach (String dirtyProperty in this.DirtyProperties) {
					switch (dirtyProperty) {
						case "BuyerCompanyCode":
							if (!object.Equals(GetPersistenceValue("BuyerCompanyCode"), otherObject.BuyerCompanyCode))
							{
								return false;
							}
							break;
						case "BuyerResponsibleUserCode":
							if (!object.Equals(GetPersistenceValue("BuyerResponsibleUserCode"), otherObject.BuyerResponsibleUserCode))
							{
								return false;
							}
							break;
						case "ContractIdentifier":
							if (!object.Equals(GetPersistenceValue("ContractIdentifier"), otherObject.ContractIdentifier))
							{
								return false;
							}
							break;
						case "ContractNoticeUniqueName":
							if (!object.Equals(GetPersistenceValue("ContractNoticeUniqueName"), otherObject.ContractNoticeUniqueName))
							{
								return false;
							}
							break;
						case "MessageBoxRequestAddress":
							if (!object.Equals(GetPersistenceValue("MessageBoxRequestAddress"), otherObject.MessageBoxRequestAddress))
							{
								return false;
							}
							break;
						case "PPI":
							if (!object.Equals(GetPersistenceValue("PPI"), otherObject.PPI))
							{
								return false;
							}
							break;
						case "ProcedureProfileName":
							if (!object.Equals(GetPersistenceValue("ProcedureProfileName"), otherObject.ProcedureProfileName))
							{
								return false;
							}
							break;
						case "ProcedureProfileVersion":
							if (!object.Equals(GetPersistenceValue("ProcedureProfileVersion"), otherObject.ProcedureProfileVersion))
							{
								return false;
							}
							break;
						case "RequestDescription":
							if (!object.Equals(GetPersistenceValue("RequestDescription"), otherObject.RequestDescription))
							{
								return false;
							}
							break;
						case "RequestMarket":
							if (!object.Equals(GetPersistenceValue("RequestMarket"), otherObject.RequestMarket))
							{
								return false;
							}
							break;
						case "RequestName":
							if (!object.Equals(GetPersistenceValue("RequestName"), otherObject.RequestName))
							{
								return false;
							}
							break;
						case "RequestReference":
							if (!object.Equals(GetPersistenceValue("RequestReference"), otherObject.RequestReference))
							{
								return false;
							}
							break;
						case "UniqueIdentifier":
							if (!object.Equals(GetPersistenceValue("UniqueIdentifier"), otherObject.UniqueIdentifier))
							{
								return false;
							}
							break;
					}
				}
			}
			return true;
		}

		//Comment: This method will be used to merge other version into this one, except for the properties marked to exclude from Automerge and the ones changed locally.
		public override void MergeVersions(BaseEntity entity) {
			InterestNotice otherObject = (InterestNotice)entity;
			if (!IsDirtyProperty("BuyerCompanyCode")) this.BuyerCompanyCode = otherObject.BuyerCompanyCode;
			if (!IsDirtyProperty("BuyerResponsibleUserCode")) this.BuyerResponsibleUserCode = otherObject.BuyerResponsibleUserCode;
			if (!IsDirtyProperty("ContractIdentifier")) this.ContractIdentifier = otherObject.ContractIdentifier;
			if (!IsDirtyProperty("ContractNoticeUniqueName")) this.ContractNoticeUniqueName = otherObject.ContractNoticeUniqueName;
			if (!IsDirtyProperty("MessageBoxRequestAddress")) this.MessageBoxRequestAddress = otherObject.MessageBoxRequestAddress;
			if (!IsDirtyProperty("PPI")) this.PPI = otherObject.PPI;
			if (!IsDirtyProperty("ProcedureProfileName")) this.ProcedureProfileName = otherObject.ProcedureProfileName;
			if (!IsDirtyProperty("ProcedureProfileVersion")) this.ProcedureProfileVersion = otherObject.ProcedureProfileVersion;
			if (!IsDirtyProperty("RequestDescription")) this.RequestDescription = otherObject.RequestDescription;
			if (!IsDirtyProperty("RequestMarket")) this.RequestMarket = otherObject.RequestMarket;
			if (!IsDirtyProperty("RequestName")) this.RequestName = otherObject.RequestName;
			if (!IsDirtyProperty("RequestReference")) this.RequestReference = otherObject.RequestReference;
			if (!IsDirtyProperty("UniqueIdentifier")) this.UniqueIdentifier = otherObject.UniqueIdentifier;
			this.VersionNumber = otherObject.VersionNumber;
		}
		#region Methods
		protected override void OnAfterPersist() {
			base.OnAfterPersist();
			if (CompaniesFilled) {
				foreach (NoticeCompany item in Companies) {
					item.IsDirty = false;
					item.AfterPersist();
				}
			}

			if (CompaniesRemovedIdsFilled) {
				if (Companies.RemovedIds != null) {
					Companies.RemovedIds.Clear();
				}
			}
		}
		#endregion

		public static bool IsIndexable {
			get { return false; }
		}

		public virtual void Validate() {
		}

		#region Constructors
		protected InterestNoticeGenerated() {
		}
		#endregion
	}
}
