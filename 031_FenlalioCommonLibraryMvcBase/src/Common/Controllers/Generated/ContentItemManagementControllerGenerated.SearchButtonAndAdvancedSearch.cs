/*
 * Builds the view elements for the content item search area of the ContentItemManagement screen: a
 * search button, two links that switch between the quick and advanced search rows, and two rows of
 * the form table. Each Initialize method returns at once when its backing field is already set;
 * otherwise it creates the element, ties it to this controller, attaches any click triggers and
 * stores it in a field. The button and the links are also placed in ViewData under their ids. The
 * two row methods call their cell methods before adding the cell, so building a row also builds
 * its cell. Warning 1591 is turned off for these members and restored at the end.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	/// <summary>
	/// ContentItemManagement is a strongly typed class for working with the <see cref="Fenlalio.CommonLibrary.MvcBase.Common.Controllers.ContentItemManagementController"/> controller from an Area.
	/// </summary>
    public abstract partial class ContentItemManagementControllerGenerated: Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementModel>
	{
		#region Init Elements

        /// <summary>
        /// Initializes _btnSearchButton element.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Early return makes the method idempotent: a second call keeps the first button, with
            // its triggers and attributes, instead of building and registering a new one.
            if(_btnSearchButton != null)
                return;
            
            // One wrapper over the translated help text serves as HelpText, Title and Text, so all
            // three show the same resource string.
            var resourceValue0 = new MvcLib.Expressions.StringValueWrapper(Core.Translation.Translation.Resources.Common.ContentItemManagement.btnSearchButtonHelpText);
            this._btnSearchButton = new MvcLib.ViewElements.Elements.MVCViewButton("CommonLibrary.Common.ContentItemManagement.btnSearchButton")
            {
                Controller = this,
                Id = "btnSearchButton",
                CssClass = "btn btn-main btn-sm",
                HelpText = resourceValue0,
                Title = resourceValue0,
                Text = resourceValue0,
            };
            // When the text is a format wrapper, each of its Values becomes one entry with an
            // empty type and the wrapper's value, or an empty string when the wrapper has no
            // value. Two values, "abc" and one without a value, give the entries {type:"",
            // value:"abc"} and {type:"", value:""}. The list is serialized into the element's
            // data-sentencevalues attribute.
            if (_btnSearchButton.Text is MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var stringFormat = _btnSearchButton.Text as MvcLib.Expressions.StringFormatValueWrapper;
                foreach (MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormat.Values)
                {
                    sentenceValues.Add(new { type = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                }
                _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


            // A click sends an Ajax GET to the AdvancedSearchAjax action of ContentItemManagement
            // in AREA_NAME, with BlockForm set. The Model values below are turned into strings
            // now, so the request carries the perspective, paging, order and searchExecuted state
            // as it was when the button was built. Model and SearchCriteria.Value are dereferenced
            // here, so both must be non-null at this point. The search text, name, description and
            // code arguments are lambdas over the text box fields, which are read only when the
            // lambda runs. The displayAdvancedParams value holds a jQuery check for whether
            // #trAdvancedSearchParams is visible, not a fixed value.
            this._btnSearchButton.OnClick.Add(new MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
			{
                AreaName = AREA_NAME ,
                ControllerName = "ContentItemManagement" ,
                ActionName = "AdvancedSearchAjax" ,
                UseAjax = true ,
                BlockForm = true ,
                Method = System.Web.Mvc.HttpVerbs.Get ,
                Arguments = new MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                    new MvcLib.ViewElements.Triggers.MVCViewArgument {
                        // Argument names here are the parameter names that AdvancedSearchAjax
                        // receives; renaming one here without the action breaks that binding.
                        Name = "perspective",
                        Value = new MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                    },
                    new MvcLib.ViewElements.Triggers.MVCViewArgument {
                        Name = "initAction",
                        Value = new MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                    },
                    new MvcLib.ViewElements.Triggers.MVCViewArgument {
                        Name = "allWords2Search",
                        Value = new MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtAllWords2SearchAdvanced,
                            AddEncodeUri = true,
                        },
                    },
                    new MvcLib.ViewElements.Triggers.MVCViewArgument {
                        Name = "pageNumber",
                        Value = new MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())
                    },
                    new MvcLib.ViewElements.Triggers.MVCViewArgument {
                        Name = "startIndex",
                        Value = new MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())
                    },
                    new MvcLib.ViewElements.Triggers.MVCViewArgument {
                        Name = "endIndex",
                        Value = new MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())
                    },
                    new MvcLib.ViewElements.Triggers.MVCViewArgument {
                        Name = "currentPagingStyle",
                        Value = new MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                    },
                    new MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        Name = "displayAdvancedParams",
                        Value = new MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},
                        AvoidEncode = true
                    },
                    new MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        Name = "orderParam",
                        Value = new MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                    },
                    new MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        Name = "searchExecuted",
                        Value = new MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())
                    },
                    new MvcLib.ViewElements.Triggers.MVCViewArgument {
                        Name = "name",
                        Value = new MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtName,
                            AddEncodeUri = true,
                        },
                    },
                    new MvcLib.ViewElements.Triggers.MVCViewArgument {
                        Name = "description",
                        Value = new MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtDescription,
                            AddEncodeUri = true,
                        },
                    },
                    new MvcLib.ViewElements.Triggers.MVCViewArgument {
                        Name = "code",
                        Value = new MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtCode,
                            AddEncodeUri = true,
                        },
                    },
                }),
            });

            // Putting the button in ViewData under its id makes it reachable from the view by that
            // key.
            ViewData["btnSearchButton"] = _btnSearchButton;

            // The button is passed together with the "ContentItemManagement.AdvancedSearchAjax"
            // key, the same action its click trigger calls.
            GetServiceActionConfiguration(new []{"ContentItemManagement.AdvancedSearchAjax"}, _btnSearchButton);
        }

        /// <summary>
        /// Initializes _lnkCollapseFields element.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Same guard as for the search button: the link is built once per controller instance.
            if(_lnkCollapseFields != null)
                return;
            
            // The translated text is shared by HelpText, Title and Text, and OpenInNewWindow is a
            // delegate that always yields false.
            var resourceValue0 = new MvcLib.Expressions.StringValueWrapper(Core.Translation.Translation.Resources.Common.ContentItemManagement.lnkCollapseFieldsText);
            this._lnkCollapseFields = new MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Common.ContentItemManagement.lnkCollapseFields")
            {
                Controller = this,
                Id = "lnkCollapseFields",
                HelpText = resourceValue0,
                Title = resourceValue0,
                Text = resourceValue0,
                OpenInNewWindow = new MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
            };
            if (_lnkCollapseFields.Text is MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var stringFormat = _lnkCollapseFields.Text as MvcLib.Expressions.StringFormatValueWrapper;
                foreach (MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormat.Values)
                {
                    sentenceValues.Add(new { type = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                }
                _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Two toggleVisibility calls run on click, one for the quick search row and one for
            // the advanced search row. The advanced search link registers the same pair.
            this._lnkCollapseFields.OnClick.Add(new MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
            {
                MethodName = "toggleVisibility",
                Arguments = new MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                    {
                        new MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Value = new MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                        },
                    }
                )
            }
            );
            this._lnkCollapseFields.OnClick.Add(new MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
            {
                MethodName = "toggleVisibility",
                Arguments = new MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                    {
                        new MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Value = new MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                        },
                    }
                )
            }
            );

            // Both this link and the advanced search link are passed with the
            // "toggleadvancedsearch" key. Here the call comes before the ViewData store, while for
            // the search button the order is reversed.
            GetServiceActionConfiguration(new []{"toggleadvancedsearch"}, _lnkCollapseFields);
            // The link is stored in ViewData under its id, as the other elements in this file are.
            ViewData["lnkCollapseFields"] = _lnkCollapseFields;
        }

        /// <summary>
        /// Initializes _lnkAdvancedSearch element.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Same early return: an existing advanced search link is left as it is.
            if(_lnkAdvancedSearch != null)
                return;
            
            // The advanced search link differs from the collapse link only in its id, its resource
            // text and the "AdvancedSearchText" CSS class.
            var resourceValue0 = new MvcLib.Expressions.StringValueWrapper(Core.Translation.Translation.Resources.Common.ContentItemManagement.lnkAdvancedSearchText);
            this._lnkAdvancedSearch = new MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Common.ContentItemManagement.lnkAdvancedSearch")
            {
                Controller = this,
                Id = "lnkAdvancedSearch",
                CssClass = "AdvancedSearchText",
                HelpText = resourceValue0,
                Title = resourceValue0,
                Text = resourceValue0,
                OpenInNewWindow = new MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
            };
            if (_lnkAdvancedSearch.Text is MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var stringFormat = _lnkAdvancedSearch.Text as MvcLib.Expressions.StringFormatValueWrapper;
                foreach (MvcLib.Expressions.IValueWrapper<string> wrapper in stringFormat.Values)
                {
                    sentenceValues.Add(new { type = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                }
                _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Adds the same two toggleVisibility calls, on #trQuickSearchParams and
            // #trAdvancedSearchParams, as the collapse link.
            this._lnkAdvancedSearch.OnClick.Add(new MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
            {
                MethodName = "toggleVisibility",
                Arguments = new MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                    {
                        new MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Value = new MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trQuickSearchParams"),
                        },
                    }
                )
            }
            );
            this._lnkAdvancedSearch.OnClick.Add(new MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
            {
                MethodName = "toggleVisibility",
                Arguments = new MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                    {
                        new MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Value = new MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
                        },
                    }
                )
            }
            );

            // Uses the same "toggleadvancedsearch" key as the collapse link, then publishes the
            // link to ViewData.
            GetServiceActionConfiguration(new []{"toggleadvancedsearch"}, _lnkAdvancedSearch);
            ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
        }

        /// <summary>
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Once the separator row exists, a new call returns here without rebuilding it or its
            // cell collection.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 != null)
                return;
            
            // ParentElement takes whatever the form table field holds at this moment; a form table
            // built later is not linked back to this row.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MvcLib.ViewElements.Elements.MVCViewTableRow
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
            };
                // The cell collection is created fresh before the single separator cell is added,
                // so the row ends up with exactly that one cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                // The cell is built before it is added, and because the row field is already set,
                // the cell gets this row as its parent.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // If the cell already existed, its init returned early and that same instance is
                // the one added here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
        }
        
        /// <summary>
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // Guard against rebuilding the separator cell; an existing cell keeps its parent as
            // first set.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 != null)
                return;
            
            // ParentElement reads the separator row field now; when this runs from the row method,
            // the row is already assigned, so the link is set.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MvcLib.ViewElements.Elements.MVCViewTableCell
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                CssClass = "FormSeparator",
                ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
            };
        }

        /// <summary>
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Same once-only guard for the title row.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow != null)
                return;
            
            // Like the separator row, the parent is the form table field's current value.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MvcLib.ViewElements.Elements.MVCViewTableRow
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
            };
                // A new cell collection replaces any earlier one before the title cell is added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                // Builds the title cell first so the field added below holds that cell and not
                // null.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
        }
 
		#endregion
	}
}

#pragma warning restore 1591
