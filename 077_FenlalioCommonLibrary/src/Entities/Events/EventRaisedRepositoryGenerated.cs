/*
 * Repository for EventRaised. It names its insert, update and delete stored procedures for the
 * EntityRepository base, and it loads single rows or all rows with or without audit fields. The
 * shorter GetById and GetAll overloads fill in a null audit flag and ignoreCaches false, then
 * forward to the three-argument forms. The CUD transaction saves through this type via
 * EventRaisedGenerated.Repository, and the GetAll transaction passes its Input flag to GetAll.
 */
using System;

using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Entities.Events
{
    /// <summary>
    /// Repository base class for the EventRaised entity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator","1.0.0.0")]
	public abstract class EventRaisedRepositoryGenerated : EntityRepository<EventRaised>
	{		
        /// <summary>
        /// Name of the insert stored procedure.
        /// </summary>
        public const string PROC_INSERT = "dbo.EventRaisedInsert";

        /// <summary>
        /// Name of the update stored procedure.
        /// </summary>
        public const string PROC_UPDATE = "dbo.EventRaisedUpdate";

        /// <summary>
        /// Name of the delete stored procedure.
        /// </summary>
        public const string PROC_DELETE = "dbo.EventRaisedDelete";		
        	
		/// <summary>
		/// Passes the database name unchanged to the base repository.
		/// </summary>
		public EventRaisedRepositoryGenerated(String databaseName) : base(databaseName) { }
		
        /// <summary>
        /// Stored procedure that inserts the entity.
        /// </summary>
        protected override string InsertProc
		{
            get
            {
                return PROC_INSERT;
            }
		}
        
        /// <summary>
        /// Stored procedure that updates the entity.
        /// </summary>
        protected override string UpdateProc
		{
            get
            {
                return PROC_UPDATE;
            }
		}
        
        /// <summary>
        /// Stored procedure that deletes the entity.
        /// </summary>
        protected override string DeleteProc
		{
            get
            {
                return PROC_DELETE;
            }
		}


        

        /// <summary>
        /// Shared parameter builder, with mode 1 for insert and 2 for update. The body is empty, so
        /// neither command gets entity values added here.
        /// </summary>
        private void AddCommonParameters(DbCommand command, EventRaised entity, int mode /*1 - insert | 2 - update*/)
        {
		}

		/// <summary>
        /// Adds the parameters of the insert command.
        /// </summary>
	    protected override void AddInsertParameters(DbCommand command, EventRaised entity)
        {
			// Insert uses mode 1 of the shared builder.
			AddCommonParameters(command, entity, 1);            
        }



		/// <summary>
        /// Adds the parameters of the update command.
        /// </summary>
        protected override void AddUpdateParameters(DbCommand command, EventRaised entity)
        {
			// Update uses mode 2 of the shared builder.
			AddCommonParameters(command, entity, 2);            
        }

        
    #region Load Methods

		
		
	    /// <summary>
	    /// Forwards with no audit fields and caches honoured.
	    /// </summary>
	    public override EventRaised GetById(long Id)
		{
            return this.GetById(Id, null, false);
		}

	    public override EventRaised GetById(long Id, bool? GetAuditFields)
		{
            return this.GetById(Id, GetAuditFields, false);
		}

	    /// <summary>
	    /// Id goes in as an Int64 parameter named "Id". The last GetCustom argument is true only
	    /// for the audit-field procedure.
	    /// </summary>
	    public override EventRaised GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            EventRaised retValue;
            RepositoryParameterCollection cmd = new RepositoryParameterCollection();
            cmd.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            // Only an explicit true loads audit fields. For example, both null and false go to
            // EventRaisedGetByIdWithoutAuditFields.
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
				retValue = this.GetCustom(cmd, "[dbo].[EventRaisedGetById]", ignoreCaches, true);
            }
            else
            {
				retValue = this.GetCustom(cmd, "[dbo].[EventRaisedGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            
            return retValue;
        }
        
	    /// <summary>
	    /// Returns all rows without audit fields, using caches.
	    /// </summary>
	    public virtual EntityList<EventRaised> GetAll()
        {
            return this.GetAll(null, false);
        }

	    public virtual EntityList<EventRaised> GetAll(bool? GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }

	    /// <summary>
	    /// Called by the EventRaised GetAll transaction through the one-argument overload, so
	    /// ignoreCaches is false there.
	    /// </summary>
	    public virtual EntityList<EventRaised> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<EventRaised> retValue;
            

            // A null or false flag selects EventRaisedGetAllWithoutAuditFields, and true selects
            // EventRaisedGetAll.
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
				retValue = this.GetCustomList("[dbo].[EventRaisedGetAll]", ignoreCaches, true);
            }
            else
            {
				retValue = this.GetCustomList("[dbo].[EventRaisedGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            
            return retValue;		
		}
        #endregion
	}

	/// <summary>
	/// Concrete repository with no additions over the generated base.
	/// </summary>
	public class EventRaisedRepository : EventRaisedRepositoryGenerated
	{
		public EventRaisedRepository(String databaseName) : base(databaseName) { }
		
	}
}
