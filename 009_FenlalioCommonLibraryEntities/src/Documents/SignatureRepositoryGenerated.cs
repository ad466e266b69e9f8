#region Namespace

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using System.IO;
using System.IO.Compression;

#endregion Namespace

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	#region SignatureRepositoryGenerated
	/// <summary>
	/// There are no comments for SignatureRepository in the schema.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class SignatureRepositoryGenerated : EntityRepository<Signature>
	{
		public const string PROC_INSERT = "dbo.SignatureInsert";
		
		public const string PROC_UPDATE = "dbo.SignatureUpdate";
		
		public const string PROC_DELETE = "dbo.SignatureDelete";

		/// <summary>
		/// There are no comments for SignatureRepository in the schema.
		/// </summary>
		public SignatureRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}

		/// <summary>
		/// There are no comments for InsertProc in the schema.
		/// </summary>
		protected override string InsertProc
		{
			get
			{
				return PROC_INSERT;
			}
		}

		/// <summary>
		/// There are no comments for UpdateProc in the schema.
		/// </summary>
		protected override string UpdateProc
		{
			get
			{
				return PROC_UPDATE;
			}
		}

		/// <summary>
		/// There are no comments for DeleteProc in the schema.
		/// </summary>
		protected override string DeleteProc
		{
			get
			{
				return PROC_DELETE;
			}
		}

		/// <summary>
		/// There are no comments for ShouldIndexNIEData in the schema.
		/// </summary>
		protected override bool ShouldIndexNIEData
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// There are no comments for getObjectNamesWhichHaveReferences2me in the schema.
		/// </summary>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> tablenames = new List<string>();
			return tablenames;
		}

		/// <summary>
		/// There are no comments for AddCommonParameters in the schema.
		/// </summary>
		private void AddCommonParameters(DbCommand command, Signature entity, int mode)
		{
			if (mode == (int)RepositoryCommonOperationMode.Update)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "FileId", DbType.String, GetDbValue(entity.FileId));
			Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
			Database.AddInParameter(command, "SignedOn", DbType.DateTime, GetDbValue(entity.SignedOn));
			Database.AddInParameter(command, "SignedBy", DbType.String, GetDbValue(entity.SignedBy));
			Database.AddInParameter(command, "Hash", DbType.String, GetDbValue(entity.Hash));
			Database.AddInParameter(command, "HashSha1", DbType.String, GetDbValue(entity.HashSha1));
			Database.AddInParameter(command, "HashSha2", DbType.String, GetDbValue(entity.HashSha2));
			Database.AddInParameter(command, "SHA2Type", DbType.Int32, GetDbValue(entity.SHA2Type));
			Database.AddInParameter(command, "HasEmbeddedSignature", DbType.Boolean, GetDbValue(entity.HasEmbeddedSignature));
			Database.AddInParameter(command, "IsTimeStamp", DbType.Boolean, GetDbValue(entity.IsTimeStamp));
			Database.AddInParameter(command, "IsFileValid", DbType.Boolean, GetDbValue(entity.IsFileValid));
			Database.AddInParameter(command, "LastValidation", DbType.DateTime, GetDbValue(entity.LastValidation));
			Database.AddInParameter(command, "ValidationError", DbType.String, GetDbValue(entity.ValidationError));
			Database.AddInParameter(command, "Storage", DbType.String, GetDbValue(entity.Storage));
			Database.AddInParameter(command, "OCSPAddress", DbType.String, GetDbValue(entity.OCSPAddress));
			Database.AddInParameter(command, "OCSPRequest", DbType.Binary, GetDbValue(entity.OCSPRequest));
			Database.AddInParameter(command, "OtherValidation", DbType.Boolean, GetDbValue(entity.OtherValidation));
			
			Database.AddInParameter(command, "SignatureHash", DbType.String, GetDbValue(entity.SignatureHash));
			Database.AddInParameter(command, "SignatureVersion", DbType.Int32, GetDbValue(entity.SignatureVersion));
			Database.AddInParameter(command, "SignatureHashType", DbType.Int32, GetDbValue(entity.SignatureHashType));
			
			Database.AddInParameter(command, "UniqueIdentifier", DbType.String, GetDbValue(entity.UniqueIdentifier));
			
			Database.AddInParameter(command, "DocumentSignatures", DbType.Int64, GetDbValue(entity.DocumentSignaturesId));
			Database.AddInParameter(command, "FenlalioReceiptAttachmentSignatures", DbType.Int64, GetDbValue(entity.FenlalioReceiptAttachmentSignaturesId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		/// <summary>
		/// There are no comments for AddInsertParameters in the schema.
		/// </summary>
		protected override void AddInsertParameters(DbCommand command, Signature entity)
		{
			AddCommonParameters(command, entity, (int)RepositoryCommonOperationMode.Create);
		}

		/// <summary>
		/// There are no comments for AddUpdateParameters in the schema.
		/// </summary>
		protected override void AddUpdateParameters(DbCommand command, Signature entity)
		{
			AddCommonParameters(command, entity, (int)RepositoryCommonOperationMode.Update);
		}

		/// <summary>
		/// There are no comments for AddDeleteParameters in the schema.
		/// </summary>
		protected override void AddDeleteParameters(DbCommand command, Signature entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		/// <summary>
		/// There are no comments for OnBeforeInsert in the schema.
		/// </summary>
		protected override void OnBeforeInsert(Signature entity)
		{
			if (entity.IsNew && string.IsNullOrEmpty(entity.UniqueIdentifier))
			{
				entity.AssignUniqueIdentifier();
			}
		}

		/// <summary>
		/// There are no comments for OnBeforeUpdate in the schema.
		/// </summary>
		protected override void OnBeforeUpdate(Signature entity)
		{
		}

		/// <summary>
		/// There are no comments for InsertChildren in the schema.
		/// </summary>
		protected override void InsertChildren(Signature entity)
		{
			if (entity.BusinessCertificateFilled)
			{
				entity.BusinessCertificate.Persist();
			}
		}

		/// <summary>
		/// There are no comments for UpdateChildrenReference in the schema.
		/// </summary>
		public override void UpdateChildrenReference(Signature entity)
		{
			base.UpdateChildrenReference(entity);
			if (entity.BusinessCertificateFilled)
			{
				entity.BusinessCertificate.SignatureBusinessCertificateId = entity.Id;
			}
		}

		/// <summary>
		/// There are no comments for UpdateChildren in the schema.
		/// </summary>
		protected override void UpdateChildren(Signature entity)
		{
			if (entity.BusinessCertificateFilled)
			{
				entity.BusinessCertificate.Persist();
			}

		}

		/// <summary>
		/// There are no comments for DeleteChildren in the schema.
		/// </summary>
		protected override void DeleteChildren(Signature entity)
		{
			if (entity.BusinessCertificate != null)
			{
				entity.BusinessCertificate.Delete();
			}
		}

		/// <summary>
		/// There are no comments for CreateInsertTable in the schema.
		/// </summary>
		protected override InsertTable<Signature> CreateInsertTable()
		{
			return new SignatureInsertTable();
		}

		/// <summary>
		/// There are no comments for CreateUpdateTable in the schema.
		/// </summary>
		protected override UpdateTable<Signature> CreateUpdateTable()
		{
			return new SignatureUpdateTable();
		}

		/// <summary>
		/// There are no comments for GetCUDProcedureName in the schema.
		/// </summary>
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[SignatureBulkCUD]";
		}

		/// <summary>
		/// There are no comments for GetSignatureByFileId in the schema.
		/// </summary>
		public virtual PagedList<GetSignatureByFileIdQueryResultSet>  GetSignatureByFileId(string FileId)
		{
			return GetSignatureByFileId(FileId, false);
		}

		/// <summary>
		/// There are no comments for GetSignatureByFileId in the schema.
		/// </summary>
	    public virtual PagedList<GetSignatureByFileIdQueryResultSet>  GetSignatureByFileId(string FileId, bool ignoreCaches)
		{
			PagedList<GetSignatureByFileIdQueryResultSet> result;
			 RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("FileId", DbType.String, GetDbValue(FileId));
			
			result = this.GetCustomList<GetSignatureByFileIdQueryResultSet>(parameters, "[dbo].[SignatureGetSignatureByFileId]", ignoreCaches);
			return result;
		}

		/// <summary>
		/// There are no comments for GetSignatureValidityById in the schema.
		/// </summary>
		public virtual GetSignatureValidityByIdQueryResultSet  GetSignatureValidityById(long Id)
		{
			return GetSignatureValidityById(Id, false);
		}

		/// <summary>
		/// There are no comments for GetSignatureValidityById in the schema.
		/// </summary>
	    public virtual GetSignatureValidityByIdQueryResultSet  GetSignatureValidityById(long Id, bool ignoreCaches)
		{
			GetSignatureValidityByIdQueryResultSet result;
			 RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			
			result =this.GetCustom<GetSignatureValidityByIdQueryResultSet>(parameters, "[dbo].[SignatureGetSignatureValidityById]", ignoreCaches);
			return result;
		}

		/// <summary>
		/// There are no comments for SignatureSearchForMigration in the schema.
		/// </summary>
		public virtual EntityList<Signature>  SignatureSearchForMigration()
		{
			return SignatureSearchForMigration(false);
		}

		/// <summary>
		/// There are no comments for SignatureSearchForMigration in the schema.
		/// </summary>
		public virtual EntityList<Signature>  SignatureSearchForMigration(bool ignoreCaches)
		{
			return SignatureSearchForMigration(default(long?), default(long?), default(SignatureSearchForMigrationOrderParamEnum?), default(bool?), ignoreCaches);			
		}

		/// <summary>
		/// There are no comments for SignatureSearchForMigration in the schema.
		/// </summary>
		public virtual EntityList<Signature>  SignatureSearchForMigration(long? StartIdx, long? EndIdx, SignatureSearchForMigrationOrderParamEnum? OrderParam)
		{
			return SignatureSearchForMigration(StartIdx, EndIdx, OrderParam, default(bool?), false);			
		}

		/// <summary>
		/// There are no comments for SignatureSearchForMigration in the schema.
		/// </summary>
		public virtual EntityList<Signature>  SignatureSearchForMigration(long? StartIdx, long? EndIdx, SignatureSearchForMigrationOrderParamEnum? OrderParam, bool? GetAuditFields)
		{
			return SignatureSearchForMigration(StartIdx, EndIdx, OrderParam, GetAuditFields, false);			
		}

		/// <summary>
		/// There are no comments for SignatureSearchForMigration in the schema.
		/// </summary>
	    public virtual EntityList<Signature>  SignatureSearchForMigration(long? StartIdx, long? EndIdx, SignatureSearchForMigrationOrderParamEnum? OrderParam, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Signature> result=null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue?StartIdx:1));
			
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue?EndIdx:long.MaxValue));
			
			parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(OrderParam));
			
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result=this.GetCustomList(parameters, "[dbo].[SignatureSignatureSearchForMigration]", ignoreCaches, true);
			}
			else
			{
				result=this.GetCustomList(parameters, "[dbo].[SignatureSignatureSearchForMigrationWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		/// <summary>
		/// There are no comments for GetById in the schema.
		/// </summary>
        public override Signature GetById (long Id)
        {
			return GetById(Id, default(bool?), false);		
        }

		/// <summary>
		/// There are no comments for GetById in the schema.
		/// </summary>
        public override Signature GetById (long Id, bool? GetAuditFields)
        {
			return GetById(Id, GetAuditFields, false);			
        }

		/// <summary>
		/// There are no comments for GetById in the schema.
		/// </summary>
	    public override Signature GetById (long Id, bool? GetAuditFields, bool ignoreCaches)
        {
			Signature result;
			 RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			
			
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result=this.GetCustom(parameters, "[dbo].[SignatureGetById]", ignoreCaches, true);
			}
			else
			{
				result=this.GetCustom(parameters, "[dbo].[SignatureGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
        }

		/// <summary>
		/// There are no comments for GetByIds in the schema.
		/// </summary>
		public virtual EntityList<Signature>  GetByIds(EntityIdListDataRecord SignatureIds)
		{
			return GetByIds(SignatureIds, default(bool?), false);
		}

		/// <summary>
		/// There are no comments for GetByIds in the schema.
		/// </summary>
		public virtual EntityList<Signature>  GetByIds(EntityIdListDataRecord SignatureIds, bool? GetAuditFields)
		{
			return GetByIds(SignatureIds, GetAuditFields, false);
		}

		/// <summary>
		/// There are no comments for GetByIds in the schema.
		/// </summary>
	    public virtual EntityList<Signature>  GetByIds(EntityIdListDataRecord SignatureIds, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Signature> result;
			 RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("SignatureIds", DbType.Object, GetDbValue(SignatureIds));
			if (SignatureIds == null) parameters.Last().Value=null;
			
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = this.GetCustomList(parameters, "[dbo].[SignatureGetByIds]", ignoreCaches, true);
			}
			else
			{
				result = this.GetCustomList(parameters, "[dbo].[SignatureGetByIdsWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		/// <summary>
		/// There are no comments for GetAllSignatureIds in the schema.
		/// </summary>
		public virtual PagedList<GetAllSignatureIdsQueryResultSet>  GetAllSignatureIds()
		{
			return GetAllSignatureIds(default(long?), default(long?), false);
		}

		/// <summary>
		/// There are no comments for GetAllSignatureIds in the schema.
		/// </summary>
		public virtual PagedList<GetAllSignatureIdsQueryResultSet>  GetAllSignatureIds(long? StartIdx, long? EndIdx)
		{
			return GetAllSignatureIds(StartIdx, EndIdx, false);
		}

		/// <summary>
		/// There are no comments for GetAllSignatureIds in the schema.
		/// </summary>
	    public virtual PagedList<GetAllSignatureIdsQueryResultSet>  GetAllSignatureIds(long? StartIdx, long? EndIdx, bool ignoreCaches)
		{
			PagedList<GetAllSignatureIdsQueryResultSet> result;
			 RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue?StartIdx:1));
			
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue?EndIdx:long.MaxValue));
			
			result = this.GetCustomList<GetAllSignatureIdsQueryResultSet>(parameters, "[dbo].[SignatureGetAllSignatureIds]", ignoreCaches);
			return result;
		}
		#region

		/// <summary>
		/// There are no comments for ByDocumentSignatures in the schema.
		/// </summary>
		public virtual EntityList<Signature>  ByDocumentSignatures(long DocumentId)
		{
			return ByDocumentSignatures(DocumentId, default(bool?), false);
		}

		/// <summary>
		/// There are no comments for ByDocumentSignatures in the schema.
		/// </summary>
		public virtual EntityList<Signature>  ByDocumentSignatures(long DocumentId, bool? GetAuditFields)
		{
			return ByDocumentSignatures(DocumentId, GetAuditFields, false);
		}

		/// <summary>
		/// There are no comments for ByDocumentSignatures in the schema.
		/// </summary>
		public virtual EntityList<Signature>  ByDocumentSignatures(long DocumentId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Signature> result;
			 RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("DocumentId", DbType.Int64, GetDbValue(DocumentId));
			
			
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = this.GetCustomList(parameters, "[dbo].[SignatureByDocumentSignatures]", ignoreCaches, true);
			}
			else
			{
				result = this.GetCustomList(parameters, "[dbo].[SignatureByDocumentSignaturesWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		#endregion

		#region

		/// <summary>
		/// There are no comments for ByFenlalioReceiptAttachmentSignatures in the schema.
		/// </summary>
		public virtual EntityList<Signature>  ByFenlalioReceiptAttachmentSignatures(long FenlalioReceiptAttachmentId)
		{
			return ByFenlalioReceiptAttachmentSignatures(FenlalioReceiptAttachmentId, default(bool?), false);
		}

		/// <summary>
		/// There are no comments for ByFenlalioReceiptAttachmentSignatures in the schema.
		/// </summary>
		public virtual EntityList<Signature>  ByFenlalioReceiptAttachmentSignatures(long FenlalioReceiptAttachmentId, bool? GetAuditFields)
		{
			return ByFenlalioReceiptAttachmentSignatures(FenlalioReceiptAttachmentId, GetAuditFields, false);
		}

		/// <summary>
		/// There are no comments for ByFenlalioReceiptAttachmentSignatures in the schema.
		/// </summary>
		public virtual EntityList<Signature>  ByFenlalioReceiptAttachmentSignatures(long FenlalioReceiptAttachmentId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Signature> result;
			 RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("FenlalioReceiptAttachmentId", DbType.Int64, GetDbValue(FenlalioReceiptAttachmentId));
			
			
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = this.GetCustomList(parameters, "[dbo].[SignatureByFenlalioReceiptAttachmentSignatures]", ignoreCaches, true);
			}
			else
			{
				result = this.GetCustomList(parameters, "[dbo].[SignatureByFenlalioReceiptAttachmentSignaturesWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		#endregion

		/// <summary>
		/// There are no comments for GetAll in the schema.
		/// </summary>
		public virtual EntityList<Signature>  GetAll()
		{
			return GetAll(default(bool?), false);
		}

		/// <summary>
		/// There are no comments for GetAll in the schema.
		/// </summary>
		public virtual EntityList<Signature>  GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// There are no comments for GetAll in the schema.
		/// </summary>
	    public virtual EntityList<Signature>  GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Signature> result;
			
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result=this.GetCustomList("[dbo].[SignatureGetAll]", ignoreCaches, true);
			}
			else
			{
				result=this.GetCustomList("[dbo].[SignatureGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		#region

		/// <summary>
		/// There are no comments for GetByUniqueIdentifier in the schema.
		/// </summary>
		public virtual Signature  GetByUniqueIdentifier(string UniqueIdentifier)
		{
			return GetByUniqueIdentifier(UniqueIdentifier, default(bool?), false);
		}

		/// <summary>
		/// There are no comments for GetByUniqueIdentifier in the schema.
		/// </summary>
		public virtual Signature  GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields)
		{
			return GetByUniqueIdentifier(UniqueIdentifier, GetAuditFields, false);
		}

		/// <summary>
		/// There are no comments for GetByUniqueIdentifier in the schema.
		/// </summary>
		public virtual Signature  GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields, bool ignoreCaches)
		{
			Signature result;
			 RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue(UniqueIdentifier));
			
			
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result =this.GetCustom(parameters, "[dbo].[SignatureGetByUniqueIdentifier]", ignoreCaches, true);
			}
			else
			{
				result =this.GetCustom(parameters, "[dbo].[SignatureGetByUniqueIdentifierWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		#endregion

		/// <summary>
		/// There are no comments for BulkLoad in the schema.
		/// </summary>
		public virtual EntityList<Signature>  BulkLoad(EntityIdListDataRecord SignatureIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(SignatureIds, StartIdx, EndIdx, default(bool?), false);
		}

		/// <summary>
		/// There are no comments for BulkLoad in the schema.
		/// </summary>
		public virtual EntityList<Signature>  BulkLoad(EntityIdListDataRecord SignatureIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(SignatureIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		/// <summary>
		/// There are no comments for BulkLoad in the schema.
		/// </summary>
	    public virtual EntityList<Signature>  BulkLoad(EntityIdListDataRecord SignatureIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Signature> result;
			 RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("SignatureIds", DbType.Object, GetDbValue(SignatureIds));
			if (SignatureIds == null) parameters.Last().Value=null;
			
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue?StartIdx:1));
			
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue?EndIdx:long.MaxValue));
			
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = this.GetCustomList(parameters, "[dbo].[SignatureBulkLoad]", ignoreCaches, true);
			}
			else
			{
				result = this.GetCustomList(parameters, "[dbo].[SignatureBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
	}
	#endregion
}
