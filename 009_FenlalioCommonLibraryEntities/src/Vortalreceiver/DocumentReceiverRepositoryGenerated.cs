using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver {
	/// <summary>
	/// Manager (repository) class for the DocumentReceiver objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class DocumentReceiverRepositoryGenerated : EntityRepository<DocumentReceiver> {

		/// <summary>
		/// the full DB stored procedure name used to *insert* a DocumentReceiver object.
		/// </summary>
		public const string PROC_INSERT = "dbo.DocumentReceiverInsert";

		/// <summary>
		/// the full DB stored procedure name used to *update* a DocumentReceiver object.
		/// </summary>
		public const string PROC_UPDATE = "dbo.DocumentReceiverUpdate";

		/// <summary>
		/// the full DB stored procedure name used to *delete* a DocumentReceiver object.
		/// </summary>
		public const string PROC_DELETE = "dbo.DocumentReceiverDelete";

		
		/// <summary>
		/// Create a new object
		/// </summary>
		public DocumentReceiverRepositoryGenerated(string databaseName) : base(databaseName) {
		}

		/// <summary>
		/// the full DB stored procedure name used to *insert* objects of this entity type.
		/// </summary>
		protected override string InsertProc { get { return PROC_INSERT; } }

		/// <summary>
		/// the full DB stored procedure name used to *update* objects of this entity type.
		/// </summary>
		protected override string UpdateProc { get { return PROC_UPDATE; } }

		/// <summary>
		/// the full DB stored procedure name used to *delete* objects of this entity type.
		/// </summary>
		protected override string DeleteProc { get { return PROC_DELETE; } }

		/// <summary>
		/// The names of all types that keep references to this entity type 
		/// </summary>
		public override List<string> getObjectNamesWhichHaveReferences2me() {
			List<string> result = new List<string>();

			return result;
		}


		/// <summary>
		/// this method will add all the common parameters to the insert and update statement.
		/// </summary>
		/// <param name="command">the command object used for the SQL statement</param>
		/// <param name="entity">the enity for which we are doing the Insert or Update.</param>
		/// <param name="mode">1 for an insert, 2 for an update.</param>
		private void AddCommonParameters(DbCommand command, DocumentReceiver entity, int mode){
			if (mode == 2) {
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
			Database.AddInParameter(command, "Country", DbType.String, GetDbValue(entity.Country));
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "Username", DbType.String, GetDbValue(entity.Username));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		/// <summary>
		/// this method is called by the "Insert" method just before the actual insert
		/// It will convert all core datatypes into what is needed
		/// </summary>
		protected override void AddInsertParameters(DbCommand command, DocumentReceiver entity){
			AddCommonParameters(command, entity, 1);
		}
		/// <summary>
		/// this method will sync the properties from your business entitly with the database
		/// it gets called by the "Update" method just before the actual update
		/// It will convert all core datatypes into what is needed
		/// </summary>
		protected override void AddUpdateParameters(DbCommand command, DocumentReceiver entity){
			AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// this method adds the Id parameter for the delete statement
		/// </summary>
		protected override void AddDeleteParameters(DbCommand command, DocumentReceiver entity) {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		/// <summary>
		/// This method is being called just before an insert: the developer can thus add any "before logic"
		/// </summary>
		protected override void OnBeforeInsert(DocumentReceiver entity) {

		}

		/// <summary>
		/// This method is being called just before an update: the developer can thus add any "before logic"
		/// </summary>
		protected override void OnBeforeUpdate(DocumentReceiver entity) {
			
		}

		/// <summary>
		/// This method will insert all children objects
		/// </summary>
		protected override void InsertChildren(DocumentReceiver entity) {
			if (entity.DocumentFilled) {
				entity.Document.Persist();}
		}

		public override void UpdateChildrenReference(DocumentReceiver entity) {
			base.UpdateChildrenReference(entity);
			if (entity.DocumentFilled) {
				entity.Document.DocumentReceiverDocumentId = entity.Id;}
		}

		/// <summary>
		/// This method will update all children objects
		/// </summary>
		protected override void UpdateChildren(DocumentReceiver entity) {
			if (entity.DocumentFilled) {
				entity.Document.Persist();
			}

		}


		/// <summary>
		/// This method will delete the children of the Entity.
		/// This is created so children are deleted only after the parent; otherwise foreign keys may be violated
		/// </summary>
		protected override void DeleteChildren(DocumentReceiver entity) {
			if (entity.Document != null) {
				entity.Document.Delete();
			}		
		}

		#region bulk insert/update
		protected override InsertTable<DocumentReceiver> CreateInsertTable() {
			return new DocumentReceiverInsertTable();
		}

		protected override UpdateTable<DocumentReceiver> CreateUpdateTable() {
			return new DocumentReceiverUpdateTable();
		}

		protected override string GetCUDProcedureName() {
			return "[dbo].[DocumentReceiverBulkCUD]";
		}
		#endregion
		#region Get Methods

		/// <summary>
		/// This method retrieves a particular DocumentReceiver object by Id
		/// </summary>
		/// <param name="Id">unique Id that identifies this objec</param>
		/// <returns>
		/// Object of type DocumentReceiver
		/// </returns>
		public override DocumentReceiver GetById(Int64 Id)
		{
			return GetById(Id, null, false);
		}
		
		/// <summary>
		/// This method retrieves a particular DocumentReceiver object by Id
		/// </summary>
		/// <param name="GetAuditFields">If set to true the AuditFields fields will be populated, otherwise they will not [Optional]</param>
		/// <param name="Id">unique Id that identifies this objec</param>
		/// <returns>
		/// Object of type DocumentReceiver
		/// </returns>
		public override DocumentReceiver GetById(Int64 Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		
		/// <summary>
		/// This method retrieves a particular DocumentReceiver object by Id
		/// </summary>
		/// <param name="GetAuditFields">If set to true the AuditFields fields will be populated, otherwise they will not [Optional]</param>
		/// <param name="Id">unique Id that identifies this objec</param>
		/// <param name="ignoreCaches">if set to true it will ignore all caches and fetch the data from the database</param>
		/// <returns>
		/// Object of type DocumentReceiver
		/// </returns>
		public override DocumentReceiver GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches){
			DocumentReceiver result;
			
			RepositoryParameterCollection repParams = new RepositoryParameterCollection();
			repParams.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields != null && (bool)GetAuditFields)
			{
              result = GetCustom(repParams, "[dbo].[DocumentReceiverGetById]", ignoreCaches, true);
			}
			else
			{
              result = GetCustom(repParams, "[dbo].[DocumentReceiverGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			
			return result;
		}

		/// <summary>
		/// This method retrieves all DocumentReceiver objects
		/// </summary>
		/// <returns>
		/// Objects of type DocumentReceiver
		/// </returns>
		public virtual EntityList<DocumentReceiver> GetAll()
		{
			return GetAll(null, false);
		}
		
		/// <summary>
		/// This method retrieves all DocumentReceiver objects
		/// </summary>
		/// <param name="GetAuditFields">If set to true the AuditFields fields will be populated, otherwise they will not [Optional]</param>
		/// <returns>
		/// Objects of type DocumentReceiver
		/// </returns>
		public virtual EntityList<DocumentReceiver> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		
		/// <summary>
		/// This method retrieves all DocumentReceiver objects
		/// </summary>
		/// <param name="GetAuditFields">If set to true the AuditFields fields will be populated, otherwise they will not [Optional]</param>
		/// <param name="ignoreCaches">if set to true it will ignore all caches and fetch the data from the database</param>
		/// <returns>
		/// Objects of type DocumentReceiver
		/// </returns>
		public virtual EntityList<DocumentReceiver> GetAll(bool? GetAuditFields, bool ignoreCaches){
			EntityList<DocumentReceiver> result;
			
			
			if (GetAuditFields != null && (bool)GetAuditFields)
			{
              result = GetCustomList("[dbo].[DocumentReceiverGetAll]", ignoreCaches, true);
			}
			else
			{
              result = GetCustomList("[dbo].[DocumentReceiverGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			
			return result;
		}

		/// <summary>
		/// This method retrieves all DocumentReceiver objects
		/// </summary>
		/// <param name="DocumentReceiverIds">The Ids of the objects to be retrieved</param>
		/// <param name="StartIdx">This parameter can be used to only return a certain result set. This can be useful for paging. [Optional]</param>
		/// <param name="EndIdx">This parameter can be used to only return a certain result set. This can be useful for paging. [Optional]</param>
		/// <returns>
		/// Objects of type DocumentReceiver
		/// </returns>
		public virtual EntityList<DocumentReceiver> BulkLoad(EntityIdListDataRecord DocumentReceiverIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(DocumentReceiverIds, StartIdx, EndIdx, null, false);
		}
		
		/// <summary>
		/// This method retrieves all DocumentReceiver objects
		/// </summary>
		/// <param name="GetAuditFields">If set to true the AuditFields fields will be populated, otherwise they will not [Optional]</param>
		/// <param name="DocumentReceiverIds">The Ids of the objects to be retrieved</param>
		/// <param name="StartIdx">This parameter can be used to only return a certain result set. This can be useful for paging. [Optional]</param>
		/// <param name="EndIdx">This parameter can be used to only return a certain result set. This can be useful for paging. [Optional]</param>
		/// <returns>
		/// Objects of type DocumentReceiver
		/// </returns>
		public virtual EntityList<DocumentReceiver> BulkLoad(EntityIdListDataRecord DocumentReceiverIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(DocumentReceiverIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
		/// <summary>
		/// This method retrieves all DocumentReceiver objects
		/// </summary>
		/// <param name="GetAuditFields">If set to true the AuditFields fields will be populated, otherwise they will not [Optional]</param>
		/// <param name="ignoreCaches">if set to true it will ignore all caches and fetch the data from the database</param>
		/// <param name="DocumentReceiverIds">The Ids of the objects to be retrieved</param>
		/// <param name="StartIdx">This parameter can be used to only return a certain result set. This can be useful for paging. [Optional]</param>
		/// <param name="EndIdx">This parameter can be used to only return a certain result set. This can be useful for paging. [Optional]</param>
		/// <returns>
		/// Objects of type DocumentReceiver
		/// </returns>
		public virtual EntityList<DocumentReceiver> BulkLoad(EntityIdListDataRecord DocumentReceiverIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches){
			EntityList<DocumentReceiver> result;
			
			RepositoryParameterCollection repParams = new RepositoryParameterCollection();
			repParams.AddInParameter("DocumentReceiverIds", DbType.Object, GetDbValue(DocumentReceiverIds));
			if (DocumentReceiverIds == null) {
				repParams.Last().Value = null;}
			repParams.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx != null) ? StartIdx : 1 ));
			repParams.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx != null) ? EndIdx : 9223372036854775807 ));
			if (GetAuditFields != null && (bool)GetAuditFields)
			{
              result = GetCustomList(repParams, "[dbo].[DocumentReceiverBulkLoad]", ignoreCaches, true, null);
			}
			else
			{
              result = GetCustomList(repParams, "[dbo].[DocumentReceiverBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			
			return result;
		}
		#endregion Get Methods
	}	
}
