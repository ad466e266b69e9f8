using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	#region CompanyPlatformResourceSearchQueryResultSetModelValueNodeGenerated
	/// <summary>
	/// .
	/// </summary>
	[Serializable]
	public abstract class CompanyPlatformResourceSearchQueryResultSetModelValueNodeGenerated :
		MVCModelValueNodeBase<CompanyPlatformResourceSearchQueryResultSetModel>
	{
		/// <summary>
		/// Default constructor for the <see cref="CompanyPlatformResourceSearchQueryResultSetModelValueNodeGenerated"/> class.
		/// </summary>
		public CompanyPlatformResourceSearchQueryResultSetModelValueNodeGenerated() : base()
		{
		}
		/// <summary>
		/// Value constructor for the <see cref="CompanyPlatformResourceSearchQueryResultSetModelValueNodeGenerated"/> class.
		/// </summary>
		/// <param name='value'>Initial <c>Value</c> for this <c>ValueNode</c>.</param>
		public CompanyPlatformResourceSearchQueryResultSetModelValueNodeGenerated(
			CompanyPlatformResourceSearchQueryResultSetModel value) : base(value)
		{
		}
	}
	#endregion

}
