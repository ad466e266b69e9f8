using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.SqlServer.Server;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Indexing
{
    /// <summary>
    /// Generated code
    /// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class NIEIndexDataRepositoryGenerated : EntityRepository<NIEIndexData>
    {
        /// <summary>
        /// Name of the procedure which inserts new instance of <see cref="NIEIndexData"/>
        /// </summary>
        public const string PROC_INSERT = "dbo.NIEIndexDataInsert";
        
        /// <summary>
        /// Name of the procedure which updates values of instance in database
        /// </summary>
        public const string PROC_UPDATE = "dbo.NIEIndexDataUpdate";
        
        /// <summary>
        /// Name of the procedure which deletes instance of <see cref="NIEIndexData"/>
        /// </summary>
        public const string PROC_DELETE = "dbo.NIEIndexDataDelete";


        /// <summary>
        /// Initializes new instance of <see cref="NIEIndexDataRepositoryGenerated"/> class with specified database name. If database name is not provided then default database name will be used.
        /// </summary>
        public NIEIndexDataRepositoryGenerated(string databaseName):base(databaseName)
        {
        }
        
        /// <summary>
        /// Returns insert proc
        /// </summary>
        override protected string InsertProc { get {return PROC_INSERT; } }

        /// <summary>
        /// Returns update proc
        /// </summary>
        override protected string UpdateProc { get {return PROC_UPDATE; } }
        
        /// <summary>
        /// Returns delete proc
        /// </summary>
        override protected string DeleteProc { get { return PROC_DELETE; } }


        /// <summary>
        /// Returns list of strings having name of objects which have references to NIEIndexData
        /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var returnValue = new List<string>();
            
            return returnValue;
        }
            
            
        #region SaveSteps


        private void AddCommonParameters(DbCommand command, NIEIndexData entity, int mode)
        {
            var db = Database;


            if (EntityRepository<NIEIndexData>.UPDATE == mode)
            {
                db.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }


            db.AddInParameter(command, "UniqueId", DbType.String, GetDbValue(entity.UniqueId));
            
            db.AddInParameter(command, "NIEId", DbType.Int64, GetDbValue(entity.NIEId));
            
            db.AddInParameter(command, "NIEClassName", DbType.String, GetDbValue(entity.NIEClassName));
            
            db.AddInParameter(command, "Reference", DbType.String, GetDbValue(entity.Reference));
            
            db.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
            
            db.AddInParameter(command, "CreationDate", DbType.DateTime2, GetDbValue(entity.CreationDate));
            
            db.AddInParameter(command, "Type", DbType.String, GetDbValue(entity.Type));
            
            db.AddInParameter(command, "Package", DbType.String, GetDbValue(entity.Package));
            
            db.AddInParameter(command, "State", DbType.String, GetDbValue(entity.State));
            
            db.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
            
            db.AddInParameter(command, "Data", DbType.String, GetDbValue(entity.Data));
            
            db.AddInParameter(command, "Scope", DbType.String, GetDbValue(entity.Scope));
            
            db.AddInParameter(command, "Markets", DbType.String, GetDbValue(entity.Markets));
            
            db.AddInParameter(command, "ExternalFiles", DbType.String, GetDbValue(entity.ExternalFiles));
            
            db.AddInParameter(command, "SystemId", DbType.String, GetDbValue(entity.SystemId));
            
            db.AddInParameter(command, "ResponsibleUserCode", DbType.String, GetDbValue(entity.ResponsibleUserCode));
            
            db.AddInParameter(command, "ResponsibleUserName", DbType.String, GetDbValue(entity.ResponsibleUserName));
            
            db.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
            
            
        }


        

        /// <summary>
        /// Adds parameters to insert command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="entity"></param>
        override protected void AddInsertParameters(DbCommand command, NIEIndexData entity)
        {
            AddCommonParameters(command, entity, EntityRepository<NIEIndexData>.INSERT);
        }


        /// <summary>
        /// Adds parameters to update command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="entity"></param>
        override protected void AddUpdateParameters(DbCommand command, NIEIndexData entity)
        {
            AddCommonParameters(command, entity, UPDATE);
        }


        
        /// <summary>
        /// Adds parameters to delete command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="entity"></param>
        override protected void AddDeleteParameters(DbCommand command, NIEIndexData entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));

        }

        #endregion


        #region Business logic actions

        /// <summary>
        /// Fires before insert of <see cref="NIEIndexData" />
        /// </summary>
        /// <param name="entity"><see cref="NIEIndexData"/> entity which is saved</param>
        override protected void OnBeforeInsert(NIEIndexData entity)
        {
        
        }


        /// <summary>
        /// Fires before update of <see cref="NIEIndexData" />
        /// </summary>
        /// <param name="entity"><see cref="NIEIndexData"/> entity which is updated</param>
        override protected void OnBeforeUpdate(NIEIndexData entity)
        {
        
        }


        #endregion


        #region Children Persist

        /// <summary>
        /// Inserts children
        /// </summary>
        /// <param name="entity"></param>
        protected override void InsertChildren(NIEIndexData entity)
        {
        if (entity.AdditionalIndexInfoFilled) {
            entity.AdditionalIndexInfo.Persist();
        }
        }

        /// <summary>
        /// Updates references on children
        /// </summary>
        /// <param name="entity"></param>
        public override void UpdateChildrenReference(NIEIndexData entity)
        {
            base.UpdateChildrenReference(entity);
        if (entity.AdditionalIndexInfoFilled) {
            entity.AdditionalIndexInfo.AdditionalIndexInfoId = entity.Id;
        }
        }

        /// <summary>
        /// Updates children
        /// </summary>
        /// <param name="entity"></param>
        protected override void UpdateChildren(NIEIndexData entity)
        {
        if (entity.AdditionalIndexInfoFilled) {
            entity.AdditionalIndexInfo.Persist();
        }
        }

        protected override void DeleteChildren(NIEIndexData entity)
        {
        if (entity.AdditionalIndexInfo != null) {
            entity.AdditionalIndexInfo.Delete();
        }
        }

        #endregion

        #region Inserting of many

        /// <summary>
        /// Creates insert table
        /// </summary>
        /// <returns></returns>
        protected override InsertTable<NIEIndexData> CreateInsertTable()
        {
            return new NIEIndexDataInsertTable();
        }


        /// <summary>
        /// Creates update table
        /// </summary>
        /// <returns></returns>
        protected override UpdateTable<NIEIndexData> CreateUpdateTable()
        {
            return new NIEIndexDataUpdateTable();
        }


        /// <summary>
        /// Returns name of stored procedure for bulk CUD
        /// </summary>
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[NIEIndexDataBulkCUD]";
        }


        #endregion



        #region GetById
        /// <summary>
        /// The unique 64-bit integer identifier for the NIEIndexData instance to load.
        /// </summary>
        public override NIEIndexData GetById(long Id)
        {
            return  GetById(Id, null, false);
        }
        /// <summary>
        /// The unique 64-bit integer identifier for the NIEIndexData instance to load.
        /// </summary>
        public override NIEIndexData GetById(long Id, bool? GetAuditFields)
        {
            return  GetById(Id, GetAuditFields, false);
        }
        /// <summary>
        /// The unique 64-bit integer identifier for the NIEIndexData instance to load.
        /// </summary>
        public override NIEIndexData GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            NIEIndexData returnValue;

            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            
            if  (GetAuditFields != null && GetAuditFields==true)
            {
                returnValue=GetCustom(parameters, "[dbo].[NIEIndexDataGetById]", ignoreCaches, true);
            }
            else
            {
                returnValue=GetCustom(parameters, "[dbo].[NIEIndexDataGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            
            return returnValue;
        }
        #endregion

        
        #region GetAll

        /// <summary>
        /// Generic getter for all instances of NIEIndexData
        /// </summary>        
        public virtual EntityList<NIEIndexData> GetAll()
        {
            return  GetAll(null, false);
        }
        /// <summary>
        /// Generic getter for all instances of NIEIndexData
        /// </summary>        
        public virtual EntityList<NIEIndexData> GetAll(bool? GetAuditFields)
        {
            return  GetAll(GetAuditFields, false);
        }
        /// <summary>
        /// Generic getter for all instances of NIEIndexData
        /// </summary>        
        public virtual EntityList<NIEIndexData> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<NIEIndexData> returnValue;
            
            if(GetAuditFields != null && GetAuditFields == true)
            {
                returnValue= GetCustomList("[dbo].[NIEIndexDataGetAll]", ignoreCaches, true);
            }
            else
            {
                returnValue= GetCustomList("[dbo].[NIEIndexDataGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            
            return returnValue;
        }

        #endregion


        #region BulkLoad
        /// <summary>
        /// Loads instances of NIEIndexData with ids provided in parameter
        /// </summary>
        public virtual EntityList<NIEIndexData> BulkLoad(EntityIdListDataRecord NIEIndexDataIds, long? StartIdx, long? EndIdx)
        {
            return  BulkLoad(NIEIndexDataIds, StartIdx, EndIdx, null, false);
        }
        /// <summary>
        /// Loads instances of NIEIndexData with ids provided in parameter
        /// </summary>
        public virtual EntityList<NIEIndexData> BulkLoad(EntityIdListDataRecord NIEIndexDataIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return  BulkLoad(NIEIndexDataIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        /// <summary>
        /// Loads instances of NIEIndexData with ids provided in parameter
        /// </summary>
        public virtual EntityList<NIEIndexData> BulkLoad(EntityIdListDataRecord NIEIndexDataIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<NIEIndexData> returnValue;
            
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("NIEIndexDataIds", DbType.Object, GetDbValue(NIEIndexDataIds));
            
            if(NIEIndexDataIds == null)
            {
                ((DbParameter) parameters.Last()).Value = null;
            }
            
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1L));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : 9223372036854775807L));
            
            if  (GetAuditFields != null && GetAuditFields==true)
            {
                returnValue= GetCustomList(parameters, "[dbo].[NIEIndexDataBulkLoad]", ignoreCaches, true);
            }
            else
            {
                returnValue= GetCustomList(parameters, "[dbo].[NIEIndexDataBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
     
            return returnValue;
        }

        #endregion

    }
}
