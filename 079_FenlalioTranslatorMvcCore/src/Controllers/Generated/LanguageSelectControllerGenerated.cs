/*
 * Builds and serves a language-selection screen: a form holding a toolbar with a back link and a
 * close button, a page title, and a fieldset with language and scope dropdowns and a Select
 * button. Each Initialize…Element method creates one element only while its field is null, sets
 * its parent, calls the initializers of its children and attaches them, so InitializeElements
 * builds the tree from the form down and CleanElements clears it. The Index, Select, Import and
 * Export actions share one gate: a credit check, a before meta action, the Internal method, an
 * after meta action, then crediting on success. InitModelInternal fills the model from the core
 * service, and the dropdowns read that model through delegates.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Text;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Auto generated class, WARNING: Any changes made in this file will be overridden by the auto generation process.
    /// </summary>
    public abstract class LanguageSelectControllerGenerated: TranslatorControllerBase<LanguageSelectModel>
	{
        #region CONSTANTS

        /// <summary>
        /// Returned by AreaName and reused as the area of the Select button's postback trigger, so
        /// changing it also changes where that button posts.
        /// </summary>
        private const string AREA_NAME = "Core";

        /// <summary>
        /// Returned by ControllerName and reused as the controller of the Select button's postback
        /// trigger.
        /// </summary>
        private const string CONTROLLER_NAME = "LanguageSelect";

        /// <summary>
        /// The single view every action here renders through View(this.ViewName, Model), including
        /// the fallback views shown after a failed credit check or a failed before meta action.
        /// </summary>
        private const string VIEW_NAME = "LanguageSelect";

        #endregion CONSTANTS

        #region FIELDS


        /// <summary>
        /// Perspective handed to new models: CreateModel passes it on as a nullable value, while
        /// Index calls GetValueOrDefault, so a null here becomes the enum's zero value there.
        /// </summary>
        private LanguageSelectPerspectiveEnum? _currentPerspective;
        #endregion FIELDS

        #region CONTROLS

        /// <summary>
        /// Root of the element tree. Each protected element field below stays null until its
        /// initializer creates it, and CleanElements sets all of them back to null.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _frmMainFormTblMainTable;

        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;

        /// <summary>
        /// Toolbar keyed by ToolBarEnum; the back link goes into its LeftElements and the close
        /// button into its RightElements.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;

        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;

        protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;

        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;

        protected MVCViewPageTitle _spnLanguageSelectionP2Gen;

        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;

        protected MVCViewFieldSet _fdsLanguageSection;

        protected MVCViewTable _fdsLanguageSectionTblTable1;

        protected MVCViewTableRow _fdsLanguageSectionTblTable1TrRow1;

        protected MVCViewTableCell _fdsLanguageSectionTblTable1TrRow1TdCell1;

        protected MVCViewSpan _spnLanguageGen;

        protected MVCViewTableCell _fdsLanguageSectionTblTable1TrRow1TdCell2;

        /// <summary>
        /// Dropdown whose value node is Model.SelectedLanguageId and whose options come from
        /// Model.Languages.
        /// </summary>
        protected MVCViewSelect _selLanguage;

        protected MVCViewTableCell _fdsLanguageSectionTblTable1TrRow1TdCell3;

        protected MVCViewButton _btnSelect;

        protected MVCViewTableRow _fdsLanguageSectionTblTable1TrRow2;

        protected MVCViewTableCell _fdsLanguageSectionTblTable1TrRow2TdCell1;

        protected MVCViewSpan _spnScopeGen;

        protected MVCViewTableCell _fdsLanguageSectionTblTable1TrRow2TdCell2;

        /// <summary>
        /// Dropdown whose value node is Model.SelectedScopeId and whose options come from
        /// Model.Scopes.
        /// </summary>
        protected MVCViewSelect _selScope;

        /// <summary>
        /// Validation-styled third cell of the scope row; unlike every other cell it is created
        /// without a ChildElements collection and gets no child.
        /// </summary>
        protected MVCViewTableCell _fdsLanguageSectionTblTable1TrRow2TdCell3;

        #endregion CONTROLS

        #region ENUMS

        /// <summary>
        /// Items of the toolbar; Back is set as the toolbar's DefaultSelected item.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back = 0,
            ClosePopUp = 1,
        }

        #endregion ENUMS

        #region ABSTRACT METHODS


        /// <summary>
        /// The toolbar's Selected property is a lambda that calls this method, so an override is
        /// picked up whenever the toolbar evaluates it, without rebuilding the toolbar. In this
        /// class it returns null.
        /// </summary>
        protected virtual LanguageSelectControllerGenerated.ToolBarEnum? GetToolBarSelectedItem()
        {
            return default(LanguageSelectControllerGenerated.ToolBarEnum?);
        }

        #endregion ABSTRACT METHODS
    
        #region METODOS ABSTRACTOS

        /// <summary>
        /// Returns the release name where the controller belongs to
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // The same release name also appears as a literal on the toolbar and in every
                // CreditViewAction call below, so a rename has to reach those places as well.
                return "Translator";
            }
        }

        /// <summary>
        /// Gets the area name of the controller
        /// </summary>
        /// <value>String</value>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Gets the controller name
        /// </summary>
        /// <value>String</value>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Gets the main view name
        /// </summary>
        /// <value>String</value>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Gets the screen code
        /// </summary>
        /// <value>String</value>
        public override string ScreenCode
        {
            get
            {
                // Forms the start of every credited action name: for Index the name is
                // 'Translator.Core.LanguageSelect' + '.LanguageSelect.Index', giving
                // 'Translator.Core.LanguageSelect.LanguageSelect.Index'. The element sentence
                // codes below repeat the same prefix as literals, and InitModelInternal passes
                // this code to GetScreenLabelSentenceValue.
                return "Translator.Core.LanguageSelect";
            }
        }

        /// <summary>
        /// Exposes the languageId stored by the Export action; the setter writes the same backing
        /// field, which is declared beside Export further down.
        /// </summary>
        public System.Nullable<long> ExportLanguageId
        {
            get
            {
                return _exportLanguageId;
            }
            set
            {
                this._exportLanguageId = value;
            }
        }

        #endregion METODOS ABSTRACTOS

		#region BREADCRUMB

		/// <summary>
		/// Colecção com todos os códigos de ecrã que estamos associados, para efeitos de breadcrumb
		/// </summary>
		private List<string> availableScreenCodes = null;

		/// <summary>
		/// Devolve a lista de códigos de ecrã que estamos associados, para efeitos de breadcrumb
		/// Needed by Controller.GetBreadcrumbList(String pageId)
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is created on the first call and the same instance is returned afterwards,
			// so anything a caller adds to it stays for the life of this controller instance; this
			// class adds no entries.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		#endregion BREADCRUMB

        #region INITIALIZE ELEMENTS

        /// <summary>
        /// Cria o elemento 'frmMainForm'.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
                // The null check makes this call idempotent: a second call on the same instance
                // keeps the existing tree, and only CleanElements makes the next call build a new
                // one.
                if (this._frmMainForm == null)
                {
                    // The form is assigned to its field before the table initializer runs, because
                    // that initializer reads _frmMainForm as the table's ParentElement; building
                    // children first would leave their parent null.
                    this._frmMainForm = new MVCViewForm()
                    {
                    					Controller = this,
					Id = "frmMainForm"
						,					ChildElements = new MVCViewElementCollection<MVCViewElement> ()
					};

                    // componente Table do elemento frmMainForm
                    this.InitializeMainFormMainTableElement();
                    this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);
                    // Only the root form is stored in ViewData, under its Id 'frmMainForm'; the
                    // rest of the tree is reached through ChildElements. This assignment runs only
                    // on the branch that creates the form.
                    ViewData[_frmMainForm.Id] = _frmMainForm;
                }
        }

        /// <summary>
        /// Cria o elemento 'frmMainForm_tblMainTable'.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
                // Rows are added as row 1 (toolbar), row 2 (page title) and row 3 (language
                // fieldset), and ChildElements keeps that order.
                if (this._frmMainFormTblMainTable == null)
                {
                    this._frmMainFormTblMainTable = new MVCViewTable()
                    {
                    					Controller = this,
					Id = "frmMainForm_tblMainTable"
						,					CssClass = "FormContainer",
					ParentElement = _frmMainForm 
						,					ChildElements = new MVCViewElementCollection<MVCViewElement> ()
					};

                    // componente Row do elemento frmMainForm_tblMainTable
                    this.InitializeMainFormMainTableRow1Element();
                    // The row field is read only after its initializer returns, so it holds the
                    // newly created row or the one created by an earlier call.
                    this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow1);
                    // componente Row do elemento frmMainForm_tblMainTable
                    this.InitializeMainFormMainTableRow2Element();
                    this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2);
                    // componente Row do elemento frmMainForm_tblMainTable
                    this.InitializeMainFormMainTableRow3Element();
                    this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow3);
                    
                }
        }

        /// <summary>
        /// Cria o elemento 'frmMainForm_tblMainTable_trRow1'.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element()
        {
                if (this._frmMainFormTblMainTableTrRow1 == null)
                {
                    // Rows keep their cells in Cells, an MVCViewTableCellCollection, rather than
                    // in ChildElements, so cells are attached with Cells.Add.
                    this._frmMainFormTblMainTableTrRow1 = new MVCViewTableRow()
                    {
                    					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1"
						,					ParentElement = _frmMainFormTblMainTable 
						,					Cells =  new MVCViewTableCellCollection()
					};

                    // componente Cell do elemento frmMainForm_tblMainTable_trRow1
                    this.InitializeMainFormMainTableRow1Cell1Element();
                    this._frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
                    
                }
        }

        /// <summary>
        /// Cria o elemento 'frmMainForm_tblMainTable_trRow1_tdCell1'.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
                // Same create-then-attach pattern as the row: the cell is assigned first so the
                // toolbar initializer can use it as its ParentElement.
                if (this._frmMainFormTblMainTableTrRow1TdCell1 == null)
                {
                    this._frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell()
                    {
                    					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1"
						,					ParentElement = _frmMainFormTblMainTableTrRow1 
						,					ChildElements = new MVCViewElementCollection<MVCViewElement> ()
					};

                    // componente ToolBar do elemento frmMainForm_tblMainTable_trRow1_tdCell1
                    this.InitializeMainFormMainTableRow1Cell1ToolBarElement();
                    this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
                    
                }
        }

        /// <summary>
        /// Cria o elemento 'frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar'.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
                if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
                {
                    // Selected is a lambda, so the selection is read from GetToolBarSelectedItem
                    // when the toolbar evaluates it, not fixed here. TranslatedTextFunction
                    // ignores the folder name and wraps the folder label unchanged, so a label
                    // 'Back' yields a StringValueWrapper holding 'Back'.
                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>()
                    {
                    					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar"
						,					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,					DefaultSelected = ToolBarEnum.Back
							,					Selected = () => { return GetToolBarSelectedItem(); },
					ReleaseName = "Translator",
					TranslatedTextFunction = (folderName, folderLabel) =>
					{
						return new StringValueWrapper(folderLabel);
					}
						,					LeftElements = new MVCViewElementCollection ()
					};

                    // componente Folder do elemento frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar
                    this.InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
                    // The back link is the only left-side element.
                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
					// The inline script hides the back link in the browser when history.length is
					// 1, so there is no earlier page to go back to. It finds the link by its
					// element Id, so renaming that Id means updating this selector too.
					this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement() {Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"});
                    
					

					 
	                    // RightElements is given a new collection here, while LeftElements was set
	                    // in the object initializer; the close button is then added to it.
	                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                    // componente Button do elemento frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar
                    this.InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                    
					 
					// Called last, after both sides are filled, so the hook receives the complete
					// toolbar.
					this.OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
                    
                }
        }

        /// <summary>
        /// Cria o elemento 'frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp'.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
                if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
                {
                    // One wrapper instance is shared by HelpText, Title and Text, so all three
                    // show the same 'Close' string.
                    StringValueWrapper descriptionLabelStringValueWrapper = new StringValueWrapper("Close");

                    // The constructor argument is the element's sentence code. IsVisible is a
                    // delegate, so visibility is worked out when it is read: the button shows when
                    // Model.DisplayViewAsPopup holds true or IsSupportController is true, and is
                    // hidden when both are false.
                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Translator.Core.LanguageSelect.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                    {
                    					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp"
						,					IsVisible =  new DelegateValueWrapper<bool?>(()=> {return this.Model.DisplayViewAsPopup.Value.Value || IsSupportController;}),
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = descriptionLabelStringValueWrapper,
					Title = descriptionLabelStringValueWrapper,
					Text = descriptionLabelStringValueWrapper
		,
					OnClick =  new MVCViewElementTriggerCollection ()

					};

                    // Runs only when Text is a StringFormatValueWrapper. Each of its values
                    // becomes a pair with an empty key, and a value without HasValue becomes an
                    // empty string; values 'en' and an unset one serialize as
                    // [{key:'',value:'en'},{key:'',value:''}] into the data-sentencevalues
                    // attribute.
                    if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();

                        StringFormatValueWrapper wrapper = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> value in wrapper.Values)
                        {
                            values.Add(new { key = String.Empty, value = (value.HasValue ? value.Value : String.Empty) });
                        }
                        this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }


					// A click calls the client-side JavaScript function CloseModalSupportView; no
					// postback trigger is attached to this button.
					this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });

                }
        }

        /// <summary>
        /// Cria o elemento 'frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack'.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
                if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
                {
                    // HelpText and Title share this plain 'Back' wrapper, while Text gets its own
                    // StringBuilderValueWrapper holding the single value 'Back'.
                    StringValueWrapper descriptionLabelStringValueWrapper = new StringValueWrapper("Back");

                    // OpenInNewWindow is a delegate that always returns false, so the back
                    // navigation stays in the current window.
                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("Translator.Core.LanguageSelect.nullBrowser")
                    {
                    					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack"
						,					CssClass = "LinkBack",
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = descriptionLabelStringValueWrapper,
					Title = descriptionLabelStringValueWrapper,
					Text = new StringBuilderValueWrapper()
					{
						Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[] { new StringValueWrapper("Back") }),
					},
					OpenInNewWindow =  new DelegateValueWrapper<bool>(()=> {return false;}),
					OnClick =  new MVCViewElementTriggerCollection ()

					};

                    // Same data-sentencevalues conversion as for the close button, applied only if
                    // the link text is a StringFormatValueWrapper.
                    if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();

                        StringFormatValueWrapper wrapper = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> value in wrapper.Values)
                        {
                            values.Add(new { key = String.Empty, value = (value.HasValue ? value.Value : String.Empty) });
                        }
                        this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }


					// The redirect target is read from Model.PreviousContextUrl through a lambda,
					// so it takes the model's value when the trigger evaluates Referer, not when
					// the link is built.
					this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {Controller = this, Referer = () => { return this.Model.PreviousContextUrl; } });

                }
        }

        /// <summary>
        /// Cria o elemento 'frmMainForm_tblMainTable_trRow2'.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
                if (this._frmMainFormTblMainTableTrRow2 == null)
                {
                    this._frmMainFormTblMainTableTrRow2 = new MVCViewTableRow()
                    {
                    					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2"
						,					ParentElement = _frmMainFormTblMainTable 
						,					Cells =  new MVCViewTableCellCollection()
					};

                    // componente Cell do elemento frmMainForm_tblMainTable_trRow2
                    this.InitializeMainFormMainTableRow2Cell1Element();
                    // Row 2 has a single cell, which holds the page title.
                    this._frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
                    
                }
        }

        /// <summary>
        /// Cria o elemento 'frmMainForm_tblMainTable_trRow2_tdCell1'.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
                if (this._frmMainFormTblMainTableTrRow2TdCell1 == null)
                {
                    this._frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell()
                    {
                    					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1"
						,					ParentElement = _frmMainFormTblMainTableTrRow2 
						,					ChildElements = new MVCViewElementCollection<MVCViewElement> ()
					};

                    // componente Lbl do elemento frmMainForm_tblMainTable_trRow2_tdCell1
                    this.InitializeLanguageSelectionP2GenElement();
                    this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_spnLanguageSelectionP2Gen);
                    
                }
        }

        /// <summary>
        /// Cria o elemento 'spnLanguageSelectionP2Gen'.
        /// </summary>
        public virtual void InitializeLanguageSelectionP2GenElement()
        {
                if (this._spnLanguageSelectionP2Gen == null)
                {
                    // The page title and the fieldset legend both use the text 'Language
                    // Selection', each through its own wrapper.
                    StringValueWrapper descriptionLabelStringValueWrapper = new StringValueWrapper("Language Selection");

                    // HelpText, Title and Text share the one wrapper created above.
                    this._spnLanguageSelectionP2Gen = new MVCViewPageTitle("Translator.Core.LanguageSelect.spnLanguageSelectionP2Gen")
                    {
                    					Controller = this,
					Id = "spnLanguageSelectionP2Gen"
						,					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1					,HelpText = descriptionLabelStringValueWrapper,
					Title = descriptionLabelStringValueWrapper,
					Text = descriptionLabelStringValueWrapper					,
					};

                    // Same data-sentencevalues conversion, applied only if the title text is a
                    // StringFormatValueWrapper.
                    if (this._spnLanguageSelectionP2Gen.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();

                        StringFormatValueWrapper wrapper = this._spnLanguageSelectionP2Gen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> value in wrapper.Values)
                        {
                            values.Add(new { key = String.Empty, value = (value.HasValue ? value.Value : String.Empty) });
                        }
                        this._spnLanguageSelectionP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }

                }
        }
        /// <summary>
        /// Cria o elemento 'frmMainForm_tblMainTable_trRow3'.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Element()
        {
                if (this._frmMainFormTblMainTableTrRow3 == null)
                {
                    this._frmMainFormTblMainTableTrRow3 = new MVCViewTableRow()
                    {
                    					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3"
						,					ParentElement = _frmMainFormTblMainTable 
						,					Cells =  new MVCViewTableCellCollection()
					};

                    // componente Cell do elemento frmMainForm_tblMainTable_trRow3
                    this.InitializeMainFormMainTableRow3Cell1Element();
                    // Row 3 has a single cell, which holds the language fieldset.
                    this._frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
                    
                }
        }
        /// <summary>
        /// Cria o elemento 'frmMainForm_tblMainTable_trRow3_tdCell1'.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1Element()
        {
                if (this._frmMainFormTblMainTableTrRow3TdCell1 == null)
                {
                    this._frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell()
                    {
                    					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1"
						,					ParentElement = _frmMainFormTblMainTableTrRow3 
						,					ChildElements = new MVCViewElementCollection<MVCViewElement> ()
					};

                    // componente Fs do elemento frmMainForm_tblMainTable_trRow3_tdCell1
                    this.InitializeLanguageSectionElement();
                    this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_fdsLanguageSection);
                    
                }
        }

        /// <summary>
        /// Cria o elemento 'fdsLanguageSection'.
        /// </summary>
        public virtual void InitializeLanguageSectionElement()
        {
                if (this._fdsLanguageSection == null)
                {
                    StringValueWrapper descriptionLabelStringValueWrapper = new StringValueWrapper("Language Selection");

                    // Legend, Title and HelpText share one wrapper, while SentenceCode names a
                    // separate help-text sentence for the fieldset.
                    this._fdsLanguageSection = new MVCViewFieldSet("Translator.Core.LanguageSelect.fdsLanguageSection")
                    {
                    					Controller = this,
					Id = "fdsLanguageSection"
						,					ParentElement = _frmMainFormTblMainTableTrRow3TdCell1,					HelpText = descriptionLabelStringValueWrapper,
					Title = descriptionLabelStringValueWrapper,
					Legend = descriptionLabelStringValueWrapper					,SentenceCode="Translator.Core.LanguageSelect.fdsLanguageSection.ScreenElementHelpText",
					ChildElements = new MVCViewElementCollection<MVCViewElement> ()
					};

                    // componente Table do elemento fdsLanguageSection
                    this.InitializeLanguageSectionTable1Element();
                    // The fieldset has one child, the inner table that lays out the two dropdown
                    // rows.
                    this._fdsLanguageSection.ChildElements.Add(_fdsLanguageSectionTblTable1);
                }
        }
        /// <summary>
        /// Cria o elemento 'fdsLanguageSection_tblTable1'.
        /// </summary>
        public virtual void InitializeLanguageSectionTable1Element()
        {
                if (this._fdsLanguageSectionTblTable1 == null)
                {
                    // CssClass 'Form' sets this inner table apart from the outer table, which uses
                    // 'FormContainer'.
                    this._fdsLanguageSectionTblTable1 = new MVCViewTable()
                    {
                    					Controller = this,
					Id = "fdsLanguageSection_tblTable1"
						,					CssClass = "Form",
					ParentElement = _fdsLanguageSection 
						,					ChildElements = new MVCViewElementCollection<MVCViewElement> ()
					};

                    // componente Row do elemento fdsLanguageSection_tblTable1
                    this.InitializeLanguageSectionTable1Row1Element();
                    this._fdsLanguageSectionTblTable1.ChildElements.Add(_fdsLanguageSectionTblTable1TrRow1);
                    // componente Row do elemento fdsLanguageSection_tblTable1
                    this.InitializeLanguageSectionTable1Row2Element();
                    this._fdsLanguageSectionTblTable1.ChildElements.Add(_fdsLanguageSectionTblTable1TrRow2);
                    
                }
        }
        /// <summary>
        /// Cria o elemento 'fdsLanguageSection_tblTable1_trRow1'.
        /// </summary>
        public virtual void InitializeLanguageSectionTable1Row1Element()
        {
                // The row's cells are added as Label, Field and Validation; in this row the
                // Validation cell holds the Select button.
                if (this._fdsLanguageSectionTblTable1TrRow1 == null)
                {
                    this._fdsLanguageSectionTblTable1TrRow1 = new MVCViewTableRow()
                    {
                    					Controller = this,
					Id = "fdsLanguageSection_tblTable1_trRow1"
						,					ParentElement = _fdsLanguageSectionTblTable1 
						,					Cells =  new MVCViewTableCellCollection()
					};

                    // componente Cell do elemento fdsLanguageSection_tblTable1_trRow1
                    this.InitializeLanguageSectionTable1Row1Cell1Element();
                    this._fdsLanguageSectionTblTable1TrRow1.Cells.Add(_fdsLanguageSectionTblTable1TrRow1TdCell1);
					// componente Cell do elemento fdsLanguageSection_tblTable1_trRow1
                    this.InitializeLanguageSectionTable1Row1Cell2Element();
                    this._fdsLanguageSectionTblTable1TrRow1.Cells.Add(_fdsLanguageSectionTblTable1TrRow1TdCell2);
					// componente Cell do elemento fdsLanguageSection_tblTable1_trRow1
                    this.InitializeLanguageSectionTable1Row1Cell3Element();
                    this._fdsLanguageSectionTblTable1TrRow1.Cells.Add(_fdsLanguageSectionTblTable1TrRow1TdCell3);
                    
                }
        }
        /// <summary>
        /// Cria o elemento 'fdsLanguageSection_tblTable1_trRow1_tdCell1'.
        /// </summary>
        public virtual void InitializeLanguageSectionTable1Row1Cell1Element()
        {
                if (this._fdsLanguageSectionTblTable1TrRow1TdCell1 == null)
                {
                    // CssClass 'Label' marks the caption column; the matching cells of row 2 use
                    // the same classes.
                    this._fdsLanguageSectionTblTable1TrRow1TdCell1 = new MVCViewTableCell()
                    {
                    					Controller = this,
					Id = "fdsLanguageSection_tblTable1_trRow1_tdCell1"
						,						CssClass = "Label",
ParentElement = _fdsLanguageSectionTblTable1TrRow1 
						,					ChildElements = new MVCViewElementCollection<MVCViewElement> ()
					};

                    // componente Span do elemento fdsLanguageSection_tblTable1_trRow1_tdCell1
                    this.InitializeLanguageGenElement();
                    this._fdsLanguageSectionTblTable1TrRow1TdCell1.ChildElements.Add(_spnLanguageGen);
                    
                }
        }

        /// <summary>
        /// Cria o elemento 'spnLanguageGen'.
        /// </summary>
        public virtual void InitializeLanguageGenElement()
        {
                if (this._spnLanguageGen == null)
                {
                    StringValueWrapper descriptionLabelStringValueWrapper = new StringValueWrapper("Language:");

                    // Caption span whose HelpText, Title and Text share the 'Language:' wrapper.
                    this._spnLanguageGen = new MVCViewSpan("Translator.Core.LanguageSelect.spnLanguageGen")
                    {
                    					Controller = this,
					Id = "spnLanguageGen"
						,					ParentElement = _fdsLanguageSectionTblTable1TrRow1TdCell1					,HelpText = descriptionLabelStringValueWrapper,
					Title = descriptionLabelStringValueWrapper,
					Text = descriptionLabelStringValueWrapper					,
					};

                    // Same data-sentencevalues conversion, applied only if the span text is a
                    // StringFormatValueWrapper.
                    if (this._spnLanguageGen.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();

                        StringFormatValueWrapper wrapper = this._spnLanguageGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> value in wrapper.Values)
                        {
                            values.Add(new { key = String.Empty, value = (value.HasValue ? value.Value : String.Empty) });
                        }
                        this._spnLanguageGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }

                }
        }
        /// <summary>
        /// Cria o elemento 'fdsLanguageSection_tblTable1_trRow1_tdCell2'.
        /// </summary>
        public virtual void InitializeLanguageSectionTable1Row1Cell2Element()
        {
                if (this._fdsLanguageSectionTblTable1TrRow1TdCell2 == null)
                {
                    this._fdsLanguageSectionTblTable1TrRow1TdCell2 = new MVCViewTableCell()
                    {
                    					Controller = this,
					Id = "fdsLanguageSection_tblTable1_trRow1_tdCell2"
						,						CssClass = "Field",
ParentElement = _fdsLanguageSectionTblTable1TrRow1 
						,					ChildElements = new MVCViewElementCollection<MVCViewElement> ()
					};

                    // componente Select do elemento fdsLanguageSection_tblTable1_trRow1_tdCell2
                    this.InitializeLanguageElement();
                    this._fdsLanguageSectionTblTable1TrRow1TdCell2.ChildElements.Add(_selLanguage);
                    
                }
        }

        /// <summary>
        /// Cria o elemento 'selLanguage'.
        /// </summary>
        public virtual void InitializeLanguageElement()
        {
                if (this._selLanguage == null)
                {
                    // HelpText and Title of the dropdown share this empty-string wrapper; the
                    // 'Language:' text is carried by the associated label built below.
                    StringValueWrapper descriptionLabelStringValueWrapper = new StringValueWrapper("");

                    // ValueNode is a lambda and is read when evaluated, but the ItemCreator
                    // argument this.Model.Languages is read right here, while the select is built,
                    // so Model must already be set when this initializer runs.
                    this._selLanguage = new MVCViewSelect("Translator.Core.LanguageSelect.selLanguage")
                    {
                    					Controller = this,
					Id = "selLanguage",
					Name = "selLanguage"
						,					ValueNode = () => { return this.Model.SelectedLanguageId; },					ParentElement = _fdsLanguageSectionTblTable1TrRow1TdCell2					,HelpText = descriptionLabelStringValueWrapper,
					Title = descriptionLabelStringValueWrapper
					
	                
					,LoadMSDropdownScript = false
					
					,DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN
					,ItemCreator = new MVCViewOptionValueNodeCollectionCreator<GetVerticalLanguagesQueryResultSetModelValueNode,GetVerticalLanguagesQueryResultSetModel>(this.Model.Languages, new MVCViewOptionValueNodeCreator<GetVerticalLanguagesQueryResultSetModelValueNode,GetVerticalLanguagesQueryResultSetModel>((item) =>
						{
							// Each language item becomes one option with its Name as text and its
							// Id as value. It is selected only when SelectedLanguageId has a value
							// equal to the item's Id: with SelectedLanguageId 7 and items 3, 7 and
							// 9, only the option for 7 is selected, and with no selected id none
							// is.
							return new MVCViewOption()
							{
								Text = item.Value.Name,
								Value = item.Value.Id,
								
								Selected = (this.Model.SelectedLanguageId.HasValue && this.Model.SelectedLanguageId.Value.Equals(item.Value.Id.Value))
							};
						}))

					};



                    // The identifier gives the model's SelectedLanguageId node the name
                    // 'selLanguage', the same string as the select's Name, and is stored on the
                    // node through NodeId.
                    MVCViewElementNodeIdentifier nodeIdentifier = null;
                    nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SelectedLanguageId);
                    nodeIdentifier.Name = "selLanguage";
                    this.Model.SelectedLanguageId.NodeId = nodeIdentifier;
					// componente Label do elemento selLanguage
                    nodeIdentifier.Label = new StringValueWrapper("Language:");
                    // The label's Text is the identifier's Label wrapper itself, so node and label
                    // share one 'Language:' instance. The label is attached to the select through
                    // AssociatedLabel and is not added to any cell.
                    MVCViewLabel lblLanguage = new MVCViewLabel("Translator.Core.LanguageSelect.selLanguage") { Id = "LanguageLabel" };
                    lblLanguage.Controller = this;
                    lblLanguage.Text = nodeIdentifier.Label;

					this._selLanguage.AssociatedLabel = lblLanguage;

                }

        }
        /// <summary>
        /// Cria o elemento 'fdsLanguageSection_tblTable1_trRow1_tdCell3'.
        /// </summary>
        public virtual void InitializeLanguageSectionTable1Row1Cell3Element()
        {
                if (this._fdsLanguageSectionTblTable1TrRow1TdCell3 == null)
                {
                    this._fdsLanguageSectionTblTable1TrRow1TdCell3 = new MVCViewTableCell()
                    {
                    					Controller = this,
					Id = "fdsLanguageSection_tblTable1_trRow1_tdCell3"
						,						CssClass = "Validation",
ParentElement = _fdsLanguageSectionTblTable1TrRow1 
						,					ChildElements = new MVCViewElementCollection<MVCViewElement> ()
					};

                    // componente Button do elemento fdsLanguageSection_tblTable1_trRow1_tdCell3
                    this.InitializeSelectElement();
                    this._fdsLanguageSectionTblTable1TrRow1TdCell3.ChildElements.Add(_btnSelect);
                    
                }
        }

        /// <summary>
        /// Cria o elemento 'btnSelect'.
        /// </summary>
        public virtual void InitializeSelectElement()
        {
                if (this._btnSelect == null)
                {
                    StringValueWrapper descriptionLabelStringValueWrapper = new StringValueWrapper("Select");

                    // Text, Title and HelpText share the 'Select' wrapper created above.
                    this._btnSelect = new MVCViewButton("Translator.Core.LanguageSelect.btnSelect")
                    {
                    					Controller = this,
					Id = "btnSelect"
						,					ParentElement = _fdsLanguageSectionTblTable1TrRow1TdCell3					,HelpText = descriptionLabelStringValueWrapper,
					Title = descriptionLabelStringValueWrapper,
					Text = descriptionLabelStringValueWrapper
					,OnClick =  new MVCViewElementTriggerCollection ()

					};

                    // Same data-sentencevalues conversion, applied only if the button text is a
                    // StringFormatValueWrapper.
                    if (this._btnSelect.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();

                        StringFormatValueWrapper wrapper = this._btnSelect.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> value in wrapper.Values)
                        {
                            values.Add(new { key = String.Empty, value = (value.HasValue ? value.Value : String.Empty) });
                        }
                        this._btnSelect.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }


					// Posts the form to the Select action of this controller's own area and
					// controller, as a full non-Ajax submit (BypassFormSubmit false, UseAjax
					// false), with the form blocked while the post is pending.
					this._btnSelect.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Select", UseAjax = false, BlockForm = true });
					// Passes the 'LanguageSelect.Select' action key together with the button to
					// the base controller's service action configuration.
					this.GetServiceActionConfiguration(new string[] { "LanguageSelect.Select" }, _btnSelect);

                }
        }
        /// <summary>
        /// Cria o elemento 'fdsLanguageSection_tblTable1_trRow2'.
        /// </summary>
        public virtual void InitializeLanguageSectionTable1Row2Element()
        {
                if (this._fdsLanguageSectionTblTable1TrRow2 == null)
                {
                    this._fdsLanguageSectionTblTable1TrRow2 = new MVCViewTableRow()
                    {
                    					Controller = this,
					Id = "fdsLanguageSection_tblTable1_trRow2"
						,					ParentElement = _fdsLanguageSectionTblTable1 
						,					Cells =  new MVCViewTableCellCollection()
					};

                    // componente Cell do elemento fdsLanguageSection_tblTable1_trRow2
                    this.InitializeLanguageSectionTable1Row2Cell1Element();
                    // Row 2 mirrors row 1 with the same Label, Field and Validation cells, for
                    // scope instead of language.
                    this._fdsLanguageSectionTblTable1TrRow2.Cells.Add(_fdsLanguageSectionTblTable1TrRow2TdCell1);
					// componente Cell do elemento fdsLanguageSection_tblTable1_trRow2
                    this.InitializeLanguageSectionTable1Row2Cell2Element();
                    this._fdsLanguageSectionTblTable1TrRow2.Cells.Add(_fdsLanguageSectionTblTable1TrRow2TdCell2);
					// componente Cell do elemento fdsLanguageSection_tblTable1_trRow2
                    this.InitializeLanguageSectionTable1Row2Cell3Element();
                    this._fdsLanguageSectionTblTable1TrRow2.Cells.Add(_fdsLanguageSectionTblTable1TrRow2TdCell3);
                    
                }
        }
        /// <summary>
        /// Cria o elemento 'fdsLanguageSection_tblTable1_trRow2_tdCell1'.
        /// </summary>
        public virtual void InitializeLanguageSectionTable1Row2Cell1Element()
        {
                if (this._fdsLanguageSectionTblTable1TrRow2TdCell1 == null)
                {
                    this._fdsLanguageSectionTblTable1TrRow2TdCell1 = new MVCViewTableCell()
                    {
                    					Controller = this,
					Id = "fdsLanguageSection_tblTable1_trRow2_tdCell1"
						,						CssClass = "Label",
ParentElement = _fdsLanguageSectionTblTable1TrRow2 
						,					ChildElements = new MVCViewElementCollection<MVCViewElement> ()
					};

                    // componente Span do elemento fdsLanguageSection_tblTable1_trRow2_tdCell1
                    this.InitializeScopeGenElement();
                    this._fdsLanguageSectionTblTable1TrRow2TdCell1.ChildElements.Add(_spnScopeGen);
                    
                }
        }

        /// <summary>
        /// Cria o elemento 'spnScopeGen'.
        /// </summary>
        public virtual void InitializeScopeGenElement()
        {
                if (this._spnScopeGen == null)
                {
                    StringValueWrapper descriptionLabelStringValueWrapper = new StringValueWrapper("Scope:");

                    // Caption span whose HelpText, Title and Text share the 'Scope:' wrapper.
                    this._spnScopeGen = new MVCViewSpan("Translator.Core.LanguageSelect.spnScopeGen")
                    {
                    					Controller = this,
					Id = "spnScopeGen"
						,					ParentElement = _fdsLanguageSectionTblTable1TrRow2TdCell1					,HelpText = descriptionLabelStringValueWrapper,
					Title = descriptionLabelStringValueWrapper,
					Text = descriptionLabelStringValueWrapper					,
					};

                    // Same data-sentencevalues conversion, applied only if the span text is a
                    // StringFormatValueWrapper.
                    if (this._spnScopeGen.Text is StringFormatValueWrapper)
                    {
                        List<object> values = new List<object>();

                        StringFormatValueWrapper wrapper = this._spnScopeGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<String> value in wrapper.Values)
                        {
                            values.Add(new { key = String.Empty, value = (value.HasValue ? value.Value : String.Empty) });
                        }
                        this._spnScopeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }

                }
        }
        /// <summary>
        /// Cria o elemento 'fdsLanguageSection_tblTable1_trRow2_tdCell2'.
        /// </summary>
        public virtual void InitializeLanguageSectionTable1Row2Cell2Element()
        {
                if (this._fdsLanguageSectionTblTable1TrRow2TdCell2 == null)
                {
                    this._fdsLanguageSectionTblTable1TrRow2TdCell2 = new MVCViewTableCell()
                    {
                    					Controller = this,
					Id = "fdsLanguageSection_tblTable1_trRow2_tdCell2"
						,						CssClass = "Field",
ParentElement = _fdsLanguageSectionTblTable1TrRow2 
						,					ChildElements = new MVCViewElementCollection<MVCViewElement> ()
					};

                    // componente Select do elemento fdsLanguageSection_tblTable1_trRow2_tdCell2
                    this.InitializeScopeElement();
                    this._fdsLanguageSectionTblTable1TrRow2TdCell2.ChildElements.Add(_selScope);
                    
                }
        }

        /// <summary>
        /// Cria o elemento 'selScope'.
        /// </summary>
        public virtual void InitializeScopeElement()
        {
                if (this._selScope == null)
                {
                    // As for the language dropdown, HelpText and Title are empty, and the 'Scope:'
                    // text goes to the associated label.
                    StringValueWrapper descriptionLabelStringValueWrapper = new StringValueWrapper("");

                    // this.Model.Scopes is read as soon as the select is built, while
                    // SelectedScopeId is read through the ValueNode lambda when evaluated.
                    this._selScope = new MVCViewSelect("Translator.Core.LanguageSelect.selScope")
                    {
                    					Controller = this,
					Id = "selScope",
					Name = "selScope"
						,					ValueNode = () => { return this.Model.SelectedScopeId; },					ParentElement = _fdsLanguageSectionTblTable1TrRow2TdCell2					,HelpText = descriptionLabelStringValueWrapper,
					Title = descriptionLabelStringValueWrapper
					
	                
					,LoadMSDropdownScript = false
					
					,DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN
					,ItemCreator = new MVCViewOptionValueNodeCollectionCreator<HorizontalLanguageSearchQueryResultSetModelValueNode,HorizontalLanguageSearchQueryResultSetModel>(this.Model.Scopes, new MVCViewOptionValueNodeCreator<HorizontalLanguageSearchQueryResultSetModelValueNode,HorizontalLanguageSearchQueryResultSetModel>((item) =>
						{
							// Each scope item becomes one option with Name as text and Id as
							// value, selected only when SelectedScopeId has a value equal to the
							// item's Id, so at most the one matching option is marked.
							return new MVCViewOption()
							{
								Text = item.Value.Name,
								Value = item.Value.Id,
								
								Selected = (this.Model.SelectedScopeId.HasValue && this.Model.SelectedScopeId.Value.Equals(item.Value.Id.Value))
							};
						}))

					};



                    // Gives the SelectedScopeId node the name 'selScope', the same as the select's
                    // Name, and stores the identifier on the node through NodeId.
                    MVCViewElementNodeIdentifier nodeIdentifier = null;
                    nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SelectedScopeId);
                    nodeIdentifier.Name = "selScope";
                    this.Model.SelectedScopeId.NodeId = nodeIdentifier;
					// componente Label do elemento selScope
                    nodeIdentifier.Label = new StringValueWrapper("Scope:");
                    // The label shares the identifier's 'Scope:' wrapper and is attached through
                    // AssociatedLabel rather than added to a cell.
                    MVCViewLabel lblScope = new MVCViewLabel("Translator.Core.LanguageSelect.selScope") { Id = "ScopeLabel" };
                    lblScope.Controller = this;
                    lblScope.Text = nodeIdentifier.Label;

					this._selScope.AssociatedLabel = lblScope;

                }

        }
        /// <summary>
        /// Cria o elemento 'fdsLanguageSection_tblTable1_trRow2_tdCell3'.
        /// </summary>
        public virtual void InitializeLanguageSectionTable1Row2Cell3Element()
        {
                if (this._fdsLanguageSectionTblTable1TrRow2TdCell3 == null)
                {
                    // Created without a ChildElements collection, so no child can be added to this
                    // cell through ChildElements.
                    this._fdsLanguageSectionTblTable1TrRow2TdCell3 = new MVCViewTableCell()
                    {
                    					Controller = this,
					Id = "fdsLanguageSection_tblTable1_trRow2_tdCell3"
						,						CssClass = "Validation",
ParentElement = _fdsLanguageSectionTblTable1TrRow2 
					};

                }
        }

        #endregion INITIALIZE ELEMENTS

        /// <summary>
        /// Base elements are built first, then the form tree from its root, then
        /// OnAfterInitializeElements, so that hook can rely on every element field of the tree
        /// being set.
        /// </summary>
        public override void InitializeElements()
		{
			base.InitializeElements();

			InitializeMainFormElement();


			this.OnAfterInitializeElements();
		}
        #region DECORATOR METHODS




		#endregion DECORATOR METHODS

		#region PERSPECTIVE PLACEHOLDER


        /// <summary>
        /// Inicializa o valor dos placeholders para as propriedades IValueWrapper sensíveis à perspectiva
        /// </summary>
        /// <returns>Retorna o valor do placeholder de acordo com a perspectiva actual</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> placeholderValue = null;

            LanguageSelectPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;
            

            return placeholderValue;
        }

        /// <summary>
        /// Inicializa o valor dos placeholders para as propriedades HelpText sensíveis à perspectiva
        /// </summary>
        /// <returns>Retorna o valor do placeholder para HelpText de acordo com a perspectiva actual</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> placeholderValue = null;

            LanguageSelectPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;
            

            return placeholderValue;
        }


        /// <summary>
        /// Inicializa o valor dos placeholders para as propriedades ToolTip sensíveis à perspectiva
        /// </summary>
        /// <returns>Retorna o valor do placeholder para ToolTip de acordo com a perspectiva actual</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> placeholderValue = null;

            LanguageSelectPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;
            
            return placeholderValue;
        }

        #endregion PERSPECTIVE PLACEHOLDER

        #region SEARCH BY ID METHODS
        /// <summary>
        /// Sets every element field to null, so the next InitializeElements builds the whole tree
        /// again instead of reusing elements; the ViewData entry written for the form is left as it
        /// is.
        /// </summary>
        protected virtual void CleanElements()
		{
			this._frmMainForm = null;

			this._frmMainFormTblMainTable = null;

			this._frmMainFormTblMainTableTrRow1 = null;

			this._frmMainFormTblMainTableTrRow1TdCell1 = null;

			this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;

			this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;

			this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;

			this._frmMainFormTblMainTableTrRow2 = null;

			this._frmMainFormTblMainTableTrRow2TdCell1 = null;

			this._spnLanguageSelectionP2Gen = null;

			this._frmMainFormTblMainTableTrRow3 = null;

			this._frmMainFormTblMainTableTrRow3TdCell1 = null;

			this._fdsLanguageSection = null;

			this._fdsLanguageSectionTblTable1 = null;

			this._fdsLanguageSectionTblTable1TrRow1 = null;

			this._fdsLanguageSectionTblTable1TrRow1TdCell1 = null;

			this._spnLanguageGen = null;

			this._fdsLanguageSectionTblTable1TrRow1TdCell2 = null;

			this._selLanguage = null;

			this._fdsLanguageSectionTblTable1TrRow1TdCell3 = null;

			this._btnSelect = null;

			this._fdsLanguageSectionTblTable1TrRow2 = null;

			this._fdsLanguageSectionTblTable1TrRow2TdCell1 = null;

			this._spnScopeGen = null;

			this._fdsLanguageSectionTblTable1TrRow2TdCell2 = null;

			this._selScope = null;

			this._fdsLanguageSectionTblTable1TrRow2TdCell3 = null;

		}

		#endregion SEARCH BY ID METHODS

		/// <summary>
		/// Modifies model initial values
		/// </summary>
        protected override void SetModelDefaultValues()
		{
		
		}

        /// <summary>
        /// Apply some internal optimisations on the Model definition
        /// </summary>
        protected override void InitializeModelAttributes()
		{
		
		}

        /// <summary>
        /// Creates a model for the Index init action and passes the perspective on as a nullable
        /// value; Index builds its model directly and does not call this method.
        /// </summary>
        protected override LanguageSelectModel CreateModel()
		{
			return new LanguageSelectModel(LanguageSelectInitActionEnum.Index, _currentPerspective);
		}

		#region ACTIONS

		/// <summary>
		/// Main Index action for LanguageSelect
		/// </summary>
		/// <returns>ActionView associated to view Index</returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With model storage enabled, every GET to Index replaces the model with a new one and
            // then runs InitializeModelAttributes before SetModelDefaultValues; with storage
            // disabled the whole block is skipped.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                this.Model = new LanguageSelectModel(LanguageSelectInitActionEnum.Index, _currentPerspective.GetValueOrDefault());
                AfterModelInstanciation();

                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            // Stays the result for Ajax requests when a check fails, since the fallback view below
            // is rendered only for non-Ajax requests.
            ActionResult actionResult = new EmptyResult();

			// The credit check is keyed 'LanguageSelect.Index' and must pass before the before
			// meta action runs at all.
			if (HasCreditsToPerformAction("LanguageSelect.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					actionResult = IndexInternal();

					ExecuteAfterActionMetaAction("Index");

					// Credits are charged only after the after meta action has run, and only when
					// IsActionSuccesful reports success.
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageSelect.Index", "LanguageSelect", "Translator");
                    }
				}
				else
				{
					// When the before meta action refuses, a message is added and, for a normal
					// request, the elements are built so the view can render with that message.
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
                
				// When credits are insufficient, neither meta action nor IndexInternal runs; a
				// normal request still gets the full view with the message.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(this.ViewName, Model);
				}
			}
			return actionResult;
        }


        protected virtual ActionResult IndexInternal()
        {
            // InitModel loads the model first; if it started a redirect, an EmptyResult is
            // returned and no elements are built.
            InitModel();
            if (IsRequestBeingRedirected)
                return new EmptyResult();

            // With AvoidInitializingElements set, both the element tree and the view actions are
            // skipped, but the view is still returned.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }

			return View(this.ViewName, Model);
        }

		/// <summary>
		/// With perspective Default this yields 'Core/LanguageSelect/Index?Perspective=Default',
		/// since AppendFormat writes the enum by its name.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Core/LanguageSelect/Index");

			sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

			return sb.ToString();
		}

		protected override string GetHyperLink()
		{
			string returnValue = null;

			// A link exists only when a model is present and its InitAction is Index; in every
			// other case this returns null.
			if (this.Model != null && this.Model.InitAction == LanguageSelectInitActionEnum.Index)
			{
				returnValue = GetIndexHyperLink();
			}

			return returnValue;
		}

		protected override string GetPageId()
		{
			string pageId = null;
			// The page id is returned when there is no model, or when the model's perspective is
			// Default; a model with any other perspective yields null.
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == LanguageSelectPerspectiveEnum.Default)
				{
					pageId = "18000342";
				}
			}
			else
			{
				pageId = "18000342";
			}
			return pageId;
		}

		protected override string GetPackageId()
		{
			string packageId = null;
			// Unlike GetPageId, a missing model yields null here; only a model with the Default
			// perspective gets a package id.
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == LanguageSelectPerspectiveEnum.Default)
				{
					packageId = "core.18000342";
				}
			}
			return packageId;
		}

		/// <summary>
		/// Select action for LanguageSelect
		/// </summary>
		/// <param name="frmData">Submitted form data</param>
		/// <returns>ActionView associated to view LanguageSelect</returns>
        public ActionResult Select(FormCollection frmData)
        {
            // A model is created here only when storage is disabled and none exists yet; with
            // storage enabled the existing model is used as it is.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false, null, null, null);
            }

            // UpdateValueNodes runs with the posted form before the credit and before-action
            // checks, so it happens even when the action is then refused.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("LanguageSelect.Select"))
			{
				if (ExecuteBeforeActionMetaAction("Select"))
				{
					// The internal step receives the same FormCollection already passed to
					// UpdateValueNodes.
					actionResult = SelectInternal(frmData);

					ExecuteAfterActionMetaAction("Select");

					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageSelect.Select", "LanguageSelect", "Translator");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Select");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(this.ViewName, Model);
				}
			}

			return actionResult;
        }

        /// <summary>
        /// Rebuilds the elements and renders the view again with the current model; it is virtual
        /// so a subclass can act on the chosen language and scope.
        /// </summary>
        protected virtual ActionResult SelectInternal(FormCollection frmData)
        {
			InitializeElements();

			return View(this.ViewName, Model);
        }

		/// <summary>
		/// Import action for LanguageSelect
		/// </summary>
		/// <param name="frmData">Submitted form data</param>
		/// <returns>ActionView associated to view LanguageSelect</returns>
        public ActionResult Import(FormCollection frmData)
        {
            // Follows the same sequence as Select, including the early model creation and
            // UpdateValueNodes, with the credit key 'LanguageSelect.Import'.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false, null, null, null);
            }

            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("LanguageSelect.Import"))
			{
				if (ExecuteBeforeActionMetaAction("Import"))
				{
					actionResult = ImportInternal(frmData);

					ExecuteAfterActionMetaAction("Import");

					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageSelect.Import", "LanguageSelect", "Translator");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Import");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(this.ViewName, Model);
				}
			}

			return actionResult;
        }

        /// <summary>
        /// Only rebuilds the elements and renders the view again; virtual so a subclass can supply
        /// the import step.
        /// </summary>
        protected virtual ActionResult ImportInternal(FormCollection frmData)
        {
			InitializeElements();

			return View(this.ViewName, Model);
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #endregion ACTIONS


		#region EXPORT

		#region EXPORT ACTIONS
		/// <summary>
		/// Backing field for ExportLanguageId, written by the Export action.
		/// </summary>
		private System.Nullable<long> _exportLanguageId;
		/// <summary>
		/// Export action for LanguageSelect
		/// </summary>
		/// <param name="languageId">Language identifier</param>
		/// <returns>ActionView associated to view LanguageSelect</returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Export(System.Nullable<long> languageId)
        {
			// The id is stored before any check, so ExportLanguageId holds it even when the credit
			// check or the before meta action fails.
			this._exportLanguageId = languageId;

			// Only with model storage enabled are the bound arguments processed and the current
			// context URL updated; ProcessExportBoundArguments has an empty body in this class.
			if (this.ModelStorageEnabled)
			{
				ProcessExportBoundArguments();

			    UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("LanguageSelect.Export"))
			{
				if (ExecuteBeforeActionMetaAction("Export"))
				{
					// Crediting uses 'LanguageSelect.Export' as its key, following the same order
					// as the other actions.
					actionResult = ExportInternal();

					ExecuteAfterActionMetaAction("Export");

					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageSelect.Export", "LanguageSelect", "Translator");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Export");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(this.ViewName, Model);
				}
			}

			return actionResult;
		}

        /// <summary>
        /// Unlike SelectInternal it also calls InitializeViewActions, and unlike IndexInternal it
        /// does not call InitModel first.
        /// </summary>
        protected virtual ActionResult ExportInternal()
        {
			InitializeElements();
			this.InitializeViewActions();

			return View(this.ViewName, Model);
        }

		#endregion EXPORT ACTIONS

        /// <summary>
        /// Virtual with an empty body; Export calls it only when model storage is enabled, after
        /// storing languageId.
        /// </summary>
        protected virtual void ProcessExportBoundArguments()
        {
        }

        #endregion EXPORT

        #region INIT MODEL

        /// <summary>
        /// Initializes the model, calling the core services methods for providing instances data
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called and the model
            // keeps its current values.
            if (this.AvoidCallingInitTransaction)
                return;

            InitLanguageSelectModelResponseMessage resp=null;
            // The client is disposed when the using block ends, before the response is copied into
            // the model.
            using (CoreServiceClient serviceClient = new CoreServiceClient())
            {
                // The request carries the current user context; FillInitModelRequestMessage has an
                // empty body here, and an override can add request fields before the call.
                InitLanguageSelectModelRequestMessage req = new InitLanguageSelectModelRequestMessage(this.CurrentUserContext);

                FillInitModelRequestMessage(req);

                resp = serviceClient.InitLanguageSelectModel(req);
            }

            // FillModel reads resp directly, so it relies on the service returning a response
            // object.
            this.FillModel(resp);

            // The page name is looked up from the screen code with 'LanguageSelect' as the second
            // argument and stored as a plain string wrapper.
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "LanguageSelect"));

        }

		/// <summary>
		/// Fills model properties with provided values
		/// </summary>
		/// <param name="resp">Service response to be used for filling in the model</param>
        protected virtual void FillModel(InitLanguageSelectModelResponseMessage resp)
        {
            			
            			// Each field is copied only when the response carries it: a null id, or a
            			// null or empty list, leaves the model's current value. Value and
            			// OriginalValue are set to the same thing, so the loaded state is recorded
            			// as the original one.
            			if(resp.SelectedLanguageId.HasValue)
            			{
            				this.Model.SelectedLanguageId.Value = resp.SelectedLanguageId;
            				this.Model.SelectedLanguageId.OriginalValue = this.Model.SelectedLanguageId.Value;
            			}
            			
            			if (resp.Languages != null && resp.Languages.Count > 0)
                        {
                            // Transform receives the model's existing list as well as the response
                            // list; an empty resp.Languages, for instance, skips this and leaves
                            // Model.Languages unchanged.
                            this.Model.Languages.Value = CoreModelsAdapter.Transform(this.Model.Languages.Value, resp.Languages);
                            this.Model.Languages.OriginalValue = this.Model.Languages.Value;
                        }
            			
            			if(resp.SelectedScopeId.HasValue)
            			{
            				this.Model.SelectedScopeId.Value = resp.SelectedScopeId;
            				this.Model.SelectedScopeId.OriginalValue = this.Model.SelectedScopeId.Value;
            			}
            			
            			if (resp.Scopes != null && resp.Scopes.Count > 0)
                        {
                            // Same rule as for languages: a null or empty resp.Scopes leaves
                            // Model.Scopes as it was.
                            this.Model.Scopes.Value = CoreModelsAdapter.Transform(this.Model.Scopes.Value, resp.Scopes);
                            this.Model.Scopes.OriginalValue = this.Model.Scopes.Value;
                        }

            // The hook runs once, after all four fields have been considered, whether or not any
            // of them was copied.
            this.OnAfterFillModel();
        }

		/// <summary>
		/// Fills in the service request with the required data
		/// </summary>
		/// <param name="req">Request message that must be filled for module initialization</param>
        protected virtual void FillInitModelRequestMessage(InitLanguageSelectModelRequestMessage req)
        {
            
        }

        #endregion INIT MODEL


		#region EXTENSIBLE ATTRIBUTES

        private void MainFormExtensibleAttributesUpdate()
        {
        }

		#endregion

        #region REFERENCE DATA UPDATE

	    #region Main Form

        /// <summary>
        /// Called by Select and Import right after UpdateValueNodes; its body is empty in this
        /// class.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        #endregion


        #endregion
    }
}
