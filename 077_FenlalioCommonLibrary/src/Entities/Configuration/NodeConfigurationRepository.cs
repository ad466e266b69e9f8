using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Configuration
{
	/// <summary>
	/// Type: NodeConfiguration(ExclusiveToParent)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class NodeConfigurationRepositoryGenerated : EntityRepository<NodeConfiguration>
	{
		#region Constants
		public const string PROC_INSERT = "dbo.NodeConfigurationInsert";
		public const string PROC_UPDATE = "dbo.NodeConfigurationUpdate";
		public const string PROC_DELETE = "dbo.NodeConfigurationDelete";
		#endregion

		#region Constructors
		public NodeConfigurationRepositoryGenerated(string databaseName)
            : base(databaseName)
		{}
		#endregion

		#region Procedures
		protected override string InsertProc {
			get { return PROC_INSERT; }
		}

		protected override string UpdateProc {
			get { return PROC_UPDATE; }
		}

		protected override string DeleteProc {
			get { return PROC_DELETE; }
		}
		#endregion

		#region Persist Logic
		public override List<string> getObjectNamesWhichHaveReferences2me() {
			List<string> stringsToReturn = new List<string>();
			return stringsToReturn;
		}

		#region Common Methods
		private void AddCommonParameters(DbCommand command, NodeConfiguration entity, int mode) {
			// Primary Key
			if (mode == 2) {
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			// Persistent properties
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "NodeUniqueId", DbType.String, GetDbValue(entity.NodeUniqueId));
			Database.AddInParameter(command, "BaseURL", DbType.String, GetDbValue(entity.BaseURL));
			Database.AddInParameter(command, "BaseServiceURL", DbType.String, GetDbValue(entity.BaseServiceURL));
			Database.AddInParameter(command, "BusinessLineBaseServiceURL", DbType.String, GetDbValue(entity.BusinessLineBaseServiceURL));
			Database.AddInParameter(command, "CommonServiceBaseURL", DbType.String, GetDbValue(entity.CommonServiceBaseURL));
			Database.AddInParameter(command, "CommonLoggingServiceEndpointName", DbType.String, GetDbValue(entity.CommonLoggingServiceEndpointName));
			Database.AddInParameter(command, "GlobalSearchServiceEndpointName", DbType.String, GetDbValue(entity.GlobalSearchServiceEndpointName));
			Database.AddInParameter(command, "CommonCommonServiceEndpointName", DbType.String, GetDbValue(entity.CommonCommonServiceEndpointName));
			Database.AddInParameter(command, "CommonCommunicationsServiceEndpointName", DbType.String, GetDbValue(entity.CommonCommunicationsServiceEndpointName));
			Database.AddInParameter(command, "CommonQueryBuilderServiceEndpointName", DbType.String, GetDbValue(entity.CommonQueryBuilderServiceEndpointName));
			Database.AddInParameter(command, "FenlalioReceiverServiceEndpointName", DbType.String, GetDbValue(entity.FenlalioReceiverServiceEndpointName));
			Database.AddInParameter(command, "ReceiverServiceEndpointName", DbType.String, GetDbValue(entity.ReceiverServiceEndpointName));
			Database.AddInParameter(command, "NodePrefix", DbType.String, GetDbValue(entity.NodePrefix));
			Database.AddInParameter(command, "NodeType", DbType.Int32, GetDbValue(entity.NodeType));
			Database.AddInParameter(command, "ParentNode", DbType.Int64, GetDbValue(entity.ParentNodeId));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		#endregion

		#region Insert
		protected override void AddInsertParameters(DbCommand command, NodeConfiguration entity) {
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, NodeConfiguration entity) {
			AddCommonParameters(command, entity, 2);
		}

	protected override void AddDeleteParameters(DbCommand command, NodeConfiguration entity) {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(NodeConfiguration entity) {
		}

		protected override void OnBeforeUpdate(NodeConfiguration entity) {
		}
		#endregion

		#region Mandatory one to one/many insert/update/delete searches
		#region Insert
		protected override void InsertChildren(NodeConfiguration entity) {
			if (entity.ChildNodesFilled) {
				NodeConfigurationGenerated.Repository.Save(entity.ChildNodes);
			}
		}
		
		public override void UpdateChildrenReference(NodeConfiguration entity) {
			base.UpdateChildrenReference(entity);
			// self 
			if (entity.ChildNodesFilled) {
				foreach (NodeConfiguration childEntity in entity.ChildNodes) {
					childEntity.ParentNodeId = entity.Id;
				}
			}
		}
		#endregion
		
		#region Update
		protected override void UpdateChildren(NodeConfiguration entity) {
			if (entity.ChildNodesFilled || entity.ChildNodesRemovedIdsFilled) {
				NodeConfigurationGenerated.Repository.Save(entity.ChildNodes);
			}
		}
		#endregion
		
		#region Delete
		protected override void DeleteChildren(NodeConfiguration entity) {
			if (entity != null && entity.ChildNodes != null && entity.ChildNodes.Count > 0) {
				entity.ChildNodes.Clear();
				NodeConfigurationGenerated.Repository.Save(entity.ChildNodes);
			}
		}
		#endregion

		#endregion
		#endregion

		#region Bulk Persist Features
		protected override InsertTable<NodeConfiguration> CreateInsertTable() {
			return new NodeConfigurationInsertTable();
		}
		
		protected override UpdateTable<NodeConfiguration> CreateUpdateTable() {
			return new NodeConfigurationUpdateTable();
		}
		
		protected override string GetCUDProcedureName() {
			return "[dbo].[NodeConfigurationBulkCUD]";
		}
		#endregion

		#region Entity Searches

		#region GetAllUniqueIds
		public virtual PagedList<GetAllUniqueIdsQueryResultSet> GetAllUniqueIds() {
			return GetAllUniqueIds(false);
		}
		
		public virtual PagedList<GetAllUniqueIdsQueryResultSet> GetAllUniqueIds(bool ignoreCaches) {
			PagedList<GetAllUniqueIdsQueryResultSet> columns = GetCustomList<GetAllUniqueIdsQueryResultSet>("[dbo].[NodeConfigurationGetAllUniqueIds]", ignoreCaches);
			return columns;
		}
		#endregion

		#region GetByNodeName
		public virtual NodeConfiguration GetByNodeName(string NodeName) {
			return GetByNodeName(NodeName, null, false);
		}
		
		public virtual NodeConfiguration GetByNodeName(string NodeName, bool? GetAuditFields) {
			return GetByNodeName(NodeName, GetAuditFields, false);
		}
		
		public virtual NodeConfiguration GetByNodeName(string NodeName, bool? GetAuditFields, bool ignoreCaches) {
			NodeConfiguration entity;
			RepositoryParameterCollection rpc = new RepositoryParameterCollection();
			rpc.AddInParameter("NodeName", DbType.String, GetDbValue(NodeName));
			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				entity = this.GetCustom(rpc, "[dbo].[NodeConfigurationGetByNodeName]", ignoreCaches, true);
			}else {
				entity = this.GetCustom(rpc, "[dbo].[NodeConfigurationGetByNodeNameWithoutAuditFields]", ignoreCaches, false);
			}
			return entity;
		}
			
		#endregion

		#region GetByUniqueId
		public virtual NodeConfiguration GetByUniqueId(string NodeUniqueId) {
			return GetByUniqueId(NodeUniqueId, null, false);
		}
		
		public virtual NodeConfiguration GetByUniqueId(string NodeUniqueId, bool? GetAuditFields) {
			return GetByUniqueId(NodeUniqueId, GetAuditFields, false);
		}
		
		public virtual NodeConfiguration GetByUniqueId(string NodeUniqueId, bool? GetAuditFields, bool ignoreCaches) {
			NodeConfiguration entity;
			RepositoryParameterCollection rpc = new RepositoryParameterCollection();
			rpc.AddInParameter("NodeUniqueId", DbType.String, GetDbValue(NodeUniqueId));
			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				entity = this.GetCustom(rpc, "[dbo].[NodeConfigurationGetByUniqueId]", ignoreCaches, true);
			}else {
				entity = this.GetCustom(rpc, "[dbo].[NodeConfigurationGetByUniqueIdWithoutAuditFields]", ignoreCaches, false);
			}
			return entity;
		}
			
		#endregion

		#region GetById
		public override NodeConfiguration GetById(long Id) {
			return GetById(Id, null, false);
		}
		
		public override NodeConfiguration GetById(long Id, bool? GetAuditFields) {
			return GetById(Id, GetAuditFields, false);
		}
		
		public override NodeConfiguration GetById(long Id, bool? GetAuditFields, bool ignoreCaches) {
			NodeConfiguration entity;
			RepositoryParameterCollection rpc = new RepositoryParameterCollection();
			rpc.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				entity = this.GetCustom(rpc, "[dbo].[NodeConfigurationGetById]", ignoreCaches, true);
			}else {
				entity = this.GetCustom(rpc, "[dbo].[NodeConfigurationGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return entity;
		}
			
		#endregion

		#region ByNodeConfigurationChildNodes
		public virtual EntityList<NodeConfiguration> ByNodeConfigurationChildNodes(long NodeConfigurationId) {
			return ByNodeConfigurationChildNodes(NodeConfigurationId, null, false);
		}
		
		public virtual EntityList<NodeConfiguration> ByNodeConfigurationChildNodes(long NodeConfigurationId, bool? GetAuditFields) {
			return ByNodeConfigurationChildNodes(NodeConfigurationId, GetAuditFields, false);
		}
		
		public virtual EntityList<NodeConfiguration> ByNodeConfigurationChildNodes(long NodeConfigurationId, bool? GetAuditFields, bool ignoreCaches) {
			EntityList<NodeConfiguration> entityList;
			RepositoryParameterCollection rpc = new RepositoryParameterCollection();
			rpc.AddInParameter("NodeConfigurationId", DbType.Int64, GetDbValue(NodeConfigurationId));
			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				entityList = this.GetCustomList(rpc, "[dbo].[NodeConfigurationByNodeConfigurationChildNodes]", ignoreCaches, true, null);
			}else {
				entityList = this.GetCustomList(rpc, "[dbo].[NodeConfigurationByNodeConfigurationChildNodesWithoutAuditFields]", ignoreCaches, false, null);
			}
			return entityList;
		}
			
		#endregion

		#region GetAll
		public virtual EntityList<NodeConfiguration> GetAll() {
			return GetAll(null, false);
		}
		
		public virtual EntityList<NodeConfiguration> GetAll(bool? GetAuditFields) {
			return GetAll(GetAuditFields, false);
		}
		
		public virtual EntityList<NodeConfiguration> GetAll(bool? GetAuditFields, bool ignoreCaches) {
			EntityList<NodeConfiguration> entityList;
			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				entityList = this.GetCustomList("[dbo].[NodeConfigurationGetAll]", ignoreCaches, true);
			}else {
				entityList = this.GetCustomList("[dbo].[NodeConfigurationGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return entityList;
		}
			
		#endregion

		#region BulkLoad
		public virtual EntityList<NodeConfiguration> BulkLoad(EntityIdListDataRecord NodeConfigurationIds, long? StartIdx, long? EndIdx) {
			return BulkLoad(NodeConfigurationIds, StartIdx, EndIdx, null, false);
		}
		
		public virtual EntityList<NodeConfiguration> BulkLoad(EntityIdListDataRecord NodeConfigurationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields) {
			return BulkLoad(NodeConfigurationIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
		public virtual EntityList<NodeConfiguration> BulkLoad(EntityIdListDataRecord NodeConfigurationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches) {
			EntityList<NodeConfiguration> entityList;
			RepositoryParameterCollection rpc = new RepositoryParameterCollection();
			rpc.AddInParameter("NodeConfigurationIds", DbType.Object, GetDbValue(NodeConfigurationIds));
			if (NodeConfigurationIds == null) {
				rpc.Last().Value = null;
			}
			rpc.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1L));
			rpc.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
			if (GetAuditFields.HasValue && GetAuditFields.Value) {
				entityList = this.GetCustomList(rpc, "[dbo].[NodeConfigurationBulkLoad]", ignoreCaches, true, null);
			}else {
				entityList = this.GetCustomList(rpc, "[dbo].[NodeConfigurationBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			return entityList;
		}
			
		#endregion
		#endregion
	}

	public class NodeConfigurationRepository : NodeConfigurationRepositoryGenerated
	{
		public NodeConfigurationRepository(string databaseName)
            : base(databaseName)
		{}
	}
	
	public class GetAllUniqueIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Properties
		public virtual string NodeUniqueId { get; set; }
		#endregion
		
		#region Fill
		/// <summary>
		/// Invoked by Framework
		/// </summary>
		public void Fill(IDataReader dr){
			if (!dr.IsDBNull(dr.GetOrdinal("NodeUniqueId"))) {
				NodeUniqueId = BaseEntity.GetString(dr, "NodeUniqueId");
			}
		}
		#endregion
	}
	
	public class GetAllUniqueIdsQueryResultSet : GetAllUniqueIdsQueryResultSetGenerated {}
	#region UDTInsertTable
	public class NodeConfigurationInsertTable : InsertTable<NodeConfiguration>, IEnumerable<SqlDataRecord>
	{
		public NodeConfigurationInsertTable() { }
		public NodeConfigurationInsertTable(IEnumerable<NodeConfiguration> list) : base(list) { }
		
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
			SqlMetaData[] metaData = new SqlMetaData[17];
			metaData[0] = new SqlMetaData("Name", SqlDbType.NVarChar, 100);
			metaData[1] = new SqlMetaData("NodeUniqueId", SqlDbType.NVarChar, 100);
			metaData[2] = new SqlMetaData("BaseURL", SqlDbType.NVarChar, 200);
			metaData[3] = new SqlMetaData("BaseServiceURL", SqlDbType.NVarChar, 200);
			metaData[4] = new SqlMetaData("BusinessLineBaseServiceURL", SqlDbType.NVarChar, 200);
			metaData[5] = new SqlMetaData("CommonServiceBaseURL", SqlDbType.NVarChar, 200);
			metaData[6] = new SqlMetaData("CommonLoggingServiceEndpointName", SqlDbType.NVarChar, 100);
			metaData[7] = new SqlMetaData("GlobalSearchServiceEndpointName", SqlDbType.NVarChar, 100);
			metaData[8] = new SqlMetaData("CommonCommonServiceEndpointName", SqlDbType.NVarChar, 100);
			metaData[9] = new SqlMetaData("CommonCommunicationsServiceEndpointName", SqlDbType.NVarChar, 100);
			metaData[10] = new SqlMetaData("CommonQueryBuilderServiceEndpointName", SqlDbType.NVarChar, 100);
			metaData[11] = new SqlMetaData("FenlalioReceiverServiceEndpointName", SqlDbType.NVarChar, 100);
			metaData[12] = new SqlMetaData("ReceiverServiceEndpointName", SqlDbType.NVarChar, 200);
			metaData[13] = new SqlMetaData("NodePrefix", SqlDbType.NVarChar, 100);
			metaData[14] = new SqlMetaData("NodeType", SqlDbType.Int);
			metaData[15] = new SqlMetaData("ParentNode", SqlDbType.BigInt);
			metaData[16] = new SqlMetaData("PersistOrder", SqlDbType.Int);
			
			SqlDataRecord record = new SqlDataRecord(metaData);
			foreach (NodeConfiguration entity in this) {
				record.SetString(0, entity.Name);
				record.SetString(1, entity.NodeUniqueId);
				record.SetString(2, entity.BaseURL);
				record.SetString(3, entity.BaseServiceURL);
				if (entity.BusinessLineBaseServiceURL != null) {
					record.SetString(4, entity.BusinessLineBaseServiceURL);
				}else {
					record.SetDBNull(4);
				}
				record.SetString(5, entity.CommonServiceBaseURL);
				record.SetString(6, entity.CommonLoggingServiceEndpointName);
				record.SetString(7, entity.GlobalSearchServiceEndpointName);
				record.SetString(8, entity.CommonCommonServiceEndpointName);
				record.SetString(9, entity.CommonCommunicationsServiceEndpointName);
				if (entity.CommonQueryBuilderServiceEndpointName != null) {
					record.SetString(10, entity.CommonQueryBuilderServiceEndpointName);
				}else {
					record.SetDBNull(10);
				}
				record.SetString(11, entity.FenlalioReceiverServiceEndpointName);
				record.SetString(12, entity.ReceiverServiceEndpointName);
				record.SetString(13, entity.NodePrefix);
				record.SetInt32(14, (int)entity.NodeType);
				if (entity.ParentNodeId.HasValue) {
					record.SetInt64(15, entity.ParentNodeId.Value);
				}else {
					record.SetDBNull(15);
				}
				record.SetInt32(16, entity.PersistOrder);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
	#endregion
	#region UDTUpdateTable
	public class NodeConfigurationUpdateTable : UpdateTable<NodeConfiguration>, IEnumerable<SqlDataRecord>
	{
		public NodeConfigurationUpdateTable() { }
		public NodeConfigurationUpdateTable(IEnumerable<NodeConfiguration> list) : base(list) { }
		
		private int counter = 0;
		
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
			SqlMetaData[] metaData = new SqlMetaData[19];
			metaData[0] = new SqlMetaData("Name", SqlDbType.NVarChar, 100);
			metaData[1] = new SqlMetaData("NodeUniqueId", SqlDbType.NVarChar, 100);
			metaData[2] = new SqlMetaData("BaseURL", SqlDbType.NVarChar, 200);
			metaData[3] = new SqlMetaData("BaseServiceURL", SqlDbType.NVarChar, 200);
			metaData[4] = new SqlMetaData("BusinessLineBaseServiceURL", SqlDbType.NVarChar, 200);
			metaData[5] = new SqlMetaData("CommonServiceBaseURL", SqlDbType.NVarChar, 200);
			metaData[6] = new SqlMetaData("CommonLoggingServiceEndpointName", SqlDbType.NVarChar, 100);
			metaData[7] = new SqlMetaData("GlobalSearchServiceEndpointName", SqlDbType.NVarChar, 100);
			metaData[8] = new SqlMetaData("CommonCommonServiceEndpointName", SqlDbType.NVarChar, 100);
			metaData[9] = new SqlMetaData("CommonCommunicationsServiceEndpointName", SqlDbType.NVarChar, 100);
			metaData[10] = new SqlMetaData("CommonQueryBuilderServiceEndpointName", SqlDbType.NVarChar, 100);
			metaData[11] = new SqlMetaData("FenlalioReceiverServiceEndpointName", SqlDbType.NVarChar, 100);
			metaData[12] = new SqlMetaData("ReceiverServiceEndpointName", SqlDbType.NVarChar, 200);
			metaData[13] = new SqlMetaData("NodePrefix", SqlDbType.NVarChar, 100);
			metaData[14] = new SqlMetaData("NodeType", SqlDbType.Int);
			metaData[15] = new SqlMetaData("Id", SqlDbType.BigInt);
			metaData[16] = new SqlMetaData("ParentNode", SqlDbType.BigInt);
			metaData[17] = new SqlMetaData("VersionNumber", SqlDbType.Int);
			metaData[18] = new SqlMetaData("RowIdx", SqlDbType.Int);
			
			SqlDataRecord record = new SqlDataRecord(metaData);
			counter = 0;
			foreach (NodeConfiguration entity in this) {
				record.SetString(0, entity.Name);
				record.SetString(1, entity.NodeUniqueId);
				record.SetString(2, entity.BaseURL);
				record.SetString(3, entity.BaseServiceURL);
				if (entity.BusinessLineBaseServiceURL != null) {
					record.SetString(4, entity.BusinessLineBaseServiceURL);
				}else {
					record.SetDBNull(4);
				}
				record.SetString(5, entity.CommonServiceBaseURL);
				record.SetString(6, entity.CommonLoggingServiceEndpointName);
				record.SetString(7, entity.GlobalSearchServiceEndpointName);
				record.SetString(8, entity.CommonCommonServiceEndpointName);
				record.SetString(9, entity.CommonCommunicationsServiceEndpointName);
				if (entity.CommonQueryBuilderServiceEndpointName != null) {
					record.SetString(10, entity.CommonQueryBuilderServiceEndpointName);
				}else {
					record.SetDBNull(10);
				}
				record.SetString(11, entity.FenlalioReceiverServiceEndpointName);
				record.SetString(12, entity.ReceiverServiceEndpointName);
				record.SetString(13, entity.NodePrefix);
				record.SetInt32(14, (int)entity.NodeType);
				record.SetInt64(15, entity.Id);
				if (entity.ParentNodeId.HasValue) {
					record.SetInt64(16, entity.ParentNodeId.Value);
				}else {
					record.SetDBNull(16);
				}
				record.SetInt32(17, entity.VersionNumber);
				record.SetInt32(18, counter++);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
	#endregion
	
	#region UDTDeleteTable
	public class NodeConfigurationDeleteTable : DeleteTable
	{
		public NodeConfigurationDeleteTable(IEnumerable<long> items)
			:base(items) {
		}
	}
	#endregion
}
