using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Transactions;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Configuration;
using System.Linq;
												namespace Fenlalio.CommonLibrary.Entities.Communications {
	/// <summary>
	/// GENERATED CODE FILE
	/// MUST NOT BE CHANGED MANUALLY (all changes will be overridden)
	/// </summary>
	[Serializable]
	[BaseEntityMetaDataAttribute(TypeCode=2056734132, XmlElementName=CLASS_NAME)]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class PlatformExternalItemGenerated : BaseEntity {
		#region Constants
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItem";
		public const string ENTITY_NAME = "PlatformExternalItem";
		#endregion
		#region Member Variables
		private string _InternalIdentifier;
		private string _ExternalIdentifier;
		private string _IntegrationName;
		private string _OperationUniqueName;
		private IntegrationStateEnum _State;
		private string _From;
		private DateTime? _SentDate;
		private string _InternalData;
		private long? _ExternalIntegrationSetting;
		private string _ContextData;
		private string _Message;
		private string _To;
		private DateTime? _ResponseDate;
		private string _Response;
		private string _CompanyCode;
		private string _UserCode;
		private Int16 _RetryCounter;
		private string _ErrorMessage;
		private DateTime? _RetryDate;
		private string _ExecutedBy;
		private string _CatalogName;
		private int? _CatalogVersion;
		private string _PPI;
		private string _DocumentType;
		private DateTime? _IntegrationRequestDate;
		private Boolean? _VisibleInManager;
		private static PlatformExternalItemRepository repository;
		#endregion
		
		#region Generated Properties
		// Type Metadata
		override public string ClassName {
			get { return CLASS_NAME; }
		}
		
		override public string EntityName {
			get { return ENTITY_NAME; }
		}
		
		public virtual string InternalIdentifier {
			get { return _InternalIdentifier; }
			set {
				if (CompareProperty(_InternalIdentifier, value)==false) {
					AddPersistenceValue("InternalIdentifier", _InternalIdentifier);
					_InternalIdentifier=value;
				}
			}
		}
		
		public virtual string ExternalIdentifier {
			get { return _ExternalIdentifier; }
			set {
				if (CompareProperty(_ExternalIdentifier, value)==false) {
					AddPersistenceValue("ExternalIdentifier", _ExternalIdentifier);
					_ExternalIdentifier=value;
				}
			}
		}
		
		public virtual string IntegrationName {
			get { return _IntegrationName; }
			set {
				if (CompareProperty(_IntegrationName, value)==false) {
					AddPersistenceValue("IntegrationName", _IntegrationName);
					_IntegrationName=value;
				}
			}
		}
		
		public virtual string OperationUniqueName {
			get { return _OperationUniqueName; }
			set {
				if (CompareProperty(_OperationUniqueName, value)==false) {
					AddPersistenceValue("OperationUniqueName", _OperationUniqueName);
					_OperationUniqueName=value;
				}
			}
		}
		
		public virtual IntegrationStateEnum State {
			get { return _State; }
			set {
				if (CompareProperty(_State, value)==false) {
					AddPersistenceValue("State", _State);
					_State=value;
				}
			}
		}
		
		public virtual string From {
			get { return _From; }
			set {
				if (CompareProperty(_From, value)==false) {
					AddPersistenceValue("From", _From);
					_From=value;
				}
			}
		}
		
		public virtual DateTime? SentDate {
			get { return _SentDate; }
			set {
				if (CompareProperty(_SentDate, value)==false) {
					AddPersistenceValue("SentDate", _SentDate);
					_SentDate=value;
				}
			}
		}
		
		public virtual string InternalData {
			get { return _InternalData; }
			set {
				if (CompareProperty(_InternalData, value)==false) {
					AddPersistenceValue("InternalData", _InternalData);
					_InternalData=value;
				}
			}
		}
		
		public virtual long? ExternalIntegrationSetting {
			get { return _ExternalIntegrationSetting; }
			set {
				if (CompareProperty(_ExternalIntegrationSetting, value)==false) {
					AddPersistenceValue("ExternalIntegrationSetting", _ExternalIntegrationSetting);
					_ExternalIntegrationSetting=value;
				}
			}
		}
		
		public virtual string ContextData {
			get { return _ContextData; }
			set {
				if (CompareProperty(_ContextData, value)==false) {
					AddPersistenceValue("ContextData", _ContextData);
					_ContextData=value;
				}
			}
		}
		
		public virtual string Message {
			get { return _Message; }
			set {
				if (CompareProperty(_Message, value)==false) {
					AddPersistenceValue("Message", _Message);
					_Message=value;
				}
			}
		}
		
		public virtual string To {
			get { return _To; }
			set {
				if (CompareProperty(_To, value)==false) {
					AddPersistenceValue("To", _To);
					_To=value;
				}
			}
		}
		
		public virtual DateTime? ResponseDate {
			get { return _ResponseDate; }
			set {
				if (CompareProperty(_ResponseDate, value)==false) {
					AddPersistenceValue("ResponseDate", _ResponseDate);
					_ResponseDate=value;
				}
			}
		}
		
		public virtual string Response {
			get { return _Response; }
			set {
				if (CompareProperty(_Response, value)==false) {
					AddPersistenceValue("Response", _Response);
					_Response=value;
				}
			}
		}
		
		public virtual string CompanyCode {
			get { return _CompanyCode; }
			set {
				if (CompareProperty(_CompanyCode, value)==false) {
					AddPersistenceValue("CompanyCode", _CompanyCode);
					_CompanyCode=value;
				}
			}
		}
		
		public virtual string UserCode {
			get { return _UserCode; }
			set {
				if (CompareProperty(_UserCode, value)==false) {
					AddPersistenceValue("UserCode", _UserCode);
					_UserCode=value;
				}
			}
		}
		
		public virtual Int16 RetryCounter {
			get { return _RetryCounter; }
			set {
				if (CompareProperty(_RetryCounter, value)==false) {
					AddPersistenceValue("RetryCounter", _RetryCounter);
					_RetryCounter=value;
				}
			}
		}
		
		public virtual string ErrorMessage {
			get { return _ErrorMessage; }
			set {
				if (CompareProperty(_ErrorMessage, value)==false) {
					AddPersistenceValue("ErrorMessage", _ErrorMessage);
					_ErrorMessage=value;
				}
			}
		}
		
		public virtual DateTime? RetryDate {
			get { return _RetryDate; }
			set {
				if (CompareProperty(_RetryDate, value)==false) {
					AddPersistenceValue("RetryDate", _RetryDate);
					_RetryDate=value;
				}
			}
		}
		
		public virtual string ExecutedBy {
			get { return _ExecutedBy; }
			set {
				if (CompareProperty(_ExecutedBy, value)==false) {
					AddPersistenceValue("ExecutedBy", _ExecutedBy);
					_ExecutedBy=value;
				}
			}
		}
		
		public virtual string CatalogName {
			get { return _CatalogName; }
			set {
				if (CompareProperty(_CatalogName, value)==false) {
					AddPersistenceValue("CatalogName", _CatalogName);
					_CatalogName=value;
				}
			}
		}
		
		public virtual int? CatalogVersion {
			get { return _CatalogVersion; }
			set {
				if (CompareProperty(_CatalogVersion, value)==false) {
					AddPersistenceValue("CatalogVersion", _CatalogVersion);
					_CatalogVersion=value;
				}
			}
		}
		
		public virtual string PPI {
			get { return _PPI; }
			set {
				if (CompareProperty(_PPI, value)==false) {
					AddPersistenceValue("PPI", _PPI);
					_PPI=value;
				}
			}
		}
		
		public virtual string DocumentType {
			get { return _DocumentType; }
			set {
				if (CompareProperty(_DocumentType, value)==false) {
					AddPersistenceValue("DocumentType", _DocumentType);
					_DocumentType=value;
				}
			}
		}
		
		public virtual DateTime? IntegrationRequestDate {
			get { return _IntegrationRequestDate; }
			set {
				if (CompareProperty(_IntegrationRequestDate, value)==false) {
					AddPersistenceValue("IntegrationRequestDate", _IntegrationRequestDate);
					_IntegrationRequestDate=value;
				}
			}
		}
		
		public virtual Boolean? VisibleInManager {
			get { return _VisibleInManager; }
			set {
				if (CompareProperty(_VisibleInManager, value)==false) {
					AddPersistenceValue("VisibleInManager", _VisibleInManager);
					_VisibleInManager=value;
				}
			}
		}
		
		override public string GetEntityUniqueCode {
			get { 
				return Id.ToString();
			}
		}
		
		#endregion
		
		#region Transactional Methods
		/// <summary>
		/// Gets or sets the repository currently used for 'PlatformExternalItem' objects when using
		/// the Persist and Delete object methods or the static Save and Delete methods.
		/// By default, the repository is configured accordingly to the application configuration sections.
		/// </summary>
		public static PlatformExternalItemRepository Repository {
			get {
				if (repository == null)
				{
					lock (typeof(PlatformExternalItem))
					{
						if (repository == null)
						{
							PlatformExternalItemRepository newRepository = new PlatformExternalItemRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set { repository=value; }
		}
		
		/// <summary>
		/// Saves the current instance
		/// Is a transactional method
		/// </summary>
		override public void Persist() {
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
				PlatformExternalItem.Repository.Save((PlatformExternalItem)this);
	
				((PlatformExternalItem) this).OnAfterPersist();
				
				ts.Complete();
			}
		}
		
		/// <summary>
		/// Deletes the PlatformExternalItem instance from the database
		/// Is a transactional method
		/// </summary>
		override public void Delete() {
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
				PlatformExternalItem.Repository.Delete((PlatformExternalItem)this);
	
				((PlatformExternalItem) this).OnAfterPersist();
				
				ts.Complete();
			}
		}
		#endregion
		
		#region Clone methods
		/// <summary>
		/// Creates a new PlatformExternalItem object that is a copy of the current instance.
		/// May only be used in code fragments that are protected by a transaction scope.
		/// </summary>
		/// <returns>A new PlatformExternalItem object that is a copy of this instance.</returns>
		override public object Clone() {
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		/// <summary>
		/// Creates a new PlatformExternalItem object that is a copy of the current instance.
		/// May only be used in code fragments that are protected by a transaction scope.
		/// </summary>
		/// <param name="markAsNew">Whether the returned object should be marked as new or not</param>
		/// <returns>A new PlatformExternalItem object that is a copy of this instance.</returns>
		virtual public PlatformExternalItem Clone(bool markAsNew) {
			return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew } );
		}
		
		/// <summary>
		/// Creates a new PlatformExternalItem object that is a copy of the current instance.
		/// May only be used in code fragments that are protected by a transaction scope.
		/// </summary>
		/// <param name="configuration">The configuration object that tells which components should be cloned as well</param>
		/// <returns>A new PlatformExternalItem object that is a copy of this instance.</returns>
		virtual public PlatformExternalItem Clone(EntityCloneConfiguration configuration) {
			PlatformExternalItem returnItem=new PlatformExternalItem();
			
			// Prevent infinite loops
			if (configuration.CleanParents)
				configuration.CleanParents = false;
				
			returnItem.CatalogName=this.CatalogName;
			returnItem.CatalogVersion=this.CatalogVersion;
			returnItem.CompanyCode=this.CompanyCode;
			returnItem.ContextData=this.ContextData;
			returnItem.DocumentType=this.DocumentType;
			returnItem.ErrorMessage=this.ErrorMessage;
			returnItem.ExecutedBy=this.ExecutedBy;
			returnItem.ExternalIdentifier=this.ExternalIdentifier;
			returnItem.ExternalIntegrationSetting=this.ExternalIntegrationSetting;
			returnItem.From=this.From;
			returnItem.Id=this.Id;
			returnItem.IntegrationName=this.IntegrationName;
			returnItem.IntegrationRequestDate=this.IntegrationRequestDate;
			returnItem.InternalData=this.InternalData;
			returnItem.InternalIdentifier=this.InternalIdentifier;
			returnItem.Message=this.Message;
			returnItem.OperationUniqueName=this.OperationUniqueName;
			returnItem.PPI=this.PPI;
			returnItem.Response=this.Response;
			returnItem.ResponseDate=this.ResponseDate;
			returnItem.RetryCounter=this.RetryCounter;
			returnItem.RetryDate=this.RetryDate;
			returnItem.SentDate=this.SentDate;
			returnItem.State=this.State;
			returnItem.To=this.To;
			returnItem.UserCode=this.UserCode;
			returnItem.VersionNumber = this.VersionNumber;
			returnItem.VisibleInManager=this.VisibleInManager;
				
			// Markar as new
			if (configuration.MarkAsNew) {
				returnItem.MarkNew();
				returnItem.Id = BaseEntity.GenerateRandomId();
			}
  
			return returnItem;
		}
		#endregion
		
		#region Serialization/Deserialization methods
		override public int GetSerializationTypeCode() {
			return 2056734132;
		}
		
		override public string GetXmlSerializationElementName() {
			return CLASS_NAME;
		}
		
		override protected void SerializeFields(BinaryWriter bw) {
			if (this.CatalogName!=null) {
				bw.Write((Int16)2);
				bw.Write(this.CatalogName);
			}
			if (this.CatalogVersion.HasValue) {
				bw.Write((Int16)3);
				bw.Write(this.CatalogVersion.Value);
			}
			if (this.CompanyCode!=null) {
				bw.Write((Int16)4);
				bw.Write(this.CompanyCode);
			}
			if (this.ContextData!=null) {
				bw.Write((Int16)5);
				bw.Write(this.ContextData);
			}
			if (this.DocumentType!=null) {
				bw.Write((Int16)13);
				bw.Write(this.DocumentType);
			}
			if (this.ErrorMessage!=null) {
				bw.Write((Int16)14);
				bw.Write(this.ErrorMessage);
			}
			if (this.ExecutedBy!=null) {
				bw.Write((Int16)15);
				bw.Write(this.ExecutedBy);
			}
			if (this.ExternalIdentifier!=null) {
				bw.Write((Int16)16);
				bw.Write(this.ExternalIdentifier);
			}
			if (this.ExternalIntegrationSetting.HasValue) {
				bw.Write((Int16)17);
				bw.Write(this.ExternalIntegrationSetting.Value);
			}
			if (this.From!=null) {
				bw.Write((Int16)18);
				bw.Write(this.From);
			}
			if (this.IntegrationName!=null) {
				bw.Write((Int16)20);
				bw.Write(this.IntegrationName);
			}
			if (this.IntegrationRequestDate.HasValue) {
				bw.Write((Int16)21);
				bw.Write(this.IntegrationRequestDate.Value.Ticks);
			}
			if (this.InternalData!=null) {
				bw.Write((Int16)22);
				bw.Write(this.InternalData);
			}
			if (this.InternalIdentifier!=null) {
				bw.Write((Int16)23);
				bw.Write(this.InternalIdentifier);
			}
			if (this.Message!=null) {
				bw.Write((Int16)24);
				bw.Write(this.Message);
			}
			if (this.OperationUniqueName!=null) {
				bw.Write((Int16)25);
				bw.Write(this.OperationUniqueName);
			}
			if (this.PPI!=null) {
				bw.Write((Int16)26);
				bw.Write(this.PPI);
			}
			if (this.Response!=null) {
				bw.Write((Int16)28);
				bw.Write(this.Response);
			}
			if (this.ResponseDate.HasValue) {
				bw.Write((Int16)29);
				bw.Write(this.ResponseDate.Value.Ticks);
			}
			bw.Write((Int16)30);
			bw.Write(this.RetryCounter);
			if (this.RetryDate.HasValue) {
				bw.Write((Int16)31);
				bw.Write(this.RetryDate.Value.Ticks);
			}
			if (this.SentDate.HasValue) {
				bw.Write((Int16)32);
				bw.Write(this.SentDate.Value.Ticks);
			}
			bw.Write((Int16)33);
			bw.Write(this.State.GetHashCode());
			if (this.To!=null) {
				bw.Write((Int16)34);
				bw.Write(this.To);
			}
			if (this.UserCode!=null) {
				bw.Write((Int16)35);
				bw.Write(this.UserCode);
			}
			if (this.VisibleInManager.HasValue) {
				bw.Write((Int16)44);
				bw.Write(this.VisibleInManager.Value);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
		override protected void DeserializeFieldsFromBinary(BinaryReader br) {
			for (Int16 token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16()) {
				if (token == 0) {
					base.DeserializeFieldsFromBinary(br);
				} else if (token == 2) {
					this.CatalogName = br.ReadString();
				} else if (token == 3) {
					this.CatalogVersion = br.ReadInt32();
				} else if (token == 4) {
					this.CompanyCode = br.ReadString();
				} else if (token == 5) {
					this.ContextData = br.ReadString();
				} else if (token == 13) {
					this.DocumentType = br.ReadString();
				} else if (token == 14) {
					this.ErrorMessage = br.ReadString();
				} else if (token == 15) {
					this.ExecutedBy = br.ReadString();
				} else if (token == 16) {
					this.ExternalIdentifier = br.ReadString();
				} else if (token == 17) {
					this.ExternalIntegrationSetting = br.ReadInt64();
				} else if (token == 18) {
					this.From = br.ReadString();
				} else if (token == 20) {
					this.IntegrationName = br.ReadString();
				} else if (token == 21) {
					this.IntegrationRequestDate = new DateTime(br.ReadInt64());
				} else if (token == 22) {
					this.InternalData = br.ReadString();
				} else if (token == 23) {
					this.InternalIdentifier = br.ReadString();
				} else if (token == 24) {
					this.Message = br.ReadString();
				} else if (token == 25) {
					this.OperationUniqueName = br.ReadString();
				} else if (token == 26) {
					this.PPI = br.ReadString();
				} else if (token == 28) {
					this.Response = br.ReadString();
				} else if (token == 29) {
					this.ResponseDate = new DateTime(br.ReadInt64());
				} else if (token == 30) {
					this.RetryCounter = br.ReadInt16();
				} else if (token == 31) {
					this.RetryDate = new DateTime(br.ReadInt64());
				} else if (token == 32) {
					this.SentDate = new DateTime(br.ReadInt64());
				} else if (token == 33) {
					this.State = (IntegrationStateEnum)br.ReadInt32();
				} else if (token == 34) {
					this.To = br.ReadString();
				} else if (token == 35) {
					this.UserCode = br.ReadString();
				} else if (token == 44) {
					this.VisibleInManager = br.ReadBoolean();
				}
			}
		}
		
		override protected void SerializeFieldAsXmlAttribute(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if (string.Equals(fieldName, "CatalogName")) {
				if (this.CatalogName!=null) {
						writer.WriteAttributeString(attributeName, this.CatalogName.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "CatalogVersion")) {
				if (this.CatalogVersion.HasValue) {
						writer.WriteAttributeString(attributeName, this._CatalogVersion.Value.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "CompanyCode")) {
				if (this.CompanyCode!=null) {
						writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ContextData")) {
				if (this.ContextData!=null) {
						writer.WriteAttributeString(attributeName, this.ContextData.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "DocumentType")) {
				if (this.DocumentType!=null) {
						writer.WriteAttributeString(attributeName, this.DocumentType.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ErrorMessage")) {
				if (this.ErrorMessage!=null) {
						writer.WriteAttributeString(attributeName, this.ErrorMessage.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ExecutedBy")) {
				if (this.ExecutedBy!=null) {
						writer.WriteAttributeString(attributeName, this.ExecutedBy.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ExternalIdentifier")) {
				if (this.ExternalIdentifier!=null) {
						writer.WriteAttributeString(attributeName, this.ExternalIdentifier.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ExternalIntegrationSetting")) {
				if (this.ExternalIntegrationSetting.HasValue) {
						writer.WriteAttributeString(attributeName, this._ExternalIntegrationSetting.Value.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "From")) {
				if (this.From!=null) {
						writer.WriteAttributeString(attributeName, this.From.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "IntegrationName")) {
				if (this.IntegrationName!=null) {
						writer.WriteAttributeString(attributeName, this.IntegrationName.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "IntegrationRequestDate")) {
				if (this.IntegrationRequestDate.HasValue) {
						writer.WriteAttributeString(attributeName, this.IntegrationRequestDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "InternalData")) {
				if (this.InternalData!=null) {
						writer.WriteAttributeString(attributeName, this.InternalData.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "InternalIdentifier")) {
				if (this.InternalIdentifier!=null) {
						writer.WriteAttributeString(attributeName, this.InternalIdentifier.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "Message")) {
				if (this.Message!=null) {
						writer.WriteAttributeString(attributeName, this.Message.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "OperationUniqueName")) {
				if (this.OperationUniqueName!=null) {
						writer.WriteAttributeString(attributeName, this.OperationUniqueName.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "PPI")) {
				if (this.PPI!=null) {
						writer.WriteAttributeString(attributeName, this.PPI.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "Response")) {
				if (this.Response!=null) {
						writer.WriteAttributeString(attributeName, this.Response.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ResponseDate")) {
				if (this.ResponseDate.HasValue) {
						writer.WriteAttributeString(attributeName, this.ResponseDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "RetryCounter")) {
				writer.WriteAttributeString(attributeName, this._RetryCounter.ToString());
				return;
			}

			if (string.Equals(fieldName, "RetryDate")) {
				if (this.RetryDate.HasValue) {
						writer.WriteAttributeString(attributeName, this.RetryDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "SentDate")) {
				if (this.SentDate.HasValue) {
						writer.WriteAttributeString(attributeName, this.SentDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "State")) {
 				writer.WriteAttributeString(attributeName, this.State.ToString());
				return;
			}

			if (string.Equals(fieldName, "To")) {
				if (this.To!=null) {
						writer.WriteAttributeString(attributeName, this.To.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "UserCode")) {
				if (this.UserCode!=null) {
						writer.WriteAttributeString(attributeName, this.UserCode.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "VisibleInManager")) {
				if (this.VisibleInManager.HasValue) {
						writer.WriteAttributeString(attributeName, this.VisibleInManager.ToString());
				}
				return;
			}
		}
		
		override protected void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if (string.Equals(fieldName, "CatalogName")) {
				if (this.CatalogName!=null) {
						writer.WriteAttributeString(attributeName, this.CatalogName.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "CatalogVersion")) {
				if (this.CatalogVersion.HasValue) {
						writer.WriteAttributeString(attributeName, this._CatalogVersion.Value.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "CompanyCode")) {
				if (this.CompanyCode!=null) {
						writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ContextData")) {
				if (this.ContextData!=null) {
						writer.WriteAttributeString(attributeName, this.ContextData.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "DocumentType")) {
				if (this.DocumentType!=null) {
						writer.WriteAttributeString(attributeName, this.DocumentType.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ErrorMessage")) {
				if (this.ErrorMessage!=null) {
						writer.WriteAttributeString(attributeName, this.ErrorMessage.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ExecutedBy")) {
				if (this.ExecutedBy!=null) {
						writer.WriteAttributeString(attributeName, this.ExecutedBy.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ExternalIdentifier")) {
				if (this.ExternalIdentifier!=null) {
						writer.WriteAttributeString(attributeName, this.ExternalIdentifier.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ExternalIntegrationSetting")) {
				if (this.ExternalIntegrationSetting.HasValue) {
						writer.WriteAttributeString(attributeName, this._ExternalIntegrationSetting.Value.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "From")) {
				if (this.From!=null) {
						writer.WriteAttributeString(attributeName, this.From.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "IntegrationName")) {
				if (this.IntegrationName!=null) {
						writer.WriteAttributeString(attributeName, this.IntegrationName.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "IntegrationRequestDate")) {
				if (this.IntegrationRequestDate.HasValue) {
						writer.WriteAttributeString(attributeName, this.IntegrationRequestDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "InternalData")) {
				if (this.InternalData!=null) {
						writer.WriteAttributeString(attributeName, this.InternalData.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "InternalIdentifier")) {
				if (this.InternalIdentifier!=null) {
						writer.WriteAttributeString(attributeName, this.InternalIdentifier.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "Message")) {
				if (this.Message!=null) {
						writer.WriteAttributeString(attributeName, this.Message.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "OperationUniqueName")) {
				if (this.OperationUniqueName!=null) {
						writer.WriteAttributeString(attributeName, this.OperationUniqueName.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "PPI")) {
				if (this.PPI!=null) {
						writer.WriteAttributeString(attributeName, this.PPI.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "Response")) {
				if (this.Response!=null) {
						writer.WriteAttributeString(attributeName, this.Response.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ResponseDate")) {
				if (this.ResponseDate.HasValue) {
						writer.WriteAttributeString(attributeName, this.ResponseDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "RetryCounter")) {
				writer.WriteAttributeString(attributeName, this._RetryCounter.ToString());
				return;
			}

			if (string.Equals(fieldName, "RetryDate")) {
				if (this.RetryDate.HasValue) {
						writer.WriteAttributeString(attributeName, this.RetryDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "SentDate")) {
				if (this.SentDate.HasValue) {
						writer.WriteAttributeString(attributeName, this.SentDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "State")) {
 				writer.WriteAttributeString(attributeName, this.State.ToString());
				return;
			}

			if (string.Equals(fieldName, "To")) {
				if (this.To!=null) {
						writer.WriteAttributeString(attributeName, this.To.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "UserCode")) {
				if (this.UserCode!=null) {
						writer.WriteAttributeString(attributeName, this.UserCode.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "VisibleInManager")) {
				if (this.VisibleInManager.HasValue) {
						writer.WriteAttributeString(attributeName, this.VisibleInManager.ToString());
				}
				return;
			}
		}
		
		override protected void SerializeFieldAsXmlElement(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if (string.Equals(fieldName, "CatalogName")) {
				if (this.CatalogName!=null) {
					writer.WriteElementString(elementName, this.CatalogName.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "CatalogVersion")) {
				if (this.CatalogVersion.HasValue) {
					writer.WriteElementString(elementName, this.CatalogVersion.Value.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "CompanyCode")) {
				if (this.CompanyCode!=null) {
					writer.WriteElementString(elementName, this.CompanyCode.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ContextData")) {
				if (this.ContextData!=null) {
					writer.WriteElementString(elementName, this.ContextData.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "DocumentType")) {
				if (this.DocumentType!=null) {
					writer.WriteElementString(elementName, this.DocumentType.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ErrorMessage")) {
				if (this.ErrorMessage!=null) {
					writer.WriteElementString(elementName, this.ErrorMessage.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ExecutedBy")) {
				if (this.ExecutedBy!=null) {
					writer.WriteElementString(elementName, this.ExecutedBy.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ExternalIdentifier")) {
				if (this.ExternalIdentifier!=null) {
					writer.WriteElementString(elementName, this.ExternalIdentifier.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ExternalIntegrationSetting")) {
				if (this.ExternalIntegrationSetting.HasValue) {
					writer.WriteElementString(elementName, this.ExternalIntegrationSetting.Value.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "From")) {
				if (this.From!=null) {
					writer.WriteElementString(elementName, this.From.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "IntegrationName")) {
				if (this.IntegrationName!=null) {
					writer.WriteElementString(elementName, this.IntegrationName.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "IntegrationRequestDate")) {
				if (this.IntegrationRequestDate.HasValue) {
					writer.WriteElementString(elementName, this.IntegrationRequestDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "InternalData")) {
				if (this.InternalData!=null) {
					writer.WriteElementString(elementName, this.InternalData.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "InternalIdentifier")) {
				if (this.InternalIdentifier!=null) {
					writer.WriteElementString(elementName, this.InternalIdentifier.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "Message")) {
				if (this.Message!=null) {
					writer.WriteElementString(elementName, this.Message.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "OperationUniqueName")) {
				if (this.OperationUniqueName!=null) {
					writer.WriteElementString(elementName, this.OperationUniqueName.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "PPI")) {
				if (this.PPI!=null) {
					writer.WriteElementString(elementName, this.PPI.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "Response")) {
				if (this.Response!=null) {
					writer.WriteElementString(elementName, this.Response.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ResponseDate")) {
				if (this.ResponseDate.HasValue) {
					writer.WriteElementString(elementName, this.ResponseDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "RetryCounter")) {
				writer.WriteElementString(elementName, this.RetryCounter.ToString());
				return;
			}

			if (string.Equals(fieldName, "RetryDate")) {
				if (this.RetryDate.HasValue) {
					writer.WriteElementString(elementName, this.RetryDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "SentDate")) {
				if (this.SentDate.HasValue) {
					writer.WriteElementString(elementName, this.SentDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "State")) {
				writer.WriteElementString(elementName, this.State.ToString());
				return;
			}

			if (string.Equals(fieldName, "To")) {
				if (this.To!=null) {
					writer.WriteElementString(elementName, this.To.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "UserCode")) {
				if (this.UserCode!=null) {
					writer.WriteElementString(elementName, this.UserCode.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "VisibleInManager")) {
				if (this.VisibleInManager.HasValue) {
					writer.WriteElementString(elementName, this.VisibleInManager.ToString());
				}
				return;
			}
		}

		override protected void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if (string.Equals(fieldName, "CatalogName")) {
				if (this.CatalogName!=null) {
					writer.WriteElementString(elementName, this.CatalogName.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "CatalogVersion")) {
				if (this.CatalogVersion.HasValue) {
					writer.WriteElementString(elementName, this.CatalogVersion.Value.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "CompanyCode")) {
				if (this.CompanyCode!=null) {
					writer.WriteElementString(elementName, this.CompanyCode.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ContextData")) {
				if (this.ContextData!=null) {
					writer.WriteElementString(elementName, this.ContextData.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "DocumentType")) {
				if (this.DocumentType!=null) {
					writer.WriteElementString(elementName, this.DocumentType.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ErrorMessage")) {
				if (this.ErrorMessage!=null) {
					writer.WriteElementString(elementName, this.ErrorMessage.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ExecutedBy")) {
				if (this.ExecutedBy!=null) {
					writer.WriteElementString(elementName, this.ExecutedBy.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ExternalIdentifier")) {
				if (this.ExternalIdentifier!=null) {
					writer.WriteElementString(elementName, this.ExternalIdentifier.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ExternalIntegrationSetting")) {
				if (this.ExternalIntegrationSetting.HasValue) {
					writer.WriteElementString(elementName, this.ExternalIntegrationSetting.Value.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "From")) {
				if (this.From!=null) {
					writer.WriteElementString(elementName, this.From.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "IntegrationName")) {
				if (this.IntegrationName!=null) {
					writer.WriteElementString(elementName, this.IntegrationName.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "IntegrationRequestDate")) {
				if (this.IntegrationRequestDate.HasValue) {
					writer.WriteElementString(elementName, this.IntegrationRequestDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "InternalData")) {
				if (this.InternalData!=null) {
					writer.WriteElementString(elementName, this.InternalData.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "InternalIdentifier")) {
				if (this.InternalIdentifier!=null) {
					writer.WriteElementString(elementName, this.InternalIdentifier.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "Message")) {
				if (this.Message!=null) {
					writer.WriteElementString(elementName, this.Message.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "OperationUniqueName")) {
				if (this.OperationUniqueName!=null) {
					writer.WriteElementString(elementName, this.OperationUniqueName.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "PPI")) {
				if (this.PPI!=null) {
					writer.WriteElementString(elementName, this.PPI.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "Response")) {
				if (this.Response!=null) {
					writer.WriteElementString(elementName, this.Response.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "ResponseDate")) {
				if (this.ResponseDate.HasValue) {
					writer.WriteElementString(elementName, this.ResponseDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "RetryCounter")) {
				writer.WriteElementString(elementName, this.RetryCounter.ToString());
				return;
			}

			if (string.Equals(fieldName, "RetryDate")) {
				if (this.RetryDate.HasValue) {
					writer.WriteElementString(elementName, this.RetryDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "SentDate")) {
				if (this.SentDate.HasValue) {
					writer.WriteElementString(elementName, this.SentDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
				}
				return;
			}

			if (string.Equals(fieldName, "State")) {
				writer.WriteElementString(elementName, this.State.ToString());
				return;
			}

			if (string.Equals(fieldName, "To")) {
				if (this.To!=null) {
					writer.WriteElementString(elementName, this.To.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "UserCode")) {
				if (this.UserCode!=null) {
					writer.WriteElementString(elementName, this.UserCode.ToString());
				}
				return;
			}

			if (string.Equals(fieldName, "VisibleInManager")) {
				if (this.VisibleInManager.HasValue) {
					writer.WriteElementString(elementName, this.VisibleInManager.ToString());
				}
				return;
			}
		}
		
		override protected void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig) {
			if (string.Equals(fieldName, "CatalogName")) {
				reader.Read();
				this.CatalogName=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "CatalogVersion")) {
				reader.Read();
				this.CatalogVersion=Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "CompanyCode")) {
				reader.Read();
				this.CompanyCode=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "ContextData")) {
				reader.Read();
				this.ContextData=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "DocumentType")) {
				reader.Read();
				this.DocumentType=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "ErrorMessage")) {
				reader.Read();
				this.ErrorMessage=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "ExecutedBy")) {
				reader.Read();
				this.ExecutedBy=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "ExternalIdentifier")) {
				reader.Read();
				this.ExternalIdentifier=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "ExternalIntegrationSetting")) {
				reader.Read();
				this.ExternalIntegrationSetting=Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "From")) {
				reader.Read();
				this.From=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "IntegrationName")) {
				reader.Read();
				this.IntegrationName=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "IntegrationRequestDate")) {
				reader.Read();
				this.IntegrationRequestDate=DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "InternalData")) {
				reader.Read();
				this.InternalData=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "InternalIdentifier")) {
				reader.Read();
				this.InternalIdentifier=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "Message")) {
				reader.Read();
				this.Message=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "OperationUniqueName")) {
				reader.Read();
				this.OperationUniqueName=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "PPI")) {
				reader.Read();
				this.PPI=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "Response")) {
				reader.Read();
				this.Response=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "ResponseDate")) {
				reader.Read();
				this.ResponseDate=DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "RetryCounter")) {
				reader.Read();
				this.RetryCounter=Convert.ToInt16(reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "RetryDate")) {
				reader.Read();
				this.RetryDate=DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "SentDate")) {
				reader.Read();
				this.SentDate=DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "State")) {
				reader.Read();
				this.State=(IntegrationStateEnum)Enum.Parse(typeof(IntegrationStateEnum), reader.Value);
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "To")) {
				reader.Read();
				this.To=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "UserCode")) {
				reader.Read();
				this.UserCode=reader.Value;
				reader.Read();
				return;
			}

			if (string.Equals(fieldName, "VisibleInManager")) {
				reader.Read();
				this.VisibleInManager=Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
		}
		
		override public void SetFieldValue(string fieldName, string fieldValue) {
			if (string.Equals(fieldName, "CatalogName")) {
				this._CatalogName=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "CatalogVersion")) {
				this._CatalogVersion = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
				return;
			}

			if (string.Equals(fieldName, "CompanyCode")) {
				this._CompanyCode=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "ContextData")) {
				this._ContextData=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "DocumentType")) {
				this._DocumentType=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "ErrorMessage")) {
				this._ErrorMessage=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "ExecutedBy")) {
				this._ExecutedBy=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "ExternalIdentifier")) {
				this._ExternalIdentifier=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "ExternalIntegrationSetting")) {
				this._ExternalIntegrationSetting = fieldValue == null ? (long?)null : Convert.ToInt64(fieldValue);
				return;
			}

			if (string.Equals(fieldName, "From")) {
				this._From=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "IntegrationName")) {
				this._IntegrationName=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "IntegrationRequestDate")) {
				this._IntegrationRequestDate=DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				return;
			}

			if (string.Equals(fieldName, "InternalData")) {
				this._InternalData=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "InternalIdentifier")) {
				this._InternalIdentifier=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "Message")) {
				this._Message=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "OperationUniqueName")) {
				this._OperationUniqueName=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "PPI")) {
				this._PPI=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "Response")) {
				this._Response=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "ResponseDate")) {
				this._ResponseDate=DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				return;
			}

			if (string.Equals(fieldName, "RetryCounter")) {
				this._RetryCounter=Convert.ToInt16(fieldValue);
				return;
			}

			if (string.Equals(fieldName, "RetryDate")) {
				this._RetryDate=DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				return;
			}

			if (string.Equals(fieldName, "SentDate")) {
				this._SentDate=DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				return;
			}

			if (string.Equals(fieldName, "State")) {
				this._State=(IntegrationStateEnum)Enum.Parse(typeof(IntegrationStateEnum), fieldValue);
				return;
			}

			if (string.Equals(fieldName, "To")) {
				this._To=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "UserCode")) {
				this._UserCode=fieldValue;
				return;
			}

			if (string.Equals(fieldName, "VisibleInManager")) {
				this._VisibleInManager = fieldValue == null ? (Boolean?)null : Convert.ToBoolean(fieldValue);
				return;
			}
		}
		
		override public void SetAggregationValue(string fieldName, BaseEntity value) {
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		override public List<AggregationPropertyInformation> GetAggregationsInfo() {
			List<AggregationPropertyInformation> ret = new List<AggregationPropertyInformation>();
			return ret;
		}
		
		override public void MarkCompositionsNew(bool deep) {
		}
		
		private static object _xmlConfigLockObj = new object();
		private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
		override public Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
			if (_defaultXmlConfig==null) {
				lock(_xmlConfigLockObj) {
					if (_defaultXmlConfig==null) {
						Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig xmlConfig = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
						Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig attSerialConfig = new Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();
						Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemSerialConfig = new Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();
						xmlConfig.AddFieldSerialization("Id", attSerialConfig);
						xmlConfig.AddFieldSerialization("VersionNumber", attSerialConfig);
						xmlConfig.AddFieldSerialization("CatalogName", attSerialConfig);
						xmlConfig.AddFieldSerialization("CatalogVersion", attSerialConfig);
						xmlConfig.AddFieldSerialization("CompanyCode", attSerialConfig);
						xmlConfig.AddFieldSerialization("ContextData", attSerialConfig);
						xmlConfig.AddFieldSerialization("DocumentType", attSerialConfig);
						xmlConfig.AddFieldSerialization("ErrorMessage", attSerialConfig);
						xmlConfig.AddFieldSerialization("ExecutedBy", attSerialConfig);
						xmlConfig.AddFieldSerialization("ExternalIdentifier", attSerialConfig);
						xmlConfig.AddFieldSerialization("ExternalIntegrationSetting", attSerialConfig);
						xmlConfig.AddFieldSerialization("From", attSerialConfig);
						xmlConfig.AddFieldSerialization("IntegrationName", attSerialConfig);
						xmlConfig.AddFieldSerialization("IntegrationRequestDate", attSerialConfig);
						xmlConfig.AddFieldSerialization("InternalData", attSerialConfig);
						xmlConfig.AddFieldSerialization("InternalIdentifier", attSerialConfig);
						xmlConfig.AddFieldSerialization("Message", attSerialConfig);
						xmlConfig.AddFieldSerialization("OperationUniqueName", attSerialConfig);
						xmlConfig.AddFieldSerialization("PPI", attSerialConfig);
						xmlConfig.AddFieldSerialization("Response", attSerialConfig);
						xmlConfig.AddFieldSerialization("ResponseDate", attSerialConfig);
						xmlConfig.AddFieldSerialization("RetryCounter", attSerialConfig);
						xmlConfig.AddFieldSerialization("RetryDate", attSerialConfig);
						xmlConfig.AddFieldSerialization("SentDate", attSerialConfig);
						xmlConfig.AddFieldSerialization("State", attSerialConfig);
						xmlConfig.AddFieldSerialization("To", attSerialConfig);
						xmlConfig.AddFieldSerialization("UserCode", attSerialConfig);
						xmlConfig.AddFieldSerialization("VisibleInManager", attSerialConfig);
						_defaultXmlConfig = xmlConfig;
					}
				}
			}
			
			return _defaultXmlConfig;
		}
		#endregion
		
		/// <summary>
		/// Compares the current instance with another object of the same type. 
		/// </summary>
		/// <param name="other">Another object to compare to.</param>
		/// <returns>Whether the current instance contains the same values that the other instance does.</returns>
		override public bool Equals(object other) {
			return other is PlatformExternalItem && this.Equals((PlatformExternalItem) other, (BaseEntityComparisonOptionsCollection) null);
		}
		
		/// <summary>
		/// Returns the Hash Code the current instance.
		/// </summary>
		/// <returns>Hash Code for this instance.</returns>
		override public int GetHashCode() {
			return base.GetHashCode();
		}

		/// <summary>
		/// Compares the current instance with another object of the same type. 
		/// </summary>
		/// <param name="other">Another object to compare to.</param>
		/// <param name="compareOptionsList">The Options for comparing objects</param>
		/// <returns>Whether the current instance contains the same values as the other instance does.</returns>
		public bool Equals(PlatformExternalItem other, BaseEntityComparisonOptionsCollection compareOptionsList) {
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Compares the current instance with another object of the same type. 
		/// </summary>
		/// <param name="other">Another object to compare to.</param>
		/// <param name="compareOptionsList">The Options for comparing objects</param>
		/// <param name="compareHandler">To compare related objects</param>
		/// <returns>Whether the current instance contains the same values as the other instance does.</returns>
		public bool Equals(PlatformExternalItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
			bool ret = true;
			if ((compareHandler == null) || (compareHandler(this, other) == true))
			{

				if (other != null)
				{
					BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAllValues = options == null || options.CompareAllValues;
			
					if (ret == true && (options == null || options.ShouldCompare("CatalogName")))
					{
						if (other.CatalogName == null && this.CatalogName == null)
						{
							ret = true;
						}
						else if (this.CatalogName != null && other.CatalogName != null)
						{
							ret = this.CatalogName.Equals(other.CatalogName);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("CatalogVersion")))
					{
						if (!other.CatalogVersion.HasValue && !this.CatalogVersion.HasValue)
						{
							ret = true;
						}
						else if (this.CatalogVersion.HasValue && other.CatalogVersion.HasValue)
						{
							ret = this.CatalogVersion.Equals(other.CatalogVersion);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("CompanyCode")))
					{
						if (other.CompanyCode == null && this.CompanyCode == null)
						{
							ret = true;
						}
						else if (this.CompanyCode != null && other.CompanyCode != null)
						{
							ret = this.CompanyCode.Equals(other.CompanyCode);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("ContextData")))
					{
						if (other.ContextData == null && this.ContextData == null)
						{
							ret = true;
						}
						else if (this.ContextData != null && other.ContextData != null)
						{
							ret = this.ContextData.Equals(other.ContextData);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("DocumentType")))
					{
						if (other.DocumentType == null && this.DocumentType == null)
						{
							ret = true;
						}
						else if (this.DocumentType != null && other.DocumentType != null)
						{
							ret = this.DocumentType.Equals(other.DocumentType);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("ErrorMessage")))
					{
						if (other.ErrorMessage == null && this.ErrorMessage == null)
						{
							ret = true;
						}
						else if (this.ErrorMessage != null && other.ErrorMessage != null)
						{
							ret = this.ErrorMessage.Equals(other.ErrorMessage);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("ExecutedBy")))
					{
						if (other.ExecutedBy == null && this.ExecutedBy == null)
						{
							ret = true;
						}
						else if (this.ExecutedBy != null && other.ExecutedBy != null)
						{
							ret = this.ExecutedBy.Equals(other.ExecutedBy);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("ExternalIdentifier")))
					{
						if (other.ExternalIdentifier == null && this.ExternalIdentifier == null)
						{
							ret = true;
						}
						else if (this.ExternalIdentifier != null && other.ExternalIdentifier != null)
						{
							ret = this.ExternalIdentifier.Equals(other.ExternalIdentifier);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("ExternalIntegrationSetting")))
					{
						if (!other.ExternalIntegrationSetting.HasValue && !this.ExternalIntegrationSetting.HasValue)
						{
							ret = true;
						}
						else if (this.ExternalIntegrationSetting.HasValue && other.ExternalIntegrationSetting.HasValue)
						{
							ret = this.ExternalIntegrationSetting.Equals(other.ExternalIntegrationSetting);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("From")))
					{
						if (other.From == null && this.From == null)
						{
							ret = true;
						}
						else if (this.From != null && other.From != null)
						{
							ret = this.From.Equals(other.From);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true)
					{
						if (compareAllValues == true)
						{
							if (options == null || options.ShouldCompare("Id"))
							{
								ret = this.Id.Equals(other.Id);
							}
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("IntegrationName")))
					{
						if (other.IntegrationName == null && this.IntegrationName == null)
						{
							ret = true;
						}
						else if (this.IntegrationName != null && other.IntegrationName != null)
						{
							ret = this.IntegrationName.Equals(other.IntegrationName);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("IntegrationRequestDate")))
					{
						if (!other.IntegrationRequestDate.HasValue && !this.IntegrationRequestDate.HasValue)
						{
							ret = true;
						}
						else if (this.IntegrationRequestDate.HasValue && other.IntegrationRequestDate.HasValue)
						{
							ret = this.IntegrationRequestDate.Equals(other.IntegrationRequestDate);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("InternalData")))
					{
						ret = (this.InternalData == null && other.InternalData == null) || (this.InternalData != null && other.InternalData != null && this.InternalData.Equals(other.InternalData));
					}
			
					if (ret == true && (options == null || options.ShouldCompare("InternalIdentifier")))
					{
						if (other.InternalIdentifier == null && this.InternalIdentifier == null)
						{
							ret = true;
						}
						else if (this.InternalIdentifier != null && other.InternalIdentifier != null)
						{
							ret = this.InternalIdentifier.Equals(other.InternalIdentifier);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("Message")))
					{
						if (other.Message == null && this.Message == null)
						{
							ret = true;
						}
						else if (this.Message != null && other.Message != null)
						{
							ret = this.Message.Equals(other.Message);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("OperationUniqueName")))
					{
						if (other.OperationUniqueName == null && this.OperationUniqueName == null)
						{
							ret = true;
						}
						else if (this.OperationUniqueName != null && other.OperationUniqueName != null)
						{
							ret = this.OperationUniqueName.Equals(other.OperationUniqueName);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("PPI")))
					{
						if (other.PPI == null && this.PPI == null)
						{
							ret = true;
						}
						else if (this.PPI != null && other.PPI != null)
						{
							ret = this.PPI.Equals(other.PPI);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("Response")))
					{
						if (other.Response == null && this.Response == null)
						{
							ret = true;
						}
						else if (this.Response != null && other.Response != null)
						{
							ret = this.Response.Equals(other.Response);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("ResponseDate")))
					{
						if (!other.ResponseDate.HasValue && !this.ResponseDate.HasValue)
						{
							ret = true;
						}
						else if (this.ResponseDate.HasValue && other.ResponseDate.HasValue)
						{
							ret = this.ResponseDate.Equals(other.ResponseDate);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("RetryCounter")))
					{
						ret = this.RetryCounter.Equals(other.RetryCounter);
					}
			
					if (ret == true && (options == null || options.ShouldCompare("RetryDate")))
					{
						if (!other.RetryDate.HasValue && !this.RetryDate.HasValue)
						{
							ret = true;
						}
						else if (this.RetryDate.HasValue && other.RetryDate.HasValue)
						{
							ret = this.RetryDate.Equals(other.RetryDate);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("SentDate")))
					{
						if (!other.SentDate.HasValue && !this.SentDate.HasValue)
						{
							ret = true;
						}
						else if (this.SentDate.HasValue && other.SentDate.HasValue)
						{
							ret = this.SentDate.Equals(other.SentDate);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("State")))
					{
						ret = this.State.Equals(other.State);
					}
			
					if (ret == true && (options == null || options.ShouldCompare("To")))
					{
						ret = (this.To == null && other.To == null) || (this.To != null && other.To != null && this.To.Equals(other.To));
					}
			
					if (ret == true && (options == null || options.ShouldCompare("UserCode")))
					{
						if (other.UserCode == null && this.UserCode == null)
						{
							ret = true;
						}
						else if (this.UserCode != null && other.UserCode != null)
						{
							ret = this.UserCode.Equals(other.UserCode);
						}
						else
						{
							ret = false;
						}
					}
			
					if (ret == true && (options == null || options.ShouldCompare("VisibleInManager")))
					{
						if (!other.VisibleInManager.HasValue && !this.VisibleInManager.HasValue)
						{
							ret = true;
						}
						else if (this.VisibleInManager.HasValue && other.VisibleInManager.HasValue)
						{
							ret = this.VisibleInManager.Equals(other.VisibleInManager);
						}
						else
						{
							ret = false;
						}
					}
				} else
				{
					ret = false;
				}
			}

			return ret;
}
		
		#region Generated Merge
		override public Repository GetRepository() {
			return Repository;
		}
		
		override public bool AutoMergeIsPossible(BaseEntity entity) {
			PlatformExternalItem entityToMerge = (PlatformExternalItem) entity;
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string dirtyPropertyName in this.DirtyProperties.Keys)
				{
					switch (dirtyPropertyName) {
						case "CatalogName": {
							if (object.Equals(GetPersistenceValue("CatalogName"), entityToMerge.CatalogName) == false)
								return false;
							break;
						}
						case "CatalogVersion": {
							if (object.Equals(GetPersistenceValue("CatalogVersion"), entityToMerge.CatalogVersion) == false)
								return false;
							break;
						}
						case "CompanyCode": {
							if (object.Equals(GetPersistenceValue("CompanyCode"), entityToMerge.CompanyCode) == false)
								return false;
							break;
						}
						case "ContextData": {
							if (object.Equals(GetPersistenceValue("ContextData"), entityToMerge.ContextData) == false)
								return false;
							break;
						}
						case "DocumentType": {
							if (object.Equals(GetPersistenceValue("DocumentType"), entityToMerge.DocumentType) == false)
								return false;
							break;
						}
						case "ErrorMessage": {
							if (object.Equals(GetPersistenceValue("ErrorMessage"), entityToMerge.ErrorMessage) == false)
								return false;
							break;
						}
						case "ExecutedBy": {
							if (object.Equals(GetPersistenceValue("ExecutedBy"), entityToMerge.ExecutedBy) == false)
								return false;
							break;
						}
						case "ExternalIdentifier": {
							if (object.Equals(GetPersistenceValue("ExternalIdentifier"), entityToMerge.ExternalIdentifier) == false)
								return false;
							break;
						}
						case "ExternalIntegrationSetting": {
							if (object.Equals(GetPersistenceValue("ExternalIntegrationSetting"), entityToMerge.ExternalIntegrationSetting) == false)
								return false;
							break;
						}
						case "From": {
							if (object.Equals(GetPersistenceValue("From"), entityToMerge.From) == false)
								return false;
							break;
						}
						case "IntegrationName": {
							if (object.Equals(GetPersistenceValue("IntegrationName"), entityToMerge.IntegrationName) == false)
								return false;
							break;
						}
						case "IntegrationRequestDate": {
							if (object.Equals(GetPersistenceValue("IntegrationRequestDate"), entityToMerge.IntegrationRequestDate) == false)
								return false;
							break;
						}
						case "InternalData": {
							if (object.Equals(GetPersistenceValue("InternalData"), entityToMerge.InternalData) == false)
								return false;
							break;
						}
						case "InternalIdentifier": {
							if (object.Equals(GetPersistenceValue("InternalIdentifier"), entityToMerge.InternalIdentifier) == false)
								return false;
							break;
						}
						case "Message": {
							if (object.Equals(GetPersistenceValue("Message"), entityToMerge.Message) == false)
								return false;
							break;
						}
						case "OperationUniqueName": {
							if (object.Equals(GetPersistenceValue("OperationUniqueName"), entityToMerge.OperationUniqueName) == false)
								return false;
							break;
						}
						case "PPI": {
							if (object.Equals(GetPersistenceValue("PPI"), entityToMerge.PPI) == false)
								return false;
							break;
						}
						case "Response": {
							if (object.Equals(GetPersistenceValue("Response"), entityToMerge.Response) == false)
								return false;
							break;
						}
						case "ResponseDate": {
							if (object.Equals(GetPersistenceValue("ResponseDate"), entityToMerge.ResponseDate) == false)
								return false;
							break;
						}
						case "RetryCounter": {
							if (object.Equals(GetPersistenceValue("RetryCounter"), entityToMerge.RetryCounter) == false)
								return false;
							break;
						}
						case "RetryDate": {
							if (object.Equals(GetPersistenceValue("RetryDate"), entityToMerge.RetryDate) == false)
								return false;
							break;
						}
						case "SentDate": {
							if (object.Equals(GetPersistenceValue("SentDate"), entityToMerge.SentDate) == false)
								return false;
							break;
						}
						case "State": {
							if (object.Equals(GetPersistenceValue("State"), entityToMerge.State) == false)
								return false;
							break;
						}
						case "To": {
							if (object.Equals(GetPersistenceValue("To"), entityToMerge.To) == false)
								return false;
							break;
						}
						case "UserCode": {
							if (object.Equals(GetPersistenceValue("UserCode"), entityToMerge.UserCode) == false)
								return false;
							break;
						}
						case "VisibleInManager": {
							if (object.Equals(GetPersistenceValue("VisibleInManager"), entityToMerge.VisibleInManager) == false)
								return false;
							break;
						}
					}
				}
			}
			return true;
		}
		
		override public void MergeVersions(BaseEntity entity) {
			PlatformExternalItem entityToMerge = (PlatformExternalItem) entity;
			this.CatalogName	= entityToMerge.CatalogName;
			this.CatalogVersion	= entityToMerge.CatalogVersion;
			this.CompanyCode	= entityToMerge.CompanyCode;
			this.ContextData	= entityToMerge.ContextData;
			this.DocumentType	= entityToMerge.DocumentType;
			this.ErrorMessage	= entityToMerge.ErrorMessage;
			this.ExecutedBy	= entityToMerge.ExecutedBy;
			this.ExternalIdentifier	= entityToMerge.ExternalIdentifier;
			this.ExternalIntegrationSetting	= entityToMerge.ExternalIntegrationSetting;
			this.From	= entityToMerge.From;
			this.IntegrationName	= entityToMerge.IntegrationName;
			this.IntegrationRequestDate	= entityToMerge.IntegrationRequestDate;
			this.InternalData	= entityToMerge.InternalData;
			this.InternalIdentifier	= entityToMerge.InternalIdentifier;
			this.Message	= entityToMerge.Message;
			this.OperationUniqueName	= entityToMerge.OperationUniqueName;
			this.PPI	= entityToMerge.PPI;
			this.Response	= entityToMerge.Response;
			this.ResponseDate	= entityToMerge.ResponseDate;
			this.RetryCounter	= entityToMerge.RetryCounter;
			this.RetryDate	= entityToMerge.RetryDate;
			this.SentDate	= entityToMerge.SentDate;
			this.State	= entityToMerge.State;
			this.To	= entityToMerge.To;
			this.UserCode	= entityToMerge.UserCode;
			this.VisibleInManager	= entityToMerge.VisibleInManager;
			this.VersionNumber = entityToMerge.VersionNumber;
		}
		#endregion
		
		#region OnAfterPersist Methods
		override protected void OnAfterPersist() {
			base.OnAfterPersist();
		}
		#endregion
		#region Populate from DataReader Methods
		override protected void FillInternal(IDataReader dr) {
			base.FillInternal(dr);
			if (!(dr.IsDBNull(dr.GetOrdinal("CatalogName")))) {
				_CatalogName = GetString(dr,"CatalogName");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("CatalogVersion")))) {
				_CatalogVersion = GetInt32(dr,"CatalogVersion");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("CompanyCode")))) {
				_CompanyCode = GetString(dr,"CompanyCode");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("ContextData")))) {
				_ContextData = GetString(dr,"ContextData");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("ErrorMessage")))) {
				_ErrorMessage = GetString(dr,"ErrorMessage");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("ExecutedBy")))) {
				_ExecutedBy = GetString(dr,"ExecutedBy");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("ExternalIdentifier")))) {
				_ExternalIdentifier = GetString(dr,"ExternalIdentifier");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("ExternalIntegrationSetting")))) {
				_ExternalIntegrationSetting = GetInt64(dr,"ExternalIntegrationSetting");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("From")))) {
				_From = GetString(dr,"From");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("IntegrationName")))) {
				_IntegrationName = GetString(dr,"IntegrationName");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("IntegrationRequestDate")))) {
				_IntegrationRequestDate = GetDateTime(dr,"IntegrationRequestDate");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("InternalData")))) {
				_InternalData = GetString(dr,"InternalData");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("InternalIdentifier")))) {
				_InternalIdentifier = GetString(dr,"InternalIdentifier");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("Message")))) {
				_Message = GetString(dr,"Message");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("OperationUniqueName")))) {
				_OperationUniqueName = GetString(dr,"OperationUniqueName");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("PPI")))) {
				_PPI = GetString(dr,"PPI");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("Response")))) {
				_Response = GetString(dr,"Response");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("ResponseDate")))) {
				_ResponseDate = GetDateTime(dr,"ResponseDate");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("RetryCounter")))) {
				_RetryCounter = GetInt16(dr,"RetryCounter");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("RetryDate")))) {
				_RetryDate = GetDateTime(dr,"RetryDate");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("SentDate")))) {
				_SentDate = GetDateTime(dr,"SentDate");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("State")))) {
				_State = (IntegrationStateEnum) GetInt32(dr,"State");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("To")))) {
				_To = GetString(dr,"To");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("UserCode")))) {
				_UserCode = GetString(dr,"UserCode");
			}
			
			if (!(dr.IsDBNull(dr.GetOrdinal("VisibleInManager")))) {
				_VisibleInManager = GetBoolean(dr,"VisibleInManager");
			}
		}
		#endregion
		#region Index Methods
		public static bool IsIndexable { get { return true; } }
		public override string GetIndexRawData() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(ExternalIdentifier);
			return sb.ToString().Trim();
		}
		#endregion
		#region Validation
		public virtual void Validate()
		{
		}
		#endregion
		#region Constructors
		protected PlatformExternalItemGenerated() : base() {
		}
		#endregion
		#region Configuration
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
		#endregion
	}
}
