using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
//GENERATED USING T4, ANY CHANGES WILL BE LOST! PERFORM INHERITANCE/AUGMENTATION ON PARTIAL CLASSES INSTEAD!

//This file contains action/event callbacks for MVC controller DocumentDisplayController
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel>
    {
        #region Backing Fields

        /// <summary>
        /// The index fields feed only Index init and the detail fields only Detail init; a null is
        /// sent to the service as is, except _detailId.
        /// </summary>
        private bool? _indexUploadedByBuyerSide;
        private string _indexDocumentUploadedByUserCode;
        private long? _detailId;
        private string _detailProcessCodeBuyer;
        private string _detailProcessCodeSupplier;
        private string _detailDocumentUploadedByUserCode;
        private bool? _detailShowDownloadDocument;
        private bool? _detailUploadedByBuyerSide;
        private bool? _detailInCommunity;

        #endregion

        #region Customization Methods

        /// <summary>
        ///     Customization method that fills the parameters onto the request message sent to document service, for the Init action.
        /// </summary>
        /// <param name="req">The request message with primary action arguments parsed.</param>
        protected virtual void FillInitModelRequestMessage(InitDocumentDisplayModelRequestMessage req)
        {
            //DEPENDING IF EXECUTING INIT ON ACTION INDEX OR DETAIL, WE'LL FETCH DIFFERENT DATA OFF THE SERVER THROUGH MESSAGING GATEWAY. MODIFY AS REQUIRED IN ORDER TO EXTEND MESSAGE CONTENT
            if (Model.InitAction == DocumentDisplayInitActionEnum.Index)
            {
                req.UploadedByBuyerSide = this._indexUploadedByBuyerSide;
                req.DocumentUploadedByUserCode = this._indexDocumentUploadedByUserCode;
                // The action name travels as the enum's text, so renaming an enum member changes
                // what the service receives.
                req.ControllerInitActionName = DocumentDisplayInitActionEnum.Index.ToString();
            }

            // Index and Detail are checked separately; an InitAction that is neither leaves the
            // request untouched.
            if (Model.InitAction == DocumentDisplayInitActionEnum.Detail)
            {
                // Detail init needs an id: if _detailId is null, .Value throws
                // InvalidOperationException instead of sending a request without a document id.
                req.DocumentId = this._detailId.Value;
                req.ProcessCodeBuyer = this._detailProcessCodeBuyer;
                req.ProcessCodeSupplier = this._detailProcessCodeSupplier;
                req.DocumentUploadedByUserCode = this._detailDocumentUploadedByUserCode;
                req.ShowDownloadDocument = this._detailShowDownloadDocument;
                req.UploadedByBuyerSide = this._detailUploadedByBuyerSide;
                req.InCommunity = this._detailInCommunity;
                req.ControllerInitActionName = DocumentDisplayInitActionEnum.Detail.ToString();
            }
        }       

        #endregion

        /// <summary>
        /// Should this toolbar button be hidden by default.
        /// </summary>
        private bool? IsHiddenByDefaultWhenNotPopup()
        {
            // A null DisplayViewAsPopup counts as not popup, so the button is hidden by default.
            return !Model.DisplayViewAsPopup.Value.GetValueOrDefault(false);
        }

        /// <summary>
        /// Should this toolbar button be hidden by default.
        /// </summary>
        private bool? IsHiddenByDefaultOutsideDetail()
        {
            // Equals boxes both sides, so a null CurrentPerspective is unequal to Detail and
            // yields true.
            return !Equals(Model.CurrentPerspective, DocumentDisplayPerspectiveEnum.Detail);
        }

        /// <summary>
        /// Is this button visible by design policy
        /// </summary>
        private bool? IsVisibleByPolicyWhenNotPopup()
        {
            // Same rule as the hidden-by-default check: a null popup flag is treated as not popup,
            // so this returns true.
            return !Model.DisplayViewAsPopup.Value.GetValueOrDefault(false);
        }

        /// <summary>
        /// Is this button visible by design policy
        /// </summary>
        private bool? IsVisibleByPolicyOutsideDetail()
        {
            return !Equals(Model.CurrentPerspective, DocumentDisplayPerspectiveEnum.Detail);
        }

        /// <summary>
        /// Is this button visible by design policy
        /// </summary>
        private bool? IsVisibleByPolicyOutsideCommunity()
        {
            // A missing InCommunity counts as outside a community, so exactly one of this and the
            // in-community check is true for any model state.
            return (!Model.InCommunity.HasValue || Equals(Model.InCommunity.Value.Value, false));
        }

        /// <summary>
        /// Is this button visible by design policy
        /// </summary>
        private bool? IsVisibleByPolicyInCommunity()
        {
            // Only an explicit true shows in-community buttons; a null or false InCommunity falls
            // to the outside-community set.
            return (Model.InCommunity.HasValue && Equals(Model.InCommunity.Value.Value, true));
        }

        /// <summary>
        /// Member names are referenced by toolbar code, so renaming one breaks its button binding.
        /// </summary>
        protected enum ToolBarEnum
        {
           Back,
           DeleteDocument,
           DownloadDocument,
           EditDocument,
           ClosePopUp
        }
    }
}
