namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{    
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;    
    using System.Linq;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
    
    /// <summary>
    /// Repository for FenlalioReceipt entities
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class FenlalioReceiptRepositoryGenerated : EntityRepository<FenlalioReceipt>
    {
        public const string PROC_INSERT = "dbo.FenlalioReceiptInsert";
        public const string PROC_UPDATE = "dbo.FenlalioReceiptUpdate";
        public const string PROC_DELETE = "dbo.FenlalioReceiptDelete";

        public FenlalioReceiptRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        protected override string InsertProc { get { return PROC_INSERT; } }
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        protected override string DeleteProc { get { return PROC_DELETE; } }

        protected override bool ShouldIndexNIEData
        {
            get
            {
                bool result;
                result = true;
                return result;
            }
        }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> result;
            List<string> objectsWhichCanUseMyIdAsReference;
            objectsWhichCanUseMyIdAsReference = new List<string>();
            result = objectsWhichCanUseMyIdAsReference;
            return result;
        }

        #region Modifiers

        private void AddCommonParameters(DbCommand command, FenlalioReceipt entity, int mode)
        {
            if (mode == 2)
            {
                this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            this.Database.AddInParameter(command, "CreatedDate", DbType.DateTime2, GetDbValue(entity.CreatedDate));
            this.Database.AddInParameter(command, "CompanyThatExecute", DbType.String, GetDbValue(entity.CompanyThatExecute));
            this.Database.AddInParameter(command, "CompanyLegalNameThatExecute", DbType.String, GetDbValue(entity.CompanyLegalNameThatExecute));
            this.Database.AddInParameter(command, "CompanyThatExecuteVAT", DbType.String, GetDbValue(entity.CompanyThatExecuteVAT));
            this.Database.AddInParameter(command, "DestinationCompanyCode", DbType.String, GetDbValue(entity.DestinationCompanyCode));
            this.Database.AddInParameter(command, "DestinationCompanyLegalName", DbType.String, GetDbValue(entity.DestinationCompanyLegalName));
            this.Database.AddInParameter(command, "DestinationCompanyVAT", DbType.String, GetDbValue(entity.DestinationCompanyVAT));
            this.Database.AddInParameter(command, "UserThatExecute", DbType.String, GetDbValue(entity.UserThatExecute));
            this.Database.AddInParameter(command, "UserThatExecuteName", DbType.String, GetDbValue(entity.UserThatExecuteName));
            this.Database.AddInParameter(command, "NumberOfAttachements", DbType.Int32, GetDbValue(entity.NumberOfAttachements));
            this.Database.AddInParameter(command, "ProcedureReference", DbType.String, GetDbValue(entity.ProcedureReference));
            this.Database.AddInParameter(command, "ProcedureUniqueIdentifier", DbType.String, GetDbValue(entity.ProcedureUniqueIdentifier));
            this.Database.AddInParameter(command, "BuyerCompany", DbType.String, GetDbValue(entity.BuyerCompany));
            this.Database.AddInParameter(command, "BuyerCompanyThatExecute", DbType.String, GetDbValue(entity.BuyerCompanyThatExecute));
            this.Database.AddInParameter(command, "BuyerCompanyThatExecuteVAT", DbType.String, GetDbValue(entity.BuyerCompanyThatExecuteVAT));
            this.Database.AddInParameter(command, "BuyerCountry", DbType.String, GetDbValue(entity.BuyerCountry));
            this.Database.AddInParameter(command, "ProviderName", DbType.String, GetDbValue(entity.ProviderName));
            this.Database.AddInParameter(command, "GeneratedTime", DbType.DateTime2, GetDbValue(entity.GeneratedTime));
            this.Database.AddInParameter(command, "TimeStampToken", DbType.String, GetDbValue(entity.TimeStampToken));
            this.Database.AddInParameter(command, "HashData", DbType.String, GetDbValue(entity.HashData));
            this.Database.AddInParameter(command, "ReceiptEvent", DbType.Int32, GetDbValue(entity.ReceiptEvent));
            this.Database.AddInParameter(command, "Scope", DbType.Int32, GetDbValue(entity.Scope));
            this.Database.AddInParameter(command, "DocumentType", DbType.Int32, GetDbValue(entity.DocumentType));
            this.Database.AddInParameter(command, "IsSigned", DbType.Int32, GetDbValue(entity.IsSigned));
            this.Database.AddInParameter(command, "Hidden", DbType.Boolean, GetDbValue(entity.Hidden));
            this.Database.AddInParameter(command, "PPI", DbType.String, GetDbValue(entity.PPI));
            this.Database.AddInParameter(command, "DocumentReference", DbType.String, GetDbValue(entity.DocumentReference));
            this.Database.AddInParameter(command, "DocumentDescription", DbType.String, GetDbValue(entity.DocumentDescription));
            this.Database.AddInParameter(command, "LotsRepliedTo", DbType.String, GetDbValue(entity.LotsRepliedTo));
            this.Database.AddInParameter(command, "SubmissionType", DbType.Int32, GetDbValue(entity.SubmissionType));
            this.Database.AddInParameter(command, "MessageType", DbType.Int32, GetDbValue(entity.MessageType));
            this.Database.AddInParameter(command, "BuyerPPI", DbType.String, GetDbValue(entity.BuyerPPI));
            this.Database.AddInParameter(command, "SupplierPPI", DbType.String, GetDbValue(entity.SupplierPPI));
            this.Database.AddInParameter(command, "ReceiptSide", DbType.Int32, GetDbValue(entity.ReceiptSide));
            this.Database.AddInParameter(command, "EnvelopeLabel", DbType.String, GetDbValue(entity.EnvelopeLabel));
            this.Database.AddInParameter(command, "UniqueIdentifier", DbType.String, GetDbValue(entity.UniqueIdentifier));
            this.Database.AddInParameter(command, "FenlalioPackageReceipt", DbType.Int64, GetDbValue(entity.FenlalioPackageReceiptId));
            this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, FenlalioReceipt entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, FenlalioReceipt entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, FenlalioReceipt entity)
        {
            this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        #endregion
        #region Children Handling

        protected override void OnBeforeInsert(FenlalioReceipt entity)
        {
            if ((entity.IsNew && string.IsNullOrEmpty(entity.UniqueIdentifier)))
            {
                entity.AssignUniqueIdentifier();
            }
        }

        protected override void OnBeforeUpdate(FenlalioReceipt entity)
        {
        }

        protected override void InsertChildren(FenlalioReceipt entity)
        {
            if (entity.AttachmentsFilled)
            {
                FenlalioReceiptAttachmentGenerated.Repository.Save(entity.Attachments);
            }
            if (entity.DocumentsFilled)
            {
                Documents.DocumentGenerated.Repository.Save(entity.Documents);
            }
            if (entity.ReceiptOwnersFilled)
            {
                Common.OwnerGenerated.Repository.Save(entity.ReceiptOwners);
            }
            if (entity.ReceiptRecipientsFilled)
            {
                FenlalioReceiptRecipientGenerated.Repository.Save(entity.ReceiptRecipients);
            }
        }

        public override void UpdateChildrenReference(FenlalioReceipt entity)
        {
            base.UpdateChildrenReference(entity);
            if (entity.AttachmentsFilled)
            {
                foreach (FenlalioReceiptAttachment attachment in entity.Attachments)
                {
                    attachment.FenlalioReceiptAttachmentsId = entity.Id;
                }
            }
            if (entity.DocumentsFilled)
            {
                foreach (Documents.Document document in entity.Documents)
                {
                    document.FenlalioReceiptDocumentsId = entity.Id;
                }
            }
            if (entity.ReceiptOwnersFilled)
            {
                foreach (Common.Owner owner in entity.ReceiptOwners)
                {
                    owner.FenlalioReceiptReceiptOwnersId = entity.Id;
                }
            }
            if (entity.ReceiptRecipientsFilled)
            {
                foreach (FenlalioReceiptRecipient fenlalioReceiptRecipient in entity.ReceiptRecipients)
                {
                    fenlalioReceiptRecipient.FenlalioReceiptReceiptRecipientsId = entity.Id;
                }
            }
        }

        protected override void UpdateChildren(FenlalioReceipt entity)
        {
            if ((entity.AttachmentsFilled || entity.AttachmentsRemovedIdsFilled))
            {
                FenlalioReceiptAttachmentGenerated.Repository.Save(entity.Attachments);
            }
            if ((entity.DocumentsFilled || entity.DocumentsRemovedIdsFilled))
            {
                Documents.DocumentGenerated.Repository.Save(entity.Documents);
            }
            if ((entity.ReceiptOwnersFilled || entity.ReceiptOwnersRemovedIdsFilled))
            {
                Common.OwnerGenerated.Repository.Save(entity.ReceiptOwners);
            }
            if ((entity.ReceiptRecipientsFilled || entity.ReceiptRecipientsRemovedIdsFilled))
            {
                FenlalioReceiptRecipientGenerated.Repository.Save(entity.ReceiptRecipients);
            }
        }

        protected override void DeleteChildren(FenlalioReceipt entity)
        {
            if (entity != null
                && entity.Attachments != null
                && entity.Attachments.Count > 0)
            {
                entity.Attachments.Clear();
                FenlalioReceiptAttachmentGenerated.Repository.Save(entity.Attachments);
            }
            if (entity != null
                && entity.Documents != null
                && entity.Documents.Count > 0)
            {
                entity.Documents.Clear();
                Documents.DocumentGenerated.Repository.Save(entity.Documents);
            }
            if (entity != null
                && entity.ReceiptOwners != null
                && entity.ReceiptOwners.Count > 0)
            {
                entity.ReceiptOwners.Clear();
                Common.OwnerGenerated.Repository.Save(entity.ReceiptOwners);
            }
            if (entity != null
                && entity.ReceiptRecipients != null
                && entity.ReceiptRecipients.Count > 0)
            {
                entity.ReceiptRecipients.Clear();
                FenlalioReceiptRecipientGenerated.Repository.Save(entity.ReceiptRecipients);
            }
        }

        protected override InsertTable<FenlalioReceipt> CreateInsertTable()
        {
            return new FenlalioReceiptInsertTable();
        }

        protected override UpdateTable<FenlalioReceipt> CreateUpdateTable()
        {
            return new FenlalioReceiptUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[FenlalioReceiptBulkCUD]";
        }

        public override void Save(EntityList<FenlalioReceipt> entities, bool isReferenceData)
        {
            BulkSave(entities, isReferenceData);
        }

        protected override void SaveChildren(EntityList<FenlalioReceipt> entities)
        {
            EntityList<FenlalioReceiptAttachment> attachments = new EntityList<FenlalioReceiptAttachment>();

            EntityList<Documents.Document> documents = new EntityList<Documents.Document>();

            EntityList<Common.Owner> receiptOwners = new EntityList<Common.Owner>();

            EntityList<FenlalioReceiptRecipient> receiptRecipients = new EntityList<FenlalioReceiptRecipient>();

            foreach (FenlalioReceipt entity in entities)
            {
                UpdateChildrenReference(entity);
                if (entity.AttachmentsFilled)
                {
                    attachments.AddRange(entity.Attachments);
                }
                if (entity.AttachmentsRemovedIdsFilled)
                {
                    attachments.RemovedIds.AddRange(entity.Attachments.RemovedIds);
                }
                if (entity.DocumentsFilled)
                {
                    documents.AddRange(entity.Documents);
                }
                if (entity.DocumentsRemovedIdsFilled)
                {
                    documents.RemovedIds.AddRange(entity.Documents.RemovedIds);
                }
                if (entity.ReceiptOwnersFilled)
                {
                    receiptOwners.AddRange(entity.ReceiptOwners);
                }
                if (entity.ReceiptOwnersRemovedIdsFilled)
                {
                    receiptOwners.RemovedIds.AddRange(entity.ReceiptOwners.RemovedIds);
                }
                if (entity.ReceiptRecipientsFilled)
                {
                    receiptRecipients.AddRange(entity.ReceiptRecipients);
                }
                if (entity.ReceiptRecipientsRemovedIdsFilled)
                {
                    receiptRecipients.RemovedIds.AddRange(entity.ReceiptRecipients.RemovedIds);
                }
            }
            if (attachments.Count > 0 || attachments.RemovedIds.Count > 0)
            {
                FenlalioReceiptAttachmentGenerated.Repository.Save(attachments);
            }
            if (documents.Count > 0 || documents.RemovedIds.Count > 0)
            {
                Documents.DocumentGenerated.Repository.Save(documents);
            }
            if (receiptOwners.Count > 0 || receiptOwners.RemovedIds.Count > 0)
            {
                Common.OwnerGenerated.Repository.Save(receiptOwners);
            }
            if (receiptRecipients.Count > 0 || receiptRecipients.RemovedIds.Count > 0)
            {
                FenlalioReceiptRecipientGenerated.Repository.Save(receiptRecipients);
            }
        }

        #endregion
        #region Public Stored Procedures
        
        public virtual PagedList<BuyerReceiptSearchQueryResultSet> BuyerReceiptSearch(BuyerReceiptSearchQueryParameters args)
        {
            return BuyerReceiptSearch(args, false);
        }

        public virtual PagedList<BuyerReceiptSearchQueryResultSet> BuyerReceiptSearch(BuyerReceiptSearchQueryParameters args, bool ignoreCaches)
        {        
            PagedList<BuyerReceiptSearchQueryResultSet> buyerReceiptSearchQueryResults;        
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields));
            parameters.AddInParameter("PPI", DbType.String, GetDbValue(args.PPI, args.AddJokerCharToTextFields));
            buyerReceiptSearchQueryResults = GetCustomList<BuyerReceiptSearchQueryResultSet>(parameters, "[dbo].[FenlalioReceiptBuyerReceiptSearch]", ignoreCaches);
            return buyerReceiptSearchQueryResults;
        }

        public virtual EntityList<FenlalioReceipt> GetReceiptByReference()
        {
            return GetReceiptByReference(false);
        }

        public virtual EntityList<FenlalioReceipt> GetReceiptByReference(bool ignoreCaches)
        {
            return GetReceiptByReference(null, null, ignoreCaches);
        }

        public virtual EntityList<FenlalioReceipt> GetReceiptByReference(string UniqueIdentifier)
        {
            return GetReceiptByReference(UniqueIdentifier, null, false);
        }

        public virtual EntityList<FenlalioReceipt> GetReceiptByReference(string UniqueIdentifier
            , bool? GetAuditFields)
        {
            return GetReceiptByReference(UniqueIdentifier, GetAuditFields, false);
        }

        public virtual EntityList<FenlalioReceipt> GetReceiptByReference(string UniqueIdentifier
            , bool? GetAuditFields
            , bool ignoreCaches)
        {        
            EntityList<FenlalioReceipt> fenlalioReceiptResults;        
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue(UniqueIdentifier));
			if (	GetAuditFields != null && GetAuditFields.HasValue && GetAuditFields.Value
			)
			{
                fenlalioReceiptResults = GetCustomList(parameters, "[dbo].[FenlalioReceiptGetReceiptByReference]", ignoreCaches, true, null);
            }
            else
            {
                fenlalioReceiptResults = GetCustomList(parameters, "[dbo].[FenlalioReceiptGetReceiptByReferenceWithoutAuditFields]", ignoreCaches, false, null);
            }
            return fenlalioReceiptResults;
        }

        public virtual EntityList<FenlalioReceipt> GetReceiptsByCompanyCodeAndPPI(string Code
            , string PPI)
        {
            return GetReceiptsByCompanyCodeAndPPI(Code, PPI, null, false);
        }

        public virtual EntityList<FenlalioReceipt> GetReceiptsByCompanyCodeAndPPI(string Code
            , string PPI
            , bool? GetAuditFields)
        {
            return GetReceiptsByCompanyCodeAndPPI(Code, PPI, GetAuditFields, false);
        }

        public virtual EntityList<FenlalioReceipt> GetReceiptsByCompanyCodeAndPPI(string Code
            , string PPI
            , bool? GetAuditFields
            , bool ignoreCaches)
        {        
            EntityList<FenlalioReceipt> fenlalioReceiptResults;        
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Code", DbType.String, GetDbValue(Code));
            parameters.AddInParameter("PPI", DbType.String, GetDbValue(PPI));
			if (	GetAuditFields != null && GetAuditFields.HasValue && GetAuditFields.Value
			)
			{
                fenlalioReceiptResults = GetCustomList(parameters, "[dbo].[FenlalioReceiptGetReceiptsByCompanyCodeAndPPI]", ignoreCaches, true, null);
            }
            else
            {
                fenlalioReceiptResults = GetCustomList(parameters, "[dbo].[FenlalioReceiptGetReceiptsByCompanyCodeAndPPIWithoutAuditFields]", ignoreCaches, false, null);
            }
            return fenlalioReceiptResults;
        }

        private ReceiptIndexedSearchOrderParamEnum? GetOrderParameterByLanguage(ReceiptIndexedSearchOrderParamEnum? orderParameter)
        {
            if (orderParameter != null && orderParameter.HasValue
                && BusinessTransaction.CurrentContext != null && BusinessTransaction.CurrentContext.GetLanguageCode() != null
                && BusinessTransaction.CurrentContext.GetLanguageCode().Equals("CS", StringComparison.InvariantCultureIgnoreCase))
            {
                switch (orderParameter.Value)
                {
                    case ReceiptIndexedSearchOrderParamEnum.DocumentReferenceASC:
                        return ReceiptIndexedSearchOrderParamEnum.DocumentReference_CZ_ASC;
                    case ReceiptIndexedSearchOrderParamEnum.DocumentReferenceDESC:
                        return ReceiptIndexedSearchOrderParamEnum.DocumentReference_CZ_DESC;
                    case ReceiptIndexedSearchOrderParamEnum.DocumentDescriptionASC:
                        return ReceiptIndexedSearchOrderParamEnum.DocumentDescription_CZ_ASC;
                    case ReceiptIndexedSearchOrderParamEnum.DocumentDescriptionDESC:
                        return ReceiptIndexedSearchOrderParamEnum.DocumentDescription_CZ_DESC;
                    default:
                        break;
                }
            }
            return orderParameter;
        }

        public virtual PagedList<ReceiptIndexedSearchQueryResultSet> ReceiptIndexedSearch(ReceiptIndexedSearchQueryParameters args)
        {
            return ReceiptIndexedSearch(args, false);
        }

        public virtual PagedList<ReceiptIndexedSearchQueryResultSet> ReceiptIndexedSearch(ReceiptIndexedSearchQueryParameters args, bool ignoreCaches)
        {        
            PagedList<ReceiptIndexedSearchQueryResultSet> receiptIndexedSearchQueryResults;        
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields));
            parameters.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue(args.UniqueIdentifier, args.AddJokerCharToTextFields));
            parameters.AddInParameter("DocumentType", DbType.Int32, GetDbValue(args.DocumentType, args.AddJokerCharToTextFields));
            parameters.AddInParameter("PPI", DbType.String, GetDbValue(args.PPI, args.AddJokerCharToTextFields));
            parameters.AddInParameter("ReceiptSide", DbType.Int32, GetDbValue(args.ReceiptSide, args.AddJokerCharToTextFields));
            parameters.AddInParameter("DocumentReference", DbType.String, GetDbValue(args.DocumentReference, args.AddJokerCharToTextFields));
            parameters.AddInParameter("DocumentDescription", DbType.String, GetDbValue(args.DocumentDescription, args.AddJokerCharToTextFields));
            parameters.AddInParameter("EventType", DbType.Int32, GetDbValue(args.EventType, args.AddJokerCharToTextFields));
            parameters.AddInParameter("DateFrom", DbType.DateTime2, GetDbValue(args.DateFrom, args.AddJokerCharToTextFields));
            parameters.AddInParameter("DateTo", DbType.DateTime2, GetDbValue(args.DateTo, args.AddJokerCharToTextFields));
            parameters.AddInParameter("ProcedureUniqueIdentifier", DbType.String, GetDbValue(args.ProcedureUniqueIdentifier, args.AddJokerCharToTextFields));
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx.HasValue ? args.StartIdx : 1, args.AddJokerCharToTextFields));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx.HasValue ? args.EndIdx : long.MaxValue, args.AddJokerCharToTextFields));
            parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(GetOrderParameterByLanguage(args.OrderParam)));
            parameters.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));
            if (args.AllWords2Search == null) 
            {
                receiptIndexedSearchQueryResults = GetCustomList<ReceiptIndexedSearchQueryResultSet>(parameters, "[dbo].[FenlalioReceiptReceiptIndexedSearch_1]", ignoreCaches);
            }
            else
            {
                receiptIndexedSearchQueryResults = GetCustomList<ReceiptIndexedSearchQueryResultSet>(parameters, "[dbo].[FenlalioReceiptReceiptIndexedSearch_2]", ignoreCaches);
            }
            return receiptIndexedSearchQueryResults;
        }

        private ReceiptSearchOrderParamEnum? GetOrderParameterByLanguage(ReceiptSearchOrderParamEnum? orderParameter)
        {
            if (orderParameter != null && orderParameter.HasValue
                && BusinessTransaction.CurrentContext != null && BusinessTransaction.CurrentContext.GetLanguageCode() != null
                && BusinessTransaction.CurrentContext.GetLanguageCode().Equals("CS", StringComparison.InvariantCultureIgnoreCase))
            {
                switch (orderParameter.Value)
                {
                    case ReceiptSearchOrderParamEnum.DocumentReferenceASC:
                        return ReceiptSearchOrderParamEnum.DocumentReference_CZ_ASC;
                    case ReceiptSearchOrderParamEnum.DocumentReferenceDESC:
                        return ReceiptSearchOrderParamEnum.DocumentReference_CZ_DESC;
                    case ReceiptSearchOrderParamEnum.DocumentDescriptionASC:
                        return ReceiptSearchOrderParamEnum.DocumentDescription_CZ_ASC;
                    case ReceiptSearchOrderParamEnum.DocumentDescriptionDESC:
                        return ReceiptSearchOrderParamEnum.DocumentDescription_CZ_DESC;
                    default:
                        break;
                }
            }
            return orderParameter;
        }

        public virtual PagedList<ReceiptSearchQueryResultSet> ReceiptSearch(ReceiptSearchQueryParameters args)
        {
            return ReceiptSearch(args, false);
        }

        public virtual PagedList<ReceiptSearchQueryResultSet> ReceiptSearch(ReceiptSearchQueryParameters args, bool ignoreCaches)
        {        
            PagedList<ReceiptSearchQueryResultSet> receiptSearchQueryResults;        
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields));
            parameters.AddInParameter("AllWords2Search", DbType.String, GetDbValue(args.AllWords2Search, args.AddJokerCharToTextFields));
            parameters.AddInParameter("ExactPhrase2Search", DbType.String, GetDbValue(args.ExactPhrase2Search, args.AddJokerCharToTextFields));
            parameters.AddInParameter("OneOrMoreWords2Search", DbType.String, GetDbValue(args.OneOrMoreWords2Search, args.AddJokerCharToTextFields));
            parameters.AddInParameter("WordsToExclude2Search", DbType.String, GetDbValue(args.WordsToExclude2Search, args.AddJokerCharToTextFields));
            parameters.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue(args.UniqueIdentifier, args.AddJokerCharToTextFields));
            parameters.AddInParameter("DocumentType", DbType.Int32, GetDbValue(args.DocumentType, args.AddJokerCharToTextFields));
            parameters.AddInParameter("DocumentReference", DbType.String, GetDbValue(args.DocumentReference, args.AddJokerCharToTextFields));
            parameters.AddInParameter("DocumentDescription", DbType.String, GetDbValue(args.DocumentDescription, args.AddJokerCharToTextFields));
            parameters.AddInParameter("EventType", DbType.Int32, GetDbValue(args.EventType, args.AddJokerCharToTextFields));
            parameters.AddInParameter("DateFrom", DbType.DateTime2, GetDbValue(args.DateFrom, args.AddJokerCharToTextFields));
            parameters.AddInParameter("DateTo", DbType.DateTime2, GetDbValue(args.DateTo, args.AddJokerCharToTextFields));
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx.HasValue ? args.StartIdx : 1, args.AddJokerCharToTextFields));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx.HasValue ? args.EndIdx : long.MaxValue, args.AddJokerCharToTextFields));
            parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(GetOrderParameterByLanguage(args.OrderParam)));
            receiptSearchQueryResults = GetCustomList<ReceiptSearchQueryResultSet>(parameters, "[dbo].[FenlalioReceiptReceiptSearch]", ignoreCaches);
            return receiptSearchQueryResults;
        }

        public virtual PagedList<SupplierReceiptSearchQueryResultSet> SupplierReceiptSearch(SupplierReceiptSearchQueryParameters args)
        {
            return SupplierReceiptSearch(args, false);
        }

        public virtual PagedList<SupplierReceiptSearchQueryResultSet> SupplierReceiptSearch(SupplierReceiptSearchQueryParameters args, bool ignoreCaches)
        {        
            PagedList<SupplierReceiptSearchQueryResultSet> supplierReceiptSearchQueryResults;        
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields));
            parameters.AddInParameter("PPI", DbType.String, GetDbValue(args.PPI, args.AddJokerCharToTextFields));
            supplierReceiptSearchQueryResults = GetCustomList<SupplierReceiptSearchQueryResultSet>(parameters, "[dbo].[FenlalioReceiptSupplierReceiptSearch]", ignoreCaches);
            return supplierReceiptSearchQueryResults;
        }

        public virtual FenlalioReceiptByDocumentSearchQueryResultSet FenlalioReceiptByDocumentSearch(string DocumentDescription
            , string DocumentReference
            , string HashData)
        {
            return FenlalioReceiptByDocumentSearch(DocumentDescription, DocumentReference, HashData, false);
        }

        public virtual FenlalioReceiptByDocumentSearchQueryResultSet FenlalioReceiptByDocumentSearch(string DocumentDescription
            , string DocumentReference
            , string HashData
            , bool ignoreCaches)
        {        
            FenlalioReceiptByDocumentSearchQueryResultSet fenlalioReceiptByDocumentSearchQueryResult;        
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("DocumentDescription", DbType.String, GetDbValue(DocumentDescription));
            parameters.AddInParameter("DocumentReference", DbType.String, GetDbValue(DocumentReference));
            parameters.AddInParameter("HashData", DbType.String, GetDbValue(HashData));
            fenlalioReceiptByDocumentSearchQueryResult = GetCustom<FenlalioReceiptByDocumentSearchQueryResultSet>(parameters, "[dbo].[FenlalioReceiptFenlalioReceiptByDocumentSearch]", ignoreCaches);
            return fenlalioReceiptByDocumentSearchQueryResult;
        }

        public virtual FenlalioReceiptSearchQueryResultSet FenlalioReceiptSearch()
        {
            return FenlalioReceiptSearch(null, null, null, null, false);
        }

        public virtual FenlalioReceiptSearchQueryResultSet FenlalioReceiptSearch(string TSProvider
            , long? StartIdx
            , long? EndIdx
            , FenlalioReceiptSearchOrderParamEnum? OrderParam)
        {
            return FenlalioReceiptSearch(TSProvider, StartIdx, EndIdx, OrderParam, false);
        }

        public virtual FenlalioReceiptSearchQueryResultSet FenlalioReceiptSearch(string TSProvider
            , long? StartIdx
            , long? EndIdx
            , FenlalioReceiptSearchOrderParamEnum? OrderParam
            , bool ignoreCaches)
        {        
            FenlalioReceiptSearchQueryResultSet fenlalioReceiptSearchQueryResult;        
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("TSProvider", DbType.String, GetDbValue(TSProvider));
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
            parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(OrderParam));
            fenlalioReceiptSearchQueryResult = GetCustom<FenlalioReceiptSearchQueryResultSet>(parameters, "[dbo].[FenlalioReceiptFenlalioReceiptSearch]", ignoreCaches);
            return fenlalioReceiptSearchQueryResult;
        }

        /// <summary>
        /// Gets a FenlalioReceipt by its internal  Id
        /// </summary>
        /// <param name="Id">The id to search for </param>
        /// <returns>Returns the instance of FenlalioReceipt retrieved from the database</returns>
        public override FenlalioReceipt GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Gets a FenlalioReceipt by its internal  Id
        /// </summary>
        /// <param name="Id">The id to search for </param>
        /// <returns>Returns the instance of FenlalioReceipt retrieved from the database</returns>
        public override FenlalioReceipt GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Gets a FenlalioReceipt by its internal  Id
        /// </summary>
        /// <param name="Id">The id to search for </param>
        /// <returns>Returns the instance of FenlalioReceipt retrieved from the database</returns>
        public override FenlalioReceipt GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {        
            FenlalioReceipt fenlalioReceiptResult;        
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (	GetAuditFields != null && GetAuditFields.HasValue && GetAuditFields.Value
			)
			{
                fenlalioReceiptResult = GetCustom(parameters, "[dbo].[FenlalioReceiptGetById]", ignoreCaches, true);
            }
            else
            {
                fenlalioReceiptResult = GetCustom(parameters, "[dbo].[FenlalioReceiptGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return fenlalioReceiptResult;
        }

        public virtual EntityList<FenlalioReceipt> GetByIds(EntityIdListDataRecord FenlalioReceiptIds)
        {
            return GetByIds(FenlalioReceiptIds, null, false);
        }

        public virtual EntityList<FenlalioReceipt> GetByIds(EntityIdListDataRecord FenlalioReceiptIds
            , bool? GetAuditFields)
        {
            return GetByIds(FenlalioReceiptIds, GetAuditFields, false);
        }

        public virtual EntityList<FenlalioReceipt> GetByIds(EntityIdListDataRecord FenlalioReceiptIds
            , bool? GetAuditFields
            , bool ignoreCaches)
        {        
            EntityList<FenlalioReceipt> fenlalioReceiptResults;        
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("FenlalioReceiptIds", DbType.Object, GetDbValue(FenlalioReceiptIds));
            if (FenlalioReceiptIds == null) parameters.Last().Value = null;
			if (	GetAuditFields != null && GetAuditFields.HasValue && GetAuditFields.Value
			)
			{
                fenlalioReceiptResults = GetCustomList(parameters, "[dbo].[FenlalioReceiptGetByIds]", ignoreCaches, true, null);
            }
            else
            {
                fenlalioReceiptResults = GetCustomList(parameters, "[dbo].[FenlalioReceiptGetByIdsWithoutAuditFields]", ignoreCaches, false, null);
            }
            return fenlalioReceiptResults;
        }

        public virtual PagedList<GetAllFenlalioReceiptIdsQueryResultSet> GetAllFenlalioReceiptIds()
        {
            return GetAllFenlalioReceiptIds(null, null, false);
        }

        public virtual PagedList<GetAllFenlalioReceiptIdsQueryResultSet> GetAllFenlalioReceiptIds(long? StartIdx
            , long? EndIdx)
        {
            return GetAllFenlalioReceiptIds(StartIdx, EndIdx, false);
        }

        public virtual PagedList<GetAllFenlalioReceiptIdsQueryResultSet> GetAllFenlalioReceiptIds(long? StartIdx
            , long? EndIdx
            , bool ignoreCaches)
        {        
            PagedList<GetAllFenlalioReceiptIdsQueryResultSet> getAllFenlalioReceiptIdsQueryResults;        
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
            getAllFenlalioReceiptIdsQueryResults = GetCustomList<GetAllFenlalioReceiptIdsQueryResultSet>(parameters, "[dbo].[FenlalioReceiptGetAllFenlalioReceiptIds]", ignoreCaches);
            return getAllFenlalioReceiptIdsQueryResults;
        }

        public virtual FenlalioReceipt ByFenlalioPackageReceipt(long FenlalioPackageId)
        {
            return ByFenlalioPackageReceipt(FenlalioPackageId, null, false);
        }

        public virtual FenlalioReceipt ByFenlalioPackageReceipt(long FenlalioPackageId
            , bool? GetAuditFields)
        {
            return ByFenlalioPackageReceipt(FenlalioPackageId, GetAuditFields, false);
        }

        public virtual FenlalioReceipt ByFenlalioPackageReceipt(long FenlalioPackageId
            , bool? GetAuditFields
            , bool ignoreCaches)
        {        
            FenlalioReceipt fenlalioReceiptResult;        
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("FenlalioPackageId", DbType.Int64, GetDbValue(FenlalioPackageId));
			if (	GetAuditFields != null && GetAuditFields.HasValue && GetAuditFields.Value
			)
			{
                fenlalioReceiptResult = GetCustom(parameters, "[dbo].[FenlalioReceiptByFenlalioPackageReceipt]", ignoreCaches, true);
            }
            else
            {
                fenlalioReceiptResult = GetCustom(parameters, "[dbo].[FenlalioReceiptByFenlalioPackageReceiptWithoutAuditFields]", ignoreCaches, false);
            }
            return fenlalioReceiptResult;
        }

        public virtual EntityList<FenlalioReceipt> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<FenlalioReceipt> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<FenlalioReceipt> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {        
            EntityList<FenlalioReceipt> fenlalioReceiptResults;        
			if (	GetAuditFields != null && GetAuditFields.HasValue && GetAuditFields.Value
			)
			{
                fenlalioReceiptResults = GetCustomList("[dbo].[FenlalioReceiptGetAll]", ignoreCaches, true);
            }
            else
            {
                fenlalioReceiptResults = GetCustomList("[dbo].[FenlalioReceiptGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return fenlalioReceiptResults;
        }

        public virtual FenlalioReceipt GetByUniqueIdentifier(string UniqueIdentifier)
        {
            return GetByUniqueIdentifier(UniqueIdentifier, null, false);
        }

        public virtual FenlalioReceipt GetByUniqueIdentifier(string UniqueIdentifier
            , bool? GetAuditFields)
        {
            return GetByUniqueIdentifier(UniqueIdentifier, GetAuditFields, false);
        }

        public virtual FenlalioReceipt GetByUniqueIdentifier(string UniqueIdentifier
            , bool? GetAuditFields
            , bool ignoreCaches)
        {        
            FenlalioReceipt fenlalioReceiptResult;        
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue(UniqueIdentifier));
			if (	GetAuditFields != null && GetAuditFields.HasValue && GetAuditFields.Value
			)
			{
                fenlalioReceiptResult = GetCustom(parameters, "[dbo].[FenlalioReceiptGetByUniqueIdentifier]", ignoreCaches, true);
            }
            else
            {
                fenlalioReceiptResult = GetCustom(parameters, "[dbo].[FenlalioReceiptGetByUniqueIdentifierWithoutAuditFields]", ignoreCaches, false);
            }
            return fenlalioReceiptResult;
        }

        public virtual EntityList<FenlalioReceipt> BulkLoad(EntityIdListDataRecord FenlalioReceiptIds
            , long? StartIdx
            , long? EndIdx)
        {
            return BulkLoad(FenlalioReceiptIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<FenlalioReceipt> BulkLoad(EntityIdListDataRecord FenlalioReceiptIds
            , long? StartIdx
            , long? EndIdx
            , bool? GetAuditFields)
        {
            return BulkLoad(FenlalioReceiptIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<FenlalioReceipt> BulkLoad(EntityIdListDataRecord FenlalioReceiptIds
            , long? StartIdx
            , long? EndIdx
            , bool? GetAuditFields
            , bool ignoreCaches)
        {        
            EntityList<FenlalioReceipt> fenlalioReceiptResults;        
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("FenlalioReceiptIds", DbType.Object, GetDbValue(FenlalioReceiptIds));
            if (FenlalioReceiptIds == null) parameters.Last().Value = null;
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
			if (	GetAuditFields != null && GetAuditFields.HasValue && GetAuditFields.Value
			)
			{
                fenlalioReceiptResults = GetCustomList(parameters, "[dbo].[FenlalioReceiptBulkLoad]", ignoreCaches, true, null);
            }
            else
            {
                fenlalioReceiptResults = GetCustomList(parameters, "[dbo].[FenlalioReceiptBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }
            return fenlalioReceiptResults;
        }


        #endregion

    }
}
