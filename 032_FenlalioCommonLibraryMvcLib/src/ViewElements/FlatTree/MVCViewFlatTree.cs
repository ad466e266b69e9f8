/*
 * Renders a flat tree as a table of rows built from data fetched from the controller, with
 * optional drop rows between rows, an optional paginator row and an optional Sort button.
 * RenderInternal looks up the data object by DataKey, stores it in _data and stamps ids and
 * attributes on it; AddElementInstructions and WriteChildren both read _data, so they rely on that
 * assignment having happened first. WriteChildren reuses the data's row lists across renders,
 * clearing them and refilling them from the root rows. It then marks the data as rendered and
 * expanded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    /// <summary>
    /// Represents a flat tree render view
    /// </summary>
    public class MVCViewFlatTree : MVCViewElement
    {
        internal const string ENABLE_ROW_DRAG_METHOD = "enableFlatTreeRowDrag";
        /// <summary>
        /// Represents the flat tree row type prefix
        /// </summary>
        public const string FLAT_TREE_ROW_TYPE_PREFIX = "FlatTreeRow";
        /// <summary>
        /// Css class of the cells of the header row (the row itself is "FltHeaderTr")
        /// </summary>
        public const string FLT_HEADER_TR_TD_CLASS = "FltHeaderTd";
        /// <summary>
        /// Represnets the data bound to this flat tree
        /// </summary>
        protected MVCViewFlatTreeData _data;
        /// <summary>
        /// Creates a new instance of MVCViewFlatTree
        /// </summary>
        /// <param name="sentenceCode">The sentence code of this flat tree</param>
        public MVCViewFlatTree(string sentenceCode = null) : base(sentenceCode)
        {

        }
        /// <summary>
        /// Gets the default css class of this flat tree
        /// </summary>
        protected override string DefaultCssClass
        {
            get
            {
                return "FlatTree";
            }
        }
        /// <summary>
        /// Gets the html tag name for this flat tree
        /// </summary>
        protected override string TagName
        {
            get
            {
                return "div";
            }
        }
        /// <summary>
        /// gets or sets if the flat tree should be reseted
        /// </summary>
        public IValueWrapper<bool?> ResetData
        {
            get;
            set;
        }

        public static StringValueWrapper FLAT_TREE_ROW_ITEM_TYPE = new StringValueWrapper("rowItem");
        public static StringValueWrapper FLAT_TREE_DROP_ROW_ITEM_TYPE = new StringValueWrapper("FlatTreeDropRow");
        /// <summary>
        /// Overrides the base method and adds the default instructions for this MVCViewFlatTree
        /// </summary>
        protected override void AddElementInstructions()
        {
            base.AddElementInstructions();
            // Instructions are added only when tree filters or paging are on; both flags are read
            // through .Value.Value, so each wrapper must hold a non-null value here.
            if (_data.UseTreeFilters.Value.Value || _data.UsePaging.Value.Value)
            {
                MVCViewElementFlatTreeInstructions instructions = new MVCViewElementFlatTreeInstructions(_data);
                instructions.Controller = Controller;
                Instructions.Add(instructions);
            }
        }
        /// <summary>
        /// Renders the flat tree by passing the data to the js implementation
        /// </summary>
        /// <param name="writer">The writer to render the flat tree into</param>
        protected override void RenderInternal(System.Web.UI.HtmlTextWriter writer)
        {
            // The data is looked up on every render; a missing entry raises an error naming the
            // ClientId rather than failing later on a null _data.
            _data = (MVCViewFlatTreeData)Controller.GetElementData(DataKey);
            if(_data == null)
            {
                throw new InvalidOperationException(string.Format("MVCViewFlatTree \"{0}\" does not have the property Data set!", ClientId));
            }
            _data.Id = Id;
            _data.ClientId = ClientId;
            _data.ContextKey = ContextKey;
            // The root data is its own TreeData, so the _data.TreeData.ContextKey used for the
            // Sort event raiser resolves to the ContextKey set just above.
            _data.TreeData = _data;
            // Convert.ToInt32 turns the sorting flag into "1" or "0", so true renders
            // issorting="1".
            Attributes["issorting"] = Convert.ToInt32(_data.IsSorting.Value.Value).ToString();
            Attributes["depth"] = _data.RenderedDepth.ToString();
            // exp is always "1", which matches IsExpanded being set to TRUE after the table is
            // rendered.
            Attributes["exp"] = "1";
            base.RenderInternal(writer);
        }
        /// <summary>
        /// Renders the header rows containing literal tab labels
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteChildren(System.Web.UI.HtmlTextWriter writer)
        {
            // Base children are written first, so the flat tree table and the Sort button follow
            // them in the output.
            base.WriteChildren(writer);
            MVCViewTable table = new MVCViewTable();
            table.ViewMode = ViewMode;
            table.CssClass = "Flt";
            table.Controller = Controller;
            table.Rows = new MVCViewTableRowCollection();
            // Every row added to the table gets this tree as its ParentInstructionElement,
            // including drop rows and the paginator row.
            table.Rows.AddedItem += OnAddedRow;
            // HasChildRows starts as FALSE and becomes TRUE only when the root rows yield at least
            // one result.
            _data.HasChildRows = BooleanValueWrapper.FALSE;
            bool hasPaggers = false;
            IMVCViewPaginatedFlatTreeController paginatedController = Controller as IMVCViewPaginatedFlatTreeController;
            if (paginatedController != null)
            {
                paginatedController.ConfigureTreePagingData(_data);
                // When paging is wanted but the controller did not set HasPaging, paging is set up
                // here; this is the only path that sets hasPaggers, so the later paging update and
                // paginator row happen only in this case.
                if (!_data.HasPaging.Value.Value && _data.UsePaging.Value.Value)
                {
                    //We need to manually add all the required paging data from code since the controller does not supports this.
                    _data.HasPaging = BooleanValueWrapper.TRUE;
                    _data.SetPagingData(true, Controller);
                    hasPaggers = true;
                    paginatedController.AddTreePagingData(_data);
                }
                
            }

            // Existing lists are cleared rather than replaced, so the same list instances are kept
            // from one render to the next.
            if(_data.CurrentRenderedChildRows == null)
            {
                _data.CurrentRenderedChildRows = new CustomList<MVCViewFlatTreeRowData>();
            }
            else
            {
                _data.CurrentRenderedChildRows.Clear();
            }
            if (_data.AllChildRows == null)
            {
                _data.AllChildRows = new CustomList<MVCViewFlatTreeRowData>();
            }
            else
            {
                _data.AllChildRows.Clear();
            }
            var results = _data.GetRootRows();
            // With droppable children, a drop row precedes the first root row and another follows
            // each root's rows; for three roots that gives drop, r0, drop, r1, drop, r2, drop,
            // which is four drop rows.
            if(_data.DroppableChildrens.Value.Value)
            {
                table.Rows.Add(new MVCViewFlatTreeDropRow(_data, Controller));
            }
            if(results != null)
            {
                int index = 0;
                // The results are enumerated once to count them and again by the foreach.
                var childrenCount = results.Count();
                if(childrenCount > 0)
                {
                    _data.HasChildRows = BooleanValueWrapper.TRUE;
                    _data.AlreadyRenderedChildren = BooleanValueWrapper.TRUE;
                    foreach (var result in results)
                    {
                        // index is the zero-based position among the root rows only, not among all
                        // table rows.
                        MVCViewFlatTreeRow row = _data.CreateRow(index, result, _data, Controller, false);
                        MVCViewFlatTreeRowData rowData = row.Data;
                        _data.CurrentRenderedChildRows.Add(rowData);
                        _data.AllChildRows.Add(rowData);
                        result.ConfigureRowPagingData(rowData);
                        row.PrepareRow(Controller);
                        row.AddRows(table.Rows, false, Controller);
                        //The row must be added AFTER the above call otherwise the draaggable flat tree script will be added BEFORE the row! The row MUST BE ALREADY ADDED!
                        if (_data.DroppableChildrens.Value.Value)
                        {
                            table.Rows.Add(new MVCViewFlatTreeDropRow(_data, rowData, Controller));
                        }
                        index++;
                    }
                    // Once all roots are added, the paging data is updated with the whole result
                    // set and handed back to the controller.
                    if(hasPaggers)
                    {
                        _data.PagingData.UpdateDataOnRowsAdded(_data, results, Controller);
                        paginatedController?.AddTreePagingData(_data);
                    }
                }
            }
            // The paginator row is appended after all data and drop rows, so it is the last body
            // row.
            if (hasPaggers == true && _data.PagingData.ShouldAddPagingRow() == true)
            {
                table.Rows.Add(_data.CreatePaginatorRow(Controller, ClientId));
            }
            // The header row is built after the body rows and must be assigned before table.Render
            // for it to appear.
            var headerRow = CreateFlatTreeHeaderRow(table);
            table.HeaderRow = headerRow;
            table.Render(writer);
            // These flags are set only after the table has been written to the output.
            _data.AlreadyRendered = BooleanValueWrapper.TRUE;
            _data.CurrentlyRendered = BooleanValueWrapper.TRUE;
            _data.IsExpanded = BooleanValueWrapper.TRUE;
            if (_data.EnableSort.Value.Value)
            {
                MVCViewButton button = new MVCViewButton();
                button.ViewMode = ViewMode;
                button.Controller = Controller;
                button.Id = "Sort";
                // The button text is resolved lazily through a delegate, with "Sort" passed as the
                // fallback for the global sentence.
                button.Text = new DelegateValueWrapper<string>(() =>
                {
                    return Controller.GetGlobalSentenceValue("Global.Actions.Sort", "Sort");
                });
                var arguments = new MVCViewArgumentCollection();
                arguments.Add(MVCViewFlatTreeEnableSortingEventHandler.EVENT_NAME_ARGUMENT);
                MVCViewElementJavascriptMethodCallTrigger javascriptMethodCallTrigger = new MVCViewElementJavascriptMethodCallTrigger();
                // The client method receives treeId and a dropUrl that targets the EventRaiser
                // action with EventName FlatTreeDrop, the tree's ClientId as EventKey, the data
                // key and the context key; the URL is passed as a literal with AvoidCommas set.
                javascriptMethodCallTrigger.MethodName = "enableFlatTreeSort";
                javascriptMethodCallTrigger.Arguments = new MVCViewArgumentCollection();
                javascriptMethodCallTrigger.Arguments.Add(new MVCViewArgument { Name = "treeId", Value = new StringValueWrapper(ClientId) });
                Dictionary<string, object> httpGetParameters = new Dictionary<string, object>();
                httpGetParameters.Add("EventName", "FlatTreeDrop");
                httpGetParameters.Add("EventKey", ClientId);
                httpGetParameters.Add("DataKey", _data.Key);
                httpGetParameters.Add("ContextKey", ContextKey);
                javascriptMethodCallTrigger.Arguments.Add(new MVCViewArgument { Name = "dropUrl", Value = new MVCViewLiteralArgumentValue { AvoidCommas = true, Value = MVCHelper.CreateUrl(Controller.ModelKey.Value, Controller.AreaName, Controller.ControllerName, "EventRaiser", httpGetParameters) } });
                button.OnClick.Add(javascriptMethodCallTrigger);
                // The JavaScript trigger is added before the event raiser trigger, so it is first
                // in OnClick; the raiser carries the enable-sorting event name argument.
                button.OnClick.Add(Controller.CreateEventRaiserTrigger(ClientId, _data.Key, _data.TreeData.ContextKey, arguments));
                button.Render(writer);
            }
        }
        /// <summary>
        /// The data builds the header row from its configured header row creator; PrepareHeaderRow
        /// then gets the tree Id and the table's view mode.
        /// </summary>
        private MVCViewTableHeaderRow CreateFlatTreeHeaderRow(MVCViewTable flatTreeTable)
        {
            IMVCViewFlatTreeHeaderRowCreator headerRowCreator = _data.FlatTreeHeaderRowCreator;
            var headerRow = _data.CreateFlatTreeHeaderRow(headerRowCreator, flatTreeTable, Controller);
            headerRow.PrepareHeaderRow(Id, flatTreeTable.ViewMode);
            return headerRow;
        }

        private void OnAddedRow(CustomListEventArgs<MVCViewTableRow> target)
        {
            target.Item.ParentInstructionElement = this;
        }
    }
}
