/*
 * Supplies private helpers and shared types for the bulk action controller. They include an enum
 * of folder values and a delegate shape for calls that take a service client and the selected ids.
 * The helper checks read the current model.
 */
#region

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class ContentItemManagementBulkActionControllerGenerated :
        AlneDexMVCManagementControllerBase<ContentItemManagementBulkActionModel>
    {
        #region Protected Enums

        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Back is pinned to 0, so TopDelete and ClosePopUp take 1 and 2 in declaration order.
            /// </summary>
            Back = 0,
            TopDelete,
            ClosePopUp
        }

        #endregion

        #region Protected Delegates

        protected delegate void ServiceInvoker(CommonServiceClient client, CustomList<long> selectedIds);

        #endregion

        #region Private Methods

        private bool? isDeletePerspective()
        {
            // The static Equals tolerates a null perspective, so this nullable result is always
            // true or false, never null.
            return Equals(Model.CurrentPerspective, ContentItemManagementBulkActionPerspectiveEnum.Delete);
        }

        private static bool shouldWorkflow()
        {
            // Constant false, independent of model state.
            return false;
        }

        private UrlValueWrapper getPreviousUrlPath()
        {
            return Model.PreviousContextUrl;
        }

        #endregion
    }
}
