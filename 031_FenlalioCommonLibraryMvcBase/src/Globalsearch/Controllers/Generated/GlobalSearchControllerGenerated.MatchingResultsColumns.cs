/*
 * Builds the view elements for each row of the global-search matching-results grid, plus the
 * grid's link for changing the paging style. Each per-row method takes the column element, the
 * row's result node and the row index. It creates a span or link parented to that column, with an
 * id ending in the row index, and fills its text from the result. When the text is a
 * StringFormatValueWrapper, its values are copied into a data-sentencevalues attribute as JSON.
 * Link labels and targets come from protected virtual Define* hooks, whose base versions return
 * null, so a derived controller must override them. The paging-style link is built once and kept
 * in a field.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.Generated
{
    using System;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Class responsible for managing "GlobalSearch" module.
    /// </summary>
    public abstract partial class GlobalSearchControllerGenerated : AlneDexMVCControllerBase<GlobalSearchModel>
    {
        /// <summary>
        /// The <see cref="MVCViewGrid" /> tdSystemIdP2Gen.
        /// </summary>
        public virtual MVCViewSpan InitializeSystemIdP2GenSystemIdElement(MVCViewElement systemIdColumn, GlobalSearchResultItemModelValueNode item, Int32 rowIdxMatchingResults)
        {
            // The span is created with a null string and gets its real text after the initializer.
            // The id carries the row index so each row's cell is distinct: row 3 gives
            // "tdSystemIdP2Gen_spnSystemId_3".
            var toReturn = new MVCViewSpan((String)null)
            {
                Controller = this,
                Id = String.Format("tdSystemIdP2Gen_spnSystemId_{0}", rowIdxMatchingResults),
                ParentElement = systemIdColumn
            }
            ;
            // The text is set only when both the result node and its SystemId have a value.
            // Otherwise it is null, so an empty row or a missing id renders no text instead of
            // failing.
            toReturn.Text = ((item.HasValue && item.Value.SystemId.HasValue) ? item.Value.SystemId : null);
            // Only a StringFormatValueWrapper carries a Values list to export. Any other text type
            // skips this block, and the span gets no data-sentencevalues attribute.
            if (toReturn.Text is StringFormatValueWrapper)
            {
                var _sentenceValue1 = new List<Object>();
                var _htmlTest1 = (StringFormatValueWrapper)toReturn.Text;
                foreach (var value in _htmlTest1.Values)
                {
                    // Each value becomes one entry with an empty HtmlString, and Text holds the
                    // value or an empty string when it has none. For example, values "A" and one
                    // with no value give two entries with Text "A" and "". Order follows Values.
                    _sentenceValue1.Add(new { HtmlString = String.Empty, Text = value.HasValue ? value.Value : String.Empty });
                }
                // The list is stored through JsonHelper.SerializeToHtmlAttribute, so the JSON is
                // shaped to sit inside an HTML attribute value.
                toReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValue1);
            }
            return toReturn;
        }

        /// <summary>
        /// The <see cref="MVCViewGrid" /> tdReferenceP2Gen.
        /// </summary>
        public virtual MVCViewSpan InitializeReferenceP2GenReferenceElement(MVCViewElement referenceColumn, GlobalSearchResultItemModelValueNode item, Int32 rowIdxMatchingResults)
        {
            var toReturn = new MVCViewSpan((String)null)
            {
                Controller = this,
                Id = String.Format("tdReferenceP2Gen_spnReference_{0}", rowIdxMatchingResults),
                ParentElement = referenceColumn
            }
            ;
            // This follows the same guard as the SystemId cell. The Reference text is used only
            // when both the node and the field have a value, and is null otherwise.
            toReturn.Text = ((item.HasValue && item.Value.Reference.HasValue) ? item.Value.Reference : null);
            if (toReturn.Text is StringFormatValueWrapper)
            {
                var _sentenceValue1 = new List<Object>();
                var _htmlTest1 = (StringFormatValueWrapper)toReturn.Text;
                foreach (var value in _htmlTest1.Values)
                {
                    _sentenceValue1.Add(new { HtmlString = String.Empty, Text = value.HasValue ? value.Value : String.Empty });
                }
                toReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValue1);
            }
            return toReturn;
        }

        /// <summary>
        /// The <see cref="MVCViewGrid" /> tdDescriptionP2Gen.
        /// </summary>
        public virtual MVCViewSpan InitializeDescriptionP2GenDescriptionElement(MVCViewElement descriptionColumn, GlobalSearchResultItemModelValueNode item, Int32 rowIdxMatchingResults)
        {
            var toReturn = new MVCViewSpan((String)null)
            {
                Controller = this,
                Id = String.Format("tdDescriptionP2Gen_spnDescription_{0}", rowIdxMatchingResults),
                ParentElement = descriptionColumn
            }
            ;
            // The Description text is taken only when both the node and the field have a value.
            // Otherwise it stays null, and the wrapper check below skips the attribute.
            toReturn.Text = ((item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null);
            if (toReturn.Text is StringFormatValueWrapper)
            {
                var _sentenceValue1 = new List<Object>();
                var _htmlTest1 = (StringFormatValueWrapper)toReturn.Text;
                foreach (var value in _htmlTest1.Values)
                {
                    _sentenceValue1.Add(new { HtmlString = String.Empty, Text = value.HasValue ? value.Value : String.Empty });
                }
                toReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValue1);
            }
            return toReturn;
        }

        /// <summary>
        /// The <see cref="MVCViewGrid" /> tdUserResponsibleP2Gen.
        /// </summary>
        public virtual MVCViewSpan InitializeUserResponsibleP2GenUserResponsibleElement(MVCViewElement userResponsibleColumn, GlobalSearchResultItemModelValueNode item, Int32 rowIdxMatchingResults)
        {
            var toReturn = new MVCViewSpan((String)null)
            {
                Controller = this,
                Id = String.Format("tdUserResponsibleP2Gen_spnUserResponsible_{0}", rowIdxMatchingResults),
                ParentElement = userResponsibleColumn
            }
            ;
            // The UserResponsible text is null unless both the node and the field have a value.
            // The id suffix is again the row index, so ids stay distinct within the grid.
            toReturn.Text = ((item.HasValue && item.Value.UserResponsible.HasValue) ? item.Value.UserResponsible : null);
            if (toReturn.Text is StringFormatValueWrapper)
            {
                var _sentenceValue1 = new List<Object>();
                var _htmlTest1 = (StringFormatValueWrapper)toReturn.Text;
                foreach (var value in _htmlTest1.Values)
                {
                    _sentenceValue1.Add(new { HtmlString = String.Empty, Text = value.HasValue ? value.Value : String.Empty });
                }
                toReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValue1);
            }
            return toReturn;
        }

        /// <summary>
        /// The <see cref="MVCViewGrid" /> tdCreationDateP2Gen.
        /// </summary>
        public virtual MVCViewSpan InitializeCreationDateP2GenCreationDateElement(MVCViewElement creationDateColumn, GlobalSearchResultItemModelValueNode item, Int32 rowIdxMatchingResults)
        {
            var toReturn = new MVCViewSpan((String)null)
            {
                Controller = this,
                Id = String.Format("tdCreationDateP2Gen_spnCreationDate_{0}", rowIdxMatchingResults),
                ParentElement = creationDateColumn
            }
            ;
            // The CreationDate value is assigned as it is, with no formatting here. Any date
            // formatting depends on the value's own wrapper type, and it is null when the node or
            // the field has no value.
            toReturn.Text = ((item.HasValue && item.Value.CreationDate.HasValue) ? item.Value.CreationDate : null);
            if (toReturn.Text is StringFormatValueWrapper)
            {
                var _sentenceValue1 = new List<Object>();
                var _htmlTest1 = (StringFormatValueWrapper)toReturn.Text;
                foreach (var value in _htmlTest1.Values)
                {
                    _sentenceValue1.Add(new { HtmlString = String.Empty, Text = value.HasValue ? value.Value : String.Empty });
                }
                toReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValue1);
            }
            return toReturn;
        }

        /// <summary>
        /// The <see cref="MVCViewGrid" /> tdTypeP2Gen.
        /// </summary>
        public virtual MVCViewLink InitializeTypeP2GenTypeElement(MVCViewElement typeColumn, GlobalSearchResultItemModelValueNode item, Int32 rowIdxMatchingResults)
        {
            // The type cell is a link, not a span. Its text and target are delegates, so they are
            // worked out each time they are read, not when the element is built.
            var toReturn = new MVCViewLink((String)null)
            {
                Controller = this,
                Id = String.Format("tdTypeP2Gen_lnkType_{0}", rowIdxMatchingResults),
                ParentElement = typeColumn,
                Text = new DelegateValueWrapper<String>(() =>
                    {
                        // The label comes from DefineTypeManagerLabel with the row's Type value.
                        // It reads item.Value directly and has no HasValue guard.
                        return DefineTypeManagerLabel(item.Value.Type);
                    }
                )
                ,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>
                    {
                        return false;
                    }
                )
            }
            ;
            // This is the same sentence-values export used by the span cells. It only applies when
            // the assigned text wrapper is a StringFormatValueWrapper.
            if (toReturn.Text is StringFormatValueWrapper)
            {
                var _sentenceValue1 = new List<Object>();
                var _htmlTest1 = (StringFormatValueWrapper)toReturn.Text;
                foreach (var value in _htmlTest1.Values)
                {
                    _sentenceValue1.Add(new { HtmlString = String.Empty, Text = value.HasValue ? value.Value : String.Empty });
                }
                toReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValue1);
            }
            // The href is deferred to DefineTypeManagerLink and gets the whole result node, not
            // just its Type. An override can therefore build the target from any field of the row.
            toReturn.Href = new DelegateValueWrapper<String>(() =>
                {
                    return DefineTypeManagerLink(item);
                }
            )
            ;
            return toReturn;
        }

        /// <summary>
        /// Defines the <see cref="MVCViewGrid" /> tdTypeP2Gen link action.
        /// </summary>
        protected virtual String DefineTypeManagerLink(Object parameter0)
        {
            // The base hook yields null, so the type link has no target unless a derived
            // controller overrides this method.
            return null;
        }

        /// <summary>
        /// Defines the <see cref="MVCViewGrid" /> tdTypeP2Gen link label.
        /// </summary>
        protected virtual String DefineTypeManagerLabel(Object parameter0)
        {
            // The base label is null, so the type link shows no text until a derived controller
            // supplies one for the given Type value.
            return null;
        }

        /// <summary>
        /// The <see cref="MVCViewGrid" /> tdStateP2Gen.
        /// </summary>
        public virtual MVCViewSpan InitializeStateP2GenStateElement(MVCViewElement stateColumn, GlobalSearchResultItemModelValueNode item, Int32 rowIdxMatchingResults)
        {
            var toReturn = new MVCViewSpan((String)null)
            {
                Controller = this,
                Id = String.Format("tdStateP2Gen_spnState_{0}", rowIdxMatchingResults),
                ParentElement = stateColumn
            }
            ;
            // The State text follows the same rule as the other span cells: the field's value only
            // when both the node and the field have one, and null otherwise.
            toReturn.Text = ((item.HasValue && item.Value.State.HasValue) ? item.Value.State : null);
            if (toReturn.Text is StringFormatValueWrapper)
            {
                var _sentenceValue1 = new List<Object>();
                var _htmlTest1 = (StringFormatValueWrapper)toReturn.Text;
                foreach (var value in _htmlTest1.Values)
                {
                    _sentenceValue1.Add(new { HtmlString = String.Empty, Text = value.HasValue ? value.Value : String.Empty });
                }
                toReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValue1);
            }
            return toReturn;
        }

        /// <summary>
        /// The <see cref="MVCViewGrid" /> tdDetail1P3Gen.
        /// </summary>
        public virtual MVCViewLink InitializeDetail1P3GenElement(MVCViewElement detailColumn, GlobalSearchResultItemModelValueNode item, Int32 rowIdxMatchingResults)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Detail" caption.
            var stringValueWrapper2 = new StringValueWrapper("Detail");
            // Unlike the other cells, this link's id starts with "lnkDetail1P3Gen_" and has no
            // column prefix. Row 0 gives "lnkDetail1P3Gen_0".
            var toReturn = new MVCViewLink("CommonLibrary.Globalsearch.GlobalSearch.lnkDetail1P3Gen@")
            {
                Controller = this,
                Id = String.Format("lnkDetail1P3Gen_{0}", rowIdxMatchingResults),
                ParentElement = detailColumn,
                HelpText = stringValueWrapper2,
                Title = stringValueWrapper2,
                Text = stringValueWrapper2,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>
                    {
                        return false;
                    }
                )
                ,
            }
            ;
            // The caption here is a StringValueWrapper. The attribute is written only if that
            // instance is also a StringFormatValueWrapper.
            if (toReturn.Text is StringFormatValueWrapper)
            {
                var _sentenceValue1 = new List<Object>();
                var _htmlTest1 = (StringFormatValueWrapper)toReturn.Text;
                foreach (var value in _htmlTest1.Values)
                {
                    _sentenceValue1.Add(new { HtmlString = String.Empty, Text = value.HasValue ? value.Value : String.Empty });
                }
                toReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValue1);
            }
            // The detail target is resolved lazily through DefineDetailLink, which gets the row's
            // node.
            toReturn.Href = new DelegateValueWrapper<String>(() =>
                {
                    return DefineDetailLink(item);
                }
            )
            ;
            return toReturn;
        }

        /// <summary>
        /// Defines the <see cref="MVCViewGrid" /> tdDetail1P3Gen link action.
        /// </summary>
        protected virtual String DefineDetailLink(Object parameter0)
        {
            // The base implementation returns null, so the detail link has no href unless a
            // derived controller overrides this method.
            return null;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewLink"/> Change paging style.
        /// </summary>
        public virtual void InitializeMatchingResultsP2GenLinkChangePagingStyleElement()
        {
            // The null check makes this initialization run once. Later calls keep the cached link,
            // so its click trigger is not added a second time.
            if (_grdMatchingResultsP2GenLnkLinkChangePagingStyle == null)
            {
                var stringValueWrapper0 = new StringValueWrapper("Change paging style");
                // ParentElement takes whatever _grdMatchingResultsP2Gen holds when this runs, so
                // the grid field needs to be set first for the link to be attached to it.
                _grdMatchingResultsP2GenLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Globalsearch.GlobalSearch.grdMatchingResultsP2Gen_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "grdMatchingResultsP2Gen_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                        {
                            return true;
                        }
                    )
                    ,
                    ParentElement = _grdMatchingResultsP2Gen,
                    HelpText = stringValueWrapper0,
                    Title = stringValueWrapper0,
                    Text = stringValueWrapper0,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>
                        {
                            return false;
                        }
                    )
                    ,
                }
                ;
                // The text here is a StringValueWrapper, so the export only runs if that instance
                // is also a StringFormatValueWrapper.
                if (_grdMatchingResultsP2GenLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var _sentenceValue1 = new List<Object>();
                    var _htmlTest1 = (StringFormatValueWrapper)_grdMatchingResultsP2GenLnkLinkChangePagingStyle.Text;
                    foreach (var value in _htmlTest1.Values)
                    {
                        _sentenceValue1.Add(new { HtmlString = String.Empty, Text = value.HasValue ? value.Value : String.Empty });
                    }
                    _grdMatchingResultsP2GenLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValue1);
                }
                // Clicking posts to the ChangePagingStyle action of the GlobalSearch controller in
                // this area over AJAX, with BlockForm set for the duration of the call.
                _grdMatchingResultsP2GenLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "GlobalSearch",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post
                    }
                );
                // The link and the "GlobalSearch.ChangePagingStyle" service action name are passed
                // to GetServiceActionConfiguration. This happens once, together with the trigger,
                // inside the same one-time guard.
                this.GetServiceActionConfiguration(new String[]
                        {
                            "GlobalSearch.ChangePagingStyle"
                        }
                , _grdMatchingResultsP2GenLnkLinkChangePagingStyle);
            }
        }
    }
}
