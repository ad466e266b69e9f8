using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using System.CodeDom.Compiler;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	#region Repository

    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CreditQueueEntryRepositoryGenerated : EntityRepository<CreditQueueEntry>
    {
	    public const string PROC_INSERT = "dbo.CreditQueueEntryInsert";
    	public const string PROC_UPDATE = "dbo.CreditQueueEntryUpdate";
    	public const string PROC_DELETE = "dbo.CreditQueueEntryDelete";

		public CreditQueueEntryRepositoryGenerated(string databaseName) : base(databaseName)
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

		private void AddCommonParameters(DbCommand command, CreditQueueEntry entity, int mode)
        {
        }

		 protected override void AddInsertParameters(DbCommand command, CreditQueueEntry entity)
        {
        	this.AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, CreditQueueEntry entity)
        {
        	this.AddCommonParameters(command, entity, 2);
        }

		    /// <summary>
        /// for business logic override this method
        /// </summary>
        /// <param name="Id"></param>
        /// <returns>entity of type CreditQueueEntry</returns>
        public override CreditQueueEntry GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// for business logic override this method
        /// </summary>
        /// <param name="Id"></param>
        /// <returns>entity of type CreditQueueEntry</returns>
        public override CreditQueueEntry GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

		public override CreditQueueEntry GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			CreditQueueEntry user;

		    var dbParams = new RepositoryParameterCollection();
		    dbParams.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{// with audit fields
				user = GetCustom(dbParams, "[dbo].[CreditQueueEntryGetById]", ignoreCaches, true);
			}
			else{
				user = GetCustom(dbParams, "[dbo].[CreditQueueEntryGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return user;
		}

		/// <summary>
        ///Gets all of CreditQueueEntry
        /// </summary>
        /// <returns>collection of entities of type CreditQueueEntry</returns>
		public virtual EntityList<CreditQueueEntry> GetAll()
        {
            return GetAll(null, false);
        }

		/// <summary>
        ///Gets all of CreditQueueEntry
        /// </summary>
        /// <returns>collection of entities of type CreditQueueEntry</returns>
		public virtual EntityList<CreditQueueEntry> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

		public virtual EntityList<CreditQueueEntry> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
			EntityList<CreditQueueEntry> user;

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{// with audit fields
				user = GetCustomList("[dbo].[CreditQueueEntryGetAll]", ignoreCaches, true);
			}
			else{
				user = GetCustomList("[dbo].[CreditQueueEntryGetAllWithoutAuditFields]", ignoreCaches, false);
			}


			return user;
        }
   }
   #endregion


	#region concrete repository

    /// <summary>
    /// data manager class.
    ///</summary>
	public class CreditQueueEntryRepository : CreditQueueEntryRepositoryGenerated
	{
		public CreditQueueEntryRepository(string databaseName): base(databaseName)
		{

		}
	}
	#endregion

}
