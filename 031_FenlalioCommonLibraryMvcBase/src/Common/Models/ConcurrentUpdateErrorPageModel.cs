/*
 * Concrete page model for the concurrent update error page; it passes its starting action and
 * perspective to the base class.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary> Auto generated implementation for the instance of the Model ConcurrentUpdateErrorPage </summary>
	[Serializable]
    public class ConcurrentUpdateErrorPageModel : ConcurrentUpdateErrorPageModelGenerated
	{
		/// <summary>
		/// Either argument may be null, in which case reading the base properties yields Index as
		/// the init action and Default as the perspective.
		/// </summary>
		public ConcurrentUpdateErrorPageModel(ConcurrentUpdateErrorPageInitActionEnum? initAction, ConcurrentUpdateErrorPagePerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
		}
	}
}
