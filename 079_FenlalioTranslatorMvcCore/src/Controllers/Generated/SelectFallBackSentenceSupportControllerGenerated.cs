/*
 * Drives a modal screen for searching sentences by code and picking one as a fallback sentence.
 * InitializeElements builds a form, title, search text box, Search and Cancel buttons and a paged
 * result grid, and stores each in ViewData. Each Initialize method builds its element only while
 * the backing field is null. Select, SelectFallBackSentence, Search and Cancel follow one flow:
 * optional argument binding, a null-model close, a credit check, before and after meta actions
 * around a virtual Internal body, then credit recording. Grid paging goes through
 * FoundSentencesGoToPage into an abstract body that a derived class must supply.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Controller base for SelectFallBackSentence Supporting controller.
    /// </summary>
    public abstract partial class SelectFallBackSentenceSupportControllerGenerated : AlneDexMVCSupportControllerBase<SentenceEditModel>
    {
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME back the overriding name properties and are also written
        /// into the click and paging triggers, so calls from the page route back to this controller
        /// in the Core area.
        /// </summary>
        private const string AREA_NAME = "Core";
        private const string CONTROLLER_NAME = "SelectFallBackSentenceSupport";
        /// <summary>
        /// Every View call in this class renders this page through the ViewName property.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Core/Views/SentenceEdit/SelectFallBackSentenceSupportView.aspx";
        /// <summary>
        /// These fields hold the arguments of the most recent SelectFallBackSentence or Search
        /// call. The actions store them before the bound-argument hooks run, so overrides of those
        /// hooks can read them through the public properties.
        /// </summary>
        private Int64? _selectFallBackSentenceSentenceId;
        private String _selectFallBackSentenceSentenceCode;
        private String _searchText;

        /// <summary>
        /// MainForm UI form element
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// PageTitle UI span element
        /// </summary>
        protected MVCViewSpan _spnPageTitle;
        /// <summary>
        /// Code UI TextBox single row element
        /// </summary>
        protected MVCViewTextBox _txtCode;
        /// <summary>
        /// Search UI button element
        /// </summary>
        protected MVCViewButton _btnSearch;
        /// <summary>
        /// Cancel UI button element
        /// </summary>
        protected MVCViewButton _btnCancel;
        /// <summary>
        /// FoundSentences UI grid element
        /// </summary>
        protected MVCViewGrid _grdFoundSentences;

        /// <summary>
        ///   Gets name of release
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Translator";
            }
        }

        /// <summary>
        ///   Gets name of area
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        ///   Gets name of controller
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        ///   Gets name of view
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        ///   Gets screen code of Controller's page
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // The credit keys recorded after a successful action start with this code, for
                // example
                // "Translator.Core.SelectFallBackSentence.SelectFallBackSentenceSupport.Search".
                return "Translator.Core.SelectFallBackSentence";
            }
        }

        /// <summary>
        /// SelectFallBackSentence SentenceId action parameter.
        /// </summary>
        public Int64? SelectFallBackSentenceSentenceId
        {
            get
            {
                return this._selectFallBackSentenceSentenceId;
            }
            set
            {
                _selectFallBackSentenceSentenceId = value;
            }
        }

        /// <summary>
        /// SelectFallBackSentence SentenceCode action parameter.
        /// </summary>
        public String SelectFallBackSentenceSentenceCode
        {
            get
            {
                return this._selectFallBackSentenceSentenceCode;
            }
            set
            {
                _selectFallBackSentenceSentenceCode = value;
            }
        }

        /// <summary>
        /// Search text action parameter.
        /// </summary>
        public String SearchText
        {
            get
            {
                return this._searchText;
            }
            set
            {
                _searchText = value;
            }
        }

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes, filled on first use and kept for the life of
        /// this controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Gets screen codes of available screens
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on the first call only and the same instance is returned
            // afterwards, so a caller that adds to it changes what later calls return on this
            // instance.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Translator.Core.SentenceEdit");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// MainForm form initialization
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes a repeated call reuse the existing form. This also keeps the
            // key-press trigger from being added a second time.
            if (_frmMainForm == null)
            {
            _frmMainForm = new MVCViewForm(null)
            {
                Controller = this,
                Id = "frmMainForm"
            };
                base.ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form fires the element with the Search button's id, so
                // typing a code and pressing Enter runs the same Search action as a click.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearch")));
            }
        }
        /// <summary>
        /// PageTitle span initialization
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (_spnPageTitle == null)
            {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same wording.
            StringValueWrapper helpText_sentence_1618273310 = new StringValueWrapper("Search for Sentences");
            _spnPageTitle = new MVCViewSpan("Translator.Core.SelectFallBackSentence.spnPageTitle")
            {
                Controller = this,
                Id = "spnPageTitle",
                HelpText = helpText_sentence_1618273310,
                Title = helpText_sentence_1618273310,
                Text = helpText_sentence_1618273310
            };
            // The parameter block runs only when the text is a format wrapper. In that case each
            // format value becomes an entry with an empty key, and any value without HasValue is
            // sent as an empty string. For example, two values "a" and unset produce two entries,
            // the second with an empty value.
            if (_spnPageTitle.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceParameters;
                sentenceParameters = new List<Object>();
                StringFormatValueWrapper strFormatWrapper_spnPageTitle = _spnPageTitle.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in strFormatWrapper_spnPageTitle.Values)
                {
                    sentenceParameters.Add(new
                    {
                        key = String.Empty,
                        value = value.HasValue ? value.Value : String.Empty
                    }
                    );
                }
                // The entries are serialized into an HTML-attribute-safe form and exposed as
                // data-sentencevalues, so the page can read the format arguments from the markup.
                _spnPageTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
            }
                base.ViewData["spnPageTitle"] = _spnPageTitle;
            }
        }
        /// <summary>
        /// Code TextBox initialization
        /// </summary>
        public virtual void InitializeCodeElement()
        {
            if (_txtCode == null)
            {
            // An empty wrapper gives the text box no help or title text of its own; the visible
            // caption comes from the associated label built below.
            StringValueWrapper helpText_sentence_417397666 = new StringValueWrapper("");
            _txtCode = new MVCViewTextBox("Translator.Core.SelectFallBackSentence.txtCode")
            {
                Controller = this,
                Id = "txtCode",
                // Field definition for Code
                Name = "txtCode",
                
                ValueNode = new Func<INode> (() =>
                {
                    // Returned through a delegate so the element reads the Code node from the
                    // current Model when asked, rather than holding the node that existed when the
                    // text box was built.
                    return this.Model.SearchCriteria.Value.Code;
                })
                ,
                HelpText = helpText_sentence_417397666,
                Title = helpText_sentence_417397666
                
                , Value = this.Model.SearchCriteria.Value.Code
            };
            // This block dereferences SearchCriteria.Value, so that value must already be set, as
            // InitializeModelAttributes does. The identifier ties the Code model node to the
            // element name "txtCode" and gives it the label "Search for".
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier codeLabelIdentifier = null;
                codeLabelIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Code);
                codeLabelIdentifier.Name = "txtCode";
                this.Model.SearchCriteria.Value.Code.NodeId = codeLabelIdentifier;
                codeLabelIdentifier.Label = new StringValueWrapper("Search for");
            // The label reuses the identifier's Label wrapper instead of a copy of the text, so it
            // shows the same "Search for" value.
            MVCViewLabel codeLabel = 
                new MVCViewLabel("Translator.Core.SelectFallBackSentence.txtCode")
                {
                    Id = "CodeLabel",
                    Controller = this,
                    Text = codeLabelIdentifier.Label
                };
            // Linking the label to the text box lets it render as that box's caption.
            _txtCode.AssociatedLabel = codeLabel;
                        // The view looks up the element under this ViewData key, which matches its
                        // Id.
                        base.ViewData["txtCode"] = _txtCode;
            }
        }
        /// <summary>
        /// Search Button initialization
        /// </summary>
        public virtual void InitializeSearchElement()
        {
            // Built only once per instance, so the click trigger and service configuration are
            // attached a single time.
            if (_btnSearch == null)
            {
            StringValueWrapper helpText_sentence_724836513 = new StringValueWrapper("Search");
            _btnSearch = new MVCViewButton("Translator.Core.SelectFallBackSentence.btnSearch")
            {
                Controller = this,
                Id = "btnSearch",
                HelpText = helpText_sentence_724836513,
                Title = helpText_sentence_724836513,
                Text = helpText_sentence_724836513
            };
            if (_btnSearch.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceParameters;
                sentenceParameters = new List<Object>();
                StringFormatValueWrapper strFormatWrapper_btnSearch = _btnSearch.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in strFormatWrapper_btnSearch.Values)
                {
                    sentenceParameters.Add(new
                    {
                        key = String.Empty,
                        value = value.HasValue ? value.Value : String.Empty
                    }
                    );
                }
                _btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
            }
            // A click makes an Ajax GET to Search and blocks the form while it runs. The argument
            // is named "text" so that MVC binds it to the text parameter of Search.
            _btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = CONTROLLER_NAME,
                ActionName = "Search",
                UseAjax = true,
                BlockForm = true,
                Method =  HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                             new MVCViewArgument()
                             {   
                                 Name = "text",
                                 Value = new MVCViewFormElementArgumentValue()
                                 {
                                     Element = new Func<MVCViewElement>(() =>
                                     {
                                         // Resolved through a delegate when the click is set up on
                                         // the page. It returns whatever _txtCode holds at that
                                         // moment, and the value sent is that element's form
                                         // value, URI-encoded because AddEncodeUri is set.
                                         return this._txtCode;
                                     })
                                     ,
                                     AddEncodeUri = true
                                 }
                             }})
                }
            );
                base.ViewData["btnSearch"] = _btnSearch;
                // The key passed here is the same string Search uses for its credit check and
                // credit recording, which keeps the button's configuration and the action's
                // accounting under one name.
                base.GetServiceActionConfiguration(new List<string>() { "SelectFallBackSentenceSupport.Search" }, _btnSearch);
            }
        }
        /// <summary>
        /// Cancel Button initialization
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
            StringValueWrapper helpText_sentence_1071385780 = new StringValueWrapper("Cancel and close");
            // Same shared-wrapper pattern as the Search button, with the wording "Cancel and
            // close".
            _btnCancel = new MVCViewButton("Translator.Core.SelectFallBackSentence.btnCancel")
            {
                Controller = this,
                Id = "btnCancel",
                HelpText = helpText_sentence_1071385780,
                Title = helpText_sentence_1071385780,
                Text = helpText_sentence_1071385780
            };
            if (_btnCancel.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceParameters;
                sentenceParameters = new List<Object>();
                StringFormatValueWrapper strFormatWrapper_btnCancel = _btnCancel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in strFormatWrapper_btnCancel.Values)
                {
                    sentenceParameters.Add(new
                    {
                        key = String.Empty,
                        value = value.HasValue ? value.Value : String.Empty
                    }
                    );
                }
                _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
            }
            // Unlike Search, Cancel uses a full postback that submits the form rather than an Ajax
            // call, because BypassFormSubmit is false and UseAjax is false.
            _btnCancel.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                BypassFormSubmit = false,
                ActionName = "Cancel",
                UseAjax = false,
                BlockForm = true
            }
                )
                ;
                base.ViewData["btnCancel"] = _btnCancel;
                // The key matches the one Cancel uses for its credit check.
                base.GetServiceActionConfiguration(new List<string>() { "SelectFallBackSentenceSupport.Cancel" }, _btnCancel);
            }
        }
        /// <summary>
        /// FoundSentences grid initialization
        /// </summary>
        public virtual void InitializeFoundSentencesElement()
        {
            // Built only once per instance, so header columns, the paginator and the row creator
            // are added a single time.
            if (_grdFoundSentences == null)
            {
            StringValueWrapper helpText_sentence_1126038256 = new StringValueWrapper("");
            _grdFoundSentences = new MVCViewGrid("Translator.Core.SelectFallBackSentence.grdFoundSentences")
            {
                Controller = this,
                Id = "grdFoundSentences",
                ValueNode = new Func<INode> (() =>
                {
                    // The grid reads its rows from FoundSentences through a delegate, so it sees
                    // the node present in Model at render time.
                    return this.Model.FoundSentences;
                })
                ,
                HelpText = helpText_sentence_1126038256,
                Title = helpText_sentence_1126038256,
                TableCssClass = "FenlalioGrid",
                IsSelectable = false
            };
            // A paginator is attached only when a result set exists. When FoundSentences has no
            // value, for example before any search, the grid renders without paging controls.
            if (this.Model.FoundSentences.Value != null)
            {
                // The paginator is sized from the result set: ChildNodesCount gives the number of
                // rows loaded, and HasMoreChildNodes tells it whether further pages exist beyond
                // them.
                MVCViewNumberedPaginatorGrid FoundSentencesNumberedPaginator = new MVCViewNumberedPaginatorGrid(this.Model.FoundSentences.Value.ChildNodesCount, this.Model.FoundSentences.Value.HasMoreChildNodes, _grdFoundSentences);
                FoundSentencesNumberedPaginator.PostBackTrigger
                = new MVCViewElementPostBackTrigger();
                // Page clicks post back into this same area and controller.
                FoundSentencesNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                // Paging posts back to FoundSentencesGoToPage, which accepts POST; Cancel also
                // accepts POST, and the other actions accept GET only.
                FoundSentencesNumberedPaginator.PostBackTrigger.ActionName = "FoundSentencesGoToPage";
                FoundSentencesNumberedPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                // The paginator is both registered and made the active one, so the grid renders
                // and uses it for page navigation.
                _grdFoundSentences.Paginators.Add(FoundSentencesNumberedPaginator);
                _grdFoundSentences.ActivePaginator = FoundSentencesNumberedPaginator;
            }
            // The Code column takes 80% of the width and the Select column the remaining 20%. Both
            // headers disable ordering, in line with FoundSentencesOrderByInternal returning an
            // empty result.
            MVCViewGridHeaderColumn frmSDash_SentenceEdit_codeHeaderColumn = new MVCViewGridHeaderColumn("Translator.Core.SelectFallBackSentence.grdFoundSentences_tdCode")
            {
                Id = "grdFoundSentences_thCode",
                Text = new StringValueWrapper("Code"),
                DisplayOrderBy = false,
                Width = new Unit("80%")
            };
            _grdFoundSentences.HeaderColumns.Add(frmSDash_SentenceEdit_codeHeaderColumn);
            // The Select header has no caption and is built without a screen-code key, unlike the
            // Code header.
            MVCViewGridHeaderColumn frmSDash_SentenceEdit_selectHeaderColumn = new MVCViewGridHeaderColumn()
            {
                Id = "grdFoundSentences_thSelect",
                Text = new StringValueWrapper(""),
                DisplayOrderBy = false,
                Width = new Unit("20%")
            };
            _grdFoundSentences.HeaderColumns.Add(frmSDash_SentenceEdit_selectHeaderColumn);
            // For each result item, the row creator receives the row index and the item. It
            // returns a row with a Code cell holding a span and a Select cell holding a link.
            MVCViewGridRowCreator<Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModelValueNode> rowCreator =
            new MVCViewGridRowCreator<Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModelValueNode>((rowIdxFoundSentences, item) =>
            {
                // A row takes the grid's visibility at the moment the row is created, so hiding
                // the grid also hides the rows built after it.
                MVCViewGridRow frmSDash_SentenceEdit_FoundSentencesDataRow = new MVCViewGridRow(this._grdFoundSentences, rowIdxFoundSentences)
                {
                    Controller = this,
                    IsVisible = this._grdFoundSentences.IsVisible
                };
                // Each cell points at its column header through HeaderId, which must equal the Id
                // of a header column added above.
                MVCViewGridColumn frmSDash_SentenceEdit_FoundSentencesCode = new MVCViewGridColumn(
                    frmSDash_SentenceEdit_FoundSentencesDataRow)
                {
                    Id = "grdFoundSentencestd_thCode",
                    // Create the cell and link it with the TH element
                    HeaderId = "grdFoundSentences_thCode",
                    Width = new Unit("80%")
                };
                frmSDash_SentenceEdit_FoundSentencesDataRow.Columns.Add(frmSDash_SentenceEdit_FoundSentencesCode);
                // This calls the three-argument InitializeCodeElement overload, which builds the
                // read-only span for one row. It is not the parameterless method that builds the
                // search text box.
                MVCViewSpan InitializeCodeElementElement = InitializeCodeElement(frmSDash_SentenceEdit_FoundSentencesCode, item, rowIdxFoundSentences);
                frmSDash_SentenceEdit_FoundSentencesCode.Elements.Add(InitializeCodeElementElement);
                MVCViewGridColumn grdFoundSentencesSelect = new MVCViewGridColumn(
                    frmSDash_SentenceEdit_FoundSentencesDataRow)
                {
                    Id = "grdFoundSentencestd_thSelect",
                    // Create the cell and link it with the TH element
                    HeaderId = "grdFoundSentences_thSelect",
                    Width = new Unit("20%")
                };
                frmSDash_SentenceEdit_FoundSentencesDataRow.Columns.Add(grdFoundSentencesSelect);
                MVCViewLink InitializeSelectElementElement = InitializeSelectElement(grdFoundSentencesSelect, item, rowIdxFoundSentences);
                grdFoundSentencesSelect.Elements.Add(InitializeSelectElementElement);
                return frmSDash_SentenceEdit_FoundSentencesDataRow;
            }
            );
            // The collection row creator walks the items of the FoundSentences node and hands each
            // one, with its index, to rowCreator.
            this._grdFoundSentences.RowCreator =
                new MVCViewGridCollectionValueNodeRowsCreator<
                    Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModelValueNode,
                    Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModel
                >(this.Model.FoundSentences, rowCreator);
            // Unlike the text box, no Label is assigned to this identifier before the label
            // element below reads it.
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier FoundSentencesIdentifier = null;
                FoundSentencesIdentifier = new MVCViewElementNodeIdentifier(this.Model.FoundSentences);
                FoundSentencesIdentifier.Name = "grdFoundSentences";
                this.Model.FoundSentences.NodeId = FoundSentencesIdentifier;
            MVCViewLabel FoundSentencesLabel = 
                new MVCViewLabel("Translator.Core.SelectFallBackSentence.grdFoundSentences")
                {
                    Id = "FoundSentencesLabel",
                    Controller = this,
                    Text = FoundSentencesIdentifier.Label
                };
            this._grdFoundSentences.AssociatedLabel = FoundSentencesLabel;
                        // The grid is stored under its Id, like the other elements.
                        base.ViewData["grdFoundSentences"] = this._grdFoundSentences;
            }
        }
        /// <summary>
        /// Code Span initialization
        /// </summary>
        public virtual MVCViewSpan InitializeCodeElement(MVCViewElement codeColumn, Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModelValueNode item, int rowIdxFoundSentences)
        {
            // The span id carries the row index, so each row gets a distinct id; row 3, for
            // example, gets "grdFoundSentences_tdCode_spnCode_3".
            MVCViewSpan InitializeCodeElementElement = 
            new MVCViewSpan()
            {
            	// View definition for Code
                Controller = this,
                Id =  string.Format("grdFoundSentences_tdCode_spnCode_{0}", rowIdxFoundSentences),
                ValueNode = new Func<INode>(() =>
                {
                    // Deferred, so the span reads the item's Code node when it is asked for its
                    // value rather than when the row is built.
                    return item.Value.Code;
                }
                ),
                ParentElement = codeColumn,
                Text = 
                (item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null)
            };
            // Text is the item's Code wrapper only when both the item and its Code have a value;
            // otherwise it is null, and this format-wrapper branch is skipped.
            if (InitializeCodeElementElement.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceParameters;
                sentenceParameters = new List<Object>();
                StringFormatValueWrapper strFormatWrapper_InitializeCodeElementElement = InitializeCodeElementElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in strFormatWrapper_InitializeCodeElementElement.Values)
                {
                    sentenceParameters.Add(new
                    {
                        key = String.Empty,
                        value = value.HasValue ? value.Value : String.Empty
                    }
                    );
                }
                InitializeCodeElementElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
            }
            // A node identifier is attached only for an existing item with a non-null, enabled
            // Code. Its name equals the span id, so the model node maps to this row's span.
            if (item.HasValue && item.Value.Code != null
                            && item.Value.Code.IsEnabled)
            {
            
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier InitializeCodeElementElementIdentifier = null;
                InitializeCodeElementElementIdentifier = new MVCViewElementNodeIdentifier(item.Value.Code);
                InitializeCodeElementElementIdentifier.Name = string.Format("grdFoundSentences_tdCode_spnCode_{0}", rowIdxFoundSentences);
    
                item.Value.Code.NodeId = InitializeCodeElementElementIdentifier;
            }
            return InitializeCodeElementElement;
        }
        /// <summary>
        /// Select Link initialization
        /// </summary>
        public virtual MVCViewLink InitializeSelectElement(MVCViewElement selectColumn, Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModelValueNode item, int rowIdxFoundSentences)
        {
            // One "Select" wrapper serves as help text, title and link text.
            StringValueWrapper helpText_sentence_525557522 = new StringValueWrapper("Select");
            MVCViewLink InitializeSelectElementElement = 
            new MVCViewLink("Translator.Core.SelectFallBackSentence.grdFoundSentences_tdSelect_lnkSelect@")
            {
            	// View definition for Select
                Controller = this,
                Id = string.Format("grdFoundSentences_tdSelect_lnkSelect_{0}", rowIdxFoundSentences),
                
                ParentElement = selectColumn,

                HelpText = helpText_sentence_525557522,
                Title = helpText_sentence_525557522,
                Text = helpText_sentence_525557522,
                
                
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    // The delegate always yields false, so the link opens in the current window.
                    return false;
                }
                )
            };
            if (InitializeSelectElementElement.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceParameters;
                sentenceParameters = new List<Object>();
                StringFormatValueWrapper strFormatWrapper_InitializeSelectElementElement = InitializeSelectElementElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in strFormatWrapper_InitializeSelectElementElement.Values)
                {
                    sentenceParameters.Add(new
                    {
                        key = String.Empty,
                        value = value.HasValue ? value.Value : String.Empty
                    }
                    );
                }
                InitializeSelectElementElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
            }
            // A click makes an Ajax GET to SelectFallBackSentence with this row's Id and Code. The
            // argument names sentenceId and sentenceCode match that action's parameters, so the
            // chosen row's values arrive there.
            InitializeSelectElementElement.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "SelectFallBackSentence",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument()
                    { Name = "sentenceId", Value = item.Value.Id },new MVCViewArgument()
                    { Name = "sentenceCode", Value = item.Value.Code }})
}
                );
                // The key matches the one SelectFallBackSentence uses for its credit check.
                base.GetServiceActionConfiguration(new List<string>() { "SelectFallBackSentenceSupport.SelectFallBackSentence" }, InitializeSelectElementElement);
            return InitializeSelectElementElement;
        }
        /// <summary>
        /// Elements array initialization method, this defines a number of 6 elements
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, then the six elements are built in order, form
            // first and grid last. OnAfterInitializeElements runs only after all of them exist in
            // ViewData.
            base.InitializeElements();
            InitializeMainFormElement();
            InitializePageTitleElement();
            InitializeCodeElement();
            InitializeSearchElement();
            InitializeCancelElement();
            InitializeFoundSentencesElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Clears elements
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling these fields makes the matching Initialize methods build fresh elements on
            // their next call, because each builds only while its field is null.
            _frmMainForm = null;
            _spnPageTitle = null;
            _txtCode = null;
            _btnSearch = null;
            _btnCancel = null;
        }

        /// <summary>
        /// Sets the default values for Model values and arrays.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Only missing paging values are filled, so values already in the model survive. The
            // window size comes from the DefaultGridDatasourceSize app setting; Int32.Parse throws
            // when that setting is absent or not numeric. With a setting of "20", each start index
            // becomes 1, each end index 20 and each page number 0.
            if (!Model.SelectFallBackSentenceEndIndex.HasValue)
            {
                this.Model.SelectFallBackSentenceEndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!this.Model.CurrentPagingStyle.HasValue)
            {
                // Paging style defaults to 0 when no style has been chosen.
                this.Model.CurrentPagingStyle.Value = 0;
            }
            if (!Model.SelectFallBackSentencePageNumber.HasValue)
            {
                this.Model.SelectFallBackSentencePageNumber.Value = 0;
            }
            if (!Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!Model.SelectFallBackSentenceStartIndex.HasValue)
            {
                this.Model.SelectFallBackSentenceStartIndex.Value = 1;
            }
            if (!Model.PageNumber.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// Initializes the model attributes.
        /// This method prepares the model for it's first used.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Both values are replaced with new empty models. SearchCriteria must have a value
            // before InitializeCodeElement, which dereferences SearchCriteria.Value.
            this.Model.SelectedFallBackSentence.Value = new SentenceModel();
            this.Model.SearchCriteria.Value = new GetSentenceListByCodeQueryParametersModel();
        }

        /// <summary>
        /// Fills the current model with MainForm form data.
        /// </summary>
        /// <param name="frmData">The form collection with form data used to fill the model with.</param>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        /// <summary>
        /// Fills UpdateReferenceDataVersionNorm ActionDialog's Model
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        /// <summary>
        /// Fills the ExtensibleAttributesUpdate ActionDialog's Model
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Select   action method
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Select()
        {
            // With no model there is nothing to show, so the modal is closed before any credit
            // check or meta action runs.
            if (Model == null)
            {
                return base.CloseModal();
            }
            // EmptyResult is what an Ajax request receives when a check fails, because only
            // non-Ajax requests are given a re-rendered view.
            ActionResult result = new EmptyResult();
            // The action runs only if the caller has credits for this action key.
            if(HasCreditsToPerformAction("SelectFallBackSentenceSupport.Select"))
            {
                if (ExecuteBeforeActionMetaAction("Select"))
                {
                    // SelectInternal is virtual, and the after meta action runs once it has
                    // returned.
                    result = SelectInternal();
                    ExecuteAfterActionMetaAction("Select");
                    // Credit is recorded only when the action reports success, under the screen
                    // code followed by the action key.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectFallBackSentenceSupport.Select", CONTROLLER_NAME, "Translator");
                    }
                }
                else
                {
                    // The failure message is added for both request kinds. Only a normal request
                    // re-renders the page, initializing its elements first so the view can show
                    // the message.
                    this.AddExecuteBeforeActionFailedMessage("Select");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Same handling as a failed before action, but with the insufficient-credits
                // message.
                base.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Select action method internal body
        /// </summary>
        protected virtual ActionResult SelectInternal()
        {
            // Elements are built before view actions are set up, and both happen before the view
            // is rendered with the current Model.
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// SelectFallBackSentence   action method
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectFallBackSentence(Nullable<Int64> sentenceId, String sentenceCode)
        {
            // The arguments are stored before the binding hook and URL update, which run only when
            // model storage is enabled. They are also stored when the method then closes the modal
            // because Model is null.
            _selectFallBackSentenceSentenceId = sentenceId;
            _selectFallBackSentenceSentenceCode = sentenceCode;
            if (this.ModelStorageEnabled)
            {
                ProcessSelectFallBackSentenceBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return base.CloseModal();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("SelectFallBackSentenceSupport.SelectFallBackSentence"))
            {
                if (ExecuteBeforeActionMetaAction("SelectFallBackSentence"))
                {
                    // SelectFallBackSentenceInternal is virtual. As written, it only builds the
                    // elements and re-renders the view.
                    result = SelectFallBackSentenceInternal();
                    ExecuteAfterActionMetaAction("SelectFallBackSentence");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectFallBackSentenceSupport.SelectFallBackSentence", CONTROLLER_NAME, "Translator");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectFallBackSentence");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// SelectFallBackSentence action method internal body
        /// </summary>
        protected virtual ActionResult SelectFallBackSentenceInternal()
        {
            // As written, this does not copy sentenceId or sentenceCode into
            // SelectedFallBackSentence; it only renders the page again.
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// This method is used to bind the SelectFallBackSentence's View Model to SelectFallBackSentence's
        /// action parameters.
        /// </summary>
        protected virtual void ProcessSelectFallBackSentenceBoundArguments()
        {
        }

        /// <summary>
        /// Search   action method
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(String text)
        {
            // SearchText is set before the binding hook. SearchInternal as written initializes
            // elements and renders the view without reading SearchText.
            _searchText = text;
            if (this.ModelStorageEnabled)
            {
                // The binding hook is empty here, so a derived class can override it to push the
                // search text into the model.
                ProcessSearchBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return base.CloseModal();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("SelectFallBackSentenceSupport.Search"))
            {
                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    // SearchInternal is virtual and runs between the before and after meta
                    // actions.
                    result = SearchInternal();
                    ExecuteAfterActionMetaAction("Search");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectFallBackSentenceSupport.Search", CONTROLLER_NAME, "Translator");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Search");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Search action method internal body
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            // The grid is rebuilt from whatever FoundSentences holds at this point.
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// This method is used to bind the Search's View Model to Search's
        /// action parameters.
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }

        /// <summary>
        /// Cancel   action method
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Cancel()
        {
            // Cancel follows the same flow as the other actions and accepts both GET and the
            // postback from the Cancel button.
            if (Model == null)
            {
                return base.CloseModal();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("SelectFallBackSentenceSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // CancelInternal is virtual, and credit is recorded only if the action then
                    // reports success.
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectFallBackSentenceSupport.Cancel", CONTROLLER_NAME, "Translator");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Cancel action method internal body
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            // As written, Cancel re-renders this page rather than closing the modal.
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }
        /// <summary>
        /// FoundSentencesGoToPage method
        /// </summary>
        /// <param name="startIdx">Start index for the range.</param>
        /// <param name="endIdx">End index for the range.</param>
        /// <param name="pageNumber">Page number retrieved by the numbered pagination.</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FoundSentencesGoToPage(int startIdx, int endIdx, int pageNumber, Nullable<SentenceEditInitActionEnum> currentInitAction) 
        {
            // A model is created here only when storage is disabled and none exists.
            // AvoidCallingInitTransaction is set before InitializeModel, so that call sees the
            // flag.
            if (!ModelStorageEnabled
                && Model == null)
            {
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            // The requested window and page number go unchanged to the abstract body.
            return FoundSentencesGoToPageInternal(startIdx, endIdx, pageNumber);
        } 

        /// <summary>
        /// A derived class must supply the paging body, which receives the range and page number
        /// posted by the paginator.
        /// </summary>
        protected abstract ActionResult FoundSentencesGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        /// <summary>
        /// FoundSentencesOrderBy   method
        /// This method will order the list by the specified columnId and sortorder values.
        /// </summary>
        /// <param name="columnId">The grid element id expressed as string, for example "grdGridId_tdCustomColumn".</param>
        /// <param name="sort">The sorting order, refference MVCGridSortOrderBy.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FoundSentencesOrderBy(string columnId, string sort) 
        {
            // Ordering is delegated to a virtual body so a derived class can replace it.
            return FoundSentencesOrderByInternal(columnId, sort);
        } 

        /// <summary>
        /// FoundSentencesOrderBy    method internal body
        /// This method will order the list by the specified columnId and sortorder values.
        /// </summary>
        /// <param name="columnId">The grid element id expressed as string, for example "grdGridId_tdCustomColumn".</param>
        /// <param name="sort">The sorting order, refference MVCGridSortOrderBy.</param>
        protected virtual ActionResult FoundSentencesOrderByInternal(string columnId, string sort) 
        {
            // Ordering renders nothing here, which fits both grid headers having DisplayOrderBy
            // set to false.
            return new EmptyResult();
        }

        /// <summary>
        /// Gets if current controller is a support popup for another controller
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                // Returning true marks this controller as a support popup for another controller.
                return true;
            }
        }
    }
}
