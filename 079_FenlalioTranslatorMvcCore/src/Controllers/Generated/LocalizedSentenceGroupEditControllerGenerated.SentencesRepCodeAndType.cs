/*
 * Builds the sentence results table for this edit screen: for each entry of Model.MatchingResults,
 * a repeater under the sentences table produces one item holding two table rows. The repeater is
 * created once and cached in _rptSentencesRep, and its creator delegate is called with a row index
 * and a value node for each entry. The virtual builders nest row, then cell, then span, passing
 * the parent element and row index down so every element id carries the index. Sentence code text
 * comes from the abstract HandleSentenceCode, and sentence type text is a key under the
 * Translator.Core.SentenceType screen code.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LocalizedSentenceGroupEditControllerGenerated : TranslatorControllerBase<LocalizedSentenceGroupEditModel>
    {
        /// <summary>
        /// Later calls do nothing once _rptSentencesRep is set, so the repeater and its creator are
        /// bound only once. ValueNode is a lambda and reads Model.MatchingResults when it is
        /// evaluated, while the creator receives the MatchingResults instance present at this call.
        /// </summary>
        public virtual void InitializeSentencesRepElement()
        {
            IMVCViewRepeaterElementsCreator elementscreator;
            MVCViewRepeater sentencesrepelement;
            if (_rptSentencesRep == null)
            {
                // The repeater is stored both in the field, which guards against rebuilding, and
                // in a local.
                sentencesrepelement = (_rptSentencesRep = new MVCViewRepeater()
                {
                    Controller = this,
                    Id = "rptSentencesRep",
                    ValueNode = () => this.Model.MatchingResults,
                    ParentElement = _tblSentencesTable
                });
                // For each row, the delegate returns a repeater element holding a single item, and
                // that item holds the row 1 and row 2 table rows in that order.
                _rptSentencesRep.ElementCreator = (elementscreator = new MVCViewRepeaterValueNodeElementsCreator<SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode, SentenceGetAllByLanguageAndGroupQueryResultSetModel>(Model.MatchingResults, (int rowIdxSentencesRep, SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item) =>
                {
                    var repeaterelement = new MVCViewRepeaterElement(_rptSentencesRep, rowIdxSentencesRep, null)
                    {
                        Controller = this,
                    };
                    MVCViewTableRow row1;
                    MVCViewTableRow row2;
                    // The item names the repeater element as its parent and is also added to that
                    // element's Items, so the link is recorded on both sides.
                    var repeateritem_2 = new MVCViewRepeaterElementItem(repeaterelement, null)
                    {
                        ParentElement = repeaterelement
                    };
                    repeaterelement.Items.Add(repeateritem_2);
                    repeateritem_2.Elements.Add(row1 = InitializeSentencesRepelemRow1Element(repeateritem_2, item, rowIdxSentencesRep));
                    repeateritem_2.Elements.Add(row2 = InitializeSentencesRepelemRow2Element(repeateritem_2, item, rowIdxSentencesRep));
                    return repeaterelement;
                }));
                // A node id is attached only when MatchingResults exists and is enabled. Its name
                // matches the repeater Id, which ties the model node to this element.
                if ((!Equals(Model.MatchingResults, null)) && (Model.MatchingResults.IsEnabled))
                {
                    Model.MatchingResults.NodeId = new MVCViewElementNodeIdentifier(Model.MatchingResults) { Name = "rptSentencesRep" };
                }
            }
        }

        public virtual MVCViewTableRow InitializeSentencesRepelemRow1Element(MVCViewElement parent, SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentencesRep)
        {
            MVCViewTableCell cell1, cell2, cell3, cell4;
            // Ids are built from the row index. For index 3 the row is
            // "rptSentencesRep_rpteelem_trRow1_3", and its first cell appends "_tdCell1", so ids
            // differ from row to row.
            var row = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("rptSentencesRep_rpteelem_trRow1_{0}", rowIdxSentencesRep),
                CssClass = "FirstRow",
                ParentElement = parent
            };
            // The order in which the cells are added fixes the column order of the rendered row.
            row.Cells = new MVCViewTableCellCollection();
            row.Cells.Add(cell1 = InitializeSentencesRepelemRow1Cell1Element(row, item, rowIdxSentencesRep));
            row.Cells.Add(cell2 = InitializeSentencesRepelemRow1Cell2Element(row, item, rowIdxSentencesRep));
            row.Cells.Add(cell3 = InitializeSentencesRepelemRow1Cell3Element(row, item, rowIdxSentencesRep));
            row.Cells.Add(cell4 = InitializeSentencesRepelemRow1Cell4Element(row, item, rowIdxSentencesRep));
            return row;
        }

        /// <summary>
        /// The cell holds one child span with the sentence code and uses the row index in its id.
        /// </summary>
        public virtual MVCViewTableCell InitializeSentencesRepelemRow1Cell1Element(MVCViewElement parent, SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentencesRep)
        {
            MVCViewSpan span1;
            var cell = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rptSentencesRep_rpteelem_trRow1_{0}_tdCell1", rowIdxSentencesRep),
                ParentElement = parent
            };
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            cell.ChildElements.Add(span1 = InitializeSentencesRepelemRow1Cell1SentenceCodeElement(cell, item, rowIdxSentencesRep));
            return cell;
        }

        public virtual MVCViewSpan InitializeSentencesRepelemRow1Cell1SentenceCodeElement(MVCViewElement parent, SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentencesRep)
        {
            // Alt keeps the raw SentenceCode, while Text is whatever wrapper the derived
            // controller's HandleSentenceCode returns for that code.
            var span = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("rptSentencesRep_rpteelem_trRow1_{0}_tdCell1_spnSentenceCode", rowIdxSentencesRep),
                Alt = item.Value.SentenceCode,
                ParentElement = parent,
                Text = HandleSentenceCode(item.Value.SentenceCode)
            };
            // When the text is a format wrapper, each argument becomes an object with an empty
            // format and its value, or an empty string if it has no value, so the list has one
            // entry per argument. For example, arguments "a" and an empty one give
            // [{format:"",value:"a"},{format:"",value:""}].
            if (span.Text is StringFormatValueWrapper)
            {
                var attributes = new List<object>();
                var strformatwrapper = ((StringFormatValueWrapper)span.Text);
                foreach (IValueWrapper<string> argument in strformatwrapper.Values)
                {
                    attributes.Add(new
                    {
                        format = string.Empty,
                        value = argument.HasValue ? argument.Value : string.Empty
                    });
                }

                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
            }
            return span;
        }

        /// <summary>
        /// Derived controllers supply this method. It receives the row's SentenceCode and returns
        /// the text the span shows.
        /// </summary>
        protected abstract IValueWrapper<string> HandleSentenceCode(object arg0);

        /// <summary>
        /// Same shape as cell 1, but the single span shows the sentence type.
        /// </summary>
        public virtual MVCViewTableCell InitializeSentencesRepelemRow1Cell2Element(MVCViewElement parent, SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentencesRep)
        {
            MVCViewSpan span1;
            var cell = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rptSentencesRep_rpteelem_trRow1_{0}_tdCell2", rowIdxSentencesRep),
                ParentElement = parent
            };
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            cell.ChildElements.Add(span1 = InitializeSentencesRepelemRow1Cell2SentenceTypeElement(cell, item, rowIdxSentencesRep));
            return cell;
        }

        public virtual MVCViewSpan InitializeSentencesRepelemRow1Cell2SentenceTypeElement(MVCViewElement parent, SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentencesRep)
        {
            // Registers the sentence type screen code on every row build, so the keys built below
            // belong to an included screen.
            IncludedScreenCodes.AddIfNew("Translator.Core.SentenceType");
            // Reads SentenceType.Value only when the row item and its sentence type carry a value;
            // otherwise the span gets no key and renders empty.
            var span = new MVCViewSpan((item.HasValue && item.Value.SentenceType.HasValue) ? "Translator.Core.SentenceType." + item.Value.SentenceType.Value.ToString() : null)
            {
                Controller = this,
                Id = string.Format("rptSentencesRep_rpteelem_trRow1_{0}_tdCell2_spnSentenceType", rowIdxSentencesRep),
                ValueNode = () => item.Value.SentenceType,
                ParentElement = parent
            };
            // Text reuses the SentenceType node, cast to a string wrapper, or is null when either
            // the item or the type has no value. The attribute block below runs only if that node
            // is a format wrapper.
            span.Text = (IValueWrapper<string>)((item.HasValue && item.Value.SentenceType.HasValue) ? item.Value.SentenceType : null);
            if (span.Text is StringFormatValueWrapper)
            {
                var attributes = new List<object>();
                var strformatwrapper = ((StringFormatValueWrapper)span.Text);
                foreach (IValueWrapper<string> argument in strformatwrapper.Values)
                {
                    attributes.Add(new
                    {
                        format = string.Empty,
                        value = argument.HasValue ? argument.Value : string.Empty
                    });
                }

                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributes);
            }
            // The node id name repeats the span Id, so for row 0 the type node is named
            // "rptSentencesRep_rpteelem_trRow1_0_tdCell2_spnSentenceType". This is skipped when
            // the type node is null or disabled.
            if ((item.HasValue) && (!Equals(item.Value.SentenceType, null) && (item.Value.SentenceType.IsEnabled)))
            {
                item.Value.SentenceType.NodeId = new MVCViewElementNodeIdentifier(item.Value.SentenceType) { Name = string.Format("rptSentencesRep_rpteelem_trRow1_{0}_tdCell2_spnSentenceType", rowIdxSentencesRep) };
            }

            return span;
        }

        /// <summary>
        /// The third cell wraps one span built by the master value builder, and its id follows the
        /// same row index pattern.
        /// </summary>
        public virtual MVCViewTableCell InitializeSentencesRepelemRow1Cell3Element(MVCViewElement parent, SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentencesRep)
        {
            MVCViewSpan span2;
            var cell = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rptSentencesRep_rpteelem_trRow1_{0}_tdCell3", rowIdxSentencesRep),
                ParentElement = parent
            };
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            cell.ChildElements.Add(span2 = InitializeSentencesRepelemRow1Cell3MasterValueElement(cell, item, rowIdxSentencesRep));
            return cell;
        }
    }
}
