using System;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	/// <summary>
	/// Class that represents the query parameters for the AlertGroup search.
	/// </summary>
	public class AlertGroupSearchQueryParameters : BaseEntity4Search
	{
		#region Public properties
		/// <summary>
		/// Gets or sets the UniqueIdentifier for search parameter.
		/// </summary>
		public String UniqueIdentifier
		{
			// Search matches on this when set; AddJokerCharToTextFields controls wildcard
			// treatment of text fields.
			get;
			set;
		}
		/// <summary>
		/// Gets or sets the Name for search parameter.
		/// </summary>
		public String Name
		{
			// Text filter passed to the search procedure; left null, it is sent as a database
			// null.
			get;
			set;
		}
		/// <summary>
		/// Gets or sets the OwnerCode for search parameter.
		/// </summary>
		public String OwnerCode
		{
			// Owner filter passed as a string; wildcards follow AddJokerCharToTextFields.
			get;
			set;
		}
		/// <summary>
		/// Gets or sets the OwnerType for search parameter.
		/// </summary>
		public String OwnerType
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets the Active for search parameter.
		/// </summary>
		public Nullable<Boolean> Active
		{
			// Null means the search is not restricted by the active flag.
			get;
			set;
		}
		/// <summary>
		/// Gets or sets the CreateDateFrom for search parameter.
		/// </summary>
		public Nullable<DateTime> CreateDateFrom
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets the CreateDateTo for search parameter.
		/// </summary>
		public Nullable<DateTime> CreateDateTo
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets the OrderParam for search parameter.
		/// </summary>
		public Nullable<Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupSearchOrderParamEnum> OrderParam
		{
			// For NameASC and NameDESC, a CS language context switches the sort to the Czech name
			// ordering.
			get;
			set;
		}
		/// <summary>
		/// Gets or sets the AllWords2Search for search parameter.
		/// </summary>
		public String AllWords2Search
		{
			// When null, the search runs procedure _1; otherwise the full-text procedure _2 is
			// used.
			get;
			set;
		}
		#endregion
	}
}
