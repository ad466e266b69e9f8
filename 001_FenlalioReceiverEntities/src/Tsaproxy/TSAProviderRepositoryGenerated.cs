using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Transactions;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.Receiver.Entities.Tsaproxy
{
    /// <summary>
    /// Generated Abstract class containing CRUD methods for ESTSAProvider.
    /// <b>Do not edit this class file because it can be overwritten!</b>
    /// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class TSAProviderRepositoryGenerated : Fenlalio.CommonLibrary.Entities.EntityRepository<Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider>
    {
        public const string PROC_INSERT = "dbo.TSAProviderInsert";
        public const string PROC_UPDATE = "dbo.TSAProviderUpdate";
        public const string PROC_DELETE = "dbo.TSAProviderDelete";

        
        public TSAProviderRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }

        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }

        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }

        private void AddCommonParameters(DbCommand command, Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider entity, int mode)
        {
        }


        protected override void AddInsertParameters(DbCommand command, Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider entity)
        {
            AddCommonParameters(command, entity, (int)GenericStatementMode.Insert);
        }

        protected override void AddUpdateParameters(DbCommand command, Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider entity)
        {
            AddCommonParameters(command, entity, (int)GenericStatementMode.Update);
        }


        public override Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider GetById(long Id, System.Boolean? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Returns a specific entity by its SK based on the stored procedure dbo.TSAProviderGetById.
        /// </summary>
        public override Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider GetById(long Id, System.Boolean? GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider retVal;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                retVal = GetCustom(parameters, "[dbo].[TSAProviderGetById]", ignoreCaches, true);
            }
            else
            {
                retVal = GetCustom(parameters, "[dbo].[TSAProviderGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

            return retVal;
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider> GetAll(System.Boolean? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Returns all entities based on the stored procedure dbo.TSAProviderGetAll.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider> GetAll(System.Boolean? GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Receiver.Entities.Tsaproxy.TSAProvider> retVal;

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                retVal = GetCustomList("[dbo].[TSAProviderGetAll]", ignoreCaches, true);
            }
            else
            {
                retVal = GetCustomList("[dbo].[TSAProviderGetAllWithoutAuditFields]", ignoreCaches, false);
            }

            return retVal;
        }
    }
}
