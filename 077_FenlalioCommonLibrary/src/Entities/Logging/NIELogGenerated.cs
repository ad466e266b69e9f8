namespace Fenlalio.CommonLibrary.Entities.Logging {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml.Serialization;
    using System.Xml;
    using System.IO;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Serialization;
    using System.Globalization;

    
    /// <summary>
    /// Class generated from database table <b>NIELog</b>
    /// </summary>
    [Serializable]
    [BaseEntityMetaData(XmlElementName = CLASS_NAME, TypeCode = 950187231)]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class NIELogGenerated : BaseEntity {
        
        #region Const definition                    
        
        /// <summary>
        /// The full name of the current type for BaseEntity functionality usage
        /// </summary>        
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Logging.NIELog";
        
        public const string ENTITY_NAME = "NIELog";
        
        #endregion
        
        #region Fields Declaration                    
        
        private string _NIEClassName;
        private long _NIEId;
        private string _NIEEntityUniqueCode;
        private string _NIENickname;
        private int _NIEVersionNumber;
        private NIEActionEnum _Action;
        private NIEActionResultEnum _ActionResult;
        private NIELogIndexStateEnum _IndexState;
        private string _TimeZoneCode;
        private string _CultureCode;
        private DateTime? _IndexStartTime;
        private DateTime? _IndexEndTime;
        private bool _IsRoot;
        private bool _IsVisibleToUser;
        private string _ContentFilename;
        private bool _Updated;
        private long? _BTLogId;
        private BTLog _BTLog;
        private static NIELogRepository repository;
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];   
        #endregion
        
        #region Xml Serialization Infrastructure
        
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        #endregion
        
        #region Properties Declaration
        
        public override string ClassName {
            get { return CLASS_NAME; }
        }
        
        public override string EntityName {
            get { return ENTITY_NAME; }
        }
        
        public virtual string NIEClassName {
            get {
                return _NIEClassName;
            }
            set {
                if (!CompareProperty(_NIEClassName, value)) {
                    AddPersistenceValue("NIEClassName", _NIEClassName);
                    _NIEClassName = value;
                }
            }
        }
        
        public virtual long NIEId {
            get {
                return _NIEId;
            }
            set {
                if (!CompareProperty(_NIEId, value)) {
                    AddPersistenceValue("NIEId", _NIEId);
                    _NIEId = value;
                }
            }
        }
        
        public virtual string NIEEntityUniqueCode {
            get {
                return _NIEEntityUniqueCode;
            }
            set {
                if (!CompareProperty(_NIEEntityUniqueCode, value)) {
                    AddPersistenceValue("NIEEntityUniqueCode", _NIEEntityUniqueCode);
                    _NIEEntityUniqueCode = value;
                }
            }
        }
        
        public virtual string NIENickname {
            get {
                return _NIENickname;
            }
            set {
                if (!CompareProperty(_NIENickname, value)) {
                    AddPersistenceValue("NIENickname", _NIENickname);
                    _NIENickname = value;
                }
            }
        }
        
        public virtual int NIEVersionNumber {
            get {
                return _NIEVersionNumber;
            }
            set {
                if (!CompareProperty(_NIEVersionNumber, value)) {
                    AddPersistenceValue("NIEVersionNumber", _NIEVersionNumber);
                    _NIEVersionNumber = value;
                }
            }
        }
        
        public virtual NIEActionEnum Action {
            get {
                return _Action;
            }
            set {
                if (!CompareProperty(_Action, value)) {
                    AddPersistenceValue("Action", _Action);
                    _Action = value;
                }
            }
        }
        
        public virtual NIEActionResultEnum ActionResult {
            get {
                return _ActionResult;
            }
            set {
                if (!CompareProperty(_ActionResult, value)) {
                    AddPersistenceValue("ActionResult", _ActionResult);
                    _ActionResult = value;
                }
            }
        }
        
        public virtual NIELogIndexStateEnum IndexState {
            get {
                return _IndexState;
            }
            set {
                if (!CompareProperty(_IndexState, value)) {
                    AddPersistenceValue("IndexState", _IndexState);
                    _IndexState = value;
                }
            }
        }
        
        public virtual string TimeZoneCode {
            get {
                return _TimeZoneCode;
            }
            set {
                if (!CompareProperty(_TimeZoneCode, value)) {
                    AddPersistenceValue("TimeZoneCode", _TimeZoneCode);
                    _TimeZoneCode = value;
                }
            }
        }
        
        public virtual string CultureCode {
            get {
                return _CultureCode;
            }
            set {
                if (!CompareProperty(_CultureCode, value)) {
                    AddPersistenceValue("CultureCode", _CultureCode);
                    _CultureCode = value;
                }
            }
        }
        
        /// <summary>
        /// The datetime when indexing the entity started
        /// </summary>
        public virtual DateTime? IndexStartTime {
            get {
                return _IndexStartTime;
            }
            set {
                if (!CompareProperty(_IndexStartTime, value)) {
                    AddPersistenceValue("IndexStartTime", _IndexStartTime);
                    _IndexStartTime = value;
                }
            }
        }
        
        /// <summary>
        /// The datetime when indexing the entity ended
        /// </summary>
        public virtual DateTime? IndexEndTime {
            get {
                return _IndexEndTime;
            }
            set {
                if (!CompareProperty(_IndexEndTime, value)) {
                    AddPersistenceValue("IndexEndTime", _IndexEndTime);
                    _IndexEndTime = value;
                }
            }
        }
        
        public virtual bool IsRoot {
            get {
                return _IsRoot;
            }
            set {
                if (!CompareProperty(_IsRoot, value)) {
                    AddPersistenceValue("IsRoot", _IsRoot);
                    _IsRoot = value;
                }
            }
        }
        
        public virtual bool IsVisibleToUser {
            get {
                return _IsVisibleToUser;
            }
            set {
                if (!CompareProperty(_IsVisibleToUser, value)) {
                    AddPersistenceValue("IsVisibleToUser", _IsVisibleToUser);
                    _IsVisibleToUser = value;
                }
            }
        }
        
        public virtual string ContentFilename {
            get {
                return _ContentFilename;
            }
            set {
                if (!CompareProperty(_ContentFilename, value)) {
                    AddPersistenceValue("ContentFilename", _ContentFilename);
                    _ContentFilename = value;
                }
            }
        }
        
        public virtual bool Updated {
            get {
                return _Updated;
            }
            set {
                if (!CompareProperty(_Updated, value)) {
                    AddPersistenceValue("Updated", _Updated);
                    _Updated = value;
                }
            }
        }
        
        [XmlIgnore]
        public virtual BTLog BTLog {
            get {
                if ((RuntimeState != BaseEntityStateEnum.Deserializing) && (_BTLog == null) && (_BTLogId.HasValue && _BTLogId.Value > 0))
                {
                    _BTLog = BTLogGenerated.Repository.GetById(this._BTLogId.Value);
                }
            	return _BTLog;
            }
            set {
                if (((object)this._BTLog) != ((object)value))
                {
                    this._BTLog = value;
                }
                if (value == null)
                {
                    this.BTLogId = null;
                }
                else
                {
                    this.BTLogId = value.Id;
                }
            }
        }
        
        public virtual long? BTLogId {
            get {
                if (_BTLog != null && (_BTLog.Id != _BTLogId || !_BTLogId.HasValue))
                {
                    _BTLogId = _BTLog.Id;
                }
                return _BTLogId;
            }
            set {
                if (!CompareProperty(_BTLogId, value))
                {
                    if (_BTLog != null && (_BTLog.Id != value || !value.HasValue))
                    {
                        _BTLog = null;
                    }
                    AddPersistenceValue("BTLogId", _BTLogId);
                    _BTLogId = value;
                }
            }
        }
        
        public virtual bool BTLogFilled {
            get { return _BTLogId.HasValue; }
        }
        
        public override string GetEntityUniqueCode {
            get {
                return Id.ToString();
            }
        }
        
        public static NIELogRepository Repository {
            get {
                if (repository == null) {
                    lock (typeof(NIELog)) {
                        if (repository == null) {
                            NIELogRepository newRepository = new NIELogRepository(dataBaseName);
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
        
        #region BaseEntity Method Overrides
        
        /// <summary>
        /// Method used for persisting the entity (save/delete) by default within a transaction using the 'DefaultTransactionOptions'
        /// </summary>
        public override void Persist() {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((NIELog)this);
        		this.OnAfterPersist();
                ts.Complete();
            }
        }
        
        /// <summary>
        /// Method used for marking the entity for delete and persisting it by default within a transaction using the 'DefaultTransactionOptions'
        /// </summary>
        public override void Delete() {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((NIELog)this);
        		this.OnAfterPersist();
                ts.Complete();
            }
        }
        
        /// <summary>
        /// A method used for obtaining a copy of the current entity using the default clone configuration.
        /// </summary>
        public override object Clone() {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        /// <summary>
        /// A method used for obtaining a copy of the current entity and optionally mark it as new,
        /// thus allowing it to be persisted as a new entity
        /// </summary>
        public virtual NIELog Clone(bool markAsNew) {
            var cloneConfiguration = new EntityCloneConfiguration() { MarkAsNew = markAsNew };
            return Clone(cloneConfiguration);
        }
        
        /// <summary>
        /// A method used for obtaining a copy of the current entity according to the specified configuration.
        /// </summary>
        public virtual NIELog Clone(EntityCloneConfiguration configuration) {
            NIELog clone = new NIELog();
            
            if (configuration.CleanParents) {
                configuration.CleanParents = false; //one time usage
            }
            else {
                clone.BTLogId = this.BTLogId;
            }
            clone.Action = this.Action;
            clone.ActionResult = this.ActionResult;
            clone.ContentFilename = this.ContentFilename;
            clone.CultureCode = this.CultureCode;
            clone.Id = this.Id;
            clone.IndexEndTime = this.IndexEndTime;
            clone.IndexStartTime = this.IndexStartTime;
            clone.IndexState = this.IndexState;
            clone.IsRoot = this.IsRoot;
            clone.IsVisibleToUser = this.IsVisibleToUser;
            clone.NIEClassName = this.NIEClassName;
            clone.NIEEntityUniqueCode = this.NIEEntityUniqueCode;
            clone.NIEId = this.NIEId;
            clone.NIENickname = this.NIENickname;
            clone.NIEVersionNumber = this.NIEVersionNumber;
            clone.TimeZoneCode = this.TimeZoneCode;
            clone.Updated = this.Updated;
            clone.VersionNumber = this.VersionNumber;
        	if (configuration.MarkAsNew) {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
        	}
            return clone;
        }

        /// <summary>
        /// Method required by the binary serialization process.<br/>
        /// Returns a predefined type code for this entity, which must be unique among all BaseEntity types
        /// </summary>        
        public override int GetSerializationTypeCode() {
            return 950187231;
        }
    	
        public override string GetXmlSerializationElementName() {
            return CLASS_NAME;
        }
        #endregion
        #region PersistenceFramework Methods
        
        protected override void SerializeFields(BinaryWriter bw) {
            //if the member is null it will not be serialized, thus saving space
            bw.Write((short)1); bw.Write(Action.GetHashCode());
            bw.Write((short)2); bw.Write(ActionResult.GetHashCode());
            if (ContentFilename != null) {
                bw.Write((short)5); bw.Write(ContentFilename);
            }
            if (CultureCode != null) {
                bw.Write((short)13); bw.Write(CultureCode);
            }
            if (IndexEndTime.HasValue) {
                bw.Write((short)15); bw.Write(IndexEndTime.Value.Ticks);
            }
            if (IndexStartTime.HasValue) {
                bw.Write((short)16); bw.Write(IndexStartTime.Value.Ticks);
            }
            bw.Write((short)17); bw.Write(IndexState.GetHashCode());
            bw.Write((short)18); bw.Write(IsRoot);
            bw.Write((short)19); bw.Write(IsVisibleToUser);
            if (NIEClassName != null) {
                bw.Write((short)20); bw.Write(NIEClassName);
            }
            if (NIEEntityUniqueCode != null) {
                bw.Write((short)21); bw.Write(NIEEntityUniqueCode);
            }
            bw.Write((short)22); bw.Write(NIEId);
            if (NIENickname != null) {
                bw.Write((short)23); bw.Write(NIENickname);
            }
            bw.Write((short)24); bw.Write(NIEVersionNumber);
            if (TimeZoneCode != null) {
                bw.Write((short)26); bw.Write(TimeZoneCode);
            }
            bw.Write((short)27); bw.Write(Updated);
        	#region Base Class Serialization 
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
            #endregion
        }
        
        protected override void DeserializeFieldsFromBinary(BinaryReader br) {
            for (short fieldCode = br.ReadInt16(); fieldCode != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldCode != END_OF_SERIALIZATION_STREAM_TOKEN; fieldCode = br.ReadInt16()) {
                if (fieldCode == 0) {
                    base.DeserializeFieldsFromBinary(br);
                    continue;
                }
                
                if (fieldCode == 1) {
                    this.Action = (NIEActionEnum)br.ReadInt32();
                    continue;
                }
                if (fieldCode == 2) {
                    this.ActionResult = (NIEActionResultEnum)br.ReadInt32();
                    continue;
                }
                if (fieldCode == 5) {
                    this.ContentFilename = br.ReadString();
                    continue;
                }
                if (fieldCode == 13) {
                    this.CultureCode = br.ReadString();
                    continue;
                }
                if (fieldCode == 15) {
                    this.IndexEndTime = new DateTime(br.ReadInt64());
                    continue;
                }
                if (fieldCode == 16) {
                    this.IndexStartTime = new DateTime(br.ReadInt64());
                    continue;
                }
                if (fieldCode == 17) {
                    this.IndexState = (NIELogIndexStateEnum)br.ReadInt32();
                    continue;
                }
                if (fieldCode == 18) {
                    this.IsRoot = br.ReadBoolean();
                    continue;
                }
                if (fieldCode == 19) {
                    this.IsVisibleToUser = br.ReadBoolean();
                    continue;
                }
                if (fieldCode == 20) {
                    this.NIEClassName = br.ReadString();
                    continue;
                }
                if (fieldCode == 21) {
                    this.NIEEntityUniqueCode = br.ReadString();
                    continue;
                }
                if (fieldCode == 22) {
                    this.NIEId = br.ReadInt64();
                    continue;
                }
                if (fieldCode == 23) {
                    this.NIENickname = br.ReadString();
                    continue;
                }
                if (fieldCode == 24) {
                    this.NIEVersionNumber = br.ReadInt32();
                    continue;
                }
                if (fieldCode == 26) {
                    this.TimeZoneCode = br.ReadString();
                    continue;
                }
                if (fieldCode == 27) {
                    this.Updated = br.ReadBoolean();
                    continue;
                }
            }
        }
        
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (fieldName == "Action") {
                writer.WriteAttributeString(attributeName, Action.ToString());
                return;
            }
            if (fieldName == "ActionResult") {
                writer.WriteAttributeString(attributeName, ActionResult.ToString());
                return;
            }
            if ((fieldName == "ContentFilename") && (ContentFilename != null)) {
                writer.WriteAttributeString(attributeName, ContentFilename.ToString());
                return;
            }
            if ((fieldName == "CultureCode") && (CultureCode != null)) {
                writer.WriteAttributeString(attributeName, CultureCode.ToString());
                return;
            }
            if (fieldName == "IndexEndTime") {
                if (this.IndexEndTime.HasValue) {
                    writer.WriteAttributeString(attributeName, this.IndexEndTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    return;
                }
            }
            if (fieldName == "IndexStartTime") {
                if (this.IndexStartTime.HasValue) {
                    writer.WriteAttributeString(attributeName, this.IndexStartTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    return;
                }
            }
            if (fieldName == "IndexState") {
                writer.WriteAttributeString(attributeName, IndexState.ToString());
                return;
            }
            if (fieldName == "IsRoot") {
                writer.WriteAttributeString(attributeName, IsRoot.ToString());
                return;
            }
            if (fieldName == "IsVisibleToUser") {
                writer.WriteAttributeString(attributeName, IsVisibleToUser.ToString());
                return;
            }
            if ((fieldName == "NIEClassName") && (NIEClassName != null)) {
                writer.WriteAttributeString(attributeName, NIEClassName.ToString());
                return;
            }
            if ((fieldName == "NIEEntityUniqueCode") && (NIEEntityUniqueCode != null)) {
                writer.WriteAttributeString(attributeName, NIEEntityUniqueCode.ToString());
                return;
            }
            if (fieldName == "NIEId") {
                writer.WriteAttributeString(attributeName, _NIEId.ToString());
                return;
            }
            if ((fieldName == "NIENickname") && (NIENickname != null)) {
                writer.WriteAttributeString(attributeName, NIENickname.ToString());
                return;
            }
            if (fieldName == "NIEVersionNumber") {
                writer.WriteAttributeString(attributeName, _NIEVersionNumber.ToString());
                return;
            }
            if ((fieldName == "TimeZoneCode") && (TimeZoneCode != null)) {
                writer.WriteAttributeString(attributeName, TimeZoneCode.ToString());
                return;
            }
            if (fieldName == "Updated") {
                writer.WriteAttributeString(attributeName, Updated.ToString());
                return;
            }
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (fieldName == "Action") {
                writer.WriteAttributeString(attributeName, Action.ToString());
                return;
            }
            if (fieldName == "ActionResult") {
                writer.WriteAttributeString(attributeName, ActionResult.ToString());
                return;
            }
            if ((fieldName == "ContentFilename") && (ContentFilename != null)) {
                writer.WriteAttributeString(attributeName, ContentFilename.ToString());
                return;
            }
            if ((fieldName == "CultureCode") && (CultureCode != null)) {
                writer.WriteAttributeString(attributeName, CultureCode.ToString());
                return;
            }
            if (fieldName == "IndexEndTime") {
                if (this.IndexEndTime.HasValue) {
                    writer.WriteAttributeString(attributeName, this.IndexEndTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    return;
                }
            }
            if (fieldName == "IndexStartTime") {
                if (this.IndexStartTime.HasValue) {
                    writer.WriteAttributeString(attributeName, this.IndexStartTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    return;
                }
            }
            if (fieldName == "IndexState") {
                writer.WriteAttributeString(attributeName, IndexState.ToString());
                return;
            }
            if (fieldName == "IsRoot") {
                writer.WriteAttributeString(attributeName, IsRoot.ToString());
                return;
            }
            if (fieldName == "IsVisibleToUser") {
                writer.WriteAttributeString(attributeName, IsVisibleToUser.ToString());
                return;
            }
            if ((fieldName == "NIEClassName") && (NIEClassName != null)) {
                writer.WriteAttributeString(attributeName, NIEClassName.ToString());
                return;
            }
            if ((fieldName == "NIEEntityUniqueCode") && (NIEEntityUniqueCode != null)) {
                writer.WriteAttributeString(attributeName, NIEEntityUniqueCode.ToString());
                return;
            }
            if (fieldName == "NIEId") {
                writer.WriteAttributeString(attributeName, _NIEId.ToString());
                return;
            }
            if ((fieldName == "NIENickname") && (NIENickname != null)) {
                writer.WriteAttributeString(attributeName, NIENickname.ToString());
                return;
            }
            if (fieldName == "NIEVersionNumber") {
                writer.WriteAttributeString(attributeName, _NIEVersionNumber.ToString());
                return;
            }
            if ((fieldName == "TimeZoneCode") && (TimeZoneCode != null)) {
                writer.WriteAttributeString(attributeName, TimeZoneCode.ToString());
                return;
            }
            if (fieldName == "Updated") {
                writer.WriteAttributeString(attributeName, Updated.ToString());
                return;
            }
        }
        
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if (fieldName == "Action") {
                writer.WriteElementString(elementName, Action.ToString());
                return;
            }
            if (fieldName == "ActionResult") {
                writer.WriteElementString(elementName, ActionResult.ToString());
                return;
            }
            if ((fieldName == "ContentFilename") && (ContentFilename != null)) {
                writer.WriteElementString(elementName, ContentFilename.ToString());
                return;
            }
            if ((fieldName == "CultureCode") && (CultureCode != null)) {
                writer.WriteElementString(elementName, CultureCode.ToString());
                return;
            }
            if (fieldName == "IndexEndTime") {
                if (this.IndexEndTime.HasValue) {
                    writer.WriteElementString(elementName, this.IndexEndTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    return;
                }
            }
            if (fieldName == "IndexStartTime") {
                if (this.IndexStartTime.HasValue) {
                    writer.WriteElementString(elementName, this.IndexStartTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    return;
                }
            }
            if (fieldName == "IndexState") {
                writer.WriteElementString(elementName, IndexState.ToString());
                return;
            }
            if (fieldName == "IsRoot") {
                writer.WriteElementString(elementName, IsRoot.ToString());
                return;
            }
            if (fieldName == "IsVisibleToUser") {
                writer.WriteElementString(elementName, IsVisibleToUser.ToString());
                return;
            }
            if ((fieldName == "NIEClassName") && (NIEClassName != null)) {
                writer.WriteElementString(elementName, NIEClassName.ToString());
                return;
            }
            if ((fieldName == "NIEEntityUniqueCode") && (NIEEntityUniqueCode != null)) {
                writer.WriteElementString(elementName, NIEEntityUniqueCode.ToString());
                return;
            }
            if (fieldName == "NIEId") {
                writer.WriteElementString(elementName, NIEId.ToString());
                return;
            }
            if ((fieldName == "NIENickname") && (NIENickname != null)) {
                writer.WriteElementString(elementName, NIENickname.ToString());
                return;
            }
            if (fieldName == "NIEVersionNumber") {
                writer.WriteElementString(elementName, NIEVersionNumber.ToString());
                return;
            }
            if ((fieldName == "TimeZoneCode") && (TimeZoneCode != null)) {
                writer.WriteElementString(elementName, TimeZoneCode.ToString());
                return;
            }
            if (fieldName == "Updated") {
                writer.WriteElementString(elementName, Updated.ToString());
                return;
            }
        }
        
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if (fieldName == "Action") {
                writer.WriteElementString(elementName, Action.ToString());
                return;
            }
            if (fieldName == "ActionResult") {
                writer.WriteElementString(elementName, ActionResult.ToString());
                return;
            }
            if ((fieldName == "ContentFilename") && (ContentFilename != null)) {
                writer.WriteElementString(elementName, ContentFilename.ToString());
                return;
            }
            if ((fieldName == "CultureCode") && (CultureCode != null)) {
                writer.WriteElementString(elementName, CultureCode.ToString());
                return;
            }
            if (fieldName == "IndexEndTime") {
                if (this.IndexEndTime.HasValue) {
                    writer.WriteElementString(elementName, this.IndexEndTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    return;
                }
            }
            if (fieldName == "IndexStartTime") {
                if (this.IndexStartTime.HasValue) {
                    writer.WriteElementString(elementName, this.IndexStartTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    return;
                }
            }
            if (fieldName == "IndexState") {
                writer.WriteElementString(elementName, IndexState.ToString());
                return;
            }
            if (fieldName == "IsRoot") {
                writer.WriteElementString(elementName, IsRoot.ToString());
                return;
            }
            if (fieldName == "IsVisibleToUser") {
                writer.WriteElementString(elementName, IsVisibleToUser.ToString());
                return;
            }
            if ((fieldName == "NIEClassName") && (NIEClassName != null)) {
                writer.WriteElementString(elementName, NIEClassName.ToString());
                return;
            }
            if ((fieldName == "NIEEntityUniqueCode") && (NIEEntityUniqueCode != null)) {
                writer.WriteElementString(elementName, NIEEntityUniqueCode.ToString());
                return;
            }
            if (fieldName == "NIEId") {
                writer.WriteElementString(elementName, NIEId.ToString());
                return;
            }
            if ((fieldName == "NIENickname") && (NIENickname != null)) {
                writer.WriteElementString(elementName, NIENickname.ToString());
                return;
            }
            if (fieldName == "NIEVersionNumber") {
                writer.WriteElementString(elementName, NIEVersionNumber.ToString());
                return;
            }
            if ((fieldName == "TimeZoneCode") && (TimeZoneCode != null)) {
                writer.WriteElementString(elementName, TimeZoneCode.ToString());
                return;
            }
            if (fieldName == "Updated") {
                writer.WriteElementString(elementName, Updated.ToString());
                return;
            }
        }
        
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
            if (fieldName == "Action") {
                reader.Read();
                this.Action = ((NIEActionEnum)(System.Enum.Parse(typeof(NIEActionEnum), reader.Value)));
                reader.Read();
                return;
            }
            if (fieldName == "ActionResult") {
                reader.Read();
                this.ActionResult = ((NIEActionResultEnum)(System.Enum.Parse(typeof(NIEActionResultEnum), reader.Value)));
                reader.Read();
                return;
            }
            if (fieldName == "ContentFilename") {
                reader.Read();
                this.ContentFilename = reader.Value;
                reader.Read();
                return;
            }
            if (fieldName == "CultureCode") {
                reader.Read();
                this.CultureCode = reader.Value;
                reader.Read();
                return;
            }
            if (fieldName == "IndexEndTime") {
                reader.Read();
                this.IndexEndTime = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
                return;
            }
            if (fieldName == "IndexStartTime") {
                reader.Read();
                this.IndexStartTime = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                reader.Read();
                return;
            }
            if (fieldName == "IndexState") {
                reader.Read();
                this.IndexState = ((NIELogIndexStateEnum)(System.Enum.Parse(typeof(NIELogIndexStateEnum), reader.Value)));
                reader.Read();
                return;
            }
            if (fieldName == "IsRoot") {
                reader.Read();
                this.IsRoot = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            if (fieldName == "IsVisibleToUser") {
                reader.Read();
                this.IsVisibleToUser = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            if (fieldName == "NIEClassName") {
                reader.Read();
                this.NIEClassName = reader.Value;
                reader.Read();
                return;
            }
            if (fieldName == "NIEEntityUniqueCode") {
                reader.Read();
                this.NIEEntityUniqueCode = reader.Value;
                reader.Read();
                return;
            }
            if (fieldName == "NIEId") {
                reader.Read();
                this.NIEId = Convert.ToInt64(reader.Value);
                reader.Read();
                return;
            }
            if (fieldName == "NIENickname") {
                reader.Read();
                this.NIENickname = reader.Value;
                reader.Read();
                return;
            }
            if (fieldName == "NIEVersionNumber") {
                reader.Read();
                this.NIEVersionNumber = Convert.ToInt32(reader.Value);
                reader.Read();
                return;
            }
            if (fieldName == "TimeZoneCode") {
                reader.Read();
                this.TimeZoneCode = reader.Value;
                reader.Read();
                return;
            }
            if (fieldName == "Updated") {
                reader.Read();
                this.Updated = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
        }
        #endregion
        
        #region BaseEntity Method Overrides
        
        public override void SetFieldValue(string fieldName, string fieldValue) {
            if (fieldName == "Action") {
                this._Action = ((NIEActionEnum)(System.Enum.Parse(typeof(NIEActionEnum), fieldValue)));
                return;
            }
            if (fieldName == "ActionResult") {
                this._ActionResult = ((NIEActionResultEnum)(System.Enum.Parse(typeof(NIEActionResultEnum), fieldValue)));
                return;
            }
            if (fieldName == "ContentFilename") {
                this._ContentFilename = fieldValue;
                return;
            }
            if (fieldName == "CultureCode") {
                this._CultureCode = fieldValue;
                return;
            }
            if (fieldName == "IndexEndTime") {
                this._IndexEndTime = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                return;
            }
            if (fieldName == "IndexStartTime") {
                this._IndexStartTime = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                return;
            }
            if (fieldName == "IndexState") {
                this._IndexState = ((NIELogIndexStateEnum)(System.Enum.Parse(typeof(NIELogIndexStateEnum), fieldValue)));
                return;
            }
            if (fieldName == "IsRoot") {
                this._IsRoot = Convert.ToBoolean(fieldValue);
                return;
            }
            if (fieldName == "IsVisibleToUser") {
                this._IsVisibleToUser = Convert.ToBoolean(fieldValue);
                return;
            }
            if (fieldName == "NIEClassName") {
                this._NIEClassName = fieldValue;
                return;
            }
            if (fieldName == "NIEEntityUniqueCode") {
                this._NIEEntityUniqueCode = fieldValue;
                return;
            }
            if (fieldName == "NIEId") {
                this._NIEId = Convert.ToInt64(fieldValue);
                return;
            }
            if (fieldName == "NIENickname") {
                this._NIENickname = fieldValue;
                return;
            }
            if (fieldName == "NIEVersionNumber") {
                this._NIEVersionNumber = Convert.ToInt32(fieldValue);
                return;
            }
            if (fieldName == "TimeZoneCode") {
                this._TimeZoneCode = fieldValue;
                return;
            }
            if (fieldName == "Updated") {
                this._Updated = Convert.ToBoolean(fieldValue);
                return;
            }
        }
        
        public override void SetAggregationValue(string fieldName, BaseEntity value) {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        public override List<AggregationPropertyInformation> GetAggregationsInfo() {
        	var list = new List<AggregationPropertyInformation>();
        	return list;
        }
        
        public override void MarkCompositionsNew(bool deep) {
        }
        #endregion
        #region Xml Serialization Infrastructure
        
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
            if (_defaultXmlConfig == null) {
                lock (_xmlConfigLockObj) {
                    if (_defaultXmlConfig == null) {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attribConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        config.AddFieldSerialization("Id", attribConfig);
                        config.AddFieldSerialization("VersionNumber", attribConfig);
                        config.AddFieldSerialization("Action", attribConfig);
                        config.AddFieldSerialization("ActionResult", attribConfig);
                        config.AddFieldSerialization("ContentFilename", attribConfig);
                        config.AddFieldSerialization("CultureCode", attribConfig);
                        config.AddFieldSerialization("IndexEndTime", attribConfig);
                        config.AddFieldSerialization("IndexStartTime", attribConfig);
                        config.AddFieldSerialization("IndexState", attribConfig);
                        config.AddFieldSerialization("IsRoot", attribConfig);
                        config.AddFieldSerialization("IsVisibleToUser", attribConfig);
                        config.AddFieldSerialization("NIEClassName", attribConfig);
                        config.AddFieldSerialization("NIEEntityUniqueCode", attribConfig);
                        config.AddFieldSerialization("NIEId", attribConfig);
                        config.AddFieldSerialization("NIENickname", attribConfig);
                        config.AddFieldSerialization("NIEVersionNumber", attribConfig);
                        config.AddFieldSerialization("TimeZoneCode", attribConfig);
                        config.AddFieldSerialization("Updated", attribConfig);
                        _defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #endregion 
        #region Comparison and Equality Functions
        
        public override bool Equals(object other) {
            return ((other is NIELog) && this.Equals(((NIELog)(other)), null));
        }
        
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        public bool Equals(NIELog other, BaseEntityComparisonOptionsCollection compareOptionsList) {
            return this.Equals(other, compareOptionsList, null);
        }
        
        public bool Equals(NIELog other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            bool result = true;
            
            if (!(compareHandler == null || compareHandler.Invoke(this, other))) {
                return result;
            }
            
            if (other != null) {
                //We find the options for this class
                BaseEntityComparisonOptions classOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                
                bool compareAllValues = (classOptions == null || classOptions.CompareAllValues);
                if (result && ((classOptions == null || classOptions.ShouldCompare("Action")))) {
                    result = Action.Equals(other.Action);
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("ActionResult")))) {
                    result = ActionResult.Equals(other.ActionResult);
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("BTLog"))))
                {
                    if (other.BTLogId == null && BTLogId == null)
                    {
                        result = true;
                    }
                    else if (BTLogId != null && other.BTLogId != null)
                    {
                        result = BTLogId.Equals(other.BTLogId);
                    }
                    else
                    {
                        result = false;
                    }
                }
                if (result && ((classOptions == null || classOptions.ShouldCompare("ContentFilename")))) {
                    if (other.ContentFilename == null && ContentFilename == null) {
                        result = true;
                    }
                    else if (ContentFilename != null && other.ContentFilename != null) {
                        result = ContentFilename.Equals(other.ContentFilename);
                    }
                    else {
                        result = false;
                    }
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("CultureCode")))) {
                    if (other.CultureCode == null && CultureCode == null) {
                        result = true;
                    }
                    else if (CultureCode != null && other.CultureCode != null) {
                        result = CultureCode.Equals(other.CultureCode);
                    }
                    else {
                        result = false;
                    }
                }
                if (result && compareAllValues && ((classOptions == null || classOptions.ShouldCompare("Id")))) {
                   result = Id.Equals(other.Id);
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("IndexEndTime")))) {
                    if (other.IndexEndTime == null && IndexEndTime == null) {
                        result = true;
                    }
                    else if (IndexEndTime != null && other.IndexEndTime != null) {
                        result = IndexEndTime.Equals(other.IndexEndTime);
                    }
                    else {
                        result = false;
                    }
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("IndexStartTime")))) {
                    if (other.IndexStartTime == null && IndexStartTime == null) {
                        result = true;
                    }
                    else if (IndexStartTime != null && other.IndexStartTime != null) {
                        result = IndexStartTime.Equals(other.IndexStartTime);
                    }
                    else {
                        result = false;
                    }
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("IndexState")))) {
                    result = IndexState.Equals(other.IndexState);
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("IsRoot")))) {
                   result = IsRoot.Equals(other.IsRoot);
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("IsVisibleToUser")))) {
                   result = IsVisibleToUser.Equals(other.IsVisibleToUser);
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("NIEClassName")))) {
                    if (other.NIEClassName == null && NIEClassName == null) {
                        result = true;
                    }
                    else if (NIEClassName != null && other.NIEClassName != null) {
                        result = NIEClassName.Equals(other.NIEClassName);
                    }
                    else {
                        result = false;
                    }
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("NIEEntityUniqueCode")))) {
                    if (other.NIEEntityUniqueCode == null && NIEEntityUniqueCode == null) {
                        result = true;
                    }
                    else if (NIEEntityUniqueCode != null && other.NIEEntityUniqueCode != null) {
                        result = NIEEntityUniqueCode.Equals(other.NIEEntityUniqueCode);
                    }
                    else {
                        result = false;
                    }
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("NIEId")))) {
                    result = NIEId.Equals(other.NIEId);
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("NIENickname")))) {
                    if (other.NIENickname == null && NIENickname == null) {
                        result = true;
                    }
                    else if (NIENickname != null && other.NIENickname != null) {
                        result = NIENickname.Equals(other.NIENickname);
                    }
                    else {
                        result = false;
                    }
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("NIEVersionNumber")))) {
                    result = NIEVersionNumber.Equals(other.NIEVersionNumber);
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("TimeZoneCode")))) {
                    if (other.TimeZoneCode == null && TimeZoneCode == null) {
                        result = true;
                    }
                    else if (TimeZoneCode != null && other.TimeZoneCode != null) {
                        result = TimeZoneCode.Equals(other.TimeZoneCode);
                    }
                    else {
                        result = false;
                    }
                }
                
                if (result && ((classOptions == null || classOptions.ShouldCompare("Updated")))) {
                    result = Updated.Equals(other.Updated);
                }
                
            }
            else {
                result = false;
            }
            
            return result;
        }
        #endregion 
        #region Copy and Merge Methods
        
        public override Repository GetRepository() {
            return Repository;
        }
        
        /// <summary>
        /// Determines if a current entity can merge the changes without any conflicts into another version of the entity.
        /// If there are conflicts one must override this!!!
        /// </summary>
        public override bool AutoMergeIsPossible(BaseEntity entity) {
            NIELog otherInstance = (NIELog)entity;
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0) {
                foreach (string prop in this.DirtyProperties) {
                    switch (prop) {
                        
                        case "Action": {
                            if (!object.Equals(this.GetPersistenceValue("Action"), otherInstance.Action)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "ActionResult": {
                            if (!object.Equals(this.GetPersistenceValue("ActionResult"), otherInstance.ActionResult)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "ContentFilename": {
                            if (!object.Equals(this.GetPersistenceValue("ContentFilename"), otherInstance.ContentFilename)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "CultureCode": {
                            if (!object.Equals(this.GetPersistenceValue("CultureCode"), otherInstance.CultureCode)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "IndexEndTime": {
                            if (!object.Equals(this.GetPersistenceValue("IndexEndTime"), otherInstance.IndexEndTime)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "IndexStartTime": {
                            if (!object.Equals(this.GetPersistenceValue("IndexStartTime"), otherInstance.IndexStartTime)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "IndexState": {
                            if (!object.Equals(this.GetPersistenceValue("IndexState"), otherInstance.IndexState)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "IsRoot": {
                            if (!object.Equals(this.GetPersistenceValue("IsRoot"), otherInstance.IsRoot)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "IsVisibleToUser": {
                            if (!object.Equals(this.GetPersistenceValue("IsVisibleToUser"), otherInstance.IsVisibleToUser)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "NIEClassName": {
                            if (!object.Equals(this.GetPersistenceValue("NIEClassName"), otherInstance.NIEClassName)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "NIEEntityUniqueCode": {
                            if (!object.Equals(this.GetPersistenceValue("NIEEntityUniqueCode"), otherInstance.NIEEntityUniqueCode)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "NIEId": {
                            if (!object.Equals(this.GetPersistenceValue("NIEId"), otherInstance.NIEId)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "NIENickname": {
                            if (!object.Equals(this.GetPersistenceValue("NIENickname"), otherInstance.NIENickname)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "NIEVersionNumber": {
                            if (!object.Equals(this.GetPersistenceValue("NIEVersionNumber"), otherInstance.NIEVersionNumber)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "TimeZoneCode": {
                            if (!object.Equals(this.GetPersistenceValue("TimeZoneCode"), otherInstance.TimeZoneCode)) {
                                return false;
                            }
                            break;
                        }
                        
                        case "Updated": {
                            if (!object.Equals(this.GetPersistenceValue("Updated"), otherInstance.Updated)) {
                                return false;
                            }
                            break;
                        }
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Method used to automatically merge the changes of a previous version of the entity into the current version of the entity
        /// </summary>
        public override void MergeVersions(BaseEntity entity) {
            NIELog otherInstance = (NIELog)entity;
            if (!IsDirtyProperty("Action")) this.Action = otherInstance.Action;
            if (!IsDirtyProperty("ActionResult")) this.ActionResult = otherInstance.ActionResult;
            if (!IsDirtyProperty("ContentFilename")) this.ContentFilename = otherInstance.ContentFilename;
            if (!IsDirtyProperty("CultureCode")) this.CultureCode = otherInstance.CultureCode;
            if (!IsDirtyProperty("IndexEndTime")) this.IndexEndTime = otherInstance.IndexEndTime;
            if (!IsDirtyProperty("IndexStartTime")) this.IndexStartTime = otherInstance.IndexStartTime;
            if (!IsDirtyProperty("IndexState")) this.IndexState = otherInstance.IndexState;
            if (!IsDirtyProperty("IsRoot")) this.IsRoot = otherInstance.IsRoot;
            if (!IsDirtyProperty("IsVisibleToUser")) this.IsVisibleToUser = otherInstance.IsVisibleToUser;
            if (!IsDirtyProperty("NIEClassName")) this.NIEClassName = otherInstance.NIEClassName;
            if (!IsDirtyProperty("NIEEntityUniqueCode")) this.NIEEntityUniqueCode = otherInstance.NIEEntityUniqueCode;
            if (!IsDirtyProperty("NIEId")) this.NIEId = otherInstance.NIEId;
            if (!IsDirtyProperty("NIENickname")) this.NIENickname = otherInstance.NIENickname;
            if (!IsDirtyProperty("NIEVersionNumber")) this.NIEVersionNumber = otherInstance.NIEVersionNumber;
            if (!IsDirtyProperty("TimeZoneCode")) this.TimeZoneCode = otherInstance.TimeZoneCode;
            if (!IsDirtyProperty("Updated")) this.Updated = otherInstance.Updated;
            this.VersionNumber = otherInstance.VersionNumber;
        }
        #endregion
        
        #region OnAfterPersist, OnAfterFill Methods
        
        protected override void OnAfterPersist() {
            base.OnAfterPersist();
        }
        
        protected override void FillInternal(System.Data.IDataReader dr) {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("Action"))) {
                this._Action = ((NIEActionEnum)(BaseEntity.GetInt32(dr, "Action")));
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ActionResult"))) {
                this._ActionResult = ((NIEActionResultEnum)(BaseEntity.GetInt32(dr, "ActionResult")));
            }
            if (!dr.IsDBNull(dr.GetOrdinal("BTLog"))) {
                _BTLogId = BaseEntity.GetInt64(dr, "BTLog");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ContentFilename"))) {
                this._ContentFilename = BaseEntity.GetString(dr, "ContentFilename");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("CultureCode"))) {
                this._CultureCode = BaseEntity.GetString(dr, "CultureCode");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("IndexEndTime"))) {
                this._IndexEndTime = BaseEntity.GetDateTime(dr, "IndexEndTime");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("IndexStartTime"))) {
                this._IndexStartTime = BaseEntity.GetDateTime(dr, "IndexStartTime");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("IndexState"))) {
                this._IndexState = ((NIELogIndexStateEnum)(BaseEntity.GetInt32(dr, "IndexState")));
            }
            if (!dr.IsDBNull(dr.GetOrdinal("IsRoot"))) {
                this._IsRoot = BaseEntity.GetBoolean(dr, "IsRoot");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("IsVisibleToUser"))) {
                this._IsVisibleToUser = BaseEntity.GetBoolean(dr, "IsVisibleToUser");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("NIEClassName"))) {
                this._NIEClassName = BaseEntity.GetString(dr, "NIEClassName");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("NIEEntityUniqueCode"))) {
                this._NIEEntityUniqueCode = BaseEntity.GetString(dr, "NIEEntityUniqueCode");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("NIEId"))) {
                this._NIEId = BaseEntity.GetInt64(dr, "NIEId");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("NIENickname"))) {
                this._NIENickname = BaseEntity.GetString(dr, "NIENickname");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("NIEVersionNumber"))) {
                this._NIEVersionNumber = BaseEntity.GetInt32(dr, "NIEVersionNumber");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("TimeZoneCode"))) {
                this._TimeZoneCode = BaseEntity.GetString(dr, "TimeZoneCode");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Updated"))) {
                this._Updated = BaseEntity.GetBoolean(dr, "Updated");
            }
        }
        #endregion
        
        #region Convenience Methods
        
        public static bool IsIndexable {
            get { return false; }
        }
        
        public virtual void Validate() {
        }
        #endregion
    }
}
