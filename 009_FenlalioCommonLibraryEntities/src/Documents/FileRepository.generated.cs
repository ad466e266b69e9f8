using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Transactions;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	/// <summary>
		/// File
	/// </summary>	
	[global::System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FileRepositoryGenerated : EntityRepository<File>
	{
		/// <summary>
		/// Procedure names are exposed as public constants so other code can refer to the same
		/// procedures.
		/// </summary>
		public const string PROC_INSERT = "dbo.FileInsert";
		public const string PROC_UPDATE = "dbo.FileUpdate";
		public const string PROC_DELETE = "dbo.FileDelete";


		public FileRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}

		#region Properties ------------------------------------------

		
		/// <summary>
		/// Gets the stored procedure name for inserting a File into the database.
		/// </summary>
		protected override string InsertProc
		{
			get { return PROC_INSERT; }
		}

		/// <summary>
		/// Gets the stored procedure name for updating a File in the database.
		/// </summary>
		protected override string UpdateProc
		{
			get { return PROC_UPDATE; }
		}

		/// <summary>
		/// Gets the stored procedure name for deleting a File from the database.
		/// </summary>
		protected override string DeleteProc
		{
			get { return PROC_DELETE; }
		}

		/// <summary>
		/// Always true, so File records take part in the indexing the base repository controls with
		/// this flag.
		/// </summary>
		protected override bool ShouldIndexNIEData {
			get { return true; }
		}

	#endregion // Properties

	#region Protected Methods  ----------------------------------------

	/// <summary>
	/// Always empty: no other object names are reported as referencing File.
	/// </summary>
	public override List<string> getObjectNamesWhichHaveReferences2me()
	{
		List<string> list = new List<string>();

		return list;

	}


		/// <summary>
		/// Adds parameters common to both InsertFile and UpdateFile procedures.
		/// </summary>
		/// <param name="command">The database command to add parameters.</param>
		/// <param name="entity">The File to obtain values from.</param>
		/// <param name="mode">Insert (1) / Update (2)</param>
		private void AddCommonParameters(DbCommand command, File entity, int mode)
		{
			
			// if update, add a parameter for the Id
			if(mode == 2)
			{
				// Id is passed only in update mode, because an insert gets its key from the
				// database.
				Database.AddInParameter(
					command, 
					"Id", 
					DbType.Int64, 
					GetDbValue(entity.Id));
			}
			
			
			// Mode 1 means insert and mode 2 means update; every parameter after Id is shared by
			// both procedures.
			Database.AddInParameter(
				command, 
				"Name", 
				DbType.String, 
				GetDbValue(entity.Name));
			
			
			Database.AddInParameter(
				command, 
				"FileId", 
				DbType.String, 
				GetDbValue(entity.FileId));
			
			
			Database.AddInParameter(
				command, 
				"Description", 
				DbType.String, 
				GetDbValue(entity.Description));
			
			
			Database.AddInParameter(
				command, 
				"Hash", 
				DbType.String, 
				GetDbValue(entity.Hash));
			
			
			Database.AddInParameter(
				command, 
				"HashSha1", 
				DbType.String, 
				GetDbValue(entity.HashSha1));
			
			
			Database.AddInParameter(
				command, 
				"HashSha2", 
				DbType.String, 
				GetDbValue(entity.HashSha2));
			
			
			Database.AddInParameter(
				command, 
				"SHA2Type", 
				DbType.Int32, 
				GetDbValue(entity.SHA2Type));
			
			
			Database.AddInParameter(
				command, 
				"Storage", 
				DbType.String,	 
				GetDbValue(entity.Storage));
			
			
			Database.AddInParameter(
				command, 
				"State", 
				DbType.Int32	, 
				GetDbValue(entity.State));
			
			
			// The parameter name is DocumentFile, but the value comes from DocumentFileId.
			Database.AddInParameter(
				command, 
				"DocumentFile", 
				DbType.Int64, 
				GetDbValue(entity.DocumentFileId));
			
			
			Database.AddInParameter(
				command, 
				"PersistOrder", 
				DbType.Int32	, 
				GetDbValue(entity.PersistOrder));
			

		}

		/// <summary>
		/// Adds parameters required to insert new File via stored procedure defined in PROC_INSERT constant.
		/// </summary>
		/// <param name="command">The database command to add parameters.</param>
		/// <param name="entity">The File that is in context.</param>
		protected override void AddInsertParameters(DbCommand command, File entity)
		{
			// Mode 1 leaves out Id, so the insert procedure must not expect an Id parameter.
			AddCommonParameters(
				command,
				entity, 
				1);
		}

		/// <summary>
		/// Adds parameters required for the update of the File.
		/// </summary>
		/// <param name="command">The database command to add parameters.</param>
		/// <param name="entity">The File that is in context.</param>
		protected override void AddUpdateParameters(DbCommand command, File entity)
		{
			// Mode 2 adds Id first, then the shared parameters.
			AddCommonParameters(
				command,
				entity, 
				2);
		}


		/// <summary>
		/// Adds parameters required for the deletion of the File via stored procedure defined in PROC_DELETE constant.
		/// </summary>
		/// <param name="command">The database command to add parameters.</param>
		/// <param name="entity">The File that is in context.</param>
		protected override void AddDeleteParameters(DbCommand command, File entity)
		{
			
			Database.AddInParameter(
				command, 
				"Id", 
				DbType.Int64, 
				GetDbValue(entity.Id));
			

		}
				
		/// <summary>
		/// Called before the insert.
        /// </summary>
        protected override void OnBeforeInsert(File entity)
        {
        }

		/// <summary>
		/// Called before the update.
		/// </summary>
		/// <param name="entity">The File that is in context.</param>
		protected override void OnBeforeUpdate(File entity )
        {
        }
		

		/// <summary>
		/// Inserts the children of File.
		/// </summary>
		/// <param name="entity">The File that is in context.</param>
		protected override void InsertChildren(File entity)
		{
		}
		

		/// <summary>
		/// Updates children by reference.
		/// </summary>
		public override void UpdateChildrenReference(File entity)
		{
			// Only the base behaviour applies, since File has no child collections of its own.
			base.UpdateChildrenReference(entity);

		}

		/// <summary>
		/// Updates the children of File.
		/// </summary>
		/// <param name="entity">The File that is in context.</param>
		protected override void UpdateChildren(File entity)
		{
		}
		

		/// <summary>
		/// Deletes the children of File.
		/// </summary>
		/// <param name="entity">The File that is in context.</param>
		protected override void DeleteChildren(File entity)
		{
		}

		// File Repository Table Methods ---------------------------

		/// <summary>
		/// Creates a new insert table.
		/// </summary>
		protected override InsertTable<File> CreateInsertTable()
		{
			return new FileInsertTable();
		}
		/// <summary>
		/// Creates a new update table.
		/// </summary>
		protected override UpdateTable<File> CreateUpdateTable()
		{
			return new FileUpdateTable();
		}


		/// <summary>
		/// Gets the name of the CUD Procedure.
		/// </summary>
		/// <returns>The name of the CUD procedure.</returns>
		protected override string GetCUDProcedureName()
		{
			// Used with the insert and update tables for set-based create, update and delete in
			// one call.
			return "[dbo].[FileBulkCUD]";
		}

		#endregion // Protected methods ---------------------------------

		#region Queries  ---------------------------------

		/// <summary>
		/// /DeleteFilesByFileId
		/// <para>
		/// Method: [dbo].[FileDeleteFilesByFileId] 
        /// Entity List: File
		/// </para>
		/// </summary>
		public virtual EntityList<File> DeleteFilesByFileId(Int64 DocumentId)
		{
            // Despite the name, this filters on DocumentId; FileRepository calls it before each
            // insert to clear earlier files.
            return DeleteFilesByFileId(DocumentId, default, ignoreCaches: false);
        }

        /// <summary>
        /// /DeleteFilesByFileId
        /// <para>
        /// Method: [dbo].[FileDeleteFilesByFileId] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual EntityList<File> DeleteFilesByFileId(Int64 DocumentId, bool? GetAuditFields)
        {
            return DeleteFilesByFileId(DocumentId, GetAuditFields, ignoreCaches: false);
        }

        /// <summary>
        /// /DeleteFilesByFileId
        /// <para>
        /// Method: [dbo].[FileDeleteFilesByFileId] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual EntityList<File> DeleteFilesByFileId(Int64 DocumentId, bool? GetAuditFields,bool ignoreCaches)
		{
			EntityList<File> result;
		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
				parameters.AddInParameter("DocumentId",
				DbType.Int64,
				GetDbValue(DocumentId));
			
	
		
			
			// Unlike most queries here, this uses one procedure whatever GetAuditFields is; the
			// flag only changes how the results are read.
			result = GetCustomList(
				parameters,
				"[dbo].[FileDeleteFilesByFileId]",
				ignoreCaches,
				GetAuditFields ?? false);
			

			return result;
		}

		/// <summary>
		/// /ExistsFileById
		/// <para>
		/// Method: [dbo].[FileExistsFileById] 
        /// Entity List: 
		/// </para>
		/// </summary>
		public virtual ExistsFileByIdQueryResultSet ExistsFileById(Int64 Id)
		{
            return ExistsFileById(Id, ignoreCaches: false);
        }

        /// <summary>
        /// /ExistsFileById
        /// <para>
        /// Method: [dbo].[FileExistsFileById] 
        /// Entity List: 
        /// </para>
        /// </summary>
        public virtual ExistsFileByIdQueryResultSet ExistsFileById(Int64 Id,bool ignoreCaches)
		{
			ExistsFileByIdQueryResultSet result;
		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
				parameters.AddInParameter("Id",
				DbType.Int64,
				GetDbValue(Id));
			
	
		
			
			result = GetCustom<ExistsFileByIdQueryResultSet>(
				parameters,
				"[dbo].[FileExistsFileById]",
				ignoreCaches);
			

			return result;
		}

		/// <summary>
		/// /FileSearchForMigration
		/// <para>
		/// Method: [dbo].[FileFileSearchForMigration] 
        /// Entity List: File
		/// </para>
		/// </summary>
		public virtual EntityList<File> FileSearchForMigration()
		{
            return FileSearchForMigration(ignoreCaches: false);
        }

        /// <summary>
        /// /FileSearchForMigration
        /// <para>
        /// Method: [dbo].[FileFileSearchForMigration] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual EntityList<File> FileSearchForMigration(bool ignoreCaches)
        {
            return FileSearchForMigration(StartIdx: default, EndIdx: default, OrderParam: default, GetAuditFields: default, ignoreCaches: ignoreCaches);
        }

        /// <summary>
        /// /FileSearchForMigration
        /// <para>
        /// Method: [dbo].[FileFileSearchForMigration] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual EntityList<File> FileSearchForMigration(Int64? StartIdx, Int64? EndIdx, FileSearchForMigrationOrderParamEnum? OrderParam)
        {
            return FileSearchForMigration(StartIdx, EndIdx, OrderParam, default, ignoreCaches: false);
        }

        /// <summary>
        /// /FileSearchForMigration
        /// <para>
        /// Method: [dbo].[FileFileSearchForMigration] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual EntityList<File> FileSearchForMigration(Int64? StartIdx, Int64? EndIdx, FileSearchForMigrationOrderParamEnum? OrderParam, bool? GetAuditFields)
        {
            return FileSearchForMigration(StartIdx, EndIdx, OrderParam, GetAuditFields, ignoreCaches: false);
        }

        /// <summary>
        /// /FileSearchForMigration
        /// <para>
        /// Method: [dbo].[FileFileSearchForMigration] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual EntityList<File> FileSearchForMigration(Int64? StartIdx, Int64? EndIdx, FileSearchForMigrationOrderParamEnum? OrderParam, bool? GetAuditFields,bool ignoreCaches)
		{
			EntityList<File> result;
		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
				// A null StartIdx becomes 1 and a null EndIdx becomes Int64.MaxValue, so leaving
				// both unset asks for every row.
				parameters.AddInParameter("StartIdx",
				DbType.Int64,
				GetDbValue(StartIdx ?? 1));
			
			
				parameters.AddInParameter("EndIdx",
				DbType.Int64,
				GetDbValue(EndIdx ?? Int64.MaxValue));
			
			
				// A null OrderParam is sent as a database null, leaving the ordering to the
				// procedure.
				parameters.AddInParameter("OrderParam",
				DbType.Int32,
				GetDbValue(OrderParam));
			
	
			// Audit columns are requested by choosing a different procedure, and the flag passed
			// on must match that procedure's columns.
			if(GetAuditFields ?? false)
			{
			
			result = GetCustomList(
				parameters,
				"[dbo].[FileFileSearchForMigration]",
				ignoreCaches,
				true);
				}
				else
				{
					result = GetCustomList(
						parameters,
						"[dbo].[FileFileSearchForMigrationWithoutAuditFields]",
						ignoreCaches,
				false);
				}

			return result;
		}

		/// <summary>
		/// /GetFileByFileHashName
		/// <para>
		/// Method: [dbo].[FileGetFileByFileHashName] 
        /// Entity List: File
		/// </para>
		/// </summary>
		public virtual EntityList<File> GetFileByFileHashName(string FileId)
		{
            return GetFileByFileHashName(FileId, default, ignoreCaches: false);
        }

        /// <summary>
        /// /GetFileByFileHashName
        /// <para>
        /// Method: [dbo].[FileGetFileByFileHashName] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual EntityList<File> GetFileByFileHashName(string FileId, bool? GetAuditFields)
        {
            return GetFileByFileHashName(FileId, GetAuditFields, ignoreCaches: false);
        }

        /// <summary>
        /// /GetFileByFileHashName
        /// <para>
        /// Method: [dbo].[FileGetFileByFileHashName] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual EntityList<File> GetFileByFileHashName(string FileId, bool? GetAuditFields,bool ignoreCaches)
		{
			EntityList<File> result;
		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
				// FileId is a string key here, separate from the numeric Id.
				parameters.AddInParameter("FileId",
				DbType.String,
				GetDbValue(FileId));
			
	
			if(GetAuditFields ?? false)
			{
			
			result = GetCustomList(
				parameters,
				"[dbo].[FileGetFileByFileHashName]",
				ignoreCaches,
				true);
				}
				else
				{
					result = GetCustomList(
						parameters,
						"[dbo].[FileGetFileByFileHashNameWithoutAuditFields]",
						ignoreCaches,
				false);
				}

			return result;
		}

		/// <summary>
		/// /GetFilesByDocumentId
		/// <para>
		/// Method: [dbo].[FileGetFilesByDocumentId] 
        /// Entity List: File
		/// </para>
		/// </summary>
		public virtual EntityList<File> GetFilesByDocumentId(Int64 DocumentId)
		{
            return GetFilesByDocumentId(DocumentId, default, ignoreCaches: false);
        }

        /// <summary>
        /// /GetFilesByDocumentId
        /// <para>
        /// Method: [dbo].[FileGetFilesByDocumentId] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual EntityList<File> GetFilesByDocumentId(Int64 DocumentId, bool? GetAuditFields)
        {
            return GetFilesByDocumentId(DocumentId, GetAuditFields, ignoreCaches: false);
        }

        /// <summary>
        /// /GetFilesByDocumentId
        /// <para>
        /// Method: [dbo].[FileGetFilesByDocumentId] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual EntityList<File> GetFilesByDocumentId(Int64 DocumentId, bool? GetAuditFields,bool ignoreCaches)
		{
			EntityList<File> result;
		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
				parameters.AddInParameter("DocumentId",
				DbType.Int64,
				GetDbValue(DocumentId));
			
	
			if(GetAuditFields ?? false)
			{
			
			result = GetCustomList(
				parameters,
				"[dbo].[FileGetFilesByDocumentId]",
				ignoreCaches,
				true);
				}
				else
				{
					result = GetCustomList(
						parameters,
						"[dbo].[FileGetFilesByDocumentIdWithoutAuditFields]",
						ignoreCaches,
				false);
				}

			return result;
		}

		/// <summary>
		/// /GetFileStateById
		/// <para>
		/// Method: [dbo].[FileGetFileStateById] 
        /// Entity List: 
		/// </para>
		/// </summary>
		public virtual GetFileStateByIdQueryResultSet GetFileStateById(Int64 Id)
		{
            return GetFileStateById(Id, ignoreCaches: false);
        }

        /// <summary>
        /// /GetFileStateById
        /// <para>
        /// Method: [dbo].[FileGetFileStateById] 
        /// Entity List: 
        /// </para>
        /// </summary>
        public virtual GetFileStateByIdQueryResultSet GetFileStateById(Int64 Id,bool ignoreCaches)
		{
			GetFileStateByIdQueryResultSet result;
		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
				parameters.AddInParameter("Id",
				DbType.Int64,
				GetDbValue(Id));
			
	
		
			
			result = GetCustom<GetFileStateByIdQueryResultSet>(
				parameters,
				"[dbo].[FileGetFileStateById]",
				ignoreCaches);
			

			return result;
		}

		/// <summary>
		/// /SetFileStateWithFileId
		/// <para>
		/// Method: [dbo].[FileSetFileStateWithFileId] 
        /// Entity List: File
		/// </para>
		/// </summary>
		public virtual EntityList<File> SetFileStateWithFileId(string FileId,FileStateEnum State)
		{
            return SetFileStateWithFileId(FileId, State, default, ignoreCaches: false);
        }

        /// <summary>
        /// /SetFileStateWithFileId
        /// <para>
        /// Method: [dbo].[FileSetFileStateWithFileId] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual EntityList<File> SetFileStateWithFileId(string FileId,FileStateEnum State, bool? GetAuditFields)
        {
            return SetFileStateWithFileId(FileId, State, GetAuditFields, ignoreCaches: false);
        }

        /// <summary>
        /// /SetFileStateWithFileId
        /// <para>
        /// Method: [dbo].[FileSetFileStateWithFileId] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual EntityList<File> SetFileStateWithFileId(string FileId,FileStateEnum State, bool? GetAuditFields,bool ignoreCaches)
		{
			EntityList<File> result;
		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
				parameters.AddInParameter("FileId",
				DbType.String,
				GetDbValue(FileId));
			
			
				parameters.AddInParameter("State",
				DbType.Int32,
				GetDbValue(State));
			
			
				// State changes are stamped with audit details from the current business
				// transaction and marked as visible audit entries.
				parameters.AddInParameter("AuditIsVisible",
				DbType.Boolean,
				GetDbValue(true));
			
			
				parameters.AddInParameter("VersionAuthor",
				DbType.String,
				GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			
			
				parameters.AddInParameter("VersionCompanyCode",
				DbType.String,
				GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			
			
				// The client application's time is used as the version date.
				parameters.AddInParameter("VersionDate",
				DbType.DateTime2,
				GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			
			
				parameters.AddInParameter("VersionSubstitute",
				DbType.String,
				GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			
			
				// A null LoginUserRole is passed as a typed null so the Int16 parameter becomes a
				// database null.
				parameters.AddInParameter("VersionSubstituteRole",
				DbType.Int16,
				GetDbValue(object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)null : BusinessTransaction.CurrentContext.LoginUserRole));
			
			
				parameters.AddInParameter("VersionAppName",
				DbType.String,
				GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			
			
				// The transaction's unique id links every row changed in this call to one business
				// transaction.
				parameters.AddInParameter("VersionTransactionId",
				DbType.Guid,
				GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
			
	
			
			// One procedure is used whatever GetAuditFields is; the flag only controls how the
			// returned rows are read.
			result = GetCustomList(
				parameters,
				"[dbo].[FileSetFileStateWithFileId]",
				ignoreCaches,GetAuditFields ?? false);
			

			return result;
		}
				
		/// <summary>
		/// Gets the File by Id.
		/// <para>
		/// Method: [dbo].[FileGetById] { SP_SELECT_BY_ID } 
        /// Entity List: File
		/// </para>
		/// </summary>
		/// <param name="Id">The value of Id.</param>
		public override File GetById(Int64 Id)
		{
			return GetById(Id, GetAuditFields: default, ignoreCaches: false);
		}

		/// <summary>
		/// Gets the File by Id.
		/// <para>
		/// Method: [dbo].[FileGetById] { SP_SELECT_BY_ID } 
        /// Entity List: File
		/// </para>
		/// </summary>
		/// <param name="Id">The value of Id.</param>
		public override File GetById(Int64 Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, ignoreCaches: false);
		}

		/// <summary>
		/// Gets the File by Id.
		/// <para>
		/// Method: [dbo].[FileGetById] { SP_SELECT_BY_ID } 
        /// Entity List: File
		/// </para>
		/// </summary>
		/// <param name="Id">The value of Id.</param>
		public override File GetById(Int64 Id, bool? GetAuditFields,bool ignoreCaches)
		{
			File result;
		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			// Unlike the other single-row lookups, this overrides the base GetById, so base
			// repository code also goes through here.
			parameters.AddInParameter("Id",
				DbType.Int64,
				GetDbValue(Id));
	
			if(GetAuditFields ?? false)
			{
		
			result = GetCustom(
				parameters,
				"[dbo].[FileGetById]",
				ignoreCaches,
				true);
			}
			else
			{
			result = GetCustom(
				parameters,
				"[dbo].[FileGetByIdWithoutAuditFields]",
				ignoreCaches,
				false);
			}
			return result;
		}

		/// <summary>
		/// Bulk by ids.
		/// <para>
		/// Method: [dbo].[FileGetByIds] { SP_SELECT_BY_IDS } 
        /// Entity List: File
		/// </para>
		/// </summary>
		/// <param name="FileIds">The collection of FileIds.</param>
		public virtual EntityList<File> GetByIds(EntityIdListDataRecord FileIds)
		{
			return GetByIds(FileIds, GetAuditFields: default, ignoreCaches: false);
		}

		/// <summary>
		/// Bulk by ids.
		/// <para>
		/// Method: [dbo].[FileGetByIds] { SP_SELECT_BY_IDS } 
        /// Entity List: File
		/// </para>
		/// </summary>
		/// <param name="FileIds">The collection of FileIds.</param>
		public virtual EntityList<File> GetByIds(EntityIdListDataRecord FileIds, bool? GetAuditFields)
		{
			return GetByIds(FileIds, GetAuditFields, ignoreCaches: false);
		}

		/// <summary>
		/// Bulk by ids.
		/// <para>
		/// Method: [dbo].[FileGetByIds] { SP_SELECT_BY_IDS } 
        /// Entity List: File
		/// </para>
		/// </summary>
		/// <param name="FileIds">The collection of FileIds.</param>
		public virtual EntityList<File> GetByIds(EntityIdListDataRecord FileIds, bool? GetAuditFields,bool ignoreCaches)
		{
			EntityList<File> result;
		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
			// The id list is sent as a table-valued Object parameter.
			parameters.AddInParameter("FileIds", DbType.Object, base.GetDbValue(FileIds));
			if( FileIds == null)
			{
				// A null list still needs a typed parameter, so the value is cleared on the
				// parameter that was already added.
				parameters.Last().Value = null; // Set to null but with type information
			}
			
	
			if(GetAuditFields ?? false)
			{
			
			result = GetCustomList(
				parameters,
				"[dbo].[FileGetByIds]",
				ignoreCaches,
				true);
				}
				else
				{
					result = GetCustomList(
						parameters,
						"[dbo].[FileGetByIdsWithoutAuditFields]",
						ignoreCaches,
				false);
				}

			return result;
		}

		/// <summary>
		/// /GetAllFileIds
		/// <para>
		/// Method: [dbo].[FileGetAllFileIds] 
        /// Entity List: 
		/// </para>
		/// </summary>
		public virtual PagedList<GetAllFileIdsQueryResultSet> GetAllFileIds()
		{
            return GetAllFileIds(StartIdx: default, EndIdx: default, ignoreCaches: false);
        }

        /// <summary>
        /// /GetAllFileIds
        /// <para>
        /// Method: [dbo].[FileGetAllFileIds] 
        /// Entity List: 
        /// </para>
        /// </summary>
        public virtual PagedList<GetAllFileIdsQueryResultSet> GetAllFileIds(Int64? StartIdx, Int64? EndIdx)
        {
            return GetAllFileIds(StartIdx, EndIdx, ignoreCaches: false);
        }

        /// <summary>
        /// /GetAllFileIds
        /// <para>
        /// Method: [dbo].[FileGetAllFileIds] 
        /// Entity List: 
        /// </para>
        /// </summary>
        public virtual PagedList<GetAllFileIdsQueryResultSet> GetAllFileIds(Int64? StartIdx, Int64? EndIdx,bool ignoreCaches)
		{
			PagedList<GetAllFileIdsQueryResultSet> result;
		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
				// Same paging defaults as the migration search: 1 up to Int64.MaxValue returns
				// every id.
				parameters.AddInParameter("StartIdx",
				DbType.Int64,
				GetDbValue(StartIdx ?? 1));
			
			
				parameters.AddInParameter("EndIdx",
				DbType.Int64,
				GetDbValue(EndIdx ?? Int64.MaxValue));
			
	
		
			
			result = GetCustomList<GetAllFileIdsQueryResultSet>(
				parameters,
				"[dbo].[FileGetAllFileIds]",
				ignoreCaches);
			

			return result;
		}

		/// <summary>
		/// /ByDocumentFile
		/// <para>
		/// Method: [dbo].[FileByDocumentFile] 
        /// Entity List: File
		/// </para>
		/// </summary>
		public virtual File ByDocumentFile(Int64 DocumentId)
		{
            return ByDocumentFile(DocumentId, default, ignoreCaches: false);
        }

        /// <summary>
        /// /ByDocumentFile
        /// <para>
        /// Method: [dbo].[FileByDocumentFile] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual File ByDocumentFile(Int64 DocumentId, bool? GetAuditFields)
        {
            return ByDocumentFile(DocumentId, GetAuditFields, ignoreCaches: false);
        }

        /// <summary>
        /// /ByDocumentFile
        /// <para>
        /// Method: [dbo].[FileByDocumentFile] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual File ByDocumentFile(Int64 DocumentId, bool? GetAuditFields,bool ignoreCaches)
		{
			File result;
		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
				parameters.AddInParameter("DocumentId",
				DbType.Int64,
				GetDbValue(DocumentId));
			
	
			if(GetAuditFields ?? false)
			{
			
			result = GetCustom(
				parameters,
				"[dbo].[FileByDocumentFile]",
				ignoreCaches,
				true);
				}
				else
				{
					result = GetCustom(
						parameters,
						"[dbo].[FileByDocumentFileWithoutAuditFields]",
						ignoreCaches,
				false);
				}

			return result;
		}

		/// <summary>
		/// Gets all Files.
		/// <para>
		/// Method: [dbo].[FileGetAll] { SP_SELECT_ALL } 
        /// Entity List: File
		/// </para>
		/// </summary>
		public virtual EntityList<File> GetAll()
		{
			return GetAll(GetAuditFields: default, ignoreCaches: false);
		}

		/// <summary>
		/// Gets all Files.
		/// <para>
		/// Method: [dbo].[FileGetAll] { SP_SELECT_ALL } 
        /// Entity List: File
		/// </para>
		/// </summary>
		public virtual EntityList<File> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, ignoreCaches: false);
		}

		/// <summary>
		/// Gets all Files.
		/// <para>
		/// Method: [dbo].[FileGetAll] { SP_SELECT_ALL } 
        /// Entity List: File
		/// </para>
		/// </summary>
		public virtual EntityList<File> GetAll(bool? GetAuditFields,bool ignoreCaches)
		{
			EntityList<File> result;
		
	
			if(GetAuditFields ?? false)
			{
				// Without parameters this returns every File row, so the result grows with the
				// table.
				result = GetCustomList("[dbo].[FileGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[FileGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		/// <summary>
		/// /BulkLoad
		/// <para>
		/// Method: [dbo].[FileBulkLoad] 
        /// Entity List: File
		/// </para>
		/// </summary>
		public virtual EntityList<File> BulkLoad(EntityIdListDataRecord FileIds,Int64? StartIdx,Int64? EndIdx)
		{
            return BulkLoad(FileIds, StartIdx, EndIdx, default, ignoreCaches: false);
        }

        /// <summary>
        /// /BulkLoad
        /// <para>
        /// Method: [dbo].[FileBulkLoad] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual EntityList<File> BulkLoad(EntityIdListDataRecord FileIds,Int64? StartIdx,Int64? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(FileIds, StartIdx, EndIdx, GetAuditFields, ignoreCaches: false);
        }

        /// <summary>
        /// /BulkLoad
        /// <para>
        /// Method: [dbo].[FileBulkLoad] 
        /// Entity List: File
        /// </para>
        /// </summary>
        public virtual EntityList<File> BulkLoad(EntityIdListDataRecord FileIds,Int64? StartIdx,Int64? EndIdx, bool? GetAuditFields,bool ignoreCaches)
		{
			EntityList<File> result;
		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			
			// Combines id filtering with paging; a null id list is sent as a typed null, as in
			// GetByIds.
			parameters.AddInParameter("FileIds", DbType.Object, base.GetDbValue(FileIds));
			if( FileIds == null)
			{
				parameters.Last().Value = null; // Set to null but with type information
			}
			
			
				// Null bounds default to 1 and Int64.MaxValue, so an unpaged call returns every
				// matching row.
				parameters.AddInParameter("StartIdx",
				DbType.Int64,
				GetDbValue(StartIdx ?? 1));
			
			
				parameters.AddInParameter("EndIdx",
				DbType.Int64,
				GetDbValue(EndIdx ?? Int64.MaxValue));
			
	
			if(GetAuditFields ?? false)
			{
			
			result = GetCustomList(
				parameters,
				"[dbo].[FileBulkLoad]",
				ignoreCaches,
				true);
				}
				else
				{
					result = GetCustomList(
						parameters,
						"[dbo].[FileBulkLoadWithoutAuditFields]",
						ignoreCaches,
				false);
				}

			return result;
		}


		#endregion // Queries ----------------------

    /// <summary>
    /// Does nothing after custom update calls.
    /// </summary>
    protected override void OnAfterExecuteUpdateCustom(string procName, ref File entity, System.Data.IDataReader dr, bool ignoreCaches, bool getAuditFields)
    {
    }

    }
}
