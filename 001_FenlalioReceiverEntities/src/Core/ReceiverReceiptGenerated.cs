using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Transactions;
using System.Data.SqlClient;
using System.Xml;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Core
{
   /// <summary>
   /// <para>ReceiverReceipt Entity Class</para>
   /// </summary>
   [Serializable()]
   [BaseEntityMetaData(TypeCode=103954367, XmlElementName="Fenlalio.Receiver.Entities.Core.ReceiverReceipt")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
   public abstract class ReceiverReceiptGenerated : BaseEntity
   {

		#region Static Members and Constructor

	   public new const string CLASS_NAME = "Fenlalio.Receiver.Entities.Core.ReceiverReceipt";
      public new const string ENTITY_NAME = "ReceiverReceipt";

      private static ReceiverReceiptRepository repository;
      private static string dataBaseName = "FenlalioCommunity";
		
		#endregion // End of Static Members and Constructor
      #region Private Fields

      private string _Reference;
      private DateTime _CreatedDate;
      private string _CompanyThatExecute;
      private string _UserThatExecute;
      private EntityList<FenlalioReceiverDocument> _Documents;
      private int _NumberOfAttachements;
      private string _ProcedureReference;
      private string _BuyerCompany;
      private string _BuyerCountry;
      private string _ProviderName;
      private DateTime _GeneratedTimeField;
      private string _TimeStampResponseField;
      private string _HashData;
      private ReceiptEventEnum _ReceiptEvent;
      private ScopeEnum _Scope;
      private DocumentTypeEnum? _DocumentType;
      private IsSignedEnum? _IsSigned;
      private bool _Hidden;
      private string _DocumentReference;
      private string _DocumentDescription;

      #endregion // End of Private Fields
		#region Public Properties

      public override string ClassName { get { return CLASS_NAME; } }
      public override string EntityName { get { return ENTITY_NAME; } }



      public virtual string Reference {
         get { return _Reference; }
         set {
            if(!CompareProperty(_Reference, value)) {
               AddPersistenceValue("Reference", _Reference);
               _Reference = value;
            }
         }
      }


      public virtual DateTime CreatedDate {
         get { return _CreatedDate; }
         set {
            if(!CompareProperty(_CreatedDate, value)) {
               AddPersistenceValue("CreatedDate", _CreatedDate);
               _CreatedDate = value;
            }
         }
      }


      public virtual string CompanyThatExecute {
         get { return _CompanyThatExecute; }
         set {
            if(!CompareProperty(_CompanyThatExecute, value)) {
               AddPersistenceValue("CompanyThatExecute", _CompanyThatExecute);
               _CompanyThatExecute = value;
            }
         }
      }


      public virtual string UserThatExecute {
         get { return _UserThatExecute; }
         set {
            if(!CompareProperty(_UserThatExecute, value)) {
               AddPersistenceValue("UserThatExecute", _UserThatExecute);
               _UserThatExecute = value;
            }
         }
      }


      public virtual EntityList<FenlalioReceiverDocument> Documents {
         get {
            if(_Documents == null) {
               _Documents = new EntityList<FenlalioReceiverDocument>();
            }
            return _Documents;
         }
         set {
            _Documents = value;
         }
      }

      
	
      public virtual bool DocumentsFilled
      {
         get { return _Documents != null && _Documents.Count > 0; }
      }

      public virtual bool DocumentsRemovedIdsFilled
      {
         get { return _Documents != null && _Documents.RemovedIds.Count > 0; }
      }



      public virtual int NumberOfAttachements {
         get { return _NumberOfAttachements; }
         set {
            if(!CompareProperty(_NumberOfAttachements, value)) {
               AddPersistenceValue("NumberOfAttachements", _NumberOfAttachements);
               _NumberOfAttachements = value;
            }
         }
      }


      public virtual string ProcedureReference {
         get { return _ProcedureReference; }
         set {
            if(!CompareProperty(_ProcedureReference, value)) {
               AddPersistenceValue("ProcedureReference", _ProcedureReference);
               _ProcedureReference = value;
            }
         }
      }


      public virtual string BuyerCompany {
         get { return _BuyerCompany; }
         set {
            if(!CompareProperty(_BuyerCompany, value)) {
               AddPersistenceValue("BuyerCompany", _BuyerCompany);
               _BuyerCompany = value;
            }
         }
      }


      public virtual string BuyerCountry {
         get { return _BuyerCountry; }
         set {
            if(!CompareProperty(_BuyerCountry, value)) {
               AddPersistenceValue("BuyerCountry", _BuyerCountry);
               _BuyerCountry = value;
            }
         }
      }


      public virtual string ProviderName {
         get { return _ProviderName; }
         set {
            if(!CompareProperty(_ProviderName, value)) {
               AddPersistenceValue("ProviderName", _ProviderName);
               _ProviderName = value;
            }
         }
      }


      public virtual DateTime GeneratedTimeField {
         get { return _GeneratedTimeField; }
         set {
            if(!CompareProperty(_GeneratedTimeField, value)) {
               AddPersistenceValue("GeneratedTimeField", _GeneratedTimeField);
               _GeneratedTimeField = value;
            }
         }
      }


      public virtual string TimeStampResponseField {
         get { return _TimeStampResponseField; }
         set {
            if(!CompareProperty(_TimeStampResponseField, value)) {
               AddPersistenceValue("TimeStampResponseField", _TimeStampResponseField);
               _TimeStampResponseField = value;
            }
         }
      }


      public virtual string HashData {
         get { return _HashData; }
         set {
            if(!CompareProperty(_HashData, value)) {
               AddPersistenceValue("HashData", _HashData);
               _HashData = value;
            }
         }
      }


      public virtual ReceiptEventEnum ReceiptEvent {
         get { return _ReceiptEvent; }
         set {
            if(!CompareProperty(_ReceiptEvent, value)) {
               AddPersistenceValue("ReceiptEvent", _ReceiptEvent);
               _ReceiptEvent = value;
            }
         }
      }


      public virtual ScopeEnum Scope {
         get { return _Scope; }
         set {
            if(!CompareProperty(_Scope, value)) {
               AddPersistenceValue("Scope", _Scope);
               _Scope = value;
            }
         }
      }


      public virtual DocumentTypeEnum? DocumentType {
         get { return _DocumentType; }
         set {
            if(!CompareProperty(_DocumentType, value)) {
               AddPersistenceValue("DocumentType", _DocumentType);
               _DocumentType = value;
            }
         }
      }


      public virtual IsSignedEnum? IsSigned {
         get { return _IsSigned; }
         set {
            if(!CompareProperty(_IsSigned, value)) {
               AddPersistenceValue("IsSigned", _IsSigned);
               _IsSigned = value;
            }
         }
      }


      public virtual bool Hidden {
         get { return _Hidden; }
         set {
            if(!CompareProperty(_Hidden, value)) {
               AddPersistenceValue("Hidden", _Hidden);
               _Hidden = value;
            }
         }
      }


      public virtual string DocumentReference {
         get { return _DocumentReference; }
         set {
            if(!CompareProperty(_DocumentReference, value)) {
               AddPersistenceValue("DocumentReference", _DocumentReference);
               _DocumentReference = value;
            }
         }
      }


      public virtual string DocumentDescription {
         get { return _DocumentDescription; }
         set {
            if(!CompareProperty(_DocumentDescription, value)) {
               AddPersistenceValue("DocumentDescription", _DocumentDescription);
               _DocumentDescription = value;
            }
         }
      }

		#endregion // End of Public Properties
      #region Persistency Methods

      public override string GetEntityUniqueCode
      {
         get { return this.Id.ToString(); }
      }

      public static ReceiverReceiptRepository Repository {
         get {
            if(repository == null) {
               // lock the repository name type to avoid double initialization
               lock(typeof(ReceiverReceipt)) {
                  if(repository == null) {
                     var newRepository = new ReceiverReceiptRepository(dataBaseName);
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

      #region Persistency Methods





      /// <summary>
      /// Stores the entity into the connected database. If the element is marked as new, then it will be inserted.
      /// Otherwise it will be updated. If the attribute is not dirty no operation will be executed by the Repository.
      /// </summary>
      public override void Persist() {
         using(var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
            // Persist this instance
            Repository.Save( (ReceiverReceipt)this );

            this.OnAfterPersist();

            // Complete transaction
            ts.Complete();
         }
      }

      /// <summary>
      /// Deletes the represented entity.
      /// </summary>
      public override void Delete() {
         using(var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
            // Delete this instance
            Repository.Delete( (ReceiverReceipt)this );

            this.OnAfterPersist();

            // Complete transaction
            ts.Complete();
         }
      }


      #endregion
      #endregion

		#region Constructors

      protected ReceiverReceiptGenerated()
      {
      }

		#endregion // End Constructors


      #region ShallowCopy / Clone




      public override object Clone()
      {
         return Clone(EntityCloneConfiguration.DefaultConfiguration);
      }

      /// <summary>
      /// Clones this instance and all associated child objects (compositions).
      /// </summary>
      public virtual ReceiverReceipt Clone(bool markAsNew)
      {
         return Clone(new EntityCloneConfiguration(){ MarkAsNew = markAsNew});
      }

      /// <summary>
      /// Clones this instance and all associated child objects (compositions).
      /// </summary>
      public virtual ReceiverReceipt Clone(EntityCloneConfiguration configuration)
      {
         var newReceiverReceipt = new ReceiverReceipt();
                  if(configuration.CleanParents)
                  {
                     configuration.CleanParents = false;
                  }
         newReceiverReceipt.BuyerCompany = this.BuyerCompany;
         newReceiverReceipt.BuyerCountry = this.BuyerCountry;
         newReceiverReceipt.CompanyThatExecute = this.CompanyThatExecute;
         newReceiverReceipt.CreatedDate = this.CreatedDate;
         newReceiverReceipt.DocumentDescription = this.DocumentDescription;
         newReceiverReceipt.DocumentReference = this.DocumentReference;
         newReceiverReceipt.DocumentType = this.DocumentType;
         if(this.Documents != null && !configuration.WithoutChilds && this.Documents.Count > 0)
         {
            newReceiverReceipt.Documents = new EntityList<FenlalioReceiverDocument>(new List<FenlalioReceiverDocument>(), 0, Int32.MaxValue);
            FenlalioReceiverDocument newFenlalioReceiverDocument;
            foreach(var FenlalioReceiverDocument in this.Documents)
            {
               newFenlalioReceiverDocument = FenlalioReceiverDocument.Clone(configuration);
               newReceiverReceipt.Documents.Add(newFenlalioReceiverDocument);
            }
         }
         newReceiverReceipt.GeneratedTimeField = this.GeneratedTimeField;
         newReceiverReceipt.HashData = this.HashData;
         newReceiverReceipt.Hidden = this.Hidden;
         newReceiverReceipt.Id = this.Id;
         newReceiverReceipt.IsSigned = this.IsSigned;
         newReceiverReceipt.NumberOfAttachements = this.NumberOfAttachements;
         newReceiverReceipt.ProcedureReference = this.ProcedureReference;
         newReceiverReceipt.ProviderName = this.ProviderName;
         newReceiverReceipt.ReceiptEvent = this.ReceiptEvent;
         newReceiverReceipt.Reference = this.Reference;
         newReceiverReceipt.Scope = this.Scope;
         newReceiverReceipt.TimeStampResponseField = this.TimeStampResponseField;
         newReceiverReceipt.UserThatExecute = this.UserThatExecute;
         newReceiverReceipt.VersionNumber = this.VersionNumber;

         if(configuration.MarkAsNew) {
            newReceiverReceipt.MarkNew();
            newReceiverReceipt.Id = GenerateRandomId();
         }

         return newReceiverReceipt;
      }



      #endregion // End of ShallowCopy / Clone

      #region Bin and Xml Serialization

      


      public override int GetSerializationTypeCode()
      {
         return 103954367;
      }

      public override string GetXmlSerializationElementName()
      {
         return CLASS_NAME;
      }

		protected override void SerializeFields(BinaryWriter bw) {
         if(BuyerCompany != null) {
            bw.Write((short)2);
            bw.Write(BuyerCompany);
         }
         if(BuyerCountry != null) {
            bw.Write((short)3);
            bw.Write(BuyerCountry);
         }
         if(CompanyThatExecute != null) {
            bw.Write((short)4);
            bw.Write(CompanyThatExecute);
         }
         bw.Write((short)12);
         bw.Write(CreatedDate.Ticks);
         if(DocumentDescription != null) {
            bw.Write((short)13);
            bw.Write(DocumentDescription);
         }
         if(DocumentReference != null) {
            bw.Write((short)14);
            bw.Write(DocumentReference);
         }
         if(DocumentType != null) {
            bw.Write((short)15);
            bw.Write(DocumentType.GetHashCode());
         }
         if(this.Documents != null && (this.Documents.Count > 0 || (this.Documents.RemovedIds != null && this.Documents.RemovedIds.Count > 0))) {
            bw.Write((short)16);
            var count = this.Documents != null ? this.Documents.Count : 0;
            var countRemovedIds = this.Documents != null && this.Documents.RemovedIds != null ? this.Documents.RemovedIds.Count : 0;
            bw.Write(count);
            bw.Write(countRemovedIds);
            for(var i = 0; i < count; i++)
            {
               this.Documents[i].SerializeToBinary(bw);
            }
            for(var i = 0; i < countRemovedIds; i++)
            {
               bw.Write(this.Documents.RemovedIds[i]);
            }
         }
         bw.Write((short)17);
         bw.Write(GeneratedTimeField.Ticks);
         if(HashData != null) {
            bw.Write((short)18);
            bw.Write(HashData);
         }
         bw.Write((short)19);
         bw.Write(Hidden);
         if(IsSigned != null) {
            bw.Write((short)21);
            bw.Write(IsSigned.GetHashCode());
         }
         bw.Write((short)22);
         bw.Write(NumberOfAttachements);
         if(ProcedureReference != null) {
            bw.Write((short)24);
            bw.Write(ProcedureReference);
         }
         if(ProviderName != null) {
            bw.Write((short)25);
            bw.Write(ProviderName);
         }
         bw.Write((short)26);
         bw.Write(ReceiptEvent.GetHashCode());
         if(Reference != null) {
            bw.Write((short)27);
            bw.Write(Reference);
         }
         bw.Write((short)28);
         bw.Write(Scope.GetHashCode());
         if(TimeStampResponseField != null) {
            bw.Write((short)29);
            bw.Write(TimeStampResponseField);
         }
         if(UserThatExecute != null) {
            bw.Write((short)30);
            bw.Write(UserThatExecute);
         }
         bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN); // indicates that from now on the base class serialization should take place

         base.SerializeFields(bw);
      }

      protected override void DeserializeFieldsFromBinary(BinaryReader br) {
         for(Int16 currFieldToken = br.ReadInt16(); (currFieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN) && (currFieldToken != END_OF_SERIALIZATION_STREAM_TOKEN); currFieldToken = br.ReadInt16()) {
            if(currFieldToken == GO_TO_BASE_SERIALIZATION_TOKEN){
               base.DeserializeFieldsFromBinary(br);
               continue;
            }
            switch(currFieldToken) {
               case 2:
                  BuyerCompany = br.ReadString();
                  break;
               case 3:
                  BuyerCountry = br.ReadString();
                  break;
               case 4:
                  CompanyThatExecute = br.ReadString();
                  break;
               case 12:
                  CreatedDate = new DateTime(br.ReadInt64());
                  break;
               case 13:
                  DocumentDescription = br.ReadString();
                  break;
               case 14:
                  DocumentReference = br.ReadString();
                  break;
               case 15:
                  DocumentType = (DocumentTypeEnum)br.ReadInt32();
                  break;
               case 16:
                  {
                     var count = br.ReadInt32();
                     var countRemovedIds = br.ReadInt32();
                     this.Documents = new EntityList<FenlalioReceiverDocument>(count);
                     for(var i = 0; i < count; i++)
                     {
                        this.Documents.Add( BaseEntityDeserializer.DeserializeFromBinary<FenlalioReceiverDocument>(br));
                     }
                     for(var i = 0; i < countRemovedIds; i++)
                     {
                        this.Documents.RemovedIds.Add(br.ReadInt64());
                     }
                  }
                  break;
               case 17:
                  GeneratedTimeField = new DateTime(br.ReadInt64());
                  break;
               case 18:
                  HashData = br.ReadString();
                  break;
               case 19:
                  Hidden = br.ReadBoolean();
                  break;
               case 21:
                  IsSigned = (IsSignedEnum)br.ReadInt32();
                  break;
               case 22:
                  NumberOfAttachements = br.ReadInt32();
                  break;
               case 24:
                  ProcedureReference = br.ReadString();
                  break;
               case 25:
                  ProviderName = br.ReadString();
                  break;
               case 26:
                  ReceiptEvent = (ReceiptEventEnum)br.ReadInt32();
                  break;
               case 27:
                  Reference = br.ReadString();
                  break;
               case 28:
                  Scope = (ScopeEnum)br.ReadInt32();
                  break;
               case 29:
                  TimeStampResponseField = br.ReadString();
                  break;
               case 30:
                  UserThatExecute = br.ReadString();
                  break;
            }
         }
      }

      


  
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
         if(String.Equals(fieldName,"BuyerCompany") && this.BuyerCompany != null)
         {
            writer.WriteAttributeString(attributeName, this.BuyerCompany.ToString());
         }
         else if(String.Equals(fieldName,"BuyerCountry") && this.BuyerCountry != null)
         {
            writer.WriteAttributeString(attributeName, this.BuyerCountry.ToString());
         }
         else if(String.Equals(fieldName,"CompanyThatExecute") && this.CompanyThatExecute != null)
         {
            writer.WriteAttributeString(attributeName, this.CompanyThatExecute.ToString());
         }
         else if(String.Equals(fieldName,"CreatedDate"))
         {
            writer.WriteAttributeString(attributeName, this.CreatedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
         }
         else if(String.Equals(fieldName,"DocumentDescription") && this.DocumentDescription != null)
         {
            writer.WriteAttributeString(attributeName, this.DocumentDescription.ToString());
         }
         else if(String.Equals(fieldName,"DocumentReference") && this.DocumentReference != null)
         {
            writer.WriteAttributeString(attributeName, this.DocumentReference.ToString());
         }
         else if(String.Equals(fieldName,"DocumentType"))
         {
            if(this.DocumentType != null) {
               writer.WriteAttributeString(attributeName, this.DocumentType.ToString());
            }
         }
         else if(String.Equals(fieldName,"Documents") && this.Documents != null && this.Documents.Count > 0)
         {
            writer.WriteAttributeString(attributeName, this.Documents.ToString());
         }
         else if(String.Equals(fieldName,"GeneratedTimeField"))
         {
            writer.WriteAttributeString(attributeName, this.GeneratedTimeField.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
         }
         else if(String.Equals(fieldName,"HashData") && this.HashData != null)
         {
            writer.WriteAttributeString(attributeName, this.HashData.ToString());
         }
         else if(String.Equals(fieldName,"Hidden"))
         {
            writer.WriteAttributeString(attributeName, this.Hidden.ToString());
         }
         else if(String.Equals(fieldName,"IsSigned"))
         {
            if(this.IsSigned != null) {
               writer.WriteAttributeString(attributeName, this.IsSigned.ToString());
            }
         }
         else if(String.Equals(fieldName,"NumberOfAttachements"))
         {
            writer.WriteAttributeString(attributeName, this._NumberOfAttachements.ToString());
         }
         else if(String.Equals(fieldName,"ProcedureReference") && this.ProcedureReference != null)
         {
            writer.WriteAttributeString(attributeName, this.ProcedureReference.ToString());
         }
         else if(String.Equals(fieldName,"ProviderName") && this.ProviderName != null)
         {
            writer.WriteAttributeString(attributeName, this.ProviderName.ToString());
         }
         else if(String.Equals(fieldName,"ReceiptEvent"))
         {
            writer.WriteAttributeString(attributeName, this.ReceiptEvent.ToString());
         }
         else if(String.Equals(fieldName,"Reference") && this.Reference != null)
         {
            writer.WriteAttributeString(attributeName, this.Reference.ToString());
         }
         else if(String.Equals(fieldName,"Scope"))
         {
            writer.WriteAttributeString(attributeName, this.Scope.ToString());
         }
         else if(String.Equals(fieldName,"TimeStampResponseField") && this.TimeStampResponseField != null)
         {
            writer.WriteAttributeString(attributeName, this.TimeStampResponseField.ToString());
         }
         else if(String.Equals(fieldName,"UserThatExecute") && this.UserThatExecute != null)
         {
            writer.WriteAttributeString(attributeName, this.UserThatExecute.ToString());
         }
		}

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
                                                                     string currentPath, XmlWriter writer,
                                                                     AttributeXmlSerializationConfig config,
                                                                     string fieldName, string attributeName)
        {
            if (String.Equals(fieldName, "BuyerCompany") && this.BuyerCompany != null)
            {
                writer.WriteAttributeString(attributeName, this.BuyerCompany.ToString());
            }
            else if (String.Equals(fieldName, "BuyerCountry") && this.BuyerCountry != null)
            {
                writer.WriteAttributeString(attributeName, this.BuyerCountry.ToString());
            }
            else if (String.Equals(fieldName, "CompanyThatExecute") && this.CompanyThatExecute != null)
            {
                writer.WriteAttributeString(attributeName, this.CompanyThatExecute.ToString());
            }
            else if (String.Equals(fieldName, "CreatedDate"))
            {
                writer.WriteAttributeString(attributeName, this.CreatedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (String.Equals(fieldName, "DocumentDescription") && this.DocumentDescription != null)
            {
                writer.WriteAttributeString(attributeName, this.DocumentDescription.ToString());
            }
            else if (String.Equals(fieldName, "DocumentReference") && this.DocumentReference != null)
            {
                writer.WriteAttributeString(attributeName, this.DocumentReference.ToString());
            }
            else if (String.Equals(fieldName, "DocumentType"))
            {
                if (this.DocumentType != null)
                {
                    writer.WriteAttributeString(attributeName, this.DocumentType.ToString());
                }
            }
            else if (String.Equals(fieldName, "Documents") && this.Documents != null && this.Documents.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.Documents.ToString());
            }
            else if (String.Equals(fieldName, "GeneratedTimeField"))
            {
                writer.WriteAttributeString(attributeName, this.GeneratedTimeField.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (String.Equals(fieldName, "HashData") && this.HashData != null)
            {
                writer.WriteAttributeString(attributeName, this.HashData.ToString());
            }
            else if (String.Equals(fieldName, "Hidden"))
            {
                writer.WriteAttributeString(attributeName, this.Hidden.ToString());
            }
            else if (String.Equals(fieldName, "IsSigned"))
            {
                if (this.IsSigned != null)
                {
                    writer.WriteAttributeString(attributeName, this.IsSigned.ToString());
                }
            }
            else if (String.Equals(fieldName, "NumberOfAttachements"))
            {
                writer.WriteAttributeString(attributeName, this._NumberOfAttachements.ToString());
            }
            else if (String.Equals(fieldName, "ProcedureReference") && this.ProcedureReference != null)
            {
                writer.WriteAttributeString(attributeName, this.ProcedureReference.ToString());
            }
            else if (String.Equals(fieldName, "ProviderName") && this.ProviderName != null)
            {
                writer.WriteAttributeString(attributeName, this.ProviderName.ToString());
            }
            else if (String.Equals(fieldName, "ReceiptEvent"))
            {
                writer.WriteAttributeString(attributeName, this.ReceiptEvent.ToString());
            }
            else if (String.Equals(fieldName, "Reference") && this.Reference != null)
            {
                writer.WriteAttributeString(attributeName, this.Reference.ToString());
            }
            else if (String.Equals(fieldName, "Scope"))
            {
                writer.WriteAttributeString(attributeName, this.Scope.ToString());
            }
            else if (String.Equals(fieldName, "TimeStampResponseField") && this.TimeStampResponseField != null)
            {
                writer.WriteAttributeString(attributeName, this.TimeStampResponseField.ToString());
            }
            else if (String.Equals(fieldName, "UserThatExecute") && this.UserThatExecute != null)
            {
                writer.WriteAttributeString(attributeName, this.UserThatExecute.ToString());
            }
        }

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
         if(string.Equals(fieldName, "BuyerCompany") && this.BuyerCompany != null)
         {
            writer.WriteElementString(elementName, this.BuyerCompany.ToString());
         }
         else if(string.Equals(fieldName, "BuyerCountry") && this.BuyerCountry != null)
         {
            writer.WriteElementString(elementName, this.BuyerCountry.ToString());
         }
         else if(string.Equals(fieldName, "CompanyThatExecute") && this.CompanyThatExecute != null)
         {
            writer.WriteElementString(elementName, this.CompanyThatExecute.ToString());
         }
         else if(string.Equals(fieldName, "CreatedDate"))
         {
            writer.WriteElementString(elementName, this.CreatedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
         }
         else if(string.Equals(fieldName, "DocumentDescription") && this.DocumentDescription != null)
         {
            writer.WriteElementString(elementName, this.DocumentDescription.ToString());
         }
         else if(string.Equals(fieldName, "DocumentReference") && this.DocumentReference != null)
         {
            writer.WriteElementString(elementName, this.DocumentReference.ToString());
         }
         else if(string.Equals(fieldName, "DocumentType"))
         {
            if(this.DocumentType != null) {
               writer.WriteElementString(elementName, this.DocumentType.ToString());
            }
         }
         else if(string.Equals(fieldName, "Documents") && this.Documents != null && this.Documents.Count > 0)
         {
            writer.WriteStartElement(elementName);
            this.Documents.ToXml(writer,elemConfig);
            writer.WriteEndElement();
         }
         else if(string.Equals(fieldName, "GeneratedTimeField"))
         {
            writer.WriteElementString(elementName, this.GeneratedTimeField.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
         }
         else if(string.Equals(fieldName, "HashData") && this.HashData != null)
         {
            writer.WriteElementString(elementName, this.HashData.ToString());
         }
         else if(string.Equals(fieldName, "Hidden"))
         {
            writer.WriteElementString(elementName, this.Hidden.ToString());
         }
         else if(string.Equals(fieldName, "IsSigned"))
         {
            if(this.IsSigned != null) {
               writer.WriteElementString(elementName, this.IsSigned.ToString());
            }
         }
         else if(string.Equals(fieldName, "NumberOfAttachements"))
         {
            writer.WriteElementString(elementName, this.NumberOfAttachements.ToString());
         }
         else if(string.Equals(fieldName, "ProcedureReference") && this.ProcedureReference != null)
         {
            writer.WriteElementString(elementName, this.ProcedureReference.ToString());
         }
         else if(string.Equals(fieldName, "ProviderName") && this.ProviderName != null)
         {
            writer.WriteElementString(elementName, this.ProviderName.ToString());
         }
         else if(string.Equals(fieldName, "ReceiptEvent"))
         {
            writer.WriteElementString(elementName, this.ReceiptEvent.ToString());
         }
         else if(string.Equals(fieldName, "Reference") && this.Reference != null)
         {
            writer.WriteElementString(elementName, this.Reference.ToString());
         }
         else if(string.Equals(fieldName, "Scope"))
         {
            writer.WriteElementString(elementName, this.Scope.ToString());
         }
         else if(string.Equals(fieldName, "TimeStampResponseField") && this.TimeStampResponseField != null)
         {
            writer.WriteElementString(elementName, this.TimeStampResponseField.ToString());
         }
         else if(string.Equals(fieldName, "UserThatExecute") && this.UserThatExecute != null)
         {
            writer.WriteElementString(elementName, this.UserThatExecute.ToString());
         }
		}

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "BuyerCompany") && this.BuyerCompany != null)
            {
                writer.WriteElementString(elementName, this.BuyerCompany.ToString());
            }
            else if (string.Equals(fieldName, "BuyerCountry") && this.BuyerCountry != null)
            {
                writer.WriteElementString(elementName, this.BuyerCountry.ToString());
            }
            else if (string.Equals(fieldName, "CompanyThatExecute") && this.CompanyThatExecute != null)
            {
                writer.WriteElementString(elementName, this.CompanyThatExecute.ToString());
            }
            else if (string.Equals(fieldName, "CreatedDate"))
            {
                writer.WriteElementString(elementName, this.CreatedDate.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (string.Equals(fieldName, "DocumentDescription") && this.DocumentDescription != null)
            {
                writer.WriteElementString(elementName, this.DocumentDescription.ToString());
            }
            else if (string.Equals(fieldName, "DocumentReference") && this.DocumentReference != null)
            {
                writer.WriteElementString(elementName, this.DocumentReference.ToString());
            }
            else if (string.Equals(fieldName, "DocumentType"))
            {
                if (this.DocumentType != null)
                {
                    writer.WriteElementString(elementName, this.DocumentType.ToString());
                }
            }
            else if (string.Equals(fieldName, "Documents") && this.Documents != null && this.Documents.Count > 0)
            {
                writer.WriteStartElement(elementName);
                this.Documents.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
            else if (string.Equals(fieldName, "GeneratedTimeField"))
            {
                writer.WriteElementString(elementName, this.GeneratedTimeField.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
            }
            else if (string.Equals(fieldName, "HashData") && this.HashData != null)
            {
                writer.WriteElementString(elementName, this.HashData.ToString());
            }
            else if (string.Equals(fieldName, "Hidden"))
            {
                writer.WriteElementString(elementName, this.Hidden.ToString());
            }
            else if (string.Equals(fieldName, "IsSigned"))
            {
                if (this.IsSigned != null)
                {
                    writer.WriteElementString(elementName, this.IsSigned.ToString());
                }
            }
            else if (string.Equals(fieldName, "NumberOfAttachements"))
            {
                writer.WriteElementString(elementName, this.NumberOfAttachements.ToString());
            }
            else if (string.Equals(fieldName, "ProcedureReference") && this.ProcedureReference != null)
            {
                writer.WriteElementString(elementName, this.ProcedureReference.ToString());
            }
            else if (string.Equals(fieldName, "ProviderName") && this.ProviderName != null)
            {
                writer.WriteElementString(elementName, this.ProviderName.ToString());
            }
            else if (string.Equals(fieldName, "ReceiptEvent"))
            {
                writer.WriteElementString(elementName, this.ReceiptEvent.ToString());
            }
            else if (string.Equals(fieldName, "Reference") && this.Reference != null)
            {
                writer.WriteElementString(elementName, this.Reference.ToString());
            }
            else if (string.Equals(fieldName, "Scope"))
            {
                writer.WriteElementString(elementName, this.Scope.ToString());
            }
            else if (string.Equals(fieldName, "TimeStampResponseField") && this.TimeStampResponseField != null)
            {
                writer.WriteElementString(elementName, this.TimeStampResponseField.ToString());
            }
            else if (string.Equals(fieldName, "UserThatExecute") && this.UserThatExecute != null)
            {
                writer.WriteElementString(elementName, this.UserThatExecute.ToString());
            }
        }

        



		#region IXmlSerializable Members

		
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
         if(string.Equals(fieldName, "BuyerCompany"))
         {
            reader.Read();
            this.BuyerCompany = reader.Value;
            reader.Read();
         }
         else if(string.Equals(fieldName, "BuyerCountry"))
         {
            reader.Read();
            this.BuyerCountry = reader.Value;
            reader.Read();
         }
         else if(string.Equals(fieldName, "CompanyThatExecute"))
         {
            reader.Read();
            this.CompanyThatExecute = reader.Value;
            reader.Read();
         }
         else if(string.Equals(fieldName, "CreatedDate"))
         {
            reader.Read();
            this.CreatedDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
            reader.Read();
         }
         else if(string.Equals(fieldName, "DocumentDescription"))
         {
            reader.Read();
            this.DocumentDescription = reader.Value;
            reader.Read();
         }
         else if(string.Equals(fieldName, "DocumentReference"))
         {
            reader.Read();
            this.DocumentReference = reader.Value;
            reader.Read();
         }
         else if(string.Equals(fieldName, "DocumentType"))
         {
            reader.Read();
            this.DocumentType = (DocumentTypeEnum)Enum.Parse(typeof(DocumentTypeEnum), reader.Value);
            reader.Read();
         }
         else if(string.Equals(fieldName, "Documents"))
         {
            this.Documents = new EntityList<FenlalioReceiverDocument>(reader, elemConfig);
         }
         else if(string.Equals(fieldName, "GeneratedTimeField"))
         {
            reader.Read();
            this.GeneratedTimeField = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
            reader.Read();
         }
         else if(string.Equals(fieldName, "HashData"))
         {
            reader.Read();
            this.HashData = reader.Value;
            reader.Read();
         }
         else if(string.Equals(fieldName, "Hidden"))
         {
            reader.Read();
            this.Hidden = Convert.ToBoolean(reader.Value);
            reader.Read();
         }
         else if(string.Equals(fieldName, "IsSigned"))
         {
            reader.Read();
            this.IsSigned = (IsSignedEnum)Enum.Parse(typeof(IsSignedEnum), reader.Value);
            reader.Read();
         }
         else if(string.Equals(fieldName, "NumberOfAttachements"))
         {
            reader.Read();
            this.NumberOfAttachements = Convert.ToInt32(reader.Value);
            reader.Read();
         }
         else if(string.Equals(fieldName, "ProcedureReference"))
         {
            reader.Read();
            this.ProcedureReference = reader.Value;
            reader.Read();
         }
         else if(string.Equals(fieldName, "ProviderName"))
         {
            reader.Read();
            this.ProviderName = reader.Value;
            reader.Read();
         }
         else if(string.Equals(fieldName, "ReceiptEvent"))
         {
            reader.Read();
            this.ReceiptEvent = (ReceiptEventEnum)Enum.Parse(typeof(ReceiptEventEnum), reader.Value);
            reader.Read();
         }
         else if(string.Equals(fieldName, "Reference"))
         {
            reader.Read();
            this.Reference = reader.Value;
            reader.Read();
         }
         else if(string.Equals(fieldName, "Scope"))
         {
            reader.Read();
            this.Scope = (ScopeEnum)Enum.Parse(typeof(ScopeEnum), reader.Value);
            reader.Read();
         }
         else if(string.Equals(fieldName, "TimeStampResponseField"))
         {
            reader.Read();
            this.TimeStampResponseField = reader.Value;
            reader.Read();
         }
         else if(string.Equals(fieldName, "UserThatExecute"))
         {
            reader.Read();
            this.UserThatExecute = reader.Value;
            reader.Read();
         }
		}

		#endregion

		#endregion // End of Bin and Xml Serialization

		#region Methods



      #region ISetFieldValue Members




      /// <summary>
      /// performs a convertion based on the type of the given property and then sets its value
      /// this method is used by the BaseQueryResult class 
      /// </summary>
      public override void SetFieldValue(string fieldName, string fieldValue)
      {
         if (String.Equals(fieldName,"BuyerCompany"))
         {
                    this._BuyerCompany = fieldValue;
                    
         }
         else if (String.Equals(fieldName,"BuyerCountry"))
         {
                    this._BuyerCountry = fieldValue;
                    
         }
         else if (String.Equals(fieldName,"CompanyThatExecute"))
         {
                    this._CompanyThatExecute = fieldValue;
                    
         }
         else if (String.Equals(fieldName,"CreatedDate"))
         {
                    this._CreatedDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                    
         }
         else if (String.Equals(fieldName,"DocumentDescription"))
         {
                    this._DocumentDescription = fieldValue;
                    
         }
         else if (String.Equals(fieldName,"DocumentReference"))
         {
                    this._DocumentReference = fieldValue;
                    
         }
         else if (String.Equals(fieldName,"DocumentType"))
         {
                    this._DocumentType = (DocumentTypeEnum)Enum.Parse(typeof(DocumentTypeEnum), fieldValue);

         }
         else if (String.Equals(fieldName,"Documents"))
         {
                    throw new NotSupportedException("Cannot set the value of the composition field named \"Documents\" from a String because its not supported!");
         }
         else if (String.Equals(fieldName,"GeneratedTimeField"))
         {
                    this._GeneratedTimeField = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                    
         }
         else if (String.Equals(fieldName,"HashData"))
         {
                    this._HashData = fieldValue;
                    
         }
         else if (String.Equals(fieldName,"Hidden"))
         {
                    this._Hidden = Convert.ToBoolean(fieldValue);
                    
         }
         else if (String.Equals(fieldName,"IsSigned"))
         {
                    this._IsSigned = (IsSignedEnum)Enum.Parse(typeof(IsSignedEnum), fieldValue);

         }
         else if (String.Equals(fieldName,"NumberOfAttachements"))
         {
                    this._NumberOfAttachements = Convert.ToInt32(fieldValue);
                    
         }
         else if (String.Equals(fieldName,"ProcedureReference"))
         {
                    this._ProcedureReference = fieldValue;
                    
         }
         else if (String.Equals(fieldName,"ProviderName"))
         {
                    this._ProviderName = fieldValue;
                    
         }
         else if (String.Equals(fieldName,"ReceiptEvent"))
         {
                    this._ReceiptEvent = (ReceiptEventEnum)Enum.Parse(typeof(ReceiptEventEnum), fieldValue);

         }
         else if (String.Equals(fieldName,"Reference"))
         {
                    this._Reference = fieldValue;
                    
         }
         else if (String.Equals(fieldName,"Scope"))
         {
                    this._Scope = (ScopeEnum)Enum.Parse(typeof(ScopeEnum), fieldValue);
         }
         else if (String.Equals(fieldName,"TimeStampResponseField"))
         {
                    this._TimeStampResponseField = fieldValue;
                    
         }
         else if (String.Equals(fieldName,"UserThatExecute"))
         {
                    this._UserThatExecute = fieldValue;
         }
      }

      #endregion //End of ISetFieldValue Members

      #region ISetEntityReference Members

      
      public override void SetAggregationValue(string fieldName, BaseEntity value) {
         throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
      }

      #endregion

      public override List<AggregationPropertyInformation> GetAggregationsInfo() {
         List<AggregationPropertyInformation> ret = new List<AggregationPropertyInformation>();
         return ret;
      }

      public override void MarkCompositionsNew(bool deep)
      {
         foreach(FenlalioReceiverDocument entity in this.Documents)
         {
               entity.MarkNew(deep);
         }
      }



      private static object _xmlConfigLockObj = new object();
      private static XmlSerializationConfig _defaultXmlConfig = null;

      public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
      {
         if(_defaultXmlConfig == null)
         {
            lock(_xmlConfigLockObj)
            {
               if(_defaultXmlConfig == null)
               {
                  var ret = new XmlSerializationConfig();
                  var attributeConfig = new AttributeXmlSerializationConfig();
                  var elementConfig = new ElementXmlSerializationConfig();
                  ret.AddFieldSerialization("Id", attributeConfig);
                  ret.AddFieldSerialization("VersionNumber", attributeConfig);
                  ret.AddFieldSerialization("BuyerCompany", attributeConfig);
                  ret.AddFieldSerialization("BuyerCountry", attributeConfig);
                  ret.AddFieldSerialization("CompanyThatExecute", attributeConfig);
                  ret.AddFieldSerialization("CreatedDate", attributeConfig);
                  ret.AddFieldSerialization("DocumentDescription", attributeConfig);
                  ret.AddFieldSerialization("DocumentReference", attributeConfig);
                  ret.AddFieldSerialization("DocumentType", attributeConfig);
                  ret.AddFieldSerialization("Documents", elementConfig);
                  ret.AddFieldSerialization("GeneratedTimeField", attributeConfig);
                  ret.AddFieldSerialization("HashData", attributeConfig);
                  ret.AddFieldSerialization("Hidden", attributeConfig);
                  ret.AddFieldSerialization("IsSigned", attributeConfig);
                  ret.AddFieldSerialization("NumberOfAttachements", attributeConfig);
                  ret.AddFieldSerialization("ProcedureReference", attributeConfig);
                  ret.AddFieldSerialization("ProviderName", attributeConfig);
                  ret.AddFieldSerialization("ReceiptEvent", attributeConfig);
                  ret.AddFieldSerialization("Reference", attributeConfig);
                  ret.AddFieldSerialization("Scope", attributeConfig);
                  ret.AddFieldSerialization("TimeStampResponseField", attributeConfig);
                  ret.AddFieldSerialization("UserThatExecute", attributeConfig);
                  _defaultXmlConfig = ret;
               }
            }
         }
         return _defaultXmlConfig;
      }

      public override bool Equals(object other)
      {
          return other is ReceiverReceipt && Equals((ReceiverReceipt) other, (BaseEntityComparisonOptionsCollection) null);
      }
      public override int GetHashCode()
      {
          return base.GetHashCode();
      }
      /// <summary>
      /// Compares this instance to the given one and returns true if they are both equal. If they are not equal method returns false.
      /// </summary>
      public bool Equals(ReceiverReceipt other, BaseEntityComparisonOptionsCollection compareOptionsList)
      {
          return Equals(other, compareOptionsList, null);
      }

      /// <summary>
      /// Compares this instance to the given one and returns true if they are both equal. If they are not equal method returns false.
      /// </summary>
      public bool Equals(ReceiverReceipt other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
      {
         var ret = true;
				if (compareHandler == null || compareHandler(this, other))
				{
					if(other != null) {
						// get comparison options for the current class
		            var thisClassOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
		            var compareAllValues = thisClassOptions == null || thisClassOptions.CompareAllValues;

		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("BuyerCompany"))
			            {
				            if(other.BuyerCompany == null && this.BuyerCompany == null) {
					            ret = true;
				            }
					            else if (this.BuyerCompany != null && other.BuyerCompany != null) {
					            ret = this.BuyerCompany.Equals(other.BuyerCompany);
                          }
                          else {
                            ret = false;
                         }
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("BuyerCountry"))
			            {
				            if(other.BuyerCountry == null && this.BuyerCountry == null) {
					            ret = true;
				            }
					            else if (this.BuyerCountry != null && other.BuyerCountry != null) {
					            ret = this.BuyerCountry.Equals(other.BuyerCountry);
                          }
                          else {
                            ret = false;
                         }
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("CompanyThatExecute"))
			            {
				            if(other.CompanyThatExecute == null && this.CompanyThatExecute == null) {
					            ret = true;
				            }
					            else if (this.CompanyThatExecute != null && other.CompanyThatExecute != null) {
					            ret = this.CompanyThatExecute.Equals(other.CompanyThatExecute);
                          }
                          else {
                            ret = false;
                         }
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("CreatedDate"))
			            {
				               ret = this.CreatedDate.Equals(other.CreatedDate);
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("DocumentDescription"))
			            {
				            if(other.DocumentDescription == null && this.DocumentDescription == null) {
					            ret = true;
				            }
					            else if (this.DocumentDescription != null && other.DocumentDescription != null) {
					            ret = this.DocumentDescription.Equals(other.DocumentDescription);
                          }
                          else {
                            ret = false;
                         }
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("DocumentReference"))
			            {
				            if(other.DocumentReference == null && this.DocumentReference == null) {
					            ret = true;
				            }
					            else if (this.DocumentReference != null && other.DocumentReference != null) {
					            ret = this.DocumentReference.Equals(other.DocumentReference);
                          }
                          else {
                            ret = false;
                         }
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("DocumentType"))
			            {
				            if(other.DocumentType == null && this.DocumentType == null) {
					            ret = true;
				            }
					            else if (this.DocumentType != null && other.DocumentType != null) {
					            ret = this.DocumentType.Equals(other.DocumentType);
                          }
                          else {
                            ret = false;
                         }
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("Documents"))
			            {
				            if(other.Documents == null && this.Documents == null) {
					            ret = true;
				            }
					            else if (this.Documents != null && other.Documents != null) {
		                     if (this.Documents.Count == other.Documents.Count) {
		                        for(var i = 0; ret && i < this.Documents.Count; i++) {
		                           if(this.Documents[i] == null && other.Documents[i] == null) {
		                              ret = true;
		                           }
		                              else if (this.Documents[i] != null && other.Documents[i] != null) {
		                              ret = this.Documents[i].Equals(other.Documents[i], compareOptionsList, compareHandler);
		                           }
		                           else {
		                              ret = false;
		                           }
		                        }
		                     }
		                     else {
		                        ret = false;
		                     }
		                  }
		                  else {
		                     ret = false;
		                  }
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("GeneratedTimeField"))
			            {
				               ret = this.GeneratedTimeField.Equals(other.GeneratedTimeField);
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("HashData"))
			            {
				            if(other.HashData == null && this.HashData == null) {
					            ret = true;
				            }
					            else if (this.HashData != null && other.HashData != null) {
					            ret = this.HashData.Equals(other.HashData);
                          }
                          else {
                            ret = false;
                         }
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("Hidden"))
			            {
				               ret = this.Hidden.Equals(other.Hidden);
                     }}
						   if(compareAllValues) {
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("Id"))
			            {
				               ret = this.Id.Equals(other.Id);
                     }}
						   }
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("IsSigned"))
			            {
				            if(other.IsSigned == null && this.IsSigned == null) {
					            ret = true;
				            }
					            else if (this.IsSigned != null && other.IsSigned != null) {
					            ret = this.IsSigned.Equals(other.IsSigned);
                          }
                          else {
                            ret = false;
                         }
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("NumberOfAttachements"))
			            {
				               ret = this.NumberOfAttachements.Equals(other.NumberOfAttachements);
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("ProcedureReference"))
			            {
				            if(other.ProcedureReference == null && this.ProcedureReference == null) {
					            ret = true;
				            }
					            else if (this.ProcedureReference != null && other.ProcedureReference != null) {
					            ret = this.ProcedureReference.Equals(other.ProcedureReference);
                          }
                          else {
                            ret = false;
                         }
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("ProviderName"))
			            {
				            if(other.ProviderName == null && this.ProviderName == null) {
					            ret = true;
				            }
					            else if (this.ProviderName != null && other.ProviderName != null) {
					            ret = this.ProviderName.Equals(other.ProviderName);
                          }
                          else {
                            ret = false;
                         }
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("ReceiptEvent"))
			            {
				               ret = this.ReceiptEvent.Equals(other.ReceiptEvent);
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("Reference"))
			            {
				            if(other.Reference == null && this.Reference == null) {
					            ret = true;
				            }
					            else if (this.Reference != null && other.Reference != null) {
					            ret = this.Reference.Equals(other.Reference);
                          }
                          else {
                            ret = false;
                         }
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("Scope"))
			            {
				               ret = this.Scope.Equals(other.Scope);
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("TimeStampResponseField"))
			            {
				            if(other.TimeStampResponseField == null && this.TimeStampResponseField == null) {
					            ret = true;
				            }
					            else if (this.TimeStampResponseField != null && other.TimeStampResponseField != null) {
					            ret = this.TimeStampResponseField.Equals(other.TimeStampResponseField);
                          }
                          else {
                            ret = false;
                         }
                     }}
		               if (ret) {if(thisClassOptions == null || thisClassOptions.ShouldCompare("UserThatExecute"))
			            {
				            if(other.UserThatExecute == null && this.UserThatExecute == null) {
					            ret = true;
				            }
					            else if (this.UserThatExecute != null && other.UserThatExecute != null) {
					            ret = this.UserThatExecute.Equals(other.UserThatExecute);
                          }
                          else {
                            ret = false;
                         }
                     }}

					}
					else {
						ret = false;
					}
				}
				return ret;

      }

      #endregion // End of Methods

      



      public override Repository GetRepository()
      {
         return Repository;
      }


      #region MergeVersions Methods


      /// <summary>
      /// Analyzes both entities and checks if they can be merged to the database together.
      /// </summary>
      public override bool AutoMergeIsPossible(BaseEntity entity)
      {
         var entityFrom = (ReceiverReceipt)entity;

         if(this.DirtyProperties != null && this.DirtyProperties.Count > 0)
         {
            foreach(var dirtyPropertyName in this.DirtyProperties)
            {
               switch(dirtyPropertyName)
               {
                  case "BuyerCompany":
                     if ( !string.Equals((string)GetPersistenceValue("BuyerCompany"), entityFrom.BuyerCompany) ) {
                        return false;
                     }
                     break;
                  case "BuyerCountry":
                     if ( !string.Equals((string)GetPersistenceValue("BuyerCountry"), entityFrom.BuyerCountry) ) {
                        return false;
                     }
                     break;
                  case "CompanyThatExecute":
                     if ( !string.Equals((string)GetPersistenceValue("CompanyThatExecute"), entityFrom.CompanyThatExecute) ) {
                        return false;
                     }
                     break;
                  case "CreatedDate":
                     if ( !((DateTime)GetPersistenceValue("CreatedDate")).Equals(entityFrom.CreatedDate) ) {
                        return false;
                     }
                     break;
                  case "DocumentDescription":
                     if ( !string.Equals((string)GetPersistenceValue("DocumentDescription"), entityFrom.DocumentDescription) ) {
                        return false;
                     }
                     break;
                  case "DocumentReference":
                     if ( !string.Equals((string)GetPersistenceValue("DocumentReference"), entityFrom.DocumentReference) ) {
                        return false;
                     }
                     break;
                  case "DocumentType":
                     if ( !( ((DocumentTypeEnum?)GetPersistenceValue("DocumentType")).Equals(entityFrom.DocumentType) ) ) {
                        return false;
                     }
                     break;
                  case "GeneratedTimeField":
                     if ( !((DateTime)GetPersistenceValue("GeneratedTimeField")).Equals(entityFrom.GeneratedTimeField) ) {
                        return false;
                     }
                     break;
                  case "HashData":
                     if ( !string.Equals((string)GetPersistenceValue("HashData"), entityFrom.HashData) ) {
                        return false;
                     }
                     break;
                  case "Hidden":
                     if ( !((bool)GetPersistenceValue("Hidden")).Equals(entityFrom.Hidden) ) {
                        return false;
                     }
                     break;
                  case "IsSigned":
                     if ( !( ((IsSignedEnum?)GetPersistenceValue("IsSigned")).Equals(entityFrom.IsSigned) ) ) {
                        return false;
                     }
                     break;
                  case "NumberOfAttachements":
                     if ( !((int)GetPersistenceValue("NumberOfAttachements")).Equals(entityFrom.NumberOfAttachements) ) {
                        return false;
                     }
                     break;
                  case "ProcedureReference":
                     if ( !string.Equals((string)GetPersistenceValue("ProcedureReference"), entityFrom.ProcedureReference) ) {
                        return false;
                     }
                     break;
                  case "ProviderName":
                     if ( !string.Equals((string)GetPersistenceValue("ProviderName"), entityFrom.ProviderName) ) {
                        return false;
                     }
                     break;
                  case "ReceiptEvent":
                     if ( !((ReceiptEventEnum)GetPersistenceValue("ReceiptEvent")).Equals(entityFrom.ReceiptEvent) ) {
                        return false;
                     }
                     break;
                  case "Reference":
                     if ( !string.Equals((string)GetPersistenceValue("Reference"), entityFrom.Reference) ) {
                        return false;
                     }
                     break;
                  case "Scope":
                     if ( !((ScopeEnum)GetPersistenceValue("Scope")).Equals(entityFrom.Scope) ) {
                        return false;
                     }
                     break;
                  case "TimeStampResponseField":
                     if ( !string.Equals((string)GetPersistenceValue("TimeStampResponseField"), entityFrom.TimeStampResponseField) ) {
                        return false;
                     }
                     break;
                  case "UserThatExecute":
                     if ( !string.Equals((string)GetPersistenceValue("UserThatExecute"), entityFrom.UserThatExecute) ) {
                        return false;
                     }
                     break;
               }
            }
         }

         return true;
      }
      public override void MergeVersions(BaseEntity entity)
      {
         var entityFrom = (ReceiverReceipt)entity;

         if (!IsDirtyProperty("BuyerCompany")) this.BuyerCompany = entityFrom.BuyerCompany;
         if (!IsDirtyProperty("BuyerCountry")) this.BuyerCountry = entityFrom.BuyerCountry;
         if (!IsDirtyProperty("CompanyThatExecute")) this.CompanyThatExecute = entityFrom.CompanyThatExecute;
         if (!IsDirtyProperty("CreatedDate")) this.CreatedDate = entityFrom.CreatedDate;
         if (!IsDirtyProperty("DocumentDescription")) this.DocumentDescription = entityFrom.DocumentDescription;
         if (!IsDirtyProperty("DocumentReference")) this.DocumentReference = entityFrom.DocumentReference;
         if (!IsDirtyProperty("DocumentType")) this.DocumentType = entityFrom.DocumentType;
         if (!IsDirtyProperty("GeneratedTimeField")) this.GeneratedTimeField = entityFrom.GeneratedTimeField;
         if (!IsDirtyProperty("HashData")) this.HashData = entityFrom.HashData;
         if (!IsDirtyProperty("Hidden")) this.Hidden = entityFrom.Hidden;
         if (!IsDirtyProperty("IsSigned")) this.IsSigned = entityFrom.IsSigned;
         if (!IsDirtyProperty("NumberOfAttachements")) this.NumberOfAttachements = entityFrom.NumberOfAttachements;
         if (!IsDirtyProperty("ProcedureReference")) this.ProcedureReference = entityFrom.ProcedureReference;
         if (!IsDirtyProperty("ProviderName")) this.ProviderName = entityFrom.ProviderName;
         if (!IsDirtyProperty("ReceiptEvent")) this.ReceiptEvent = entityFrom.ReceiptEvent;
         if (!IsDirtyProperty("Reference")) this.Reference = entityFrom.Reference;
         if (!IsDirtyProperty("Scope")) this.Scope = entityFrom.Scope;
         if (!IsDirtyProperty("TimeStampResponseField")) this.TimeStampResponseField = entityFrom.TimeStampResponseField;
         if (!IsDirtyProperty("UserThatExecute")) this.UserThatExecute = entityFrom.UserThatExecute;

         this.VersionNumber = entityFrom.VersionNumber;

      }

      #endregion

      #region Events methods
		protected override void OnAfterPersist()
		{
      	base.OnAfterPersist();
		}
		#endregion
      #region Indexer methods
      public static bool IsIndexable { get { return false; } }

      #endregion
      #region Validation methods
      public virtual void Validate()
      {
      }
      #endregion
   }
}
