namespace Fenlalio.CommonLibrary.Entities.Importexport
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.Entities;

    using Microsoft.Practices.EnterpriseLibrary.Data;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class ImpExpConfigRepositoryGenerated : EntityRepository<Entities.Importexport.ImpExpConfig>
    {
        public const string PROC_INSERT = "dbo.ImpExpConfigInsert";
        public const string PROC_UPDATE = "dbo.ImpExpConfigUpdate";
        public const string PROC_DELETE = "dbo.ImpExpConfigDelete";

        public ImpExpConfigRepositoryGenerated(string databaseName): base(databaseName){}

        protected override string InsertProc { get { return PROC_INSERT ; } }
        protected override string UpdateProc { get { return PROC_UPDATE ; } }
        protected override string DeleteProc { get { return PROC_DELETE ; } }

        protected override bool ShouldIndexNIEData
        {
            get
            {
                return true;
            }
        }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> objectNamesWhichHaveReferences2me = new List<string>();
            return objectNamesWhichHaveReferences2me;
        }

        private void AddCommonParameters(System.Data.Common.DbCommand command, Entities.Importexport.ImpExpConfig entity, int mode)
        {
            if (mode == 2)
            {
                this.Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
            }
            this.Database.AddInParameter(command, "CompanyCode", System.Data.DbType.String, GetDbValue(entity.CompanyCode));
            this.Database.AddInParameter(command, "IsPublic", System.Data.DbType.Boolean, GetDbValue(entity.IsPublic));
            this.Database.AddInParameter(command, "KeyOwner", System.Data.DbType.String, GetDbValue(entity.KeyOwner));
            this.Database.AddInParameter(command, "ObjectName", System.Data.DbType.String, GetDbValue(entity.ObjectName));
            this.Database.AddInParameter(command, "Description", System.Data.DbType.String, GetDbValue(entity.Description));
            this.Database.AddInParameter(command, "XmlDefinition", System.Data.DbType.Xml, GetDbValue(entity.XmlDefinition));
            this.Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(System.Data.Common.DbCommand command, Entities.Importexport.ImpExpConfig entity)
        {
            AddCommonParameters(command, entity, 1);
        }
        protected override void AddUpdateParameters(System.Data.Common.DbCommand command, Entities.Importexport.ImpExpConfig entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        protected override void AddDeleteParameters(System.Data.Common.DbCommand command, Entities.Importexport.ImpExpConfig entity)
        {
            this.Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
        }
        protected override void OnBeforeInsert(Entities.Importexport.ImpExpConfig entity)
        {
            
        }
        protected override void OnBeforeUpdate(Entities.Importexport.ImpExpConfig entity)
        {
            
        }

        protected override void InsertChildren(Entities.Importexport.ImpExpConfig entity)
        {

        }
        public override void UpdateChildrenReference(Entities.Importexport.ImpExpConfig entity)
        {
            base.UpdateChildrenReference(entity);
        }
        protected override void UpdateChildren(Entities.Importexport.ImpExpConfig entity)
        {

        }
        protected override void DeleteChildren(Entities.Importexport.ImpExpConfig entity)
        {

        }

        protected override InsertTable<Entities.Importexport.ImpExpConfig> CreateInsertTable()
        {
            return new ImpExpConfigInsertTable();
        }
        protected override UpdateTable<Entities.Importexport.ImpExpConfig> CreateUpdateTable()
        {
            return new ImpExpConfigUpdateTable();
        }
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[ImpExpConfigBulkCUD]";
        }


        // ImpExp

        public virtual EntityList<Entities.Importexport.ImpExpConfig> GetImpExpConfigsByObjectName()
        {
            return this.GetImpExpConfigsByObjectName(false);
        }
        public virtual EntityList<Entities.Importexport.ImpExpConfig> GetImpExpConfigsByObjectName(bool ignoreCaches)
        {
            return this.GetImpExpConfigsByObjectName(null, null, false);
        }
        public virtual EntityList<Entities.Importexport.ImpExpConfig> GetImpExpConfigsByObjectName(System.String ObjectName)
        {
            return this.GetImpExpConfigsByObjectName(ObjectName, null, false);
        }
        public virtual EntityList<Entities.Importexport.ImpExpConfig> GetImpExpConfigsByObjectName(System.String ObjectName, System.Boolean? GetAuditFields)
        {
            return this.GetImpExpConfigsByObjectName(ObjectName, GetAuditFields, false);
        }
        public virtual EntityList<Entities.Importexport.ImpExpConfig> GetImpExpConfigsByObjectName(System.String ObjectName, System.Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Entities.Importexport.ImpExpConfig> result;

            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ObjectName", System.Data.DbType.String, GetDbValue(ObjectName));

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[ImpExpConfigGetImpExpConfigsByObjectName]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[ImpExpConfigGetImpExpConfigsByObjectNameWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        // ~ImpExp

        public virtual PagedList<Entities.Importexport.ImpExpConfigSearchQueryResultSet> ImpExpConfigSearch()
        {
            return this.ImpExpConfigSearch(new Entities.Importexport.ImpExpConfigSearchQueryParameters(), false);
        }
        public virtual PagedList<Entities.Importexport.ImpExpConfigSearchQueryResultSet> ImpExpConfigSearch(Entities.Importexport.ImpExpConfigSearchQueryParameters args)
        {
            return this.ImpExpConfigSearch(args, false);
        }
        public virtual PagedList<Entities.Importexport.ImpExpConfigSearchQueryResultSet> ImpExpConfigSearch(Entities.Importexport.ImpExpConfigSearchQueryParameters args, bool ignoreCaches)
        {
            PagedList<Entities.Importexport.ImpExpConfigSearchQueryResultSet> result;

            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ObjectName", System.Data.DbType.String, GetDbValue(args.ObjectName, args.AddJokerCharToTextFields));
            parameters.AddInParameter("KeyOwner", System.Data.DbType.String, GetDbValue(args.KeyOwner, args.AddJokerCharToTextFields));
            parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(args.StartIdx ?? 1, args.AddJokerCharToTextFields));
            parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(args.EndIdx ?? long.MaxValue, args.AddJokerCharToTextFields));
            parameters.AddInParameter("OrderParam", System.Data.DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
            parameters.AddInParameter("AllWords2Search", System.Data.DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));

            if (args.AllWords2Search == null)
            {
                result = GetCustomList<Entities.Importexport.ImpExpConfigSearchQueryResultSet>(parameters, "[dbo].[ImpExpConfigImpExpConfigSearch_1]", ignoreCaches);
            }
            else
            {
                result = GetCustomList<Entities.Importexport.ImpExpConfigSearchQueryResultSet>(parameters, "[dbo].[ImpExpConfigImpExpConfigSearch_2]", ignoreCaches);
            }
            return result;
        }

        public override Entities.Importexport.ImpExpConfig GetById(long Id)
        {
            return this.GetById(Id, null);
        }

        public override Entities.Importexport.ImpExpConfig GetById(long Id, System.Boolean? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }

        public override Entities.Importexport.ImpExpConfig GetById(long Id, System.Boolean? GetAuditFields, bool ignoreCaches)
        {
            Entities.Importexport.ImpExpConfig result;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                result = GetCustom(parameters, "[dbo].[ImpExpConfigGetById]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[ImpExpConfigGetByIdWithoutAuditFields]", ignoreCaches, false);

            }
            return result;
        }
        public virtual EntityList<Entities.Importexport.ImpExpConfig> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord ImpExpConfigIds)
        {
            return this.GetByIds(ImpExpConfigIds, null);
        }

        public virtual EntityList<Entities.Importexport.ImpExpConfig> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord ImpExpConfigIds, System.Boolean? GetAuditFields)
        {
            return this.GetByIds(ImpExpConfigIds, GetAuditFields, false);
        }

        public virtual EntityList<Entities.Importexport.ImpExpConfig> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord ImpExpConfigIds, System.Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Entities.Importexport.ImpExpConfig> result;

            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ImpExpConfigIds", System.Data.DbType.Object, GetDbValue(ImpExpConfigIds));
            if (ImpExpConfigIds == null)
            {
                parameters.Last().Value = null;
            }
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[ImpExpConfigGetByIds]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[ImpExpConfigGetByIdsWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }

        public virtual PagedList<Entities.Importexport.GetAllImpExpConfigIdsQueryResultSet> GetAllImpExpConfigIds()
        {
            return this.GetAllImpExpConfigIds(null, null, false);
        }
        public virtual PagedList<Entities.Importexport.GetAllImpExpConfigIdsQueryResultSet> GetAllImpExpConfigIds(System.Int64? StartIdx, System.Int64? EndIdx)
        {
            return this.GetAllImpExpConfigIds(StartIdx, EndIdx, false);
        }
        public virtual PagedList<Entities.Importexport.GetAllImpExpConfigIdsQueryResultSet> GetAllImpExpConfigIds(System.Int64? StartIdx, System.Int64? EndIdx, bool ignoreCaches)
        {
            PagedList<Entities.Importexport.GetAllImpExpConfigIdsQueryResultSet> result;

            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
            result = GetCustomList<Entities.Importexport.GetAllImpExpConfigIdsQueryResultSet>(parameters, "[dbo].[ImpExpConfigGetAllImpExpConfigIds]", ignoreCaches);

            return result;
        }

        public virtual EntityList<Entities.Importexport.ImpExpConfig> GetAll()
        {
            return this.GetAll(null);
        }

        public virtual EntityList<Entities.Importexport.ImpExpConfig> GetAll(System.Boolean? GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }

        public virtual EntityList<Entities.Importexport.ImpExpConfig> GetAll(System.Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Entities.Importexport.ImpExpConfig> result;
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                result = this.GetCustomList("[dbo].[ImpExpConfigGetAll]", ignoreCaches, true);
            }
            else
            {
                result = this.GetCustomList("[dbo].[ImpExpConfigGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }

        public virtual EntityList<Entities.Importexport.ImpExpConfig> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord ImpExpConfigIds, System.Int64? StartIdx, System.Int64? EndIdx)
        {
            return this.BulkLoad(ImpExpConfigIds, StartIdx, EndIdx, null);
        }
        public virtual EntityList<Entities.Importexport.ImpExpConfig> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord ImpExpConfigIds, System.Int64? StartIdx, System.Int64? EndIdx, System.Boolean? GetAuditFields)
        {
            return this.BulkLoad(ImpExpConfigIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<Entities.Importexport.ImpExpConfig> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord ImpExpConfigIds, System.Int64? StartIdx, System.Int64? EndIdx, System.Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Entities.Importexport.ImpExpConfig> result;

            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ImpExpConfigIds", System.Data.DbType.Object, GetDbValue(ImpExpConfigIds));
            if (ImpExpConfigIds == null)
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[ImpExpConfigBulkLoad]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[ImpExpConfigBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
    }
    // eof ImpExpConfigRepositoryGenerated

    public class ImpExpConfigRepository : ImpExpConfigRepositoryGenerated
    {
        public ImpExpConfigRepository(string databaseName): base(databaseName){}
    }
    // eof ImpExpConfigRepository


    public class ImpExpConfigSearchQueryParameters: BaseEntity4Search
    {
        public string ObjectName{get;set;}
        public string KeyOwner{get;set;}
        public ImpExpConfigSearchOrderParamEnum? OrderParam{get;set;}
        public string AllWords2Search{get;set;}
    }


    public class ImpExpConfigSearchQueryResultSetGenerated: BaseEntity4Search, Fenlalio.CommonLibrary.Entities.IFillable
    {
        public virtual System.Int64 Id { get; set; }
        public virtual System.String ObjectName { get; set; }
        public virtual System.String KeyOwner { get; set; }
        public virtual System.Boolean IsPublic { get; set; }

        public void Fill(System.Data.IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
            {
                this.Id = BaseEntity.GetInt64(dr, "Id");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ObjectName")))
            {
                this.ObjectName = BaseEntity.GetString(dr, "ObjectName");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("KeyOwner")))
            {
                this.KeyOwner = BaseEntity.GetString(dr, "KeyOwner");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("IsPublic")))
            {
                this.IsPublic = dr.GetFieldType(dr.GetOrdinal("IsPublic")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsPublic"))) : dr.GetBoolean(dr.GetOrdinal("IsPublic"));
            }
        }
    }
    // eof ImpExpConfigSearchQueryResultSetGenerated

    public class ImpExpConfigSearchQueryResultSet: ImpExpConfigSearchQueryResultSetGenerated
    {
    }
    // eof ImpExpConfigSearchQueryResultSet


    public class GetAllImpExpConfigIdsQueryResultSetGenerated: BaseEntity4Search, Fenlalio.CommonLibrary.Entities.IFillable
    {
        public virtual System.Int64 Id { get; set; }

        public void Fill(System.Data.IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
            {
                this.Id = BaseEntity.GetInt64(dr, "Id");
            }
        }
    }
    // eof GetAllImpExpConfigIdsQueryResultSetGenerated

    public class GetAllImpExpConfigIdsQueryResultSet: GetAllImpExpConfigIdsQueryResultSetGenerated
    {
    }
    // eof GetAllImpExpConfigIdsQueryResultSet
    public class ImpExpConfigInsertTable : InsertTable<Entities.Importexport.ImpExpConfig>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        public ImpExpConfigInsertTable() { ; }
        public ImpExpConfigInsertTable(IEnumerable<ImpExpConfig> list) : base(list) { ; }

        IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            var record = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData("CompanyCode", System.Data.SqlDbType.NVarChar, 50), new Microsoft.SqlServer.Server.SqlMetaData("IsPublic", System.Data.SqlDbType.Bit), new Microsoft.SqlServer.Server.SqlMetaData("KeyOwner", System.Data.SqlDbType.NVarChar, 200), new Microsoft.SqlServer.Server.SqlMetaData("ObjectName", System.Data.SqlDbType.NVarChar, 200), new Microsoft.SqlServer.Server.SqlMetaData("Description", System.Data.SqlDbType.NVarChar, 4000), new Microsoft.SqlServer.Server.SqlMetaData("XmlDefinition", System.Data.SqlDbType.Xml), new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", System.Data.SqlDbType.Int));
            foreach (var entity in this)
            {
                record.SetString(0, entity.CompanyCode);
                if (entity.IsPublic != null)
                {
                    record.SetBoolean(1, entity.IsPublic.Value);
                }
                else
                {
                    record.SetDBNull(1);
                }
                record.SetString(2, entity.KeyOwner);
                record.SetString(3, entity.ObjectName);
                if (entity.Description != null)
                {
                    record.SetString(4, entity.Description);
                }
                else
                {
                    record.SetDBNull(4);
                }
                if (entity.XmlDefinition != null)
                {
                    record.SetString(5, entity.XmlDefinition);
                }
                else
                {
                    record.SetDBNull(5);
                }
                record.SetInt32(6, entity.PersistOrder);
                entity.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
