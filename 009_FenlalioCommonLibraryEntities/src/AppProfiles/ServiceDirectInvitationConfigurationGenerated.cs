using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Xml;
using System.IO;
using System.Resources;
using System.Collections.Generic;
using System.Transactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles {
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[System.Serializable]
	[BaseEntityMetaDataAttribute(TypeCode=-567703460, XmlElementName="Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceDirectInvitationConfiguration")]
	public abstract class ServiceDirectInvitationConfigurationGenerated : BaseEntity {

		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceDirectInvitationConfiguration";
		public const string ENTITY_NAME = "ServiceDirectInvitationConfiguration";

		private string _CompanyCode;
		private string _MarketCode;
		private string _CountryCode;
		private string _RegionCode;
		private string _ProcedureProfileName;
		private bool _AccessToContractNotice;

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

		public virtual string CompanyCode {
			get {
				return _CompanyCode;
			}
			set {
				if (!this.CompareProperty(_CompanyCode, value)) {
					AddPersistenceValue("CompanyCode", _CompanyCode);
					_CompanyCode = value;
				}
			}
		}

		public virtual string MarketCode {
			get {
				return _MarketCode;
			}
			set {
				if (!this.CompareProperty(_MarketCode, value)) {
					AddPersistenceValue("MarketCode", _MarketCode);
					_MarketCode = value;
				}
			}
		}

		public virtual string CountryCode {
			get {
				return _CountryCode;
			}
			set {
				if (!this.CompareProperty(_CountryCode, value)) {
					AddPersistenceValue("CountryCode", _CountryCode);
					_CountryCode = value;
				}
			}
		}

		public virtual string RegionCode {
			get {
				return _RegionCode;
			}
			set {
				if (!this.CompareProperty(_RegionCode, value)) {
					AddPersistenceValue("RegionCode", _RegionCode);
					_RegionCode = value;
				}
			}
		}

		public virtual string ProcedureProfileName {
			get {
				return _ProcedureProfileName;
			}
			set {
				if (!this.CompareProperty(_ProcedureProfileName, value)) {
					AddPersistenceValue("ProcedureProfileName", _ProcedureProfileName);
					_ProcedureProfileName = value;
				}
			}
		}

		public virtual bool AccessToContractNotice {
			get {
				return _AccessToContractNotice;
			}
			set {
				if (!this.CompareProperty(_AccessToContractNotice, value)) {
					AddPersistenceValue("AccessToContractNotice", _AccessToContractNotice);
					_AccessToContractNotice = value;
				}
			}
		}

		public override string GetEntityUniqueCode {
			get {
				return this.Id.ToString();
			}
		}

		
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		public static ServiceDirectInvitationConfigurationRepository Repository { 
			get {
				if (repository == null) {
					lock (typeof(ServiceDirectInvitationConfiguration)) {
						if (repository == null) {
							ServiceDirectInvitationConfigurationRepository newRepository = new ServiceDirectInvitationConfigurationRepository(dataBaseName);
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

		private static ServiceDirectInvitationConfigurationRepository repository;

		public override void Persist() {
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
				
				Repository.Save((ServiceDirectInvitationConfiguration)this);
				
				OnAfterPersist();
				scope.Complete();
			}
		}
		public override void Delete() {
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
				
				Repository.Delete((ServiceDirectInvitationConfiguration)this);
				
				OnAfterPersist();
				scope.Complete();
			}
		}

		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual ServiceDirectInvitationConfiguration Clone(bool markAsNew)
		{
			EntityCloneConfiguration config = new EntityCloneConfiguration();
			config.MarkAsNew = markAsNew;
			return Clone(config);
		}

		public virtual ServiceDirectInvitationConfiguration Clone(EntityCloneConfiguration configuration)
		{
			ServiceDirectInvitationConfiguration clonedEntity = new ServiceDirectInvitationConfiguration();
			if(configuration.CleanParents){
				configuration.CleanParents=false;
			}
			clonedEntity.AccessToContractNotice = this.AccessToContractNotice;
			clonedEntity.CompanyCode = this.CompanyCode;
			clonedEntity.CountryCode = this.CountryCode;
			clonedEntity.Id = this.Id;
			clonedEntity.MarketCode = this.MarketCode;
			clonedEntity.ProcedureProfileName = this.ProcedureProfileName;
			clonedEntity.RegionCode = this.RegionCode;
			clonedEntity.VersionNumber = this.VersionNumber;
			if(configuration.MarkAsNew){
				clonedEntity.MarkNew();
				clonedEntity.Id = BaseEntity.GenerateRandomId();
				
			}
			return clonedEntity;
		}

		public override int GetSerializationTypeCode() {
			return -567703460;
		}

		public override string GetXmlSerializationElementName(){
			return "Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceDirectInvitationConfiguration";
		}

		protected override void SerializeFields(System.IO.BinaryWriter bw) {
			bw.Write((short)1);
			bw.Write(AccessToContractNotice);
			if (CompanyCode != null) {
				bw.Write((short)3);
				bw.Write(CompanyCode);
			}
			if (CountryCode != null) {
				bw.Write((short)4);
				bw.Write(CountryCode);
			}
			if (MarketCode != null) {
				bw.Write((short)13);
				bw.Write(MarketCode);
			}
			if (ProcedureProfileName != null) {
				bw.Write((short)15);
				bw.Write(ProcedureProfileName);
			}
			if (RegionCode != null) {
				bw.Write((short)16);
				bw.Write(RegionCode);
			}
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br) {
			short fieldIndex = br.ReadInt16();
			while (fieldIndex != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldIndex != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN) {
				if (fieldIndex == 0) {
					base.DeserializeFieldsFromBinary(br);
				}
				else if (fieldIndex == 1) {
						AccessToContractNotice = br.ReadBoolean();
				}
				else if (fieldIndex == 3) {
						CompanyCode = br.ReadString();
				}
				else if (fieldIndex == 4) {
						CountryCode = br.ReadString();
				}
				else if (fieldIndex == 13) {
						MarketCode = br.ReadString();
				}
				else if (fieldIndex == 15) {
						ProcedureProfileName = br.ReadString();
				}
				else if (fieldIndex == 16) {
						RegionCode = br.ReadString();
				}
				fieldIndex = br.ReadInt16();
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName){
			if (string.Equals(fieldName, "AccessToContractNotice")) {
				writer.WriteAttributeString(attributeName, AccessToContractNotice.ToString());
			}
			else if (string.Equals(fieldName, "CompanyCode")) {
				if (CompanyCode != null) {
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "CountryCode")) {
				if (CountryCode != null) {
					writer.WriteAttributeString(attributeName, CountryCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "MarketCode")) {
				if (MarketCode != null) {
					writer.WriteAttributeString(attributeName, MarketCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "ProcedureProfileName")) {
				if (ProcedureProfileName != null) {
					writer.WriteAttributeString(attributeName, ProcedureProfileName.ToString());
				}
			}
			else if (string.Equals(fieldName, "RegionCode")) {
				if (RegionCode != null) {
					writer.WriteAttributeString(attributeName, RegionCode.ToString());
				}
			}
		}
		protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName){
			if (string.Equals(fieldName, "AccessToContractNotice")) {
				writer.WriteAttributeString(attributeName, AccessToContractNotice.ToString());
			}
			else if (string.Equals(fieldName, "CompanyCode")) {
				if (CompanyCode != null) {
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "CountryCode")) {
				if (CountryCode != null) {
					writer.WriteAttributeString(attributeName, CountryCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "MarketCode")) {
				if (MarketCode != null) {
					writer.WriteAttributeString(attributeName, MarketCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "ProcedureProfileName")) {
				if (ProcedureProfileName != null) {
					writer.WriteAttributeString(attributeName, ProcedureProfileName.ToString());
				}
			}
			else if (string.Equals(fieldName, "RegionCode")) {
				if (RegionCode != null) {
					writer.WriteAttributeString(attributeName, RegionCode.ToString());
				}
			}
		}
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName){
			if (string.Equals(fieldName, "AccessToContractNotice")) {
				writer.WriteElementString(elementName,AccessToContractNotice.ToString());
			}
			else if (string.Equals(fieldName, "CompanyCode")) {
				if (CompanyCode != null) {
					writer.WriteElementString(elementName,CompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "CountryCode")) {
				if (CountryCode != null) {
					writer.WriteElementString(elementName,CountryCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "MarketCode")) {
				if (MarketCode != null) {
					writer.WriteElementString(elementName,MarketCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "ProcedureProfileName")) {
				if (ProcedureProfileName != null) {
					writer.WriteElementString(elementName,ProcedureProfileName.ToString());
				}
			}
			else if (string.Equals(fieldName, "RegionCode")) {
				if (RegionCode != null) {
					writer.WriteElementString(elementName,RegionCode.ToString());
				}
			}
		}
		protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName){
			if (string.Equals(fieldName, "AccessToContractNotice")) {
				writer.WriteElementString(elementName,AccessToContractNotice.ToString());
			}
			else if (string.Equals(fieldName, "CompanyCode")) {
				if (CompanyCode != null) {
					writer.WriteElementString(elementName,CompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "CountryCode")) {
				if (CountryCode != null) {
					writer.WriteElementString(elementName,CountryCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "MarketCode")) {
				if (MarketCode != null) {
					writer.WriteElementString(elementName,MarketCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "ProcedureProfileName")) {
				if (ProcedureProfileName != null) {
					writer.WriteElementString(elementName,ProcedureProfileName.ToString());
				}
			}
			else if (string.Equals(fieldName, "RegionCode")) {
				if (RegionCode != null) {
					writer.WriteElementString(elementName,RegionCode.ToString());
				}
			}
		}
		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "AccessToContractNotice")) {
				reader.Read();
				AccessToContractNotice = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "CompanyCode")) {
				reader.Read();
				CompanyCode = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "CountryCode")) {
				reader.Read();
				CountryCode = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "MarketCode")) {
				reader.Read();
				MarketCode = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "ProcedureProfileName")) {
				reader.Read();
				ProcedureProfileName = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "RegionCode")) {
				reader.Read();
				RegionCode = reader.Value;
				reader.Read();
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue) {
			
			{
				if (string.Equals("AccessToContractNotice", fieldName)) {
					_AccessToContractNotice = Convert.ToBoolean(fieldValue);
				}
				else if (string.Equals("CompanyCode", fieldName)) {
					_CompanyCode = fieldValue;
				}
				else if (string.Equals("CountryCode", fieldName)) {
					_CountryCode = fieldValue;
				}
				else if (string.Equals("MarketCode", fieldName)) {
					_MarketCode = fieldValue;
				}
				else if (string.Equals("ProcedureProfileName", fieldName)) {
					_ProcedureProfileName = fieldValue;
				}
				else if (string.Equals("RegionCode", fieldName)) {
					_RegionCode = fieldValue;
				}
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value) {
			{
				throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
			}
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo(){
			List<AggregationPropertyInformation> aggregationsInfo = new List<AggregationPropertyInformation>();
			return aggregationsInfo;
		}

		public override void MarkCompositionsNew(bool deep){
		}

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration(){
			if (_defaultXmlConfig == null) {
				lock(_xmlConfigLockObj){
					if (_defaultXmlConfig == null) {
						XmlSerializationConfig xmlConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						xmlConfig.AddFieldSerialization("Id", attrConfig);
						xmlConfig.AddFieldSerialization("VersionNumber", attrConfig);
						xmlConfig.AddFieldSerialization("AccessToContractNotice", attrConfig);
						xmlConfig.AddFieldSerialization("CompanyCode", attrConfig);
						xmlConfig.AddFieldSerialization("CountryCode", attrConfig);
						xmlConfig.AddFieldSerialization("MarketCode", attrConfig);
						xmlConfig.AddFieldSerialization("ProcedureProfileName", attrConfig);
						xmlConfig.AddFieldSerialization("RegionCode", attrConfig);
						_defaultXmlConfig = xmlConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}

		public override bool Equals(object other) {
			if ((other is ServiceDirectInvitationConfiguration)) {
				return this.Equals((ServiceDirectInvitationConfiguration)other, null);
			}
			return false;
		}

		public override int GetHashCode() {

			return base.GetHashCode();
		}

		public bool Equals(ServiceDirectInvitationConfiguration other, BaseEntityComparisonOptionsCollection compareOptionsList) {
			return this.Equals(other, compareOptionsList, null);
		}

		public bool Equals(ServiceDirectInvitationConfiguration other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
			bool returnValue = true;
			bool execute = true;
			if (compareHandler != null) {
				execute = compareHandler(this, other);
			}
			if (execute) {
				if (other != null) {
					BaseEntityComparisonOptions compareOptions = (compareOptionsList != null) ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareIdentities = (compareOptions == null || compareOptions.CompareAllValues);
					if (returnValue) {
						if (compareOptions == null || compareOptions.ShouldCompare("AccessToContractNotice")) {
							returnValue = this.AccessToContractNotice.Equals(other.AccessToContractNotice);
						}
					}
					if (returnValue) {
						if (compareOptions == null || compareOptions.ShouldCompare("CompanyCode")) {
							if (other.CompanyCode == null && this.CompanyCode == null) {
								returnValue = true;
							}
							else if (this.CompanyCode != null && other.CompanyCode != null) {
								returnValue = this.CompanyCode.Equals(other.CompanyCode);
							}
							else {
								returnValue = false;
							}
						}
					}
					if (returnValue) {
						if (compareOptions == null || compareOptions.ShouldCompare("CountryCode")) {
							if (other.CountryCode == null && this.CountryCode == null) {
								returnValue = true;
							}
							else if (this.CountryCode != null && other.CountryCode != null) {
								returnValue = this.CountryCode.Equals(other.CountryCode);
							}
							else {
								returnValue = false;
							}
						}
					}
					if (returnValue) {
						if (compareIdentities) {
							if (compareOptions == null || compareOptions.ShouldCompare("Id")) {
								returnValue = this.Id.Equals(other.Id);
							}
						}
					}
					if (returnValue) {
						if (compareOptions == null || compareOptions.ShouldCompare("MarketCode")) {
							if (other.MarketCode == null && this.MarketCode == null) {
								returnValue = true;
							}
							else if (this.MarketCode != null && other.MarketCode != null) {
								returnValue = this.MarketCode.Equals(other.MarketCode);
							}
							else {
								returnValue = false;
							}
						}
					}
					if (returnValue) {
						if (compareOptions == null || compareOptions.ShouldCompare("ProcedureProfileName")) {
							if (other.ProcedureProfileName == null && this.ProcedureProfileName == null) {
								returnValue = true;
							}
							else if (this.ProcedureProfileName != null && other.ProcedureProfileName != null) {
								returnValue = this.ProcedureProfileName.Equals(other.ProcedureProfileName);
							}
							else {
								returnValue = false;
							}
						}
					}
					if (returnValue) {
						if (compareOptions == null || compareOptions.ShouldCompare("RegionCode")) {
							if (other.RegionCode == null && this.RegionCode == null) {
								returnValue = true;
							}
							else if (this.RegionCode != null && other.RegionCode != null) {
								returnValue = this.RegionCode.Equals(other.RegionCode);
							}
							else {
								returnValue = false;
							}
						}
					}
				}
				else {
					returnValue = false;
				}
			}
			return returnValue;
		}

		public override Fenlalio.CommonLibrary.Entities.Repository GetRepository() {
			return Repository;
		}
		public override bool AutoMergeIsPossible(BaseEntity entity){
			ServiceDirectInvitationConfiguration otherEntity=(ServiceDirectInvitationConfiguration)entity;
			if (DirtyProperties!=null && DirtyProperties.Count>0) {
				foreach (var propertyKey in DirtyProperties) {
					switch(propertyKey) 
					{
						case "AccessToContractNotice":
							if(!object.Equals(GetPersistenceValue("AccessToContractNotice"), otherEntity.AccessToContractNotice))
							{
								return false;
							}
							break;
						case "CompanyCode":
							if(!object.Equals(GetPersistenceValue("CompanyCode"), otherEntity.CompanyCode))
							{
								return false;
							}
							break;
						case "CountryCode":
							if(!object.Equals(GetPersistenceValue("CountryCode"), otherEntity.CountryCode))
							{
								return false;
							}
							break;
						case "MarketCode":
							if(!object.Equals(GetPersistenceValue("MarketCode"), otherEntity.MarketCode))
							{
								return false;
							}
							break;
						case "ProcedureProfileName":
							if(!object.Equals(GetPersistenceValue("ProcedureProfileName"), otherEntity.ProcedureProfileName))
							{
								return false;
							}
							break;
						case "RegionCode":
							if(!object.Equals(GetPersistenceValue("RegionCode"), otherEntity.RegionCode))
							{
								return false;
							}
							break;
					}
				}
			}
			return true;
		}
		public override void MergeVersions(BaseEntity entity){
			ServiceDirectInvitationConfiguration otherEntity=(ServiceDirectInvitationConfiguration)entity;
			if (!IsDirtyProperty("AccessToContractNotice")) AccessToContractNotice=otherEntity.AccessToContractNotice;
			if (!IsDirtyProperty("CompanyCode")) CompanyCode=otherEntity.CompanyCode;
			if (!IsDirtyProperty("CountryCode")) CountryCode=otherEntity.CountryCode;
			if (!IsDirtyProperty("MarketCode")) MarketCode=otherEntity.MarketCode;
			if (!IsDirtyProperty("ProcedureProfileName")) ProcedureProfileName=otherEntity.ProcedureProfileName;
			if (!IsDirtyProperty("RegionCode")) RegionCode=otherEntity.RegionCode;
			VersionNumber=otherEntity.VersionNumber;
		}
		protected override void OnAfterPersist() {
			base.OnAfterPersist();

		}

		protected override void FillInternal(IDataReader dr) {
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("AccessToContractNotice"))) {
				_AccessToContractNotice = GetBoolean(dr, "AccessToContractNotice");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode"))) {
				_CompanyCode = GetString(dr, "CompanyCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("CountryCode"))) {
				_CountryCode = GetString(dr, "CountryCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("MarketCode"))) {
				_MarketCode = GetString(dr, "MarketCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("ProcedureProfileName"))) {
				_ProcedureProfileName = GetString(dr, "ProcedureProfileName");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("RegionCode"))) {
				_RegionCode = GetString(dr, "RegionCode");
			}
		}

		public static bool IsIndexable {
			get{ 
				return false;
				
			}
		}


		
		public virtual void Validate()
		{
			
		}
	}
}
