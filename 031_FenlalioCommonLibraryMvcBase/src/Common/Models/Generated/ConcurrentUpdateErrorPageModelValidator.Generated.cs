/*
 * Validator base for the concurrent update error page model; its check accepts every instance,
 * since none of the page's fields are tested.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	/// <summary> Auto generated  <see cref="ConcurrentUpdateErrorPageModel"/> implementation. </summary>
	[Serializable]
	public abstract class ConcurrentUpdateErrorPageModelValidatorGenerated : NodeValidator<ConcurrentUpdateErrorPageModel>
	{
        protected override bool OnValidate(ConcurrentUpdateErrorPageModel node)
		{
			// Starts true and is returned unchanged, so validation of this page model never fails
			// here.
			bool isValid = true;

			return isValid;
		}
   }
}
