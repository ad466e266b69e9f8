using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities.Common;
using Tx = System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using MSS = Microsoft.SqlServer.Server;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.Translator.Services.Contracts;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// \addtogroup EntitiesMdSA
	/// \{
	/// \addtogroup GenEntitiesMdSA
	/// \{
	

	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class PageConfigurationElementParameterRepositoryGenerated : EntityRepository<PageConfigurationElementParameter>
	{


		public const string PROC_INSERT = "dbo.PageConfigurationElementParameterInsert";
		public const string PROC_UPDATE = "dbo.PageConfigurationElementParameterUpdate";
		public const string PROC_DELETE = "dbo.PageConfigurationElementParameterDelete";
		public PageConfigurationElementParameterRepositoryGenerated(string databaseName): base(databaseName)
		{
		}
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

		
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			
			List<string> result = new List<string>();
			
			
			return result;
		}


		private void AddCommonParameters(DbCommand command, PageConfigurationElementParameter entity, int mode)
		{
			if (mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}


			Database.AddInParameter(command, "DynamicItemParameter", DbType.Int64, base.GetDbValue(entity.DynamicItemParameterId));
			Database.AddInParameter(command, "Type", DbType.Int32, base.GetDbValue(entity.Type));
			Database.AddInParameter(command, "Value", DbType.String, base.GetDbValue(entity.Value));
			Database.AddInParameter(command, "ActivationState", DbType.Int32, base.GetDbValue(entity.ActivationState));
			Database.AddInParameter(command, "PageConfigurationElementParameters", DbType.Int64, base.GetDbValue(entity.PageConfigurationElementParametersId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, base.GetDbValue(entity.PersistOrder));
		}
		
		protected override void AddInsertParameters(DbCommand command, PageConfigurationElementParameter entity)
		{
			AddCommonParameters(command, entity,1);
		}
		
		protected override void AddUpdateParameters(DbCommand command, PageConfigurationElementParameter entity)
		{
			AddCommonParameters(command, entity,2);
		}
		protected override void AddDeleteParameters(DbCommand command, PageConfigurationElementParameter entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, base.GetDbValue(entity.Id));
		}


        protected override void OnBeforeInsert(PageConfigurationElementParameter entity) 
        { 
             
        }
        
        protected override void OnBeforeUpdate(PageConfigurationElementParameter entity) 
        { 
             
        }

		protected override void InsertChildren(PageConfigurationElementParameter entity)
		{

			
			

		}
		public override void UpdateChildrenReference(PageConfigurationElementParameter entity)
		{
			base.UpdateChildrenReference(entity);
			
			
		}

		protected override void UpdateChildren(PageConfigurationElementParameter entity)
		{
		}


		protected override void DeleteChildren(PageConfigurationElementParameter entity)
        {
			
			
			
			
			
			
        }



		protected override InsertTable<PageConfigurationElementParameter> CreateInsertTable()
		{
			return new PageConfigurationElementParameterInsertTable();
		}

		protected override UpdateTable<PageConfigurationElementParameter> CreateUpdateTable()
		{
			return new PageConfigurationElementParameterUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[PageConfigurationElementParameterBulkCUD]";
		}

		#region System Generated Code
		public override PageConfigurationElementParameter GetById(long Id)
		{
			return GetById(Id,null,false);
		}
		
		public override PageConfigurationElementParameter GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id,GetAuditFields,false);
		}
		
		public override PageConfigurationElementParameter GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			PageConfigurationElementParameter result = null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));


			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				result = GetCustom(parameters, "[dbo].[PageConfigurationElementParameterGetById]", ignoreCaches,true);
			}
			else
			{
				result = GetCustom(parameters, "[dbo].[PageConfigurationElementParameterGetByIdWithoutAuditFields]", ignoreCaches,false);
			}
			
			return result;
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> GetByIds(EntityIdListDataRecord PageConfigurationElementParameterIds)
		{
			return  GetByIds(PageConfigurationElementParameterIds,null,false);
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> GetByIds(EntityIdListDataRecord PageConfigurationElementParameterIds, bool? GetAuditFields)
		{
			return  GetByIds(PageConfigurationElementParameterIds,GetAuditFields,false);
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> GetByIds(EntityIdListDataRecord PageConfigurationElementParameterIds, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PageConfigurationElementParameter> result = null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("PageConfigurationElementParameterIds", System.Data.DbType.Object, GetDbValue(PageConfigurationElementParameterIds));
			if(PageConfigurationElementParameterIds == null)parameters.Last().Value = null;


			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				result = GetCustomList(parameters, "[dbo].[PageConfigurationElementParameterGetByIds]", ignoreCaches,true,null);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[PageConfigurationElementParameterGetByIdsWithoutAuditFields]", ignoreCaches,false,null);
			}
			
			return result;
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> BulkUpdateActivationState(EntityIdListDataRecord PageConfigurationElementParameterIds, BaseStateEnum ActivationState)
		{
			return  BulkUpdateActivationState(PageConfigurationElementParameterIds,ActivationState,null,false);
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> BulkUpdateActivationState(EntityIdListDataRecord PageConfigurationElementParameterIds, BaseStateEnum ActivationState, bool? GetAuditFields)
		{
			return  BulkUpdateActivationState(PageConfigurationElementParameterIds,ActivationState,GetAuditFields,false);
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> BulkUpdateActivationState(EntityIdListDataRecord PageConfigurationElementParameterIds, BaseStateEnum ActivationState, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PageConfigurationElementParameter> result = null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("PageConfigurationElementParameterIds", System.Data.DbType.Object, GetDbValue(PageConfigurationElementParameterIds));
			if(PageConfigurationElementParameterIds == null)parameters.Last().Value = null;
			parameters.AddInParameter("ActivationState", System.Data.DbType.Int32, GetDbValue(ActivationState));
			parameters.AddInParameter("AuditIsVisible", System.Data.DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", System.Data.DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", System.Data.DbType.Int16, GetDbValue(object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (LoginUserRoleEnum?)null : BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", System.Data.DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", System.Data.DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));


			result = GetCustomList(parameters, "[dbo].[PageConfigurationElementParameterBulkUpdateActivationState]", ignoreCaches,GetAuditFields.HasValue ? GetAuditFields.Value : false,null);
			
			return result;
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> GetByDynamicItemParameter(long DynamicItemParameterId)
		{
			return  GetByDynamicItemParameter(DynamicItemParameterId,null,false);
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> GetByDynamicItemParameter(long DynamicItemParameterId, bool? GetAuditFields)
		{
			return  GetByDynamicItemParameter(DynamicItemParameterId,GetAuditFields,false);
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> GetByDynamicItemParameter(long DynamicItemParameterId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PageConfigurationElementParameter> result = null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("DynamicItemParameterId", DbType.Int64, GetDbValue(DynamicItemParameterId));


			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				result = GetCustomList(parameters, "[dbo].[PageConfigurationElementParameterGetByDynamicItemParameter]", ignoreCaches,true,null);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[PageConfigurationElementParameterGetByDynamicItemParameterWithoutAuditFields]", ignoreCaches,false,null);
			}
			
			return result;
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> ByPageConfigurationElementParameters(long PageConfigurationElementId)
		{
			return  ByPageConfigurationElementParameters(PageConfigurationElementId,null,false);
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> ByPageConfigurationElementParameters(long PageConfigurationElementId, bool? GetAuditFields)
		{
			return  ByPageConfigurationElementParameters(PageConfigurationElementId,GetAuditFields,false);
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> ByPageConfigurationElementParameters(long PageConfigurationElementId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PageConfigurationElementParameter> result = null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("PageConfigurationElementId", DbType.Int64, GetDbValue(PageConfigurationElementId));


			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				result = GetCustomList(parameters, "[dbo].[PageConfigurationElementParameterByPageConfigurationElementParameters]", ignoreCaches,true,null);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[PageConfigurationElementParameterByPageConfigurationElementParametersWithoutAuditFields]", ignoreCaches,false,null);
			}
			
			return result;
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> GetAll()
		{
			return  GetAll(null,false);
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> GetAll(bool? GetAuditFields)
		{
			return  GetAll(GetAuditFields,false);
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PageConfigurationElementParameter> result = null;


			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				result = GetCustomList("[dbo].[PageConfigurationElementParameterGetAll]", ignoreCaches,true);
			}
			else
			{
				result = GetCustomList("[dbo].[PageConfigurationElementParameterGetAllWithoutAuditFields]", ignoreCaches,false);
			}
			
			return result;
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> BulkLoad(EntityIdListDataRecord PageConfigurationElementParameterIds, long? StartIdx, long? EndIdx)
		{
			return  BulkLoad(PageConfigurationElementParameterIds,StartIdx,EndIdx,null,false);
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> BulkLoad(EntityIdListDataRecord PageConfigurationElementParameterIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return  BulkLoad(PageConfigurationElementParameterIds,StartIdx,EndIdx,GetAuditFields,false);
		}
		
		public virtual  EntityList<PageConfigurationElementParameter> BulkLoad(EntityIdListDataRecord PageConfigurationElementParameterIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PageConfigurationElementParameter> result = null;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("PageConfigurationElementParameterIds", System.Data.DbType.Object, GetDbValue(PageConfigurationElementParameterIds));
			if(PageConfigurationElementParameterIds == null)parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx.HasValue? StartIdx : 1));
			parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx.HasValue? EndIdx : 9223372036854775807));


			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				result = GetCustomList(parameters, "[dbo].[PageConfigurationElementParameterBulkLoad]", ignoreCaches,true,null);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[PageConfigurationElementParameterBulkLoadWithoutAuditFields]", ignoreCaches,false,null);
			}
			
			return result;
		}
		#endregion
		
		/// \cond NO_DOC
		protected override void OnAfterExecuteUpdateCustom(string procName, ref PageConfigurationElementParameter entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
		{
		}
		/// \endcond
	}
	///\}
	///\}
}
