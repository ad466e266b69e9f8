/*
 * Holds the selection and view-state helpers for bulk actions on file extensions.
 * GetSelectedFileExtensions turns the model's selected entries into a list of ids and removes the
 * matching rows from the search results. That gives the id list a ServiceInvoker call takes. The
 * private methods feed the view: they return the shared input fields, show the delete buttons only
 * in the Delete perspective, and report fixed read-only, disabled and visibility states.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>
    {
        protected enum PerpectiveFoldersEnum
        {
            Back,
            TopDelete,
            ClosePopUp
        }
        /// <summary>
        /// These search and edit inputs are shared by the getters below: the search and clear
        /// getters return these same instances, not separate ones.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtExtension;
        protected MVCViewTextBox _txtIcon;
        protected MVCViewRadioButtonGroup _rdbgRestricted;
        /// <summary>
        /// This is the shape of a call that takes a documents service client and the id list built
        /// by GetSelectedFileExtensions.
        /// </summary>
        protected delegate void ServiceInvoker(DocumentsServiceClient client, CustomList<long> selectedIds);
        /// <summary>
        /// Ids come from FileExtensionsSelected, and remainingResults starts as
        /// Model.MatchingResult.Value with each selected row removed. For example, selecting 3 and
        /// 7 against results 3, 5 and 7 gives ids [3, 7] and leaves row 5.
        /// </summary>
        protected virtual void GetSelectedFileExtensions(out CustomList<long> selectedIds, out NodeBase<FileExtensionSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            remainingResults = Model.MatchingResult.Value;
            // Count() runs again on every pass, and entries are handled in list order, so the ids
            // keep the order of the selection.
            for (int i = 0; i < Model.FileExtensionsSelected.Value.Count(); i++)
            {
                selectedIds.Add(Model.FileExtensionsSelected.Value[i].Value.Value);
                // Rows are found by comparing each result's Id.Value with the selected entry's
                // Value.
                remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == Model.FileExtensionsSelected.Value[i].Value));
            }
        }
        /// <summary>
        /// The top and bottom delete buttons use the same test: they are shown only while the
        /// current perspective is Delete.
        /// </summary>
        private bool? IsTopDeleteVisible()
        {
            return
                Equals(Model.CurrentPerspective, FileExtensionManagementBulkActionPerspectiveEnum.Delete);
        }
        private static bool IsTopDeleteDisabled()
        {
            return false;
        }
        /// <summary>
        /// The back buttons at the top and bottom both go to the model's PreviousContextUrl.
        /// </summary>
        private UrlValueWrapper GetTopBackUrl()
        {
            return
                Model.PreviousContextUrl;
        }
        
        private MVCViewElement GetAllWordsField()
        {
            return _txtAllWords2Search;
        }
        private MVCViewElement GetAllWordsAdvancedField()
        {
            return _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetNameField()
        {
            return _txtName;
        }
        private MVCViewElement GetExtensionField()
        {
            return _txtExtension;
        }
        private MVCViewElement GetIconField()
        {
            return _txtIcon;
        }
        private MVCViewElement GetRestrictedField()
        {
            return _rdbgRestricted;
        }
        /// <summary>
        /// The search and advanced search inputs are never read-only or disabled.
        /// </summary>
        private static bool IsSearchReadOnly()
        {
            return false;
        }
        private static bool IsSearchDisabled()
        {
            return false;
        }
        
        private static bool IsAdvancedSearchReadOnly()
        {
            return false;
        }
        private static bool IsAdvancedSearchDisabled()
        {
            return false;
        }
        /// <summary>
        /// The search and clear getters return the advanced all-words, name, extension, icon and
        /// restricted inputs. The basic all-words box has only its own getter.
        /// </summary>
        private MVCViewElement GetSearchAllWordsAdvancedField()
        {
            return
                _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetSearchNameField()
        {
            return
                _txtName;
        }
        private MVCViewElement GetSearchExtensionField()
        {
            return
                _txtExtension;
        }
        private MVCViewElement GetSearchIconField()
        {
            return
                _txtIcon;
        }
        private MVCViewElement GetSearchRestrictedField()
        {
            return
                _rdbgRestricted;
        }
        /// <summary>
        /// The filter area is always hidden, while the result area is always shown and editable.
        /// </summary>
        private static bool? IsFilterVisible()
        {
            return
                (false);
        }
            private static bool IsFilterReadOnly()
        {
            return false;
        }
        
        private static bool IsFilterDisabled()
        {
            return false;
        }
        private static bool? IsResultVisible()
        {
            return
                (true);
        }
        private static bool IsResultReadOnly()
        {
            return false;
        }
        private MVCViewElement GetClearAllWordsAdvancedField()
        {
            return
                _txtAllWords2SearchAdvanced;
        }
        private MVCViewElement GetClearNameField()
        {
            return
                _txtName;
        }
        private MVCViewElement GetClearExtensionField()
        {
            return
                _txtExtension;
        }
        private MVCViewElement GetClearIconField()
        {
            return
                _txtIcon;
        }
        private MVCViewElement GetClearRestrictedField()
        {
            return
                _rdbgRestricted;
        }
            private bool? IsBottomDeleteVisible()
        {
            return
                Equals(Model.CurrentPerspective, FileExtensionManagementBulkActionPerspectiveEnum.Delete);
        }
        private static bool IsBottomDeleteDisabled()
        {
            return false;
        }
        private UrlValueWrapper GetBottomBackUrl()
        {
            return
                Model.PreviousContextUrl;
        }
        
    }
}
