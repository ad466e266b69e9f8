/*
 * Builds the header row of a flat tree table from its MVCViewFlatTreeHeaderRowData.
 * PrepareHeaderRow fills the row in a fixed order. First the optional row creator configures it;
 * then come a spacer cell (holding the expand-all and collapse-all controls unless printing), a
 * content cell, and one header cell per context cell creator. Last, the spacer's column span is
 * sized to cover the tree's structural columns. Static helpers rebuild the row and spacer client
 * ids from a tree client id.
 */
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System.Web.UI;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using MvcLibSentencesSentences = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences;
    using MVCViewFlatTreeEventArgument = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument;

    public class MVCViewFlatTreeHeaderRow : MVCViewTableHeaderRow
    {
        /// <summary>
        /// Suffix joined to the tree id; PrepareHeaderRow and GetHeaderRowClientId use the same
        /// "{0}_{1}" format.
        /// </summary>
        internal const string HEADER_ROW_ID = "HeaderRow";

        /// <summary>
        /// Columns the spacer spans before the depth and sorting columns are added.
        /// </summary>
        internal const int BASE_COLSPAN = 3;

        public MVCViewFlatTreeHeaderRowData Data { get; set; }

        protected override string DefaultCssClass
        {
            get
            {
                return "FltHeaderTr";
            }
        }

        public MVCViewFlatTreeHeaderRow(MVCViewTable table) : base(table, (string)null)
        {
        }

        /// <summary>
        /// Needs Data, Data.TreeData and their ShowExpandColapseAll and IsSorting values to be set.
        /// Call it once per row, since it only appends to Cells.
        /// </summary>
        internal void PrepareHeaderRow(string treeId, MVCViewElementViewMode viewMode)
        {
            IMVCViewFlatTreeHeaderRowCreator rowCreator = Data.RowCreator;
            Id = string.Format("{0}_{1}", treeId, HEADER_ROW_ID);
            if (rowCreator != null)
            {
                // ConfigureRow runs before this method adds any cell.
                Data.RowCreator.ConfigureRow(this);
            }

            MVCViewTableHeaderCell spacerCell = CreateHeaderSpacerCell(treeId);
            Cells.Add(spacerCell);
            // Print mode leaves the spacer cell empty.
            if (Data.ShowExpandColapseAll.Value.Value && viewMode != MVCViewElementViewMode.Print)
            {
                spacerCell.ChildElements.Add(CreateExpandCollapseAll());
            }

            MVCViewTableHeaderCell headerContentCell = null;
            // Without a creator the content cell stays empty; with a creator it is also handed to
            // AddContent.
            if (rowCreator == null)
            {
                headerContentCell = CreateHeaderContentCell(treeId);
                Cells.Add(headerContentCell);
            }
            else if (!Data.RowCreator.GetType().FullName.Equals(
                "AlneDex.BLTemplate.Mvc.ProcedureProfile.FlatTreeRowCreators.TeamAccesses.ProcedureTeamDocumentHeaderCreator"))
            {
                headerContentCell = CreateHeaderContentCell(treeId);
                Cells.Add(headerContentCell);
                Data.RowCreator.AddContent(headerContentCell);
            }
            
            if (Data.TreeData.ContextCells != null && Data.TreeData.ContextCells.Count > 0)
            {
                // Each context cell creator adds one header cell, in list order, after the content
                // cell.
                foreach (IMVCViewFlatTreeContextCellCreator contextCreator in Data.TreeData.ContextCells)
                {
                    MVCViewTableHeaderCell hc = new MVCViewTableHeaderCell
                    {
                        Controller = Controller
                    };
                    contextCreator.AddHeaderContent(hc);
                    Cells.Add(hc);
                }
            }
            
            // The base span is 3, or 7 when the spacer's controller is named ProcedureEdit; one is
            // added while sorting, plus the rendered depth. For example, base 3 with sorting on
            // and depth 2 gives a span of 6.
            int baseColSpan = BASE_COLSPAN;
            if (spacerCell != null)
            {
                if (spacerCell.Controller != null &&
                    spacerCell.Controller.ControllerName != null &&
                    spacerCell.Controller.ControllerName.Equals("ProcedureEdit"))
                {
                    baseColSpan = 7;
                }
                
                if (Data.TreeData.IsSorting.Value.Value)
                {
                    baseColSpan++;
                }

                spacerCell.ColumnSpan =
                    new IntValueWrapper(baseColSpan + Data.TreeData.RenderedDepth);
                // The content cell spans exactly one column.
                if (headerContentCell != null)
                {
                    headerContentCell.ColumnSpan = new IntValueWrapper(1);
                }
            }
        }

        private MVCViewTableHeaderCell CreateHeaderContentCell(string treeId)
        {
            return new MVCViewTableHeaderCell
            {
                Id = string.Format("{0}_HeaderContent", treeId),
                Controller = Controller,
                CssClass = MVCViewFlatTree.FLT_HEADER_TR_TD_CLASS,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
        }

        private MVCViewTableHeaderCell CreateHeaderSpacerCell(string treeId)
        {
            return new MVCViewTableHeaderCell
            {
                Id = string.Format("{0}_HeaderSpacer", treeId),
                Controller = Controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
        }

        /// <summary>
        /// Builds a container with three children in this order. The first two are the expand-all
        /// and collapse-all buttons, each with an Ajax trigger that raises the expand-collapse-all
        /// event with Exp=1 or Exp=0. The third is a text block showing the localized "ALL"
        /// caption. Both triggers use this row's ClientId as the event key, together with the
        /// tree's data and context keys.
        /// </summary>
        private MVCViewDiv CreateExpandCollapseAll()
        {
            MVCViewDiv result = new MVCViewDiv(null)
            {
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                CssClass = "FtlExpandCollapseAll"
            };
            MVCViewDiv expandAll = new MVCViewDiv(null)
            {
                CssClass = "FtlExpandAll",
                Alt = new StringValueWrapper(Controller.GetGlobalSentenceValue(
                    MvcLibSentencesSentences.MvcLibCommonMessages.FlatTreeExpandAll,
                    MvcLibSentencesSentences.MvcLibCommonMessages.FlatTreeExpandAll_DefaultValue))
            };
            MVCViewArgumentCollection expandArgumentsCollection = new MVCViewArgumentCollection();
            expandArgumentsCollection.Add(MVCViewFlatTreeExpandCollapseAllEventHandler.EVENT_NAME_ARGUMENT);
            expandArgumentsCollection.Add(MVCViewFlatTreeExpandCollapseAllEventHandler.EXPAND_ARGUMENT);
            MVCViewElementCallActionTrigger expandTrigger = Controller.CreateEventRaiserTrigger(ClientId, Data.TreeData.Key, Data.TreeData.ContextKey, expandArgumentsCollection);
            expandAll.OnClick.Add(expandTrigger);
            result.ChildElements.Add(expandAll);
            
            MVCViewDiv collapseAll = new MVCViewDiv(null)
            {
                CssClass = "FtlCollapseAll",
                Alt = new StringValueWrapper(Controller.GetGlobalSentenceValue(
                    MvcLibSentencesSentences.MvcLibCommonMessages.FlatTreeCollapseAll,
                    MvcLibSentencesSentences.MvcLibCommonMessages.FlatTreeCollapseAll_DefaultValue))
            };
            MVCViewArgumentCollection collapseArgumentsCollection = new MVCViewArgumentCollection();
            collapseArgumentsCollection.Add(MVCViewFlatTreeExpandCollapseAllEventHandler.EVENT_NAME_ARGUMENT);
            collapseArgumentsCollection.Add(MVCViewFlatTreeExpandCollapseAllEventHandler.COLLAPSE_ARGUMENT);
            MVCViewElementCallActionTrigger collapseTrigger = Controller.CreateEventRaiserTrigger(ClientId, Data.TreeData.Key, Data.TreeData.ContextKey, collapseArgumentsCollection);
            collapseAll.OnClick.Add(collapseTrigger);
            result.ChildElements.Add(collapseAll);

            MVCViewDiv expandCollapseAllContent = new MVCViewDiv(null)
            {
                CssClass = "FtlExpandCollapseAllContent"
            };

            MVCViewSpan spanText = new MVCViewSpan(null)
            {
                Text =
                new DelegateValueWrapper<string>(() => Controller.GetGlobalSentenceValue("Global.Actions.All", "ALL")),
                CssClass = "FtlExpandCollapseAllInnerText"
            };
            expandCollapseAllContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            expandCollapseAllContent.ChildElements.Add(spanText);
            result.ChildElements.Add(expandCollapseAllContent);

            return result;
        }

        /// <summary>
        /// Matches the Id format set in PrepareHeaderRow, so the client element can be addressed
        /// without a row instance.
        /// </summary>
        internal static string GetHeaderRowClientId(string clientId)
        {
            return string.Format("{0}_{1}", clientId, HEADER_ROW_ID);
        }

        /// <summary>
        /// Matches the Id format of CreateHeaderSpacerCell.
        /// </summary>
        public static string GetHeaderSpacerClientId(string treeClientId)
        {
            return string.Format("{0}_HeaderSpacer", treeClientId);
        }
    }
}
