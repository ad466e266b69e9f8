using System;
using System.Data;
using System.Data.Common;
using System.CodeDom.Compiler;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace Fenlalio.CommonLibrary.Entities.Documents
{
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class UsersGroupEntryRepositoryGenerated :	EntityRepository<UsersGroupEntry> 
    {
		public const string PROC_INSERT = "dbo.UsersGroupEntryInsert";
		public const string PROC_UPDATE = "dbo.UsersGroupEntryUpdate";
		public const string PROC_DELETE = "dbo.UsersGroupEntryDelete";

		public UsersGroupEntryRepositoryGenerated(string @databaseName): base(@databaseName)	{}

		protected override string InsertProc { get { return PROC_INSERT; } }
		protected override string UpdateProc { get { return PROC_UPDATE; } }
		protected override string DeleteProc { get { return PROC_DELETE; } }

        private void AddCommonParameters(DbCommand command, UsersGroupEntry @entity, int mode)
        {
		}

		protected override void AddInsertParameters(DbCommand command, UsersGroupEntry @entity)
		{
		    AddCommonParameters(command, @entity, 1);
		}


		protected override void AddUpdateParameters(DbCommand command, UsersGroupEntry @entity)
		{
		    AddCommonParameters(command, @entity, 2);

		}

		//Select methods
		public override UsersGroupEntry GetById(long Id)
		{
			return GetById(Id, null);
		}
		
		public override UsersGroupEntry GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		
		public override UsersGroupEntry GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			UsersGroupEntry ret = null;
			
			# region Create Repository Parameters
				var paramCollection = new RepositoryParameterCollection();
				paramCollection.AddInParameter("Id", DbType.Int64, GetDbValue(@Id));
			#endregion
		
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				ret = this.GetCustom(paramCollection, "[dbo].[UsersGroupEntryGetById]", ignoreCaches, true);
			}
			else
			{
				ret = this.GetCustom(paramCollection, "[dbo].[UsersGroupEntryGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			
			return ret;
		}
		
		
        public virtual EntityList<UsersGroupEntry> GetAll()
        {
			return GetAll(null);
		}

        public virtual EntityList<UsersGroupEntry> GetAll(bool? GetAuditFields)
        {
			return GetAll(GetAuditFields, false);
		}

        public virtual EntityList<UsersGroupEntry> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
			EntityList<UsersGroupEntry> ret = null;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				ret = GetCustomList("[dbo].[UsersGroupEntryGetAll]", ignoreCaches, true);
			}
			else
			{
				ret = GetCustomList("[dbo].[UsersGroupEntryGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return ret;
		}
    }
}
