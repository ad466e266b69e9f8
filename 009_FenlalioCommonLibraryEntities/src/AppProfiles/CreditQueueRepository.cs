using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using System.CodeDom.Compiler;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	#region Repository

    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CreditQueueRepositoryGenerated : EntityRepository<CreditQueue>
    {
	    public const string PROC_INSERT = "dbo.CreditQueueInsert";
    	public const string PROC_UPDATE = "dbo.CreditQueueUpdate";
    	public const string PROC_DELETE = "dbo.CreditQueueDelete";

		public CreditQueueRepositoryGenerated(string databaseName) : base(databaseName)
		{

		}

    	protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }

        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }

        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }

        protected override bool ShouldIndexNIEData
        {
            get { return true; }
        }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> list = new List<string>();
            return list;
        }
		private void AddCommonParameters(DbCommand command, CreditQueue entity, int mode)
        {
			if (mode == 2)
			{// Update
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "QueueSentenceCode", DbType.String, GetDbValue(entity.QueueSentenceCode));
			Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
			Database.AddInParameter(command, "Type", DbType.Int32, GetDbValue(entity.Type));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

		 protected override void AddInsertParameters(DbCommand command, CreditQueue entity)
        {
        	this.AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, CreditQueue entity)
        {
        	this.AddCommonParameters(command, entity, 2);
        }

		protected override void AddDeleteParameters(DbCommand command, CreditQueue entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
              protected override void OnBeforeInsert(CreditQueue entity)
        {
        }

        /// <summary>
        /// implements logic to be executed before object update
        /// </summary>
        /// <param name="entity">CreditQueue object to be updated</param>
        protected override void OnBeforeUpdate(CreditQueue entity)
        {
        }

        /// <summary>
        /// insert children.
        /// </summary>
        /// <param name="entity">CreditQueue</param>
        protected override void InsertChildren(CreditQueue entity)
        {
        }
        
        public override void UpdateChildrenReference(CreditQueue entity)
        {
            base.UpdateChildrenReference(entity);
        }

        /// <summary>
        /// update child items
        /// </summary>
        /// <param name="entity">CreditQueue</param>
        protected override void UpdateChildren(CreditQueue entity)
        {
        }

        /// <summary>
        /// deletes child items
        /// </summary>
        /// <param name="entity"></param>
        protected override void DeleteChildren(CreditQueue entity)
        {
        }

        /// <summary>
        /// for batch operations - overriden
        /// </summary>
        /// <returns></returns>
        protected override InsertTable<CreditQueue> CreateInsertTable()
        {
            return new CreditQueueInsertTable();
        }

        /// <summary>
        /// for batch operations - overriden
        /// </summary>
        /// <returns></returns>
        protected override UpdateTable<CreditQueue> CreateUpdateTable()
        {
            return new CreditQueueUpdateTable();
        }

        /// <summary>
        /// for batch operations - overriden
        /// </summary>
        /// <returns></returns>
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[CreditQueueBulkCUD]";
        }


		/// <summary>
        /// for business logic override this method
        /// </summary>
        /// <returns>entity of type CreditQueue</returns>
        public virtual CreditQueue GetCreditQueueByName()
        {
            return GetCreditQueueByName(false);
        }

        /// <summary>
        /// for business logic override this method
        /// </summary>
        /// <returns>entity of type CreditQueue</returns>
        public virtual CreditQueue GetCreditQueueByName(bool ignoreCaches)
        {
            return GetCreditQueueByName(null, null, ignoreCaches);
        }

        /// <summary>
        /// for business logic override this method
        /// </summary>
        /// <param name="Name"></param>
        /// <returns>entity of type CreditQueue</returns>
        public virtual CreditQueue GetCreditQueueByName(string Name)
        {
            return GetCreditQueueByName(Name, null, false);
        }

        /// <summary>
        /// for business logic override this method
        /// </summary>
        /// <param name="Name"></param>
        /// <returns>entity of type CreditQueue</returns>
        public virtual CreditQueue GetCreditQueueByName(string Name, bool? GetAuditFields)
        {
            return GetCreditQueueByName(Name, GetAuditFields, false);
        }

		public virtual CreditQueue GetCreditQueueByName(string Name, bool? GetAuditFields, bool ignoreCaches)
		{
			CreditQueue user;

		    var dbParams = new RepositoryParameterCollection();
		    dbParams.AddInParameter("Name", DbType.String, GetDbValue(Name));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{// with audit fields
				user = GetCustom(dbParams, "[dbo].[CreditQueueGetCreditQueueByName]", ignoreCaches, true);
			}
			else{
				user = GetCustom(dbParams, "[dbo].[CreditQueueGetCreditQueueByNameWithoutAuditFields]", ignoreCaches, false);
			}
			return user;
		}

		    /// <summary>
        /// for business logic override this method
        /// </summary>
        /// <param name="Id"></param>
        /// <returns>entity of type CreditQueue</returns>
        public override CreditQueue GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// for business logic override this method
        /// </summary>
        /// <param name="Id"></param>
        /// <returns>entity of type CreditQueue</returns>
        public override CreditQueue GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

		public override CreditQueue GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			CreditQueue user;

		    var dbParams = new RepositoryParameterCollection();
		    dbParams.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{// with audit fields
				user = GetCustom(dbParams, "[dbo].[CreditQueueGetById]", ignoreCaches, true);
			}
			else{
				user = GetCustom(dbParams, "[dbo].[CreditQueueGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return user;
		}

		    /// <summary>
        /// for business logic override this method
        /// </summary>
        /// <param name="CreditQueueIds"></param>
        /// <returns>collection of entities of type CreditQueue</returns>
        public virtual EntityList<CreditQueue> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CreditQueueIds)
        {
            return GetByIds(CreditQueueIds, null, false);
        }

        /// <summary>
        /// for business logic override this method
        /// </summary>
        /// <param name="CreditQueueIds"></param>
        /// <returns>collection of entities of type CreditQueue</returns>
        public virtual EntityList<CreditQueue> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CreditQueueIds, bool? GetAuditFields)
        {
            return GetByIds(CreditQueueIds, GetAuditFields, false);
        }

		public virtual EntityList<CreditQueue> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CreditQueueIds, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CreditQueue> user;

		    var dbParams = new RepositoryParameterCollection();

		    dbParams.AddInParameter("CreditQueueIds", DbType.Object, GetDbValue(CreditQueueIds));
			if (CreditQueueIds == null)
			{
				dbParams.Last().Value = null;
			}

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{// with audit fields
				user = GetCustomList(dbParams, "[dbo].[CreditQueueGetByIds]", ignoreCaches, true);
			}
			else{
				user = GetCustomList(dbParams, "[dbo].[CreditQueueGetByIdsWithoutAuditFields]", ignoreCaches, false);
			}
			return user;
		}

		    /// <summary>
        /// for business logic override this method
        /// </summary>
        /// <returns>collection of entities of type GetAllCreditQueueIdsQueryResultSet</returns>
        public virtual PagedList<GetAllCreditQueueIdsQueryResultSet> GetAllCreditQueueIds()
        {
            return GetAllCreditQueueIds(null, null, false);
        }

        /// <summary>
        /// for business logic override this method
        /// </summary>
        /// <param name="StartIdx"></param>
        /// <param name="EndIdx"></param>
        /// <returns>collection of entities of type GetAllCreditQueueIdsQueryResultSet</returns>
        public virtual PagedList<GetAllCreditQueueIdsQueryResultSet> GetAllCreditQueueIds(long? StartIdx, long? EndIdx)
        {
            return GetAllCreditQueueIds(StartIdx, EndIdx, false);
        }

		public virtual PagedList<GetAllCreditQueueIdsQueryResultSet> GetAllCreditQueueIds(long? StartIdx, long? EndIdx, bool ignoreCaches)
		{
			PagedList<GetAllCreditQueueIdsQueryResultSet> user;

		    var dbParams = new RepositoryParameterCollection();
		    dbParams.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1L));
		    dbParams.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));

			user = GetCustomList<GetAllCreditQueueIdsQueryResultSet>(dbParams, "[dbo].[CreditQueueGetAllCreditQueueIds]", ignoreCaches);
			return user;
		}

		/// <summary>
        ///Gets all of CreditQueue
        /// </summary>
		/// <returns>collection of entities of type CreditQueue</returns>
		public virtual EntityList<CreditQueue> GetAll()
        {
            return GetAll(null, false);
        }

		/// <summary>
        ///Gets all of CreditQueue
        /// </summary>
		/// <returns>collection of entities of type CreditQueue</returns>
		public virtual EntityList<CreditQueue> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

		public virtual EntityList<CreditQueue> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
			EntityList<CreditQueue> user;

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{// with audit fields
				user = GetCustomList("[dbo].[CreditQueueGetAll]", ignoreCaches, true);
			}
			else{
				user = GetCustomList("[dbo].[CreditQueueGetAllWithoutAuditFields]", ignoreCaches, false);
			}


			return user;
        }

		/// <summary>
        /// for business logic override this method
        /// </summary>
        /// <param name="CreditQueueIds"></param>
        /// <param name="StartIdx"></param>
        /// <param name="EndIdx"></param>
        /// <returns>collection of entities of type CreditQueue</returns>
        public virtual EntityList<CreditQueue> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CreditQueueIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(CreditQueueIds, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// for business logic override this method
        /// </summary>
        /// <param name="CreditQueueIds"></param>
        /// <param name="StartIdx"></param>
        /// <param name="EndIdx"></param>
        /// <returns>collection of entities of type CreditQueue</returns>
        public virtual EntityList<CreditQueue> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CreditQueueIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(CreditQueueIds, StartIdx, EndIdx, GetAuditFields, false);
        }

		public virtual EntityList<CreditQueue> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CreditQueueIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<CreditQueue> user;

		    var dbParams = new RepositoryParameterCollection();

		    dbParams.AddInParameter("CreditQueueIds", DbType.Object, GetDbValue(CreditQueueIds));
			if (CreditQueueIds == null)
			{
				dbParams.Last().Value = null;
			}
		    dbParams.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1L));
		    dbParams.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{// with audit fields
				user = GetCustomList(dbParams, "[dbo].[CreditQueueBulkLoad]", ignoreCaches, true);
			}
			else{
				user = GetCustomList(dbParams, "[dbo].[CreditQueueBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return user;
		}
   }
   #endregion


	#region concrete repository

    /// <summary>
    /// data manager class.
    ///</summary>
	public class CreditQueueRepository : CreditQueueRepositoryGenerated
	{
		public CreditQueueRepository(string databaseName): base(databaseName)
		{

		}
	}
	#endregion

}
