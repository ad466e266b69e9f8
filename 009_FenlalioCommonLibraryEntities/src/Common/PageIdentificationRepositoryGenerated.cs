/*
 * Maps PageIdentification entities onto stored procedures. It covers single-row insert, update and
 * delete, a bulk procedure named by GetCUDProcedureName that is paired with the insert and update
 * tables, and reads by id, by context id, for all rows and for an id list. Each read has shorter
 * overloads that pass null for GetAuditFields and false for ignoreCaches down to the fullest one.
 * That one picks the procedure variant with or without audit fields and hands it to the base
 * class's GetCustom or GetCustomList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class PageIdentificationRepositoryGenerated : EntityRepository<PageIdentification>
	{
		/// <summary>
		/// The base class reads these procedure names through the InsertProc, UpdateProc and
		/// DeleteProc overrides below.
		/// </summary>
		public const string PROC_INSERT = "dbo.PageIdentificationInsert";
		public const string PROC_UPDATE = "dbo.PageIdentificationUpdate";
		public const string PROC_DELETE = "dbo.PageIdentificationDelete";
		
		public PageIdentificationRepositoryGenerated(string databaseName): base(databaseName)
		{
		}
		
		#region EntityRepository
		
		protected override string InsertProc 
		{
			get
			{
				return PageIdentificationRepositoryGenerated.PROC_INSERT;
			}
		}
		
		
		protected override string UpdateProc 
		{
			get
			{
				return PageIdentificationRepositoryGenerated.PROC_UPDATE;
			}
		}
		
		
		protected override string DeleteProc 
		{
			get
			{
				return PageIdentificationRepositoryGenerated.PROC_DELETE;
			}
		}


        /// <summary>
        /// A new empty list is returned on every call, so no referencing object names are ever
        /// reported.
        /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> list = new List<string>();
            return list;
        }

		/// <summary>
		/// Mode 2, used by updates, adds Id before the data parameters. Any other mode, such as
		/// insert's 1, leaves Id out, so the insert procedure receives only the five data values.
		/// The context parameter is named MetaObjectContextPageIdentification, although it carries
		/// the entity's MetaObjectContextPageIdentificationId.
		/// </summary>
		private void AddCommonParameters (DbCommand command, PageIdentification entity, int mode)
		{
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "PageId", DbType.String, GetDbValue(entity.PageId));
            Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
            Database.AddInParameter(command, "MetaObjectContextPageIdentification", DbType.Int64, GetDbValue(entity.MetaObjectContextPageIdentificationId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters (DbCommand command, PageIdentification entity)
		{
		    AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters (DbCommand command, PageIdentification entity)
		{
            AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// Deletion identifies the row by Id alone; no other column is sent.
		/// </summary>
		protected override void AddDeleteParameters (DbCommand command, PageIdentification entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}


		/// <summary>
		/// These hooks are empty, so nothing runs before an insert or update, and no child rows are
		/// inserted, updated or deleted alongside an entity.
		/// </summary>
		protected override void OnBeforeInsert(PageIdentification entity)
		{
		}
		
		protected override void OnBeforeUpdate(PageIdentification entity)
		{
		}

		protected override void InsertChildren(PageIdentification entity)
		{
		}

        public override void UpdateChildrenReference(PageIdentification entity)
        {
            base.UpdateChildrenReference(entity);
        }
		
		protected override void UpdateChildren(PageIdentification entity)
		{
		}
		protected override void DeleteChildren(PageIdentification entity)
		{
		}
		
		/// <summary>
		/// The insert and update tables built here have different columns: insert rows carry
		/// PersistOrder and no Id, while update rows carry Id, VersionNumber and a zero-based
		/// RowIdx.
		/// </summary>
		protected override InsertTable<PageIdentification> CreateInsertTable()
		{
			return new PageIdentificationInsertTable();
		}

		protected override UpdateTable<PageIdentification> CreateUpdateTable()
		{
			return new PageIdentificationUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[PageIdentificationBulkCUD]";
		}
		
		#endregion
		

		public override PageIdentification GetById (long Id)
		{
			return GetById(Id, null, false);
		}
		
		public override PageIdentification GetById (long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		
		/// <summary>
		/// A null GetAuditFields counts as false, so GetById(5) runs the WithoutAuditFields
		/// procedure with caches in use. Only an explicit true selects the audited procedure and
		/// passes true as GetCustom's last argument.
		/// </summary>
		public override PageIdentification GetById (long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			PageIdentification entity;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			
			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				entity = GetCustom(parameters, "[dbo].[PageIdentificationGetById]", ignoreCaches, true);
			} else {
				entity = GetCustom(parameters, "[dbo].[PageIdentificationGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return entity;
		}
		
		
		
		public virtual EntityList<PageIdentification> ByMetaObjectContextPageIdentification (long MetaObjectContextId)
		{
			return ByMetaObjectContextPageIdentification(MetaObjectContextId, null, false);
		}
		
		public virtual EntityList<PageIdentification> ByMetaObjectContextPageIdentification (long MetaObjectContextId, bool? GetAuditFields)
		{
			return ByMetaObjectContextPageIdentification(MetaObjectContextId, GetAuditFields, false);
		}
		
		/// <summary>
		/// Uses the same audit-field choice as GetById, sending the context id under the parameter
		/// name MetaObjectContextId.
		/// </summary>
		public virtual EntityList<PageIdentification> ByMetaObjectContextPageIdentification (long MetaObjectContextId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PageIdentification> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MetaObjectContextId", DbType.Int64, GetDbValue(MetaObjectContextId));
			
			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				result = GetCustomList(parameters, "[dbo].[PageIdentificationByMetaObjectContextPageIdentification]", ignoreCaches, true);
			} else {
				result = GetCustomList(parameters, "[dbo].[PageIdentificationByMetaObjectContextPageIdentificationWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		
		
		public virtual EntityList<PageIdentification> GetAll ()
		{
			return GetAll(null, false);
		}
		
		public virtual EntityList<PageIdentification> GetAll (bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		
		/// <summary>
		/// No parameters are sent; only the choice of procedure depends on GetAuditFields.
		/// </summary>
		public virtual EntityList<PageIdentification> GetAll (bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PageIdentification> result;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{	
				result = GetCustomList("[dbo].[PageIdentificationGetAll]", ignoreCaches, true);
			} else {
				result = GetCustomList("[dbo].[PageIdentificationGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		public virtual EntityList<PageIdentification> BulkLoad(Collections.EntityIdListDataRecord PageIdentificationIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(PageIdentificationIds, StartIdx, EndIdx, null, false);
        }

		public virtual EntityList<PageIdentification> BulkLoad(Collections.EntityIdListDataRecord PageIdentificationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
		    return BulkLoad(PageIdentificationIds, StartIdx, EndIdx, GetAuditFields, false);
        }


		
		/// <summary>
		/// Missing bounds are filled in before sending: BulkLoad(ids, null, 50) sends StartIdx 1
		/// and EndIdx 50, and two nulls send 1 and long.MaxValue.
		/// </summary>
		public virtual EntityList<PageIdentification> BulkLoad(Collections.EntityIdListDataRecord PageIdentificationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
			EntityList<PageIdentification> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("PageIdentificationIds", DbType.Object, GetDbValue(PageIdentificationIds));
            // When no id list is given, the parameter just added is found with Last and its value
            // set to null, replacing whatever GetDbValue produced.
            if (PageIdentificationIds == null) {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
			
			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				result = GetCustomList(parameters, "[dbo].[PageIdentificationBulkLoad]", ignoreCaches, true);
			} else {
				result = GetCustomList(parameters, "[dbo].[PageIdentificationBulkLoadWithoutAuditFields]", ignoreCaches, false);
			} 
			return result;
		}
	}
}
