/*
 * Maps rows from two query results onto plain objects. Each result-set class implements IFillable
 * through a Fill method. Fill reads named columns from an IDataReader already positioned on a row
 * and copies each non-null value into the matching property. The empty subclasses inherit
 * everything from their bases. One row shape carries the full item state returned when fetching
 * the next configured items; the other carries only Id.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications {
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Text;

	using Microsoft.Practices.EnterpriseLibrary.Data;



	using Fenlalio.CommonLibrary.Entities.Common;


	/// <summary>
	/// Row shape for the next-configured-items query. A column that comes back NULL is skipped, so
	/// its property keeps its CLR default: 0, null or the enum's zero value.
	/// </summary>
	public class PlatformExternalItemGetNextConfiguredItemsQueryResultSetGenerated : BaseEntity4Search, IFillable {
		#region Constructors
		public PlatformExternalItemGetNextConfiguredItemsQueryResultSetGenerated() : base() {}
		#endregion

		#region Public Properties
 		public virtual Int64 Id { get; set; }
 		public virtual IntegrationStateEnum State { get; set; }
 		public virtual String InternalIdentifier { get; set; }
 		public virtual String InternalData { get; set; }
 		public virtual String ContextData { get; set; }
 		public virtual String OperationUniqueName { get; set; }
 		public virtual String CompanyCode { get; set; }
 		public virtual String UserCode { get; set; }
 		public virtual String ExecutedBy { get; set; }
 		public virtual Int16 RetryCounter { get; set; }
 		public virtual String ErrorMessage { get; set; }
 		public virtual String IntegrationName { get; set; }
 		public virtual String CatalogName { get; set; }
 		public virtual Int32 CatalogVersion { get; set; }
 		public virtual Int32 VersionNumber { get; set; }
 		public virtual Int32 Synchronization { get; set; }
 		public virtual String DependentOf { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Expects dr to already be on a row, since it never calls Read. All seventeen columns are
		/// looked up by name through GetOrdinal, so the query must return every one of them; a
		/// missing column makes GetOrdinal fail rather than being skipped.
		/// </summary>
		public void Fill(System.Data.IDataReader dr) {
			if (!dr.IsDBNull(dr.GetOrdinal("Id"))) { this.Id = BaseEntity.GetInt64(dr, "Id"); }
			// State is read as an Int32 and cast to IntegrationStateEnum. The cast accepts any
			// integer, so a stored value with no matching member still lands in State.
			if (!dr.IsDBNull(dr.GetOrdinal("State"))) { this.State = (IntegrationStateEnum)BaseEntity.GetInt32(dr, "State"); }
			if (!dr.IsDBNull(dr.GetOrdinal("InternalIdentifier"))) { this.InternalIdentifier = BaseEntity.GetString(dr, "InternalIdentifier"); }
			if (!dr.IsDBNull(dr.GetOrdinal("InternalData"))) { this.InternalData = BaseEntity.GetString(dr, "InternalData"); }
			if (!dr.IsDBNull(dr.GetOrdinal("ContextData"))) { this.ContextData = BaseEntity.GetString(dr, "ContextData"); }
			if (!dr.IsDBNull(dr.GetOrdinal("OperationUniqueName"))) { this.OperationUniqueName = BaseEntity.GetString(dr, "OperationUniqueName"); }
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode"))) { this.CompanyCode = BaseEntity.GetString(dr, "CompanyCode"); }
			if (!dr.IsDBNull(dr.GetOrdinal("UserCode"))) { this.UserCode = BaseEntity.GetString(dr, "UserCode"); }
			if (!dr.IsDBNull(dr.GetOrdinal("ExecutedBy"))) { this.ExecutedBy = BaseEntity.GetString(dr, "ExecutedBy"); }
			// Read as Int16, the same width the insert and update tables send for RetryCounter as
			// SmallInt.
			if (!dr.IsDBNull(dr.GetOrdinal("RetryCounter"))) { this.RetryCounter = BaseEntity.GetInt16(dr, "RetryCounter"); }
			if (!dr.IsDBNull(dr.GetOrdinal("ErrorMessage"))) { this.ErrorMessage = BaseEntity.GetString(dr, "ErrorMessage"); }
			if (!dr.IsDBNull(dr.GetOrdinal("IntegrationName"))) { this.IntegrationName = BaseEntity.GetString(dr, "IntegrationName"); }
			if (!dr.IsDBNull(dr.GetOrdinal("CatalogName"))) { this.CatalogName = BaseEntity.GetString(dr, "CatalogName"); }
			if (!dr.IsDBNull(dr.GetOrdinal("CatalogVersion"))) { this.CatalogVersion = BaseEntity.GetInt32(dr, "CatalogVersion"); }
			if (!dr.IsDBNull(dr.GetOrdinal("VersionNumber"))) { this.VersionNumber = BaseEntity.GetInt32(dr, "VersionNumber"); }
			if (!dr.IsDBNull(dr.GetOrdinal("Synchronization"))) { this.Synchronization = BaseEntity.GetInt32(dr, "Synchronization"); }
			if (!dr.IsDBNull(dr.GetOrdinal("DependentOf"))) { this.DependentOf = BaseEntity.GetString(dr, "DependentOf"); }
		}

		#endregion

	}



	/// <summary>
	/// Adds no members; it takes Fill and every property from its base.
	/// </summary>
	public class PlatformExternalItemGetNextConfiguredItemsQueryResultSet : PlatformExternalItemGetNextConfiguredItemsQueryResultSetGenerated {
	}

	public class GetAllPlatformExternalItemIdsQueryResultSetGenerated : BaseEntity4Search, IFillable {
		#region Constructors
		public GetAllPlatformExternalItemIdsQueryResultSetGenerated() : base() {}
		#endregion

		#region Public Properties
 		public virtual Int64 Id { get; set; }
		#endregion

		#region Public Methods

		/// <summary>
		/// Reads only Id. A NULL Id leaves the property at 0, so a filled object holding 0 can
		/// stand for either a zero or a NULL id.
		/// </summary>
		public void Fill(System.Data.IDataReader dr) {
			if (!dr.IsDBNull(dr.GetOrdinal("Id"))) { this.Id = BaseEntity.GetInt64(dr, "Id"); }
		}

		#endregion

	}



	public class GetAllPlatformExternalItemIdsQueryResultSet : GetAllPlatformExternalItemIdsQueryResultSetGenerated {
	}

}
