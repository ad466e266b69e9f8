/*
 * Maps the InboxItemError entity onto SQL Server stored procedures for a repository built on
 * EntityRepository<InboxItemError>. Through overrides, the abstract generated class supplies the
 * insert, update and delete procedure names, the parameters for each, the bulk insert and update
 * table types, and the bulk CUD procedure name. Its child-handling and before-hooks do nothing.
 * The read methods come in overload chains that default GetAuditFields to null and ignoreCaches to
 * false. InboxItemErrorRepository adds nothing beyond passing the database name through.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class InboxItemErrorRepositoryGenerated : EntityRepository<InboxItemError>
	{
		/// <summary>
		/// Names of the single-row procedures, handed out by the InsertProc, UpdateProc and
		/// DeleteProc overrides below.
		/// </summary>
		public const string PROC_INSERT = "dbo.InboxItemErrorInsert"; 
		public const string PROC_UPDATE = "dbo.InboxItemErrorUpdate"; 
		public const string PROC_DELETE = "dbo.InboxItemErrorDelete"; 


		public InboxItemErrorRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}

		protected override string InsertProc
		{ 
			get { return PROC_INSERT;}
		}

		protected override string UpdateProc
		{ 
			get { return PROC_UPDATE;}
		}

		protected override string DeleteProc
		{
			get { return PROC_DELETE; }
		}

        /// <summary>
        /// Always returns a new empty list, so no referencing object names are reported for this
        /// entity.
        /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> ids = new List<string>();
			return ids;
        }

		/// <summary>
		/// Adds the column parameters shared by insert and update. Mode 2, used by update, also
		/// adds Id first, while mode 1, used by insert, leaves it out. The other six columns are
		/// added in the same order for both modes.
		/// </summary>
		private void AddCommonParameters(DbCommand command, InboxItemError entity, int mode)
		{
			if(mode == 2)
			{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
			Database.AddInParameter(command, "Timestamp", DbType.DateTime2, GetDbValue(entity.Timestamp));
			Database.AddInParameter(command, "IdInboxItem", DbType.Int64, GetDbValue(entity.IdInboxItem));
			Database.AddInParameter(command, "ContentClassName", DbType.String, GetDbValue(entity.ContentClassName));
			Database.AddInParameter(command, "Priority", DbType.Int32, GetDbValue(entity.Priority));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, InboxItemError entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, InboxItemError entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// Delete needs only the key, so Id is the only parameter sent.
		/// </summary>
		protected override void AddDeleteParameters(DbCommand command, InboxItemError entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(InboxItemError entity)
		{
		}

		protected override void OnBeforeUpdate(InboxItemError entity)
		{
		}

		protected override void InsertChildren(InboxItemError entity)
		{
		}

		public override void UpdateChildrenReference(InboxItemError entity)
		{
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(InboxItemError entity)
		{
		}

		protected override void DeleteChildren(InboxItemError entity)
		{
		}

		/// <summary>
		/// Row sources for bulk work: the insert table sends PersistOrder, while the update table
		/// sends Id, VersionNumber and a RowIdx in its place.
		/// </summary>
		protected override InsertTable<InboxItemError> CreateInsertTable()
		{
			return new InboxItemErrorInsertTable();
		}

		protected override UpdateTable<InboxItemError> CreateUpdateTable()
		{
			return new InboxItemErrorUpdateTable();
		}

		/// <summary>
		/// Procedure name for bulk create, update and delete, returned as a bracketed literal
		/// rather than through a constant.
		/// </summary>
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[InboxItemErrorBulkCUD]";
		}




		
		/// <summary>
		/// Convenience overloads pass GetAuditFields as null and ignoreCaches as false, so they
		/// read without audit fields and do not bypass caches.
		/// </summary>
		public virtual EntityList<InboxItemError> InboxItemErrorGetList() 
		{
			return InboxItemErrorGetList(null, false);
		}

		public virtual EntityList<InboxItemError> InboxItemErrorGetList(bool? GetAuditFields) 
		{
			return InboxItemErrorGetList(GetAuditFields, false);
		}

		/// <summary>
		/// Only an explicit true selects the procedure with audit fields, while null and false both
		/// use the WithoutAuditFields procedure. The flag passed to GetCustomList always matches
		/// the procedure chosen.
		/// </summary>
		public virtual EntityList<InboxItemError> InboxItemErrorGetList(bool? GetAuditFields, bool ignoreCaches) 
		{
			EntityList<InboxItemError> results;

			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				results = GetCustomList("[dbo].[InboxItemErrorInboxItemErrorGetList]", ignoreCaches, true);
			}
			else
			{
				results = GetCustomList("[dbo].[InboxItemErrorInboxItemErrorGetListWithoutAuditFields]", ignoreCaches, false);
			}

			return results;
		}

		public virtual EntityList<InboxItemError> UpdateInboxItemErrorRecords(EntityIdListDataRecord InboxItemErrorIds, EntityIdListDataRecord InboxItemIds) 
		{
			return UpdateInboxItemErrorRecords(InboxItemErrorIds, InboxItemIds, null, false);
		}

		public virtual EntityList<InboxItemError> UpdateInboxItemErrorRecords(EntityIdListDataRecord InboxItemErrorIds, EntityIdListDataRecord InboxItemIds, bool? GetAuditFields) 
		{
			return UpdateInboxItemErrorRecords(InboxItemErrorIds, InboxItemIds, GetAuditFields, false);
		}

		/// <summary>
		/// Sends two id lists plus version metadata and reads back a list of entities. It uses one
		/// procedure whatever GetAuditFields is, and that flag is only passed on to GetCustomList.
		/// </summary>
		public virtual EntityList<InboxItemError> UpdateInboxItemErrorRecords(EntityIdListDataRecord InboxItemErrorIds, EntityIdListDataRecord InboxItemIds, bool? GetAuditFields, bool ignoreCaches) 
		{
			EntityList<InboxItemError> results;
			
			RepositoryParameterCollection parametersCollection = new RepositoryParameterCollection();
			
			// For a null id list, the parameter value is overwritten with null right after it is
			// added, whatever GetDbValue returned; Last() is the parameter just added.
			parametersCollection.AddInParameter("InboxItemErrorIds", DbType.Object, GetDbValue(InboxItemErrorIds));
			if ( InboxItemErrorIds == null)
                parametersCollection.Last().Value = null;
            parametersCollection.AddInParameter("InboxItemIds", DbType.Object, GetDbValue(InboxItemIds));
			if ( InboxItemIds == null)
                parametersCollection.Last().Value = null;
			parametersCollection.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			// The Version parameters are read from BusinessTransaction.CurrentContext at call
			// time: responsible user, company code, client date, representative user, role,
			// application name and transaction id.
			parametersCollection.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			parametersCollection.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			parametersCollection.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parametersCollection.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			parametersCollection.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(BusinessTransaction.CurrentContext.LoginUserRole == null ? null : BusinessTransaction.CurrentContext.LoginUserRole));
			parametersCollection.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			parametersCollection.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
			
			results = GetCustomList(parametersCollection, "[dbo].[InboxItemErrorUpdateInboxItemErrorRecords]", ignoreCaches, GetAuditFields.HasValue && GetAuditFields.Value);

			return results;
		}


		public override InboxItemError GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		public override InboxItemError GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		/// <summary>
		/// Looks up one entity by Id. As with the list methods, only GetAuditFields equal to true
		/// selects the procedure with audit fields.
		/// </summary>
		public override InboxItemError GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			InboxItemError inboxItemError;

			RepositoryParameterCollection parametersCollection = new RepositoryParameterCollection();

			parametersCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				inboxItemError = GetCustom(parametersCollection, "[dbo].[InboxItemErrorGetById]", ignoreCaches, true);
			}
			else
			{
				inboxItemError = GetCustom(parametersCollection, "[dbo].[InboxItemErrorGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

			return inboxItemError;
		}

		public virtual EntityList<InboxItemError> GetAll()
		{
			return GetAll(null, false);
		}
		
		public virtual EntityList<InboxItemError> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// Loads every row with no filter, choosing the procedure by the same GetAuditFields rule
		/// as InboxItemErrorGetList.
		/// </summary>
		public virtual EntityList<InboxItemError> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<InboxItemError> results;
			
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				results = GetCustomList("[dbo].[InboxItemErrorGetAll]", ignoreCaches, true);
			}
			else
			{
				results = GetCustomList("[dbo].[InboxItemErrorGetAllWithoutAuditFields]", ignoreCaches, false);
			}

			return results;
		}

		public virtual EntityList<InboxItemError> BulkLoad(EntityIdListDataRecord InboxItemErrorIds, long? StartIdx, long? EndIdx) 
		{
			return BulkLoad(InboxItemErrorIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<InboxItemError> BulkLoad(EntityIdListDataRecord InboxItemErrorIds, long? StartIdx, long? EndIdx, bool? GetAuditFields) 
		{
			return BulkLoad(InboxItemErrorIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		/// <summary>
		/// Loads entities for an id list, bounded by StartIdx and EndIdx. A null id list is sent as
		/// a null parameter value, as in UpdateInboxItemErrorRecords.
		/// </summary>
		public virtual EntityList<InboxItemError> BulkLoad(EntityIdListDataRecord InboxItemErrorIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches) 
		{
			EntityList<InboxItemError> results;
			
			RepositoryParameterCollection parametersCollection = new RepositoryParameterCollection();
			
			parametersCollection.AddInParameter("InboxItemErrorIds", DbType.Object, GetDbValue(InboxItemErrorIds));
			if ( InboxItemErrorIds == null)
                parametersCollection.Last().Value = null;
			// Missing bounds get defaults: a null StartIdx becomes 1 and a null EndIdx becomes
			// Int64.MaxValue. So BulkLoad(ids, null, 50) sends 1 and 50, and BulkLoad(ids, null,
			// null) sends 1 and Int64.MaxValue.
			parametersCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parametersCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
			
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				results = GetCustomList(parametersCollection, "[dbo].[InboxItemErrorBulkLoad]", ignoreCaches, true);
			}
			else
			{
				results = GetCustomList(parametersCollection, "[dbo].[InboxItemErrorBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}

			return results;
		}

        /// <summary>
        /// Hook that runs after a custom update read; it is left empty, so neither the entity nor
        /// the reader is touched here.
        /// </summary>
        protected override void OnAfterExecuteUpdateCustom(string procName, ref InboxItemError entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
        }

	}


	///<summary>
	///Maintenance Class for Entity InboxItemError
	///</summary>
	public class InboxItemErrorRepository : InboxItemErrorRepositoryGenerated
	{
		/// <summary>
		/// Only forwards the database name to the generated base class.
		/// </summary>
		public InboxItemErrorRepository(string databaseName) : base (databaseName)
		{
		}
	}
}
