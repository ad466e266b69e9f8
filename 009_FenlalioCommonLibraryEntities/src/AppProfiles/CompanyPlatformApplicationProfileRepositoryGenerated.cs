using System; 
using System.Collections.Generic; 
using System.Linq; 
using System.Data; 
using System.Data.Common; 
using Fenlalio.CommonLibrary.Entities; 
using Fenlalio.CommonLibrary.Collections; 
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities.Logging;
using System.CodeDom.Compiler;
 
namespace Fenlalio.CommonLibrary.Entities.AppProfiles 
{ 
	/// <summary>
	/// Repository class for CompanyPlatformApplicationProfile objects
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CompanyPlatformApplicationProfileRepositoryGenerated : EntityRepository<CompanyPlatformApplicationProfile>

	{ 
		public const string PROC_INSERT = "dbo.CompanyPlatformApplicationProfileInsert";
		public const string PROC_UPDATE = "dbo.CompanyPlatformApplicationProfileUpdate";
		public const string PROC_DELETE = "dbo.CompanyPlatformApplicationProfileDelete";

		public CompanyPlatformApplicationProfileRepositoryGenerated(string databaseName) : base(databaseName) { }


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
		
		/// <summary>
		/// This method will be used to lock upon when attempting to delete a specific object!
		/// </summary>
		/// <returns>List of all the enetities (by class name) who hae references to this object! 
		/// Format of strings in list: [project name].[full class name: namespace + class name]
		/// </returns>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> objNames = new List<string>();
			return objNames;
		}

		private void AddCommonParameters(DbCommand command, CompanyPlatformApplicationProfile entity, int mode)
		{
			if (mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
			}

			Database.AddInParameter(command, "CompanyCode", DbType.String, this.GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "ApplicationProfileName", DbType.String, this.GetDbValue(entity.ApplicationProfileName));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
		}
		
		protected override void AddInsertParameters(DbCommand command, CompanyPlatformApplicationProfile entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, CompanyPlatformApplicationProfile entity)
		{
			AddCommonParameters(command, entity, 2);
		}

        protected override void AddDeleteParameters(DbCommand command, CompanyPlatformApplicationProfile entity)
		{	
				Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
		}
		
		#region Persist utilities
		
		protected override void OnBeforeInsert(CompanyPlatformApplicationProfile entity)
        {
		}
		
		protected override void OnBeforeUpdate(CompanyPlatformApplicationProfile entity)
        {
        }
        
        protected override void InsertChildren(CompanyPlatformApplicationProfile entity)
		{
		}

		/// <summary>
		/// Updates the children references with the new values from the entity parameter
		/// </summary>
		/// <param name="entity">The object with the newley updated values</param>
		public override void UpdateChildrenReference(CompanyPlatformApplicationProfile entity)
        {
			base.UpdateChildrenReference(entity);
		}
        
        protected override void UpdateChildren(CompanyPlatformApplicationProfile entity)
		{
		}
            
        protected override void DeleteChildren(CompanyPlatformApplicationProfile entity)
		{
		}
		#endregion // Persist utilities
		
		protected override InsertTable<CompanyPlatformApplicationProfile> CreateInsertTable()
		{
			return new CompanyPlatformApplicationProfileInsertTable();
		}
		
		protected override UpdateTable<CompanyPlatformApplicationProfile> CreateUpdateTable()
		{
			return new CompanyPlatformApplicationProfileUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[CompanyPlatformApplicationProfileBulkCUD]";
		}

		/// <summary>
		/// Get EntityList<CompanyPlatformApplicationProfile> as a result of [dbo].[CompanyPlatformApplicationProfileGetAppProfileByCompanyCode] from Database
		/// </summary>
		/// <returns><see cref="EntityList<CompanyPlatformApplicationProfile>"/></returns>
		public virtual EntityList<CompanyPlatformApplicationProfile> GetAppProfileByCompanyCode()
		{
			return GetAppProfileByCompanyCode(false);
		}

		/// <summary>
		/// Get EntityList<CompanyPlatformApplicationProfile> as a result of [dbo].[CompanyPlatformApplicationProfileGetAppProfileByCompanyCode] from Database
		/// </summary>
		/// <returns><see cref="EntityList<CompanyPlatformApplicationProfile>"/></returns>
		public virtual EntityList<CompanyPlatformApplicationProfile> GetAppProfileByCompanyCode(bool ignoreCaches)
		{
			return GetAppProfileByCompanyCode((string)null, null, ignoreCaches);
		}
		
        /// <summary>
/// Get EntityList<CompanyPlatformApplicationProfile> as a result of [dbo].[CompanyPlatformApplicationProfileGetAppProfileByCompanyCode] from Database
/// </summary>
/// <param name="CompanyCode"></param>
/// <param name="GetAuditFields">if set to true will also read the audit fields [CreatorId], [LastUpdaterId], [CreateDate] and [LastUpdateDate]</param>
/// <returns><see cref="EntityList<CompanyPlatformApplicationProfile>"/></returns>
		public virtual EntityList<CompanyPlatformApplicationProfile> GetAppProfileByCompanyCode (System.String CompanyCode)
		{
			return GetAppProfileByCompanyCode(CompanyCode, null, false);
		}

/// <summary>
/// Get EntityList<CompanyPlatformApplicationProfile> as a result of [dbo].[CompanyPlatformApplicationProfileGetAppProfileByCompanyCode] from Database
/// </summary>
/// <param name="CompanyCode"></param>
/// <param name="GetAuditFields">if set to true will also read the audit fields [CreatorId], [LastUpdaterId], [CreateDate] and [LastUpdateDate]</param>
/// <returns><see cref="EntityList<CompanyPlatformApplicationProfile>"/></returns>
		public virtual EntityList<CompanyPlatformApplicationProfile> GetAppProfileByCompanyCode(System.String CompanyCode, bool? GetAuditFields)
		{
			return GetAppProfileByCompanyCode(CompanyCode, GetAuditFields, false);
		}
		
/// <summary>
/// Get EntityList<CompanyPlatformApplicationProfile> as a result of [dbo].[CompanyPlatformApplicationProfileGetAppProfileByCompanyCode] from Database
/// </summary>
/// <param name="CompanyCode"></param>
/// <param name="GetAuditFields">if set to true will also read the audit fields [CreatorId], [LastUpdaterId], [CreateDate] and [LastUpdateDate]</param>
/// <returns><see cref="EntityList<CompanyPlatformApplicationProfile>"/></returns>
		public virtual EntityList<CompanyPlatformApplicationProfile> GetAppProfileByCompanyCode (System.String CompanyCode, bool? GetAuditFields, bool ignoreCaches)
		{
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			EntityList<CompanyPlatformApplicationProfile> result;
            parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
            if (GetAuditFields != null && GetAuditFields == true )
            {
				result = GetCustomList(parameters, "[dbo].[CompanyPlatformApplicationProfileGetAppProfileByCompanyCode]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[CompanyPlatformApplicationProfileGetAppProfileByCompanyCodeWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		/// <summary>
		/// Get CompanyPlatformApplicationProfile as a result of explicit procedure [CompanyPlatformApplicationProfileGetById] from database
		/// </summary>
		/// <param name="Id" type=" long "></param>
		/// <returns> CompanyPlatformApplicationProfile </returns>
		public override CompanyPlatformApplicationProfile GetById(long Id)
		{
			return GetById (Id, null, false);
		}

		/// <summary>
		/// Get CompanyPlatformApplicationProfile as a result of explicit procedure [CompanyPlatformApplicationProfileGetById] from database
		/// </summary>
		/// <param name="Id" type=" long "></param>
		/// <returns> CompanyPlatformApplicationProfile </returns>
		public override CompanyPlatformApplicationProfile GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		/// <summary>
		/// Get CompanyPlatformApplicationProfile as a result of explicit procedure [CompanyPlatformApplicationProfileGetById] from database
		/// </summary>
		/// <param name="Id" type=" long "></param>
		/// <returns> CompanyPlatformApplicationProfile </returns>
		public override CompanyPlatformApplicationProfile GetById (long Id, bool? GetAuditFields, bool ignoreCaches)
		{
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			CompanyPlatformApplicationProfile result;
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields != null && GetAuditFields == true )
            {
				result = GetCustom(parameters, "[dbo].[CompanyPlatformApplicationProfileGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameters, "[dbo].[CompanyPlatformApplicationProfileGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

/// <summary>
/// Get EntityList<CompanyPlatformApplicationProfile> as a result of [dbo].[CompanyPlatformApplicationProfileGetAll] from Database
/// </summary>
/// <param name="GetAuditFields">if set to true will also read the audit fields [CreatorId], [LastUpdaterId], [CreateDate] and [LastUpdateDate]</param>
/// <returns><see cref="EntityList<CompanyPlatformApplicationProfile>"/></returns>
		public virtual EntityList<CompanyPlatformApplicationProfile> GetAll()
		{
			return GetAll(null, false);
		}
/// <summary>
/// Get EntityList<CompanyPlatformApplicationProfile> as a result of [dbo].[CompanyPlatformApplicationProfileGetAll] from Database
/// </summary>
/// <param name="GetAuditFields">if set to true will also read the audit fields [CreatorId], [LastUpdaterId], [CreateDate] and [LastUpdateDate]</param>
/// <returns><see cref="EntityList<CompanyPlatformApplicationProfile>"/></returns>
		public virtual EntityList<CompanyPlatformApplicationProfile> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		
/// <summary>
/// Get EntityList<CompanyPlatformApplicationProfile> as a result of [dbo].[CompanyPlatformApplicationProfileGetAll] from Database
/// </summary>
/// <param name="GetAuditFields">if set to true will also read the audit fields [CreatorId], [LastUpdaterId], [CreateDate] and [LastUpdateDate]</param>
/// <returns><see cref="EntityList<CompanyPlatformApplicationProfile>"/></returns>
		public virtual EntityList<CompanyPlatformApplicationProfile> GetAll (bool? GetAuditFields, bool ignoreCaches)
		{
            EntityList<CompanyPlatformApplicationProfile> result;
            if (GetAuditFields != null && GetAuditFields == true )
            {
				result = GetCustomList("[dbo].[CompanyPlatformApplicationProfileGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[CompanyPlatformApplicationProfileGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

/// <summary>
/// Get EntityList<CompanyPlatformApplicationProfile> as a result of [dbo].[CompanyPlatformApplicationProfileBulkLoad] from Database
/// </summary>
/// <param name="CompanyPlatformApplicationProfileIds">if set to null will load all records from db</param>
/// <param name="StartIdx">if set to null will load all records starting with the first one found</param>
/// <param name="EndIdx">if set to null will load all records ending with the last one found</param>
/// <param name="GetAuditFields">if set to true will also read the audit fields [CreatorId], [LastUpdaterId], [CreateDate] and [LastUpdateDate]</param>
/// <returns><see cref="EntityList<CompanyPlatformApplicationProfile>"/></returns>
		public virtual EntityList<CompanyPlatformApplicationProfile> BulkLoad(EntityIdListDataRecord CompanyPlatformApplicationProfileIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(CompanyPlatformApplicationProfileIds, StartIdx, EndIdx, null, false);
		}

/// <summary>
/// Get EntityList<CompanyPlatformApplicationProfile> as a result of [dbo].[CompanyPlatformApplicationProfileBulkLoad] from Database
/// </summary>
/// <param name="CompanyPlatformApplicationProfileIds">if set to null will load all records from db</param>
/// <param name="StartIdx">if set to null will load all records starting with the first one found</param>
/// <param name="EndIdx">if set to null will load all records ending with the last one found</param>
/// <param name="GetAuditFields">if set to true will also read the audit fields [CreatorId], [LastUpdaterId], [CreateDate] and [LastUpdateDate]</param>
/// <returns><see cref="EntityList<CompanyPlatformApplicationProfile>"/></returns>
		public virtual EntityList<CompanyPlatformApplicationProfile> BulkLoad(EntityIdListDataRecord CompanyPlatformApplicationProfileIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(CompanyPlatformApplicationProfileIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
/// <summary>
/// Get EntityList<CompanyPlatformApplicationProfile> as a result of [dbo].[CompanyPlatformApplicationProfileBulkLoad] from Database
/// </summary>
/// <param name="CompanyPlatformApplicationProfileIds">if set to null will load all records from db</param>
/// <param name="StartIdx">if set to null will load all records starting with the first one found</param>
/// <param name="EndIdx">if set to null will load all records ending with the last one found</param>
/// <param name="GetAuditFields">if set to true will also read the audit fields [CreatorId], [LastUpdaterId], [CreateDate] and [LastUpdateDate]</param>
/// <returns><see cref="EntityList<CompanyPlatformApplicationProfile>"/></returns>
		public virtual EntityList<CompanyPlatformApplicationProfile> BulkLoad (EntityIdListDataRecord CompanyPlatformApplicationProfileIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			EntityList<CompanyPlatformApplicationProfile> result;
            parameters.AddInParameter("CompanyPlatformApplicationProfileIds", DbType.Object, GetDbValue(CompanyPlatformApplicationProfileIds));
			if(CompanyPlatformApplicationProfileIds == null)
			{
				((DbParameter)parameters.Last()).Value = null;
			}


            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));

            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));

            if (GetAuditFields != null && GetAuditFields == true )
            {
				result = GetCustomList(parameters, "[dbo].[CompanyPlatformApplicationProfileBulkLoad]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[CompanyPlatformApplicationProfileBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
	}
	/// <summary> 
	/// Insert Table used for bulk inserting CompanyPlatformApplicationProfile entities
	/// </summary>

	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public class CompanyPlatformApplicationProfileInsertTable : InsertTable<CompanyPlatformApplicationProfile>, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
	{ 

		public CompanyPlatformApplicationProfileInsertTable() : base() { }

		public CompanyPlatformApplicationProfileInsertTable(IEnumerable<CompanyPlatformApplicationProfile> list) : base(list) { }

		IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
		{
			Microsoft.SqlServer.Server.SqlDataRecord sdr = new Microsoft.SqlServer.Server.SqlDataRecord(
				new Microsoft.SqlServer.Server.SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50) ,
				new Microsoft.SqlServer.Server.SqlMetaData("ApplicationProfileName", SqlDbType.NVarChar, 100) ,
				new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach (CompanyPlatformApplicationProfile item in this)
			{
				sdr.SetString  (0, item.CompanyCode);
				sdr.SetString  (1, item.ApplicationProfileName);
				sdr.SetInt32   (2, item.PersistOrder);
				item.PrepareDataRecord(sdr);
				yield return sdr;
			}
		}
	}

} 
