/*
 * Expands or collapses every top-level row of a flat tree in one Ajax event, choosing the
 * direction by the Exp request value. Expanding first lets a controller that implements
 * IMVCViewFlatTreeController react through OnBeforeExpandAll. It then expands only the rows that
 * pass the tree's filters and calls FixAllLevels once. Collapsing calls Collapse on every
 * top-level row. The header row's expand-all and collapse-all buttons send this event with
 * EXPAND_ARGUMENT or COLLAPSE_ARGUMENT.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using MVCViewFlatTreeEventArgument = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument;

    public class MVCViewFlatTreeExpandCollapseAllEventHandler : MVCViewElementEventHandler
    {
        /// <summary>
        /// Same key text as the single-row expand/collapse handler's constant.
        /// </summary>
        public const string EXPAND_COLLAPSE_VALUE_KEY = "Exp";

        public const string EVENT_NAME = "FlatTreeExpandCollapseAll";

        public static readonly MVCViewFlatTreeEventArgument EVENT_NAME_ARGUMENT = new MVCViewFlatTreeEventArgument
        {
            Name = "EventName",
            Value = new StringValueWrapper(EVENT_NAME)
        };

        /// <summary>
        /// Expand and collapse are sent as "1" and "0" under the same key.
        /// </summary>
        public static readonly MVCViewFlatTreeEventArgument EXPAND_ARGUMENT = new MVCViewFlatTreeEventArgument
        {
            Name = EXPAND_COLLAPSE_VALUE_KEY,
            Value = new StringValueWrapper("1")
        };

        public static readonly MVCViewFlatTreeEventArgument COLLAPSE_ARGUMENT = new MVCViewFlatTreeEventArgument
        {
            Name = EXPAND_COLLAPSE_VALUE_KEY,
            Value = new StringValueWrapper("0")
        };

        public static MVCViewFlatTreeExpandCollapseAllEventHandler INSTANCE = new MVCViewFlatTreeExpandCollapseAllEventHandler();

        static MVCViewFlatTreeExpandCollapseAllEventHandler()
        {
            MVCControllerBase.AddElementEvent(INSTANCE);
        }

        protected MVCViewFlatTreeExpandCollapseAllEventHandler()
        {
        }

        public override string GetEventName()
        {
            return EVENT_NAME;
        }

        protected override ActionResult RaiseInternal(MVCControllerBase ctrl, string eventKey, string dataKey, string contextKey)
        {
            ctrl.RenderCommonAjaxElements = false;
            MVCViewFlatTreeData treeData = (MVCViewFlatTreeData)ctrl.GetElementData(dataKey);
            IMVCViewFlatTreeController flatTreeController = ctrl as IMVCViewFlatTreeController;
            // Compared as text with "1". Any other value, including a missing key, takes the
            // collapse branch.
            if (ctrl.Request[EXPAND_COLLAPSE_VALUE_KEY] == EXPAND_ARGUMENT.Value.ToString())
            {
                if (flatTreeController != null)
                {
                    flatTreeController.OnBeforeExpandAll(contextKey);
                }

                using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                {
                    // With no tree filters, every top-level row is expanded.
                    bool treeNotFiltered = treeData.TreeFilters == null || treeData.TreeFilters.Count == 0;
                    foreach (MVCViewFlatTreeRowData rowData in treeData.CurrentRenderedChildRows)
                    {
                        bool rowNotFiltered = rowData.RowFilterKeys == null || rowData.RowFilterKeys.Count == 0;

                        // A row is expanded if the tree has no filters, the row has no filter
                        // keys, or the row's first filter key is among the tree's filters; later
                        // keys are not consulted. Short-circuit order keeps RowFilterKeys[0] from
                        // being read on an empty or null list.
                        if (treeNotFiltered || rowNotFiltered || treeData.TreeFilters.Contains(rowData.RowFilterKeys[0]))
                        { 
                            rowData.Expand(ctrl, writer, true);
                        }
                    }

                    // Called once, after every expansion has been written to the same writer.
                    treeData.FixAllLevels(ctrl, writer);
                }
            }
            else
            {
                using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                {
                    // Collapsing ignores filters and makes no controller callback.
                    foreach (MVCViewFlatTreeRowData rowData in treeData.CurrentRenderedChildRows)
                    {
                        rowData.Collapse(ctrl, writer);
                    }
                }
            }

            return new EmptyResult();
        }
    }
}
