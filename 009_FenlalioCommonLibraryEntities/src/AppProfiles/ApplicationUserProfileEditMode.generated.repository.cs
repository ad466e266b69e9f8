#region Using Statements
using System;
using System.Data;
using System.Data.Common;
#endregion

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// There are no comments for Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileEditMode, Fenlalio.CommonLibrary.Entities in the schema.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class ApplicationUserProfileEditModeRepositoryGenerated : EntityRepository<ApplicationUserProfileEditMode>
    {
        public const string PROC_INSERT = "dbo.ApplicationUserProfileEditModeInsert";
		public const string PROC_UPDATE = "dbo.ApplicationUserProfileEditModeUpdate";
		public const string PROC_DELETE = "dbo.ApplicationUserProfileEditModeDelete";

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationUserProfileEditModeRepository"/> class.
        /// </summary>
        public ApplicationUserProfileEditModeRepositoryGenerated(string databaseName): base(databaseName)
        {
        }


        protected override string InsertProc { get { return PROC_INSERT; } }
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        protected override string DeleteProc { get { return PROC_DELETE; } }
        
        #region Public methods

        #region role methods


        private void AddCommonParameters(DbCommand command, ApplicationUserProfileEditMode entity, int mode)
        {
        }

        protected override void AddInsertParameters(DbCommand command, ApplicationUserProfileEditMode entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, ApplicationUserProfileEditMode entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        #endregion

        public override ApplicationUserProfileEditMode GetById(Int64 Id)
        {
            return this.GetById(Id, null, false);            
        }

        public override ApplicationUserProfileEditMode GetById(Int64 Id, Boolean? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }        

		public override ApplicationUserProfileEditMode GetById(Int64 Id, Boolean? GetAuditFields, bool ignoreCaches)
		{
			ApplicationUserProfileEditMode entity = null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, base.GetDbValue(Id));
			
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = base.GetCustom(parameters, "[dbo].[ApplicationUserProfileEditModeGetById]", ignoreCaches, true);
            }
            else
            {
                entity = base.GetCustom(parameters, "[dbo].[ApplicationUserProfileEditModeGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

		    return entity;
		}
		




		public virtual EntityList<ApplicationUserProfileEditMode> GetAll() 
        {   
            return this.GetAll(null, false);
        }

		public virtual EntityList<ApplicationUserProfileEditMode> GetAll(Boolean? GetAuditFields)
		{
		    return this.GetAll(GetAuditFields, false);
		}

		public virtual EntityList<ApplicationUserProfileEditMode> GetAll(Boolean? GetAuditFields, bool ignoreCaches)
		{
            EntityList<ApplicationUserProfileEditMode> outEntities;

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                outEntities = GetCustomList("[dbo].[ApplicationUserProfileEditModeGetAll]", ignoreCaches, true);
            }
            else
            {
                outEntities = GetCustomList("[dbo].[ApplicationUserProfileEditModeGetAllWithoutAuditFields]", ignoreCaches, false);
            }

            return outEntities;
		}
       
        #endregion

    }
}
