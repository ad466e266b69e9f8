using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.CodeDom.Compiler;
using System.Linq;
using System.Transactions;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Microsoft.SqlServer.Server;


namespace Fenlalio.CommonLibrary.Entities.Common {
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0"), SuppressMessage("NDepend", "ND1305", Justification = "Generated Code")]
	public abstract class LovMasterItemRepositoryGenerated: EntityRepository<LovMasterItem>	{
		#region Constants
		public const string PROC_INSERT = "dbo.LovMasterItemInsert";
		public const string PROC_UPDATE = "dbo.LovMasterItemUpdate";
		public const string PROC_DELETE = "dbo.LovMasterItemDelete";
		#endregion
		#region Constructors
		public LovMasterItemRepositoryGenerated(string databaseName) : base(databaseName) {
		}
		#endregion
		#region Overrides
		protected override string InsertProc { get { return PROC_INSERT; } }
		protected override string UpdateProc { get { return PROC_UPDATE; } }
		protected override string DeleteProc { get { return PROC_DELETE; } }
		public override List<string> getObjectNamesWhichHaveReferences2me() {
			List<string> referingObjects = new List<string>();
			return referingObjects;
		}
		private void AddCommonParameters(DbCommand command, LovMasterItem entity, int mode) {
			if(mode == 2) {
				this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
			}
			this.Database.AddInParameter(command, "Key", DbType.String, this.GetDbValue(entity.Key));
			this.Database.AddInParameter(command, "Label", DbType.String, this.GetDbValue(entity.Label));
			this.Database.AddInParameter(command, "LovMasterItems", DbType.Int64, this.GetDbValue(entity.LovMasterItemsId));			
			this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
		}
		protected override void AddInsertParameters(DbCommand command, LovMasterItem entity) {
			this.AddCommonParameters(command, entity, 1);
		}
		protected override void AddUpdateParameters(DbCommand command, LovMasterItem entity) {
			this.AddCommonParameters(command, entity, 2); 			
		}
		protected override void AddDeleteParameters(DbCommand command, LovMasterItem entity) {
			this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
		}
		protected override void OnBeforeInsert(LovMasterItem entity) {
		}
		protected override void OnBeforeUpdate(LovMasterItem entity) {
		}
		protected override void InsertChildren(LovMasterItem entity) {
			
		}
		public override void UpdateChildrenReference(LovMasterItem entity) {
			base.UpdateChildrenReference(entity);
		
		}
		protected override void UpdateChildren(LovMasterItem entity) {
			
		}
		protected override void DeleteChildren(LovMasterItem entity) {
			
		}
		protected override InsertTable<LovMasterItem> CreateInsertTable() {
			return new LovMasterItemInsertTable();
		}
		protected override UpdateTable<LovMasterItem> CreateUpdateTable() {
			return new LovMasterItemUpdateTable();
		}
		protected override string GetCUDProcedureName() {
			return "[dbo].[LovMasterItemBulkCUD]";
		}
		#endregion
		#region Retrieve
		public override LovMasterItem GetById(System.Int64 Id) {
			return this.GetById(Id, null, false);
		}
		public override LovMasterItem GetById(System.Int64 Id, Boolean? GetAuditFields) {
			return this.GetById(Id, GetAuditFields, false);
		}
		public override LovMasterItem GetById(System.Int64 Id, Boolean? GetAuditFields, bool ignoreCaches) {
			LovMasterItem item;		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));
			
			if (GetAuditFields != null && GetAuditFields.Value) {
				item = this.GetCustom(parameters, "[dbo].[LovMasterItemGetById]", ignoreCaches);
			} else {
				item = this.GetCustom(parameters, "[dbo].[LovMasterItemGetByIdWithoutAuditFields]", ignoreCaches, false);
			}				
			return item;
		}

		 
		public virtual EntityList<LovMasterItem> ByLovMasterItems(Int64 LovMasterId) {
			return this.ByLovMasterItems(LovMasterId, null, false);
		}
		public virtual EntityList<LovMasterItem> ByLovMasterItems(Int64 LovMasterId, Boolean? GetAuditFields) {
			return this.ByLovMasterItems(LovMasterId, GetAuditFields, false);
		}		
		public virtual EntityList<LovMasterItem> ByLovMasterItems(Int64 LovMasterId, Boolean? GetAuditFields, bool ignoreCaches) {
			EntityList<LovMasterItem> list;		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("LovMasterId", DbType.Int64, this.GetDbValue(LovMasterId));
			
			if (GetAuditFields != null && GetAuditFields.Value) {
				list = this.GetCustomList(parameters, "[dbo].[LovMasterItemByLovMasterItems]", ignoreCaches);
			} else {
				list = this.GetCustomList(parameters, "[dbo].[LovMasterItemByLovMasterItemsWithoutAuditFields]", ignoreCaches, false);
			}				
			return list;
		}

		public virtual EntityList<LovMasterItem> GetAll() {
			return this.GetAll(null, false);
		}
		public virtual EntityList<LovMasterItem> GetAll(Boolean? GetAuditFields) {
			return this.GetAll(GetAuditFields, false);
		}
		public virtual EntityList<LovMasterItem> GetAll(Boolean? GetAuditFields, bool ignoreCaches) {
			EntityList<LovMasterItem> list;		
			if (GetAuditFields !=null && GetAuditFields.Value) {
				list = this.GetCustomList("[dbo].[LovMasterItemGetAll]", ignoreCaches);
			} else {
				list = this.GetCustomList("[dbo].[LovMasterItemGetAllWithoutAuditFields]", ignoreCaches, false);
			}				
			return list;
		}

		public virtual EntityList<LovMasterItem> BulkLoad(EntityIdListDataRecord LovMasterItemIds, Nullable<long> StartIdx, Nullable<long> EndIdx) {
			return this.BulkLoad(LovMasterItemIds, StartIdx, EndIdx, null, false);
		}
		public virtual EntityList<LovMasterItem> BulkLoad(EntityIdListDataRecord LovMasterItemIds, Nullable<long> StartIdx, Nullable<long> EndIdx, Nullable<bool> GetAuditFields) {
			return this.BulkLoad(LovMasterItemIds, StartIdx, EndIdx, GetAuditFields, false);
		}		
		public virtual EntityList<LovMasterItem> BulkLoad(EntityIdListDataRecord LovMasterItemIds, Nullable<long> StartIdx, Nullable<long> EndIdx, Nullable<bool> GetAuditFields, bool ignoreCaches) {
			EntityList<LovMasterItem> list;		
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("LovMasterItemIds", DbType.Object, this.GetDbValue(LovMasterItemIds));
            if (LovMasterItemIds == null) {
                 parameters.Last().Value = null;
            }
			parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx == null ? 1 : (long?) StartIdx));
			parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx == null ? Int64.MaxValue : (long?) EndIdx));
			
			if (GetAuditFields != null && GetAuditFields.Value) {
				list = this.GetCustomList(parameters, "[dbo].[LovMasterItemBulkLoad]", ignoreCaches);
			} else {
				list = this.GetCustomList(parameters, "[dbo].[LovMasterItemBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}				
			return list;
		}
		#endregion
	}
}
