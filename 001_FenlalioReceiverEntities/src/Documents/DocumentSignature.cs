namespace Fenlalio.Receiver.Entities.Documents {
    [System.SerializableAttribute()]
    [Fenlalio.CommonLibrary.Entities.BaseEntityMetaDataAttribute(TypeCode=1837878628, XmlElementName="Fenlalio.Receiver.Entities.Documents.DocumentSignature")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class DocumentSignatureGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity {
        
        public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Documents.DocumentSignature";
        
        public const string ENTITY_NAME = "DocumentSignature";
        
        private string _SignatureFileId;
        
        private System.Nullable<long> _DocumentRoleSignatureListId;
        
        private DocumentRole _DocumentRoleSignatureList;
        
        private static DocumentSignatureRepository repository;
        
        private static object _xmlConfigLockObj = new object();
        
        private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
        
        private static string dataBaseName = "FenlalioCommunity";
        
        /// <summary>
        /// CLASS_NAME constant
        /// </summary>
        public override string ClassName {
            get {
                return CLASS_NAME;
            }
        }
        
        /// <summary>
        /// ENTITY_NAME constant
        /// </summary>
        public override string EntityName {
            get {
                return ENTITY_NAME;
            }
        }
        
        public virtual string SignatureFileId {
            get {
                return this._SignatureFileId;
            }
            set {
                if ((this.CompareProperty(this._SignatureFileId, value) == false)) {
                    this.AddPersistenceValue("SignatureFileId", this._SignatureFileId);
                    this._SignatureFileId = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual DocumentRole DocumentRoleSignatureList {
            get {
                if (((base.RuntimeState != Fenlalio.CommonLibrary.Entities.BaseEntityStateEnum.NEW) 
                            && (this._DocumentRoleSignatureList == null))) {
                    if (((this._DocumentRoleSignatureListId > 0) 
                                && this._DocumentRoleSignatureListId.HasValue)) {
                        this._DocumentRoleSignatureList = Fenlalio.Receiver.Entities.Documents.DocumentRole.Repository.GetById(this._DocumentRoleSignatureListId.Value);
                    }
                }
                return this._DocumentRoleSignatureList;
            }
            set {
                if ((this._DocumentRoleSignatureList != value)) {
                    this._DocumentRoleSignatureList = value;
                }
                if ((value == null)) {
                    this.DocumentRoleSignatureListId = null;
                }
                else {
                    this.DocumentRoleSignatureListId = value.Id;
                }
            }
        }
        
        public virtual System.Nullable<long> DocumentRoleSignatureListId {
            get {
                if (((this._DocumentRoleSignatureList != null) 
                            && ((this._DocumentRoleSignatureList.Id != this._DocumentRoleSignatureListId) 
                            || (this._DocumentRoleSignatureListId.HasValue == false)))) {
                    this._DocumentRoleSignatureListId = this._DocumentRoleSignatureList.Id;
                }
                return this._DocumentRoleSignatureListId;
            }
            set {
                if ((this.CompareProperty(this._DocumentRoleSignatureListId, value) == false)) {
                    if (((this._DocumentRoleSignatureList != null) 
                                && ((this._DocumentRoleSignatureList.Id != value) 
                                || (value.HasValue == false)))) {
                        this._DocumentRoleSignatureList = null;
                    }
                    this.AddPersistenceValue("DocumentRoleSignatureListId", this._DocumentRoleSignatureListId);
                    this._DocumentRoleSignatureListId = value;
                }
            }
        }
        
        /// <summary>
        /// Returns true if DocumentRoleSignatureList is loaded or a new value is set
        /// </summary>
        public virtual bool DocumentRoleSignatureListFilled {
            get {
                return this._DocumentRoleSignatureListId.HasValue;
            }
        }
        
        /// <summary>
        /// Returns the Id of the object
        /// </summary>
        public override string GetEntityUniqueCode {
            get {
                return this.Id.ToString();
            }
        }
        
        public static DocumentSignatureRepository Repository {
            get {
                if ((repository == null)) {
                    lock (typeof(DocumentSignature)) {
                        if ((repository == null)) {
                            DocumentSignatureRepository newRepository = new DocumentSignatureRepository(dataBaseName);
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
        
        public override void Persist() {
            using (System.Transactions.TransactionScope objTran = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, Fenlalio.CommonLibrary.Entities.BaseEntity.DefaultTransactionOptions)) {
                Repository.Save(((DocumentSignature)(this)));
                this.OnAfterPersist();
                objTran.Complete();
            }
        }
        
        public override void Delete() {
            using (System.Transactions.TransactionScope objTran = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, Fenlalio.CommonLibrary.Entities.BaseEntity.DefaultTransactionOptions)) {
                Repository.Delete(((DocumentSignature)(this)));
                this.OnAfterPersist();
                objTran.Complete();
            }
        }
        
        public override object Clone() {
            return this.Clone(Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration.DefaultConfiguration);
        }
        
        public virtual DocumentSignature Clone(bool markAsNew) {
            Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration config = new Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration();
            config.MarkAsNew = markAsNew;
            return this.Clone(config);
        }
        
        public virtual DocumentSignature Clone(Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration configuration) {
            DocumentSignature tmp = new DocumentSignature();
            if (configuration.CleanParents) {
                configuration.CleanParents = false;
            }
            else {
                tmp.DocumentRoleSignatureListId = this.DocumentRoleSignatureListId;
            }
            tmp.Id = this.Id;
            tmp.SignatureFileId = this.SignatureFileId;
            tmp.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew) {
                tmp.MarkNew();
                tmp.Id = Fenlalio.CommonLibrary.Entities.BaseEntity.GenerateRandomId();
            }
            return tmp;
        }
        
        public override int GetSerializationTypeCode() {
            return 1837878628;
        }
        
        public override string GetXmlSerializationElementName() {
            return CLASS_NAME;
        }
        
        protected override void SerializeFields(System.IO.BinaryWriter bw) {
            if ((this.SignatureFileId != null)) {
                bw.Write(((short)(12)));
                bw.Write(this.SignatureFileId);
            }
            bw.Write(Fenlalio.CommonLibrary.Entities.BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br) {
            short code;
            code = br.ReadInt16();
            for (
            ; ((code != Fenlalio.CommonLibrary.Entities.BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN) 
                        && (code != Fenlalio.CommonLibrary.Entities.BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)); 
            ) {
                if ((code == 0)) {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if ((code == 12)) {
                    this.SignatureFileId = br.ReadString();
                }
                code = br.ReadInt16();
            }
        }
        
        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if ((string.Equals(fieldName, "SignatureFileId") 
                        && (this.SignatureFileId != null))) {
                writer.WriteAttributeString(attributeName, this.SignatureFileId.ToString());
            }
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if ((string.Equals(fieldName, "SignatureFileId") 
                        && (this.SignatureFileId != null))) {
                writer.WriteAttributeString(attributeName, this.SignatureFileId.ToString());
            }
        }
        
        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if ((string.Equals(fieldName, "SignatureFileId") 
                        && (this.SignatureFileId != null))) {
                writer.WriteElementString(elementName, this.SignatureFileId.ToString());
            }
        }
        
        protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if ((string.Equals(fieldName, "SignatureFileId") 
                        && (this.SignatureFileId != null))) {
                writer.WriteElementString(elementName, this.SignatureFileId.ToString());
            }
        }
        
        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig) {
            if (string.Equals(fieldName, "SignatureFileId")) {
                reader.Read();
                this.SignatureFileId = reader.Value;
                reader.Read();
            }
        }
        
        public override void SetFieldValue(string fieldName, string fieldValue) {
            if (string.Equals(fieldName, "SignatureFileId")) {
                this._SignatureFileId = fieldValue;
            }
        }
        
        public override void SetAggregationValue(string fieldName, Fenlalio.CommonLibrary.Entities.BaseEntity value) {
            throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        public override System.Collections.Generic.List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> GetAggregationsInfo() {
            System.Collections.Generic.List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> aggregations = new System.Collections.Generic.List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation>();
            return aggregations;
        }
        
        public override void MarkCompositionsNew(bool deep) {
        }

        public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
            if ((_defaultXmlConfig == null)) {
                lock (_xmlConfigLockObj) {
                    if ((_defaultXmlConfig == null)) {
                        Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig tmpConfig = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
                        Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig tmpAttributeConfig = new Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();
                        Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig tmpElementConfig = new Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();
                        tmpConfig.AddFieldSerialization("Id", tmpAttributeConfig);
                        tmpConfig.AddFieldSerialization("VersionNumber", tmpAttributeConfig);
                        tmpConfig.AddFieldSerialization("SignatureFileId", tmpAttributeConfig);
                        _defaultXmlConfig = tmpConfig;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        
        public override bool Equals(object other) {
            return (((other is DocumentSignature) 
                        && this.Equals(((DocumentSignature)(other)), null)));
        }
        
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        public bool Equals(DocumentSignature other, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList) {
            return this.Equals(other, compareOptionsList, null);
        }
        
        public bool Equals(DocumentSignature other, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            bool result;
            result = true;
            if (((compareHandler == null) 
                        || compareHandler(this, other))) {
                if ((other != null)) {
                    Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptions options;
                    bool compareAllValues;
                    options = ((compareOptionsList != null)
                                ? compareOptionsList.GetOptionsForType(this.GetType())
                                : null);
                    compareAllValues = ((options == null) 
                                || options.CompareAllValues);
                    if (result) {
                        if (((options == null) 
                                    || options.ShouldCompare("DocumentRoleSignatureList"))) {
                            if ((((other.DocumentRoleSignatureListId == null) 
                                        && (this.DocumentRoleSignatureListId == null)) 
                                        == false)) {
                                if (((this.DocumentRoleSignatureListId != null) 
                                            && (other.DocumentRoleSignatureListId != null))) {
                                    result = this.DocumentRoleSignatureListId.Equals(other.DocumentRoleSignatureListId);
                                }
                                else {
                                    result = false;
                                }
                            }
                        }
                    }
                    if (result) {
                        if (compareAllValues) {
                            if (((options == null) 
                                        || options.ShouldCompare("Id"))) {
                                result = this.Id.Equals(other.Id);
                            }
                        }
                    }
                    if ((result 
                                && ((options == null) 
                                || options.ShouldCompare("SignatureFileId")))) {
                        if (((other.SignatureFileId == null) 
                                    && (this.SignatureFileId == null))) {
                            result = true;
                        }
                        else if (((this.SignatureFileId != null) 
                                    && (other.SignatureFileId != null))) {
                            result = this.SignatureFileId.Equals(other.SignatureFileId);
                        }
                        else {
                            result = false;
                        }
                    }
                }
                else {
                    result = false;
                }
            }
            return result;
        }
        
        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository() {
            return Repository;
        }
        
        public override bool AutoMergeIsPossible(Fenlalio.CommonLibrary.Entities.BaseEntity entity) {
            DocumentSignature matchingEntity;
            matchingEntity = ((DocumentSignature)(entity));
            if (((this.DirtyProperties != null) 
                        && (this.DirtyProperties.Keys.Count > 0))) {
                foreach (string fieldName in this.DirtyProperties.Keys) {
                    string tmp1 = fieldName;
                    if (((tmp1 != null) 
                                && (tmp1 == "SignatureFileId"))) {
                        if ((object.Equals(this.GetPersistenceValue("SignatureFileId"), matchingEntity.SignatureFileId) == false)) {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        
        public override void MergeVersions(Fenlalio.CommonLibrary.Entities.BaseEntity entity) {
            DocumentSignature matchingEntity;
            matchingEntity = ((DocumentSignature)(entity));
            this.SignatureFileId = matchingEntity.SignatureFileId;
            this.VersionNumber = matchingEntity.VersionNumber;
        }
        
        protected override void OnAfterPersist() {
            base.OnAfterPersist();
        }
        
        public static bool IsIndexable {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Validation method which can be overridden in concrete entity
        /// </summary>
        public virtual void Validate() {
        }
    }
    
    [System.SerializableAttribute()]
    public class DocumentSignature : DocumentSignatureGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class DocumentSignatureRepositoryGenerated : Fenlalio.CommonLibrary.Entities.EntityRepository<DocumentSignature> {
        
        public const string PROC_INSERT = "dbo.DocumentSignatureInsert";
        
        public const string PROC_UPDATE = "dbo.DocumentSignatureUpdate";
        
        public const string PROC_DELETE = "dbo.DocumentSignatureDelete";
        
        public DocumentSignatureRepositoryGenerated(string databaseName) : 
                base(databaseName) {
        }
        
        protected override string InsertProc {
            get {
                return PROC_INSERT;
            }
        }
        
        protected override string UpdateProc {
            get {
                return PROC_UPDATE;
            }
        }
        
        protected override string DeleteProc {
            get {
                return PROC_DELETE;
            }
        }
        
        private void AddCommonParameters(System.Data.Common.DbCommand command, DocumentSignature entity, int mode) {
        }
        
        protected override void AddInsertParameters(System.Data.Common.DbCommand command, DocumentSignature entity) {
            this.AddCommonParameters(command, entity, 1);
        }
        
        protected override void AddUpdateParameters(System.Data.Common.DbCommand command, DocumentSignature entity) {
            this.AddCommonParameters(command, entity, 2);
        }
        
        public override DocumentSignature GetById(long Id) {
            return this.GetById(Id, null, false);
        }
        
        public override DocumentSignature GetById(long Id, System.Nullable<bool> GetAuditFields) {
            return this.GetById(Id, GetAuditFields, false);
        }
        
        public override DocumentSignature GetById(long Id, System.Nullable<bool> GetAuditFields, bool ignoreCaches) {
            Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            parameters.AddInParameter("Id", System.Data.DbType.Int64, this.GetDbValue(Id));
            DocumentSignature result;
            if (((GetAuditFields.HasValue == true) 
                        && (GetAuditFields.Value == true))) {
                result = this.GetCustom(parameters, "[dbo].[DocumentSignatureGetById]", ignoreCaches, true);
            }
            else {
                result = this.GetCustom(parameters, "[dbo].[DocumentSignatureGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<DocumentSignature> ByDocumentRoleSignatureList(long DocumentRoleId) {
            return this.ByDocumentRoleSignatureList(DocumentRoleId, null, false);
        }
        
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<DocumentSignature> ByDocumentRoleSignatureList(long DocumentRoleId, System.Nullable<bool> GetAuditFields) {
            return this.ByDocumentRoleSignatureList(DocumentRoleId, GetAuditFields, false);
        }
        
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<DocumentSignature> ByDocumentRoleSignatureList(long DocumentRoleId, System.Nullable<bool> GetAuditFields, bool ignoreCaches) {
            Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection parameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            parameters.AddInParameter("DocumentRoleId", System.Data.DbType.Int64, this.GetDbValue(DocumentRoleId));
            Fenlalio.CommonLibrary.Entities.EntityList<DocumentSignature> result;
            if (((GetAuditFields.HasValue == true) 
                        && (GetAuditFields.Value == true))) {
                result = this.GetCustomList(parameters, "[dbo].[DocumentSignatureByDocumentRoleSignatureList]", ignoreCaches, true, null);
            }
            else {
                result = this.GetCustomList(parameters, "[dbo].[DocumentSignatureByDocumentRoleSignatureListWithoutAuditFields]", ignoreCaches, false, null);
            }
            return result;
        }
        
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<DocumentSignature> GetAll() {
            return this.GetAll(null, false);
        }
        
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<DocumentSignature> GetAll(System.Nullable<bool> GetAuditFields) {
            return this.GetAll(GetAuditFields, false);
        }
        
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<DocumentSignature> GetAll(System.Nullable<bool> GetAuditFields, bool ignoreCaches) {
            Fenlalio.CommonLibrary.Entities.EntityList<DocumentSignature> result;
            if (((GetAuditFields.HasValue == true) 
                        && (GetAuditFields.Value == true))) {
                result = this.GetCustomList("[dbo].[DocumentSignatureGetAll]", ignoreCaches, true);
            }
            else {
                result = this.GetCustomList("[dbo].[DocumentSignatureGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
    }
    
    public class DocumentSignatureRepository : DocumentSignatureRepositoryGenerated {
        
        public DocumentSignatureRepository(string databaseName) : 
                base(databaseName) {
        }
    }
}
