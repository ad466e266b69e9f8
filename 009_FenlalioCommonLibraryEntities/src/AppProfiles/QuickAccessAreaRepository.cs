namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Fenlalio.CommonLibrary.Common;
    using System.CodeDom.Compiler;
    using Fenlalio.CommonLibrary.Collections;
    
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class QuickAccessAreaRepositoryGenerated: EntityRepository<QuickAccessArea>
    {
		
		#region ProcedureNames
		
        public const string PROC_INSERT = "dbo.QuickAccessAreaInsert";

        public const string PROC_UPDATE = "dbo.QuickAccessAreaUpdate";

        public const string PROC_DELETE = "dbo.QuickAccessAreaDelete";
        #endregion

        #region ctors 
        public QuickAccessAreaRepositoryGenerated(string databaseName):base(databaseName){}
        #endregion

        #region Sql methods
              
        protected override string InsertProc { get { return PROC_INSERT; } }
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        protected override string DeleteProc { get { return PROC_DELETE; } }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var result = new List<string>();
        
            return result;
        }

        #region InsertUpdateDelete

        private void AddCommonParameters(DbCommand command, QuickAccessArea entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }

            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
            Database.AddInParameter(command, "Title", DbType.String, GetDbValue(entity.Title));
            Database.AddInParameter(command, "MaxEntries", DbType.Int32, GetDbValue(entity.MaxEntries));
            Database.AddInParameter(command, "TargetQuery", DbType.String, GetDbValue(entity.TargetQuery));
            Database.AddInParameter(command, "ManagementPerspective", DbType.String, GetDbValue(entity.ManagementPerspective));
            Database.AddInParameter(command, "AccessArea", DbType.Int32, GetDbValue(entity.AccessArea));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
            
        }

        #region Insert
        protected override void AddInsertParameters(DbCommand command, QuickAccessArea entity)
        {
            AddCommonParameters(command, entity, 1);
        }
        #endregion

        #region Update

        protected override void AddUpdateParameters(DbCommand command, QuickAccessArea entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        #endregion

        #region ToDelete
        protected override void AddDeleteParameters(DbCommand command, QuickAccessArea entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        #endregion

        #endregion

        #region PersistChildren

        protected override void OnBeforeInsert(QuickAccessArea entity)
        {
            
        }

        protected override void OnBeforeUpdate(QuickAccessArea entity)
        {
            
        }

        protected override void InsertChildren(QuickAccessArea entity)
        {
          
        }

        public override void UpdateChildrenReference(QuickAccessArea entity)
        {
            base.UpdateChildrenReference(entity);




        }

        protected override void UpdateChildren(QuickAccessArea entity)
        {
        }

        protected override void DeleteChildren(QuickAccessArea entity)
        {
           
        }

        #endregion

        #region Bulk Operations

        protected override InsertTable<QuickAccessArea> CreateInsertTable()
        {
            return new QuickAccessAreaInsertTable();
        }

        protected override UpdateTable<QuickAccessArea> CreateUpdateTable()
        {
            return new QuickAccessAreaUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[QuickAccessAreaBulkCUD]";
        }
        
        public override QuickAccessArea GetById(long Id)
        {
            
            return GetById(Id, default(bool?), false);
            
        }
        
        public override QuickAccessArea GetById(long Id, bool? GetAuditFields)
        {
            
            return GetById(Id, GetAuditFields, false);
            
        }
        
        public override QuickAccessArea GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            
            QuickAccessArea result;
            
                
                var parameters = new RepositoryParameterCollection();
                
                
                parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
                
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result =  GetCustom(parameters, "[dbo].[QuickAccessAreaGetById]", ignoreCaches, true);
            }
            else
            {
                result =  GetCustom(parameters, "[dbo].[QuickAccessAreaGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }

        public virtual EntityList<QuickAccessArea> GetAll()
        {
            
            return GetAll(default(bool?), false);
            
        }
        
        public virtual EntityList<QuickAccessArea> GetAll(bool? GetAuditFields)
        {
            
            return GetAll(GetAuditFields, false);
            
        }
        
        public virtual EntityList<QuickAccessArea> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<QuickAccessArea> result;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result =  GetCustomList("[dbo].[QuickAccessAreaGetAll]", ignoreCaches, true);
            }
            else
            {
                result =  GetCustomList("[dbo].[QuickAccessAreaGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }

        public virtual EntityList<QuickAccessArea> BulkLoad(EntityIdListDataRecord QuickAccessAreaIds,  long ? StartIdx,  long ? EndIdx)
        {
            
            return BulkLoad(QuickAccessAreaIds, StartIdx, EndIdx, default(bool?), false);
            
        }
        
        public virtual EntityList<QuickAccessArea> BulkLoad(EntityIdListDataRecord QuickAccessAreaIds,  long ? StartIdx,  long ? EndIdx, bool? GetAuditFields)
        {
            
            return BulkLoad(QuickAccessAreaIds, StartIdx, EndIdx, GetAuditFields, false);
            
        }
        
        public virtual EntityList<QuickAccessArea> BulkLoad(EntityIdListDataRecord QuickAccessAreaIds,  long ? StartIdx,  long ? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            
            EntityList<QuickAccessArea> result;
            
                
                var parameters = new RepositoryParameterCollection();
                
                
                parameters.AddInParameter("QuickAccessAreaIds", DbType.Object, GetDbValue(QuickAccessAreaIds));
                
                if (QuickAccessAreaIds == null)
                {
                    parameters.Last().Value = null;
                }
                
                parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1L));
                
                parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
                
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result =  GetCustomList(parameters, "[dbo].[QuickAccessAreaBulkLoad]", ignoreCaches, true, default(int?));
            }
            else
            {
                result =  GetCustomList(parameters, "[dbo].[QuickAccessAreaBulkLoadWithoutAuditFields]", ignoreCaches, false, default(int?));
            }
            return result;
        }
        
        #endregion
        #endregion

    }
    
    public class QuickAccessAreaRepository: QuickAccessAreaRepositoryGenerated
    {
        public QuickAccessAreaRepository(string databaseName):base(databaseName){}
    }
}
