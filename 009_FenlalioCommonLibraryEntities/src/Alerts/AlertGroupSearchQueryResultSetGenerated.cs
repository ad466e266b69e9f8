using System;
using System.Text;
using System.Data;
namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	/// <summary>
	/// Class that represents the result set value returned by AlertGroupAlertGroupSearch.
	/// </summary>
	public class AlertGroupSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
		#region Public Properties
		public virtual String UniqueIdentifier
		{
			get;
			set;
		}
		public virtual String Name
		{
			get;
			set;
		}
		public virtual Boolean Active
		{
			get;
			set;
		}
		#endregion
		#region IFillable Members
		/// <summary>
		/// Method that dynamically fills this AlertGroupSearchQueryResultSet by copying the corresponding field values from the IDataReader to the corresponding properties in this object.
		/// </summary>
		public void Fill(IDataReader dr)
		{
			// Null columns are skipped, so the property keeps its default value.
			if (!dr.IsDBNull(dr.GetOrdinal("UniqueIdentifier")))
			{
				this.UniqueIdentifier =  BaseEntity.GetString(dr, "UniqueIdentifier");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			{
				this.Name =  BaseEntity.GetString(dr, "Name");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Active")))
			{
				// Some procedures return this flag as an integer and others as a bit, so the
				// column type is checked first; any non-zero integer reads as true.
				this.Active =  dr.GetFieldType(dr.GetOrdinal("Active")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("Active"))) : dr.GetBoolean(dr.GetOrdinal("Active"));
			}
		}
		#endregion
	}
}
