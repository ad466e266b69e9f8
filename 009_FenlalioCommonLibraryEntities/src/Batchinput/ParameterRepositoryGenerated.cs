using System;
using System.Data;
using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities.Batchinput;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
	/// <summary>
	/// This entity repository provides you the basic data access methods for the Parameter entity.  The Repository will convert
	/// your entity to a flat or hierarchical property bag before sending it to the stored procedures. To create your own custom methods, you
	/// will need to extend this ParameterRepository.cs file but do not change the ParameterRepository_Generated.cs file
	/// since it will be overwritten when you re-generate.
	/// </summary>
	/// 

	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ParameterRepositoryGenerated : EntityRepository<Parameter>
	{
		

		public ParameterRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}

		#region Constants

		public const string PROC_INSERT = "dbo.ParameterInsert";

		public const string PROC_UPDATE = "dbo.ParameterUpdate";

		public const string PROC_DELETE = "dbo.ParameterDelete";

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

		#endregion

		#region Methods

		private void AddCommonParameters(DbCommand command, Parameter entity, int mode)
		{
		}

		protected override void AddInsertParameters(DbCommand command, Parameter entity)
		{
			this.AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, Parameter entity)
		{
			this.AddCommonParameters(command, entity, 2);
		}

		/* Return methods */
		public override Parameter GetById(long Id)
		{
			return this.GetById(Id, null, false);
		}

		public override Parameter GetById(long Id, bool? GetAuditFields)
		{
			return this.GetById(Id, GetAuditFields, false);
		}

		public override Parameter GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			Parameter entity;
			RepositoryParameterCollection parms = new RepositoryParameterCollection();
         	parms.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

				if (GetAuditFields != null && GetAuditFields.Value == true)
				{
					entity = GetCustom(parms, "[dbo].[ParameterGetById]", ignoreCaches, true);
				}
				else
				{
					entity = GetCustom(parms, "[dbo].[ParameterGetByIdWithoutAuditFields]", ignoreCaches, false);
				}
			return entity;
		}

		public virtual EntityList<Parameter> ByBatchInputProcessParameterPermittedValues(long BatchInputProcessParameterId)
		{
			return this.ByBatchInputProcessParameterPermittedValues(BatchInputProcessParameterId, null, false);
		}

		public virtual EntityList<Parameter> ByBatchInputProcessParameterPermittedValues(long BatchInputProcessParameterId, bool? GetAuditFields)
		{
			return this.ByBatchInputProcessParameterPermittedValues(BatchInputProcessParameterId, GetAuditFields, false);
		}

		public virtual EntityList<Parameter> ByBatchInputProcessParameterPermittedValues(long BatchInputProcessParameterId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Parameter> entities;
			RepositoryParameterCollection parms = new RepositoryParameterCollection();
         	parms.AddInParameter("BatchInputProcessParameterId", DbType.Int64, GetDbValue(BatchInputProcessParameterId));

				if (GetAuditFields != null && GetAuditFields.Value == true)
				{
					entities = GetCustomList(parms, "[dbo].[ParameterByBatchInputProcessParameterPermittedValues]", ignoreCaches, true);
				}
				else
				{
					entities = GetCustomList(parms, "[dbo].[ParameterByBatchInputProcessParameterPermittedValuesWithoutAuditFields]", ignoreCaches, false);
				}
			return entities;
		}

		public virtual EntityList<Parameter> GetAll()
		{
			return this.GetAll(null, false);
		}

		public virtual EntityList<Parameter> GetAll(bool? GetAuditFields)
		{
			return this.GetAll(GetAuditFields, false);
		}

		public virtual EntityList<Parameter> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Parameter> entities;
				if (GetAuditFields != null && GetAuditFields.Value == true)
				{
					entities = GetCustomList("[dbo].[ParameterGetAll]", ignoreCaches, true);
				}
				else
				{
					entities = GetCustomList("[dbo].[ParameterGetAllWithoutAuditFields]", ignoreCaches, false);
				}
			return entities;
		}


		#endregion


	}
}
