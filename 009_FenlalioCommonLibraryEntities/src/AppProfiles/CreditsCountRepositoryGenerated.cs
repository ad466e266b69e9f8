using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using System.Linq;
using System.CodeDom.Compiler;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	#region Repository
    /// <summary>
    /// CreditsCount entity repository.
    /// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CreditsCountRepositoryGenerated : EntityRepository<CreditsCount>
    {
        #region Constants

        public const string PROC_INSERT = "dbo.CreditsCountInsert";
        public const string PROC_UPDATE = "dbo.CreditsCountUpdate";
        public const string PROC_DELETE = "dbo.CreditsCountDelete";
        #endregion

		#region Constructor

        public CreditsCountRepositoryGenerated( string databaseName )
            :
            base(databaseName)
        {
            
        }
        #endregion
        
        #region Get Procedure Names

        protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }

        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }

        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }
        #endregion
        #region Insert, Update

        private void AddCommonParameters(DbCommand command, CreditsCount entity, int mode)
        {
        }

        protected override void AddInsertParameters(DbCommand command, CreditsCount entity)
        {
            AddCommonParameters(command, entity, 1);
        }


        protected override void AddUpdateParameters(DbCommand command, CreditsCount entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        #endregion
        #region GetById

        public override CreditsCount GetById( long Id )
        {
            return GetById(Id, null, false);
        }

        public override CreditsCount GetById( long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override CreditsCount GetById( long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            CreditsCount entity;
            RepositoryParameterCollection cmdParams = new RepositoryParameterCollection();
            cmdParams.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                /// call base method
                entity = base.GetCustom(cmdParams, "[dbo].[CreditsCountGetById]", ignoreCaches, true);
            }
            else
            {
                /// call base method
                entity = base.GetCustom(cmdParams, "[dbo].[CreditsCountGetByIdWithoutAuditFields]", ignoreCaches, false);
            }


            return entity;
        }

        #endregion
        #region GetByCode
        #endregion
        #region GetAll

		/// <summary>
        /// Selects all records from the CreditsCounts table.
        /// </summary>
        public virtual EntityList<CreditsCount> GetAll()
		{
            return GetAll(null, false);
		}

        public virtual EntityList<CreditsCount> GetAll( bool? GetAuditFields )
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<CreditsCount> GetAll( bool? GetAuditFields, bool ignoreCaches )
        {
            EntityList<CreditsCount> entityList;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                /// call base method 
                entityList = base.GetCustomList("[dbo].[CreditsCountGetAll]", ignoreCaches, true);

            }
            else
            {
                /// call base method 
                entityList = base.GetCustomList("[dbo].[CreditsCountGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return entityList;
        }

        #endregion

        #region DataReaders
        #endregion

    }
	#region CreditsCountRepository
    
	/// <summary>
	/// CreditsCount entity repository.
	/// </summary>
    public class CreditsCountRepository : CreditsCountRepositoryGenerated
	{
		public CreditsCountRepository( string databaseName )
            : base( databaseName )
		{
		}
	}
	#endregion
	#endregion
	
	#region UserControlHelper
    
	#endregion
}
