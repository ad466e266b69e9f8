using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities;
using System.Transactions;
using System.Configuration;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Common;




namespace Fenlalio.CommonLibrary.Entities.Documents{
    [Serializable]
    [BaseEntityMetaDataAttribute(TypeCode = 2070063078, XmlElementName="Fenlalio.CommonLibrary.Entities.Documents.QuestionnaireDocumentsItem")]
    [GeneratedCode("MdaStudio.EntityCodeGenerator","1.0.0.0")]
    public abstract class QuestionnaireDocumentsItemGenerated : BaseEntity {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Documents.QuestionnaireDocumentsItem";
        public const string ENTITY_NAME = "QuestionnaireDocumentsItem";
        private EntityList<Signature> _Signatures;
        private int _BusinessItemLineId;
        private string _Question;
        private string _Reference;
        private int _DocumentId;
        private bool _IsEncrypted;
        private string _Name;
        private bool _IsSigned;
        private string _DivisionIdentifier;
        private static QuestionnaireDocumentsItemRepository _repository;

        protected QuestionnaireDocumentsItemGenerated()
        {
        }


        public override string ClassName { get { return CLASS_NAME; } }

        public override string EntityName { get { return ENTITY_NAME; } }



        public virtual EntityList<Signature> Signatures {
               get {
                   if (_Signatures== null) {
                           _Signatures = new EntityList<Signature>();
                       }
                       return _Signatures;
                   
               }
               set {
                       _Signatures = value;
               }
           }
           public virtual bool SignaturesFilled
           {
                  get
                  {
                      return _Signatures!= null && _Signatures.Count > 0;
                  }
           }
           public virtual bool SignaturesRemovedIdsFilled
           {
                  get
                  {
                      return _Signatures!= null && _Signatures.RemovedIds.Count > 0;
                  }
           }

        public virtual int BusinessItemLineId {
            get {
                return _BusinessItemLineId;
            }
            set {
                if (!CompareProperty(_BusinessItemLineId, value)) {
                    AddPersistenceValue("BusinessItemLineId", _BusinessItemLineId);
                    _BusinessItemLineId = value;
                }
            }
        }

        public virtual string Question {
            get {
                return _Question;
            }
            set {
                if (!CompareProperty(_Question, value)) {
                    AddPersistenceValue("Question", _Question);
                    _Question = value;
                }
            }
        }

        public virtual string Reference {
            get {
                return _Reference;
            }
            set {
                if (!CompareProperty(_Reference, value)) {
                    AddPersistenceValue("Reference", _Reference);
                    _Reference = value;
                }
            }
        }

        public virtual int DocumentId {
            get {
                return _DocumentId;
            }
            set {
                if (!CompareProperty(_DocumentId, value)) {
                    AddPersistenceValue("DocumentId", _DocumentId);
                    _DocumentId = value;
                }
            }
        }

        public virtual bool IsEncrypted {
            get {
                return _IsEncrypted;
            }
            set {
                if (!CompareProperty(_IsEncrypted, value)) {
                    AddPersistenceValue("IsEncrypted", _IsEncrypted);
                    _IsEncrypted = value;
                }
            }
        }

        public virtual string Name {
            get {
                return _Name;
            }
            set {
                if (!CompareProperty(_Name, value)) {
                    AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
        }

        public virtual bool IsSigned {
            get {
                return _IsSigned;
            }
            set {
                if (!CompareProperty(_IsSigned, value)) {
                    AddPersistenceValue("IsSigned", _IsSigned);
                    _IsSigned = value;
                }
            }
        }

        public virtual string DivisionIdentifier {
            get {
                return _DivisionIdentifier;
            }
            set {
                if (!CompareProperty(_DivisionIdentifier, value)) {
                    AddPersistenceValue("DivisionIdentifier", _DivisionIdentifier);
                    _DivisionIdentifier = value;
                }
            }
        }


        public override string GetEntityUniqueCode{get { return this.Id.ToString();}}

        private static object _xmlConfigLockObj = new object();

        private static XmlSerializationConfig  _defaultXmlConfig = null;

        #region Repository
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];




        /// <summary>
        /// Gets or sets the repository of the QuestionnaireDocumentsItem objects.
        /// </summary>
        /// <value>QuestionnaireDocumentsItem Repository.</value>
        public static QuestionnaireDocumentsItemRepository Repository
        {
            get
            {
                if (_repository== null)
                {
                    lock (typeof(QuestionnaireDocumentsItem))
                    {
                        if (_repository == null)
                        {
                            QuestionnaireDocumentsItemRepository newRepository = new QuestionnaireDocumentsItemRepository(dataBaseName);
                            newRepository.Initialize();
                            _repository = newRepository;
                        }
                    }
                }

                return _repository;
            }
            set
            {
                _repository = value;
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Persists the current entity.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope trans = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((QuestionnaireDocumentsItem)this);
                this.OnAfterPersist();
                trans.Complete();
            }
        }

        /// <summary>
        /// Deletes the current entity.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope trans = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((QuestionnaireDocumentsItem)this);
                this.OnAfterPersist();
                trans.Complete();
            }

        }



        /// <summary>
        /// Makes a copy of the entity.
        /// </summary>
        /// <returns>new entity</returns>
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Makes a copy of the entity.
        /// </summary>
        /// <returns>new entity</returns>
        public virtual QuestionnaireDocumentsItem Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        public virtual QuestionnaireDocumentsItem Clone(EntityCloneConfiguration configuration)
        {
            QuestionnaireDocumentsItem newEntity = new QuestionnaireDocumentsItem();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            newEntity.BusinessItemLineId = this.BusinessItemLineId;
            newEntity.DivisionIdentifier = this.DivisionIdentifier;
            newEntity.DocumentId = this.DocumentId;
            newEntity.Id = this.Id;
            newEntity.IsEncrypted = this.IsEncrypted;
            newEntity.IsSigned = this.IsSigned;
            newEntity.Name = this.Name;
            newEntity.Question = this.Question;
            newEntity.Reference = this.Reference;
            if (this.Signatures != null && !configuration.WithoutChilds && Signatures.Count > 0)
            {
                newEntity.Signatures = new EntityList<Signature>(new List<Signature>(), 0, Int32.MaxValue);
                foreach (Signature entity in Signatures)
                {
                    Signature newChild = (Signature)entity.Clone(configuration);
                    newEntity.Signatures.Add(newChild);
                }
            }
            newEntity.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew)
            {
                newEntity.MarkNew();
                newEntity.Id = GenerateRandomId();
            }



            return newEntity;
        }

        #endregion
        #region Transforms

        /// <summary>
        /// Gets the type code used for the binary serialization of the entity.
        /// </summary>
        /// <returns>the serialization type code.</returns>
        public override int GetSerializationTypeCode()
        {
            return 2070063078;
        }


        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }



        protected override void SerializeFields(BinaryWriter bw)
        {
            bw.Write(((System.Int16)(2)));
            bw.Write(this.BusinessItemLineId);
            if (this.DivisionIdentifier != null) {
            bw.Write(((System.Int16)(10)));
            bw.Write(this.DivisionIdentifier);
            }
            bw.Write(((System.Int16)(11)));
            bw.Write(this.DocumentId);
            bw.Write(((System.Int16)(13)));
            bw.Write(this.IsEncrypted);
            bw.Write(((System.Int16)(14)));
            bw.Write(this.IsSigned);
            if (this.Name != null) {
            bw.Write(((System.Int16)(15)));
            bw.Write(this.Name);
            }
            if (this.Question != null) {
            bw.Write(((System.Int16)(17)));
            bw.Write(this.Question);
            }
            if (this.Reference != null) {
            bw.Write(((System.Int16)(18)));
            bw.Write(this.Reference);
            }
            if (this.Signatures != null && (this.Signatures.Count > 0 || (this.Signatures.RemovedIds != null && this.Signatures.RemovedIds.Count > 0))) {
                bw.Write(((System.Int16)(19)));
                int Signatures_Count = (this.Signatures != null ? this.Signatures.Count : 0);
                int Signatures_RemovedIdCount = (this.Signatures != null && this.Signatures.RemovedIds != null ? this.Signatures.RemovedIds.Count : 0);
                bw.Write(Signatures_Count );
                bw.Write(Signatures_RemovedIdCount);
                for(int i = 0; i < Signatures_Count; i++)
                {
                    this.Signatures[i].SerializeToBinary(bw);
                }
                for(int i = 0; i < Signatures_RemovedIdCount; i++)
                {
                    bw.Write(this.Signatures.RemovedIds[i]);
                }     
            }    
                    

                    
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for(System.Int16 fieldToken = br.ReadInt16(); fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN; fieldToken = br.ReadInt16()) {
                 if (fieldToken == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                    continue;
                }
                
                if (fieldToken == 2) {
                    // deserialize field BusinessItemLineId
                    this.BusinessItemLineId = br.ReadInt32();
                    continue;
                }
                
                if (fieldToken == 10) {
                    // deserialize field DivisionIdentifier
                    this.DivisionIdentifier = br.ReadString();
                    continue;
                }
                
                if (fieldToken == 11) {
                    // deserialize field DocumentId
                    this.DocumentId = br.ReadInt32();
                    continue;
                }
                
                if (fieldToken == 13) {
                    // deserialize field IsEncrypted
                    this.IsEncrypted = br.ReadBoolean();
                    continue;
                }
                
                if (fieldToken == 14) {
                    // deserialize field IsSigned
                    this.IsSigned = br.ReadBoolean();
                    continue;
                }
                
                if (fieldToken == 15) {
                    // deserialize field Name
                    this.Name = br.ReadString();
                    continue;
                }
                
                if (fieldToken == 17) {
                    // deserialize field Question
                    this.Question = br.ReadString();
                    continue;
                }
                
                if (fieldToken == 18) {
                    // deserialize field Reference
                    this.Reference = br.ReadString();
                    continue;
                }
                
                if (fieldToken == 19) {
                    // deserialize field Signatures
                    int signatureCount = br.ReadInt32();
                    int removedCount = br.ReadInt32();
                    this.Signatures = new EntityList<Signature>(signatureCount);
                    for(int i = 0; i < signatureCount; i++) {
                        this.Signatures.Add(BaseEntityDeserializer.DeserializeFromBinary<Signature>(br));
                    }
                    for(int i = 0; i < removedCount; i++) {
                        this.Signatures.RemovedIds.Add(br.ReadInt64());
                    }
                    continue;
                }
                
            }
        }

        //----------------------------- XmlSerialization Code -------------
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {

            if (String.Equals(fieldName,"BusinessItemLineId"))
            {
                writer.WriteAttributeString(attributeName,_BusinessItemLineId.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"DivisionIdentifier")  && DivisionIdentifier != null)
            {
                writer.WriteAttributeString(attributeName,DivisionIdentifier.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"DocumentId"))
            {
                writer.WriteAttributeString(attributeName,_DocumentId.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"IsEncrypted"))
            {
                writer.WriteAttributeString(attributeName,IsEncrypted.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"IsSigned"))
            {
                writer.WriteAttributeString(attributeName,IsSigned.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Name")  && Name != null)
            {
                writer.WriteAttributeString(attributeName,Name.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Question")  && Question != null)
            {
                writer.WriteAttributeString(attributeName,Question.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Reference")  && Reference != null)
            {
                writer.WriteAttributeString(attributeName,Reference.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Signatures") && Signatures != null && Signatures.Count > 0 )
            {
                writer.WriteAttributeString(attributeName,(this.Signatures).ToString());
                return;
            }
        }


        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {

            if (String.Equals(fieldName,"BusinessItemLineId"))
            {
                writer.WriteAttributeString(attributeName,_BusinessItemLineId.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"DivisionIdentifier")  && DivisionIdentifier != null)
            {
                writer.WriteAttributeString(attributeName,DivisionIdentifier.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"DocumentId"))
            {
                writer.WriteAttributeString(attributeName,_DocumentId.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"IsEncrypted"))
            {
                writer.WriteAttributeString(attributeName,IsEncrypted.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"IsSigned"))
            {
                writer.WriteAttributeString(attributeName,IsSigned.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Name")  && Name != null)
            {
                writer.WriteAttributeString(attributeName,Name.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Question")  && Question != null)
            {
                writer.WriteAttributeString(attributeName,Question.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Reference")  && Reference != null)
            {
                writer.WriteAttributeString(attributeName,Reference.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Signatures") && Signatures != null && Signatures.Count > 0 )
            {
                writer.WriteAttributeString(attributeName,(this.Signatures).ToString());
                return;
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {

            if (String.Equals(fieldName,"BusinessItemLineId"))
            {
                writer.WriteElementString(elementName, BusinessItemLineId.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"DivisionIdentifier")  && DivisionIdentifier != null)
            {
                writer.WriteElementString(elementName, DivisionIdentifier.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"DocumentId"))
            {
                writer.WriteElementString(elementName, DocumentId.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"IsEncrypted"))
            {
                writer.WriteElementString(elementName, IsEncrypted.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"IsSigned"))
            {
                writer.WriteElementString(elementName, IsSigned.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Name")  && Name != null)
            {
                writer.WriteElementString(elementName, Name.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Question")  && Question != null)
            {
                writer.WriteElementString(elementName, Question.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Reference")  && Reference != null)
            {
                writer.WriteElementString(elementName, Reference.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Signatures") && Signatures != null && Signatures.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.Signatures.ToXml(writer, elemConfig);
                writer.WriteEndElement();
                return;
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {

            if (String.Equals(fieldName,"BusinessItemLineId"))
            {
                writer.WriteElementString(elementName, BusinessItemLineId.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"DivisionIdentifier")  && DivisionIdentifier != null)
            {
                writer.WriteElementString(elementName, DivisionIdentifier.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"DocumentId"))
            {
                writer.WriteElementString(elementName, DocumentId.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"IsEncrypted"))
            {
                writer.WriteElementString(elementName, IsEncrypted.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"IsSigned"))
            {
                writer.WriteElementString(elementName, IsSigned.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Name")  && Name != null)
            {
                writer.WriteElementString(elementName, Name.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Question")  && Question != null)
            {
                writer.WriteElementString(elementName, Question.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Reference")  && Reference != null)
            {
                writer.WriteElementString(elementName, Reference.ToString());
                return;
            }
            
            if (String.Equals(fieldName,"Signatures") && Signatures != null && Signatures.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.Signatures.ToXml(writer, elemConfig);
                writer.WriteEndElement();
                return;
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader,string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (String.Equals(fieldName, "BusinessItemLineId"))
            {
                reader.Read();
                this.BusinessItemLineId = Convert.ToInt32(reader.Value);
                reader.Read();
                return;
            }
            
            if (String.Equals(fieldName, "DivisionIdentifier"))
            {
                reader.Read();
                this.DivisionIdentifier = reader.Value;
                reader.Read();
                return;
            }
            
            if (String.Equals(fieldName, "DocumentId"))
            {
                reader.Read();
                this.DocumentId = Convert.ToInt32(reader.Value);
                reader.Read();
                return;
            }
            
            if (String.Equals(fieldName, "IsEncrypted"))
            {
                reader.Read();
                this.IsEncrypted = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            
            if (String.Equals(fieldName, "IsSigned"))
            {
                reader.Read();
                this.IsSigned = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            
            if (String.Equals(fieldName, "Name"))
            {
                reader.Read();
                this.Name = reader.Value;
                reader.Read();
                return;
            }
            
            if (String.Equals(fieldName, "Question"))
            {
                reader.Read();
                this.Question = reader.Value;
                reader.Read();
                return;
            }
            
            if (String.Equals(fieldName, "Reference"))
            {
                reader.Read();
                this.Reference = reader.Value;
                reader.Read();
                return;
            }
            
            if (String.Equals(fieldName, "Signatures"))
            {
                this.Signatures = new EntityList<Signature>(reader, elemConfig);
                return;
            }
        }

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (String.Equals(fieldName, "BusinessItemLineId"))
            {
                this._BusinessItemLineId = Convert.ToInt32(fieldValue);
                return;
            }
            
            if (String.Equals(fieldName, "DivisionIdentifier"))
            {
                this._DivisionIdentifier = (fieldValue);
                return;
            }
            
            if (String.Equals(fieldName, "DocumentId"))
            {
                this._DocumentId = Convert.ToInt32(fieldValue);
                return;
            }
            
            if (String.Equals(fieldName, "IsEncrypted"))
            {
                this._IsEncrypted = Convert.ToBoolean(fieldValue);
                return;
            }
            
            if (String.Equals(fieldName, "IsSigned"))
            {
                this._IsSigned = Convert.ToBoolean(fieldValue);
                return;
            }
            
            if (String.Equals(fieldName, "Name"))
            {
                this._Name = (fieldValue);
                return;
            }
            
            if (String.Equals(fieldName, "Question"))
            {
                this._Question = (fieldValue);
                return;
            }
            
            if (String.Equals(fieldName, "Reference"))
            {
                this._Reference = (fieldValue);
                return;
            }
            
            if (String.Equals(fieldName, "Signatures"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Signatures\" from a String because its not supported!");
            }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }


        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
            return result;
        }

        #endregion
        #region Helper
        public override void MarkCompositionsNew(bool deep)
        {
                foreach (BaseEntity child in Signatures){
                    child.MarkNew(deep);
                }
        }

        /// <summary>
        /// Returns an existing default XmlSerializationConfig, or creates a new one if there is none.
        /// </summary>
        /// <returns>The config.</returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration(){
            if (_defaultXmlConfig == null){
                lock (_xmlConfigLockObj){
                    if (_defaultXmlConfig == null){
                        XmlSerializationConfig result = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
                        result.AddFieldSerialization("Id", attributeConfig);
                        result.AddFieldSerialization("VersionNumber", attributeConfig);
                        result.AddFieldSerialization("BusinessItemLineId", attributeConfig);
                        result.AddFieldSerialization("DivisionIdentifier", attributeConfig);
                        result.AddFieldSerialization("DocumentId", attributeConfig);
                        result.AddFieldSerialization("IsEncrypted", attributeConfig);
                        result.AddFieldSerialization("IsSigned", attributeConfig);
                        result.AddFieldSerialization("Name", attributeConfig);
                        result.AddFieldSerialization("Question", attributeConfig);
                        result.AddFieldSerialization("Reference", attributeConfig);
                        result.AddFieldSerialization("Signatures", elementConfig);
                        _defaultXmlConfig = result;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        /// <summary>
        /// Compares the attributes of an Entity of type QuestionnaireDocumentsItemGenerated to another.
        /// If the object being compared is not of type QuestionnaireDocumentsItemGenerated then its returns false
        /// </summary>
        /// <param name="other">The object to compare to</param>
        /// <returns>
        /// <list type="bullet">
        /// <item>True: If the attributes are the same</item>
        /// <item>False: All other possibilities</item>
        /// </list>
        /// Check <see cref="Equals(QuestionnaireDocumentsItem, BaseEntityComparisonOptionsCollection)"/>.
        /// </returns>
        public override bool Equals(object other)
        {
            return other is QuestionnaireDocumentsItem && Equals((QuestionnaireDocumentsItem)other, (BaseEntityComparisonOptionsCollection)null);
        }
        /// <summary>
        /// GetHashCode() implementation
        /// </summary>
        /// <returns>An hashcode for the instance</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        ///Compares the attributes of the current entity to another entity of type QuestionnaireDocumentsItem.
        ///<para>The attributes that will be compared can be specified using a BaseEntityComparisonOptions instance</para>
        /// </summary>
        /// <param name="other">The Entity to be compared</param>
        /// <param name="compareOptionsList">Compare options</param>
        ///<returns>
        ///<list type="bullet">
        ///<item>True: If the attributes are the same</item>
        ///<item>False: All other possibilities</item>
        /// </list>
        /// </returns>
        public bool Equals(QuestionnaireDocumentsItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        public bool Equals(QuestionnaireDocumentsItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
            if(compareHandler == null || compareHandler(this, other))
            {
                if (other != null) 
                {
                    BaseEntityComparisonOptions currentTypeOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
                    bool compareAllValues = currentTypeOptions == null || currentTypeOptions.CompareAllValues;
                    if (result)
                    {
                        if(currentTypeOptions == null || currentTypeOptions.ShouldCompare("BusinessItemLineId"))
                        {
                            result = BusinessItemLineId.Equals(other.BusinessItemLineId);
                        }
                    }
                    if (result)
                    {
                        if(currentTypeOptions == null || currentTypeOptions.ShouldCompare("DivisionIdentifier"))
                        {
                            if ( other.DivisionIdentifier == null && DivisionIdentifier == null )
                            {
                                result = true;
                            }
                            else if ( DivisionIdentifier != null && other.DivisionIdentifier != null )
                            {
                                result = DivisionIdentifier.Equals(other.DivisionIdentifier);
                            }
                            else
                            {
                                result = false;
                            }

                        }
                    }
                    if (result)
                    {
                        if(currentTypeOptions == null || currentTypeOptions.ShouldCompare("DocumentId"))
                        {
                            result = DocumentId.Equals(other.DocumentId);
                        }
                    }
                    if (result)
                    {
                        if(compareAllValues && (currentTypeOptions == null || currentTypeOptions.ShouldCompare("Id")))
                        {
                            result = Id.Equals(other.Id);
                        }
                    }
                    if (result)
                    {
                        if(currentTypeOptions == null || currentTypeOptions.ShouldCompare("IsEncrypted"))
                        {
                            result = IsEncrypted.Equals(other.IsEncrypted);
                        }
                    }
                    if (result)
                    {
                        if(currentTypeOptions == null || currentTypeOptions.ShouldCompare("IsSigned"))
                        {
                            result = IsSigned.Equals(other.IsSigned);
                        }
                    }
                    if (result)
                    {
                        if(currentTypeOptions == null || currentTypeOptions.ShouldCompare("Name"))
                        {
                            if ( other.Name == null && Name == null )
                            {
                                result = true;
                            }
                            else if ( Name != null && other.Name != null )
                            {
                                result = Name.Equals(other.Name);
                            }
                            else
                            {
                                result = false;
                            }

                        }
                    }
                    if (result)
                    {
                        if(currentTypeOptions == null || currentTypeOptions.ShouldCompare("Question"))
                        {
                            if ( other.Question == null && Question == null )
                            {
                                result = true;
                            }
                            else if ( Question != null && other.Question != null )
                            {
                                result = Question.Equals(other.Question);
                            }
                            else
                            {
                                result = false;
                            }

                        }
                    }
                    if (result)
                    {
                        if(currentTypeOptions == null || currentTypeOptions.ShouldCompare("Reference"))
                        {
                            if ( other.Reference == null && Reference == null )
                            {
                                result = true;
                            }
                            else if ( Reference != null && other.Reference != null )
                            {
                                result = Reference.Equals(other.Reference);
                            }
                            else
                            {
                                result = false;
                            }

                        }
                    }
                    if (result && (currentTypeOptions == null || currentTypeOptions.ShouldCompare("Signatures")))
                    {
                            if ( other.Signatures == null && Signatures == null )
                            {
                                result = true;
                            }
                            else if ( Signatures != null && other.Signatures != null )
                            {
                                if ( Signatures.Count == other.Signatures.Count )
                                {
                                    for( int signaturesIndex = 0; result && signaturesIndex < Signatures.Count; signaturesIndex++ )
                                    {
                                        if ( Signatures[signaturesIndex] == null && other.Signatures[signaturesIndex] == null )
                                        {
                                            result = true;
                                        }
                                        else if ( Signatures[signaturesIndex] != null && other.Signatures[signaturesIndex] != null )
                                        {
                                            result = Signatures[signaturesIndex].Equals(other.Signatures[signaturesIndex], compareOptionsList, compareHandler);
                                        }
                                        else
                                        {
                                            result = false;
                                        }
                                    }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                result = false;
                            }
                    }
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        #endregion
        #region Extra code

        public override Repository GetRepository()
        {
            return Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            QuestionnaireDocumentsItem other = (QuestionnaireDocumentsItem)entity;
            if (this.DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string propertyName in this.DirtyProperties)
                {
                    switch (propertyName)
                    {
                    	case "BusinessItemLineId":
                    		if(!object.Equals(this.GetPersistenceValue("BusinessItemLineId"), other.BusinessItemLineId))
                    			return false;
                    		break;
                    	case "DivisionIdentifier":
                    		if(!object.Equals(this.GetPersistenceValue("DivisionIdentifier"), other.DivisionIdentifier))
                    			return false;
                    		break;
                    	case "DocumentId":
                    		if(!object.Equals(this.GetPersistenceValue("DocumentId"), other.DocumentId))
                    			return false;
                    		break;
                    	case "IsEncrypted":
                    		if(!object.Equals(this.GetPersistenceValue("IsEncrypted"), other.IsEncrypted))
                    			return false;
                    		break;
                    	case "IsSigned":
                    		if(!object.Equals(this.GetPersistenceValue("IsSigned"), other.IsSigned))
                    			return false;
                    		break;
                    	case "Name":
                    		if(!object.Equals(this.GetPersistenceValue("Name"), other.Name))
                    			return false;
                    		break;
                    	case "Question":
                    		if(!object.Equals(this.GetPersistenceValue("Question"), other.Question))
                    			return false;
                    		break;
                    	case "Reference":
                    		if(!object.Equals(this.GetPersistenceValue("Reference"), other.Reference))
                    			return false;
                    		break;
                    }
                }

            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            QuestionnaireDocumentsItem other = (QuestionnaireDocumentsItem)entity;
            if (!IsDirtyProperty("BusinessItemLineId")) this.BusinessItemLineId = other.BusinessItemLineId;
            if (!IsDirtyProperty("DivisionIdentifier")) this.DivisionIdentifier = other.DivisionIdentifier;
            if (!IsDirtyProperty("DocumentId")) this.DocumentId = other.DocumentId;
            if (!IsDirtyProperty("IsEncrypted")) this.IsEncrypted = other.IsEncrypted;
            if (!IsDirtyProperty("IsSigned")) this.IsSigned = other.IsSigned;
            if (!IsDirtyProperty("Name")) this.Name = other.Name;
            if (!IsDirtyProperty("Question")) this.Question = other.Question;
            if (!IsDirtyProperty("Reference")) this.Reference = other.Reference;
            this.VersionNumber = other.VersionNumber;
        }
        #endregion

        #region AfterPersist Actions

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            if (this.SignaturesFilled)
            {
                foreach (Signature child in Signatures)
                {
                    child.IsDirty = false;
                    child.AfterPersist();
                }
            }
            if (this.SignaturesRemovedIdsFilled&& this.Signatures.RemovedIds != null)
            {
                this.Signatures.RemovedIds.Clear();
            }
        }




        #endregion



        #region Indexation Properties
           /// <summary>
           /// Gets whether the entity is indexable
           /// </summary>
           public static bool IsIndexable
           {
               get
               {
                   return false;
               }
           }



        #endregion

        public virtual void Validate()
        {
        }

    }
}
