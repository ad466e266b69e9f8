using System;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    /// <summary>
    /// Base of every MvcBase screen controller (generated, management and support controllers):
    /// the MvcLib controller base over an instance model that is also a tree node.
    /// </summary>
    public abstract class AlneDexMVCControllerBase<T> : MVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {
        /// <summary>
        /// The page's breadcrumb trail, built once by InitializeBreadCrumbElement and handed to the
        /// view through ViewData["breadcrumbKey"].
        /// </summary>
        protected MVCViewBreadCrumb _breadcrumb;

        /// <summary>
        /// Builds the breadcrumb trail; screens that show one override it. None by default.
        /// </summary>
        public virtual void InitializeBreadCrumbElement()
        {
        }

        /// <summary>
        /// The header span showing the user's local time, handed to the view through
        /// ViewData["legalTime"] (CommonControllerBaseWidgetViewDataKeys.LEGAL_TIME_VIEW_DATA_KEY).
        /// </summary>
        protected MVCViewSpan _legalTime;

        /// <summary>
        /// Builds the legal-time span; applications that show one override it. None by default.
        /// </summary>
        public virtual void InitializeLegalTimeSection()
        {
        }

        /// <summary>
        /// Every action goes ahead; a controller that guards its actions overrides this.
        /// </summary>
        public override bool ExecuteBeforeActionMetaAction(string actionName)
        {
            return true;
        }

        /// <summary>
        /// Nothing runs after an action by default.
        /// </summary>
        public override void ExecuteAfterActionMetaAction(string actionName)
        {
        }

        /// <summary>
        /// Tells the user that the before-action check stopped the named action.
        /// </summary>
        protected void AddExecuteBeforeActionFailedMessage(string actionName)
        {
            AddMessageToPanel(MessageType.Error, string.Format("Execute Before Action {0} Failed.", actionName));
        }

        /// <summary>
        /// Tells the user that the action was not run for lack of credits.
        /// </summary>
        protected void AddCreditsInsufficientMessage()
        {
            AddMessageToPanel(MessageType.Error, "You do not have enough credits to perform this action.");
        }

        /// <summary>
        /// Success text of an action on entities, e.g. "Document Deleted successfully.". The
        /// entity code names the entity; the label is the text shown.
        /// </summary>
        protected string BuildEntitiesSuccessMessages(string entityCode, string entityLabel, SuccessMessageActionType actionType)
        {
            return string.Format("{0} {1} successfully.", entityLabel, actionType);
        }

        /// <summary>
        /// Warning text of a bulk action run with nothing selected, e.g. "Select at least one
        /// Document to be Deleted.".
        /// </summary>
        protected string BuildBulkActionsWarningMessage(string entityCode, string entityLabel, SuccessMessageActionType actionType)
        {
            return string.Format("Select at least one {0} to be {1}.", entityLabel, actionType);
        }

        /// <summary>
        /// Suffix of the next sort key for a column: "DESC" when the current order is ascending,
        /// "ASC" otherwise (also when there is no order yet).
        /// </summary>
        protected string SwapSortOrder(object currentOrder)
        {
            return currentOrder != null && currentOrder.ToString().EndsWith("ASC", StringComparison.Ordinal) ? "DESC" : "ASC";
        }

        /// <summary>
        /// Same as SwapSortOrder(object), for callers that name the order enum.
        /// </summary>
        protected string SwapSortOrder<TOrder>(TOrder? currentOrder) where TOrder : struct
        {
            return SwapSortOrder((object)currentOrder);
        }

        /// <summary>
        /// Reads a sort key posted by a grid header ("column" plus "ASC"/"DESC") as the search's
        /// order parameter; null when the key is empty or not one of the enum's members.
        /// </summary>
        protected TOrder? GetSortOrder<TOrder>(string sort) where TOrder : struct
        {
            TOrder order;
            if (!string.IsNullOrEmpty(sort) && Enum.TryParse<TOrder>(sort, out order) && Enum.IsDefined(typeof(TOrder), order))
            {
                return order;
            }
            return null;
        }

        /// <summary>
        /// Shows the outcome of an action on the named entity in the messages panel.
        /// </summary>
        protected void ShowResultMessage(MessageType messageType, string message, string entityLabel)
        {
            AddMessageToPanel(messageType, message);
        }

        /// <summary>
        /// Success text of an action that is not tied to an entity code, e.g. "Message Draft Saved
        /// successfully."; the sentence code names the text, the label is the text shown.
        /// </summary>
        protected string BuildGenericSuccessMessage(string sentenceCode, string label, SuccessMessageActionType actionType)
        {
            return string.Format("{0} {1} successfully.", label, actionType);
        }

        /// <summary>
        /// Whether a date box keeps its value inside working hours; the key is the model path of
        /// the box (e.g. "Model_ValidationDate"). No date box is restricted by default; a screen
        /// that restricts one overrides this.
        /// </summary>
        protected virtual bool ValidateWorkingHours(MVCViewElement element, string key)
        {
            return false;
        }
    }
}
