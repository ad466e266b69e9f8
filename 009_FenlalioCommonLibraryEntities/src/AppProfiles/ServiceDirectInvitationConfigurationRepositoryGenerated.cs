using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Microsoft.SqlServer.Server;
using System.Diagnostics.Contracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles {
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ServiceDirectInvitationConfigurationRepositoryGenerated : EntityRepository<ServiceDirectInvitationConfiguration>
	{
        public const string PROC_INSERT = "dbo.ServiceDirectInvitationConfigurationInsert";
        public const string PROC_UPDATE = "dbo.ServiceDirectInvitationConfigurationUpdate";
        public const string PROC_DELETE = "dbo.ServiceDirectInvitationConfigurationDelete";



        public ServiceDirectInvitationConfigurationRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
            
        }

        protected override string InsertProc { get { return PROC_INSERT; } }
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        protected override string DeleteProc { get { return PROC_DELETE; } }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> objectsReferencingMe = new List<string>();
            return objectsReferencingMe;
        }

        private void AddCommonParameters(DbCommand command, ServiceDirectInvitationConfiguration entity, int mode)
        {
            //Write Id for updates only
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
            Database.AddInParameter(command, "MarketCode", DbType.String, GetDbValue(entity.MarketCode));
            Database.AddInParameter(command, "CountryCode", DbType.String, GetDbValue(entity.CountryCode));
            Database.AddInParameter(command, "RegionCode", DbType.String, GetDbValue(entity.RegionCode));
            Database.AddInParameter(command, "ProcedureProfileName", DbType.String, GetDbValue(entity.ProcedureProfileName));
            Database.AddInParameter(command, "AccessToContractNotice", DbType.Boolean, GetDbValue(entity.AccessToContractNotice));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, ServiceDirectInvitationConfiguration entity)
        {
            AddCommonParameters(command, entity, 1);

        }
        protected override void AddUpdateParameters(DbCommand command, ServiceDirectInvitationConfiguration entity)
        {
            AddCommonParameters(command, entity, 2);

        }
        protected override void AddDeleteParameters(DbCommand command, ServiceDirectInvitationConfiguration entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(ServiceDirectInvitationConfiguration entity)
        {
        }

        protected override void OnBeforeUpdate(ServiceDirectInvitationConfiguration entity)
        {
        }

        protected override void InsertChildren(ServiceDirectInvitationConfiguration entity)
        {
            
        }
        public override void UpdateChildrenReference(ServiceDirectInvitationConfiguration entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(ServiceDirectInvitationConfiguration entity)
        {
            
        }

        protected override void DeleteChildren(ServiceDirectInvitationConfiguration entity)
        {
            
        }

        protected override InsertTable<ServiceDirectInvitationConfiguration> CreateInsertTable()
        {
            return new ServiceDirectInvitationConfigurationInsertTable();
        }
        protected override UpdateTable<ServiceDirectInvitationConfiguration> CreateUpdateTable()
        {
            return new ServiceDirectInvitationConfigurationUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[ServiceDirectInvitationConfigurationBulkCUD]";
        }

        public virtual EntityList<ServiceDirectInvitationConfiguration> DeleteServiceDirectInvitationConfigurationByCompanyCodes(StringListDataRecord CompanyCodes)
        {
           return DeleteServiceDirectInvitationConfigurationByCompanyCodes(CompanyCodes, null, false);
        }

        public virtual EntityList<ServiceDirectInvitationConfiguration> DeleteServiceDirectInvitationConfigurationByCompanyCodes(StringListDataRecord CompanyCodes, bool? GetAuditFields)
        {
            return DeleteServiceDirectInvitationConfigurationByCompanyCodes(CompanyCodes, GetAuditFields, false);
        }

        public virtual EntityList<ServiceDirectInvitationConfiguration> DeleteServiceDirectInvitationConfigurationByCompanyCodes(StringListDataRecord CompanyCodes, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ServiceDirectInvitationConfiguration> result;
            RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
            parameterCollection.AddInParameter("CompanyCodes", DbType.Object, GetDbValue(CompanyCodes));
            if(( CompanyCodes) == null)
            {
               parameterCollection.Last().Value = null;
            }
			result = GetCustomList(parameterCollection, "[dbo].[ServiceDirectInvitationConfigurationDeleteServiceDirectInvitationConfigurationByCompanyCodes]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
            return result;
        }
        
            

        public virtual EntityList<ServiceDirectInvitationConfiguration> GetServiceDirectInvitationConfigurationByCompanyCode(string CompanyCode)
        {
            return GetServiceDirectInvitationConfigurationByCompanyCode(CompanyCode, null, false);
        }

        public virtual EntityList<ServiceDirectInvitationConfiguration> GetServiceDirectInvitationConfigurationByCompanyCode(string CompanyCode, bool? GetAuditFields)
        {
            return GetServiceDirectInvitationConfigurationByCompanyCode(CompanyCode, GetAuditFields, false);
        }

        public virtual EntityList<ServiceDirectInvitationConfiguration> GetServiceDirectInvitationConfigurationByCompanyCode(string CompanyCode, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ServiceDirectInvitationConfiguration> result;
            RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
            parameterCollection.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameterCollection, "[dbo].[ServiceDirectInvitationConfigurationGetServiceDirectInvitationConfigurationByCompanyCode]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(parameterCollection, "[dbo].[ServiceDirectInvitationConfigurationGetServiceDirectInvitationConfigurationByCompanyCodeWithoutAuditFields]", ignoreCaches, false);
			}
            return result;
        }
            
        
        public override ServiceDirectInvitationConfiguration GetById(long Id)
        {
            return GetById(Id, null, false);
        }
        
        public override ServiceDirectInvitationConfiguration GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
        public override ServiceDirectInvitationConfiguration GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            ServiceDirectInvitationConfiguration result;
            RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
            parameterCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustom(parameterCollection, "[dbo].[ServiceDirectInvitationConfigurationGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameterCollection, "[dbo].[ServiceDirectInvitationConfigurationGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
            return result;
        }
            

        public virtual EntityList<ServiceDirectInvitationConfiguration> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<ServiceDirectInvitationConfiguration> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<ServiceDirectInvitationConfiguration> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ServiceDirectInvitationConfiguration> result;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList("[dbo].[ServiceDirectInvitationConfigurationGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[ServiceDirectInvitationConfigurationGetAllWithoutAuditFields]", ignoreCaches, false);
			}
            return result;
        }
            


        public virtual EntityList<ServiceDirectInvitationConfiguration> BulkLoad(EntityIdListDataRecord ServiceDirectInvitationConfigurationIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(ServiceDirectInvitationConfigurationIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<ServiceDirectInvitationConfiguration> BulkLoad(EntityIdListDataRecord ServiceDirectInvitationConfigurationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(ServiceDirectInvitationConfigurationIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<ServiceDirectInvitationConfiguration> BulkLoad(EntityIdListDataRecord ServiceDirectInvitationConfigurationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ServiceDirectInvitationConfiguration> result;
            RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
            parameterCollection.AddInParameter("ServiceDirectInvitationConfigurationIds", DbType.Object, GetDbValue(ServiceDirectInvitationConfigurationIds));
            if(( ServiceDirectInvitationConfigurationIds) == null)
            {
               parameterCollection.Last().Value = null;
            }
            parameterCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx == null ? 1 : StartIdx));
            parameterCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx == null ? long.MaxValue : EndIdx));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameterCollection, "[dbo].[ServiceDirectInvitationConfigurationBulkLoad]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(parameterCollection, "[dbo].[ServiceDirectInvitationConfigurationBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
            return result;
        }
            
    }
}
