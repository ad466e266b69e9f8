/*
 * Maps the service's init response for the company document selection screen onto the controller's
 * Model, and fills the init request before it is sent. FillModel handles the response side. It
 * copies a field only when the response holds a non-null value, and for collections only when the
 * collection is also non-empty. It sets each copied field's Value and OriginalValue together, then
 * calls OnAfterFillModel. FillInitModelRequestMessage handles the request side and adds data only
 * for the Index init action, reading the _indexDocsIds field. The private getters return text
 * elements held in fields.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;
using System;
using System.Linq;
using log4net;
using System.ServiceModel;

#pragma warning disable 382

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    // ExtensionClassName: NONE
    // UseExtension: False
    public abstract partial class SelectCompanyDocsControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectCompanyDocsModel>
    {
        #region FillModelMethods

        /// <summary>
        /// A response field that is null or empty never clears the model, so whatever the model
        /// already held for that field stays in place.
        /// </summary>
        protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitSelectCompanyDocsModelResponseMessage resp)
        {

            if (resp.SelectedDocs != null && resp.SelectedDocs.Count > 0)
            {
                // OriginalValue is given the same node before the loop adds its children.
                Model.SelectedDocs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                Model.SelectedDocs.OriginalValue = Model.SelectedDocs.Value;
                // The check above reads Count, but the loop walks Items. Each long becomes one
                // Int64ValueNode child, and the response order is kept.
                foreach (long item in resp.SelectedDocs.Items)
                {
                    Model.SelectedDocs.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }

            if (resp.CompanyDocuments != null && resp.CompanyDocuments.Count > 0)
            {
                // Transform receives both the model's current value and the response list, and its
                // result replaces the model value.
                Model.CompanyDocuments.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.CompanyDocuments.Value, resp.CompanyDocuments);
                Model.CompanyDocuments.OriginalValue = Model.CompanyDocuments.Value;
            }
            // Scalar fields are checked only for null, so any non-null value, even an empty one,
            // overwrites the model.
            if (resp.StartIdx != null)
            {
                Model.StartIdx.Value = resp.StartIdx;
                Model.StartIdx.OriginalValue = Model.StartIdx.Value;
            }
            if (resp.EndIdx != null)
            {
                Model.EndIdx.Value = resp.EndIdx;
                Model.EndIdx.OriginalValue = Model.EndIdx.Value;
            }
            if (resp.PageNumber != null)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            // Unlike SelectedDocs, DocsIds is enumerated directly, and each string becomes one
            // StringValueNode child in the same order.
            if (resp.DocsIds != null && resp.DocsIds.Count > 0)
            {
                Model.DocsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                Model.DocsIds.OriginalValue = Model.DocsIds.Value;
                foreach (string item in resp.DocsIds)
                {
                    Model.DocsIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
                }
            }
            if (resp.ProcessCodeBuyer != null)
            {
                Model.ProcessCodeBuyer.Value = resp.ProcessCodeBuyer;
                Model.ProcessCodeBuyer.OriginalValue = Model.ProcessCodeBuyer.Value;
            }
            if (resp.ProcessCodeSupplier != null)
            {
                Model.ProcessCodeSupplier.Value = resp.ProcessCodeSupplier;
                Model.ProcessCodeSupplier.OriginalValue = Model.ProcessCodeSupplier.Value;
            }
            if (resp.DocClassificationEntries != null && resp.DocClassificationEntries.Count > 0)
            {
                // Uses the same Transform pattern as CompanyDocuments: the current model value
                // goes in and the transformed result replaces it.
                Model.DocClassificationEntries.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.DocClassificationEntries.Value, resp.DocClassificationEntries);
                Model.DocClassificationEntries.OriginalValue = Model.DocClassificationEntries.Value;
            }
            if (resp.FilteredDocClassificationEntries != null && resp.FilteredDocClassificationEntries.Count > 0)
            {
                // FilteredDocClassificationEntries is filled separately from
                // DocClassificationEntries, so the two lists can hold different contents after
                // this call.
                Model.FilteredDocClassificationEntries.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.FilteredDocClassificationEntries.Value, resp.FilteredDocClassificationEntries);
                Model.FilteredDocClassificationEntries.OriginalValue = Model.FilteredDocClassificationEntries.Value;
            }
            if (resp.SelectedDocClassificationDesc != null)
            {
                Model.SelectedDocClassificationDesc.Value = resp.SelectedDocClassificationDesc;
                Model.SelectedDocClassificationDesc.OriginalValue = Model.SelectedDocClassificationDesc.Value;
            }
            if (resp.SelectedDocClassificationUI != null)
            {
                Model.SelectedDocClassificationUI.Value = resp.SelectedDocClassificationUI;
                Model.SelectedDocClassificationUI.OriginalValue = Model.SelectedDocClassificationUI.Value;
            }
            // SearchInputText and SearchDocClassifDesc hold the search texts returned by the
            // service. Like the other scalars, they overwrite the model whenever they are
            // non-null.
            if (resp.SearchInputText != null)
            {
                Model.SearchInputText.Value = resp.SearchInputText;
                Model.SearchInputText.OriginalValue = Model.SearchInputText.Value;
            }
            if (resp.SearchDocClassifDesc != null)
            {
                Model.SearchDocClassifDesc.Value = resp.SearchDocClassifDesc;
                Model.SearchDocClassifDesc.OriginalValue = Model.SearchDocClassifDesc.Value;
            }
            // Runs once after every field has been processed, whether or not any field was copied.
            OnAfterFillModel();
        }
        
        /// <summary>
        /// For any InitAction other than Index, req is returned unchanged.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitSelectCompanyDocsModelRequestMessage req)
        {

            if (Model.InitAction == Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectCompanyDocsInitActionEnum.Index)
            {
                // Sends the document ids held in _indexDocsIds, so that field must be set before
                // this runs for the request to carry them.
                req.DocsIds = _indexDocsIds;
                // The action name is the enum member's name as produced by ToString, which is
                // "Index" here.
                req.ControllerInitActionName = Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectCompanyDocsInitActionEnum.Index.ToString();
            }
        }
         
        #endregion

        #region Implemented UI Elements Methods

        /// <summary>
        /// Returns the element stored in _txtInputText without building a new one.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetInputTextElement()
        {
            return _txtInputText;
        }

        /// <summary>
        /// Returns the element stored in _txtDocClassifLookupText without building a new one.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDocClassifLookupTextElement()
        {
            return _txtDocClassifLookupText;
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        private static bool UseExtension()
        {
            return false;
        }

        #endregion
    }
}
