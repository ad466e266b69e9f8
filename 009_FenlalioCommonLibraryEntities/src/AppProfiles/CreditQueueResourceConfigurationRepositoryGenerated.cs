using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// Credit Queue Resource Configuration Repository.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CreditQueueResourceConfigurationRepositoryGenerated : EntityRepository<CreditQueueResourceConfiguration>
	{
		#region Procedure Constants
		
		public const string PROC_INSERT = "dbo.CreditQueueResourceConfigurationInsert";
		public const string PROC_UPDATE = "dbo.CreditQueueResourceConfigurationUpdate";
		public const string PROC_DELETE = "dbo.CreditQueueResourceConfigurationDelete";
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public CreditQueueResourceConfigurationRepositoryGenerated(string databaseName) 
			: base(databaseName)
		{
		}
		
		/// <summary>
		/// Insert procedure.
		/// </summary>
		protected override string InsertProc
		{
			get
			{
				return PROC_INSERT;
			}
		}
		
		/// <summary>
		/// Update procedure.
		/// </summary>
		protected override string UpdateProc
		{
			get
			{
				return PROC_UPDATE;
			}
		}
		 
		/// <summary>
		/// Delete procedure.
		/// </summary>
		protected override string DeleteProc
		{
			get
			{
				return PROC_DELETE;
			}
		}
		
		#endregion
		
		#region Common (CUD) methods

		/// <summary>
		/// Get all synchronization entities that have foreign keys towards this entity
		/// </summary>
		/// <returns></returns>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> entityNames = new List<string>();

			return entityNames;
		}

		/// <summary>
		/// Adds the database parameters that are common to all the stored procedures.
		/// Those are input parameters for the Data Base proceduers.
		/// </summary>
		/// <param name="command"></param>
		/// <param name="entity"></param>
		/// <param name="mode">INSERT: 1 , UPDATE : 2</param>
		private void AddCommonParameters(DbCommand command, CreditQueueResourceConfiguration entity, int mode)
		{
			if (mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}

			Database.AddInParameter(command, "CreditQueue", DbType.Int64, GetDbValue(entity.CreditQueueId));
			Database.AddInParameter(command, "MonthPeriod", DbType.Int32, GetDbValue(entity.MonthPeriod));
			Database.AddInParameter(command, "CreditsToAdd", DbType.Int32, GetDbValue(entity.CreditsToAdd));
			Database.AddInParameter(command, "PreLoad", DbType.Int32, GetDbValue(entity.PreLoad));
			Database.AddInParameter(command, "ExpirationPeriod", DbType.Int32, GetDbValue(entity.ExpirationPeriod));
			Database.AddInParameter(command, "ResourceName", DbType.String, GetDbValue(entity.ResourceName));
			Database.AddInParameter(command, "FallBackCreditQueueName", DbType.String, GetDbValue(entity.FallBackCreditQueueName));
			Database.AddInParameter(command, "UnLimited", DbType.Boolean, GetDbValue(entity.UnLimited));
			Database.AddInParameter(command, "CanGoNegative", DbType.Boolean, GetDbValue(entity.CanGoNegative));
			Database.AddInParameter(command, "IsVisible", DbType.Boolean, GetDbValue(entity.IsVisible));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		/// <summary>
		/// Adds the parameters of the insert procedure.
		/// </summary>
		protected override void AddInsertParameters(DbCommand command, CreditQueueResourceConfiguration entity)
		{
			AddCommonParameters(command, entity, 1);
		}
		
		/// <summary>
		/// Adds the parameters of the update procedure.
		/// </summary>
		protected override void AddUpdateParameters(DbCommand command, CreditQueueResourceConfiguration entity)
		{
			AddCommonParameters(command, entity, 2);
		}
		
		
		/// <summary>
		/// Adds the parameters of the delete procedure.
		/// </summary>
		protected override void AddDeleteParameters(DbCommand command, CreditQueueResourceConfiguration entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		
		/// <summary>
		/// Called before insert. 
		/// If there are fields that need to be generated they should be set here.
		/// </summary>
		protected override void OnBeforeInsert(CreditQueueResourceConfiguration entity)
		{
		}
		
		/// <summary>
		/// Called before update. 
		/// If there are fields that need to be generated they should be set here.
		/// </summary>
		protected override void OnBeforeUpdate(CreditQueueResourceConfiguration entity)
		{
		}

		/// <summary>
		/// Override this method to insert child lists.
		/// This method should insert all entities that are in a 
		/// children EntityList<> (all id's will be set to long.MinValue).
		/// If they can have their own children, call UpdateChildrenReference
		/// on the object so that the childrens' children are also processed.
        /// Example: CreditQueueResourceConfiguration -> CreditQueueResourceConfigurationChild1 -> CreditQueueResourceConfigurationChild1Child.
		/// </summary>
		protected override void InsertChildren(CreditQueueResourceConfiguration entity)
		{
		}

        /// <summary>
        /// Override this method if update children have children. Needed for deep updates.
        /// </summary>
        /// <param name=" entity"> Parent Entity </param>
        public override void UpdateChildrenReference(CreditQueueResourceConfiguration entity)
        {
            base.UpdateChildrenReference(entity);
        }

		/// <summary>
		/// Override this method to update child lists.
		/// This method should update or insert all entities that are in a 
		/// children EntityList<> (ids will be valid for new and existing
		/// entities). This method should also delete entities that are in
		/// the deleted list for that child list.
		/// Note: EntityList have two lists (one accessed by 
		/// GetEntityList()) that should be used for insert and the other
		/// list (GetExistingEntityList()) considered as an additional 
		/// list that has its elements included when processing inserts and 
		/// updates and whose Modified flag controls if the entities are 
		/// actually inserted/updated.  
		/// If they can have their own children, call UpdateChildrenReference
		/// on the object so that the childrens' children are also properly
		/// processed.  
        /// Example: CreditQueueResourceConfiguration -> CreditQueueResourceConfigurationChild1 -> CreditQueueResourceConfigurationChild1Child.
		/// </summary>
		protected override void UpdateChildren(CreditQueueResourceConfiguration entity)
		{
		}
		
		/// <summary>
		/// Override this method to delete child lists.
		/// This method should delete all entities that are in a 
		/// children EntityList<> (all id's will be valid).
		/// If they can have their own children, call UpdateChildrenReference
		/// on the object so that the childrens' children are also deleted.  
		/// Example: CreditQueueResourceConfiguration -> CreditQueueResourceConfigurationChild1 -> CreditQueueResourceConfigurationChild1Child.
		/// </summary>
		protected override void DeleteChildren(CreditQueueResourceConfiguration entity)
		{
		}
		


		protected override InsertTable<CreditQueueResourceConfiguration> CreateInsertTable()
		{
			return new CreditQueueResourceConfigurationInsertTable();
		}

		protected override UpdateTable<CreditQueueResourceConfiguration> CreateUpdateTable()
		{
			return new CreditQueueResourceConfigurationUpdateTable();
		}

		/// <summary>
		/// Provides the database stored procedure name (CUD in one statement)
		/// Returns null or empty string if it's not supported
		/// </summary>
		/// <returns></returns>
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[CreditQueueResourceConfigurationBulkCUD]";
		}
		#endregion
		
		#region Read methods


/// <summary>
/// CreditQueueResourceConfigurationByCreditQueueAndResource
/// </summary>
		public virtual EntityList<CreditQueueResourceConfiguration> CreditQueueResourceConfigurationByCreditQueueAndResource(string ResourceName)
		{
			return CreditQueueResourceConfigurationByCreditQueueAndResource(ResourceName, null, false);
		}

		public virtual EntityList<CreditQueueResourceConfiguration> CreditQueueResourceConfigurationByCreditQueueAndResource(string ResourceName, bool? GetAuditFields)
		{
			return CreditQueueResourceConfigurationByCreditQueueAndResource(ResourceName, GetAuditFields, false);
		}

		public virtual EntityList<CreditQueueResourceConfiguration> CreditQueueResourceConfigurationByCreditQueueAndResource(string ResourceName, bool? GetAuditFields, bool ignoreCaches)
		{			
            EntityList<CreditQueueResourceConfiguration> items;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ResourceName", DbType.String, GetDbValue(ResourceName));
			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
                items = GetCustomList(parameters, "[dbo].[CreditQueueResourceConfigurationCreditQueueResourceConfigurationByCreditQueueAndResource]", ignoreCaches, true);
			}
			else
			{
                items = GetCustomList(parameters, "[dbo].[CreditQueueResourceConfigurationCreditQueueResourceConfigurationByCreditQueueAndResourceWithoutAuditFields]", ignoreCaches, false);
			}
			return items;
		}
/// <summary>
/// CreditQueueResourceConfigurationGetById
/// </summary>
		public override CreditQueueResourceConfiguration GetById(long Id)
		{
			return GetById(Id, null, false);
		}

		public override CreditQueueResourceConfiguration GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override CreditQueueResourceConfiguration GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{			
            CreditQueueResourceConfiguration item;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
                item = GetCustom(parameters, "[dbo].[CreditQueueResourceConfigurationGetById]", ignoreCaches, true);
			}
			else
			{
                item = GetCustom(parameters, "[dbo].[CreditQueueResourceConfigurationGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return item;
		}
		
/// <summary>
/// CreditQueueResourceConfigurationGetByCreditQueue
/// </summary>
		public virtual EntityList<CreditQueueResourceConfiguration> GetByCreditQueue(long CreditQueueId)
		{
			return GetByCreditQueue(CreditQueueId, null, false);
		}

		public virtual EntityList<CreditQueueResourceConfiguration> GetByCreditQueue(long CreditQueueId, bool? GetAuditFields)
		{
			return GetByCreditQueue(CreditQueueId, GetAuditFields, false);
		}

		public virtual EntityList<CreditQueueResourceConfiguration> GetByCreditQueue(long CreditQueueId, bool? GetAuditFields, bool ignoreCaches)
		{			
            EntityList<CreditQueueResourceConfiguration> items;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("CreditQueueId", DbType.Int64, GetDbValue(CreditQueueId));
			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
                items = GetCustomList(parameters, "[dbo].[CreditQueueResourceConfigurationGetByCreditQueue]", ignoreCaches, true);
			}
			else
			{
                items = GetCustomList(parameters, "[dbo].[CreditQueueResourceConfigurationGetByCreditQueueWithoutAuditFields]", ignoreCaches, false);
			}
			return items;
		}
/// <summary>
/// CreditQueueResourceConfigurationGetAll
/// </summary>
		public virtual EntityList<CreditQueueResourceConfiguration> GetAll()
		{
			return GetAll(null, false);
		}

		public virtual EntityList<CreditQueueResourceConfiguration> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<CreditQueueResourceConfiguration> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{			
            EntityList<CreditQueueResourceConfiguration> items;
			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
                items = GetCustomList("[dbo].[CreditQueueResourceConfigurationGetAll]", ignoreCaches, true);
			}
			else
			{
                items = GetCustomList("[dbo].[CreditQueueResourceConfigurationGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return items;
		}


/// <summary>
/// CreditQueueResourceConfigurationBulkLoad
/// </summary>
		public virtual EntityList<CreditQueueResourceConfiguration> BulkLoad(EntityIdListDataRecord CreditQueueResourceConfigurationIds,  long? StartIdx,  long? EndIdx)
		{
			return BulkLoad(CreditQueueResourceConfigurationIds,  StartIdx,  EndIdx, null, false);
		}

		public virtual EntityList<CreditQueueResourceConfiguration> BulkLoad(EntityIdListDataRecord CreditQueueResourceConfigurationIds,  long? StartIdx,  long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(CreditQueueResourceConfigurationIds,  StartIdx,  EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<CreditQueueResourceConfiguration> BulkLoad(EntityIdListDataRecord CreditQueueResourceConfigurationIds,  long? StartIdx,  long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{			
            EntityList<CreditQueueResourceConfiguration> items;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("CreditQueueResourceConfigurationIds", DbType.Object, GetDbValue(CreditQueueResourceConfigurationIds));
			if(CreditQueueResourceConfigurationIds == null)
			{
				parameters.Last().Value = null;
			}
            parameters.AddInParameter("StartIdx",  DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx",  DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
			if (GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
                items = GetCustomList(parameters, "[dbo].[CreditQueueResourceConfigurationBulkLoad]", ignoreCaches, true);
			}
			else
			{
                items = GetCustomList(parameters, "[dbo].[CreditQueueResourceConfigurationBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return items;
		}


				
		#endregion
		
		#region Other/Custom methods
		
		#endregion
	}
}
