using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Documents{
	/// <summary>Base class for <see cref="DocumentRole"/> implementing Entity <c>DocumentRole</c></summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[System.Serializable]
	[BaseEntityMetaData(TypeCode = -1423175606 , XmlElementName = CLASS_NAME)]
	public abstract class DocumentRoleGenerated : BaseEntity {

		public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Documents.DocumentRole";
		public const string ENTITY_NAME = "DocumentRole";
		
		private static string dataBaseName = "FenlalioCommunity";

		#region Constructors

		protected DocumentRoleGenerated()
		{
		}

		#endregion

		#region Public Properties

		public override string ClassName{
			get{ return CLASS_NAME; }
		} 

		public override string EntityName{
			get{ return ENTITY_NAME; }
		} 

		private string _DocName;
		public virtual string DocName {
			get {
				return _DocName;
			}
			set {
				if(!CompareProperty(_DocName, value ) )
				{
					AddPersistenceValue("DocName", _DocName );
					this._DocName = value;
				}
			}
		} //end property DocName

		private string _DocId;
		public virtual string DocId {
			get {
				return _DocId;
			}
			set {
				if(!CompareProperty(_DocId, value ) )
				{
					AddPersistenceValue("DocId", _DocId );
					this._DocId = value;
				}
			}
		} //end property DocId

		private bool _IsEncrypted;
		public virtual bool IsEncrypted {
			get {
				return _IsEncrypted;
			}
			set {
				if(!CompareProperty(_IsEncrypted, value ) )
				{
					AddPersistenceValue("IsEncrypted", _IsEncrypted );
					this._IsEncrypted = value;
				}
			}
		} //end property IsEncrypted

		private string _Role;
		public virtual string Role {
			get {
				return _Role;
			}
			set {
				if(!CompareProperty(_Role, value ) )
				{
					AddPersistenceValue("Role", _Role );
					this._Role = value;
				}
			}
		} //end property Role


		private EntityList<DocumentSignature> _SignatureList;
		public virtual EntityList<DocumentSignature> SignatureList {
			get {
				if( _SignatureList == null ){
					_SignatureList = new EntityList<DocumentSignature>();
				}
				return _SignatureList;
			}
			set { this._SignatureList = value; }
		} //end property SignatureList

		public virtual bool SignatureListFilled {
			get { return _SignatureList != null && _SignatureList.Count > 0; }
		}
		public virtual bool SignatureListRemovedIdsFilled {
			get { return _SignatureList != null && _SignatureList.RemovedIds.Count > 0; }
		}


		public override string GetEntityUniqueCode {
			get { return Id.ToString(); }
		}

		private static DocumentRoleRepository repository = null;
		public static DocumentRoleRepository Repository {
			get {
				if(repository == null){
					lock (typeof (DocumentRole)){
						if(repository == null){
							DocumentRoleRepository newRepository = new DocumentRoleRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set { repository = value; }
		} //end property Repository
		#endregion


		#region Public Methods
		/// <summary>
		/// Saves the entity using an auto created static repository of DocumentRole. Be aware that you cannot save other
		/// objects using this method because you are using the shortcut to the repository belonging to DocumentRole.
		/// If you need to save one of the related entities please use the save method using their own Repository.
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save((DocumentRole) this);
				OnAfterPersist();
				ts.Complete();
			}
		} //end method Persist

		/// <summary>
		/// Deletes the entity using an auto created static repository of DocumentRole. Be aware that you cannot
		/// delete other objects using this method because you are using the shortcut to the repository
		/// belonging to DocumentRole.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((DocumentRole) this);
				OnAfterPersist();
				ts.Complete();
			}
		} //end method Delete

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		} //end method Clone

		public virtual DocumentRole Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		} //end method Clone

		public virtual DocumentRole Clone(EntityCloneConfiguration configuration)
		{
			DocumentRole newDocumentRole = new DocumentRole();

			if (configuration.CleanParents) configuration.CleanParents = false;

			newDocumentRole.DocId = DocId;
			newDocumentRole.DocName = DocName;
			newDocumentRole.Id = Id;
			newDocumentRole.IsEncrypted = IsEncrypted;
			newDocumentRole.Role = Role;
			if (SignatureList != null && !configuration.WithoutChilds && SignatureList.Count > 0)
			{
				newDocumentRole.SignatureList = new EntityList<DocumentSignature>(new List<DocumentSignature>(), 0, int.MaxValue);
				foreach (DocumentSignature aux in SignatureList)
				{
					DocumentSignature auxDocumentSignature = (DocumentSignature) aux.Clone(configuration);
					newDocumentRole.SignatureList.Add(auxDocumentSignature);
				}
			}
			newDocumentRole.VersionNumber = VersionNumber;

			if (configuration.MarkAsNew)
			{
				newDocumentRole.MarkNew();
				newDocumentRole.Id = GenerateRandomId();
			}

			return newDocumentRole;
		} //end method Clone

		#endregion

		#region Serialization Methods

		public override int GetSerializationTypeCode()
		{
			return -1423175606;
		}

		public override string GetXmlSerializationElementName()
		{
				return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			if (DocId != null)
			{
				bw.Write((short)	9);
				bw.Write(DocId);
			}

			if (DocName != null)
			{
				bw.Write((short)	10);
				bw.Write(DocName);
			}

			bw.Write((short)	12);
			bw.Write(IsEncrypted);

			if (Role != null)
			{
				bw.Write((short)	14);
				bw.Write(Role);
			}

			if(SignatureList != null && (SignatureList.Count > 0 || (SignatureList.RemovedIds != null && SignatureList.RemovedIds.Count > 0)))
			{
				bw.Write( ( short ) 15 );
				
				int count = SignatureList != null ? SignatureList.Count : 0;
				int removedCount = SignatureList != null && SignatureList.RemovedIds != null ? SignatureList.RemovedIds.Count : 0;

				bw.Write( count );
				bw.Write( removedCount );

				for( int i = 0; i < count; i++ )
				{
					SignatureList[ i ].SerializeToBinary( bw );
				} //end for count

				for( int i = 0; i < removedCount; i++ )
				{
					bw.Write( SignatureList.RemovedIds[ i ] );
				} //end for count
			} //end if SignatureList != null

			// mark the forwarding to the base class serialization
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}


		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for(short token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
			{
				if(token == GO_TO_BASE_SERIALIZATION_TOKEN){
					base.DeserializeFieldsFromBinary(br);
					continue;
				}

				switch(token){
					default:{
					break;
					}
					case 9:{
						DocId = br.ReadString();
						break;
					}
					case 10:{
						DocName = br.ReadString();
						break;
					}
					case 12:{
						IsEncrypted = br.ReadBoolean();
						break;
					}
					case 14:{
						Role = br.ReadString();
						break;
					}
					case 15:{
						
						int count = br.ReadInt32();
						int removedCount = br.ReadInt32();
						
						SignatureList = new EntityList<DocumentSignature>(count);
						
						for( int i = 0; i < count; i++){
							SignatureList.Add(BaseEntityDeserializer.DeserializeFromBinary<DocumentSignature>(br));
						} //end for count

						for( int i = 0; i < removedCount; i++ )
						{
							SignatureList.RemovedIds.Add( br.ReadInt64( ) );
						} //end for count
						
						break;
					}
				}//end switch
			} //end for each token
		} //end method DeserializeFieldsFromBinary

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName){
			if(string.Equals(fieldName, "DocId")){
				if(DocId != null)
					writer.WriteAttributeString(attributeName, DocId.ToString());
				return;
			}

			if(string.Equals(fieldName, "DocName")){
				if(DocName != null)
					writer.WriteAttributeString(attributeName, DocName.ToString());
				return;
			}

			if(string.Equals(fieldName, "IsEncrypted")){
					writer.WriteAttributeString(attributeName, IsEncrypted.ToString());
				return;
			}

			if(string.Equals(fieldName, "Role")){
				if(Role != null)
					writer.WriteAttributeString(attributeName, Role.ToString());
				return;
			}

			if(string.Equals(fieldName, "SignatureList")){
				if( SignatureList != null && SignatureList.Count > 0 )
					writer.WriteAttributeString(attributeName, SignatureList.ToString());
				return;
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath,
			XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName, "DocId")){
				if(DocId != null)
					writer.WriteAttributeString(attributeName, DocId.ToString());
				return;
			}

			if(string.Equals(fieldName, "DocName")){
				if(DocName != null)
					writer.WriteAttributeString(attributeName, DocName.ToString());
				return;
			}

			if(string.Equals(fieldName, "IsEncrypted")){
					writer.WriteAttributeString(attributeName, IsEncrypted.ToString());
				return;
			}

			if(string.Equals(fieldName, "Role")){
				if(Role != null)
					writer.WriteAttributeString(attributeName, Role.ToString());
				return;
			}

			if(string.Equals(fieldName, "SignatureList")){
				if( SignatureList != null && SignatureList.Count > 0 )
					writer.WriteAttributeString(attributeName, SignatureList.ToString());
				return;
			}
		}

		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName, "DocId")){
				if(DocId != null)
					writer.WriteElementString(elementName, DocId.ToString());
				return;
			}

			if(string.Equals(fieldName, "DocName")){
				if(DocName != null)
					writer.WriteElementString(elementName, DocName.ToString());
				return;
			}

			if(string.Equals(fieldName, "IsEncrypted")){
					writer.WriteElementString(elementName, IsEncrypted.ToString());
				return;
			}

			if(string.Equals(fieldName, "Role")){
				if(Role != null)
					writer.WriteElementString(elementName, Role.ToString());
				return;
			}

			if(string.Equals(fieldName, "SignatureList")){
				if( SignatureList != null && SignatureList.Count > 0 ){
					writer.WriteStartElement(elementName);

					SignatureList.ToXml(writer, elemConfig);

					writer.WriteEndElement();
				}
				return;
			}
		} //end method SerializeFieldAsXmlElement

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath,
			System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName, "DocId")){
				if(DocId != null)
					writer.WriteElementString(elementName, DocId.ToString());
				return;
			}

			if(string.Equals(fieldName, "DocName")){
				if(DocName != null)
					writer.WriteElementString(elementName, DocName.ToString());
				return;
			}

			if(string.Equals(fieldName, "IsEncrypted")){
					writer.WriteElementString(elementName, IsEncrypted.ToString());
				return;
			}

			if(string.Equals(fieldName, "Role")){
				if(Role != null)
					writer.WriteElementString(elementName, Role.ToString());
				return;
			}

			if(string.Equals(fieldName, "SignatureList")){
				if( SignatureList != null && SignatureList.Count > 0 ){
					writer.WriteStartElement(elementName);

					SignatureList.ToXml(writer, elemConfig);

					writer.WriteEndElement();
				}
				return;
			}
		} //end method SerializeFieldAsXmlElementExtended

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if( string.Equals( fieldName, "DocId" ) ){
				reader.Read();
				DocId = reader.Value;
				reader.Read();
				return;
			}

			if( string.Equals( fieldName, "DocName" ) ){
				reader.Read();
				DocName = reader.Value;
				reader.Read();
				return;
			}

			if( string.Equals( fieldName, "IsEncrypted" ) ){
				reader.Read();
				IsEncrypted = Convert.ToBoolean( reader.Value );
				reader.Read();
				return;
			}

			if( string.Equals( fieldName, "Role" ) ){
				reader.Read();
				Role = reader.Value;
				reader.Read();
				return;
			}

			if(string.Equals(fieldName, "SignatureList")){
				SignatureList = new EntityList<DocumentSignature>(reader, elemConfig);
				return;
			}
		} //end method DeserializeFieldFromXmlElement

		#endregion

		#region Set Methods 

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if(string.Equals(fieldName, "DocId")){
				this._DocId = fieldValue;
				return;
			}//end property DocId

			if(string.Equals(fieldName, "DocName")){
				this._DocName = fieldValue;
				return;
			}//end property DocName

			if(string.Equals(fieldName, "IsEncrypted")){
				this._IsEncrypted = Convert.ToBoolean( fieldValue );
				return;
			}//end property IsEncrypted

			if(string.Equals(fieldName, "Role")){
				this._Role = fieldValue;
				return;
			}//end property Role

			if(string.Equals(fieldName, "SignatureList")){
				throw new NotSupportedException(string.Format("Cannot set the value of the composition field named \"SignatureList\" from a String because its not supported!"));
			}//end property SignatureList
			
		} //end method SetFieldValue	

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		} //end method SetAggregationValue

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregationsInfo = new List<AggregationPropertyInformation>();
			return aggregationsInfo;
		} //end method GetAggregationsInfo


		#endregion Set Methods

		#region Repository Compatible Methods


		public override void MarkCompositionsNew(bool deep)
		{
				if (SignatureList != null)
					foreach (BaseEntity entity in SignatureList)
						entity.MarkNew(deep);

		}
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if( _defaultXmlConfig == null ){
				lock( _xmlConfigLockObj )
				{
					if( _defaultXmlConfig == null ){
						XmlSerializationConfig config = new XmlSerializationConfig();

						AttributeXmlSerializationConfig fieldNamesConfig, fieldIdsConfig;
						ElementXmlSerializationConfig compositionConfig;

						fieldNamesConfig = new AttributeXmlSerializationConfig();
						fieldIdsConfig = new AttributeXmlSerializationConfig();
						compositionConfig = new ElementXmlSerializationConfig();

						config.AddFieldSerialization("Id", fieldNamesConfig);
						config.AddFieldSerialization("VersionNumber", fieldNamesConfig);
config.AddFieldSerialization("DocId", fieldNamesConfig);
config.AddFieldSerialization("DocName", fieldNamesConfig);
config.AddFieldSerialization("IsEncrypted", fieldNamesConfig);
config.AddFieldSerialization("Role", fieldNamesConfig);
config.AddFieldSerialization("SignatureList", compositionConfig);

						_defaultXmlConfig = config;
					}
				}
			} //end if

			return _defaultXmlConfig;
		}

		#endregion

		#region Equals and HashCode Overrides

		public override bool Equals( object other )
		{
			if( ! ( other is DocumentRole ) ) return false;
			return this.Equals( ( DocumentRole ) other, null );
		}

		public override int GetHashCode()
		{
			return base.GetHashCode( );
		}

		/// <summary>
		/// Determines if a <see cref="DocumentRole" /> is equal to another <see cref="Entity" /> even if this is a memory only comparison.
		/// </summary>
		public bool Equals( DocumentRole other, BaseEntityComparisonOptionsCollection compareOptionsList )
		{
			return Equals( other, compareOptionsList, null );
		} //end method Equals

		public bool Equals( DocumentRole other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler )
		{
			bool equals = true;

			if(compareHandler == null || compareHandler( this, other)) {
			
				if(other != null) {

					BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType( GetType() ) : null;

					bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;


					if( equals )
					{
						if( compareOptions == null
							|| compareOptions.ShouldCompare("DocId" ) )
						{
						if (other.DocId == null && this.DocId == null)
							equals = true;
						else {
							if (this.DocId != null && other.DocId != null)
								equals = (this.DocId.Equals(other.DocId));
							else
								equals = false;
						}
						}
					}

					if( equals )
					{
						if( compareOptions == null
							|| compareOptions.ShouldCompare("DocName" ) )
						{
						if (other.DocName == null && this.DocName == null)
							equals = true;
						else {
							if (this.DocName != null && other.DocName != null)
								equals = (this.DocName.Equals(other.DocName));
							else
								equals = false;
						}
						}
					}

					if( equals )
					{
						if(compareAllValues){
							if( compareOptions == null
								|| compareOptions.ShouldCompare("Id")){
							equals = this.Id.Equals(other.Id);
							}
						}
					}

					if( equals )
					{
						if( compareOptions == null
							|| compareOptions.ShouldCompare("IsEncrypted" ) )
							equals = this.IsEncrypted.Equals(other.IsEncrypted);
					}

					if( equals )
					{
						if( compareOptions == null
							|| compareOptions.ShouldCompare("Role" ) )
						{
						if (other.Role == null && this.Role == null)
							equals = true;
						else {
							if (this.Role != null && other.Role != null)
								equals = (this.Role.Equals(other.Role));
							else
								equals = false;
						}
						}
					}

					if( equals 
						&& ( compareOptions == null
						|| compareOptions.ShouldCompare("SignatureList") ) )
					{
					
					if (other.SignatureList == null && this.SignatureList == null)
							equals = true;
					else {
						if (this.SignatureList != null && other.SignatureList != null) {
							if (this.SignatureList.Count == other.SignatureList.Count) {
								for (int i = 0; equals && i < this.SignatureList.Count; i++) {
									if (this.SignatureList[i] == null && other.SignatureList[i] == null)
										equals = true;
									else if (this.SignatureList[i] != null && other.SignatureList[i] != null)
										equals = this.SignatureList[i].Equals(other.SignatureList[i], compareOptionsList, compareHandler);
									else
										equals = false;
								} //end for each element on array
							}
							else
								equals = false;
						}
						else
							equals = false;
					}
					} //end if SignatureList


				}else{
					equals = false;
				}
			}

			return equals;
		}
		#endregion


		#region Auto Merge and MergeVersions Methods
		public override Repository GetRepository()
		{
			return Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			DocumentRole newVersion = (DocumentRole) entity;

			if ( DirtyProperties != null &&  DirtyProperties.Keys.Count > 0 )
			{
				foreach (string property in DirtyProperties.Keys)
				{
					switch (property)
					{
						case "DocId":
							if(!string.Equals((string)GetPersistenceValue("DocId"), newVersion.DocId))
								return false;
							break;
						case "DocName":
							if(!string.Equals((string)GetPersistenceValue("DocName"), newVersion.DocName))
								return false;
							break;
						case "IsEncrypted":
							if(!((bool)GetPersistenceValue("IsEncrypted")).Equals(newVersion.IsEncrypted))
								return false;
							break;
						case "Role":
							if(!string.Equals((string)GetPersistenceValue("Role"), newVersion.Role))
								return false;
							break;
					} //end switch
				} //end foreach dirty property
			} //end if isDirty
			
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			DocumentRole newVersion = (DocumentRole) entity;
			if (!IsDirtyProperty("DocId")) this.DocId = newVersion.DocId;
			if (!IsDirtyProperty("DocName")) this.DocName = newVersion.DocName;
			if (!IsDirtyProperty("IsEncrypted")) this.IsEncrypted = newVersion.IsEncrypted;
			if (!IsDirtyProperty("Role")) this.Role = newVersion.Role;
			this.VersionNumber = newVersion.VersionNumber;
		}
		#endregion

		#region Post Save Methods
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();

			if (SignatureListFilled)
			{
				foreach (DocumentSignature obj in SignatureList)
				{
					obj.IsDirty = false;
					obj.AfterPersist();
				} //end foreach element
			} //end if fill
			if( SignatureListRemovedIdsFilled && SignatureList.RemovedIds != null )
				SignatureList.RemovedIds.Clear(   );
		}

		#endregion
		
		#region FillInternal
		/// <summary>
		///Fills this instance with all properties from a <see cref="IDataReader"/>
		/// </summary>
		/// <param name="dr"><see cref="IDataReader"/> with the data to fill this instance.</param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);


			if (!dr.IsDBNull(dr.GetOrdinal("DocId")))
				_DocId = GetString(dr, "DocId");



			if (!dr.IsDBNull(dr.GetOrdinal("DocName")))
				_DocName = GetString(dr, "DocName");



			if (!dr.IsDBNull(dr.GetOrdinal("IsEncrypted")))
				_IsEncrypted = GetBoolean(dr, "IsEncrypted");



			if (!dr.IsDBNull(dr.GetOrdinal("Role")))
				_Role = GetString(dr, "Role");
		}
		#endregion

		#region Indexable Methods

		public static bool IsIndexable
		{
			get { return false; }
		}

		#endregion

		#region ValidateAllReferences
		public virtual void Validate()
		{
	
		}
		#endregion
	} //end DocumentRoleGenerated

} //end namespace
