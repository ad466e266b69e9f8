using System;
using System.Data;
using System.Collections.Generic;
using System.Configuration;
using System.Transactions;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Linq;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MenuConfigurationOwnerRepositoryGenerated : EntityRepository<MenuConfigurationOwner>
    {
        #region Constructors
        
        public MenuConfigurationOwnerRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }
        #endregion
        
        #region Get Stored Procedure Names
        public const string PROC_INSERT = "dbo.MenuConfigurationOwnerInsert";
        protected override string InsertProc { get { return PROC_INSERT; } }
        
        public const string PROC_UPDATE = "dbo.MenuConfigurationOwnerUpdate";
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        
        public const string PROC_DELETE = "dbo.MenuConfigurationOwnerDelete";
        protected override string DeleteProc { get { return PROC_DELETE; } }
        
        #endregion
        
        #region Other Methods
        
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> entities = new List<string>();
            
            return entities;
        }
        private void AddCommonParameters(DbCommand command, MenuConfigurationOwner entity, int mode)
        {
            if ( mode == 2 )
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
                    
            Database.AddInParameter(command, "Code", DbType.String, GetDbValue(entity.Code));
            Database.AddInParameter(command, "Type", DbType.Int32, GetDbValue(((int)entity.Type)));
            Database.AddInParameter(command, "Configuration", DbType.Int64, GetDbValue(entity.ConfigurationId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
        protected override void AddInsertParameters(DbCommand command, MenuConfigurationOwner entity)
        {
            AddCommonParameters(command, entity, 1);
        }
        
        protected override void AddUpdateParameters(DbCommand command, MenuConfigurationOwner entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        
        protected override void AddDeleteParameters(DbCommand command, MenuConfigurationOwner entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        #endregion
        #region Hooks
        protected override void OnBeforeInsert(MenuConfigurationOwner entity)
        {
        }
        
        protected override void OnBeforeUpdate(MenuConfigurationOwner entity)
        {
        }
        
        protected override void InsertChildren(MenuConfigurationOwner entity)
        {
        }

        public override void UpdateChildrenReference(MenuConfigurationOwner entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(MenuConfigurationOwner entity)
        {
        }
        
        protected override void DeleteChildren(MenuConfigurationOwner entity)
        {
        }
        #endregion

        protected override InsertTable<MenuConfigurationOwner> CreateInsertTable()
        {
            return new MenuConfigurationOwnerInsertTable();
        }

        protected override UpdateTable<MenuConfigurationOwner> CreateUpdateTable()
        {
            return new MenuConfigurationOwnerUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[MenuConfigurationOwnerBulkCUD]";
        }
        #region GetById
        
        public override MenuConfigurationOwner GetById(Int64 Id)
        {
            return GetById(Id, null, false);
        }
        
        public override MenuConfigurationOwner GetById(Int64 Id, Nullable<bool> GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
        public override MenuConfigurationOwner GetById(Int64 Id, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            MenuConfigurationOwner returnEntity = null;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                returnEntity = GetCustom(parameters, "[dbo].[MenuConfigurationOwnerGetById]", ignoreCaches, true);
            }
            else
            {
                returnEntity = GetCustom(parameters, "[dbo].[MenuConfigurationOwnerGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return returnEntity;
        }
        #endregion
        
        #region GetByConfiguration
        public virtual EntityList<MenuConfigurationOwner> GetByConfiguration(Int64 ConfigurationId)
        {
            return GetByConfiguration(ConfigurationId, null, false);
        }

        public virtual EntityList<MenuConfigurationOwner> GetByConfiguration(Int64 ConfigurationId, Nullable<bool> GetAuditFields)
        {
            return GetByConfiguration(ConfigurationId, GetAuditFields, false);
        }
        
        public virtual EntityList<MenuConfigurationOwner> GetByConfiguration(Int64 ConfigurationId, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<MenuConfigurationOwner> returnList = null;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ConfigurationId", DbType.Int64, GetDbValue(ConfigurationId));
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                returnList = GetCustomList(parameters, "[dbo].[MenuConfigurationOwnerGetByConfiguration]", ignoreCaches, true);
            }
            else
            {
                returnList = GetCustomList(parameters, "[dbo].[MenuConfigurationOwnerGetByConfigurationWithoutAuditFields]", ignoreCaches, false);
            }
            return returnList;
        }
        #endregion
        #region GetAll
        
        public virtual EntityList<MenuConfigurationOwner> GetAll()
        {
            return GetAll(null, false);
        }
        
        public virtual EntityList<MenuConfigurationOwner> GetAll(Nullable<bool> GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        
        public virtual EntityList<MenuConfigurationOwner> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<MenuConfigurationOwner> returnList = null;

            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                returnList = GetCustomList("[dbo].[MenuConfigurationOwnerGetAll]", ignoreCaches, true);
            }
            else
            {
                returnList = GetCustomList("[dbo].[MenuConfigurationOwnerGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return returnList;
        }
        #endregion
        #region BulkLoad
        
        public virtual EntityList<MenuConfigurationOwner> BulkLoad(EntityIdListDataRecord MenuConfigurationOwnerIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx)
        {
            return BulkLoad(MenuConfigurationOwnerIds, StartIdx, EndIdx, null, false);
        }
        
        public virtual EntityList<MenuConfigurationOwner> BulkLoad(EntityIdListDataRecord MenuConfigurationOwnerIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx, Nullable<bool> GetAuditFields)
        {
            return BulkLoad(MenuConfigurationOwnerIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        
        public virtual EntityList<MenuConfigurationOwner> BulkLoad(EntityIdListDataRecord MenuConfigurationOwnerIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<MenuConfigurationOwner> returnList = null;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MenuConfigurationOwnerIds", DbType.Object, GetDbValue(MenuConfigurationOwnerIds));
            if ( MenuConfigurationOwnerIds == null )
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue?StartIdx:((long)1)));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue?EndIdx:(long.MaxValue)));
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                returnList = GetCustomList(parameters, "[dbo].[MenuConfigurationOwnerBulkLoad]", ignoreCaches, true);
            }
            else
            {
                returnList = GetCustomList(parameters, "[dbo].[MenuConfigurationOwnerBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return returnList;
        }
        #endregion
    }
}
