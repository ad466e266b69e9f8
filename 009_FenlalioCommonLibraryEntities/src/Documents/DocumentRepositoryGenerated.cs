using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Runtime.Remoting;
using Fenlalio.CommonLibrary.Collections;
using Entities = Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Administration;
using Fenlalio.CommonLibrary.Entities.Archive;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Configuration;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.Documents
{
	/// <summary>
    /// Repository for <see cref="Document"/> 
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class DocumentRepositoryGenerated : EntityRepository<Document>
	{


		#region M2M Owner
		#endregion
		
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="databaseName"></param>
        public DocumentRepositoryGenerated(string databaseName) : base(databaseName) { }

        #region Stored Procedure Names

		public const string PROC_INSERT = "dbo.DocumentInsert";
		public const string PROC_UPDATE = "dbo.DocumentUpdate";
		public const string PROC_DELETE = "dbo.DocumentDelete";
		#endregion
		#region CRUD Procedures
		/// <summary>
		/// Returns stored procedure name used to inserting records.
		/// </summary>
		protected override string InsertProc
		{
			get
			{
				return PROC_INSERT;
			}
		}
		
		/// <summary>
		/// Returns stored procedure name used to updating records.
		/// </summary>
		protected override string UpdateProc
		{
			get
			{
				return PROC_UPDATE;
			}
		}
		/// <summary>
		/// Returns stored procedure name used to deleting records.
		/// </summary>
		protected override string DeleteProc
		{
			get
			{
				return PROC_DELETE;
			}
		}
        /// <summary>
        /// Indicates whether NIE data should be indexed.
        /// </summary>
        protected override bool ShouldIndexNIEData
        {
            get
            {
                return true;
            }
        }
		#endregion
		#region M2M
		#endregion
		#region CIC
		#endregion
		#region Auxiliary metods

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var list = new List<string>();
            return list;
        }
		#endregion

		#region Parameter Handling

        private void AddCommonParameters(DbCommand command, Document entity, int mode)
        {
            if (mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "FileId", DbType.String, GetDbValue(entity.FileId));
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
			Database.AddInParameter(command, "Type", DbType.String, GetDbValue(entity.Type));
			Database.AddInParameter(command, "KeyLocation", DbType.String, GetDbValue(entity.KeyLocation));
			Database.AddInParameter(command, "Size", DbType.Int64, GetDbValue(entity.Size));
			Database.AddInParameter(command, "IsSigned", DbType.Boolean, GetDbValue(entity.IsSigned));
			Database.AddInParameter(command, "IsEncrypted", DbType.Boolean, GetDbValue(entity.IsEncrypted));
			Database.AddInParameter(command, "IsExternallyEncrypted", DbType.Boolean, GetDbValue(entity.IsExternallyEncrypted));
			Database.AddInParameter(command, "HadOpeningProblems", DbType.Boolean, GetDbValue(entity.HadOpeningProblems));
			Database.AddInParameter(command, "IsCompressed", DbType.Boolean, GetDbValue(entity.IsCompressed));
			Database.AddInParameter(command, "HasEmbeddedSignature", DbType.Boolean, GetDbValue(entity.HasEmbeddedSignature));
			Database.AddInParameter(command, "HasSerializedContent", DbType.Boolean, GetDbValue(entity.HasSerializedContent));
			Database.AddInParameter(command, "UploadedDateTime", DbType.DateTime2, GetDbValue(entity.UploadedDateTime));
			Database.AddInParameter(command, "PrivacyState", DbType.Int32, GetDbValue(entity.PrivacyState));
			Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
			Database.AddInParameter(command, "AlternativeUploaded", DbType.Boolean, GetDbValue(entity.AlternativeUploaded));
			Database.AddInParameter(command, "DocClassificationUI", DbType.String, GetDbValue(entity.DocClassificationUI));
			Database.AddInParameter(command, "UniqueIdentifier", DbType.String, GetDbValue(entity.UniqueIdentifier));
			Database.AddInParameter(command, "DocumentAsyncDocumentGenerated", DbType.Int64, GetDbValue(entity.DocumentAsyncDocumentGeneratedId));
			Database.AddInParameter(command, "MessageAttachments", DbType.Int64, GetDbValue(entity.MessageAttachmentsId));
			Database.AddInParameter(command, "MessageSignedMessage", DbType.Int64, GetDbValue(entity.MessageSignedMessageId));
			Database.AddInParameter(command, "FenlalioReceiptDocuments", DbType.Int64, GetDbValue(entity.FenlalioReceiptDocumentsId));
			Database.AddInParameter(command, "EnvelopeDocuments", DbType.Int64, GetDbValue(entity.EnvelopeDocumentsId));
			Database.AddInParameter(command, "DocumentReceiverDocument", DbType.Int64, GetDbValue(entity.DocumentReceiverDocumentId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		
        /// <summary>
        /// Method for adding parameters to the Insert Stored procedure.
        /// </summary>
        /// <param name="command">the command to add the parameters to.</param>
        /// <param name="entity">entity to retrieve information from addind to the parameters.</param>
        protected override void AddInsertParameters(DbCommand command, Document entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }

        /// <summary>
        /// Method for adding parameters to the Update Stored procedure.
        /// </summary>
        /// <param name="command">the command to add the parameters to.</param>
        /// <param name="entity">entity to retrieve information from addind to the parameters.</param>
        protected override void AddUpdateParameters(DbCommand command, Document entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }

        /// <summary>
        /// Method for adding parameters to the Delete Stored procedure.
        /// </summary>
        /// <param name="command">the command to add the parameters to.</param>
        /// <param name="entity">entity to retrieve information from addind to the parameters.</param>
        protected override void AddDeleteParameters(DbCommand command, Document entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		#endregion
		#region Insert/Update - Events
        protected override void OnBeforeInsert(Document entity)
        {
            if (entity.IsNew == true && string.IsNullOrEmpty(entity.UniqueIdentifier))
            {
                entity.AssignUniqueIdentifier();
            }
        }

        protected override void OnBeforeUpdate(Document entity)
        {

        }

		#endregion

		#region Child Methods

		protected override void InsertChildren(Document entity)
		{						
			
			if (entity.FileFilled) { entity.File.Persist(); }
			
			
			if (entity.SignaturesFilled) { SignatureGenerated.Repository.Save(entity.Signatures); }
			
			
			if (entity.TagsFilled) { TagGenerated.Repository.Save(entity.Tags); }
			
			
			if (entity.OwnersFilled) { OwnerGenerated.Repository.Save(entity.Owners); }
			
				
		}
        public override void UpdateChildrenReference(Document entity)
        {
            base.UpdateChildrenReference(entity);
			
			
				
			
			
			if (entity.FileFilled) { entity.File.DocumentFileId = entity.Id; }
			

			
				
			
			if (entity.SignaturesFilled)  { foreach(var child in entity.Signatures) { child.DocumentSignaturesId = entity.Id; } }
			

			
				
			
			if (entity.TagsFilled)  { foreach(var child in entity.Tags) { child.DocumentTagsId = entity.Id; } }
			

			
				
			
			if (entity.OwnersFilled)  { foreach(var child in entity.Owners) { child.DocumentOwnersId = entity.Id; } }
			
        }
		protected override void UpdateChildren(Document entity)
		{						
			
			
			if (entity.FileFilled) { entity.File.Persist(); } 
			
			
			if ((entity.SignaturesFilled || entity.SignaturesRemovedIdsFilled)) { SignatureGenerated.Repository.Save(entity.Signatures); }

			
			if ((entity.TagsFilled || entity.TagsRemovedIdsFilled)) { TagGenerated.Repository.Save(entity.Tags); }

			
			if ((entity.OwnersFilled || entity.OwnersRemovedIdsFilled)) { OwnerGenerated.Repository.Save(entity.Owners); }
			
		}

        protected override void DeleteChildren(Document entity)
        {
        
			if (entity.File != null) { entity.File.Delete(); }
        

			
			if (entity != null && entity.Signatures != null && entity.Signatures.Count > 0) { entity.Signatures.Clear(); SignatureGenerated.Repository.Save(entity.Signatures); }
			

			
			if (entity != null && entity.Tags != null && entity.Tags.Count > 0) { entity.Tags.Clear(); TagGenerated.Repository.Save(entity.Tags); }
			

			
			if (entity != null && entity.Owners != null && entity.Owners.Count > 0) { entity.Owners.Clear(); OwnerGenerated.Repository.Save(entity.Owners); }
			}

		#endregion
		#region CUD Requests
		protected override InsertTable<Document> CreateInsertTable()
		{
			return new DocumentInsertTable();
		}
		protected override UpdateTable<Document> CreateUpdateTable()
        {
            return new DocumentUpdateTable();
        }

        /// <summary>
        /// Allows user to override the CUD procedure name used for bulk CUD on this entity and its children.
        /// </summary>
        /// <returns>Procedure name that performs CUD operation on this entity and its children</returns>
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[DocumentBulkCUD]";
        }

		#endregion
		#region Backed stored procedures
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="Ids"></param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> DocumentGetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord Ids)
		{
			return DocumentGetByIds(Ids, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="Ids"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> DocumentGetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord Ids, bool? GetAuditFields)
		{
			return DocumentGetByIds(Ids, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="Ids"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> DocumentGetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord Ids, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("Ids", DbType.Object, GetDbValue(Ids));
			if (Ids == null) { parameterCollection.Last().Value = null; }
            retList = GetCustomList(parameterCollection, "[dbo].[DocumentDocumentGetByIds]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
			return retList;
		}

		/// <summary>
		/// Gets a list of DocumentGetByIdsOwnerModelListQueryResultSet
		/// </summary>
		/// <param name="Ids"></param>
		/// <returns><see cref="PagedList{DocumentGetByIdsOwnerModelListQueryResultSet}"/></returns>
		public virtual PagedList<DocumentGetByIdsOwnerModelListQueryResultSet> DocumentGetByIdsOwnerModelList(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord Ids)
		{
			return DocumentGetByIdsOwnerModelList(Ids, false);
		}
		/// <summary>
		/// Gets a list of DocumentGetByIdsOwnerModelListQueryResultSet
		/// </summary>
		/// <param name="Ids"></param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{DocumentGetByIdsOwnerModelListQueryResultSet}"/></returns> 
		public virtual PagedList<DocumentGetByIdsOwnerModelListQueryResultSet> DocumentGetByIdsOwnerModelList(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord Ids, bool ignoreCaches)
		{
			PagedList<DocumentGetByIdsOwnerModelListQueryResultSet> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("Ids", DbType.Object, GetDbValue(Ids));
			if (Ids == null) { parameterCollection.Last().Value = null; }
            retList = GetCustomList<DocumentGetByIdsOwnerModelListQueryResultSet>(parameterCollection, "[dbo].[DocumentDocumentGetByIdsOwnerModelList]", ignoreCaches);
			return retList;
		}

		/// <summary>
		/// Gets a list of GetDocumentTypeQueryResultSet
		/// </summary>
		/// <param name="DocumentFileId"></param>
		/// <returns><see cref="PagedList{GetDocumentTypeQueryResultSet}"/></returns>
		public virtual PagedList<GetDocumentTypeQueryResultSet> GetDocumentType(string DocumentFileId)
		{
			return GetDocumentType(DocumentFileId, false);
		}
		/// <summary>
		/// Gets a list of GetDocumentTypeQueryResultSet
		/// </summary>
		/// <param name="DocumentFileId"></param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{GetDocumentTypeQueryResultSet}"/></returns> 
		public virtual PagedList<GetDocumentTypeQueryResultSet> GetDocumentType(string DocumentFileId, bool ignoreCaches)
		{
			PagedList<GetDocumentTypeQueryResultSet> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("DocumentFileId", DbType.String, GetDbValue(DocumentFileId));
            retList = GetCustomList<GetDocumentTypeQueryResultSet>(parameterCollection, "[dbo].[DocumentGetDocumentType]", ignoreCaches);
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="MessageId"></param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> DocumentGetMessageAttachments(long MessageId)
		{
			return DocumentGetMessageAttachments(MessageId, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="MessageId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> DocumentGetMessageAttachments(long MessageId, bool? GetAuditFields)
		{
			return DocumentGetMessageAttachments(MessageId, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="MessageId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> DocumentGetMessageAttachments(long MessageId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("MessageId", DbType.Int64, GetDbValue(MessageId));
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentDocumentGetMessageAttachments]", ignoreCaches, true);
			}
			else
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentDocumentGetMessageAttachmentsWithoutAuditFields]", ignoreCaches, false);
			}
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="MessageId"></param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> DocumentGetMessageSignatures(long MessageId)
		{
			return DocumentGetMessageSignatures(MessageId, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="MessageId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> DocumentGetMessageSignatures(long MessageId, bool? GetAuditFields)
		{
			return DocumentGetMessageSignatures(MessageId, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="MessageId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> DocumentGetMessageSignatures(long MessageId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("MessageId", DbType.Int64, GetDbValue(MessageId));
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentDocumentGetMessageSignatures]", ignoreCaches, true);
			}
			else
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentDocumentGetMessageSignaturesWithoutAuditFields]", ignoreCaches, false);
			}
			return retList;
		}

		/// <summary>
		/// Gets a list of DocumentIndexedSearchQueryResultSet
		/// </summary>
		/// <param name="args">DocumentIndexedSearchQueryParameters instance with the query parameters.</param>
		/// <returns><see cref="PagedList{DocumentIndexedSearchQueryResultSet}"/></returns>
		public virtual PagedList<DocumentIndexedSearchQueryResultSet> DocumentIndexedSearch(DocumentIndexedSearchQueryParameters args)
		{
			return DocumentIndexedSearch(args, false);
		}
		/// <summary>
		/// Gets a list of DocumentIndexedSearchQueryResultSet
		/// </summary>
		/// <param name="args">DocumentIndexedSearchQueryParameters instance with the query parameters.</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{DocumentIndexedSearchQueryResultSet}"/></returns> 
		public virtual PagedList<DocumentIndexedSearchQueryResultSet> DocumentIndexedSearch(DocumentIndexedSearchQueryParameters args, bool ignoreCaches)
		{
			PagedList<DocumentIndexedSearchQueryResultSet> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("FileId", DbType.String, GetDbValue(args.FileId, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("Description", DbType.String, GetDbValue(args.Description, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("IsSigned", DbType.Boolean, GetDbValue(args.IsSigned, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("UserCode", DbType.String, GetDbValue(args.UserCode, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("OwnerCode", DbType.String, GetDbValue(args.OwnerCode, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("OwnerType", DbType.String, GetDbValue(args.OwnerType, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("CreateDateFrom", DbType.DateTime2, GetDbValue(args.CreateDateFrom, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("CreateDateTo", DbType.DateTime2, GetDbValue(args.CreateDateTo, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("DocClassificationUI", DbType.String, GetDbValue(args.DocClassificationUI, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("UserCodes", DbType.Object, GetDbValue(args.UserCodes, args.AddJokerCharToTextFields));
			if (args.UserCodes == null || args.UserCodes.Count == 0) { parameterCollection.Last().Value = null; }
			parameterCollection.AddInParameter("UsersGroupUniqueIDs", DbType.Object, GetDbValue(args.UsersGroupUniqueIDs, args.AddJokerCharToTextFields));
			if (args.UsersGroupUniqueIDs == null || args.UsersGroupUniqueIDs.Count == 0) { parameterCollection.Last().Value = null; }
			parameterCollection.AddInParameter("BusinessUnitUniqueIDs", DbType.Object, GetDbValue(args.BusinessUnitUniqueIDs, args.AddJokerCharToTextFields));
			if (args.BusinessUnitUniqueIDs == null || args.BusinessUnitUniqueIDs.Count == 0) { parameterCollection.Last().Value = null; }
			parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((args.StartIdx.HasValue ? args.StartIdx : 1), args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((args.EndIdx.HasValue ? args.EndIdx : Int64.MaxValue), args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("AllWords2Search", DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));
			if (args.AllWords2Search == null)
			{
                retList = GetCustomList<DocumentIndexedSearchQueryResultSet>(parameterCollection, "[dbo].[DocumentDocumentIndexedSearch_1]", ignoreCaches);
			}
			else
			{
                retList = GetCustomList<DocumentIndexedSearchQueryResultSet>(parameterCollection, "[dbo].[DocumentDocumentIndexedSearch_2]", ignoreCaches);
			}
			return retList;
		}

		/// <summary>
		/// Gets a list of DocumentAvailableGetByIdsQueryResultSet
		/// </summary>
		/// <param name="Ids"></param>
		/// <returns><see cref="PagedList{DocumentAvailableGetByIdsQueryResultSet}"/></returns>
		public virtual PagedList<DocumentAvailableGetByIdsQueryResultSet> DocumentAvailableGetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord Ids)
		{
			return DocumentAvailableGetByIds(Ids, false);
		}
		/// <summary>
		/// Gets a list of DocumentAvailableGetByIdsQueryResultSet
		/// </summary>
		/// <param name="Ids"></param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{DocumentAvailableGetByIdsQueryResultSet}"/></returns> 
		public virtual PagedList<DocumentAvailableGetByIdsQueryResultSet> DocumentAvailableGetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord Ids, bool ignoreCaches)
		{
			PagedList<DocumentAvailableGetByIdsQueryResultSet> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("Ids", DbType.Object, GetDbValue(Ids));
			if (Ids == null) { parameterCollection.Last().Value = null; }
            retList = GetCustomList<DocumentAvailableGetByIdsQueryResultSet>(parameterCollection, "[dbo].[DocumentDocumentAvailableGetByIds]", ignoreCaches);
			return retList;
		}

		/// <summary>
		/// Gets a list of DocumentSearchQueryResultSet
		/// </summary>
		/// <param name="args">DocumentSearchQueryParameters instance with the query parameters.</param>
		/// <returns><see cref="PagedList{DocumentSearchQueryResultSet}"/></returns>
		public virtual PagedList<DocumentSearchQueryResultSet> DocumentSearch(DocumentSearchQueryParameters args)
		{
			return DocumentSearch(args, false);
		}
		/// <summary>
		/// Gets a list of DocumentSearchQueryResultSet
		/// </summary>
		/// <param name="args">DocumentSearchQueryParameters instance with the query parameters.</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{DocumentSearchQueryResultSet}"/></returns> 
		public virtual PagedList<DocumentSearchQueryResultSet> DocumentSearch(DocumentSearchQueryParameters args, bool ignoreCaches)
		{
			PagedList<DocumentSearchQueryResultSet> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("AllWords2Search", DbType.String, GetDbValue(args.AllWords2Search, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("ExactPhrase2Search", DbType.String, GetDbValue(args.ExactPhrase2Search, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("OneOrMoreWords2Search", DbType.String, GetDbValue(args.OneOrMoreWords2Search, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("WordsToExclude2Search", DbType.String, GetDbValue(args.WordsToExclude2Search, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("FileId", DbType.String, GetDbValue(args.FileId, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("Description", DbType.String, GetDbValue(args.Description, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("IsSigned", DbType.Boolean, GetDbValue(args.IsSigned, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("UserCode", DbType.String, GetDbValue(args.UserCode, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("OwnerType", DbType.String, GetDbValue(args.OwnerType, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("OwnerReference", DbType.String, GetDbValue(args.OwnerReference, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("CreateDateFrom", DbType.DateTime2, GetDbValue(args.CreateDateFrom, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("CreateDateTo", DbType.DateTime2, GetDbValue(args.CreateDateTo, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((args.StartIdx.HasValue ? args.StartIdx : 1), args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((args.EndIdx.HasValue ? args.EndIdx : Int64.MaxValue), args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
            retList = GetCustomList<DocumentSearchQueryResultSet>(parameterCollection, "[dbo].[DocumentDocumentSearch]", ignoreCaches);
			return retList;
		}

		/// <summary>
		/// Gets a list of DocumentSearchByExtQueryResultSet
		/// </summary>
		/// <param name="args">DocumentSearchByExtQueryParameters instance with the query parameters.</param>
		/// <returns><see cref="PagedList{DocumentSearchByExtQueryResultSet}"/></returns>
		public virtual PagedList<DocumentSearchByExtQueryResultSet> DocumentSearchByExt(DocumentSearchByExtQueryParameters args)
		{
			return DocumentSearchByExt(args, false);
		}
		/// <summary>
		/// Gets a list of DocumentSearchByExtQueryResultSet
		/// </summary>
		/// <param name="args">DocumentSearchByExtQueryParameters instance with the query parameters.</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{DocumentSearchByExtQueryResultSet}"/></returns> 
		public virtual PagedList<DocumentSearchByExtQueryResultSet> DocumentSearchByExt(DocumentSearchByExtQueryParameters args, bool ignoreCaches)
		{
			PagedList<DocumentSearchByExtQueryResultSet> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("AllWords2Search", DbType.String, GetDbValue(args.AllWords2Search, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("OnlyImages", DbType.Boolean, GetDbValue(args.OnlyImages, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("FileId", DbType.String, GetDbValue(args.FileId, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("Description", DbType.String, GetDbValue(args.Description, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("Name", DbType.String, GetDbValue(args.Name, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("CreateDateFrom", DbType.DateTime2, GetDbValue(args.CreateDateFrom, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("CreateDateTo", DbType.DateTime2, GetDbValue(args.CreateDateTo, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("FileExtentions", DbType.String, GetDbValue(args.FileExtentions, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("Code", DbType.String, GetDbValue(args.Code, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("AttachementIds", DbType.Object, GetDbValue(args.AttachementIds, args.AddJokerCharToTextFields));
			if (args.AttachementIds == null || args.AttachementIds.Count == 0) { parameterCollection.Last().Value = null; }
			parameterCollection.AddInParameter("StorageType", DbType.String, GetDbValue(args.StorageType, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((args.StartIdx.HasValue ? args.StartIdx : 1), args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((args.EndIdx.HasValue ? args.EndIdx : Int64.MaxValue), args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
            retList = GetCustomList<DocumentSearchByExtQueryResultSet>(parameterCollection, "[dbo].[DocumentDocumentSearchByExt]", ignoreCaches);
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>

		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> DocumentSearchForMigration()
		{
			return DocumentSearchForMigration(false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>

		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> DocumentSearchForMigration(bool ignoreCaches)
		{
			return DocumentSearchForMigration(null, null, null, null, ignoreCaches);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="StartIdx"></param>
		/// <param name="EndIdx"></param>
		/// <param name="OrderParam"></param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> DocumentSearchForMigration(long? StartIdx, long? EndIdx, DocumentSearchForMigrationOrderParamEnum? OrderParam)
		{
			return DocumentSearchForMigration(StartIdx, EndIdx, OrderParam, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="StartIdx"></param>
		/// <param name="EndIdx"></param>
		/// <param name="OrderParam"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> DocumentSearchForMigration(long? StartIdx, long? EndIdx, DocumentSearchForMigrationOrderParamEnum? OrderParam, bool? GetAuditFields)
		{
			return DocumentSearchForMigration(StartIdx, EndIdx, OrderParam, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="StartIdx"></param>
		/// <param name="EndIdx"></param>
		/// <param name="OrderParam"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> DocumentSearchForMigration(long? StartIdx, long? EndIdx, DocumentSearchForMigrationOrderParamEnum? OrderParam, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx.HasValue ? StartIdx : 1)));
			parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx.HasValue ? EndIdx : Int64.MaxValue)));
			parameterCollection.AddInParameter("OrderParam", DbType.Int32, GetDbValue(OrderParam));
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentDocumentSearchForMigration]", ignoreCaches, true);
			}
			else
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentDocumentSearchForMigrationWithoutAuditFields]", ignoreCaches, false);
			}
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="DocumentIds"></param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> DocumentSetArchivedState(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DocumentIds)
		{
			return DocumentSetArchivedState(DocumentIds, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="DocumentIds"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> DocumentSetArchivedState(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DocumentIds, bool? GetAuditFields)
		{
			return DocumentSetArchivedState(DocumentIds, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="DocumentIds"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> DocumentSetArchivedState(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DocumentIds, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("DocumentIds", DbType.Object, GetDbValue(DocumentIds));
			if (DocumentIds == null) { parameterCollection.Last().Value = null; }
			parameterCollection.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameterCollection.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			parameterCollection.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameterCollection.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameterCollection.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			parameterCollection.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(BusinessTransaction.CurrentContext.LoginUserRole,null) ? (LoginUserRoleEnum? )null : BusinessTransaction.CurrentContext.LoginUserRole));
			parameterCollection.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			parameterCollection.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
            retList = GetCustomList(parameterCollection, "[dbo].[DocumentDocumentSetArchivedState]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="ReplyAnalysisUniqueIdentifier"></param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> GetDocumentAttachedInQuestionnaireByReplyAnalysisUniqueIdentifier(string ReplyAnalysisUniqueIdentifier)
		{
			return GetDocumentAttachedInQuestionnaireByReplyAnalysisUniqueIdentifier(ReplyAnalysisUniqueIdentifier, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="ReplyAnalysisUniqueIdentifier"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> GetDocumentAttachedInQuestionnaireByReplyAnalysisUniqueIdentifier(string ReplyAnalysisUniqueIdentifier, bool? GetAuditFields)
		{
			return GetDocumentAttachedInQuestionnaireByReplyAnalysisUniqueIdentifier(ReplyAnalysisUniqueIdentifier, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="ReplyAnalysisUniqueIdentifier"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> GetDocumentAttachedInQuestionnaireByReplyAnalysisUniqueIdentifier(string ReplyAnalysisUniqueIdentifier, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("ReplyAnalysisUniqueIdentifier", DbType.String, GetDbValue(ReplyAnalysisUniqueIdentifier));
            retList = GetCustomList(parameterCollection, "[dbo].[DocumentGetDocumentAttachedInQuestionnaireByReplyAnalysisUniqueIdentifier]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="FileId"></param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> GetDocumentByFileHashName(string FileId)
		{
			return GetDocumentByFileHashName(FileId, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="FileId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> GetDocumentByFileHashName(string FileId, bool? GetAuditFields)
		{
			return GetDocumentByFileHashName(FileId, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="FileId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> GetDocumentByFileHashName(string FileId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("FileId", DbType.String, GetDbValue(FileId));
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentGetDocumentByFileHashName]", ignoreCaches, true);
			}
			else
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentGetDocumentByFileHashNameWithoutAuditFields]", ignoreCaches, false);
            }
            return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="IdList"></param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> GetDocumentsById(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord IdList)
		{
			return GetDocumentsById(IdList, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="IdList"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> GetDocumentsById(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord IdList, bool? GetAuditFields)
		{
			return GetDocumentsById(IdList, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="IdList"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> GetDocumentsById(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord IdList, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("IdList", DbType.Object, GetDbValue(IdList));
			if (IdList == null) { parameterCollection.Last().Value = null; }
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentGetDocumentsById]", ignoreCaches, true);
			}
			else
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentGetDocumentsByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="OwnerCode"></param>
		/// <param name="OwnerType"></param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> GetDocumentByOwnerCode(string OwnerCode, string OwnerType)
		{
			return GetDocumentByOwnerCode(OwnerCode, OwnerType, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="OwnerCode"></param>
		/// <param name="OwnerType"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> GetDocumentByOwnerCode(string OwnerCode, string OwnerType, bool? GetAuditFields)
		{
			return GetDocumentByOwnerCode(OwnerCode, OwnerType, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="OwnerCode"></param>
		/// <param name="OwnerType"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> GetDocumentByOwnerCode(string OwnerCode, string OwnerType, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("OwnerCode", DbType.String, GetDbValue(OwnerCode));
			parameterCollection.AddInParameter("OwnerType", DbType.String, GetDbValue(OwnerType));
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentGetDocumentByOwnerCode]", ignoreCaches, true);
			}
			else
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentGetDocumentByOwnerCodeWithoutAuditFields]", ignoreCaches, false);
			}
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="args">GetDocumentsPaginatedByIdsQueryParameters instance with the query parameters.</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> GetDocumentsPaginatedByIds(GetDocumentsPaginatedByIdsQueryParameters args)
		{
			return GetDocumentsPaginatedByIds(args, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="args">GetDocumentsPaginatedByIdsQueryParameters instance with the query parameters.</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> GetDocumentsPaginatedByIds(GetDocumentsPaginatedByIdsQueryParameters args, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("IdList", DbType.Object, GetDbValue(args.IdList, args.AddJokerCharToTextFields));
			if (args.IdList == null || args.IdList.Count == 0) { parameterCollection.Last().Value = null; }
			parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((args.StartIdx.HasValue ? args.StartIdx : 1), args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((args.EndIdx.HasValue ? args.EndIdx : Int64.MaxValue), args.AddJokerCharToTextFields));

			if (args.GetAuditFields.HasValue && args.GetAuditFields == true)
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentGetDocumentsPaginatedByIds]", ignoreCaches, true);
			}
			else
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentGetDocumentsPaginatedByIdsWithoutAuditFields]", ignoreCaches, false);
			}
			return retList;
		}

		/// <summary>
		/// Gets a list of GetDocumentStateByIdQueryResultSet
		/// </summary>
		/// <param name="Id"></param>
		/// <returns><see cref="PagedList{GetDocumentStateByIdQueryResultSet}"/></returns>
		public virtual GetDocumentStateByIdQueryResultSet GetDocumentStateById(long Id)
		{
			return GetDocumentStateById(Id, false);
		}
		/// <summary>
		/// Gets a list of GetDocumentStateByIdQueryResultSet
		/// </summary>
		/// <param name="Id"></param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{GetDocumentStateByIdQueryResultSet}"/></returns> 
		public virtual GetDocumentStateByIdQueryResultSet GetDocumentStateById(long Id, bool ignoreCaches)
		{
			GetDocumentStateByIdQueryResultSet retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            retList = GetCustom<GetDocumentStateByIdQueryResultSet>(parameterCollection, "[dbo].[DocumentGetDocumentStateById]", ignoreCaches);
			return retList;
		}

		/// <summary>
		/// Gets a list of GetOwnersByFileHashNameQueryResultSet
		/// </summary>
		/// <param name="FileId"></param>
		/// <returns><see cref="PagedList{GetOwnersByFileHashNameQueryResultSet}"/></returns>
		public virtual PagedList<GetOwnersByFileHashNameQueryResultSet> GetOwnersByFileHashName(string FileId)
		{
			return GetOwnersByFileHashName(FileId, false);
		}
		/// <summary>
		/// Gets a list of GetOwnersByFileHashNameQueryResultSet
		/// </summary>
		/// <param name="FileId"></param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{GetOwnersByFileHashNameQueryResultSet}"/></returns> 
		public virtual PagedList<GetOwnersByFileHashNameQueryResultSet> GetOwnersByFileHashName(string FileId, bool ignoreCaches)
		{
			PagedList<GetOwnersByFileHashNameQueryResultSet> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("FileId", DbType.String, GetDbValue(FileId));
            retList = GetCustomList<GetOwnersByFileHashNameQueryResultSet>(parameterCollection, "[dbo].[DocumentGetOwnersByFileHashName]", ignoreCaches);
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="FileId"></param>
		/// <param name="DocumentId"></param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> RecheckDocumentAvailability(string FileId, long DocumentId)
		{
			return RecheckDocumentAvailability(FileId, DocumentId, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="FileId"></param>
		/// <param name="DocumentId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> RecheckDocumentAvailability(string FileId, long DocumentId, bool? GetAuditFields)
		{
			return RecheckDocumentAvailability(FileId, DocumentId, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="FileId"></param>
		/// <param name="DocumentId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> RecheckDocumentAvailability(string FileId, long DocumentId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("FileId", DbType.String, GetDbValue(FileId));
			parameterCollection.AddInParameter("DocumentId", DbType.Int64, GetDbValue(DocumentId));
            retList = GetCustomList(parameterCollection, "[dbo].[DocumentRecheckDocumentAvailability]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="args">SearchDocumentsQueryParameters instance with the query parameters.</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> SearchDocuments(SearchDocumentsQueryParameters args)
		{
			return SearchDocuments(args, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="args">SearchDocumentsQueryParameters instance with the query parameters.</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> SearchDocuments(SearchDocumentsQueryParameters args, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("SearchString", DbType.String, GetDbValue(args.SearchString, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("OwnerCode", DbType.String, GetDbValue(args.OwnerCode, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("OwnerType", DbType.String, GetDbValue(args.OwnerType, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("DocIds", DbType.Object, GetDbValue(args.DocIds, args.AddJokerCharToTextFields));
			if (args.DocIds == null || args.DocIds.Count == 0) { parameterCollection.Last().Value = null; }
			parameterCollection.AddInParameter("DocClassificationUI", DbType.String, GetDbValue(args.DocClassificationUI, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("UserCodes", DbType.Object, GetDbValue(args.UserCodes, args.AddJokerCharToTextFields));
			if (args.UserCodes == null || args.UserCodes.Count == 0) { parameterCollection.Last().Value = null; }
			parameterCollection.AddInParameter("UsersGroupUniqueIDs", DbType.Object, GetDbValue(args.UsersGroupUniqueIDs, args.AddJokerCharToTextFields));
			if (args.UsersGroupUniqueIDs == null || args.UsersGroupUniqueIDs.Count == 0) { parameterCollection.Last().Value = null; }
			parameterCollection.AddInParameter("BusinessUnitUniqueIDs", DbType.Object, GetDbValue(args.BusinessUnitUniqueIDs, args.AddJokerCharToTextFields));
			if (args.BusinessUnitUniqueIDs == null || args.BusinessUnitUniqueIDs.Count == 0) { parameterCollection.Last().Value = null; }
			parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((args.StartIdx.HasValue ? args.StartIdx : 1), args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((args.EndIdx.HasValue ? args.EndIdx : Int64.MaxValue), args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));

			if (args.GetAuditFields.HasValue && args.GetAuditFields == true)
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentSearchDocuments]", ignoreCaches, true);
			}
			else
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentSearchDocumentsWithoutAuditFields]", ignoreCaches, false);
			}
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="FileId"></param>
		/// <param name="State"></param>
		/// <param name="StateToAvoid"></param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> SetDocumentStateWithFileId(string FileId, DocumentStateEnum State, DocumentStateEnum StateToAvoid)
		{
			return SetDocumentStateWithFileId(FileId, State, StateToAvoid, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="FileId"></param>
		/// <param name="State"></param>
		/// <param name="StateToAvoid"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> SetDocumentStateWithFileId(string FileId, DocumentStateEnum State, DocumentStateEnum StateToAvoid, bool? GetAuditFields)
		{
			return SetDocumentStateWithFileId(FileId, State, StateToAvoid, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="FileId"></param>
		/// <param name="State"></param>
		/// <param name="StateToAvoid"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> SetDocumentStateWithFileId(string FileId, DocumentStateEnum State, DocumentStateEnum StateToAvoid, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("FileId", DbType.String, GetDbValue(FileId));
			parameterCollection.AddInParameter("State", DbType.Int32, GetDbValue(State));
			parameterCollection.AddInParameter("StateToAvoid", DbType.Int32, GetDbValue(StateToAvoid));
			parameterCollection.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameterCollection.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			parameterCollection.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameterCollection.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameterCollection.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			parameterCollection.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(BusinessTransaction.CurrentContext.LoginUserRole,null) ? (LoginUserRoleEnum? )null : BusinessTransaction.CurrentContext.LoginUserRole));
			parameterCollection.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			parameterCollection.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
            retList = GetCustomList(parameterCollection, "[dbo].[DocumentSetDocumentStateWithFileId]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="MessageAttachmentsId"></param>
		/// <param name="DocIDsToUpdate"></param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> MessageAttachmentsDocumentBulkUpdate(long MessageAttachmentsId, Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DocIDsToUpdate)
		{
			return MessageAttachmentsDocumentBulkUpdate(MessageAttachmentsId, DocIDsToUpdate, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="MessageAttachmentsId"></param>
		/// <param name="DocIDsToUpdate"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> MessageAttachmentsDocumentBulkUpdate(long MessageAttachmentsId, Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DocIDsToUpdate, bool? GetAuditFields)
		{
			return MessageAttachmentsDocumentBulkUpdate(MessageAttachmentsId, DocIDsToUpdate, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="MessageAttachmentsId"></param>
		/// <param name="DocIDsToUpdate"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> MessageAttachmentsDocumentBulkUpdate(long MessageAttachmentsId, Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DocIDsToUpdate, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("MessageAttachmentsId", DbType.Int64, GetDbValue(MessageAttachmentsId));
			parameterCollection.AddInParameter("DocIDsToUpdate", DbType.Object, GetDbValue(DocIDsToUpdate));
			if (DocIDsToUpdate == null) { parameterCollection.Last().Value = null; }
			parameterCollection.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameterCollection.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			parameterCollection.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameterCollection.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameterCollection.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			parameterCollection.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(BusinessTransaction.CurrentContext.LoginUserRole,null) ? (LoginUserRoleEnum? )null : BusinessTransaction.CurrentContext.LoginUserRole));
			parameterCollection.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			parameterCollection.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
            retList = GetCustomList(parameterCollection, "[dbo].[DocumentMessageAttachmentsDocumentBulkUpdate]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
			return retList;
		}

		/// <summary>
		/// Gets a list of GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet
		/// </summary>
		/// <param name="CompanyId"></param>
		/// <returns><see cref="PagedList{GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet}"/></returns>
		public virtual PagedList<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet> GetCompanyRegistryFieldDocsByCompanyRegistryConfig(string CompanyId)
		{
			return GetCompanyRegistryFieldDocsByCompanyRegistryConfig(CompanyId, false);
		}
		/// <summary>
		/// Gets a list of GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet
		/// </summary>
		/// <param name="CompanyId"></param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet}"/></returns> 
		public virtual PagedList<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet> GetCompanyRegistryFieldDocsByCompanyRegistryConfig(string CompanyId, bool ignoreCaches)
		{
			PagedList<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("CompanyId", DbType.String, GetDbValue(CompanyId));
            retList = GetCustomList<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet>(parameterCollection, "[dbo].[DocumentGetCompanyRegistryFieldDocsByCompanyRegistryConfig]", ignoreCaches);
			return retList;
		}

		/// <summary>
		/// Gets a list of VSAGetContractNoticeDocumentsQueryResultSet
		/// </summary>
		/// <param name="args">VSAGetContractNoticeDocumentsQueryParameters instance with the query parameters.</param>
		/// <returns><see cref="PagedList{VSAGetContractNoticeDocumentsQueryResultSet}"/></returns>
		public virtual PagedList<VSAGetContractNoticeDocumentsQueryResultSet> VSAGetContractNoticeDocuments(VSAGetContractNoticeDocumentsQueryParameters args)
		{
			return VSAGetContractNoticeDocuments(args, false);
		}
		/// <summary>
		/// Gets a list of VSAGetContractNoticeDocumentsQueryResultSet
		/// </summary>
		/// <param name="args">VSAGetContractNoticeDocumentsQueryParameters instance with the query parameters.</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{VSAGetContractNoticeDocumentsQueryResultSet}"/></returns> 
		public virtual PagedList<VSAGetContractNoticeDocumentsQueryResultSet> VSAGetContractNoticeDocuments(VSAGetContractNoticeDocumentsQueryParameters args, bool ignoreCaches)
		{
			PagedList<VSAGetContractNoticeDocumentsQueryResultSet> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("ContractNoticeUniqueIdentifier", DbType.String, GetDbValue(args.ContractNoticeUniqueIdentifier, args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((args.StartIdx.HasValue ? args.StartIdx : 1), args.AddJokerCharToTextFields));
			parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((args.EndIdx.HasValue ? args.EndIdx : Int64.MaxValue), args.AddJokerCharToTextFields));
            retList = GetCustomList<VSAGetContractNoticeDocumentsQueryResultSet>(parameterCollection, "[dbo].[DocumentVSAGetContractNoticeDocuments]", ignoreCaches);
			return retList;
		}

		
		#endregion
        #region CIU backed select methods

		/// <summary>
		/// Gets a Document by its id.
		/// </summary>
		/// <param name="Id"></param>
		/// <returns><see cref="Document"/></returns>
		public override Document GetById(long Id)
		{
			return GetById(Id, null);
		}
		/// <summary>
		/// Gets a Document by its id.
		/// </summary>
		/// <param name="Id"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="Document"/></returns>
		public override Document GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a Document by its id.
		/// </summary>
		/// <param name="Id"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns>A <see cref="Document"/> object representing the given record</returns> 
		public override Document GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			Document retObj;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
				retObj = GetCustom(parameterCollection, "[dbo].[DocumentGetById]", ignoreCaches, true);
			}
			else
			{
				retObj = GetCustom(parameterCollection, "[dbo].[DocumentGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return retObj;
		}

		/// <summary>
		/// Gets a list of Documents.
		/// </summary>
		/// <param name="DocumentIds"></param>
		/// <returns></returns>
		public virtual EntityList<Document> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DocumentIds)
		{
			return GetByIds(DocumentIds, null);
		}
		/// <summary>
		/// Gets a list of Documents.
		/// </summary>
		/// <param name="DocumentIds"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns></returns>
		public virtual EntityList<Document> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DocumentIds, bool? GetAuditFields)
		{
			return GetByIds(DocumentIds, GetAuditFields, false);
		}
		/// <summary>
		/// Returns a list of Document. 
		/// </summary>
		/// <param name="DocumentIds"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns>An <see cref="EntityList{Document}"/> object</returns>
		public virtual EntityList<Document> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DocumentIds, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("DocumentIds", DbType.Object, GetDbValue(DocumentIds)); if (DocumentIds == null) { parameterCollection.Last().Value = null; }
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentGetByIds]", ignoreCaches, true);
			}
			else
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentGetByIdsWithoutAuditFields]", ignoreCaches, false);
			}
			return retList;
		}

		/// <summary>
		/// Returns a list of GetAllDocumentIdsQueryResultSet. 
		/// </summary>
		/// <returns>An <see cref="EntityList{GetAllDocumentIdsQueryResultSet}"/> object</returns>
		public virtual PagedList<GetAllDocumentIdsQueryResultSet> GetAllDocumentIds()
		{
			return GetAllDocumentIds(null, null, false);
		}
		/// <summary>
		/// Returns a list of GetAllDocumentIdsQueryResultSet. 
		/// </summary>
		/// <param name="StartIdx"></param>
		/// <param name="EndIdx"></param>
		/// <returns>An <see cref="EntityList{GetAllDocumentIdsQueryResultSet}"/> object</returns>
		public virtual PagedList<GetAllDocumentIdsQueryResultSet> GetAllDocumentIds(long? StartIdx, long? EndIdx)
		{
			return GetAllDocumentIds(StartIdx, EndIdx, false);
		}
		/// <summary>
		/// Returns a list of GetAllDocumentIdsQueryResultSet. 
		/// </summary>
		/// <param name="StartIdx"></param>
		/// <param name="EndIdx"></param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns>An <see cref="EntityList{GetAllDocumentIdsQueryResultSet}"/> object</returns>
		public virtual PagedList<GetAllDocumentIdsQueryResultSet> GetAllDocumentIds(long? StartIdx, long? EndIdx, bool ignoreCaches)
		{
			PagedList<GetAllDocumentIdsQueryResultSet> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx.HasValue ? StartIdx : 1))); 
			parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx.HasValue ? EndIdx : Int64.MaxValue))); 
            retList = GetCustomList<GetAllDocumentIdsQueryResultSet>(parameterCollection, "[dbo].[DocumentGetAllDocumentIds]", ignoreCaches);
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="DocumentAsyncId"></param>
		/// <returns><see cref="Document"/></returns>
		public virtual Document ByDocumentAsyncDocumentGenerated(long DocumentAsyncId)
		{
			return ByDocumentAsyncDocumentGenerated(DocumentAsyncId, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="DocumentAsyncId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="Document"/></returns>
		public virtual Document ByDocumentAsyncDocumentGenerated(long DocumentAsyncId, bool? GetAuditFields)
		{
			return ByDocumentAsyncDocumentGenerated(DocumentAsyncId, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="DocumentAsyncId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="Document"/></returns> 
		public virtual Document ByDocumentAsyncDocumentGenerated(long DocumentAsyncId, bool? GetAuditFields, bool ignoreCaches)
		{
			Document retObj;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("DocumentAsyncId", DbType.Int64, GetDbValue(DocumentAsyncId));
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
				retObj = GetCustom(parameterCollection, "[dbo].[DocumentByDocumentAsyncDocumentGenerated]", ignoreCaches, true);
			}
			else
			{
				retObj = GetCustom(parameterCollection, "[dbo].[DocumentByDocumentAsyncDocumentGeneratedWithoutAuditFields]", ignoreCaches, false);
			}
			return retObj;
		}
		#region M2O Owner
		#endregion

		/// <summary>
		/// Gets a list of Document.
		/// </summary>
		/// <param name="MessageId"></param>
		/// <returns></returns>
		public virtual EntityList<Document> ByMessageAttachments(long MessageId)
		{
			return ByMessageAttachments(MessageId, null);
		}
		/// <summary>
		/// Gets a list of Document.
		/// </summary>
		/// <param name="MessageId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns></returns>
		public virtual EntityList<Document> ByMessageAttachments(long MessageId, bool? GetAuditFields)
		{
			return ByMessageAttachments(MessageId, GetAuditFields, false);
		}
		/// <summary>
		/// Returns a list of Document. 
		/// </summary>
		/// <param name="MessageId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns>An <see cref="EntityList{Document}"/> object</returns>
		public virtual EntityList<Document> ByMessageAttachments(long MessageId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("MessageId", DbType.Int64, GetDbValue(MessageId));
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentByMessageAttachments]", ignoreCaches, true);
			}
			else
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentByMessageAttachmentsWithoutAuditFields]", ignoreCaches, false);
			}
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="MessageId"></param>
		/// <returns><see cref="Document"/></returns>
		public virtual Document ByMessageSignedMessage(long MessageId)
		{
			return ByMessageSignedMessage(MessageId, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="MessageId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="Document"/></returns>
		public virtual Document ByMessageSignedMessage(long MessageId, bool? GetAuditFields)
		{
			return ByMessageSignedMessage(MessageId, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="MessageId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="Document"/></returns> 
		public virtual Document ByMessageSignedMessage(long MessageId, bool? GetAuditFields, bool ignoreCaches)
		{
			Document retObj;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("MessageId", DbType.Int64, GetDbValue(MessageId));
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
				retObj = GetCustom(parameterCollection, "[dbo].[DocumentByMessageSignedMessage]", ignoreCaches, true);
			}
			else
			{
				retObj = GetCustom(parameterCollection, "[dbo].[DocumentByMessageSignedMessageWithoutAuditFields]", ignoreCaches, false);
			}
			return retObj;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="FenlalioReceiptId"></param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> ByFenlalioReceiptDocuments(long FenlalioReceiptId)
		{
			return ByFenlalioReceiptDocuments(FenlalioReceiptId, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="FenlalioReceiptId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> ByFenlalioReceiptDocuments(long FenlalioReceiptId, bool? GetAuditFields)
		{
			return ByFenlalioReceiptDocuments(FenlalioReceiptId, GetAuditFields, false);
		}
		/// <summary>
		/// Returns a list of Document. 
		/// </summary>
		/// <param name="FenlalioReceiptId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns>An <see cref="EntityList{Document}"/> object</returns>
		public virtual EntityList<Document> ByFenlalioReceiptDocuments(long FenlalioReceiptId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("FenlalioReceiptId", DbType.Int64, GetDbValue(FenlalioReceiptId));
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentByFenlalioReceiptDocuments]", ignoreCaches, true);
			}
			else
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentByFenlalioReceiptDocumentsWithoutAuditFields]", ignoreCaches, false);
			}
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="EnvelopeId"></param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> ByEnvelopeDocuments(long EnvelopeId)
		{
			return ByEnvelopeDocuments(EnvelopeId, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="EnvelopeId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> ByEnvelopeDocuments(long EnvelopeId, bool? GetAuditFields)
		{
			return ByEnvelopeDocuments(EnvelopeId, GetAuditFields, false);
		}
		/// <summary>
		/// Returns a list of Document. 
		/// </summary>
		/// <param name="EnvelopeId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns>An <see cref="EntityList{Document}"/> object</returns>
		public virtual EntityList<Document> ByEnvelopeDocuments(long EnvelopeId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("EnvelopeId", DbType.Int64, GetDbValue(EnvelopeId));
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentByEnvelopeDocuments]", ignoreCaches, true);
			}
			else
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentByEnvelopeDocumentsWithoutAuditFields]", ignoreCaches, false);
			}
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="DocumentReceiverId"></param>
		/// <returns><see cref="Document"/></returns>
		public virtual Document ByDocumentReceiverDocument(long DocumentReceiverId)
		{
			return ByDocumentReceiverDocument(DocumentReceiverId, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="DocumentReceiverId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="Document"/></returns>
		public virtual Document ByDocumentReceiverDocument(long DocumentReceiverId, bool? GetAuditFields)
		{
			return ByDocumentReceiverDocument(DocumentReceiverId, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="DocumentReceiverId"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="Document"/></returns> 
		public virtual Document ByDocumentReceiverDocument(long DocumentReceiverId, bool? GetAuditFields, bool ignoreCaches)
		{
			Document retObj;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("DocumentReceiverId", DbType.Int64, GetDbValue(DocumentReceiverId));
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
				retObj = GetCustom(parameterCollection, "[dbo].[DocumentByDocumentReceiverDocument]", ignoreCaches, true);
			}
			else
			{
				retObj = GetCustom(parameterCollection, "[dbo].[DocumentByDocumentReceiverDocumentWithoutAuditFields]", ignoreCaches, false);
			}
			return retObj;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> GetAll()
		{
			return GetAll(null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns>
		public virtual EntityList<Document> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="EntityList{Document}"/></returns> 
		public virtual EntityList<Document> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Document> retList;
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
                retList = GetCustomList("[dbo].[DocumentGetAll]", ignoreCaches, true);
			}
			else
			{
                retList = GetCustomList("[dbo].[DocumentGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return retList;
		}

		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="UniqueIdentifier"></param>
		/// <returns><see cref="Document"/></returns>
		public virtual Document GetByUniqueIdentifier(string UniqueIdentifier)
		{
			return GetByUniqueIdentifier(UniqueIdentifier, null);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="UniqueIdentifier"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns><see cref="Document"/></returns>
		public virtual Document GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields)
		{
			return GetByUniqueIdentifier(UniqueIdentifier, GetAuditFields, false);
		}
		/// <summary>
		/// Gets a list of Document
		/// </summary>
		/// <param name="UniqueIdentifier"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns><see cref="Document"/></returns> 
		public virtual Document GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields, bool ignoreCaches)
		{
			Document retObj;
			RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
			parameterCollection.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue(UniqueIdentifier));
			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
				retObj = GetCustom(parameterCollection, "[dbo].[DocumentGetByUniqueIdentifier]", ignoreCaches, true);
			}
			else
			{
				retObj = GetCustom(parameterCollection, "[dbo].[DocumentGetByUniqueIdentifierWithoutAuditFields]", ignoreCaches, false);
			}
			return retObj;
		}

		#endregion

        /// <summary>
        /// Loads a list of Document in bulk.
        /// </summary>
        /// <param name="DocumentIds"></param>
        /// <param name="StartIdx"></param>
        /// <param name="EndIdx"></param>
        /// <returns></returns>
		public virtual EntityList<Document> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DocumentIds, long? StartIdx, long? EndIdx) { return BulkLoad(DocumentIds, StartIdx, EndIdx, null); }
		/// <summary>
		/// Loads a list of Document in bulk.
		/// </summary>
		/// <param name="DocumentIds"></param>
		/// <param name="StartIdx"></param>
		/// <param name="EndIdx"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <returns></returns>
		public virtual EntityList<Document> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DocumentIds, long? StartIdx, long? EndIdx, bool? GetAuditFields) { return BulkLoad(DocumentIds, StartIdx, EndIdx, GetAuditFields,false); }
		/// <summary>
		/// Loads a list of Document in bulk.
		/// </summary>
		/// <param name="DocumentIds"></param>
		/// <param name="StartIdx"></param>
		/// <param name="EndIdx"></param>
		/// <param name="GetAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
		/// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
		/// <returns></returns> 
		 public virtual EntityList<Document> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DocumentIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Document> retList;
            var parameterCollection = new RepositoryParameterCollection();

			parameterCollection.AddInParameter("DocumentIds", DbType.Object, GetDbValue(DocumentIds)); if (DocumentIds == null) { parameterCollection.Last().Value = null; }
			parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx.HasValue ? StartIdx : 1) ));
			parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx.HasValue ? EndIdx : Int64.MaxValue) ));

			if (GetAuditFields.HasValue && GetAuditFields == true)
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentBulkLoad]", ignoreCaches, true);
			}
			else
			{
                retList = GetCustomList(parameterCollection, "[dbo].[DocumentBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return retList;
		}

        /// <summary>
        /// Method allowing subclasses to perform custom CUD operations. 
        /// </summary>
        /// <param name="procName">The name of the procedure that was executed.</param>
        /// <param name="entity">The <see cref="Document"/> that is associated.</param>  
        /// <param name="dr">The target IDataReader.</param>
        /// <param name="ignoreCaches">If True any caches will be ignored and the original values returned</param>
        /// <param name="getAuditFields">If True audit attributes (CreatedBy, CreatedByCompany, CreationDate, LastModifiedBy, LastModifiedByCompany, LastModifiedDate) will be returned</param>
        protected override void OnAfterExecuteUpdateCustom(string procName, ref Document entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
		}
    }
}
