using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Transactions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.ReferenceData.Entities.Core
{
	/// <summary>
	/// This object represents the repository for ReferenceDataManager.
	/// </summary>
	/// <remarks>
	/// Don't change AUTO GENERATED code. All changes will be loss above next repository generation!
	/// </remarks>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ReferenceDataManagerRepositoryGenerated : EntityRepository<ReferenceDataManager>
	{

		#region Constants
        public const string PROC_INSERT = "dbo.ReferenceDataManagerInsert";
        public const string PROC_UPDATE = "dbo.ReferenceDataManagerUpdate";
        public const string PROC_DELETE = "dbo.ReferenceDataManagerDelete";
		#endregion
		
		#region Constructors
        public ReferenceDataManagerRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}		
		#endregion

        #region Methods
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

        private void AddCommonParameters(DbCommand command, ReferenceDataManager entity, int mode)
        {
        }

        protected override void AddInsertParameters(DbCommand command, ReferenceDataManager entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, ReferenceDataManager entity)
        {
            AddCommonParameters(command, entity, 2);
        }

		
		#region Sproc Type

		#region ReferenceData_Search		
		public virtual PagedList<ReferenceDataSearchQueryResultSet> ReferenceDataSearch()
        {
            return ReferenceDataSearch(null, false);
        }
        public virtual PagedList<ReferenceDataSearchQueryResultSet> ReferenceDataSearch(ReferenceDataSearchQueryParameters args)
        {
            return ReferenceDataSearch(args, false);
        }
        public virtual PagedList<ReferenceDataSearchQueryResultSet> ReferenceDataSearch(ReferenceDataSearchQueryParameters args, bool ignoreCaches)
        {
            PagedList<ReferenceDataSearchQueryResultSet> ret;
            if (args == null)
            {
                args = new ReferenceDataSearchQueryParameters();
            }
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("AllWords2Search", System.Data.DbType.String, GetDbValue(args.AllWords2Search, args.AddJokerCharToTextFields));
            parameters.AddInParameter("Type", System.Data.DbType.Int32, GetDbValue(args.Type, args.AddJokerCharToTextFields));
            parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(args.StartIdx ?? 1, args.AddJokerCharToTextFields));
            parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(args.EndIdx ?? Int64.MaxValue, args.AddJokerCharToTextFields));
            parameters.AddInParameter("OrderParam", System.Data.DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
            ret = GetCustomList<ReferenceDataSearchQueryResultSet>(parameters, "[dbo].[ReferenceDataManagerReferenceDataSearch]", ignoreCaches);
			return ret;
        }
		#endregion

		#region 	ReferenceData_GetById

		#region  ReferenceData_GetById Public
		public override ReferenceDataManager GetById(Int64 Id)
        {
            return GetById(Id, null, false);
        }
        public override ReferenceDataManager GetById(Int64 Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        public override ReferenceDataManager GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
        {
            ReferenceDataManager ret;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
            ret = GetCustom(parameters, "[dbo].[ReferenceDataManagerGetById]", ignoreCaches, true);
            }
            else
            {
                ret = GetCustom(parameters, "[dbo].[ReferenceDataManagerGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
			return ret;
        }
        #endregion
		#endregion

		#region 	ReferenceData_GetAll
		public virtual EntityList<ReferenceDataManager> GetAll()
        {
            return GetAll(null, false);
        }
        public virtual EntityList<ReferenceDataManager> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        public virtual EntityList<ReferenceDataManager> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ReferenceDataManager> ret;
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                ret = GetCustomList("[dbo].[ReferenceDataManagerGetAll]", ignoreCaches, true);
            }
            else
            {
                ret = GetCustomList("[dbo].[ReferenceDataManagerGetAllWithoutAuditFields]", ignoreCaches, false);
            }
			return ret;
        }
		#endregion
		

        

		#endregion
		#endregion
	}
	
	public class ReferenceDataManagerRepository : ReferenceDataManagerRepositoryGenerated
	{
			
		#region Constructors
        public ReferenceDataManagerRepository(string databaseName) : base(databaseName)
		{
		}		
		#endregion 
	}
}
