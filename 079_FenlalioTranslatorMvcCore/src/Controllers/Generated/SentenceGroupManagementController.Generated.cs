/*
 * Builds the view elements of a sentence group search page and wires up their client-side
 * behavior. The elements are a search button that sends an AJAX GET with twelve arguments, two
 * links that toggle the quick and advanced search rows, and rows and cells of a form table. Each
 * Initialize method builds its element only while its backing field is null, so repeat calls leave
 * the first instance in place. Most elements are stored in ViewData under their id. Row
 * initializers set the row field before calling their cell initializer, because the cell reads
 * that field as its parent.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class SentenceGroupManagementControllerGenerated : TranslatorManagementControllerBase<Models.SentenceGroupManagementModel>
    {
        /// <summary>
        /// Builds the search button once and wires its click to the AdvancedSearchAjax action;
        /// later calls return without changes because the field is already set.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (_btnSearchButton == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same label.
                var text = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("Translator.Core.SentenceGroupManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = text,
                    Title = text,
                    Text = text,
                };
                // Runs only when the text is a format wrapper. Each format value becomes an entry
                // with an empty Key and its Value, or an empty string when HasValue is false. For
                // example, two values, one unset, give a two-entry JSON list whose second Value is
                // empty. The list is stored in the data-sentencevalues attribute.
                if (_btnSearchButton.Text is StringFormatValueWrapper stringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        list.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }

                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }

                // The trigger sends an AJAX GET to AdvancedSearchAjax in this controller's area
                // and blocks the form while it runs. Its twelve arguments are of three kinds:
                // model values turned into strings now, form element values read through lambdas
                // with URI encoding, and a literal script expression.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SentenceGroupManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[12]
                    {
                        new MVCViewArgument
                        {
                            // Perspective, init action, paging values, order, and searchExecuted
                            // are snapshots of the model taken when the button is first built, not
                            // when it is clicked. The lambdas for allWords2Search, code and
                            // groupType read their fields only when evaluated, so those elements
                            // may be assigned after this method runs. The displayAdvancedParams
                            // value is jQuery text evaluated in the browser to report whether the
                            // advanced row is visible, and it is passed with encoding turned off.
                            Name = "perspective",
                            Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(base.Model.InitAction.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtAllWords2SearchAdvanced,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(base.Model.PageNumber.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(base.Model.StartIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(base.Model.EndIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            },
                            AvoidEncode = true
                        },
                        new MVCViewArgument
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "code",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtCode,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "groupType",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _selGroupType,
                                AddEncodeUri = true
                            }
                        }
                    })
                });
                // Registers the button in ViewData under its id so the view can look it up.
                base.ViewData["btnSearchButton"] = _btnSearchButton;
                // Passes the button with the "SentenceGroupManagement.AdvancedSearchAjax" key so
                // configuration for that service action is applied to it. Here this happens after
                // the ViewData registration.
                GetServiceActionConfiguration(new string[1] { "SentenceGroupManagement.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }

        /// <summary>
        /// Builds the "(Back to simple search)" link once; its click runs the same two toggles as
        /// the advanced search link.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                var text = new StringValueWrapper("(Back to simple search)");
                // OpenInNewWindow is a delegate that always yields false, so the link opens in the
                // same window.
                _lnkCollapseFields = new MVCViewLink("Translator.Core.SentenceGroupManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Same format-value serialization as for the search button: empty Keys, unset
                // values become empty strings.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper stringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        list.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }

                    _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }

                // The first handler toggles the quick search row and the second toggles the
                // advanced row, in that order. Both run on each click, so both rows switch their
                // visibility together.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[1]
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    })
                });
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[1]
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    })
                });
                // Both search-toggle links share the "toggleadvancedsearch" configuration key.
                // Here configuration is applied before the link goes into ViewData.
                GetServiceActionConfiguration(new string[1] { "toggleadvancedsearch" }, _lnkCollapseFields);
                base.ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Builds the "(Advanced search)" link once with the AdvancedSearchText class; its click
        /// toggles the same two rows as the collapse link.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                var text = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("Translator.Core.SentenceGroupManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Same format-value serialization as the other elements, written to
                // data-sentencevalues.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper stringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        list.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }

                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }

                // Toggles the quick search row first, then the advanced row. This mirrors the
                // collapse link so either link swaps the two rows.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[1]
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    })
                });
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[1]
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    })
                });
                // Uses the same "toggleadvancedsearch" key as the collapse link, so both receive
                // the same action configuration.
                GetServiceActionConfiguration(new string[1] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
                base.ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Builds the first separator row of the form table once. It is not put in ViewData and is
        /// reached through its parent table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement takes the form table field's value at this moment, so if that
                // table is not built yet the row's parent stays null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection must exist before the cell is added on the following lines.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, which matters because the cell
                // initializer copies it into the cell's ParentElement. If the cell already exists,
                // this call does nothing and the existing cell is added.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Builds the separator cell once with the FormSeparator class and links it back to its row
        /// through ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The cell's parent is whatever the row field holds now. When called from the row
                // initializer that is the new row; when called on its own first, it is null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
        }

        /// <summary>
        /// Builds the title row of the form table once, using the same pattern as the separator
        /// row: parent is the form table, then a new cell collection, then its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // Creates the cell collection before the cell initializer runs, so the add that
                // follows has a target.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // Called after the row field is set so the cell can refer to this row. The value
                // added next is whatever this call leaves in the title cell field.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
    }
}
