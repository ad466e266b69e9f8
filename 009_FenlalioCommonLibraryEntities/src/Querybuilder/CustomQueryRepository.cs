// This code is part of the auto-generated framework, you should not change it!
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CustomQueryRepositoryGenerated:EntityRepository<CustomQuery>
    {
        public const string PROC_INSERT = "dbo.CustomQueryInsert";
        public const string PROC_UPDATE = "dbo.CustomQueryUpdate";
        public const string PROC_DELETE = "dbo.CustomQueryDelete";
    
        public CustomQueryRepositoryGenerated (string databaseName):base(databaseName) {}
        protected override string InsertProc { get { return PROC_INSERT;}}
        protected override string UpdateProc { get { return PROC_UPDATE; }}
        protected override string DeleteProc { get { return PROC_DELETE; }}
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> refs = new List<string>();
    
            return refs;
        }
        private void AddCommonParameters(DbCommand command, CustomQuery entity, int mode)
        {
            if(mode == 2)
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
            Database.AddInParameter(command, "QueryNQL", DbType.String, GetDbValue(entity.QueryNQL));
            Database.AddInParameter(command, "QuerySQL", DbType.String, GetDbValue(entity.QuerySQL));
            Database.AddInParameter(command, "MainBomName", DbType.String, GetDbValue(entity.MainBomName));
            Database.AddInParameter(command, "FolderQuery", DbType.Int64, GetDbValue(entity.FolderQueryId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
            
        }
        protected override void AddInsertParameters(DbCommand command, CustomQuery entity)
        {
            AddCommonParameters(command, entity, 1);
        }
        protected override void AddUpdateParameters(DbCommand command, CustomQuery entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        protected override void AddDeleteParameters(DbCommand command, CustomQuery entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        protected override void OnBeforeInsert(CustomQuery entity)
        {
        }
        protected override void OnBeforeUpdate(CustomQuery entity)
        {
        }
        protected override void InsertChildren(CustomQuery entity)
        {
            if(entity.SelectedColumnsFilled)
                SelectedColumnGenerated.Repository.Save(entity.SelectedColumns);
            if(entity.ResultColumnsFilled)
                QueryResultColumnGenerated.Repository.Save(entity.ResultColumns);
            if(entity.RulesFilled)
                WhereClauseGenerated.Repository.Save(entity.Rules);
            if(entity.OrderByFilled)
                entity.OrderBy.Persist();
        }
        public override void UpdateChildrenReference(CustomQuery entity)
        {
            base.UpdateChildrenReference(entity);
            if(entity.SelectedColumnsFilled)
                foreach(SelectedColumn child in entity.SelectedColumns)
                    child.CustomQuerySelectedColumnsId = entity.Id;
            if(entity.ResultColumnsFilled)
                foreach(QueryResultColumn child in entity.ResultColumns)
                    child.CustomQueryResultColumnsId = entity.Id;
            if(entity.RulesFilled)
                foreach(WhereClause child in entity.Rules)
                    child.CustomQueryRulesId = entity.Id;
            if(entity.OrderByFilled)
                entity.OrderBy.CustomQueryOrderById = entity.Id;
        }
        protected override void UpdateChildren(CustomQuery entity)
        {
            if(entity.SelectedColumnsFilled || entity.SelectedColumnsRemovedIdsFilled)
                SelectedColumnGenerated.Repository.Save(entity.SelectedColumns);
            if(entity.ResultColumnsFilled || entity.ResultColumnsRemovedIdsFilled)
                QueryResultColumnGenerated.Repository.Save(entity.ResultColumns);
            if(entity.RulesFilled || entity.RulesRemovedIdsFilled)
                WhereClauseGenerated.Repository.Save(entity.Rules);
            if(entity.OrderByFilled)
                entity.OrderBy.Persist();
        }
        
        protected override void DeleteChildren(CustomQuery entity)
        {
            if(entity != null && entity.SelectedColumns != null && entity.SelectedColumns.Count > 0)
            {
                entity.SelectedColumns.Clear();
                SelectedColumnGenerated.Repository.Save(entity.SelectedColumns);
            }
            if(entity != null && entity.ResultColumns != null && entity.ResultColumns.Count > 0)
            {
                entity.ResultColumns.Clear();
                QueryResultColumnGenerated.Repository.Save(entity.ResultColumns);
            }
            if(entity != null && entity.Rules != null && entity.Rules.Count > 0)
            {
                entity.Rules.Clear();
                WhereClauseGenerated.Repository.Save(entity.Rules);
            }
            if(entity.OrderBy != null)
                entity.OrderBy.Delete();
        }
        protected override InsertTable<CustomQuery> CreateInsertTable()
        {
            return new CustomQueryInsertTable();
        }
        protected override UpdateTable<CustomQuery> CreateUpdateTable()
        {
            return new CustomQueryUpdateTable();
        }
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[CustomQueryBulkCUD]";
        }
    	#region custom select operations
        public override CustomQuery GetById(long Id)
        {
            return GetById(Id, null, false);
        }
        public override CustomQuery GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        public override CustomQuery GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            CustomQuery ret;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if(GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                ret = GetCustom(parameters, "[dbo].[CustomQueryGetById]", ignoreCaches, true);
            }
            else
            {
                ret = GetCustom(parameters, "[dbo].[CustomQueryGetByIdWithoutAuditFields]", ignoreCaches);
            }
            return ret;
            
        }
        public virtual CustomQuery ByFolderQuery(long FolderId)
        {
            return ByFolderQuery(FolderId, null, false);
        }
        public virtual CustomQuery ByFolderQuery(long FolderId, bool? GetAuditFields)
        {
            return ByFolderQuery(FolderId, GetAuditFields, false);
        }
        public virtual CustomQuery ByFolderQuery(long FolderId, bool? GetAuditFields, bool ignoreCaches)
        {
            CustomQuery ret;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("FolderId", DbType.Int64, GetDbValue(FolderId));
            if(GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                ret = GetCustom(parameters, "[dbo].[CustomQueryByFolderQuery]", ignoreCaches, true);
            }
            else
            {
                ret = GetCustom(parameters, "[dbo].[CustomQueryByFolderQueryWithoutAuditFields]", ignoreCaches);
            }
            return ret;
            
        }
        public virtual EntityList<CustomQuery> GetAll()
        {
            return GetAll(null, false);
        }
        public virtual EntityList<CustomQuery> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        public virtual EntityList<CustomQuery> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CustomQuery> ret;
            if(GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                ret = GetCustomList("[dbo].[CustomQueryGetAll]", ignoreCaches, true);
            }
            else
            {
                ret = GetCustomList("[dbo].[CustomQueryGetAllWithoutAuditFields]", ignoreCaches);
            }
            return ret;
            
        }
        public virtual EntityList<CustomQuery> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CustomQueryIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(CustomQueryIds, StartIdx, EndIdx, null, false);
        }
        public virtual EntityList<CustomQuery> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CustomQueryIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(CustomQueryIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        public virtual EntityList<CustomQuery> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CustomQueryIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CustomQuery> ret;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("CustomQueryIds", DbType.Object, GetDbValue(CustomQueryIds));
            if(CustomQueryIds == null)
                parameters.Last().Value = null;
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
            if(GetAuditFields.HasValue && GetAuditFields.Value == true)
            {
                ret = GetCustomList(parameters, "[dbo].[CustomQueryBulkLoad]", ignoreCaches, true);
            }
            else
            {
                ret = GetCustomList(parameters, "[dbo].[CustomQueryBulkLoadWithoutAuditFields]", ignoreCaches);
            }
            return ret;
        }
        #endregion
    }
}
namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    #region Repository
    public class CustomQueryRepository : CustomQueryRepositoryGenerated
    {
        public CustomQueryRepository(string databaseName):base(databaseName) {}
    
    	#region custom backend operations
    	#endregion
    }
    #endregion
    #region table classes
    /// <summary>
    /// This class provides a table used for inserting/updating multiple rows into database.
    /// </summary>
    public class CustomQueryInsertTable: InsertTable<CustomQuery>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        public CustomQueryInsertTable():base(){}
        public CustomQueryInsertTable(IEnumerable<CustomQuery> list):base(list){}
        #region IEnumerable<SqlDataRecord> Members
        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            var dataRecord = new Microsoft.SqlServer.Server.SqlDataRecord(        
            	new Microsoft.SqlServer.Server.SqlMetaData("Name", SqlDbType.NVarChar, 100),
            	new Microsoft.SqlServer.Server.SqlMetaData("Description", SqlDbType.NVarChar, 100),
            	new Microsoft.SqlServer.Server.SqlMetaData("QueryNQL", SqlDbType.NVarChar, Microsoft.SqlServer.Server.SqlMetaData.Max),
            	new Microsoft.SqlServer.Server.SqlMetaData("QuerySQL", SqlDbType.NVarChar, Microsoft.SqlServer.Server.SqlMetaData.Max),
            	new Microsoft.SqlServer.Server.SqlMetaData("MainBomName", SqlDbType.NVarChar, 100),
            	new Microsoft.SqlServer.Server.SqlMetaData("FolderQuery", SqlDbType.BigInt),
            	new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", SqlDbType.Int));
            foreach (var item in this)
            {
            	if(item.Name != null)
            		dataRecord.SetString(0, item.Name);
            	else
            		dataRecord.SetDBNull(0);
            	if(item.Description != null)
            		dataRecord.SetString(1, item.Description);
            	else
            		dataRecord.SetDBNull(1);
            	if(item.QueryNQL != null)
            		dataRecord.SetString(2, item.QueryNQL);
            	else
            		dataRecord.SetDBNull(2);
            	if(item.QuerySQL != null)
            		dataRecord.SetString(3, item.QuerySQL);
            	else
            		dataRecord.SetDBNull(3);
            	dataRecord.SetString(4, item.MainBomName);
            	if(item.FolderQueryId != null)
            		dataRecord.SetInt64(5, item.FolderQueryId.Value);
            	else
            		dataRecord.SetDBNull(5);
            	dataRecord.SetInt32(6, item.PersistOrder);
                item.PrepareDataRecord(dataRecord);
                yield return dataRecord;
            }
        }
        #endregion
    }
    /// <summary>
    /// This class provides a table used for inserting/updating multiple rows into database.
    /// </summary>
    public class CustomQueryUpdateTable: UpdateTable<CustomQuery>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
    	int counter;
        public CustomQueryUpdateTable():base(){}
        public CustomQueryUpdateTable(IEnumerable<CustomQuery> list):base(list){}
        #region IEnumerable<SqlDataRecord> Members
        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            var dataRecord = new Microsoft.SqlServer.Server.SqlDataRecord(        
            	new Microsoft.SqlServer.Server.SqlMetaData("Name", SqlDbType.NVarChar, 100),
            	new Microsoft.SqlServer.Server.SqlMetaData("Description", SqlDbType.NVarChar, 100),
            	new Microsoft.SqlServer.Server.SqlMetaData("QueryNQL", SqlDbType.NVarChar, Microsoft.SqlServer.Server.SqlMetaData.Max),
            	new Microsoft.SqlServer.Server.SqlMetaData("QuerySQL", SqlDbType.NVarChar, Microsoft.SqlServer.Server.SqlMetaData.Max),
            	new Microsoft.SqlServer.Server.SqlMetaData("MainBomName", SqlDbType.NVarChar, 100),
            	new Microsoft.SqlServer.Server.SqlMetaData("Id", SqlDbType.BigInt),
            	new Microsoft.SqlServer.Server.SqlMetaData("FolderQuery", SqlDbType.BigInt),
            	new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", SqlDbType.Int),
            	new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", SqlDbType.Int));
            counter = 0;
            foreach (var item in this)
            {
            	if(item.Name != null)
            		dataRecord.SetString(0, item.Name);
            	else
            		dataRecord.SetDBNull(0);
            	if(item.Description != null)
            		dataRecord.SetString(1, item.Description);
            	else
            		dataRecord.SetDBNull(1);
            	if(item.QueryNQL != null)
            		dataRecord.SetString(2, item.QueryNQL);
            	else
            		dataRecord.SetDBNull(2);
            	if(item.QuerySQL != null)
            		dataRecord.SetString(3, item.QuerySQL);
            	else
            		dataRecord.SetDBNull(3);
            	dataRecord.SetString(4, item.MainBomName);
            	dataRecord.SetInt64(5, item.Id);
            	if(item.FolderQueryId != null)
            		dataRecord.SetInt64(6, item.FolderQueryId.Value);
            	else
            		dataRecord.SetDBNull(6);
            	dataRecord.SetInt32(7, item.VersionNumber);
            	dataRecord.SetInt32(8, counter++);
                item.PrepareDataRecord(dataRecord);
                yield return dataRecord;
            }
        }
        #endregion
    }
    public class CustomQueryDeleteTable: DeleteTable
    {
        public CustomQueryDeleteTable(IEnumerable<long> items):base(items){}
    }
    #endregion
}
