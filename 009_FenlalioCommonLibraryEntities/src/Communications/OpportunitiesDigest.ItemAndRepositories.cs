using System;
using System.Data;
using System.Dynamic;
using Fenlalio.CommonLibrary.Common;

using System.Data.Common;
namespace Fenlalio.CommonLibrary.Entities.Communications
{
	[System.Serializable]
    public class OpportunitiesDigestItem : OpportunitiesDigestItemGenerated 
    {	
	}//end OpportunitiesDigestItem

	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class OpportunitiesDigestItemRepositoryGenerated : EntityRepository<OpportunitiesDigestItem>
	{
		public const string PROC_INSERT = "dbo.OpportunitiesDigestItemInsert";
		public const string PROC_UPDATE = "dbo.OpportunitiesDigestItemUpdate";
		public const string PROC_DELETE = "dbo.OpportunitiesDigestItemDelete";
	
		public OpportunitiesDigestItemRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}

		protected override string InsertProc
        {
            get
            {
                return OpportunitiesDigestItemRepositoryGenerated.PROC_INSERT;
            }
        } // InsertProc

        protected override string UpdateProc
        {
            get
            {
                return OpportunitiesDigestItemRepositoryGenerated.PROC_UPDATE;
            }
        } // UpdateProc

        protected override string DeleteProc
        {
            get
            {
                return OpportunitiesDigestItemRepositoryGenerated.PROC_DELETE;
            }
        } // DeleteProc
		
		private void AddCommonParameters(DbCommand command, OpportunitiesDigestItem entity, int mode)
		{
		}

		protected override void AddInsertParameters(DbCommand command, OpportunitiesDigestItem entity)
        {
			AddCommonParameters(command, entity, 1);
        } // AddInsertParameters

        protected override void AddUpdateParameters(DbCommand command, OpportunitiesDigestItem entity)
        {
			AddCommonParameters(command, entity, 2);
        } // AddUpdateParameters
		
        public override OpportunitiesDigestItem GetById(Int64 Id)
		{
			return GetById(Id, (Nullable<bool>)null, false);
		}
        public override OpportunitiesDigestItem GetById(Int64 Id, Nullable<bool> GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
        public override OpportunitiesDigestItem GetById(Int64 Id, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			OpportunitiesDigestItem retVal;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
                retVal = GetCustom(parameters, "[dbo].[OpportunitiesDigestItemGetById]",ignoreCaches, true);
			} else {
                retVal = GetCustom(parameters, "[dbo].[OpportunitiesDigestItemGetByIdWithoutAuditFields]", ignoreCaches, false);
            }	
			return retVal;
		}
        public virtual EntityList<OpportunitiesDigestItem> GetAll()
		{
			return GetAll((Nullable<bool>)null, false);
		}
        public virtual EntityList<OpportunitiesDigestItem> GetAll(Nullable<bool> GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
        public virtual EntityList<OpportunitiesDigestItem> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<OpportunitiesDigestItem> retVal;
			
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
                retVal = GetCustomList("[dbo].[OpportunitiesDigestItemGetAll]", ignoreCaches, true);
			} else {
                retVal = GetCustomList("[dbo].[OpportunitiesDigestItemGetAllWithoutAuditFields]", ignoreCaches, false);
			}	
				
			return retVal;
		}
	}//end OpportunitiesDigestItemRepositoryGenerated
	
	public class OpportunitiesDigestItemRepository : OpportunitiesDigestItemRepositoryGenerated
	{
        public OpportunitiesDigestItemRepository(string databaseName) : base(databaseName)
		{
		}
	}//end OpportunitiesDigestItemRepository

	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class OpportunitiesDigestRepositoryGenerated : EntityRepository<OpportunitiesDigest>
	{
		public const string PROC_INSERT = "dbo.OpportunitiesDigestInsert";
		public const string PROC_UPDATE = "dbo.OpportunitiesDigestUpdate";
		public const string PROC_DELETE = "dbo.OpportunitiesDigestDelete";
	
		public OpportunitiesDigestRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}

		protected override string InsertProc
        {
            get
            {
                return OpportunitiesDigestRepositoryGenerated.PROC_INSERT;
            }
        } // InsertProc

        protected override string UpdateProc
        {
            get
            {
                return OpportunitiesDigestRepositoryGenerated.PROC_UPDATE;
            }
        } // UpdateProc

        protected override string DeleteProc
        {
            get
            {
                return OpportunitiesDigestRepositoryGenerated.PROC_DELETE;
            }
        } // DeleteProc
		
		private void AddCommonParameters(DbCommand command, OpportunitiesDigest entity, int mode)
		{
		}

		protected override void AddInsertParameters(DbCommand command, OpportunitiesDigest entity)
        {
			AddCommonParameters(command, entity, 1);
        } // AddInsertParameters

        protected override void AddUpdateParameters(DbCommand command, OpportunitiesDigest entity)
        {
			AddCommonParameters(command, entity, 2);
        } // AddUpdateParameters
		
        public override OpportunitiesDigest GetById(Int64 Id)
		{
			return GetById(Id, (Nullable<bool>)null, false);
		}
        public override OpportunitiesDigest GetById(Int64 Id, Nullable<bool> GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
        public override OpportunitiesDigest GetById(Int64 Id, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			OpportunitiesDigest retVal;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
                retVal = GetCustom(parameters, "[dbo].[OpportunitiesDigestGetById]",ignoreCaches, true);
			} else {
                retVal = GetCustom(parameters, "[dbo].[OpportunitiesDigestGetByIdWithoutAuditFields]", ignoreCaches, false);
            }	
			return retVal;
		}
        public virtual EntityList<OpportunitiesDigest> GetAll()
		{
			return GetAll((Nullable<bool>)null, false);
		}
        public virtual EntityList<OpportunitiesDigest> GetAll(Nullable<bool> GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
        public virtual EntityList<OpportunitiesDigest> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<OpportunitiesDigest> retVal;
			
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
                retVal = GetCustomList("[dbo].[OpportunitiesDigestGetAll]", ignoreCaches, true);
			} else {
                retVal = GetCustomList("[dbo].[OpportunitiesDigestGetAllWithoutAuditFields]", ignoreCaches, false);
			}	
				
			return retVal;
		}
	}//end OpportunitiesDigestRepositoryGenerated
	
	public class OpportunitiesDigestRepository : OpportunitiesDigestRepositoryGenerated
	{
        public OpportunitiesDigestRepository(string databaseName) : base(databaseName)
		{
		}
	}//end OpportunitiesDigestRepository
    
}//end Fenlalio.CommonLibrary.Entities.Communications
