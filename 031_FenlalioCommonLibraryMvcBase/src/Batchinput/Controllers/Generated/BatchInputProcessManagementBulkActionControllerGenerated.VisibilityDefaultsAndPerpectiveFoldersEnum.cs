/*
 * Holds fixed defaults and small lookups for the batch input bulk-action controller. The static
 * defaults are constants: class visibility false, enabled true, and the unmet-behaviour and
 * conditional flags false. Instance helpers read the model's current perspective and previous
 * context URL, and hand back stored view elements.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;


	///  <summary>
	///
	///  MVC public controller class <component name="BatchInputProcessManagementBulkActionControllerGenerated">.
	///
	///
	///  </summary>
	public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementBulkActionModel>
	{	
	
		#region Private methods

		/// <summary>
		/// The type is nullable, but this method only ever returns false.
		/// </summary>
		private static bool? ClassVisibilityDefault()
		{
			return false;
		}

		private static bool ControllerVisibilityUnmetBehaviorDefault()
		{
			return false;
		}

		private static bool ClassVisibilityConditionalDefault()
		{
			return false;
		}

		private static bool? ClassEnabledDefault()
		{
			return true;
		}

		private static bool ControllerEnabledUnmetBehaviorDefault()
		{
			return false;
		}

		private MVCViewElement GetTxtAllWords2SearchAdvancedElement()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement GetTxtNameElement()
		{
			return _txtName;
		}

		private MVCViewElement GetTxtDescriptionElement()
		{
			return _txtDescription;
		}

		private bool? IsDeletePerspective()
		{
			// object.Equals compares the boxed values, so a null current perspective gives false
			// instead of an exception, and the result is never null.
			return object.Equals(Model.CurrentPerspective, BatchInputProcessManagementBulkActionPerspectiveEnum.Delete);
		}

		private static bool RowVisibilityConditionalDefault()
		{
			return false;
		}

		private UrlValueWrapper GetPreviousContextUrl()
		{
			return Model.PreviousContextUrl;
		}

		#endregion

        /// <summary>
        /// The members have no explicit values, so Back is 0, TopDelete is 1 and ClosePopUp is 2.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back,
            TopDelete,
            ClosePopUp,
        }

        /// <summary>
        /// Takes the service client and the selected ids, and returns nothing.
        /// </summary>
        protected delegate void ServiceInvoker(BatchinputServiceClient client, CustomList<long> selectedIds);
	}
}
