using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	#region Using Directives
		using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
	#endregion

	#region CompanyPlatformResourceSearchQueryResultSetModelValueNode
	/// <summary>
	/// .
	/// </summary>
	[System.SerializableAttribute()]
	public  class CompanyPlatformResourceSearchQueryResultSetModelValueNode : CompanyPlatformResourceSearchQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor for the <see cref="CompanyPlatformResourceSearchQueryResultSetModelValueNode"/> class.
		/// </summary>
		public CompanyPlatformResourceSearchQueryResultSetModelValueNode() : base()
		{
		}
		/// <summary>
		/// Value constructor for the <see cref="CompanyPlatformResourceSearchQueryResultSetModelValueNode"/> class.
		/// </summary>
		/// <param name='value'>Initial <c>Value</c> for this <c>ValueNode</c>.</param>
		public CompanyPlatformResourceSearchQueryResultSetModelValueNode(
			CompanyPlatformResourceSearchQueryResultSetModel value) : base(value)
		{
		}
	}
	#endregion

}
