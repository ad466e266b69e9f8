namespace Fenlalio.CommonLibrary.Entities.Logging
{
using System;
using Fenlalio.CommonLibrary.Entities;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging;
/// <summary>
/// Generated abstract class with full implementation of <see cref="MVCRequestLog"/> entities repository.
/// </summary>
///	<remarks>
/// Please do not modify this class since the changes will be lost with the next code generation.
///	<para>You can add custom features in the derived class <see cref="MVCRequestLogRepository"/> which is never overriden.</para>
/// </remarks>
[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
public abstract class MVCRequestLogRepositoryGenerated : EntityRepository<MVCRequestLog>
{
	/// <summary>
	/// Stores the name of the stored procedure used to insert entities in the data source.
	/// </summary>
	public const string PROC_INSERT = "dbo.MVCRequestLogInsert";
	
	/// <summary>
	/// Stores the name of the stored procedure used to update entities in the data source.
	/// </summary>
	public const string PROC_UPDATE = "dbo.MVCRequestLogUpdate";

	/// <summary>
	/// Stores the name of the stored procedure used to delete entities in the data source.
	/// </summary>
	public const string PROC_DELETE = "dbo.MVCRequestLogDelete";
	#region Constructor
	
	public MVCRequestLogRepositoryGenerated(string databaseName) : base(databaseName)
	{}

	#endregion
	#region Protected properties
	
	protected override string InsertProc { get { return PROC_INSERT; } }	

	protected override string UpdateProc { get { return PROC_UPDATE; } }

	protected override string DeleteProc { get { return PROC_DELETE; } }

	
	#endregion
	
	public override List<string> getObjectNamesWhichHaveReferences2me()
	{
		
		var list = new List<string>();
		
		
		return list;
	}

	#region Miscelaneous methods

	private void AddCommonParameters(DbCommand command, MVCRequestLog entity, int mode)
	{
		// For the update mode, we add the where clause
		if (mode == 2)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		// Regular parameters
		Database.AddInParameter(command, "Url", DbType.String, GetDbValue(entity.Url));
		Database.AddInParameter(command, "Querystring", DbType.String, GetDbValue(entity.Querystring));
		Database.AddInParameter(command, "UniqueId", DbType.Guid, GetDbValue(entity.UniqueId));
		Database.AddInParameter(command, "ExecutionUniqueId", DbType.Guid, GetDbValue(entity.ExecutionUniqueId));
		Database.AddInParameter(command, "ExecutionTime", DbType.Int32, GetDbValue(entity.ExecutionTime));
		Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
	}
	#endregion
	
	#region Insert, Update & Delete methods override
	protected override void AddInsertParameters(DbCommand command, MVCRequestLog entity)
	{
		// Add common parameters
		AddCommonParameters(command, entity, 1);

	}
	
	protected override void AddUpdateParameters(DbCommand command, MVCRequestLog entity)
	{
		// Add common parameters
		AddCommonParameters(command, entity, 2);
	}

	protected override void AddDeleteParameters(DbCommand command, MVCRequestLog entity)
	{
		Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
	}
	
	protected override void OnBeforeInsert(MVCRequestLog entity)
	{
	}
	
	protected override void OnBeforeUpdate(MVCRequestLog entity)
	{
	}
	#endregion
	
	#region Children saving & Deletion
	
	protected override void InsertChildren(MVCRequestLog entity)
	{
	}
	
	public override void UpdateChildrenReference(MVCRequestLog entity)
	{
		base.UpdateChildrenReference(entity);

	}
	
	protected override void UpdateChildren(MVCRequestLog entity)
	{
	}
	
	protected override void DeleteChildren(MVCRequestLog entity)
	{
	}
	#endregion
	
	#region Bulk operation methods
	
	/// <summary>
	/// Creates an empty <see cref="MVCRequestLogInsertTable"/> instance used to bulk insert MVCRequestLog data in the database.
	/// </summary>
	/// <returns>An insert table for MVCRequestLog entity data.</returns>
	protected override InsertTable<MVCRequestLog> CreateInsertTable()
	{
		return new MVCRequestLogInsertTable();
	}

	/// <summary>
	/// Creates an empty <see cref="MVCRequestLogUpdateTable"/> instance used to bulk update MVCRequestLog data in the database.
	/// </summary>
	/// <returns>An update table for MVCRequestLog entity data.</returns>
	protected override UpdateTable<MVCRequestLog> CreateUpdateTable()
	{
		return new MVCRequestLogUpdateTable();
	}
	
	/// <summary>
	/// Gets the name of the stored procedure used to CUD in bulk the entity in the data source.
	/// </summary>
	/// <returns>The name of the CUD stored procedure.</returns>
	protected override string GetCUDProcedureName()
	{
		return "[dbo].[MVCRequestLogBulkCUD]";
	}
	#endregion
	
	#region Accesor Methods
	
		
	/// <summary>
	/// Gets a <see cref="MVCRequestLog"/> by its id.
	/// </summary>
	/// <param name="Id">The id of the MVCRequestLog.</param>
	/// <returns>An instance of <see cref="MVCRequestLog"/> class with the data gathered from the data source.</returns>
	public override MVCRequestLog GetById(long Id)
	{
		return GetById( Id, null, false);
	}
	
	/// <summary>
	/// Gets a <see cref="MVCRequestLog"/> by its id.
	/// </summary>
	/// <param name="Id">The id of the MVCRequestLog.</param>
	/// <param name="GetAuditFields">Determines if the audit attributes should be retrieved</param>
	/// <returns>An instance of <see cref="MVCRequestLog"/> class with the data gathered from the data source.</returns>
	public override MVCRequestLog GetById(long Id, bool? GetAuditFields)
	{
		return GetById( Id, GetAuditFields, false);
	}
	
	/// <summary>
	/// Gets a <see cref="MVCRequestLog"/> by its id.
	/// </summary>
	/// <param name="Id">The id of the MVCRequestLog.</param>
	/// <param name="GetAuditFields">Determines if the audit attributes should be retrieved</param>
	/// <param name="ignoreCaches">Determines if the entity should be retrieved from cache or not</param>
	/// <returns>An instance of <see cref="MVCRequestLog"/> class with the data gathered from the data source.</returns>
	public override MVCRequestLog GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
	{
		var parameters = new RepositoryParameterCollection();
		parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
		MVCRequestLog entity;
	
		if (GetAuditFields != null && GetAuditFields.Value)
		{			
			entity = GetCustom(parameters, "[dbo].[MVCRequestLogGetById]",ignoreCaches, true);
		}
		else
		{
			entity = GetCustom(parameters, "[dbo].[MVCRequestLogGetByIdWithoutAuditFields]",ignoreCaches, false);
		}		
		return entity;
	}
	
		
	/// <summary>
	/// Gets a <see cref="EntityList{MVCRequestLog}"/> with all the available entities.
	/// </summary>
	/// <returns>A list of <see cref="MVCRequestLog"/> class with the data gathered from the data source.</returns>
	public virtual EntityList<MVCRequestLog> GetAll()
	{
		return GetAll( null, false);
	}
	
	/// <summary>
	/// Gets a <see cref="EntityList{MVCRequestLog}"/> with all the available entities.
	/// </summary>
	/// <param name="GetAuditFields">Determines if the audit attributes should be retrieved</param>
	/// <returns>A list of <see cref="MVCRequestLog"/> class with the data gathered from the data source.</returns>
	public virtual EntityList<MVCRequestLog> GetAll(bool? GetAuditFields)
	{
		return GetAll( GetAuditFields, false);
	}
	
	/// <summary>
	/// Gets a <see cref="EntityList{MVCRequestLog}"/> with all the available entities.
	/// </summary>
	/// <param name="GetAuditFields">Determines if the audit attributes should be retrieved</param>
	/// <param name="ignoreCaches">Determines if the entity should be retrieved from cache or not</param>
	/// <returns>A list of <see cref="MVCRequestLog"/> class with the data gathered from the data source.</returns>
	public virtual EntityList<MVCRequestLog> GetAll(bool? GetAuditFields, bool ignoreCaches)
	{
		EntityList<MVCRequestLog> entities;
		if (GetAuditFields != null && GetAuditFields.Value)
		{
			entities = GetCustomList("[dbo].[MVCRequestLogGetAll]",ignoreCaches, true);
		}
		else
		{
			entities = GetCustomList("[dbo].[MVCRequestLogGetAllWithoutAuditFields]",ignoreCaches, false);
		}
		return entities;
	}
		
		
	/// <summary>
	/// Gets a <see cref="EntityList{MVCRequestLog}"/> with the specified entities.
	/// </summary>
	/// <param name="MVCRequestLogIds">A list of the entity ids to filter.</param>
	/// <param name="StartIdx">The first object to retrieve.</param>
	/// <param name="EndIdx">The last object to retrieve.</param>
	/// <returns>A list of <see cref="MVCRequestLog"/> class with the data gathered from the data source.</returns>
	public virtual EntityList<MVCRequestLog> BulkLoad(EntityIdListDataRecord MVCRequestLogIds, long? StartIdx, long? EndIdx)
	{
		return BulkLoad( MVCRequestLogIds, StartIdx, EndIdx, null, false);
	}
	
	/// <summary>
	/// Gets a <see cref="EntityList{MVCRequestLog}"/> with the specified entities.
	/// </summary>
	/// <param name="MVCRequestLogIds">A list of the entity ids to filter.</param>
	/// <param name="StartIdx">The first object to retrieve.</param>
	/// <param name="EndIdx">The last object to retrieve.</param>
	/// <param name="GetAuditFields">Determines if the audit attributes should be retrieved</param>
	/// <returns>A list of <see cref="MVCRequestLog"/> class with the data gathered from the data source.</returns>
	public virtual EntityList<MVCRequestLog> BulkLoad(EntityIdListDataRecord MVCRequestLogIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
	{
		return BulkLoad( MVCRequestLogIds, StartIdx, EndIdx, GetAuditFields, false);
	}
	
	/// <summary>
	/// Gets a <see cref="EntityList{MVCRequestLog}"/> with the specified entities.
	/// </summary>
	/// <param name="MVCRequestLogIds">A list of the entity ids to filter.</param>
	/// <param name="StartIdx">The first object to retrieve.</param>
	/// <param name="EndIdx">The last object to retrieve.</param>
	/// <param name="GetAuditFields">Determines if the audit attributes should be retrieved</param>
	/// <param name="ignoreCaches">Determines if the entity should be retrieved from cache or not</param>
	/// <returns>A list of <see cref="MVCRequestLog"/> class with the data gathered from the data source.</returns>
	public virtual EntityList<MVCRequestLog> BulkLoad(EntityIdListDataRecord MVCRequestLogIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
	{
		EntityList<MVCRequestLog> entities;
		
		var parameters = new RepositoryParameterCollection();
		parameters.AddInParameter(@"MVCRequestLogIds", DbType.Object, GetDbValue(MVCRequestLogIds));
		if (MVCRequestLogIds == null) parameters.Last().Value = null;
		parameters.AddInParameter(@"StartIdx", DbType.Int64, GetDbValue(StartIdx == null ? 1 : StartIdx));
		parameters.AddInParameter(@"EndIdx", DbType.Int64, GetDbValue(EndIdx == null ? Int64.MaxValue : EndIdx));
		
		if (GetAuditFields != null && GetAuditFields.Value)
		{            			
			entities = GetCustomList(parameters, "[dbo].[MVCRequestLogBulkLoad]",ignoreCaches, true);
		}
		else
		{            			
			entities = GetCustomList(parameters, "[dbo].[MVCRequestLogBulkLoadWithoutAuditFields]",ignoreCaches, false);
		}
		
		return entities;
	}
	#endregion
}
}
