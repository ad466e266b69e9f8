/*
 * Concrete access error page model; all of its state and defaults come from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary>
	/// Model definition class Node;
	/// </summary>
	[Serializable]
	public class AccessErrorPageModel : AccessErrorPageModelGenerated
	{
		/// <summary>
		/// Either argument may be null, in which case the base reports Index and Default.
		/// </summary>
		public AccessErrorPageModel(AccessErrorPageInitActionEnum? initAction,AccessErrorPagePerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
	}    
}
