/*
 * Handles a modal support view where the user picks system objects to add to the selection kept on
 * the model. The add action copies each picked key from SystemObjectsSelectionToAdd into
 * SelectedSystemObjects and takes the key's display value from SystemObjects. It then closes the
 * modal and asks the opener to run RenderSystemObjectsGrid on Globalsearch. If nothing was picked,
 * it posts a warning to the message panel and returns an EmptyResult without closing the modal.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers {
    /// <summary>
    /// Globalsearch.SelectSystemObjectsSupport Controller
    /// </summary>
    public class SelectSystemObjectsSupportController : Generated.SelectSystemObjectsSupportControllerGenerated {
        #region Specific for controller


        private void InitSelectMarketsModel() { }

        #endregion

        #region Overriden actions and methods

        /// <summary>
        /// Initializes screen elements.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
        }

        /// <summary>
        /// Refreshes the message panel.
        /// </summary>
        /// <param name="msgType">Type of the MSG.</param>
        /// <param name="msgText">The MSG text.</param>
        private void RefreshMessagePanel(MessageType msgType, string msgText) {
            // Appends rather than replaces, so earlier messages queued in the same request stay on
            // the Messages list.
            Messages.Add(new MVCViewMessage { MessageType = msgType, Text = msgText });
        }

        /// <summary>
        /// Performs the search.
        /// </summary>
        /// <param name="maintainResults">if set to <c>true</c> [maintain results].</param>
        private void PerformSearch(bool maintainResults) {
        }

        /// <summary>
        /// Fills the query parameters.
        /// </summary>
        private void FillQueryParameters() { }

        /// <summary>
        /// Closes the modal support view internal.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult CloseModalSupportViewInternal() {
            return CloseModal();
        }

        /// <summary>
        /// Adds the selected systemObjects to selection and refresh opener view.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult AddSystemObjectsInternal() {
            // Goes on only when the node exists and holds at least one picked key. A null node or
            // zero children falls through to the warning.
            if (Model.SystemObjectsSelectionToAdd != null && Model.SystemObjectsSelectionToAdd.Value.ChildNodesCount > 0) {
                // The selection is merged on the model before the opener action is requested.
                FillSelectedSystemObjects();
                return CloseModalAndCallOpenerAction("Globalsearch", "Globalsearch", "RenderSystemObjectsGrid");
            }
            AddMessageToPanel(
                MessageType.Warning,
                CommonLibrarySentences.GlobalSearchMessages.SelectSystemObjectsSupportAddSelectionValidation.Value);
            // Produces no view content and skips CloseModal, so the user stays in the support view
            // with the warning.
            return new EmptyResult();
        }

        /// <summary>
        /// Fills the selected systemObjects.
        /// </summary>
        private void FillSelectedSystemObjects() {
            // Reused across iterations, but each key that gets added receives a fresh node
            // instance.
            KeyValuePairModelValueNode selectedSystemObject = null;
            // Creates the target collection when it has no value, so the Any check and
            // AddChildNode below have a list to work on.
            if (!Model.SelectedSystemObjects.HasValue) {
                Model.SelectedSystemObjects.Value = new NodeBase<KeyValuePairModelValueNode>();
            }
            // The explicit StringValueNode type in foreach casts each child, so a child of another
            // type throws InvalidCastException.
            foreach (StringValueNode selectSystemObject in Model.SystemObjectsSelectionToAdd.Value) {
                // Skips keys already selected, including keys added earlier in this same loop.
                // Example: the selection holds "A" and the picks are "A", "B", "B"; only one "B"
                // is added.
                if (!Model.SelectedSystemObjects.Value.Any(
                    p_selectedSystemObject => p_selectedSystemObject.Value.Key.Value == selectSystemObject.Value)) {
                    selectedSystemObject = new KeyValuePairModelValueNode();
                    selectedSystemObject.Value = new KeyValuePairModel();
                    selectedSystemObject.Value.Key.Value = selectSystemObject.Value;
                    // Single throws if the key is missing from SystemObjects or appears in it more
                    // than once, so every picked key must match exactly one entry there.
                    selectedSystemObject.Value.Value.Value = Model.SystemObjects.Value.ChildNodes.Single(
                        item => item.Value.Key.Value == selectSystemObject.Value).Value.Value.Value;
                    Model.SelectedSystemObjects.Value.AddChildNode(selectedSystemObject);
                }
            }
        }

        /// <summary>
        /// Inner inputs index method.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult IndexInternal() {
            // Passes the generated base's result through unchanged.
            ActionResult result = base.IndexInternal();
            return result;
        }


        #endregion
    }
}
