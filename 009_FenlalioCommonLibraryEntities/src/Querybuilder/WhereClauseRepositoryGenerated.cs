using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Xml.Serialization;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    /// <summary>
    /// A repository class used to insert and retrieve data from the storage for the entity WhereClause.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class WhereClauseRepositoryGenerated : EntityRepository<WhereClause>
    {
        public const string PROC_INSERT = "dbo.WhereClauseInsert";
        public const string PROC_UPDATE = "dbo.WhereClauseUpdate";
        public const string PROC_DELETE = "dbo.WhereClauseDelete";

        public WhereClauseRepositoryGenerated(string databaseName) : base(databaseName) { }

        protected override string InsertProc { get { return PROC_INSERT; } }
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        protected override string DeleteProc { get { return PROC_DELETE; } }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var list = new List<string>();
            return list;
        }

        private void AddCommonParameters(DbCommand command, WhereClause entity, int mode)
        {
            if (mode == 2)
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "BomAttributePath", DbType.String, GetDbValue(entity.BomAttributePath));
            Database.AddInParameter(command, "FilterInput", DbType.String, GetDbValue(entity.FilterInput));
            Database.AddInParameter(command, "AttributeName", DbType.String, GetDbValue(entity.AttributeName));
            Database.AddInParameter(command, "FilterAttributeName", DbType.String, GetDbValue(entity.FilterAttributeName));
            Database.AddInParameter(command, "BomName", DbType.String, GetDbValue(entity.BomName));
            Database.AddInParameter(command, "FilterOperator", DbType.Int32, GetDbValue(entity.FilterOperator));
            Database.AddInParameter(command, "FilterType", DbType.Int32, GetDbValue(entity.FilterType));
            Database.AddInParameter(command, "FilterControlType", DbType.Int32, GetDbValue(entity.FilterControlType));
            Database.AddInParameter(command, "CustomQueryRules", DbType.Int64, GetDbValue(entity.CustomQueryRulesId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, WhereClause entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, WhereClause entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, WhereClause entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(WhereClause entity)
        {
        }

        protected override void OnBeforeUpdate(WhereClause entity)
        {
        }

        protected override void InsertChildren(WhereClause entity)
        {
        }

        public override void UpdateChildrenReference(WhereClause entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(WhereClause entity)
        {
        }

        protected override void DeleteChildren(WhereClause entity)
        {
        }

        protected override InsertTable<WhereClause> CreateInsertTable()
        {
            return new WhereClauseInsertTable();
        }

        protected override UpdateTable<WhereClause> CreateUpdateTable()
        {
            return new WhereClauseUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[WhereClauseBulkCUD]";
        }

        /// <summary>
        /// Gets entity by the id of type WhereClause.
        /// </summary>
        public override WhereClause GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Gets entity by the id of type WhereClause.
        /// </summary>
        public override WhereClause GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Gets entity by the id of type WhereClause.
        /// </summary>
        public override WhereClause GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            WhereClause entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = GetCustom(parameters, "[dbo].[WhereClauseGetById]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(parameters, "[dbo].[WhereClauseGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return entity;
        }

        /// <summary>
        /// The procedure used to get the data for the element ByCustomQueryRules
        /// Port of the underlying procedure WhereClauseByCustomQueryRules
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> ByCustomQueryRules(long CustomQueryId)
        {
            return ByCustomQueryRules(CustomQueryId, null, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element ByCustomQueryRules
        /// Port of the underlying procedure WhereClauseByCustomQueryRules
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> ByCustomQueryRules(long CustomQueryId, bool? GetAuditFields)
        {
            return ByCustomQueryRules(CustomQueryId, GetAuditFields, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element ByCustomQueryRules
        /// Port of the underlying procedure WhereClauseByCustomQueryRules
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> ByCustomQueryRules(long CustomQueryId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<WhereClause> entities;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("CustomQueryId", DbType.Int64, GetDbValue(CustomQueryId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entities = GetCustomList(parameters, "[dbo].[WhereClauseByCustomQueryRules]", ignoreCaches, true);
            }
            else
            {
                entities = GetCustomList(parameters, "[dbo].[WhereClauseByCustomQueryRulesWithoutAuditFields]", ignoreCaches, false);
            }
            return entities;
        }

        /// <summary>
        /// The procedure used to get the data for the element ByWhereClauseBom
        /// Port of the underlying procedure WhereClauseByWhereClauseBom
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<BomDescriptor> ByWhereClauseBom(long WhereClauseId)
        {
            return ByWhereClauseBom(WhereClauseId, null, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element ByWhereClauseBom
        /// Port of the underlying procedure WhereClauseByWhereClauseBom
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<BomDescriptor> ByWhereClauseBom(long WhereClauseId, bool? GetAuditFields)
        {
            return ByWhereClauseBom(WhereClauseId, GetAuditFields, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element ByWhereClauseBom
        /// Port of the underlying procedure WhereClauseByWhereClauseBom
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<BomDescriptor> ByWhereClauseBom(long WhereClauseId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<BomDescriptor> entities;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("WhereClauseId", DbType.Int64, GetDbValue(WhereClauseId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entities = BomDescriptor.Repository.GetCustomList(parameters, "[dbo].[WhereClauseByWhereClauseBom]", ignoreCaches, true);
            }
            else
            {
                entities = BomDescriptor.Repository.GetCustomList(parameters, "[dbo].[WhereClauseByWhereClauseBomWithoutAuditFields]", ignoreCaches, false);
            }
            return entities;
        }

        /// <summary>
        /// The procedure used to get the data for the element ByBom
        /// Port of the underlying procedure WhereClauseByBom
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> ByBom(long BomDescriptorId)
        {
            return ByBom(BomDescriptorId, null, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element ByBom
        /// Port of the underlying procedure WhereClauseByBom
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> ByBom(long BomDescriptorId, bool? GetAuditFields)
        {
            return ByBom(BomDescriptorId, GetAuditFields, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element ByBom
        /// Port of the underlying procedure WhereClauseByBom
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> ByBom(long BomDescriptorId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<WhereClause> entities;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("BomDescriptorId", DbType.Int64, GetDbValue(BomDescriptorId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entities = GetCustomList(parameters, "[dbo].[WhereClauseByBom]", ignoreCaches, true);
            }
            else
            {
                entities = GetCustomList(parameters, "[dbo].[WhereClauseByBomWithoutAuditFields]", ignoreCaches, false);
            }
            return entities;
        }

        /// <summary>
        /// The procedure used to get the data for the element ByWhereClauseAttribute
        /// Port of the underlying procedure WhereClauseByWhereClauseAttribute
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<BomAttributeDescriptor> ByWhereClauseAttribute(long WhereClauseId)
        {
            return ByWhereClauseAttribute(WhereClauseId, null, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element ByWhereClauseAttribute
        /// Port of the underlying procedure WhereClauseByWhereClauseAttribute
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<BomAttributeDescriptor> ByWhereClauseAttribute(long WhereClauseId, bool? GetAuditFields)
        {
            return ByWhereClauseAttribute(WhereClauseId, GetAuditFields, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element ByWhereClauseAttribute
        /// Port of the underlying procedure WhereClauseByWhereClauseAttribute
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<BomAttributeDescriptor> ByWhereClauseAttribute(long WhereClauseId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<BomAttributeDescriptor> entities;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("WhereClauseId", DbType.Int64, GetDbValue(WhereClauseId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entities = BomAttributeDescriptor.Repository.GetCustomList(parameters, "[dbo].[WhereClauseByWhereClauseAttribute]", ignoreCaches, true);
            }
            else
            {
                entities = BomAttributeDescriptor.Repository.GetCustomList(parameters, "[dbo].[WhereClauseByWhereClauseAttributeWithoutAuditFields]", ignoreCaches, false);
            }
            return entities;
        }

        /// <summary>
        /// The procedure used to get the data for the element ByAttribute
        /// Port of the underlying procedure WhereClauseByAttribute
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> ByAttribute(long BomAttributeDescriptorId)
        {
            return ByAttribute(BomAttributeDescriptorId, null, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element ByAttribute
        /// Port of the underlying procedure WhereClauseByAttribute
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> ByAttribute(long BomAttributeDescriptorId, bool? GetAuditFields)
        {
            return ByAttribute(BomAttributeDescriptorId, GetAuditFields, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element ByAttribute
        /// Port of the underlying procedure WhereClauseByAttribute
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> ByAttribute(long BomAttributeDescriptorId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<WhereClause> entities;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("BomAttributeDescriptorId", DbType.Int64, GetDbValue(BomAttributeDescriptorId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entities = GetCustomList(parameters, "[dbo].[WhereClauseByAttribute]", ignoreCaches, true);
            }
            else
            {
                entities = GetCustomList(parameters, "[dbo].[WhereClauseByAttributeWithoutAuditFields]", ignoreCaches, false);
            }
            return entities;
        }

        /// <summary>
        /// The procedure used to get the data for the element ByWhereClauseFilterField
        /// Port of the underlying procedure WhereClauseByWhereClauseFilterField
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<BomAttributeDescriptor> ByWhereClauseFilterField(long WhereClauseId)
        {
            return ByWhereClauseFilterField(WhereClauseId, null, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element ByWhereClauseFilterField
        /// Port of the underlying procedure WhereClauseByWhereClauseFilterField
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<BomAttributeDescriptor> ByWhereClauseFilterField(long WhereClauseId, bool? GetAuditFields)
        {
            return ByWhereClauseFilterField(WhereClauseId, GetAuditFields, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element ByWhereClauseFilterField
        /// Port of the underlying procedure WhereClauseByWhereClauseFilterField
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<BomAttributeDescriptor> ByWhereClauseFilterField(long WhereClauseId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<BomAttributeDescriptor> entities;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("WhereClauseId", DbType.Int64, GetDbValue(WhereClauseId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entities = BomAttributeDescriptor.Repository.GetCustomList(parameters, "[dbo].[WhereClauseByWhereClauseFilterField]", ignoreCaches, true);
            }
            else
            {
                entities = BomAttributeDescriptor.Repository.GetCustomList(parameters, "[dbo].[WhereClauseByWhereClauseFilterFieldWithoutAuditFields]", ignoreCaches, false);
            }
            return entities;
        }

        /// <summary>
        /// The procedure used to get the data for the element ByFilterField
        /// Port of the underlying procedure WhereClauseByFilterField
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> ByFilterField(long BomAttributeDescriptorId)
        {
            return ByFilterField(BomAttributeDescriptorId, null, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element ByFilterField
        /// Port of the underlying procedure WhereClauseByFilterField
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> ByFilterField(long BomAttributeDescriptorId, bool? GetAuditFields)
        {
            return ByFilterField(BomAttributeDescriptorId, GetAuditFields, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element ByFilterField
        /// Port of the underlying procedure WhereClauseByFilterField
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> ByFilterField(long BomAttributeDescriptorId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<WhereClause> entities;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("BomAttributeDescriptorId", DbType.Int64, GetDbValue(BomAttributeDescriptorId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entities = GetCustomList(parameters, "[dbo].[WhereClauseByFilterField]", ignoreCaches, true);
            }
            else
            {
                entities = GetCustomList(parameters, "[dbo].[WhereClauseByFilterFieldWithoutAuditFields]", ignoreCaches, false);
            }
            return entities;
        }

        /// <summary>
        /// The procedure used to get the data for the element GetAll
        /// Port of the underlying procedure WhereClauseGetAll
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> GetAll()
        {
            return GetAll(null, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element GetAll
        /// Port of the underlying procedure WhereClauseGetAll
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// The procedure used to get the data for the element GetAll
        /// Port of the underlying procedure WhereClauseGetAll
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<WhereClause> entities;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entities = GetCustomList("[dbo].[WhereClauseGetAll]", ignoreCaches, true);
            }
            else
            {
                entities = GetCustomList("[dbo].[WhereClauseGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return entities;
        }

        /// <summary>
        /// Loads a list of WhereClause
        /// Port of the underlying procedure WhereClauseBulkLoad using an entity id list as the input
        /// The parameters StartIdx and EndIdx can be used to choose the startitem, or, the index and the finishdindex or number of rows to retrieve.
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> BulkLoad(EntityIdListDataRecord WhereClauseIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(WhereClauseIds, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// Loads a list of WhereClause
        /// Port of the underlying procedure WhereClauseBulkLoad using an entity id list as the input
        /// The parameters StartIdx and EndIdx can be used to choose the startitem, or, the index and the finishdindex or number of rows to retrieve.
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> BulkLoad(EntityIdListDataRecord WhereClauseIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(WhereClauseIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Loads a list of WhereClause
        /// Port of the underlying procedure WhereClauseBulkLoad using an entity id list as the input
        /// The parameters StartIdx and EndIdx can be used to choose the startitem, or, the index and the finishdindex or number of rows to retrieve.
        /// </summary>
        /// The [GetAuditFields] parameter can be null to automatically determine that or passed manualy.
        public virtual EntityList<WhereClause> BulkLoad(EntityIdListDataRecord WhereClauseIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<WhereClause> entities;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("WhereClauseIds", DbType.Object, GetDbValue(WhereClauseIds));
            if (WhereClauseIds == null)
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entities = GetCustomList(parameters, "[dbo].[WhereClauseBulkLoad]", ignoreCaches, true);
            }
            else
            {
                entities = GetCustomList(parameters, "[dbo].[WhereClauseBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return entities;
        }
    }
}
