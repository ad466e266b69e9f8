#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver {
	using System;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Services;
	using System.Collections.Generic;
	using System.Data;
	using System.CodeDom.Compiler;
	using System.Data.Common;
	using Fenlalio.CommonLibrary.Collections;
	using System.Linq;
	
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FenlalioReceiptRecipientRepositoryGenerated : EntityRepository<FenlalioReceiptRecipient> {
		public const string PROC_INSERT = "dbo.FenlalioReceiptRecipientInsert";
		public const string PROC_UPDATE = "dbo.FenlalioReceiptRecipientUpdate";
		public const string PROC_DELETE = "dbo.FenlalioReceiptRecipientDelete";

		#region Constructor

		public FenlalioReceiptRecipientRepositoryGenerated(string databaseName) : base(databaseName) { }

		#endregion

		#region Database CRUD Parameters

		protected override string InsertProc {
			get {
				return PROC_INSERT;
			}
		}

		protected override string UpdateProc {
			get {
				return PROC_UPDATE;
			}
		}

		protected override string DeleteProc {
			get {
				return PROC_DELETE;
			}
		}

		public override List<String> getObjectNamesWhichHaveReferences2me() {
			List<String> ret = new List<string>();
			return ret;
		}

		private void AddCommonParameters(DbCommand command, FenlalioReceiptRecipient entity, int mode) {
			if (mode == 2) {
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "CompanyName", DbType.String, GetDbValue(entity.CompanyName));
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "CompanyVAT", DbType.String, GetDbValue(entity.CompanyVAT));
			Database.AddInParameter(command, "FenlalioReceiptReceiptRecipients", DbType.Int64, GetDbValue(entity.FenlalioReceiptReceiptRecipientsId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, FenlalioReceiptRecipient entity) {
			AddCommonParameters(command, entity, 1);
		}
		
		protected override void AddUpdateParameters(DbCommand command, FenlalioReceiptRecipient entity) {
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, FenlalioReceiptRecipient entity) {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		#endregion

		protected override void OnBeforeInsert(FenlalioReceiptRecipient entity) {
		}

		protected override void OnBeforeUpdate(FenlalioReceiptRecipient entity) {
		}

		#region Recursive Methods

		protected override void InsertChildren(FenlalioReceiptRecipient entity) {
		}

		public override void UpdateChildrenReference(FenlalioReceiptRecipient entity) {
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(FenlalioReceiptRecipient entity) {
		}

		protected override void DeleteChildren(FenlalioReceiptRecipient entity) {
		}

		#endregion

		#region Bulk CUD Functions

		protected override InsertTable<FenlalioReceiptRecipient> CreateInsertTable() {
			return new FenlalioReceiptRecipientInsertTable();
		}

		protected override UpdateTable<FenlalioReceiptRecipient> CreateUpdateTable() {
			return new FenlalioReceiptRecipientUpdateTable();
		}

		protected override string GetCUDProcedureName() {
			return "[dbo].[FenlalioReceiptRecipientBulkCUD]";
		}
		#endregion

		public override FenlalioReceiptRecipient GetById(long Id) {
			return GetById(Id, null, false);
		}

		public override FenlalioReceiptRecipient GetById(long Id, bool? GetAuditFields) {
			return GetById(Id, GetAuditFields, false);
		}

		public override FenlalioReceiptRecipient GetById(long Id, bool? GetAuditFields, bool ignoreCaches) {
			FenlalioReceiptRecipient _entity;
			
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if((GetAuditFields.HasValue == true && GetAuditFields.Value == true)) {
				_entity = GetCustom(parameters, "[dbo].[FenlalioReceiptRecipientGetById]", ignoreCaches, true);
			}
			else {
				_entity = GetCustom(parameters, "[dbo].[FenlalioReceiptRecipientGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return _entity;
		}

		public virtual EntityList<FenlalioReceiptRecipient> ByFenlalioReceiptReceiptRecipients(long FenlalioReceiptId) {
			return ByFenlalioReceiptReceiptRecipients(FenlalioReceiptId, null, false);
		}

		public virtual EntityList<FenlalioReceiptRecipient> ByFenlalioReceiptReceiptRecipients(long FenlalioReceiptId, bool? GetAuditFields) {
			return ByFenlalioReceiptReceiptRecipients(FenlalioReceiptId, GetAuditFields, false);
		}

		public virtual EntityList<FenlalioReceiptRecipient> ByFenlalioReceiptReceiptRecipients(long FenlalioReceiptId, bool? GetAuditFields, bool ignoreCaches) {
			EntityList<FenlalioReceiptRecipient> _entityList;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("FenlalioReceiptId", DbType.Int64, GetDbValue(FenlalioReceiptId));

			if((GetAuditFields.HasValue == true && GetAuditFields.Value == true)) {
				_entityList = GetCustomList(parameters, "[dbo].[FenlalioReceiptRecipientByFenlalioReceiptReceiptRecipients]", ignoreCaches, true, null);
			}
			else {
				_entityList = GetCustomList(parameters, "[dbo].[FenlalioReceiptRecipientByFenlalioReceiptReceiptRecipientsWithoutAuditFields]", ignoreCaches, false, null);
			}
			return _entityList;
		}

		public virtual EntityList<FenlalioReceiptRecipient> GetAll() {
			return GetAll(null, false);
		}

		public virtual EntityList<FenlalioReceiptRecipient> GetAll(bool? GetAuditFields) {
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<FenlalioReceiptRecipient> GetAll(bool? GetAuditFields, bool ignoreCaches) {
			EntityList<FenlalioReceiptRecipient> _entityList;
			
			if((GetAuditFields.HasValue == true && GetAuditFields.Value == true)) {
				_entityList = GetCustomList("[dbo].[FenlalioReceiptRecipientGetAll]", ignoreCaches, true);
			}
			else {
				_entityList = GetCustomList("[dbo].[FenlalioReceiptRecipientGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return _entityList;
		}
		public virtual EntityList<FenlalioReceiptRecipient> BulkLoad(EntityIdListDataRecord FenlalioReceiptRecipientIds, long ? StartIdx, long ? EndIdx) {
			return BulkLoad(FenlalioReceiptRecipientIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<FenlalioReceiptRecipient> BulkLoad(EntityIdListDataRecord FenlalioReceiptRecipientIds, long ? StartIdx, long ? EndIdx, bool? GetAuditFields) {
			return BulkLoad(FenlalioReceiptRecipientIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<FenlalioReceiptRecipient> BulkLoad(EntityIdListDataRecord FenlalioReceiptRecipientIds, long ? StartIdx, long ? EndIdx, bool? GetAuditFields, bool ignoreCaches) {
			EntityList<FenlalioReceiptRecipient> _entityList;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("FenlalioReceiptRecipientIds", DbType.Object, GetDbValue(FenlalioReceiptRecipientIds));
			if(FenlalioReceiptRecipientIds == null) {
				parameters.Last().Value = null;
			}
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));

			if((GetAuditFields.HasValue == true && GetAuditFields.Value == true)) {
				_entityList = GetCustomList(parameters, "[dbo].[FenlalioReceiptRecipientBulkLoad]", ignoreCaches, true, null);
			}
			else {
				_entityList = GetCustomList(parameters, "[dbo].[FenlalioReceiptRecipientBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			return _entityList;
		}
	}
	
	
	public class FenlalioReceiptRecipientRepository : FenlalioReceiptRecipientRepositoryGenerated {
		#region Constructor

		public FenlalioReceiptRecipientRepository(string databaseName) : base(databaseName) { }

		#endregion
	}
}
#pragma warning restore 1591
