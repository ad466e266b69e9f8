namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    #region Generated

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Microsoft.SqlServer.Server;

    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class DynamicPageAreaRepositoryGenerated : EntityRepository<DynamicPageArea>
    {
        public const string PROC_INSERT = "dbo.DynamicPageAreaInsert";
        public const string PROC_UPDATE = "dbo.DynamicPageAreaUpdate";
        public const string PROC_DELETE = "dbo.DynamicPageAreaDelete";

        public DynamicPageAreaRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        #region Dynamic selectors and updaters

        protected override string InsertProc { get { return PROC_INSERT; } }

        protected override string UpdateProc { get { return PROC_UPDATE; } }

        protected override string DeleteProc { get { return PROC_DELETE; } }

        public override List<String> getObjectNamesWhichHaveReferences2me()
        {
            List<String> lst = new List<String>();
            return lst;
        }
        #endregion

        #region Parameters

        private void AddCommonParameters(DbCommand command, DynamicPageArea entity, int mode)
        {
            if (mode == 2)
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "Area", DbType.Int32, GetDbValue(entity.Area));
            Database.AddInParameter(command, "Orientation", DbType.Int32, GetDbValue(entity.Orientation));
            Database.AddInParameter(command, "MaxItemCount", DbType.Int16, GetDbValue(entity.MaxItemCount));
            Database.AddInParameter(command, "ActivationState", DbType.Int32, GetDbValue(entity.ActivationState));
            Database.AddInParameter(command, "DynamicPageAreas", DbType.Int64, GetDbValue(entity.DynamicPageAreasId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, DynamicPageArea entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, DynamicPageArea entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, DynamicPageArea entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        #endregion Parameters

        #region Events

        protected override void OnBeforeInsert(DynamicPageArea entity)
        {
        }

        protected override void OnBeforeUpdate(DynamicPageArea entity)
        {
        }

        protected override void InsertChildren(DynamicPageArea entity)
        {
            if (entity.AllowedItemsFilled || entity.AllowedItemsAddedIdsFilled)
            {
                DynamicItemGenerated.Repository.SaveAggregationList(entity.Id, entity.AllowedItemsIds, "[dbo].[DynamicPageAreaAllowedItemsBulkCUD]");
	        }
        }

        /// <summary>
		/// Call to GetById to refresh any reference collections. Useful before deleting an entity without querying the database for the reference collections.
		/// </summary>
		public override void UpdateChildrenReference(DynamicPageArea entity)
		{
			base.UpdateChildrenReference(entity);
		}

        protected override void UpdateChildren(DynamicPageArea entity)
        {
            if (entity.AllowedItemsFilled || entity.AllowedItemsAddedIdsFilled || entity.AllowedItemsRemovedIdsFilled)
            {
                DynamicItemGenerated.Repository.SaveAggregationList(entity.Id, entity.AllowedItemsIds, "[dbo].[DynamicPageAreaAllowedItemsBulkCUD]");
	        }
        }

        protected override void DeleteChildren(DynamicPageArea entity)
        {
            if (entity.AllowedItemsIds.Count > 0 || entity.AllowedItemsRemovedIdsFilled)
            {
                entity.AllowedItemsIds.Clear();
                DynamicItemGenerated.Repository.SaveAggregationList(entity.Id, entity.AllowedItemsIds, "[dbo].[DynamicPageAreaAllowedItemsBulkCUD]");
            }
        }
        #endregion Events

        #region New Bulk CUD

        protected override InsertTable<DynamicPageArea> CreateInsertTable()
        {
            return new DynamicPageAreaInsertTable();
        }

        protected override UpdateTable<DynamicPageArea> CreateUpdateTable()
        {
            return new DynamicPageAreaUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[DynamicPageAreaBulkCUD]";
        }
        #endregion

		#region Selectors

		public override DynamicPageArea GetById(long Id)
		{
			return this.GetById(Id, default(Boolean?), false);
		}
		public override DynamicPageArea GetById(long Id, Boolean? GetAuditFields)
		{
			return this.GetById(Id, GetAuditFields, false);
		}
		public override DynamicPageArea GetById(long Id, Boolean? GetAuditFields, Boolean ignoreCaches)
		{
			RepositoryParameterCollection oParameters = new RepositoryParameterCollection();
			oParameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			DynamicPageArea entity;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entity = base.GetCustom(oParameters, "[dbo].[DynamicPageAreaGetById]", ignoreCaches, true);
			}
			else
			{
				entity = base.GetCustom(oParameters, "[dbo].[DynamicPageAreaGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

			return entity;
		}
		public virtual EntityList<DynamicPageArea> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicPageAreaIds)
		{
			return this.GetByIds(DynamicPageAreaIds, default(Boolean?), false);
		}
		public virtual EntityList<DynamicPageArea> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicPageAreaIds, Boolean? GetAuditFields)
		{
			return this.GetByIds(DynamicPageAreaIds, GetAuditFields, false);
		}
		public virtual EntityList<DynamicPageArea> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicPageAreaIds, Boolean? GetAuditFields, Boolean ignoreCaches)
		{
			RepositoryParameterCollection oParameters = new RepositoryParameterCollection();
			oParameters.AddInParameter("DynamicPageAreaIds", DbType.Object, GetDbValue(DynamicPageAreaIds));

		    if(DynamicPageAreaIds == null)
                oParameters.Last().Value = null;
		    EntityList<DynamicPageArea> entityCol;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entityCol = base.GetCustomList(oParameters, "[dbo].[DynamicPageAreaGetByIds]", ignoreCaches, true, default(Int32?));
			}
			else
			{
				entityCol = base.GetCustomList(oParameters, "[dbo].[DynamicPageAreaGetByIdsWithoutAuditFields]", ignoreCaches, false, default(Int32?));
			}

			return entityCol;
		}
		public virtual EntityList<DynamicPageArea> BulkUpdateActivationState(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicPageAreaIds, Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum ActivationState)
		{
			return this.BulkUpdateActivationState(DynamicPageAreaIds, ActivationState, default(Boolean?), false);
		}
		public virtual EntityList<DynamicPageArea> BulkUpdateActivationState(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicPageAreaIds, Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum ActivationState, Boolean? GetAuditFields)
		{
			return this.BulkUpdateActivationState(DynamicPageAreaIds, ActivationState, GetAuditFields, false);
		}
		public virtual EntityList<DynamicPageArea> BulkUpdateActivationState(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicPageAreaIds, Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum ActivationState, Boolean? GetAuditFields, Boolean ignoreCaches)
		{
			RepositoryParameterCollection oParameters = new RepositoryParameterCollection();
			oParameters.AddInParameter("DynamicPageAreaIds", DbType.Object, GetDbValue(DynamicPageAreaIds));
            if(DynamicPageAreaIds == null)
                oParameters.Last().Value = null;
			oParameters.AddInParameter("ActivationState", DbType.Int32, GetDbValue(ActivationState));
			oParameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			oParameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			oParameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			oParameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			oParameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			oParameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (LoginUserRoleEnum?)null : BusinessTransaction.CurrentContext.LoginUserRole));
			oParameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			oParameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
			EntityList<DynamicPageArea> entityCol = base.GetCustomList(oParameters, "[dbo].[DynamicPageAreaBulkUpdateActivationState]", ignoreCaches, GetAuditFields??false, default(Int32?));
			
			return entityCol;
		}
        
		public virtual EntityList<DynamicItem> ByDynamicPageAreaAllowedItems(long DynamicPageAreaId)
		{
			return this.ByDynamicPageAreaAllowedItems(DynamicPageAreaId, default(Boolean?), false);
		}
		public virtual EntityList<DynamicItem> ByDynamicPageAreaAllowedItems(long DynamicPageAreaId, Boolean? GetAuditFields)
		{
			return this.ByDynamicPageAreaAllowedItems(DynamicPageAreaId, GetAuditFields, false);
		}
		public virtual EntityList<DynamicItem> ByDynamicPageAreaAllowedItems(long DynamicPageAreaId, Boolean? GetAuditFields, Boolean ignoreCaches)
		{
			RepositoryParameterCollection oParameters = new RepositoryParameterCollection();
			oParameters.AddInParameter("DynamicPageAreaId", DbType.Int64, GetDbValue(DynamicPageAreaId));
			EntityList<DynamicItem> entityCol;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entityCol = DynamicItemGenerated.Repository.GetCustomList(oParameters, "[dbo].[DynamicPageAreaByDynamicPageAreaAllowedItems]", ignoreCaches, true, default(Int32?));
			}
			else
			{
				entityCol = DynamicItemGenerated.Repository.GetCustomList(oParameters, "[dbo].[DynamicPageAreaByDynamicPageAreaAllowedItemsWithoutAuditFields]", ignoreCaches, false, default(Int32?));
			}

			return entityCol;
		}
		public virtual EntityList<DynamicPageArea> ByAllowedItems(long DynamicItemId)
		{
			return this.ByAllowedItems(DynamicItemId, default(Boolean?), false);
		}
		public virtual EntityList<DynamicPageArea> ByAllowedItems(long DynamicItemId, Boolean? GetAuditFields)
		{
			return this.ByAllowedItems(DynamicItemId, GetAuditFields, false);
		}
		public virtual EntityList<DynamicPageArea> ByAllowedItems(long DynamicItemId, Boolean? GetAuditFields, Boolean ignoreCaches)
		{
			RepositoryParameterCollection oParameters = new RepositoryParameterCollection();
			oParameters.AddInParameter("DynamicItemId", DbType.Int64, GetDbValue(DynamicItemId));
			EntityList<DynamicPageArea> entityCol;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entityCol = base.GetCustomList(oParameters, "[dbo].[DynamicPageAreaByAllowedItems]", ignoreCaches, true, default(Int32?));
			}
			else
			{
				entityCol = base.GetCustomList(oParameters, "[dbo].[DynamicPageAreaByAllowedItemsWithoutAuditFields]", ignoreCaches, false, default(Int32?));
			}

			return entityCol;
		}
		public virtual EntityList<DynamicPageArea> ByDynamicPageAreas(long DynamicPageId)
		{
			return this.ByDynamicPageAreas(DynamicPageId, default(Boolean?), false);
		}
		public virtual EntityList<DynamicPageArea> ByDynamicPageAreas(long DynamicPageId, Boolean? GetAuditFields)
		{
			return this.ByDynamicPageAreas(DynamicPageId, GetAuditFields, false);
		}
		public virtual EntityList<DynamicPageArea> ByDynamicPageAreas(long DynamicPageId, Boolean? GetAuditFields, Boolean ignoreCaches)
		{
			RepositoryParameterCollection oParameters = new RepositoryParameterCollection();
			oParameters.AddInParameter("DynamicPageId", DbType.Int64, GetDbValue(DynamicPageId));
			EntityList<DynamicPageArea> entityCol;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entityCol = base.GetCustomList(oParameters, "[dbo].[DynamicPageAreaByDynamicPageAreas]", ignoreCaches, true, default(Int32?));
			}
			else
			{
				entityCol = base.GetCustomList(oParameters, "[dbo].[DynamicPageAreaByDynamicPageAreasWithoutAuditFields]", ignoreCaches, false, default(Int32?));
			}

			return entityCol;
		}

		public virtual EntityList<DynamicPageArea> GetAll()
		{
			return this.GetAll(default(Boolean?), false);
		}
		public virtual EntityList<DynamicPageArea> GetAll(Boolean? GetAuditFields)
		{
			return this.GetAll(GetAuditFields, false);
		}
		public virtual EntityList<DynamicPageArea> GetAll(Boolean? GetAuditFields, Boolean ignoreCaches)
		{
			EntityList<DynamicPageArea> entityCol;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entityCol = base.GetCustomList("[dbo].[DynamicPageAreaGetAll]", ignoreCaches, true);
			}
			else
			{
				entityCol = base.GetCustomList("[dbo].[DynamicPageAreaGetAllWithoutAuditFields]", ignoreCaches, false);
			}

			return entityCol;
		}
		
		public virtual EntityList<DynamicPageArea> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicPageAreaIds, long? StartIdx, long? EndIdx)
		{
			return this.BulkLoad(DynamicPageAreaIds, StartIdx, EndIdx, default(Boolean?), false);
		}
		public virtual EntityList<DynamicPageArea> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicPageAreaIds, long? StartIdx, long? EndIdx, Boolean? GetAuditFields)
		{
			return this.BulkLoad(DynamicPageAreaIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		public virtual EntityList<DynamicPageArea> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord DynamicPageAreaIds, long? StartIdx, long? EndIdx, Boolean? GetAuditFields, Boolean ignoreCaches)
		{
			RepositoryParameterCollection oParameters = new RepositoryParameterCollection();
			oParameters.AddInParameter("DynamicPageAreaIds", DbType.Object, GetDbValue(DynamicPageAreaIds));
            if(DynamicPageAreaIds == null)
                oParameters.Last().Value = null;
			oParameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx??1));
			oParameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx??long.MaxValue));
			EntityList<DynamicPageArea> entityCol;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				entityCol = base.GetCustomList(oParameters, "[dbo].[DynamicPageAreaBulkLoad]", ignoreCaches, true, default(Int32?));
			}
			else
			{
				entityCol = base.GetCustomList(oParameters, "[dbo].[DynamicPageAreaBulkLoadWithoutAuditFields]", ignoreCaches, false, default(Int32?));
			}

			return entityCol;
		}
        #endregion

        #region Overrides

        protected override void OnAfterExecuteUpdateCustom(string procName, ref DynamicPageArea entity, IDataReader dr, Boolean ignoreCaches, Boolean getAuditFields)
        {
        }
        #endregion

    }

    #endregion
}
