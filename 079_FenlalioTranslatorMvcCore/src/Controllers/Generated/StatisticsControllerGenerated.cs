/*
 * Serves a read-only statistics screen whose grid shows, for each language, its name, code and a
 * count of sentence values. The GET Index action creates the model when model storage is enabled,
 * checks credits and a before-action hook, and then calls IndexInternal. IndexInternal calls
 * InitModel; InitModelInternal asks CoreServiceClient.InitStatisticsModel for the data and
 * FillModel copies it into the model. After that the view tree is built top-down: form, table,
 * three rows, cells, then a toolbar, a page title, and a fieldset holding the grid. Each
 * initializer creates its element only while its field is null, gives it the already-built parent
 * as ParentElement, and the caller adds the returned field to the parent's collection. The
 * hyperlink, page id and package id are chosen from the model's init action and current
 * perspective.
 */
using System;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Services.Contracts.Core;


namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Abstract, so it only runs through a subclass; the virtual initializers and the empty hooks
    /// (GetToolBarSelectedItem, FillInitModelRequestMessage, CountTranslationsGridOrderByInternal,
    /// the placeholder methods) are where a subclass can change behavior.
    /// </summary>
    public abstract class StatisticsControllerGenerated : TranslatorControllerBase<StatisticsModel>
    {
        #region Constants

        /// <summary>
        /// Returned by AreaName; together with CONTROLLER_NAME it matches the "Core/Statistics"
        /// prefix that GetIndexHyperLink writes by hand.
        /// </summary>
        private const string AREA_NAME = "Core";
        private const string CONTROLLER_NAME = "Statistics";
        /// <summary>
        /// Returned by ViewName, which every View(...) call in this class uses to pick the view.
        /// </summary>
        private const string VIEW_NAME = "Statistics";

        #endregion

		#region Properties

        /// <summary>
        /// Passed to the StatisticsModel constructor by CreateModel as a nullable value; Index
        /// replaces null with the enum's default value (its zero member) before constructing.
        /// </summary>
        private StatisticsPerspectiveEnum? _currentPerspective;
        #endregion


        
    	#region Controls

		/// <summary>
		/// Controls of the view tree; the indentation mirrors how they nest. Each field stays null
		/// until its Initialize method builds it, and that null guard makes a repeated call a no-op
		/// instead of a rebuild.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMain;
			protected MVCViewTableRow _trTopButtonRow;
				protected MVCViewTableCell _trTopButtonRowTdCell1;
					protected MVCViewToolBarWidget<ToolBarEnum> _trTopButtonRowTdCell1TbToolBar;
						protected MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp;
						protected MVCViewLink _trTopButtonRowTdCell1TbToolBarLnkBack;
			protected MVCViewTableRow _trPageTitleRow;
				protected MVCViewTableCell _trPageTitleRowTdCell1;
					protected MVCViewPageTitle _spnTranslatorStatisticsP2Gen;
			protected MVCViewTableRow _trCountTranslationsRow;
				protected MVCViewTableCell _trCountTranslationsRowTdCell1;
					protected MVCViewFieldSet _fdsCountTranslationsArea;
						protected MVCViewGrid _grdCountTranslationsGrid;
		#endregion
        /// <summary>
        /// Items the toolbar widget can mark as selected; Back is set as the widget's
        /// DefaultSelected.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
            ClosePopUp,
        }
        /// <summary>
        /// Feeds the toolbar's Selected delegate. It returns null here, so no item is reported as
        /// selected unless a subclass overrides this.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }
        /// <summary>
        /// The same "Translator" string is given to the toolbar's ReleaseName and passed to
        /// CreditViewAction as the last argument.
        /// </summary>
        public override string ReleaseName
        {
            get { return "Translator"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Prefix of every element sentence code below ("Translator.Core.Statistics.…"). It is also
        /// the start of the credit action name and the key for the screen label in
        /// InitModelInternal.
        /// </summary>
        public override string ScreenCode
        {
            get { return "Translator.Core.Statistics"; }
        }

        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes and reused after that.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// The first call creates an empty list and later calls return that same instance. Nothing
        /// in this class adds to it, so it stays empty unless a caller changes the returned list.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Root of the view tree, called from InitializeElements. _frmMainForm is assigned before
        /// InitializeMainFormMainElement runs, which matters because the table's initializer reads
        /// _frmMainForm as its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
            	{
                	Controller = this			,
					Id = "frmMainForm"
                };
                // The collection must exist before the child is added two lines below. The table
                // initializer only sets the _frmMainFormTblMain field; adding it to the form
                // happens here.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMain);
                // Puts the built form into ViewData under "frmMainForm", so the view can get the
                // tree from there without going through the model.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Builds the outer table (CSS class "FormContainer"). Its three rows are added in this
        /// order: top buttons, page title, counts. Each row initializer reads _frmMainFormTblMain
        /// as its parent, so the table field has to be assigned before they are called.
        /// </summary>
        public virtual void InitializeMainFormMainElement()
        {
            if (_frmMainFormTblMain == null)
            {
                _frmMainFormTblMain = new MVCViewTable(null)
            	{
                	Controller = this			,
					Id = "frmMainForm_tblMain",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
                };
                _frmMainFormTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTopButtonRowElement();
                _frmMainFormTblMain.ChildElements.Add(_trTopButtonRow);
                InitializePageTitleRowElement();
                _frmMainFormTblMain.ChildElements.Add(_trPageTitleRow);
                InitializeCountTranslationsRowElement();
                _frmMainFormTblMain.ChildElements.Add(_trCountTranslationsRow);
            }
        }

            /// <summary>
            /// Row that holds the toolbar. Like every initializer here, it creates the row, builds
            /// its single cell, and adds that cell to the row's Cells collection.
            /// </summary>
            public virtual void InitializeTopButtonRowElement()
            {
                if (_trTopButtonRow == null)
                {
                    _trTopButtonRow = new MVCViewTableRow(null)
                	{
                    	Controller = this			,
						Id = "trTopButtonRow",
						ParentElement = _frmMainFormTblMain
                    };
                    // Rows keep their cells in a MVCViewTableCellCollection (Cells), not in
                    // ChildElements as the form, table, cell and fieldset do.
                    _trTopButtonRow.Cells = new MVCViewTableCellCollection();
                    InitializeTopButtonRowCell1Element();
                    _trTopButtonRow.Cells.Add(_trTopButtonRowTdCell1);
                }
            }

            /// <summary>
            /// Cell that holds the toolbar widget; it must be assigned before
            /// InitializeTopButtonRowCell1ToolBarElement runs, because the toolbar takes it as its
            /// ParentElement.
            /// </summary>
            public virtual void InitializeTopButtonRowCell1Element()
            {
                if (_trTopButtonRowTdCell1 == null)
                {
                    _trTopButtonRowTdCell1 = new MVCViewTableCell(null)
                	{
                    	Controller = this			,
						Id = "trTopButtonRow_tdCell1",
						ParentElement = _trTopButtonRow
                    };
                    _trTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeTopButtonRowCell1ToolBarElement();
                    _trTopButtonRowTdCell1.ChildElements.Add(_trTopButtonRowTdCell1TbToolBar);
                }
            }


                /// <summary>
                /// Builds the toolbar with the Back link on the left and the Close button on the
                /// right. The Selected lambda calls GetToolBarSelectedItem each time it is invoked,
                /// not once here. TranslatedTextFunction ignores its first argument and wraps the
                /// label text unchanged.
                /// </summary>
                public virtual void InitializeTopButtonRowCell1ToolBarElement()
                {
                    if (_trTopButtonRowTdCell1TbToolBar == null)
                    {
                        _trTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                    	{
                        	Controller = this			,
							Id = "trTopButtonRow_tdCell1_tbToolBar",
							ParentElement = _trTopButtonRowTdCell1,
							DefaultSelected = ToolBarEnum.Back,
							Selected = () => GetToolBarSelectedItem(),
							ReleaseName = "Translator",
							TranslatedTextFunction = ((folderName, folderLabel) => new StringValueWrapper(folderLabel))
                        };
                        _trTopButtonRowTdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                        InitializeTopButtonRowCell1ToolBarBackElement();
                        _trTopButtonRowTdCell1TbToolBar.LeftElements.Add(_trTopButtonRowTdCell1TbToolBarLnkBack);
                        // Adds an inline script that hides the Back link when the browser history
                        // holds only one entry, so a first-loaded page offers no Back. The jQuery
                        // selector has to match the link's Id
                        // "trTopButtonRow_tdCell1_tbToolBar_lnkBack" exactly; renaming either one
                        // breaks the hiding.
                        _trTopButtonRowTdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null)
                        {
                            Content = "<script> if(history.length == 1) $('#trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>"
                        });
                        _trTopButtonRowTdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                        InitializeTopButtonRowCell1ToolBarClosePopUpElement();
                        _trTopButtonRowTdCell1TbToolBar.RightElements.Add(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp);
                        // Base-class hook, called only after both the left and right collections
                        // are filled, so it receives the complete toolbar.
                        OnPageToolBarInitialize(_trTopButtonRowTdCell1TbToolBar);
                    }
                }

                    /// <summary>
                    /// Builds the Close button. Its visibility is a delegate that is evaluated when
                    /// IsVisible is read, not now. It is true when the model's DisplayViewAsPopup
                    /// wrapper holds true or when IsSupportController is set.
                    /// </summary>
                    public virtual void InitializeTopButtonRowCell1ToolBarClosePopUpElement()
         {
                        if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp == null)
                        {
                            // One wrapper is shared as HelpText, Title and Text, so all three show
                            // "Close".
                            StringValueWrapper sentenceCode_TopButtonRow_Cell1_ToolBar_ClosePopUp_BtnClosePopUp = new StringValueWrapper("Close");
                            _trTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Translator.Core.Statistics.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp")
                        	{
                            	Controller = this				,
								Id = "trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp",
								IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
								ParentElement = _trTopButtonRowTdCell1TbToolBar,
								HelpText = sentenceCode_TopButtonRow_Cell1_ToolBar_ClosePopUp_BtnClosePopUp,
								Title = sentenceCode_TopButtonRow_Cell1_ToolBar_ClosePopUp_BtnClosePopUp,
								Text = sentenceCode_TopButtonRow_Cell1_ToolBar_ClosePopUp_BtnClosePopUp,
                            };
                            // This block runs only when Text is a StringFormatValueWrapper. Each
                            // format parameter becomes an object with an empty fileId and the
                            // parameter's value, or an empty string if it has none. The list is
                            // serialized into the data-sentencevalues HTML attribute. For example,
                            // parameters "en" and an unset one give
                            // [{fileId:"",translatedText:"en"},{fileId:"",translatedText:""}].
                            if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                            {
                                List<object> sentenceValuesList = new List<object>();
                                StringFormatValueWrapper sentenceCode_TopButtonRow_Cell1_ToolBar_ClosePopUp_BtnClosePopUp_cast = _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                                foreach (IValueWrapper<string> sentenceParameter in sentenceCode_TopButtonRow_Cell1_ToolBar_ClosePopUp_BtnClosePopUp_cast.Values)
				                {
                                    sentenceValuesList.Add( new
                                    {
                                        fileId = string.Empty, 
                                        translatedText = sentenceParameter.HasValue ? sentenceParameter.Value : string.Empty,
                                    }
);
				                }
                                _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute(sentenceValuesList));
                            }
                            // Clicking runs the client-side JavaScript function
                            // CloseModalSupportView; this code adds no server action.
                            _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                        	{
                            	MethodName = "CloseModalSupportView"
                            }
);
                        }
         }


                    /// <summary>
                    /// Builds the Back link. HelpText and Title use the "Back" wrapper, but Text is
                    /// a separate StringBuilderValueWrapper holding one "Back" value. Its
                    /// OpenInNewWindow delegate always yields false.
                    /// </summary>
                    public virtual void InitializeTopButtonRowCell1ToolBarBackElement()
         {
                        if (_trTopButtonRowTdCell1TbToolBarLnkBack == null)
                        {
                            StringValueWrapper sentenceCode_TopButtonRow_Cell1_ToolBar_Back_LnkBack = new StringValueWrapper("Back");
                            _trTopButtonRowTdCell1TbToolBarLnkBack = new MVCViewLink("Translator.Core.Statistics.nullBrowser")
                        	{
                            	Controller = this			,
								Id = "trTopButtonRow_tdCell1_tbToolBar_lnkBack",
								CssClass = "LinkBack",
								ParentElement = _trTopButtonRowTdCell1TbToolBar,
								HelpText = sentenceCode_TopButtonRow_Cell1_ToolBar_Back_LnkBack,
								Title = sentenceCode_TopButtonRow_Cell1_ToolBar_Back_LnkBack,
								Text = new StringBuilderValueWrapper()
								{
								Values = new CustomList<IValueWrapper<string>>
								{ new StringValueWrapper("Back")								}
								},
								OpenInNewWindow = new DelegateValueWrapper<bool>(()=>
								{
									return false;
								})
                            };
                            // Same data-sentencevalues packing as for the Close button. It runs
                            // only if the link's Text is a StringFormatValueWrapper.
                            if (_trTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                            {
                                List<object> sentenceValuesList = new List<object>();
                                StringFormatValueWrapper sentenceCode_TopButtonRow_Cell1_ToolBar_Back_LnkBack_cast = _trTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                                foreach (IValueWrapper<string> sentenceParameter in sentenceCode_TopButtonRow_Cell1_ToolBar_Back_LnkBack_cast.Values)
				                {
                                    sentenceValuesList.Add( new
                                    {
                                        fileId = string.Empty, 
                                        translatedText = sentenceParameter.HasValue ? sentenceParameter.Value : string.Empty,
                                    }
);
				                }
                                _trTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute(sentenceValuesList));
                            }
                            // The redirect trigger reads Model.PreviousContextUrl through a
                            // lambda, so it gets the URL held by the model when the trigger runs,
                            // not the one present while the tree is built.
                            _trTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                        	{
                            	Controller = this,
								Referer = ()=> Model.PreviousContextUrl
                            }
);
                        }
         }

            /// <summary>
            /// Row for the page title; same row, then cell, then child pattern as the top button
            /// row.
            /// </summary>
            public virtual void InitializePageTitleRowElement()
            {
                if (_trPageTitleRow == null)
                {
                    _trPageTitleRow = new MVCViewTableRow(null)
                	{
                    	Controller = this			,
						Id = "trPageTitleRow",
						ParentElement = _frmMainFormTblMain
                    };
                    _trPageTitleRow.Cells = new MVCViewTableCellCollection();
                    InitializePageTitleRowCell1Element();
                    _trPageTitleRow.Cells.Add(_trPageTitleRowTdCell1);
                }
            }

            /// <summary>
            /// Cell whose only child is the page title span.
            /// </summary>
            public virtual void InitializePageTitleRowCell1Element()
            {
                if (_trPageTitleRowTdCell1 == null)
                {
                    _trPageTitleRowTdCell1 = new MVCViewTableCell(null)
                	{
                    	Controller = this			,
						Id = "trPageTitleRow_tdCell1",
						ParentElement = _trPageTitleRow
                    };
                    _trPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeTranslatorStatisticsP2GenElement();
                    _trPageTitleRowTdCell1.ChildElements.Add(_spnTranslatorStatisticsP2Gen);
                }
            }


                /// <summary>
                /// Page title element; "Translator Statistics" is used as its help text, tooltip
                /// title and visible text.
                /// </summary>
                public virtual void InitializeTranslatorStatisticsP2GenElement()
                {
                    if (_spnTranslatorStatisticsP2Gen == null)
                    {
						StringValueWrapper sentenceCode_TrPageTitleRow_Cell1_TranslatorStatisticsP2Gen = new StringValueWrapper("Translator Statistics");                        _spnTranslatorStatisticsP2Gen = new MVCViewPageTitle("Translator.Core.Statistics.spnTranslatorStatisticsP2Gen")
                    	{
                        	Controller = this			,
							Id = "spnTranslatorStatisticsP2Gen",
							ParentElement = _trPageTitleRowTdCell1,
							HelpText = sentenceCode_TrPageTitleRow_Cell1_TranslatorStatisticsP2Gen,
							Title = sentenceCode_TrPageTitleRow_Cell1_TranslatorStatisticsP2Gen,
							Text = sentenceCode_TrPageTitleRow_Cell1_TranslatorStatisticsP2Gen
                        };
                        // Same data-sentencevalues packing as above, applied only when the title
                        // text is a format wrapper.
                        if (_spnTranslatorStatisticsP2Gen.Text is StringFormatValueWrapper)
                        {
                            List<object> sentenceValuesList = new List<object>();
                            StringFormatValueWrapper sentenceCode_TrPageTitleRow_Cell1_TranslatorStatisticsP2Gen_cast = _spnTranslatorStatisticsP2Gen.Text as StringFormatValueWrapper;
                            foreach (IValueWrapper<string> sentenceParameter in sentenceCode_TrPageTitleRow_Cell1_TranslatorStatisticsP2Gen_cast.Values)
			                {
                                sentenceValuesList.Add( new
                                {
                                    fileId = string.Empty, 
                                    translatedText = sentenceParameter.HasValue ? sentenceParameter.Value : string.Empty,
                                }
);
			                }
                            _spnTranslatorStatisticsP2Gen.Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute(sentenceValuesList));
                        }
                    }
                }

            /// <summary>
            /// Row that holds the statistics fieldset and grid; it is added last, so it follows the
            /// title in the table.
            /// </summary>
            public virtual void InitializeCountTranslationsRowElement()
            {
                if (_trCountTranslationsRow == null)
                {
                    _trCountTranslationsRow = new MVCViewTableRow(null)
                	{
                    	Controller = this			,
						Id = "trCountTranslationsRow",
						ParentElement = _frmMainFormTblMain
                    };
                    _trCountTranslationsRow.Cells = new MVCViewTableCellCollection();
                    InitializeCountTranslationsRowCell1Element();
                    _trCountTranslationsRow.Cells.Add(_trCountTranslationsRowTdCell1);
                }
            }

            /// <summary>
            /// Cell that holds the fieldset; it must exist before the fieldset initializer reads it
            /// as the parent.
            /// </summary>
            public virtual void InitializeCountTranslationsRowCell1Element()
            {
                if (_trCountTranslationsRowTdCell1 == null)
                {
                    _trCountTranslationsRowTdCell1 = new MVCViewTableCell(null)
                	{
                    	Controller = this			,
						Id = "trCountTranslationsRow_tdCell1",
						ParentElement = _trCountTranslationsRow
                    };
                    _trCountTranslationsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeCountTranslationsAreaElement();
                    _trCountTranslationsRowTdCell1.ChildElements.Add(_fdsCountTranslationsArea);
                }
            }


                /// <summary>
                /// Fieldset titled "Sentence Value Counters". SentenceCode holds the help-text
                /// sentence code, separate from the element code passed to the constructor.
                /// </summary>
                public virtual void InitializeCountTranslationsAreaElement()
                {
                    if (_fdsCountTranslationsArea == null)
                    {
						StringValueWrapper sentenceCode_TrCountTranslationsRow_Cell1_CountTranslationsArea = new StringValueWrapper("Sentence Value Counters");                        _fdsCountTranslationsArea = new MVCViewFieldSet("Translator.Core.Statistics.fdsCountTranslationsArea")
                    	{
                        	Controller = this			,
							Id = "fdsCountTranslationsArea",
							ParentElement = _trCountTranslationsRowTdCell1,
							HelpText = sentenceCode_TrCountTranslationsRow_Cell1_CountTranslationsArea,
							Title = sentenceCode_TrCountTranslationsRow_Cell1_CountTranslationsArea,
							Legend = sentenceCode_TrCountTranslationsRow_Cell1_CountTranslationsArea,
							SentenceCode = "Translator.Core.Statistics.fdsCountTranslationsArea.ScreenElementHelpText"
                        };
                        // The grid is the fieldset's only child; the grid initializer reads
                        // _fdsCountTranslationsArea as its parent, so the fieldset is assigned
                        // first.
                        _fdsCountTranslationsArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeCountTranslationsGridElement();
                        _fdsCountTranslationsArea.ChildElements.Add(_grdCountTranslationsGrid);
                    }
                }

                    /// <summary>
                    /// Builds the read-only grid. ValueNode reads Model.CountTranslationsResults
                    /// through a lambda each time it is invoked. The header has three columns at
                    /// 20%, 20% and 60% width, which add up to 100%. DisplayOrderBy is false on
                    /// every header, so no sort control is offered.
                    /// </summary>
                    public virtual void InitializeCountTranslationsGridElement()
         {
                        if (_grdCountTranslationsGrid == null)
                        {
                            // An empty string, so the grid's HelpText and Title are both blank.
                            StringValueWrapper sentenceCode_TrCountTranslationsRow_Cell1_CountTranslationsArea_CountTranslationsGrid = new StringValueWrapper("");
                            _grdCountTranslationsGrid = new MVCViewGrid("Translator.Core.Statistics.grdCountTranslationsGrid")
                        	{
                            	Controller = this				,
								Id = "grdCountTranslationsGrid",
								ValueNode = () => Model.CountTranslationsResults,
								ParentElement = _fdsCountTranslationsArea,
								HelpText = sentenceCode_TrCountTranslationsRow_Cell1_CountTranslationsArea_CountTranslationsGrid,
								Title = sentenceCode_TrCountTranslationsRow_Cell1_CountTranslationsArea_CountTranslationsGrid,
								TableCssClass = "FenlalioGrid",
								IsSelectable = false
                            };
                            // Header for the language name. Its Id is what each row's cell points
                            // to through HeaderId.
                            MVCViewGridHeaderColumn thLanguageNameCol = new MVCViewGridHeaderColumn("Translator.Core.Statistics.tdLanguageNameColP2Gen@")
                        	{
                            	Id = "grdCountTranslationsGrid_thLanguageNameCol",
								Text = new StringValueWrapper("Language Name"),
								DisplayOrderBy = false,
								Width = new System.Web.UI.WebControls.Unit("20%")
                            };
                            _grdCountTranslationsGrid.HeaderColumns.Add(thLanguageNameCol);
 
                            MVCViewGridHeaderColumn thLanguageCodeCol = new MVCViewGridHeaderColumn("Translator.Core.Statistics.tdLanguageCodeColP2Gen@")
                        	{
                            	Id = "grdCountTranslationsGrid_thLanguageCodeCol",
								Text = new StringValueWrapper("Language Code"),
								DisplayOrderBy = false,
								Width = new System.Web.UI.WebControls.Unit("20%")
                            };
                            _grdCountTranslationsGrid.HeaderColumns.Add(thLanguageCodeCol);
 
                            // Header for the count column; it takes the remaining 60% of the
                            // width.
                            MVCViewGridHeaderColumn thCountTranslationsCol = new MVCViewGridHeaderColumn("Translator.Core.Statistics.tdCountTranslationsColP2Gen@")
                        	{
                            	Id = "grdCountTranslationsGrid_thCountTranslationsCol",
								Text = new StringValueWrapper("Nr. Sentence Values"),
								DisplayOrderBy = false,
								Width = new System.Web.UI.WebControls.Unit("60%")
                            };
                            _grdCountTranslationsGrid.HeaderColumns.Add(thCountTranslationsCol);
                            // Builds one row per result item; it is called with the row index and
                            // the item. Each row gets three cells in header order, each cell gets
                            // a span from its virtual initializer, and each cell's HeaderId links
                            // it to its header column. A subclass can change a single column by
                            // overriding only that span initializer.
                            MVCViewGridRowCreator<CountTranslationsQueryResultSetModelValueNode> grdCountTranslationsGridRowCreator =
 	                   				new MVCViewGridRowCreator<CountTranslationsQueryResultSetModelValueNode>(( rowIdxCountTranslationsGrid,  item) =>
 	               					{
                            			MVCViewGridRow trGrdCountTranslationsGridRow = new MVCViewGridRow(_grdCountTranslationsGrid, rowIdxCountTranslationsGrid, null)
                            			{
                                			Controller = this                            
                            			};
                            			// Rows take the grid's IsVisible setting, so hiding the
                            			// grid also hides its rows.
                            			trGrdCountTranslationsGridRow.IsVisible = _grdCountTranslationsGrid.IsVisible;




#region initialize column tdLanguageNameColP2Gen



                            // Cell for the language name. Its width repeats the header's 20% so
                            // the body and header columns line up.
                            MVCViewGridColumn tdGrdCountTranslationsGridTdLanguageNameCol = new MVCViewGridColumn(trGrdCountTranslationsGridRow)
                            {
								Id = "grdCountTranslationsGridtd_thLanguageNameCol",
								HeaderId="grdCountTranslationsGrid_thLanguageNameCol",
								Width=new System.Web.UI.WebControls.Unit("20%")

                            };
                            trGrdCountTranslationsGridRow.Columns.Add(tdGrdCountTranslationsGridTdLanguageNameCol);
                            // The cell is passed as the span's parent, together with the item and
                            // the row index the span uses in its Id.
                            MVCViewSpan spnLanguageNameColP2GenLanguageName = InitializeLanguageNameColP2GenLanguageNameElement(tdGrdCountTranslationsGridTdLanguageNameCol, item, rowIdxCountTranslationsGrid);
                            tdGrdCountTranslationsGridTdLanguageNameCol.Elements.Add(spnLanguageNameColP2GenLanguageName);
#endregion
#region initialize column tdLanguageCodeColP2Gen



                            // Cell for the language code; it is laid out the same way as the name
                            // cell, also at 20%.
                            MVCViewGridColumn tdGrdCountTranslationsGridTdLanguageCodeCol = new MVCViewGridColumn(trGrdCountTranslationsGridRow)
                            {
								Id = "grdCountTranslationsGridtd_thLanguageCodeCol",
								HeaderId="grdCountTranslationsGrid_thLanguageCodeCol",
								Width=new System.Web.UI.WebControls.Unit("20%")

                            };
                            trGrdCountTranslationsGridRow.Columns.Add(tdGrdCountTranslationsGridTdLanguageCodeCol);
                            MVCViewSpan spnLanguageCodeColP2GenLanguageCode = InitializeLanguageCodeColP2GenLanguageCodeElement(tdGrdCountTranslationsGridTdLanguageCodeCol, item, rowIdxCountTranslationsGrid);
                            tdGrdCountTranslationsGridTdLanguageCodeCol.Elements.Add(spnLanguageCodeColP2GenLanguageCode);
#endregion
#region initialize column tdCountTranslationsColP2Gen



                            // Cell for the count, at 60% like its header.
                            MVCViewGridColumn tdGrdCountTranslationsGridTdCountTranslationsCol = new MVCViewGridColumn(trGrdCountTranslationsGridRow)
                            {
								Id = "grdCountTranslationsGridtd_thCountTranslationsCol",
								HeaderId="grdCountTranslationsGrid_thCountTranslationsCol",
								Width=new System.Web.UI.WebControls.Unit("60%")

                            };
                            trGrdCountTranslationsGridRow.Columns.Add(tdGrdCountTranslationsGridTdCountTranslationsCol);
                            MVCViewSpan spnCountTranslationsColP2GenCountTranslations = InitializeCountTranslationsColP2GenCountTranslationsElement(tdGrdCountTranslationsGridTdCountTranslationsCol, item, rowIdxCountTranslationsGrid);
                            tdGrdCountTranslationsGridTdCountTranslationsCol.Elements.Add(spnCountTranslationsColP2GenCountTranslations);
#endregion
                                return trGrdCountTranslationsGridRow;
 	               					});

                            // Unlike ValueNode, the rows creator gets the CountTranslationsResults
                            // node object as it is at this moment. That is why IndexInternal fills
                            // the model before building elements: a model filled later would not
                            // reach this creator.
                            _grdCountTranslationsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CountTranslationsQueryResultSetModelValueNode, CountTranslationsQueryResultSetModel>(Model.CountTranslationsResults,  grdCountTranslationsGridRowCreator); 
                            // When the results node exists and is enabled, it gets a NodeId named
                            // "grdCountTranslationsGrid", which ties the model node to this grid
                            // element. A null or disabled node is left without one.
                            if (Model.CountTranslationsResults != null && Model.CountTranslationsResults.IsEnabled)
                            {

                                MVCViewElementNodeIdentifier nodeIdGrdCountTranslationsGrid = new MVCViewElementNodeIdentifier(Model.CountTranslationsResults);
                                nodeIdGrdCountTranslationsGrid.Name = "grdCountTranslationsGrid";
                                Model.CountTranslationsResults.NodeId = nodeIdGrdCountTranslationsGrid;
                            }
                        }
         }

                            /// <summary>
                            /// Builds the language name span for one row. Its Id carries the row
                            /// index, so row 3 gets "tdLanguageNameColP2Gen_spnLanguageName_3".
                            /// Text is the item's LanguageName wrapper only when the item and that
                            /// field both have values; otherwise it is null. ValueNode reads the
                            /// field through a lambda.
                            /// </summary>
                            public virtual MVCViewSpan InitializeLanguageNameColP2GenLanguageNameElement(MVCViewElement languageNameColColumn, CountTranslationsQueryResultSetModelValueNode item, int rowIdxCountTranslationsGrid)
                            {
                                MVCViewSpan spnGrdCountTranslationsGridTdLanguageNameColSpnLanguageName = new MVCViewSpan(null)
                                {
                                    Controller = this,
                                    Id = string.Format("tdLanguageNameColP2Gen_spnLanguageName_{0}", rowIdxCountTranslationsGrid),ValueNode = () => item.Value.LanguageName,
						ParentElement = languageNameColColumn,
						Text = (item.HasValue && item.Value.LanguageName.HasValue) ? item.Value.LanguageName : null

                                };
                                // Same data-sentencevalues packing as for the toolbar elements,
                                // here for a format-wrapped cell value.
                                if (spnGrdCountTranslationsGridTdLanguageNameColSpnLanguageName.Text is StringFormatValueWrapper)
                                {
                                    List<object> sentenceValuesList = new List<object>();
                                    StringFormatValueWrapper sentenceCode_TdLanguageNameColP2Gen_SpnLanguageName_cast = spnGrdCountTranslationsGridTdLanguageNameColSpnLanguageName.Text as StringFormatValueWrapper;
                                    foreach (IValueWrapper<string> sentenceParameter in sentenceCode_TdLanguageNameColP2Gen_SpnLanguageName_cast.Values)
                                    {
                                        sentenceValuesList.Add(new
                                        {
                                            fileId = string.Empty,
                                            translatedText = sentenceParameter.HasValue ? sentenceParameter.Value : string.Empty,
                                        }
);
                                    }
                                    spnGrdCountTranslationsGridTdLanguageNameColSpnLanguageName.Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute(sentenceValuesList));
                                }
                                                                // Gives the model field a NodeId whose Name equals
                                                                // the span's Id (for example "…_spnLanguageName_3"),
                                                                // linking that field to this span. It is skipped
                                                                // when the item has no value, or the field is null
                                                                // or disabled.
                                                                if (item.HasValue &&  item.Value.LanguageName != null && item.Value.LanguageName.IsEnabled)
                                {
                                    MVCViewElementNodeIdentifier nodeIdspnGrdCountTranslationsGridTdLanguageNameColSpnLanguageName = new MVCViewElementNodeIdentifier(item.Value.LanguageName);
                                    nodeIdspnGrdCountTranslationsGridTdLanguageNameColSpnLanguageName.Name = string.Format("tdLanguageNameColP2Gen_spnLanguageName_{0}", rowIdxCountTranslationsGrid);
                                    item.Value.LanguageName.NodeId = nodeIdspnGrdCountTranslationsGridTdLanguageNameColSpnLanguageName;
                                }
                                return spnGrdCountTranslationsGridTdLanguageNameColSpnLanguageName;
                            }
                            /// <summary>
                            /// Same construction as the language name span, bound to LanguageCode;
                            /// row 0 gets the Id "tdLanguageCodeColP2Gen_spnLanguageCode_0".
                            /// </summary>
                            public virtual MVCViewSpan InitializeLanguageCodeColP2GenLanguageCodeElement(MVCViewElement languageCodeColColumn, CountTranslationsQueryResultSetModelValueNode item, int rowIdxCountTranslationsGrid)
                            {
                                MVCViewSpan spnGrdCountTranslationsGridTdLanguageCodeColSpnLanguageCode = new MVCViewSpan(null)
                                {
                                    Controller = this,
                                    Id = string.Format("tdLanguageCodeColP2Gen_spnLanguageCode_{0}", rowIdxCountTranslationsGrid),ValueNode = () => item.Value.LanguageCode,
						ParentElement = languageCodeColColumn,
						Text = (item.HasValue && item.Value.LanguageCode.HasValue) ? item.Value.LanguageCode : null

                                };
                                if (spnGrdCountTranslationsGridTdLanguageCodeColSpnLanguageCode.Text is StringFormatValueWrapper)
                                {
                                    List<object> sentenceValuesList = new List<object>();
                                    StringFormatValueWrapper sentenceCode_TdLanguageCodeColP2Gen_SpnLanguageCode_cast = spnGrdCountTranslationsGridTdLanguageCodeColSpnLanguageCode.Text as StringFormatValueWrapper;
                                    foreach (IValueWrapper<string> sentenceParameter in sentenceCode_TdLanguageCodeColP2Gen_SpnLanguageCode_cast.Values)
                                    {
                                        sentenceValuesList.Add(new
                                        {
                                            fileId = string.Empty,
                                            translatedText = sentenceParameter.HasValue ? sentenceParameter.Value : string.Empty,
                                        }
);
                                    }
                                    spnGrdCountTranslationsGridTdLanguageCodeColSpnLanguageCode.Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute(sentenceValuesList));
                                }
                                                                // Links the LanguageCode field to its span under the
                                                                // span's Id, with the same three conditions as the
                                                                // name column.
                                                                if (item.HasValue &&  item.Value.LanguageCode != null && item.Value.LanguageCode.IsEnabled)
                                {
                                    MVCViewElementNodeIdentifier nodeIdspnGrdCountTranslationsGridTdLanguageCodeColSpnLanguageCode = new MVCViewElementNodeIdentifier(item.Value.LanguageCode);
                                    nodeIdspnGrdCountTranslationsGridTdLanguageCodeColSpnLanguageCode.Name = string.Format("tdLanguageCodeColP2Gen_spnLanguageCode_{0}", rowIdxCountTranslationsGrid);
                                    item.Value.LanguageCode.NodeId = nodeIdspnGrdCountTranslationsGridTdLanguageCodeColSpnLanguageCode;
                                }
                                return spnGrdCountTranslationsGridTdLanguageCodeColSpnLanguageCode;
                            }
                            /// <summary>
                            /// Same construction for the count column, bound to CountTranslations.
                            /// Text stays null when the item or its count has no value.
                            /// </summary>
                            public virtual MVCViewSpan InitializeCountTranslationsColP2GenCountTranslationsElement(MVCViewElement countTranslationsColColumn, CountTranslationsQueryResultSetModelValueNode item, int rowIdxCountTranslationsGrid)
                            {
                                MVCViewSpan spnGrdCountTranslationsGridTdCountTranslationsColSpnCountTranslations = new MVCViewSpan(null)
                                {
                                    Controller = this,
                                    Id = string.Format("tdCountTranslationsColP2Gen_spnCountTranslations_{0}", rowIdxCountTranslationsGrid),ValueNode = () => item.Value.CountTranslations,
						ParentElement = countTranslationsColColumn,
						Text = (item.HasValue && item.Value.CountTranslations.HasValue) ? item.Value.CountTranslations : null

                                };
                                if (spnGrdCountTranslationsGridTdCountTranslationsColSpnCountTranslations.Text is StringFormatValueWrapper)
                                {
                                    List<object> sentenceValuesList = new List<object>();
                                    StringFormatValueWrapper sentenceCode_TdCountTranslationsColP2Gen_SpnCountTranslations_cast = spnGrdCountTranslationsGridTdCountTranslationsColSpnCountTranslations.Text as StringFormatValueWrapper;
                                    foreach (IValueWrapper<string> sentenceParameter in sentenceCode_TdCountTranslationsColP2Gen_SpnCountTranslations_cast.Values)
                                    {
                                        sentenceValuesList.Add(new
                                        {
                                            fileId = string.Empty,
                                            translatedText = sentenceParameter.HasValue ? sentenceParameter.Value : string.Empty,
                                        }
);
                                    }
                                    spnGrdCountTranslationsGridTdCountTranslationsColSpnCountTranslations.Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute(sentenceValuesList));
                                }
                                                                // Links the CountTranslations field to its span,
                                                                // named after the span's indexed Id.
                                                                if (item.HasValue &&  item.Value.CountTranslations != null && item.Value.CountTranslations.IsEnabled)
                                {
                                    MVCViewElementNodeIdentifier nodeIdspnGrdCountTranslationsGridTdCountTranslationsColSpnCountTranslations = new MVCViewElementNodeIdentifier(item.Value.CountTranslations);
                                    nodeIdspnGrdCountTranslationsGridTdCountTranslationsColSpnCountTranslations.Name = string.Format("tdCountTranslationsColP2Gen_spnCountTranslations_{0}", rowIdxCountTranslationsGrid);
                                    item.Value.CountTranslations.NodeId = nodeIdspnGrdCountTranslationsGridTdCountTranslationsColSpnCountTranslations;
                                }
                                return spnGrdCountTranslationsGridTdCountTranslationsColSpnCountTranslations;
                            }


        /// <summary>
        /// The base initialization runs first, then the whole form tree is built, and then
        /// OnAfterInitializeElements runs, so that hook sees every element, including the grid.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();

            OnAfterInitializeElements();
        }

        #region Events
        #region FromAreaPerspectives
        /// <summary>
        /// Returns null for every key and element. A subclass can override it to supply a
        /// placeholder value per perspective; the two methods below follow the same pattern for
        /// help text and tooltip.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {

            IValueWrapper<string> aux = null;
            StatisticsPerspectiveEnum selectedValue = Model.CurrentPerspective;

            return aux;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> aux = null;
            StatisticsPerspectiveEnum selectedValue = Model.CurrentPerspective;
            return aux;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> aux = null;
            StatisticsPerspectiveEnum selectedValue = Model.CurrentPerspective;
            return aux;
        }
        #endregion



		/// <summary>
		/// Nulls the listed control fields, so their guarded initializers create new elements the
		/// next time InitializeElements runs instead of returning early.
		/// </summary>
		protected virtual void CleanElements()
		{

			_frmMainForm = null;
			_frmMainFormTblMain = null;
			_trTopButtonRow = null;
			_trTopButtonRowTdCell1 = null;
			_trTopButtonRowTdCell1TbToolBar = null;
			_trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
			_trTopButtonRowTdCell1TbToolBarLnkBack = null;
			_trPageTitleRow = null;
			_trPageTitleRowTdCell1 = null;
			_spnTranslatorStatisticsP2Gen = null;
			_trCountTranslationsRow = null;
			_trCountTranslationsRowTdCell1 = null;
			_fdsCountTranslationsArea = null;
            }

        /// <summary>
        /// Empty hook; Index calls it last when it creates the model, after
        /// InitializeModelAttributes.
        /// </summary>
        protected override void SetModelDefaultValues()
        {

        }

        /// <summary>
        /// Empty hook; Index calls it right after AfterModelInstanciation.
        /// </summary>
        protected override void InitializeModelAttributes()
        {

        }
        #endregion

        #region FormElementsUpdate

        /// <summary>
        /// Takes posted form data, but its body is empty, so nothing from a FormCollection reaches
        /// the model here.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion

        /// <summary>
        /// Builds a model for the Index init action and passes _currentPerspective as it is, null
        /// included, unlike Index, which replaces null with the enum default.
        /// </summary>
        protected override StatisticsModel CreateModel()
        {

            StatisticsModel aux = new StatisticsModel(StatisticsInitActionEnum.Index, _currentPerspective);
            return aux;
        }

        /// <summary>
        /// GET only. The order is: optionally create the model, check credits, run the
        /// before-action hook, run IndexInternal, run the after-action hook, and charge credits
        /// only if the action succeeded. Each failure path adds a message, and only non-Ajax
        /// requests still get the full view.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // The model and its default-value hooks run only when ModelStorageEnabled is set;
            // otherwise this action creates no model here.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // With _currentPerspective null, `?? default(...)` passes the enum's zero value.
                Model = new StatisticsModel(StatisticsInitActionEnum.Index, _currentPerspective ?? default(StatisticsPerspectiveEnum));
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            // This EmptyResult is what an Ajax request gets back on either failure path, because
            // those paths replace it only for non-Ajax requests.
            ActionResult ret = new EmptyResult();
            // The credit check uses the key "Statistics.Index"; the key charged later is longer,
            // see below.
            if (HasCreditsToPerformAction("Statistics.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    ret = IndexInternal();
                    // The after-action hook runs whatever IndexInternal returned, including the
                    // EmptyResult of a redirect.
                    ExecuteAfterActionMetaAction("Index");
                    
                                        // Credits are charged only when IsActionSuccesful is true.
                                        // The charged action name is ScreenCode plus
                                        // ".Statistics.Index", which gives
                                        // "Translator.Core.Statistics.Statistics.Index".
                                        if (IsActionSuccesful())
                                        {
                                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".Statistics.Index"), "Statistics", "Translator");
                                        }
                }
                else
                {

                    // Records the failed before-action message. Non-Ajax requests still get a
                    // rendered view with the element tree.
                    AddExecuteBeforeActionFailedMessage("Index");
                    
                    if (!this.Request.IsAjaxRequest())
                    {
                        // The element tree is built here because IndexInternal did not run on this
                        // path, and the view needs the tree in ViewData.
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Records the insufficient-credits message and then, as on the before-action
                // failure path, renders the view only for non-Ajax requests.
                AddCreditsInsufficientMessage();
                
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }

            return ret;
        }

        /// <summary>
        /// The model is initialized before elements are built, because the grid's rows creator
        /// captures the results node while it is built. A pending redirect returns an EmptyResult
        /// and skips the tree. With AvoidInitializingElements set, both the tree and the view
        /// actions are skipped, but the view is still returned.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }
        /// <summary>
        /// Builds the relative link "Core/Statistics/Index?Perspective=" followed by the current
        /// perspective's name; for the Default perspective that is
        /// "Core/Statistics/Index?Perspective=Default".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLinkBuilderStatistics = new StringBuilder();
            hyperLinkBuilderStatistics.Append("Core/Statistics/Index");
            hyperLinkBuilderStatistics.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLinkBuilderStatistics.ToString();
        }

        /// <summary>
        /// Only the Index init action maps to a link. Any other init action, or a null model, gives
        /// null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if(Model!=null)
            {
                switch(Model.InitAction)
                {
                    case StatisticsInitActionEnum.Index:
                    {
                        hyperLink = GetIndexHyperLink();
                        break;
                    }
                    
                }
            }

            return hyperLink;
        }

        /// <summary>
        /// With a model, only the Default perspective maps to "18000430" and any other perspective
        /// gives null. Without a model, the same id is returned anyway.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if(this.Model != null)
            {
                switch(this.Model.CurrentPerspective)
                {
                    case StatisticsPerspectiveEnum.Default:
                    {
                        pageId = "18000430";
                        break;
                    }
                    
                }
            }
            else
            {
                pageId = "18000430";
            }
            return pageId;
        }

        /// <summary>
        /// Mirrors GetPageId for the Default perspective ("core.18000430"), but returns null when
        /// there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if(this.Model != null)
            {
                switch(this.Model.CurrentPerspective)
                {
                    case StatisticsPerspectiveEnum.Default:
                    {
                        packageId = "core.18000430";
                        break;
                    }
                    
                }
            }
            return packageId;
        }                                                                                        
   	                                                            
			/// <summary>
			/// GET endpoint for sorting the grid. It forwards the column id and sort direction to
			/// the virtual internal method.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult CountTranslationsGridOrderBy(string columnId, string sort)
			{
			    return CountTranslationsGridOrderByInternal(columnId, sort);
			}
			/// <summary>
			/// Returns an EmptyResult; a subclass overrides this to apply the ordering. The grid
			/// headers above also have DisplayOrderBy turned off.
			/// </summary>
			protected virtual ActionResult CountTranslationsGridOrderByInternal(string columnId, string sort)
			{
			    return new EmptyResult();
			}
			

		#region InitModel
		/// <summary>
		/// Skipped entirely when AvoidCallingInitTransaction is set. Otherwise it builds a request
		/// from the current user context, lets FillInitModelRequestMessage add to it, and calls the
		/// service. After that it fills the model and sets CurrentPageName from the screen label
		/// sentence for ScreenCode.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{
			                    InitStatisticsModelResponseMessage resp = null;
			                    // The using block disposes the client as soon as the call returns,
			                    // so FillModel runs with the response but without an open client.
			                    using (CoreServiceClient client = new CoreServiceClient())
			                    {
			                        InitStatisticsModelRequestMessage req = new InitStatisticsModelRequestMessage(this.CurrentUserContext);
			                        FillInitModelRequestMessage(req);
			                        resp = client.InitStatisticsModel(req);
			                    }
			                    FillModel(resp);
			                    Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode,"Statistics"));
			}
		}

		/// <summary>
		/// Requires a non-null response, since resp is dereferenced at once. Results are copied
		/// only when the response list has at least one entry; with a null or empty list the model
		/// keeps the results it already had.
		/// </summary>
		protected virtual void FillModel(InitStatisticsModelResponseMessage resp)
		{
			
			                if (resp.CountTranslationsResults != null && resp.CountTranslationsResults.Count > 0)
			                {
				     // CoreModelsAdapter.Transform gets the model's current value and the response
				     // list, and its result becomes the new value.
				     Model.CountTranslationsResults.Value = CoreModelsAdapter.Transform(Model.CountTranslationsResults.Value, resp.CountTranslationsResults);
				     // OriginalValue is assigned the freshly transformed value, so right after
				     // loading the current and original results are the same.
				     Model.CountTranslationsResults.OriginalValue = Model.CountTranslationsResults.Value;
			                }
			// This hook runs whether or not any results were copied.
			this.OnAfterFillModel();
		}

		/// <summary>
		/// Empty hook; a subclass overrides it to add fields to the request before
		/// InitStatisticsModel is called.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitStatisticsModelRequestMessage req)
		{
		}
		#endregion
    }
}
