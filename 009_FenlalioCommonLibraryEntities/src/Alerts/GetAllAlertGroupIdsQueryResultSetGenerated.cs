using System;
using System.Data;
namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	/// <summary>
	/// Class that represents the result set value returned by AlertGroupGetAllAlertGroupIds.
	/// </summary>
	public class GetAllAlertGroupIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Public Properties
		public virtual Int64 Id
		{
			get;
			set;
		}
		#endregion
		#region IFillable Members
		/// <summary>
		/// Method that dynamically fills this GetAllAlertGroupIdsQueryResultSet by copying the corresponding field values from the IDataReader to the corresponding properties in this object.
		/// </summary>
		public void Fill(IDataReader dr)
		{
			// A null Id leaves the property at zero, which is indistinguishable from a real zero
			// id.
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
			{
				this.Id =  BaseEntity.GetInt64(dr, "Id");
			}
		}
		#endregion
	}
}
