using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class HomePageAlertDismissRepositoryGenerated : EntityRepository<HomePageAlertDismiss>
	{
		public const string PROC_INSERT = "dbo.HomePageAlertDismissInsert";
		public const string PROC_UPDATE = "dbo.HomePageAlertDismissUpdate";
		public const string PROC_DELETE = "dbo.HomePageAlertDismissDelete";

		#region Constructor

		public HomePageAlertDismissRepositoryGenerated (string databaseName) : base (databaseName)
		{
		}

		#endregion

		#region Override API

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

		public override System.Collections.Generic.List<string> getObjectNamesWhichHaveReferences2me() {
			List<string> tableNames = new System.Collections.Generic.List<string>();
			return tableNames;
		}

		private void AddCommonParameters(DbCommand command, HomePageAlertDismiss entity, int mode)
		{
			if (mode == 2) // UPDATE
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
            Database.AddInParameter(command, "HomePageAlert", DbType.Int64, GetDbValue(entity.HomePageAlertId));
			Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, HomePageAlertDismiss entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, HomePageAlertDismiss entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, HomePageAlertDismiss entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(HomePageAlertDismiss entity)
		{
		}

		protected override void OnBeforeUpdate(HomePageAlertDismiss entity)
		{
		}

		protected override void InsertChildren(HomePageAlertDismiss entity)
		{
		}
		
		public override void UpdateChildrenReference(HomePageAlertDismiss entity)
		{
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(HomePageAlertDismiss entity)
		{
		}

		protected override void DeleteChildren(HomePageAlertDismiss entity)
		{
		}

		/// <summary>Creates an empty HomePageAlertDismissInsertTable which can be used to bulk insert instances of HomePageAlertDismiss into database</summary>
		/// <returns>Instance of HomePageAlertDismissInsertTable</returns>
		protected override InsertTable<HomePageAlertDismiss> CreateInsertTable()
		{
			return new HomePageAlertDismissInsertTable();
		}

		/// <summary>Creates an empty HomePageAlertDismissUpdateTable which can be used to bulk update instances of HomePageAlertDismiss into database</summary>
		/// <returns>Instance of HomePageAlertDismissUpdateTable</returns>
		protected override UpdateTable<HomePageAlertDismiss> CreateUpdateTable()
		{
			return new HomePageAlertDismissUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[HomePageAlertDismissBulkCUD]";
		}

		public override HomePageAlertDismiss GetById(long Id)
		{
			return GetById(Id, true, false);
		}

		public override HomePageAlertDismiss GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override HomePageAlertDismiss GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			HomePageAlertDismiss result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
				parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id)); 
			
			// begin custom
				if (GetAuditFields.HasValue && GetAuditFields.Value)
				{
					result = GetCustom(parameters, "[dbo].[HomePageAlertDismissGetById]", ignoreCaches, true);
				}else{
					result = GetCustom(parameters, "[dbo].[HomePageAlertDismissGetByIdWithoutAuditFields]", ignoreCaches, false);
				}
			// end custom

			return result;
		}

		#region Foreign key dependencies
		public virtual EntityList<HomePageAlertDismiss> GetByHomePageAlert(long HomePageAlertId)
		{
			return GetByHomePageAlert(HomePageAlertId, true, false);
		}

		public virtual EntityList<HomePageAlertDismiss> GetByHomePageAlert(long HomePageAlertId, bool? GetAuditFields)
		{
			return GetByHomePageAlert(HomePageAlertId, GetAuditFields, false);
		}

		public virtual EntityList<HomePageAlertDismiss> GetByHomePageAlert(long HomePageAlertId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<HomePageAlertDismiss> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
				parameters.AddInParameter("HomePageAlertId", DbType.Int64, GetDbValue(HomePageAlertId)); 
			
			// begin custom
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[HomePageAlertDismissGetByHomePageAlert]", ignoreCaches, true);
			}else{
				result = GetCustomList(parameters, "[dbo].[HomePageAlertDismissGetByHomePageAlertWithoutAuditFields]", ignoreCaches, false);
			}
			// end custom
			return result;
		}
		#endregion

		public virtual EntityList<HomePageAlertDismiss> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<HomePageAlertDismiss> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<HomePageAlertDismiss> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<HomePageAlertDismiss> result;
			// begin custom
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList("[dbo].[HomePageAlertDismissGetAll]", ignoreCaches, true);
			}else{
				result = GetCustomList("[dbo].[HomePageAlertDismissGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			// end custom

			return result;
		}
		
		public virtual EntityList<HomePageAlertDismiss> BulkLoad(EntityIdListDataRecord HomePageAlertDismissIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(HomePageAlertDismissIds, StartIdx, EndIdx, true, false);
		}

		public virtual EntityList<HomePageAlertDismiss> BulkLoad(EntityIdListDataRecord HomePageAlertDismissIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(HomePageAlertDismissIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<HomePageAlertDismiss> BulkLoad(EntityIdListDataRecord HomePageAlertDismissIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<HomePageAlertDismiss> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
				parameters.AddInParameter("HomePageAlertDismissIds", DbType.Object, GetDbValue(HomePageAlertDismissIds)); 

			if (HomePageAlertDismissIds == null)
				parameters.Last().Value = null; // HomePageAlertDismissIds

				parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1)); 
				parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue)); 
			
			// begin custom
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[HomePageAlertDismissBulkLoad]", ignoreCaches, true);
			}else{
				result = GetCustomList(parameters, "[dbo].[HomePageAlertDismissBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			// end custom

			return result;
		}

	}

	/// <summary>
	/// Represents the repository which fetches/saves objects of type HomePageAlertDismiss
	/// </summary>
	public class HomePageAlertDismissRepository : HomePageAlertDismissRepositoryGenerated
	{
		public HomePageAlertDismissRepository (string databaseName) : base (databaseName)
		{
		}
	}

	/// <summary>
	/// Represents a Table-Valued-Parameter that is used by Repository to do Bulk Insert of 0 to N objects of type HomePageAlertDismiss into database
	/// </summary>
	public class HomePageAlertDismissInsertTable : InsertTable<HomePageAlertDismiss>, IEnumerable<SqlDataRecord>
	{
		public HomePageAlertDismissInsertTable():base(){}
		public HomePageAlertDismissInsertTable(IEnumerable<HomePageAlertDismiss> list) : base(list) {}
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("HomePageAlert", SqlDbType.BigInt),
                  new SqlMetaData("UserCode", SqlDbType.NVarChar, 50),
                  new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
                  new SqlMetaData("PersistOrder", SqlDbType.Int)
                  );
		 	foreach(HomePageAlertDismiss entity in this)
		 	{
                record.SetInt64(0, entity.HomePageAlertId);
                record.SetString(1, entity.UserCode);
                record.SetString(2, entity.CompanyCode);
                record.SetInt32(3, entity.PersistOrder);
				
				entity.PrepareDataRecord(record);
		 		
		 		yield return record;
		 	}
		}
	}
}
