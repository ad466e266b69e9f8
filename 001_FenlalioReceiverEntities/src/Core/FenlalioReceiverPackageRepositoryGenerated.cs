using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Receiver.Entities.Core;

namespace Fenlalio.Receiver.Entities.Core
{
	#region EntityRepository
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FenlalioReceiverPackageRepositoryGenerated : EntityRepository<FenlalioReceiverPackage>
	{
        public const string PROC_INSERT = @"dbo.FenlalioReceiverPackageInsert";
        public const string PROC_UPDATE = @"dbo.FenlalioReceiverPackageUpdate";
        public const string PROC_DELETE  = @"dbo.FenlalioReceiverPackageDelete";
		public FenlalioReceiverPackageRepositoryGenerated(string databaseName) : base(databaseName) {}

        #region Update&InsertHelperSqlMethods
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

        private void AddCommonParameters(DbCommand command, FenlalioReceiverPackage entity, int mode)
        {
        }

        protected override void AddInsertParameters(DbCommand command, FenlalioReceiverPackage entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, FenlalioReceiverPackage entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        #endregion

		#region GetById

		public override FenlalioReceiverPackage GetById(System.Int64 Id)
		{
			return GetById(Id, null, false);
		}

		
		public override FenlalioReceiverPackage GetById(System.Int64 Id, Boolean? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
        public override FenlalioReceiverPackage GetById(System.Int64 Id, Boolean? GetAuditFields, bool ignoreCaches)
        {
            FenlalioReceiverPackage result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
						parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustom(parameters, "[dbo].[FenlalioReceiverPackageGetById]", ignoreCaches, true);
			                
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[FenlalioReceiverPackageGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
            

            
            
            return result;
	    }
		#endregion
		#region GetAllInList

        /// <summary>
        /// Gets the entities from the database.
        /// </summary>
        /// <returns>EntityList<FenlalioReceiverPackage></returns>
		public virtual EntityList<FenlalioReceiverPackage> GetAll()
		{
			return GetAll(null, false);
		}
		
		public virtual EntityList<FenlalioReceiverPackage> GetAll(Boolean? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
        /// <summary>
        /// Gets the entities from the database.
        /// </summary>
		
        public virtual EntityList<FenlalioReceiverPackage> GetAll(Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<FenlalioReceiverPackage> result;
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
		        result = GetCustomList("[dbo].[FenlalioReceiverPackageGetAll]", ignoreCaches, true);
			                
            }
            else
            {
		        result = GetCustomList("[dbo].[FenlalioReceiverPackageGetAllWithoutAuditFields]", ignoreCaches, false);
			}
            

            
            
            return result;
	    }
		#endregion
	}
	#endregion
}
