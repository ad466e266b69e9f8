using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications;


namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Generated class for basic procedures for working with SMSMessage
    ///     In order to extend functionallity of this class,
    ///     you have to extend SMSMessageRepository
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class SMSMessageRepositoryGenerated : EntityRepository<SMSMessage>
    {

        #region stored procedure
        public const string PROC_INSERT = "dbo.SMSMessageInsert";
        public const string PROC_UPDATE = "dbo.SMSMessageUpdate";
        public const string PROC_DELETE = "dbo.SMSMessageDelete";
        #endregion


        #region Constructors
        /// <summary>
        /// Will call defatult dataBaseName constructor that is defined in configuration
        /// </summary>
        public SMSMessageRepositoryGenerated(string databaseName) : base(databaseName) { }
        
        #endregion
        #region Find Inheritance Methods


        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            // no foreign keys to other entites
            return new List<string>();
        }        
        #endregion

        #region EntityRepository overrides

        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }

        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }

        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }
        #endregion

        #region Parameter processing
        private void AddCommonParameters(System.Data.Common.DbCommand command, SMSMessage entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue( entity.Id ) );    
            }
                                                
            Database.AddInParameter(command, "Sender", System.Data.DbType.String, GetDbValue( entity.Sender ) );
            
            Database.AddInParameter(command, "Receivers", System.Data.DbType.String, GetDbValue( entity.Receivers ) );
            
            Database.AddInParameter(command, "Body", System.Data.DbType.String, GetDbValue( entity.Body ) );
            
            Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue( entity.PersistOrder ) );
        }

        protected override void AddInsertParameters(System.Data.Common.DbCommand command, SMSMessage entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(System.Data.Common.DbCommand command, SMSMessage entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(System.Data.Common.DbCommand command, SMSMessage entity)
        {
            Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue( entity.Id ) );
        }  
        #endregion

        protected override void OnBeforeInsert(SMSMessage entity)
        {
            
        }

        protected override void OnBeforeUpdate(SMSMessage entity)
        {
                        
        }

        protected override void InsertChildren(SMSMessage entity)
        {
        }

        public override void UpdateChildrenReference(SMSMessage entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(SMSMessage entity)
        {
        }

        protected override void DeleteChildren(SMSMessage entity)
        {
        }

        protected override InsertTable<SMSMessage> CreateInsertTable()
        {
            return new SMSMessageInsertTable();
        }

        protected override UpdateTable<SMSMessage> CreateUpdateTable()
        {
            return new SMSMessageUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[SMSMessageBulkCUD]";
        }
        #region GetById Generated Methods

        public override SMSMessage GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override SMSMessage GetById(long Id, Nullable<bool> GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override SMSMessage GetById(long Id, Nullable<bool> GetAuditFields, Boolean ignoreCaches)
        {
            SMSMessage entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue( Id ));
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = GetCustom(parameters, "[dbo].[SMSMessageGetById]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(parameters, "[dbo].[SMSMessageGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return entity;
        }

        #endregion


        #region GetAll Generated Methods

        public virtual EntityList<SMSMessage> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<SMSMessage> GetAll(Nullable<bool> GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<SMSMessage> GetAll( Nullable<bool> GetAuditFields, Boolean ignoreCaches)
        {
            EntityList<SMSMessage> resultCollection;
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                resultCollection = GetCustomList("[dbo].[SMSMessageGetAll]", ignoreCaches, true);
            }
            else
            {
                resultCollection = GetCustomList("[dbo].[SMSMessageGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return resultCollection;
        }

        #endregion


        #region BulkLoad Generated Methods

        public virtual EntityList<SMSMessage> BulkLoad(EntityIdListDataRecord SMSMessageIds, Nullable<long> StartIdx, Nullable<long> EndIdx)
        {
            return BulkLoad( SMSMessageIds,  StartIdx,  EndIdx, null, false);
        }

        public virtual EntityList<SMSMessage> BulkLoad(EntityIdListDataRecord SMSMessageIds, Nullable<long> StartIdx, Nullable<long> EndIdx, Nullable<bool> GetAuditFields)
        {
            return BulkLoad( SMSMessageIds,  StartIdx,  EndIdx,  GetAuditFields, false);
        }

        public virtual EntityList<SMSMessage> BulkLoad(EntityIdListDataRecord SMSMessageIds, Nullable<long> StartIdx, Nullable<long> EndIdx, Nullable<bool> GetAuditFields, Boolean ignoreCaches)
        {
            EntityList<SMSMessage> resultCollection;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("SMSMessageIds", System.Data.DbType.Object, GetDbValue( SMSMessageIds ));
            if(SMSMessageIds == null)
            {
                parameters.Last().Value = null;
            }          
            
            parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue( StartIdx.HasValue ? StartIdx : 1 ));
            parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue( EndIdx.HasValue ? EndIdx : Int64.MaxValue ));
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                resultCollection = GetCustomList(parameters, "[dbo].[SMSMessageBulkLoad]", ignoreCaches, true);
            }
            else
            {
                resultCollection = GetCustomList(parameters, "[dbo].[SMSMessageBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return resultCollection;
        }

        #endregion
    }
}
