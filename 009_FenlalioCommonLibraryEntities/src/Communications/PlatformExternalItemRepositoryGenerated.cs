#pragma warning disable 1591
namespace Fenlalio.CommonLibrary.Entities.Communications
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.Linq;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.BusinessTransactions;

	/// <summary>
	///  Data access object for PlatformExternalItem table in Fenlalio.CommonLibraryGlobal database
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class PlatformExternalItemRepositoryGenerated : EntityRepository<PlatformExternalItem>
	{
		#region Constructor

		/// <summary>
		/// Construct a new PlatformExternalItemRepositoryGenerated instance using Fenlalio.CommonLibraryGlobal database
		/// </summary>

		public PlatformExternalItemRepositoryGenerated(string databaseName)
			: base(databaseName)
		{ }

		#endregion

		#region Constants

		public const string PROC_INSERT = "dbo.PlatformExternalItemInsert";
		public const string PROC_UPDATE = "dbo.PlatformExternalItemUpdate";
		public const string PROC_DELETE = "dbo.PlatformExternalItemDelete";

		#endregion

		#region Properties

		/// <summary>
		/// Gets the insert procedure name for PlatformExternalItem entity
		/// </summary>
		protected override string InsertProc
		{
			get { return PROC_INSERT; }
		}

		/// <summary>
		/// Gets the update procedure name for PlatformExternalItem entity
		/// </summary>
		protected override string UpdateProc
		{
			get { return PROC_UPDATE; }
		}

		/// <summary>
		/// Gets the delete procedure name for PlatformExternalItem entity
		/// </summary>
		protected override string DeleteProc
		{
			get { return PROC_DELETE; }
		}

		protected override bool ShouldIndexNIEData
		{
			get
			{
				return true;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Check references do not interfere with selvness
		/// </summary>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> objectsList = new List<string>();


			return objectsList;
		}

		#endregion

		#region Save methods

		/// <summary>
		/// Common method to add insert and update input parameters for the given PlatformExternalItem
		/// </summary>
		private void AddCommonParameters(DbCommand command, PlatformExternalItem entity, int mode)
		{
			if (mode == 2)
			{
				this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			this.Database.AddInParameter(command, "InternalIdentifier", DbType.String, GetDbValue(entity.InternalIdentifier));
			this.Database.AddInParameter(command, "ExternalIdentifier", DbType.String, GetDbValue(entity.ExternalIdentifier));
			this.Database.AddInParameter(command, "IntegrationName", DbType.String, GetDbValue(entity.IntegrationName));
			this.Database.AddInParameter(command, "OperationUniqueName", DbType.String, GetDbValue(entity.OperationUniqueName));
			this.Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
			this.Database.AddInParameter(command, "From", DbType.String, GetDbValue(entity.From));
			this.Database.AddInParameter(command, "SentDate", DbType.DateTime2, GetDbValue(entity.SentDate));
			this.Database.AddInParameter(command, "InternalData", DbType.String, GetDbValue(entity.InternalData));
			this.Database.AddInParameter(command, "ExternalIntegrationSetting", DbType.Int64, GetDbValue(entity.ExternalIntegrationSetting));
			this.Database.AddInParameter(command, "ContextData", DbType.String, GetDbValue(entity.ContextData));
			this.Database.AddInParameter(command, "Message", DbType.String, GetDbValue(entity.Message));
			this.Database.AddInParameter(command, "To", DbType.String, GetDbValue(entity.To));
			this.Database.AddInParameter(command, "ResponseDate", DbType.DateTime2, GetDbValue(entity.ResponseDate));
			this.Database.AddInParameter(command, "Response", DbType.String, GetDbValue(entity.Response));
			this.Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
			this.Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
			this.Database.AddInParameter(command, "RetryCounter", DbType.Int16, GetDbValue(entity.RetryCounter));
			this.Database.AddInParameter(command, "ErrorMessage", DbType.String, GetDbValue(entity.ErrorMessage));
			this.Database.AddInParameter(command, "RetryDate", DbType.DateTime2, GetDbValue(entity.RetryDate));
			this.Database.AddInParameter(command, "ExecutedBy", DbType.String, GetDbValue(entity.ExecutedBy));
			this.Database.AddInParameter(command, "CatalogName", DbType.String, GetDbValue(entity.CatalogName));
			this.Database.AddInParameter(command, "CatalogVersion", DbType.Int32, GetDbValue(entity.CatalogVersion));
			this.Database.AddInParameter(command, "PPI", DbType.String, GetDbValue(entity.PPI));
			this.Database.AddInParameter(command, "IntegrationRequestDate", DbType.DateTime2, GetDbValue(entity.IntegrationRequestDate));
			this.Database.AddInParameter(command, "VisibleInManager", DbType.Boolean, GetDbValue(entity.VisibleInManager));
			this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		/// <summary>
		/// Add all the input parameters that are needed for inserting a PlatformExternalItem to the given command
		/// </summary>
		protected override void AddInsertParameters(DbCommand command, PlatformExternalItem entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		/// <summary>
		/// Add all the input parameters that are needed for updating a PlatformExternalItem to the given command
		/// </summary>
		protected override void AddUpdateParameters(DbCommand command, PlatformExternalItem entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// Add all the input parameters that are needed for deleting a PlatformExternalItem to the given command
		/// </summary>
		protected override void AddDeleteParameters(DbCommand command, PlatformExternalItem entity)
		{
			this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		/// <summary>
		/// This method is called just before an insert command is executed for the given
		/// PlatformExternalItem instance, update audit fields here!
		/// </summary>
		protected override void OnBeforeInsert(PlatformExternalItem entity)
		{
		}

		/// <summary>
		/// This method is called just before an update command is executed for the given
		/// PlatformExternalItem instance, update concurrency and audit fields here!
		/// </summary>
		protected override void OnBeforeUpdate(PlatformExternalItem entity)
		{
		}

		/// <summary>
		/// Insert all child instances for the given PlatformExternalItem
		/// </summary>
		protected override void InsertChildren(PlatformExternalItem entity)
		{
		}

		/// <summary>
		/// Insert/update all child instances for the given PlatformExternalItem
		/// </summary>
		public override void UpdateChildrenReference(PlatformExternalItem entity)
		{
			base.UpdateChildrenReference(entity);
		}

		/// <summary>
		/// Update all child instances for the given PlatformExternalItem
		/// </summary>
		protected override void UpdateChildren(PlatformExternalItem entity)
		{
		}

		/// <summary>
		/// Delete all child instances for the given PlatformExternalItem
		/// </summary>
		protected override void DeleteChildren(PlatformExternalItem entity)
		{
		}

		/// <summary>
		/// Creates a new InsertTable instance for this repository
		/// </summary>
		protected override InsertTable<PlatformExternalItem> CreateInsertTable()
		{
			return new PlatformExternalItemInsertTable();
		}

		/// <summary>
		/// Creates a new UpdateTable instance for this repository
		/// </summary>
		protected override UpdateTable<PlatformExternalItem> CreateUpdateTable()
		{
			return new PlatformExternalItemUpdateTable();
		}

		/// <summary>
		/// Returns the procedure name to be executed on CUD for this type of entity
		/// </summary>
		/// <returns>the procedure name to be executed on CUD</returns>
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[PlatformExternalItemBulkCUD]";
		}

		#endregion

		#region GetAllProcessedByInternalIdentifier

		/// <summary>
		/// Selects a CustomList of PlatformExternalItemInternalView instances
		/// </summary>
		public virtual CustomList<PlatformExternalItemInternalView> GetAllProcessedByInternalIdentifier(string InternalIdentifier, string IntegrationName)
		{
			return GetAllProcessedByInternalIdentifier(InternalIdentifier, IntegrationName, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItemInternalView instances
		/// </summary>
		public virtual CustomList<PlatformExternalItemInternalView> GetAllProcessedByInternalIdentifier(string InternalIdentifier, string IntegrationName, bool ignoreCaches)
		{
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("InternalIdentifier", DbType.String, GetDbValue(InternalIdentifier));
			parameters.AddInParameter("IntegrationName", DbType.String, GetDbValue(IntegrationName));
			CustomList<PlatformExternalItemInternalView> result = GetCustomList<PlatformExternalItemInternalView>(parameters, "[dbo].[PlatformExternalItemGetAllProcessedByInternalIdentifier]", ignoreCaches);
			return result;
		}

		#endregion

		#region GetAvailableToProcess

		/// <summary>
		/// Selects a CustomList of PlatformExternalItemItemToProcess instances
		/// </summary>
		public virtual CustomList<PlatformExternalItemItemToProcess> GetAvailableToProcess()
		{
			return GetAvailableToProcess(false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItemItemToProcess instances
		/// </summary>
		public virtual CustomList<PlatformExternalItemItemToProcess> GetAvailableToProcess(bool ignoreCaches)
		{
			CustomList<PlatformExternalItemItemToProcess> result = GetCustomList<PlatformExternalItemItemToProcess>("[dbo].[PlatformExternalItemGetAvailableToProcess]", ignoreCaches);
			return result;
		}

		#endregion

		#region GetByExternalIdentifier

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem GetByExternalIdentifier(string ExternalIdentifier, string IntegrationName)
		{
			return GetByExternalIdentifier(ExternalIdentifier, IntegrationName, null, false);
		}

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem GetByExternalIdentifier(string ExternalIdentifier, string IntegrationName, bool? GetAuditFields)
		{
			return GetByExternalIdentifier(ExternalIdentifier, IntegrationName, GetAuditFields, false);
		}

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem GetByExternalIdentifier(string ExternalIdentifier, string IntegrationName, bool? GetAuditFields, bool ignoreCaches)
		{
			PlatformExternalItem result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("ExternalIdentifier", DbType.String, GetDbValue(ExternalIdentifier));
			parameters.AddInParameter("IntegrationName", DbType.String, GetDbValue(IntegrationName));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustom(parameters, "[dbo].[PlatformExternalItemGetByExternalIdentifier]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameters, "[dbo].[PlatformExternalItemGetByExternalIdentifierWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		#endregion

		#region GetByIntegrationName

		/// <summary>
		/// Selects a CustomList of PlatformExternalItemSelecterGroup instances
		/// </summary>
		public virtual CustomList<PlatformExternalItemSelecterGroup> GetByIntegrationName(string IntegrationName, long? StartIdx, long? EndIdx)
		{
			return GetByIntegrationName(IntegrationName, StartIdx, EndIdx, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItemSelecterGroup instances
		/// </summary>
		public virtual CustomList<PlatformExternalItemSelecterGroup> GetByIntegrationName(string IntegrationName, long? StartIdx, long? EndIdx, bool ignoreCaches)
		{
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("IntegrationName", DbType.String, GetDbValue(IntegrationName));
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
			CustomList<PlatformExternalItemSelecterGroup> result = GetCustomList<PlatformExternalItemSelecterGroup>(parameters, "[dbo].[PlatformExternalItemGetByIntegrationName]", ignoreCaches);
			return result;
		}

		#endregion

		#region GetByInternalIdentifier

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> GetByInternalIdentifier(string InternalIdentifier, string IntegrationName)
		{
			return GetByInternalIdentifier(InternalIdentifier, IntegrationName, null, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> GetByInternalIdentifier(string InternalIdentifier, string IntegrationName, bool? GetAuditFields)
		{
			return GetByInternalIdentifier(InternalIdentifier, IntegrationName, GetAuditFields, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> GetByInternalIdentifier(string InternalIdentifier, string IntegrationName, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PlatformExternalItem> result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("InternalIdentifier", DbType.String, GetDbValue(InternalIdentifier));
			parameters.AddInParameter("IntegrationName", DbType.String, GetDbValue(IntegrationName));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemGetByInternalIdentifier]", ignoreCaches, true, null);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemGetByInternalIdentifierWithoutAuditFields]", ignoreCaches, false, null);
			}
			return result;
		}

		#endregion

		#region PlatformExternalItemRetryItemsByExecutor

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemRetryItemsByExecutor(string JobName)
		{
			return PlatformExternalItemRetryItemsByExecutor(JobName, null, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemRetryItemsByExecutor(string JobName, bool? GetAuditFields)
		{
			return PlatformExternalItemRetryItemsByExecutor(JobName, GetAuditFields, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemRetryItemsByExecutor(string JobName, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PlatformExternalItem> result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("JobName", DbType.String, GetDbValue(JobName));
			//Gets the value which was defined in the procedure
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole, null) ? (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)null : (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.UniqueId));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemPlatformExternalItemRetryItemsByExecutor]", ignoreCaches, true, null);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemPlatformExternalItemRetryItemsByExecutor]", ignoreCaches, false, null);
			}
			return result;
		}

		#endregion

		#region PlatformExternalItemSetArchived

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemSetArchived(string InternalIdentifier, string IntegrationName, string OperationUniqueName)
		{
			return PlatformExternalItemSetArchived(InternalIdentifier, IntegrationName, OperationUniqueName, null, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemSetArchived(string InternalIdentifier, string IntegrationName, string OperationUniqueName, bool? GetAuditFields)
		{
			return PlatformExternalItemSetArchived(InternalIdentifier, IntegrationName, OperationUniqueName, GetAuditFields, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemSetArchived(string InternalIdentifier, string IntegrationName, string OperationUniqueName, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PlatformExternalItem> result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("InternalIdentifier", DbType.String, GetDbValue(InternalIdentifier));
			parameters.AddInParameter("IntegrationName", DbType.String, GetDbValue(IntegrationName));
			parameters.AddInParameter("OperationUniqueName", DbType.String, GetDbValue(OperationUniqueName));
			//Gets the value which was defined in the procedure
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole, null) ? (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)null : (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.UniqueId));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemPlatformExternalItemSetArchived]", ignoreCaches, true, null);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemPlatformExternalItemSetArchived]", ignoreCaches, false, null);
			}
			return result;
		}

		#endregion

		#region PlatformExternalItemSetFailed

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemSetFailed(long ItemId, string ErrorMessage)
		{
			return PlatformExternalItemSetFailed(ItemId, ErrorMessage, null, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemSetFailed(long ItemId, string ErrorMessage, bool? GetAuditFields)
		{
			return PlatformExternalItemSetFailed(ItemId, ErrorMessage, GetAuditFields, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemSetFailed(long ItemId, string ErrorMessage, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PlatformExternalItem> result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("ItemId", DbType.Int64, GetDbValue(ItemId));
			parameters.AddInParameter("ErrorMessage", DbType.String, GetDbValue(ErrorMessage));
			//Gets the value which was defined in the procedure
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole, null) ? (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)null : (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.UniqueId));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemPlatformExternalItemSetFailed]", ignoreCaches, true, null);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemPlatformExternalItemSetFailed]", ignoreCaches, false, null);
			}
			return result;
		}

		#endregion

		#region PlatformExternalItemUpdateState

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemUpdateState(long ItemId, IntegrationStateEnum NewState)
		{
			return PlatformExternalItemUpdateState(ItemId, NewState, null, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemUpdateState(long ItemId, IntegrationStateEnum NewState, bool? GetAuditFields)
		{
			return PlatformExternalItemUpdateState(ItemId, NewState, GetAuditFields, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemUpdateState(long ItemId, IntegrationStateEnum NewState, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PlatformExternalItem> result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("ItemId", DbType.Int64, GetDbValue(ItemId));
			parameters.AddInParameter("NewState", DbType.Int32, GetDbValue(NewState));
			//Gets the value which was defined in the procedure
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole, null) ? (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)null : (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.UniqueId));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemPlatformExternalItemUpdateState]", ignoreCaches, true, null);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemPlatformExternalItemUpdateState]", ignoreCaches, false, null);
			}
			return result;
		}

		#endregion

		#region PlatformExternalItemGetNextConfiguredItems

		/// <summary>
		/// Selects a PagedList of PlatformExternalItemGetNextConfiguredItemsQueryResultSet instancesPlease type integer value when calling GetNextConfiguredItems
		/// </summary>
		public virtual PagedList<PlatformExternalItemGetNextConfiguredItemsQueryResultSet> PlatformExternalItemGetNextConfiguredItems()
		{
			return PlatformExternalItemGetNextConfiguredItems(null, null, false);
		}

		/// <summary>
		/// Selects a PagedList of PlatformExternalItemGetNextConfiguredItemsQueryResultSet instancesPlease type integer value when calling GetNextConfiguredItems
		/// </summary>
		public virtual PagedList<PlatformExternalItemGetNextConfiguredItemsQueryResultSet> PlatformExternalItemGetNextConfiguredItems(long? StartIdx, long? EndIdx)
		{
			return PlatformExternalItemGetNextConfiguredItems(StartIdx, EndIdx, false);
		}

		/// <summary>
		/// Selects a PagedList of PlatformExternalItemGetNextConfiguredItemsQueryResultSet instancesPlease type integer value when calling GetNextConfiguredItems
		/// </summary>
		public virtual PagedList<PlatformExternalItemGetNextConfiguredItemsQueryResultSet> PlatformExternalItemGetNextConfiguredItems(long? StartIdx, long? EndIdx, bool ignoreCaches)
		{
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
			PagedList<PlatformExternalItemGetNextConfiguredItemsQueryResultSet> result = GetCustomList<PlatformExternalItemGetNextConfiguredItemsQueryResultSet>(parameters, "[dbo].[PlatformExternalItemPlatformExternalItemGetNextConfiguredItems]", ignoreCaches);
			return result;
		}

		#endregion

		#region PlatformExternalItemGetNextScheduledConfiguredItems

		/// <summary>
		/// Selects a PagedList of PlatformExternalItemGetNextConfiguredItemsQueryResultSet instancesPlease type integer value when calling GetNextScheduledConfiguredItems
		/// </summary>
		public virtual PagedList<PlatformExternalItemGetNextConfiguredItemsQueryResultSet> PlatformExternalItemGetNextScheduledConfiguredItems()
		{
			return PlatformExternalItemGetNextScheduledConfiguredItems(null, null, false);
		}

		/// <summary>
		/// Selects a PagedList of PlatformExternalItemGetNextConfiguredItemsQueryResultSet instancesPlease type integer value when calling GetNextScheduledConfiguredItems
		/// </summary>
		public virtual PagedList<PlatformExternalItemGetNextConfiguredItemsQueryResultSet> PlatformExternalItemGetNextScheduledConfiguredItems(long? StartIdx, long? EndIdx)
		{
			return PlatformExternalItemGetNextScheduledConfiguredItems(StartIdx, EndIdx, false);
		}

		/// <summary>
		/// Selects a PagedList of PlatformExternalItemGetNextConfiguredItemsQueryResultSet instancesPlease type integer value when calling GetNextScheduledConfiguredItems
		/// </summary>
		public virtual PagedList<PlatformExternalItemGetNextConfiguredItemsQueryResultSet> PlatformExternalItemGetNextScheduledConfiguredItems(long? StartIdx, long? EndIdx, bool ignoreCaches)
		{
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
			PagedList<PlatformExternalItemGetNextConfiguredItemsQueryResultSet> result = GetCustomList<PlatformExternalItemGetNextConfiguredItemsQueryResultSet>(parameters, "[dbo].[PlatformExternalItemPlatformExternalItemGetNextScheduledConfiguredItems]", ignoreCaches);
			return result;
		}

		#endregion

		#region PlatformExternalItemUpdateStateSingleton

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemUpdateStateSingleton(long ItemId, string CatalogName, int CatalogVersion, string OperationUniqueName, string IntegrationName, IntegrationStateEnum NewState, int VersionNumber, string ExecutedBy)
		{
			return PlatformExternalItemUpdateStateSingleton(ItemId, CatalogName, CatalogVersion, OperationUniqueName, IntegrationName, NewState, VersionNumber, ExecutedBy, null, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemUpdateStateSingleton(long ItemId, string CatalogName, int CatalogVersion, string OperationUniqueName, string IntegrationName, IntegrationStateEnum NewState, int VersionNumber, string ExecutedBy, bool? GetAuditFields)
		{
			return PlatformExternalItemUpdateStateSingleton(ItemId, CatalogName, CatalogVersion, OperationUniqueName, IntegrationName, NewState, VersionNumber, ExecutedBy, GetAuditFields, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> PlatformExternalItemUpdateStateSingleton(long ItemId, string CatalogName, int CatalogVersion, string OperationUniqueName, string IntegrationName, IntegrationStateEnum NewState, int VersionNumber, string ExecutedBy, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PlatformExternalItem> result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("ItemId", DbType.Int64, GetDbValue(ItemId));
			parameters.AddInParameter("CatalogName", DbType.String, GetDbValue(CatalogName));
			parameters.AddInParameter("CatalogVersion", DbType.Int32, GetDbValue(CatalogVersion));
			parameters.AddInParameter("OperationUniqueName", DbType.String, GetDbValue(OperationUniqueName));
			parameters.AddInParameter("IntegrationName", DbType.String, GetDbValue(IntegrationName));
			parameters.AddInParameter("NewState", DbType.Int32, GetDbValue(NewState));
			parameters.AddInParameter("VersionNumber", DbType.Int32, GetDbValue(VersionNumber));
			parameters.AddInParameter("ExecutedBy", DbType.String, GetDbValue(ExecutedBy));
			//Gets the value which was defined in the procedure
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole, null) ? (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)null : (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.UniqueId));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemPlatformExternalItemUpdateStateSingleton]", ignoreCaches, true, null);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemPlatformExternalItemUpdateStateSingleton]", ignoreCaches, false, null);
			}
			return result;
		}

		#endregion

		#region Select Methods

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public override PlatformExternalItem GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public override PlatformExternalItem GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public override PlatformExternalItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			PlatformExternalItem result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustom(parameters, "[dbo].[PlatformExternalItemGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameters, "[dbo].[PlatformExternalItemGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		#endregion

		#region SelecterGroupUpdate

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem SelecterGroupUpdate(long Id, string ErrorMessage, IntegrationStateEnum State, string IntegrationName)
		{
			return SelecterGroupUpdate(Id, ErrorMessage, State, IntegrationName, null, false);
		}

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem SelecterGroupUpdate(long Id, string ErrorMessage, IntegrationStateEnum State, string IntegrationName, bool? GetAuditFields)
		{
			return SelecterGroupUpdate(Id, ErrorMessage, State, IntegrationName, GetAuditFields, false);
		}

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem SelecterGroupUpdate(long Id, string ErrorMessage, IntegrationStateEnum State, string IntegrationName, bool? GetAuditFields, bool ignoreCaches)
		{
			PlatformExternalItem result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			parameters.AddInParameter("ErrorMessage", DbType.String, GetDbValue(ErrorMessage));
			parameters.AddInParameter("State", DbType.Int32, GetDbValue(State));
			parameters.AddInParameter("IntegrationName", DbType.String, GetDbValue(IntegrationName));
			//Gets the value which was defined in the procedure
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole, null) ? (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)null : (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.UniqueId));

			result = ExecuteUpdateCustom(parameters, "[dbo].[PlatformExternalItemSelecterGroupUpdate]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
			return result;
		}

		#endregion

		#region GetItemToProcessById

		/// <summary>
		/// Selects a PlatformExternalItemItemToProcess instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItemItemToProcess GetItemToProcessById(long Id)
		{
			return GetItemToProcessById(Id, false);
		}

		/// <summary>
		/// Selects a PlatformExternalItemItemToProcess instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItemItemToProcess GetItemToProcessById(long Id, bool ignoreCaches)
		{
			PlatformExternalItemItemToProcess result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			result = GetCustom<PlatformExternalItemItemToProcess>(parameters, "[dbo].[PlatformExternalItemGetItemToProcessById]", ignoreCaches);
			return result;
		}

		#endregion

		#region ItemToProcessUpdate

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem ItemToProcessUpdate(long Id, IntegrationStateEnum State, string InternalIdentifier, string InternalData, string ContextData, string OperationUniqueName, string CompanyCode, string UserCode, string ExecutedBy, short RetryCounter, string ErrorMessage, string IntegrationName, string CatalogName, int CatalogVersion)
		{
			return ItemToProcessUpdate(Id, State, InternalIdentifier, InternalData, ContextData, OperationUniqueName, CompanyCode, UserCode, ExecutedBy, RetryCounter, ErrorMessage, IntegrationName, CatalogName, CatalogVersion, null, false);
		}

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem ItemToProcessUpdate(long Id, IntegrationStateEnum State, string InternalIdentifier, string InternalData, string ContextData, string OperationUniqueName, string CompanyCode, string UserCode, string ExecutedBy, short RetryCounter, string ErrorMessage, string IntegrationName, string CatalogName, int CatalogVersion, bool? GetAuditFields)
		{
			return ItemToProcessUpdate(Id, State, InternalIdentifier, InternalData, ContextData, OperationUniqueName, CompanyCode, UserCode, ExecutedBy, RetryCounter, ErrorMessage, IntegrationName, CatalogName, CatalogVersion, GetAuditFields, false);
		}

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem ItemToProcessUpdate(long Id, IntegrationStateEnum State, string InternalIdentifier, string InternalData, string ContextData, string OperationUniqueName, string CompanyCode, string UserCode, string ExecutedBy, short RetryCounter, string ErrorMessage, string IntegrationName, string CatalogName, int CatalogVersion, bool? GetAuditFields, bool ignoreCaches)
		{
			PlatformExternalItem result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			parameters.AddInParameter("State", DbType.Int32, GetDbValue(State));
			parameters.AddInParameter("InternalIdentifier", DbType.String, GetDbValue(InternalIdentifier));
			parameters.AddInParameter("InternalData", DbType.String, GetDbValue(InternalData));
			parameters.AddInParameter("ContextData", DbType.String, GetDbValue(ContextData));
			parameters.AddInParameter("OperationUniqueName", DbType.String, GetDbValue(OperationUniqueName));
			parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
			parameters.AddInParameter("UserCode", DbType.String, GetDbValue(UserCode));
			parameters.AddInParameter("ExecutedBy", DbType.String, GetDbValue(ExecutedBy));
			parameters.AddInParameter("RetryCounter", DbType.Int16, GetDbValue(RetryCounter));
			parameters.AddInParameter("ErrorMessage", DbType.String, GetDbValue(ErrorMessage));
			parameters.AddInParameter("IntegrationName", DbType.String, GetDbValue(IntegrationName));
			parameters.AddInParameter("CatalogName", DbType.String, GetDbValue(CatalogName));
			parameters.AddInParameter("CatalogVersion", DbType.Int32, GetDbValue(CatalogVersion));
			//Gets the value which was defined in the procedure
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole, null) ? (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)null : (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.UniqueId));

			result = ExecuteUpdateCustom(parameters, "[dbo].[PlatformExternalItemItemToProcessUpdate]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
			return result;
		}

		#endregion

		#region SimpleViewUpdate

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem SimpleViewUpdate(long Id, string InternalIdentifier, string ExternalIdentifier, string OperationUniqueName, IntegrationStateEnum State, string IntegrationName)
		{
			return SimpleViewUpdate(Id, InternalIdentifier, ExternalIdentifier, OperationUniqueName, State, IntegrationName, null, false);
		}

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem SimpleViewUpdate(long Id, string InternalIdentifier, string ExternalIdentifier, string OperationUniqueName, IntegrationStateEnum State, string IntegrationName, bool? GetAuditFields)
		{
			return SimpleViewUpdate(Id, InternalIdentifier, ExternalIdentifier, OperationUniqueName, State, IntegrationName, GetAuditFields, false);
		}

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem SimpleViewUpdate(long Id, string InternalIdentifier, string ExternalIdentifier, string OperationUniqueName, IntegrationStateEnum State, string IntegrationName, bool? GetAuditFields, bool ignoreCaches)
		{
			PlatformExternalItem result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			parameters.AddInParameter("InternalIdentifier", DbType.String, GetDbValue(InternalIdentifier));
			parameters.AddInParameter("ExternalIdentifier", DbType.String, GetDbValue(ExternalIdentifier));
			parameters.AddInParameter("OperationUniqueName", DbType.String, GetDbValue(OperationUniqueName));
			parameters.AddInParameter("State", DbType.Int32, GetDbValue(State));
			parameters.AddInParameter("IntegrationName", DbType.String, GetDbValue(IntegrationName));
			//Gets the value which was defined in the procedure
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole, null) ? (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)null : (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.UniqueId));

			result = ExecuteUpdateCustom(parameters, "[dbo].[PlatformExternalItemSimpleViewUpdate]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
			return result;
		}

		#endregion

		#region InternalViewUpdate

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem InternalViewUpdate(long Id, string InternalIdentifier, string OperationUniqueName, string InternalData, string Response, IntegrationStateEnum State, string IntegrationName)
		{
			return InternalViewUpdate(Id, InternalIdentifier, OperationUniqueName, InternalData, Response, State, IntegrationName, null, false);
		}

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem InternalViewUpdate(long Id, string InternalIdentifier, string OperationUniqueName, string InternalData, string Response, IntegrationStateEnum State, string IntegrationName, bool? GetAuditFields)
		{
			return InternalViewUpdate(Id, InternalIdentifier, OperationUniqueName, InternalData, Response, State, IntegrationName, GetAuditFields, false);
		}

		/// <summary>
		/// Selects a PlatformExternalItem instance using the given parameters
		/// </summary>
		public virtual PlatformExternalItem InternalViewUpdate(long Id, string InternalIdentifier, string OperationUniqueName, string InternalData, string Response, IntegrationStateEnum State, string IntegrationName, bool? GetAuditFields, bool ignoreCaches)
		{
			PlatformExternalItem result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			parameters.AddInParameter("InternalIdentifier", DbType.String, GetDbValue(InternalIdentifier));
			parameters.AddInParameter("OperationUniqueName", DbType.String, GetDbValue(OperationUniqueName));
			parameters.AddInParameter("InternalData", DbType.String, GetDbValue(InternalData));
			parameters.AddInParameter("Response", DbType.String, GetDbValue(Response));
			parameters.AddInParameter("State", DbType.Int32, GetDbValue(State));
			parameters.AddInParameter("IntegrationName", DbType.String, GetDbValue(IntegrationName));
			//Gets the value which was defined in the procedure
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole, null) ? (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)null : (Fenlalio.CommonLibrary.BusinessTransactions.LoginUserRoleEnum?)Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.UniqueId));

			result = ExecuteUpdateCustom(parameters, "[dbo].[PlatformExternalItemInternalViewUpdate]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
			return result;
		}

		#endregion

		#region GetByIds

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances using a list of values
		/// </summary>
		public virtual EntityList<PlatformExternalItem> GetByIds(EntityIdListDataRecord PlatformExternalItemIds)
		{
			return GetByIds(PlatformExternalItemIds, null, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances using a list of values
		/// </summary>
		public virtual EntityList<PlatformExternalItem> GetByIds(EntityIdListDataRecord PlatformExternalItemIds, bool? GetAuditFields)
		{
			return GetByIds(PlatformExternalItemIds, GetAuditFields, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances using a list of values
		/// </summary>
		public virtual EntityList<PlatformExternalItem> GetByIds(EntityIdListDataRecord PlatformExternalItemIds, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PlatformExternalItem> result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("PlatformExternalItemIds", DbType.Object, GetDbValue(PlatformExternalItemIds));
			if (PlatformExternalItemIds == null)
			{
				parameters.Last().Value = null;
			}
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemGetByIds]", ignoreCaches, true, null);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemGetByIdsWithoutAuditFields]", ignoreCaches, false, null);
			}
			return result;
		}

		#endregion

		#region GetAllPlatformExternalItemIds

		/// <summary>
		/// Selects a PagedList of GetAllPlatformExternalItemIdsQueryResultSet instancesPlease type integer value when calling GetAllPlatformExternalItemIds
		/// </summary>
		public virtual PagedList<GetAllPlatformExternalItemIdsQueryResultSet> GetAllPlatformExternalItemIds()
		{
			return GetAllPlatformExternalItemIds(null, null, false);
		}

		/// <summary>
		/// Selects a PagedList of GetAllPlatformExternalItemIdsQueryResultSet instancesPlease type integer value when calling GetAllPlatformExternalItemIds
		/// </summary>
		public virtual PagedList<GetAllPlatformExternalItemIdsQueryResultSet> GetAllPlatformExternalItemIds(long? StartIdx, long? EndIdx)
		{
			return GetAllPlatformExternalItemIds(StartIdx, EndIdx, false);
		}

		/// <summary>
		/// Selects a PagedList of GetAllPlatformExternalItemIdsQueryResultSet instancesPlease type integer value when calling GetAllPlatformExternalItemIds
		/// </summary>
		public virtual PagedList<GetAllPlatformExternalItemIdsQueryResultSet> GetAllPlatformExternalItemIds(long? StartIdx, long? EndIdx, bool ignoreCaches)
		{
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
			PagedList<GetAllPlatformExternalItemIdsQueryResultSet> result = GetCustomList<GetAllPlatformExternalItemIdsQueryResultSet>(parameters, "[dbo].[PlatformExternalItemGetAllPlatformExternalItemIds]", ignoreCaches);
			return result;
		}

		#endregion

		#region GetAll

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> GetAll()
		{
			return GetAll(null, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances
		/// </summary>
		public virtual EntityList<PlatformExternalItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PlatformExternalItem> result;

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList("[dbo].[PlatformExternalItemGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[PlatformExternalItemGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		#endregion

		#region BulkLoad

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances between lines StartIdx and EndIdx
		/// The returned CustomList contains all the lines between n(StartIdx) and m(EndIdx)
		/// from any PlatformExternalItem
		/// </summary>
		public virtual EntityList<PlatformExternalItem> BulkLoad(EntityIdListDataRecord PlatformExternalItemIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(PlatformExternalItemIds, StartIdx, EndIdx, null, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances between lines StartIdx and EndIdx
		/// The returned CustomList contains all the lines between n(StartIdx) and m(EndIdx)
		/// from any PlatformExternalItem
		/// </summary>
		public virtual EntityList<PlatformExternalItem> BulkLoad(EntityIdListDataRecord PlatformExternalItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(PlatformExternalItemIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		/// <summary>
		/// Selects a CustomList of PlatformExternalItem instances between lines StartIdx and EndIdx
		/// The returned CustomList contains all the lines between n(StartIdx) and m(EndIdx)
		/// from any PlatformExternalItem
		/// </summary>
		public virtual EntityList<PlatformExternalItem> BulkLoad(EntityIdListDataRecord PlatformExternalItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<PlatformExternalItem> result;

			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("PlatformExternalItemIds", DbType.Object, GetDbValue(PlatformExternalItemIds));
			if (PlatformExternalItemIds == null)
			{
				parameters.Last().Value = null;
			}
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemBulkLoad]", ignoreCaches, true, null);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[PlatformExternalItemBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			return result;
		}

		#endregion

		#region Misceleaneous

		/// <summary>
		/// This method is called after stored procedure execution in ExecuteUpdateCustom method to
		/// make possible manipulation of the result entity object and/or database result.
		/// </summary>
		protected override void OnAfterExecuteUpdateCustom(string procName, ref PlatformExternalItem entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
		{
			if (string.Equals(procName, "[dbo].[PlatformExternalItemSelecterGroupUpdate]"))
			{
				OnAfterExecuteSelecterGroupUpdate(ref entity, dr, ignoreCaches, getAuditFields);
			}
			if (string.Equals(procName, "[dbo].[PlatformExternalItemItemToProcessUpdate]"))
			{
				OnAfterExecuteItemToProcessUpdate(ref entity, dr, ignoreCaches, getAuditFields);
			}
			if (string.Equals(procName, "[dbo].[PlatformExternalItemSimpleViewUpdate]"))
			{
				OnAfterExecuteSimpleViewUpdate(ref entity, dr, ignoreCaches, getAuditFields);
			}
			if (string.Equals(procName, "[dbo].[PlatformExternalItemInternalViewUpdate]"))
			{
				OnAfterExecuteInternalViewUpdate(ref entity, dr, ignoreCaches, getAuditFields);
			}
		}

		/// <summary>
		/// This method is called after stored procedure execution in SelecterGroupUpdate method to
		/// make possible manipulation of the updated entity object and/or database result.
		/// </summary>
		protected virtual void OnAfterExecuteSelecterGroupUpdate(ref PlatformExternalItem entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
		{
			if (entity == null)
			{
				entity = new PlatformExternalItem();
			}
			//This will make the entity clean
			entity.MarkOld();
			//Update the saved entity with the new version and return the saved entity...
			if (!dr.IsDBNull(dr.GetOrdinal("VersionNumber")))
			{
				entity.VersionNumber = BaseEntity.GetInt32(dr, "VersionNumber");
			}
			entity.IsDirty = false;
		}

		/// <summary>
		/// This method is called after stored procedure execution in ItemToProcessUpdate method to
		/// make possible manipulation of the updated entity object and/or database result.
		/// </summary>
		protected virtual void OnAfterExecuteItemToProcessUpdate(ref PlatformExternalItem entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
		{
			if (entity == null)
			{
				entity = new PlatformExternalItem();
			}
			//This will make the entity clean
			entity.MarkOld();
			//Update the saved entity with the new version and return the saved entity...
			if (!dr.IsDBNull(dr.GetOrdinal("VersionNumber")))
			{
				entity.VersionNumber = BaseEntity.GetInt32(dr, "VersionNumber");
			}
			entity.IsDirty = false;
		}

		/// <summary>
		/// This method is called after stored procedure execution in SimpleViewUpdate method to
		/// make possible manipulation of the updated entity object and/or database result.
		/// </summary>
		protected virtual void OnAfterExecuteSimpleViewUpdate(ref PlatformExternalItem entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
		{
			if (entity == null)
			{
				entity = new PlatformExternalItem();
			}
			//This will make the entity clean
			entity.MarkOld();
			//Update the saved entity with the new version and return the saved entity...
			if (!dr.IsDBNull(dr.GetOrdinal("VersionNumber")))
			{
				entity.VersionNumber = BaseEntity.GetInt32(dr, "VersionNumber");
			}
			entity.IsDirty = false;
		}

		/// <summary>
		/// This method is called after stored procedure execution in InternalViewUpdate method to
		/// make possible manipulation of the updated entity object and/or database result.
		/// </summary>
		protected virtual void OnAfterExecuteInternalViewUpdate(ref PlatformExternalItem entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
		{
			if (entity == null)
			{
				entity = new PlatformExternalItem();
			}
			//This will make the entity clean
			entity.MarkOld();
			//Update the saved entity with the new version and return the saved entity...
			if (!dr.IsDBNull(dr.GetOrdinal("VersionNumber")))
			{
				entity.VersionNumber = BaseEntity.GetInt32(dr, "VersionNumber");
			}
			entity.IsDirty = false;
		}

		#endregion
	}
}
#pragma warning restore 1591
