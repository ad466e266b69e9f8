using System;
using System.Data.Common;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Communications
{  
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class DigestParametersRepositoryGenerated : EntityRepository<DigestParameters>
	{
	
		public const string PROC_INSERT = "dbo.DigestParametersInsert";
		public const string PROC_UPDATE = "dbo.DigestParametersUpdate";
		public const string PROC_DELETE = "dbo.DigestParametersDelete";
	
	
		public DigestParametersRepositoryGenerated(string databaseName)
			: base(databaseName)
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

		private void AddCommonParameters(DbCommand command, DigestParameters entity, int mode)
		{ 
	
		}

		protected override void AddInsertParameters(DbCommand command, DigestParameters entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, DigestParameters entity)
		{
			AddCommonParameters(command, entity, 2);
		}
		public override DigestParameters GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		public override DigestParameters GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override DigestParameters GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			DigestParameters entity;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection(); 
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if(GetAuditFields != null && (bool)GetAuditFields)
				entity = GetCustom(parameters, "[dbo].[DigestParametersGetById]", ignoreCaches, true);
			else
				entity = GetCustom(parameters, "[dbo].[DigestParametersGetByIdWithoutAuditFields]", ignoreCaches, false);

			return entity;
		}
		
		public virtual EntityList<DigestParameters> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<DigestParameters> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<DigestParameters> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<DigestParameters> entities;
			if(GetAuditFields != null && (bool)GetAuditFields)
				entities = GetCustomList("[dbo].[DigestParametersGetAll]", ignoreCaches, true);
			else
				entities = GetCustomList("[dbo].[DigestParametersGetAllWithoutAuditFields]", ignoreCaches, false);

			return entities;
		}
		
	}
}
