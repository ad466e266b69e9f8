/*
 * Repository base for NieLovDefinition that names the insert, update and delete stored procedures
 * and adds lookups by Id and for all rows. Each lookup chooses, based on a nullable flag, between
 * a procedure that returns audit fields and one that does not.
 */
namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	using System;
	using System.Data;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using System.Xml.Serialization;
	using System.Data.Common;
	using System.Xml.Schema;
	using System.CodeDom.Compiler;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Collections;
	using BizEntity=Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Serialization;

	/// <summary>This type represents the base class of the type NieLovDefinitionRepository.</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator","1.0.0.0")]
	public abstract class NieLovDefinitionRepositoryGenerated : EntityRepository<NieLovDefinition>
	{
		#region Constructors
		public NieLovDefinitionRepositoryGenerated(String databaseName) : base(databaseName) { }
		#endregion
		#region Stored Procedures		
		public const string PROC_INSERT = "dbo.NieLovDefinitionInsert";
		public const string PROC_UPDATE = "dbo.NieLovDefinitionUpdate";
		public const string PROC_DELETE = "dbo.NieLovDefinitionDelete";


		protected override string InsertProc { get{ return PROC_INSERT; }}
		protected override string UpdateProc { get{ return PROC_UPDATE; }}
		protected override string DeleteProc { get{ return PROC_DELETE; }}

		#endregion

		#region Database methods(Add, Update, Delete)

		// Mode 1 = INSERT
		// Mode 2 = UPDATE
		private void AddCommonParameters(DbCommand command, NieLovDefinition entity, int mode)
		{
		}
		
		/// <summary>
		/// Insert and update both go through AddCommonParameters, whose body adds nothing, so
		/// neither command gets entity-specific parameters here.
		/// </summary>
		protected override void AddInsertParameters (DbCommand command, NieLovDefinition entity)
		{
			AddCommonParameters(command, entity, 1);
		}
	
		protected override void AddUpdateParameters(DbCommand command, NieLovDefinition entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// The shorter overloads default to no audit fields and allow cache use.
		/// </summary>
		public override NieLovDefinition GetById(Int64 Id)
		{
			return GetById(Id, null, false);
		}

		public override NieLovDefinition GetById(Int64 Id, Nullable<bool> GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override NieLovDefinition GetById(Int64 Id, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			NieLovDefinition outValue;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));	
			// Null and false both select the WithoutAuditFields procedure, and the last GetCustom
			// argument matches whether audit fields were requested. Example: GetById(5, true) runs
			// NieLovDefinitionGetById with Id 5.
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				outValue = GetCustom(parameters, "[dbo].[NieLovDefinitionGetById]", ignoreCaches, true);
			}
			else
			{
				outValue = GetCustom(parameters, "[dbo].[NieLovDefinitionGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return outValue;
		}

		#endregion
		
		#region CustomMethods
		public virtual EntityList<NieLovDefinition> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<NieLovDefinition> GetAll(Nullable<bool> GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}


		public virtual EntityList<NieLovDefinition> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			EntityList<NieLovDefinition> outValue;
			
			// Same choice as in GetById: only an explicit true selects NieLovDefinitionGetAll.
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				outValue = GetCustomList("[dbo].[NieLovDefinitionGetAll]", ignoreCaches, true);
			}
			else
			{
				outValue = GetCustomList("[dbo].[NieLovDefinitionGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return outValue;
		}
		#endregion
	}
}
