/*
 * Maps ViewModel persistence onto stored procedures by overriding the procedure-name properties
 * and parameter hooks that EntityRepository declares. The GetById and GetAll overloads each fall
 * through to one worker, which picks a procedure based on whether audit fields are requested. The
 * shorter overloads default to no audit fields and no cache bypass.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Repository class that implements a multitude of methods which perform queries against the
	/// persistence store to fetch entities of the type ViewModel.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ViewModelRepositoryGenerated : EntityRepository<ViewModel>
	{
		public const string PROC_INSERT = "dbo.ViewModelInsert";
		public const string PROC_UPDATE = "dbo.ViewModelUpdate";
		public const string PROC_DELETE = "dbo.ViewModelDelete";

		public ViewModelRepositoryGenerated(string databaseName)
			: base(databaseName)
		{
		}

		/// <summary>
		/// These overrides give the base repository the procedure names declared above.
		/// </summary>
		protected override string InsertProc { get { return PROC_INSERT; } }
		protected override string UpdateProc { get { return PROC_UPDATE; } }
		protected override string DeleteProc { get { return PROC_DELETE; } }

		/// <summary>
		/// mode tells the caller apart, with 1 for insert and 2 for update; the body adds no
		/// parameters for either.
		/// </summary>
		private void AddCommonParameters(DbCommand command, ViewModel entity, int mode)
		{
		}

		protected override void AddInsertParameters(DbCommand command, ViewModel entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, ViewModel entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// Same as GetById(Id, null, false): no audit fields, and caches are not bypassed.
		/// </summary>
		public override ViewModel GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		public override ViewModel GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		/// <summary>
		/// Id goes in as an Int64 input parameter. A null or false GetAuditFields selects the
		/// WithoutAuditFields procedure, and the last GetCustom argument follows the same choice.
		/// For example, GetById(5, true) runs ViewModelGetById.
		/// </summary>
		public override ViewModel GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			ViewModel result;
			RepositoryParameterCollection paramCollection = new RepositoryParameterCollection();
			paramCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustom(paramCollection, "[dbo].[ViewModelGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(paramCollection, "[dbo].[ViewModelGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		public virtual EntityList<ViewModel> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<ViewModel> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// Uses the same audit-field choice as GetById but passes no parameters, so GetAll(null)
		/// and GetAll(false) both run ViewModelGetAllWithoutAuditFields.
		/// </summary>
		public virtual EntityList<ViewModel> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<ViewModel> result;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList("[dbo].[ViewModelGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[ViewModelGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
	}
}
