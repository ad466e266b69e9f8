/*
 * Supplies the pieces that the edit controller's visibility rules draw on: nullable-bool
 * conditions computed from the model, and the view elements each rule acts on. For the ExtFile
 * rule, a second element is paired with the lookup text box. The DownloadSection and ExtFile
 * pieces each appear twice, and the second copy (suffix _2) has the same body as the first. It
 * also copies the init action into the init request message and declares the toolbar button set.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.CertificateValidator.Client;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{

    /// <summary>
    /// Base, generated class for a MVC controller
    /// </summary>
    public abstract partial class DocumentEditControllerGenerated:AlneDexMVCControllerBase<DocumentEditModel>
    {
        // Methods
        #region SetVisibilityDownloadSection
        private bool? SetVisibilityDownloadSection_show_download_doc_option_form_4181()
        {
            // DisplayViewAsPopup's value is a nullable bool, so null counts as not a popup: null
            // gives false, negated to true, and the download option stays visible.
            var result=!Model.DisplayViewAsPopup.Value.GetValueOrDefault(false);
            return result;
        }

        /// <summary>
        /// Element whose visibility follows the download condition above; it is the description
        /// text box.
        /// </summary>
        private MVCViewElement SetVisibilityDownloadSection_show_download_doc_option_form_4181_targetElement()
        {
           return _txtDescription;
        }

        #endregion

        #region SetVisibilityExtFile
        private MVCViewElement SetVisibilityExtFile_formfielddoc_documenttitle_form_4051_targetElement()
        {
           return _txtDocClassifLookupText;
        }

        /// <summary>
        /// Returns the hidden classification field that is paired with the lookup text box of the
        /// same rule.
        /// </summary>
        private MVCViewElement SetVisibilityExtFile_formfielddoc_documenttitle_form_4051_falseTargetElement()
        {
           return _hdnDocClassifLookupHidden;
        }

        #endregion

        #region SetVisibilityDocPermissionsSection
        private bool? SetVisibilityDocPermissionsSection_formfielddoc_rdbgradiousersaccess_form_5004()
        {
            // True when InCommunity is absent or its inner value equals false. object.Equals
            // compares boxed values, so an inner null is not equal to false and gives false here.
            var result=!Model.InCommunity.HasValue || object.Equals(Model.InCommunity.Value.Value,false);
            return result;
        }

        private bool? SetVisibilityDocPermissionsSection_formfielddoc_rdbgradiousersaccess_form_5004_2()
        {
            // Not the exact complement of the rule above: with InCommunity present but its inner
            // value null, both conditions are false.
            var result=Model.InCommunity.HasValue && object.Equals(Model.InCommunity.Value.Value,true);
            return result;
        }


        /// <summary>
        /// Hands the rule the AllUsersHaveAccess node itself, typed as INode, rather than its
        /// stored value.
        /// </summary>
        private INode SetVisibilityDocPermissionsSection_formfielddoc_rdbgradiousersaccess_form_5004_2_searchValue()
        {
            var result=Model.AllUsersHaveAccess;
            return result;
        }

        private MVCViewElement SetVisibilityDocPermissionsSection_formfielddoc_rdbgradiousersaccess_form_5004_2_targetElement()
        {
           return _rdbgRadioAllUsersHaveAccess;
        }

        #endregion

        #region SetVisibilityClosePopUpBtn
        /// <summary>
        /// Constant condition: the close-popup button rule always evaluates to false.
        /// </summary>
        private static bool SetVisibilityClosePopUpBtn_doc_documentedit_popup_formresult_4351()
        {
            var result=false;
            return result;
        }


        #endregion

        #region SetVisibilityDownloadSection
        /// <summary>
        /// Same nullable handling as the first download condition: an unset popup flag yields true.
        /// </summary>
        private bool? SetVisibilityDownloadSection_show_download_doc_option_form_4181_2()
        {
            var result=!Model.DisplayViewAsPopup.Value.GetValueOrDefault(false);
            return result;
        }

        private MVCViewElement SetVisibilityDownloadSection_show_download_doc_option_form_4181_2_targetElement()
        {
           return _txtDescription;
        }

        #endregion

        #region SetVisibilityExtFile
        private MVCViewElement SetVisibilityExtFile_formfielddoc_documenttitle_form_4051_2_targetElement()
        {
           return _txtDocClassifLookupText;
        }

        private MVCViewElement SetVisibilityExtFile_formfielddoc_documenttitle_form_4051_2_falseTargetElement()
        {
           return _hdnDocClassifLookupHidden;
        }

        #endregion

        #region Init Model
        /// <summary>
        /// Method for filling in properties in a InitDocumentEditModelRequestMessage request
        /// </summary>
        /// <param name="req">The request message to fill in</param>
        protected virtual void FillInitModelRequestMessage(InitDocumentEditModelRequestMessage req)
        {
            // Only the Index action is written into the request; for any other InitAction,
            // ControllerInitActionName keeps whatever value req already held.
            if (Model.InitAction == DocumentEditInitActionEnum.Index)
            {
                req.ControllerInitActionName = DocumentEditInitActionEnum.Index.ToString();
            }

        }


        /// <summary>
        /// Members take values 0 to 4 in declaration order, so inserting or reordering members
        /// changes the underlying numbers of the ones after it.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
            DeleteDocument,
            DownloadDocument,
            SaveDocument,
            ClosePopUp,
        }
        #endregion
    }
}
