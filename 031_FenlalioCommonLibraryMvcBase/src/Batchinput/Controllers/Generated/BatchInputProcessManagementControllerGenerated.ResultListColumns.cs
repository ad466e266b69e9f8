/*
 * Builds the per-row view elements of a result-list grid. Three methods create text spans bound to
 * the Name, Description and RunCount nodes of one result row. Two methods create "Edit" and
 * "Detail" links that point to other controller actions, passing the row's Id and the current page
 * as context. Every method takes the parent column element, the row's value node and the row
 * index, and appends the index to the element id so that elements of different rows get different
 * ids. The span methods also give the bound model node an identifier whose name matches the span
 * id, which ties the node to the span.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated {
    
    
    
    /// <summary>
    /// Base implementation for a MVC Controller
    /// </summary>
    public abstract partial class BatchInputProcessManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementModel> {
        
        /// <summary>
        /// Creates the Name span for one row. The span reads its text from the row's Name node, and
        /// when that node is enabled the node is tagged with the span's id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            span.Controller = this;
            // The row index is appended after the final underscore, so row 3 yields an id ending
            // in "_spnMatchingResultName_3". The same format string is used again when the node
            // identifier is named below.
            span.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatch" +
                    "ingResultName_{0}", rowIdxResultList);
            // This lambda is only stored here and is evaluated later, so it reads item.Value.Name
            // at the time it is invoked, not at creation.
            span.ValueNode = () => item.Value.Name;
            span.ParentElement = nameColColumn;
            // Text is the Name node itself, cast to IValueWrapper<string>, but only when both the
            // row node and its Name node report HasValue. Otherwise Text is null. The
            // ValueNodeBase casts exist only to reach HasValue.
            span.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModel)(item.Value)).Name))
                .HasValue ? ((Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModel)(item.Value)).Name : null));
            // A null Text fails the type test, so rows without a name skip this block. When Text
            // is a format wrapper, each of its values becomes an entry with an empty Key. A
            // missing value becomes an empty string, so values "a" and missing give two entries
            // whose Values are "a" and "".
            if ((span.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> arguments = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValuesSource = (span.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValuesValue in sentenceValuesSource.Values) {
                    arguments.Add(new { Key = string.Empty, Value = (sentenceValuesValue.HasValue ? sentenceValuesValue.Value : string.Empty) });
                }
                // The entries are serialized by JsonHelper into the data-sentencevalues attribute,
                // keeping their order.
                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            // This guard is looser than the one used for Text. It needs only a non-null Name
            // reference, not Name.HasValue, so an enabled Name node with no value still gets an
            // identifier.
            if ((item.HasValue && (object.ReferenceEquals(item.Value.Name, null) != true))) {
                // Disabled nodes are left untouched and keep whatever NodeId they already had.
                if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item.Value.Name)).IsEnabled) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewElementNodeId;
                    // The identifier wraps the Name node, and its Name is set to the same string
                    // as span.Id, so the node and span can be matched by id.
                    viewElementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                    viewElementNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResu" +
                            "ltName_{0}", rowIdxResultList);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item.Value.Name)).NodeId = viewElementNodeId;
                }
            }
            // The span is returned without being attached to any collection. Only its
            // ParentElement points at the column.
            return span;
        }
        
        /// <summary>
        /// Creates the Description span for one row. It follows the same steps as the Name span,
        /// but reads the Description node and uses the Description column id prefix.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement descriptionColColumn, Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            span.Controller = this;
            // For row 0 the id ends in "_spnMatchingResultDescription_0". The identifier name
            // below repeats this exact format so the two stay equal.
            span.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescription" +
                    "Col_spnMatchingResultDescription_{0}", rowIdxResultList);
            // This is deferred like the Name binding: item.Value.Description is read only when the
            // delegate runs.
            span.ValueNode = () => item.Value.Description;
            span.ParentElement = descriptionColColumn;
            // Text is the Description node when both the row and Description report HasValue, and
            // null otherwise.
            span.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModel)(item.Value)).Description))
                .HasValue ? ((Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModel)(item.Value)).Description : null));
            // A null Text skips this block. Otherwise each format value is added with an empty
            // Key, and a missing value becomes "".
            if ((span.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> arguments = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValuesSource = (span.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValuesValue in sentenceValuesSource.Values) {
                    arguments.Add(new { Key = string.Empty, Value = (sentenceValuesValue.HasValue ? sentenceValuesValue.Value : string.Empty) });
                }
                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            // Only a non-null Description reference is needed here. Its HasValue is not checked,
            // unlike the Text assignment above.
            if ((item.HasValue && (object.ReferenceEquals(item.Value.Description, null) != true))) {
                // Only enabled Description nodes receive an identifier.
                if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item.Value.Description)).IsEnabled) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewElementNodeId;
                    // The identifier wraps the Description node and takes the span id as its name.
                    viewElementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
                    viewElementNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescription" +
                            "Col_spnMatchingResultDescription_{0}", rowIdxResultList);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item.Value.Description)).NodeId = viewElementNodeId;
                }
            }
            // The caller receives the configured span. The parent link is set only on the span
            // side.
            return span;
        }
        
        /// <summary>
        /// Creates the RunCount span for one row, using the same pattern as the Name and
        /// Description spans with the RunCount column prefix.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRunCountColMatchingResultRunCountElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement runCountColColumn, Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            span.Controller = this;
            // For row 12 the id ends in "_spnMatchingResultRunCount_12".
            span.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRunCountCol" +
                    "_spnMatchingResultRunCount_{0}", rowIdxResultList);
            // This is deferred like the other bindings: item.Value.RunCount is read when the
            // delegate is invoked.
            span.ValueNode = () => item.Value.RunCount;
            span.ParentElement = runCountColColumn;
            // HasValue is read through the node's int? value-node base, while the displayed text
            // comes from the same node cast to IValueWrapper<string>. Text is null when either the
            // row or RunCount lacks a value.
            span.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<int?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModel)(item.Value)).RunCount))
                .HasValue ? ((Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModel)(item.Value)).RunCount : null));
            // The sentence values are serialized only when Text is a format wrapper. Missing
            // values become "".
            if ((span.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> arguments = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValuesSource = (span.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValuesValue in sentenceValuesSource.Values) {
                    arguments.Add(new { Key = string.Empty, Value = (sentenceValuesValue.HasValue ? sentenceValuesValue.Value : string.Empty) });
                }
                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            // Only a non-null RunCount reference is needed to continue. A RunCount node with no
            // value can still be tagged.
            if ((item.HasValue && (object.ReferenceEquals(item.Value.RunCount, null) != true))) {
                // Only enabled RunCount nodes get an identifier.
                if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item.Value.RunCount)).IsEnabled) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewElementNodeId;
                    // The identifier wraps the RunCount node and is named with the span id, so the
                    // two match.
                    viewElementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.RunCount);
                    viewElementNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRunCountCol" +
                            "_spnMatchingResultRunCount_{0}", rowIdxResultList);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item.Value.RunCount)).NodeId = viewElementNodeId;
                }
            }
            // Returns the span. The caller decides where it is placed.
            return span;
        }
        
        /// <summary>
        /// Creates the Edit link for one row. The link targets the BatchInputProcessEdit Update
        /// action, carrying the row id and the current page name and URL.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement editColColumn, Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One wrapper instance holding "Edit" is shared by HelpText, Title and Text below.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text_in_element = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
            // The constructor receives a fixed key string ending in "@". No row index is added to
            // it, so every row passes the same key.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink link = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(string.Format("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_" +
                        "tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@"));
            link.Controller = this;
            // Unlike the constructor key, the Id carries the row index. Row 2 gives
            // "..._lnkEditColLink_2".
            link.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList);
            link.ParentElement = editColColumn;
            link.HelpText = text_in_element;
            link.Title = text_in_element;
            link.Text = text_in_element;
            // The delegate always returns false, whatever the row or model state.
            link.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
                return false;
            });
            // Text is the plain "Edit" wrapper set above. The sentence values attribute is written
            // only if that wrapper is a StringFormatValueWrapper.
            if ((link.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> arguments = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValuesSource = (link.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValuesValue in sentenceValuesSource.Values) {
                    arguments.Add(new { Key = string.Empty, Value = (sentenceValuesValue.HasValue ? sentenceValuesValue.Value : string.Empty) });
                }
                link.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            // Three URL arguments are built. Id comes from the row, and prevCtxLbl and prevCtxUrl
            // come from the controller's Model. Because item.Value.Id is read without a HasValue
            // check, item.Value must be non-null here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection urlArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "id",
                            Value = item.Value.Id}
                    , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName}
                    , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl}});
            // The URL is built once, at creation, from BatchInput, BatchInputProcessEdit, Update
            // and the three arguments. Later changes to the model do not change this Href.
            link.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, "BatchInput", "BatchInputProcessEdit", "Update", urlArguments));
            // The same controller.action pair used in the URL is passed with the link to the base
            // class's GetServiceActionConfiguration.
            this.GetServiceActionConfiguration(new string[] {
                        "BatchInputProcessEdit.Update"}, link);
            // Returns the link after its Href and configuration call are done.
            return link;
        }
        
        /// <summary>
        /// Creates the Detail link for one row. It is built like the Edit link, but its text is
        /// "Detail" and it targets the BatchInputProcessDisplay Index action.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One "Detail" wrapper instance is shared by HelpText, Title and Text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text_in_element = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
            // This fixed key ends in "@" and is the same for every row. Only the Id below varies
            // by row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink link = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(string.Format("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_" +
                        "tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@"));
            link.Controller = this;
            // Row 5 gives an Id ending in "_lnkDetailColLink_5".
            link.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList);
            link.ParentElement = detailColColumn;
            link.HelpText = text_in_element;
            link.Title = text_in_element;
            link.Text = text_in_element;
            // This link is never set to open in a new window. The delegate returns false
            // unconditionally.
            link.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
                return false;
            });
            // The sentence values attribute is set only if Text is a format wrapper.
            if ((link.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> arguments = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValuesSource = (link.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValuesValue in sentenceValuesSource.Values) {
                    arguments.Add(new { Key = string.Empty, Value = (sentenceValuesValue.HasValue ? sentenceValuesValue.Value : string.Empty) });
                }
                link.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);
            }
            // The arguments match those of the Edit link: the row id plus the current page name
            // and URL from Model. item.Value must again be non-null because Id is read directly.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection urlArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "id",
                            Value = item.Value.Id}
                    , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName}
                    , new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl}});
            // The URL is computed eagerly from BatchInput, BatchInputProcessDisplay, Index and the
            // arguments.
            link.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, "BatchInput", "BatchInputProcessDisplay", "Index", urlArguments));
            // The configuration call receives the same "BatchInputProcessDisplay.Index" pair that
            // the URL targets, together with this link.
            this.GetServiceActionConfiguration(new string[] {
                        "BatchInputProcessDisplay.Index"}, link);
            // Returns the configured Detail link.
            return link;
        }
    }
}
