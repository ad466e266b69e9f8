using Microsoft.SqlServer.Server;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.CodeDom.Compiler;using System;
using System.Data;
using System.Transactions;
using System.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using System.Data.SqlClient;
namespace Fenlalio.CommonLibrary.Entities.Common
{
	[GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	
	public abstract class MetaUserActionRepositoryGenerated : EntityRepository<MetaUserAction>
	{
		
	 public const string PROC_INSERT = "dbo.MetaUserActionInsert"; 
	 public const string PROC_UPDATE = "dbo.MetaUserActionUpdate"; 
	 public const string PROC_DELETE = "dbo.MetaUserActionDelete"; 

        public MetaUserActionRepositoryGenerated(string databaseName) : base(databaseName) { }

        protected override string InsertProc { get { return PROC_INSERT; } }

        protected override string UpdateProc { get { return PROC_UPDATE; } }

        protected override string DeleteProc { get { return PROC_DELETE; } }
	
		public override List<string> getObjectNamesWhichHaveReferences2me(){
			var list = new List<string>();
			return list;	
		}
		
		private void AddCommonParameters(DbCommand command, MetaUserAction entity, int mode)
        {
            if (mode == 2) Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id)); 
			Database.AddInParameter(command, "Event", DbType.Int32, GetDbValue(entity.Event)); 
			Database.AddInParameter(command, "EventLevel", DbType.Int32, GetDbValue(entity.EventLevel)); 
			Database.AddInParameter(command, "ActionOrder", DbType.Int32, GetDbValue(entity.ActionOrder)); 
			Database.AddInParameter(command, "MetaUserAttribute", DbType.Int64, GetDbValue(entity.MetaUserAttributeId)); 
			Database.AddInParameter(command, "MVCViewName", DbType.String, GetDbValue(entity.MVCViewName)); 
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode)); 
			Database.AddInParameter(command, "MVCViewActionName", DbType.String, GetDbValue(entity.MVCViewActionName)); 
			Database.AddInParameter(command, "EventTarget", DbType.String, GetDbValue(entity.EventTarget)); 
			Database.AddInParameter(command, "AssemblyLocation", DbType.String, GetDbValue(entity.AssemblyLocation)); 
			Database.AddInParameter(command, "AssemblyClass", DbType.String, GetDbValue(entity.AssemblyClass)); 
			Database.AddInParameter(command, "AssemblyMethod", DbType.String, GetDbValue(entity.AssemblyMethod)); 
			Database.AddInParameter(command, "PlatformResourceMetaActionMetaAction", DbType.Int64, GetDbValue(entity.PlatformResourceMetaActionMetaActionId)); 
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder)); 
			}
		
		protected override void AddInsertParameters(DbCommand command, MetaUserAction entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, MetaUserAction entity)
        {
            AddCommonParameters(command, entity, 2);
        }
		
		protected override void AddDeleteParameters(DbCommand command, MetaUserAction entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id)); 
			}

        protected override void OnBeforeInsert(MetaUserAction entity)
        {
			}

        protected override void OnBeforeUpdate(MetaUserAction entity)
        {
			}
		
		protected override void InsertChildren(MetaUserAction entity)
		{
						}

        public override void UpdateChildrenReference(MetaUserAction entity)
        {
            base.UpdateChildrenReference(entity);
			
        }
		
		protected override void UpdateChildren(MetaUserAction entity)
        {
			}
		
		protected override void DeleteChildren(MetaUserAction entity)
        {
			}
	
	    protected override InsertTable<MetaUserAction> CreateInsertTable()
        {
            return new MetaUserActionInsertTable();
        }

        protected override UpdateTable<MetaUserAction> CreateUpdateTable()
        {
            return new MetaUserActionUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[MetaUserActionBulkCUD]";
        }
		
  
		public virtual EntityList<MetaUserAction> GetMetaUserActionByCompanyCode(EventLevelEnum EventType, string CompanyCode)
		{
			return GetMetaUserActionByCompanyCode(EventType, CompanyCode, null, false);
		}

        public virtual EntityList<MetaUserAction> GetMetaUserActionByCompanyCode(EventLevelEnum EventType, string CompanyCode,  bool? GetAuditFields)
        {
			return GetMetaUserActionByCompanyCode(EventType, CompanyCode, GetAuditFields, false);
        }
		        

        public virtual EntityList<MetaUserAction> GetMetaUserActionByCompanyCode(EventLevelEnum EventType, string CompanyCode,  bool? GetAuditFields, bool ignoreCaches)
        {
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
				parameters.AddInParameter("EventType", DbType.Int32, GetDbValue(EventType));
				parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));

            EntityList<MetaUserAction> retList;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
			 retList = GetCustomList(parameters, "[dbo].[MetaUserActionGetMetaUserActionByCompanyCode]", ignoreCaches, true);
			}
			else
            {
				retList = GetCustomList(parameters, "[dbo].[MetaUserActionGetMetaUserActionByCompanyCodeWithoutAuditFields]", ignoreCaches, false);
            }

            return retList;
        }
		
		public override MetaUserAction GetById(long Id)
		{
			return GetById(Id,  null, false);
		}
		
		public override MetaUserAction GetById(long Id, bool? GetAuditFields)
        {
			return GetById(Id, GetAuditFields, false);
        }

        public override MetaUserAction GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
				parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            MetaUserAction retEntity;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
			 retEntity = GetCustom(parameters, "[dbo].[MetaUserActionGetById]", ignoreCaches, true);
			}
			else
            {
				retEntity = GetCustom(parameters, "[dbo].[MetaUserActionGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
						
			return retEntity;
        }
	
		public virtual EntityList<MetaUserAction> ByPlatformResourceMetaActionMetaAction(long PlatformResourceMetaActionId)
		{
			return ByPlatformResourceMetaActionMetaAction(PlatformResourceMetaActionId, null, false);
		}

        public virtual EntityList<MetaUserAction> ByPlatformResourceMetaActionMetaAction(long PlatformResourceMetaActionId,  bool? GetAuditFields)
        {
			return ByPlatformResourceMetaActionMetaAction(PlatformResourceMetaActionId, GetAuditFields, false);
        }
		        

        public virtual EntityList<MetaUserAction> ByPlatformResourceMetaActionMetaAction(long PlatformResourceMetaActionId,  bool? GetAuditFields, bool ignoreCaches)
        {
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
				parameters.AddInParameter("PlatformResourceMetaActionId", DbType.Int64, GetDbValue(PlatformResourceMetaActionId));

            EntityList<MetaUserAction> retList;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
			 retList = GetCustomList(parameters, "[dbo].[MetaUserActionByPlatformResourceMetaActionMetaAction]", ignoreCaches, true);
			}
			else
            {
				retList = GetCustomList(parameters, "[dbo].[MetaUserActionByPlatformResourceMetaActionMetaActionWithoutAuditFields]", ignoreCaches, false);
            }

            return retList;
        }
		
		public virtual EntityList<MetaUserAction> GetByMetaUserAttribute(long MetaUserAttributeId)
		{
			return GetByMetaUserAttribute(MetaUserAttributeId, null, false);
		}

        public virtual EntityList<MetaUserAction> GetByMetaUserAttribute(long MetaUserAttributeId,  bool? GetAuditFields)
        {
			return GetByMetaUserAttribute(MetaUserAttributeId, GetAuditFields, false);
        }
		        

        public virtual EntityList<MetaUserAction> GetByMetaUserAttribute(long MetaUserAttributeId,  bool? GetAuditFields, bool ignoreCaches)
        {
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
				parameters.AddInParameter("MetaUserAttributeId", DbType.Int64, GetDbValue(MetaUserAttributeId));

            EntityList<MetaUserAction> retList;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
			 retList = GetCustomList(parameters, "[dbo].[MetaUserActionGetByMetaUserAttribute]", ignoreCaches, true);
			}
			else
            {
				retList = GetCustomList(parameters, "[dbo].[MetaUserActionGetByMetaUserAttributeWithoutAuditFields]", ignoreCaches, false);
            }

            return retList;
        }
		
		public virtual EntityList<MetaUserAction> GetAll()
		{
			return GetAll(null, false);
		}

        public virtual EntityList<MetaUserAction> GetAll(bool? GetAuditFields)
        {
			return GetAll(GetAuditFields, false);
        }
		        

        public virtual EntityList<MetaUserAction> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
		
            EntityList<MetaUserAction> retList;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
			 retList = GetCustomList("[dbo].[MetaUserActionGetAll]", ignoreCaches, true);
			}
			else
            {
				retList = GetCustomList("[dbo].[MetaUserActionGetAllWithoutAuditFields]", ignoreCaches, false);
            }

            return retList;
        }
		
		public virtual EntityList<MetaUserAction> BulkLoad(EntityIdListDataRecord MetaUserActionIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(MetaUserActionIds, StartIdx, EndIdx, null, false);
		}

        public virtual EntityList<MetaUserAction> BulkLoad(EntityIdListDataRecord MetaUserActionIds, long? StartIdx, long? EndIdx,  bool? GetAuditFields)
        {
			return BulkLoad(MetaUserActionIds, StartIdx, EndIdx, GetAuditFields, false);
        }
		        

        public virtual EntityList<MetaUserAction> BulkLoad(EntityIdListDataRecord MetaUserActionIds, long? StartIdx, long? EndIdx,  bool? GetAuditFields, bool ignoreCaches)
        {
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
				parameters.AddInParameter("MetaUserActionIds", DbType.Object, GetDbValue(MetaUserActionIds));
				if (MetaUserActionIds == null) parameters.Last().Value = null;
				parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
				parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));

            EntityList<MetaUserAction> retList;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
			 retList = GetCustomList(parameters, "[dbo].[MetaUserActionBulkLoad]", ignoreCaches, true);
			}
			else
            {
				retList = GetCustomList(parameters, "[dbo].[MetaUserActionBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }

            return retList;
        }
	}
	
	public class MetaUserActionRepository : MetaUserActionRepositoryGenerated
	{
		public MetaUserActionRepository (string databaseName) : base(databaseName) { }
	}
	
	public class MetaUserActionInsertTable : InsertTable<MetaUserAction>, IEnumerable<SqlDataRecord>
	{
	    public MetaUserActionInsertTable(): base() { }

	    public MetaUserActionInsertTable(IEnumerable<MetaUserAction> list): base(list) { }
	
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var rec = new SqlDataRecord(
                new SqlMetaData("Event", SqlDbType.Int),
				new SqlMetaData("EventLevel", SqlDbType.Int),
				new SqlMetaData("ActionOrder", SqlDbType.Int),
				new SqlMetaData("MetaUserAttribute", SqlDbType.BigInt),
				new SqlMetaData("MVCViewName", SqlDbType.NVarChar, 2000),
				new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
				new SqlMetaData("MVCViewActionName", SqlDbType.NVarChar, 2000),
				new SqlMetaData("EventTarget", SqlDbType.NVarChar, 2000),
				new SqlMetaData("AssemblyLocation", SqlDbType.NVarChar, 2000),
				new SqlMetaData("AssemblyClass", SqlDbType.NVarChar, 2000),
				new SqlMetaData("AssemblyMethod", SqlDbType.NVarChar, 2000),
				new SqlMetaData("PlatformResourceMetaActionMetaAction", SqlDbType.BigInt),
				new SqlMetaData("PersistOrder", SqlDbType.Int));

            foreach (var t in (List<MetaUserAction>)this)
            {
                if (t.Event.HasValue) rec.SetInt32(0, (int)t.Event.Value); else rec.SetDBNull(0);
				rec.SetInt32(1, (int)t.EventLevel);
				if (t.ActionOrder.HasValue) rec.SetInt32(2, (int)t.ActionOrder.Value); else rec.SetDBNull(2);
				if (t.MetaUserAttributeId.HasValue) rec.SetInt64(3, t.MetaUserAttributeId.Value); else rec.SetDBNull(3);
				if (t.MVCViewName != null) rec.SetString(4, t.MVCViewName); else rec.SetDBNull(4);
				if (t.CompanyCode != null) rec.SetString(5, t.CompanyCode); else rec.SetDBNull(5);
				if (t.MVCViewActionName != null) rec.SetString(6, t.MVCViewActionName); else rec.SetDBNull(6);
				if (t.EventTarget != null) rec.SetString(7, t.EventTarget); else rec.SetDBNull(7);
				if (t.AssemblyLocation != null) rec.SetString(8, t.AssemblyLocation); else rec.SetDBNull(8);
				if (t.AssemblyClass != null) rec.SetString(9, t.AssemblyClass); else rec.SetDBNull(9);
				if (t.AssemblyMethod != null) rec.SetString(10, t.AssemblyMethod); else rec.SetDBNull(10);
				rec.SetInt64(11, t.PlatformResourceMetaActionMetaActionId);
				rec.SetInt32(12, t.PersistOrder);
                t.PrepareDataRecord(rec);
                yield return rec;
            }
        }		
	}
	
	public class MetaUserActionUpdateTable : UpdateTable<MetaUserAction>, IEnumerable<SqlDataRecord>
	{
	    public MetaUserActionUpdateTable(): base() { }

        public MetaUserActionUpdateTable(IEnumerable<MetaUserAction> list): base(list) { }
		
		private int counter;

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var rec = new SqlDataRecord(
                new SqlMetaData("Event", SqlDbType.Int),
				new SqlMetaData("EventLevel", SqlDbType.Int),
				new SqlMetaData("ActionOrder", SqlDbType.Int),
				new SqlMetaData("MetaUserAttribute", SqlDbType.BigInt),
				new SqlMetaData("MVCViewName", SqlDbType.NVarChar, 2000),
				new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50),
				new SqlMetaData("MVCViewActionName", SqlDbType.NVarChar, 2000),
				new SqlMetaData("EventTarget", SqlDbType.NVarChar, 2000),
				new SqlMetaData("AssemblyLocation", SqlDbType.NVarChar, 2000),
				new SqlMetaData("AssemblyClass", SqlDbType.NVarChar, 2000),
				new SqlMetaData("AssemblyMethod", SqlDbType.NVarChar, 2000),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("PlatformResourceMetaActionMetaAction", SqlDbType.BigInt),
				 new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int)
                );

            counter = 0;
            foreach (var t in (List<MetaUserAction>)this)
            {
                if (t.Event.HasValue) rec.SetInt32(0, (int)t.Event.Value); else rec.SetDBNull(0);
				rec.SetInt32(1, (int)t.EventLevel);
				if (t.ActionOrder.HasValue) rec.SetInt32(2, (int)t.ActionOrder.Value); else rec.SetDBNull(2);
				if (t.MetaUserAttributeId.HasValue) rec.SetInt64(3, t.MetaUserAttributeId.Value); else rec.SetDBNull(3);
				if (t.MVCViewName != null) rec.SetString(4, t.MVCViewName); else rec.SetDBNull(4);
				if (t.CompanyCode != null) rec.SetString(5, t.CompanyCode); else rec.SetDBNull(5);
				if (t.MVCViewActionName != null) rec.SetString(6, t.MVCViewActionName); else rec.SetDBNull(6);
				if (t.EventTarget != null) rec.SetString(7, t.EventTarget); else rec.SetDBNull(7);
				if (t.AssemblyLocation != null) rec.SetString(8, t.AssemblyLocation); else rec.SetDBNull(8);
				if (t.AssemblyClass != null) rec.SetString(9, t.AssemblyClass); else rec.SetDBNull(9);
				if (t.AssemblyMethod != null) rec.SetString(10, t.AssemblyMethod); else rec.SetDBNull(10);
				rec.SetInt64(11, t.Id);
				rec.SetInt64(12, t.PlatformResourceMetaActionMetaActionId);
                rec.SetInt32(13, t.VersionNumber);
                rec.SetInt32(14, counter++);
                t.PrepareDataRecord(rec);
                yield return rec;
            }
        }		
	}
	
	public class MetaUserActionDeleteTable : DeleteTable
	{
	    public MetaUserActionDeleteTable(IEnumerable<long> items) : base(items) { }
	}
}
