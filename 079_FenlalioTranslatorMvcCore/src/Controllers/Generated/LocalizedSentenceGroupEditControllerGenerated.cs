using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
		public abstract partial class LocalizedSentenceGroupEditControllerGenerated : TranslatorControllerBase<LocalizedSentenceGroupEditModel>
		{
			#region AbstractMethods
			/// <summary>
			/// Method that returns the selected ChildSubMenuItem from the從目錄工具列.
			/// </summary>
			/// <return>
			/// Returns the selected ChildSubMenuItem from the從目錄工具列.
			/// </return>
			protected virtual LocalizedSentenceGroupEditControllerGenerated.ToolBarEnum? GetToolBarSelectedItem() { return null; }
			#endregion AbstractMethods

			#region Constants
			/// <summary>
			/// Area, controller and view names below feed the matching overridden properties.
			/// </summary>
			private const string AREA_NAME = "Core";

			/// <summary>
			/// The name of the controller.
			/// </summary>
			private const string CONTROLLER_NAME = "LocalizedSentenceGroupEdit";
						
			/// <summary>
			/// The name of the view.
			/// </summary>
			private const string VIEW_NAME = "LocalizedSentenceGroupEdit";
						
			#endregion Constants

			#region Fields

			/// <summary>
			/// Field used to store the private property CurrentPerspective.
			/// </summary>					
			private LocalizedSentenceGroupEditPerspectiveEnum? _currentPerspective = null;
						
			/// <summary>
			/// Field that stores the 視窗視角之表単元素.
			/// </summary>
			protected MVCViewForm _frmMainForm;
			/// <summary>
			/// Field that stores the 視窗視角之表單-主要元素方形元素.
			/// </summary>
			protected MVCViewTable _frmMainFormTblMain;
			/// <summary>
			/// Field that stores the 上方按鈕行表列元素.
			/// </summary>
			protected MVCViewTableRow _trTopButtonRow;
			/// <summary>
			/// Field that stores the 上方按鈕行之第一欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _trTopButtonRowTdCell1;
			/// <summary>
			/// Field that stores the 功能列-左方選單/右方按鈕-目錄工具列-上方目錄工具列元素.
			/// </summary>
			protected MVCViewToolBarWidget<ToolBarEnum> _trTopButtonRowTdCell1TbToolBar;
			/// <summary>
			/// Field that stores the 保存並回上一頁-按鈕元素.
			/// </summary>
			protected MVCViewButton _btnTopSaveAndBack;
			/// <summary>
			/// Field that stores the 關閉PopUp視窗-按鈕元素.
			/// </summary>
			protected MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp;
			/// <summary>
			/// Field that stores the 回上一頁-連結元素.
			/// </summary>
			protected MVCViewLink _trTopButtonRowTdCell1TbToolBarLnkBack;
			/// <summary>
			/// Field that stores the 網頁標題行表列元素.
			/// </summary>
			protected MVCViewTableRow _trPageTitleRow;
			/// <summary>
			/// Field that stores the 網頁標題行-網頁標題欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _trPageTitleRowTdPageTitleCell;
			/// <summary>
			/// Field that stores the {Language.Core.LocalizedSentenceGroupEdit}-網頁標題元素.
			/// </summary>
			protected MVCViewPageTitle _spnLocalizedSentenceGroupEditP2Gen;
			/// <summary>
			/// Field that stores the 语言信息行表列元素.
			/// </summary>
			protected MVCViewTableRow _trLanguageInformationRow;
			/// <summary>
			/// Field that stores the 语言信息行-1欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _trLanguageInformationRowTdCell1;
			/// <summary>
			/// Field that stores the 语言信息区-{Language.Core.LanguageInformationArea}元素.
			/// </summary>
			protected MVCViewFieldSet _fdsLanguageInformationAreaP2Gen;
			/// <summary>
			/// Field that stores the 语言信息区-{Language.Core.LanguageInformationArea}-语言信息方形元素.
			/// </summary>
			protected MVCViewTable _fdsLanguageInformationAreaP2GenTblLanguageInformation;
			/// <summary>
			/// Field that stores the 语言信息区-{Language.Core.LanguageInformationArea}-语言信息方形-语言名称行表列元素.
			/// </summary>
			protected MVCViewTableRow _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageNameRow;
			/// <summary>
			/// Field that stores the 语言信息区-{Language.Core.LanguageInformationArea}-语言信息方形-语言名称行-語言名稱標籤欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageNameRowTdLanguageNameLabelCell;
			/// <summary>
			/// Field that stores the 语言信息区-{Language.Core.LanguageInformationArea}-语言信息方形-语言名称行-語言名稱標籤欄-{Language.Core.LanguageName}-名稱-標籤元素.
			/// </summary>
			protected MVCViewSpan _spnLanguageNameLabel;
			/// <summary>
			/// Field that stores the 语言信息区-{Language.Core.LanguageInformationArea}-语言信息方形-语言名称行-語言名稱欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageNameRowTdLanguageNameCell;
			/// <summary>
			/// Field that stores the 语言信息区-{Language.Core.LanguageInformationArea}-语言信息方形-语言名称行-語言名稱欄-{Language.Core.LanguageName}-文字方塊元素.
			/// </summary>
			protected MVCViewTextBox _txtLanguageName;
			/// <summary>
			/// Field that stores the 语言信息区-{Language.Core.LanguageInformationArea}-语言信息方形-语言名称行-验证表列欄元素.
			/// </summary>
			protected MVCViewTableCell _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageNameRowTdValidation;
			/// <summary>
			/// Field that stores the 语言信息区-{Language.Core.LanguageInformationArea}-语言信息方形-语言编码行表列元素.
			/// </summary>
			protected MVCViewTableRow _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageCodeRow;
			/// <summary>
			/// Field that stores the 语言信息区-{Language.Core.LanguageInformationArea}-语言信息方形-语言编码行-語言編碼標籤欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageCodeRowTdLanguageCodeLabelCell;
			/// <summary>
			/// Field that stores the 语言信息区-{Language.Core.LanguageInformationArea}-语言信息方形-语言编码行-語言編碼標籤欄-{Language.Core.LanguageCode}-編碼-標籤元素.
			/// </summary>
			protected MVCViewSpan _spnLanguageCodeLabel;
			/// <summary>
			/// Field that stores the 语言信息区-{Language.Core.LanguageInformationArea}-语言信息方形-语言编码行-語言編碼欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageCodeRowTdLanguageCodeCell;
			/// <summary>
			/// Field that stores the 语言信息区-{Language.Core.LanguageInformationArea}-语言信息方形-语言编码行-語言編碼欄-{Language.Core.LanguageCode}-文字方塊元素.
			/// </summary>
			protected MVCViewTextBox _txtLanguageCode;
			/// <summary>
			/// Field that stores the 语言信息区-{Language.Core.LanguageInformationArea}-语言信息方形-语言编码行-验证表列欄元素.
			/// </summary>
			protected MVCViewTableCell _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageCodeRowTdValidation;
			/// <summary>
			/// Field that stores the 语句组信息行表列元素.
			/// </summary>
			protected MVCViewTableRow _trSentenceGroupInformationRow;
			/// <summary>
			/// Field that stores the 语句组信息行-1欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _trSentenceGroupInformationRowTdCell1;
			/// <summary>
			/// Field that stores the 语句组信息区-{Language.Core.SentenceGroupInformationArea}元素.
			/// </summary>
			protected MVCViewFieldSet _fdsSentenceGroupInformationAreaP2Gen;
			/// <summary>
			/// Field that stores the 语句组信息区-{Language.Core.SentenceGroupInformationArea}-語句組信息方形元素.
			/// </summary>
			protected MVCViewTable _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformation;
			/// <summary>
			/// Field that stores the 语句组信息区-{Language.Core.SentenceGroupInformationArea}-語句組信息方形-語句組編碼行表列元素.
			/// </summary>
			protected MVCViewTableRow _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRow;
			/// <summary>
			/// Field that stores the 语句组信息区-{Language.Core.SentenceGroupInformationArea}-語句組信息方形-語句組編碼行-語句組編碼標籤欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeLabelCell;
			/// <summary>
			/// Field that stores the 语句组信息区-{Language.Core.SentenceGroupInformationArea}-語句組信息方形-語句組編碼行-語句組編碼標籤欄-{Language.Core.SentenceGroupCode}-編碼-標籤元素.
			/// </summary>
			protected MVCViewSpan _spnSentenceGroupCodeLabel;
			/// <summary>
			/// Field that stores the 语句组信息区-{Language.Core.SentenceGroupInformationArea}-語句組信息方形-語句組編碼行-語句組編碼欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeCell;
			/// <summary>
			/// Field that stores the 语句组信息区-{Language.Core.SentenceGroupInformationArea}-語句組信息方形-語句組編碼行-語句組編碼欄-{Language.Core.SentenceGroupCode}-文字方塊元素.
			/// </summary>
			protected MVCViewTextBox _txtSentenceGroupCode;
			/// <summary>
			/// Field that stores the 语句组信息区-{Language.Core.SentenceGroupInformationArea}-語句組信息方形-語句組編碼行-驗證表列欄元素.
			/// </summary>
			protected MVCViewTableCell _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdValidation;
			/// <summary>
			/// Field that stores the 语句组信息区-{Language.Core.SentenceGroupInformationArea}-語句組信息方形-語句組類型行表列元素.
			/// </summary>
			protected MVCViewTableRow _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRow;
			/// <summary>
			/// Field that stores the 语句组信息区-{Language.Core.SentenceGroupInformationArea}-語句組信息方形-語句組類型行-語句組類型標籤欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeLabelCell;
			/// <summary>
			/// Field that stores the 语句组信息区-{Language.Core.SentenceGroupInformationArea}-語句組信息方形-語句組類型行-語句組類型標籤欄-{Language.Core.SentenceGroupType}-類型-標籤元素.
			/// </summary>
			protected MVCViewSpan _spnSentenceGroupTypeLabel;
			/// <summary>
			/// Field that stores the 语句组信息区-{Language.Core.SentenceGroupInformationArea}-語句組信息方形-語句組類型行-語句組類型欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdSentenceGroupTypeCell;
			/// <summary>
			/// Field that stores the 语句组信息区-{Language.Core.SentenceGroupInformationArea}-語句組信息方形-語句組類型行-語句組類型欄-{Language.Core.SentenceGroupType}-類型-文字方塊元素.
			/// </summary>
			protected MVCViewTextBox _txtSentenceGroupType;
			/// <summary>
			/// Field that stores the 语句组信息区-{Language.Core.SentenceGroupInformationArea}-語句組信息方形-語句組類型行-驗證表列欄元素.
			/// </summary>
			protected MVCViewTableCell _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRowTdValidation;
			/// <summary>
			/// Field that stores the 翻譯行表列元素.
			/// </summary>
			protected MVCViewTableRow _trTranslationRow;
			/// <summary>
			/// Field that stores the 翻譯行-翻譯表列欄元素.
			/// </summary>
			protected MVCViewTableCell _trTranslationRowTdTranslationCell;
			/// <summary>
			/// Field that stores the 翻譯區-{Language.Core.TranslationArea}元素.
			/// </summary>
			protected MVCViewFieldSet _fdsTranslationAreaP2Gen;
			/// <summary>
			/// Field that stores the 翻譯區-{Language.Core.TranslationArea}-翻譯方形元素.
			/// </summary>
			protected MVCViewTable _fdsTranslationAreaP2GenTblTranslationTable;
			/// <summary>
			/// Field that stores the 範疇行表列元素.
			/// </summary>
			protected MVCViewTableRow _trScopeRow;
			/// <summary>
			/// Field that stores the 範疇行-範疇欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _trScopeRowTdScopeCell;
			/// <summary>
			/// Field that stores the 範疇行-範疇欄-範疇方形元素.
			/// </summary>
			protected MVCViewTable _trScopeRowTdScopeCellTblScopeTable;
			/// <summary>
			/// Field that stores the 範疇行-範疇欄-範疇方形-範疇行表列元素.
			/// </summary>
			protected MVCViewTableRow _trScopeRowTdScopeCellTblScopeTableTrScopeRow;
			/// <summary>
			/// Field that stores the 範疇行-範疇欄-範疇方形-範疇行-範疇標籤欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeLabelCell;
			/// <summary>
			/// Field that stores the 範疇行-範疇欄-範疇方形-範疇行-範疇標籤欄-{Language.Core.Scope}-範疇-標籤元素.
			/// </summary>
			protected MVCViewSpan _spnScopeGen;
			/// <summary>
			/// Field that stores the 範疇行-範疇欄-範疇方形-範疇行-範疇欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _trScopeRowTdScopeCellTblScopeTableTrScopeRowTdScopeCell;
			/// <summary>
			/// Field that stores the 範疇行-範疇欄-範疇方形-範疇行-範疇欄-{Language.Core.Scope}-選單-財物元素.
			/// </summary>
			protected MVCViewSelect _selScope;
			/// <summary>
			/// Field that stores the 範疇行-範疇欄-範疇方形-範疇行-驗證表列欄元素.
			/// </summary>
			protected MVCViewTableCell _trScopeRowTdScopeCellTblScopeTableTrScopeRowTdValidation;
			/// <summary>
			/// Field that stores the 語句行表列元素.
			/// </summary>
			protected MVCViewTableRow _trSentencesRow;
			/// <summary>
			/// Field that stores the 語句行-語句欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _trSentencesRowTdSentencesCell;
			/// <summary>
			/// Field that stores the 語句行-語句欄-語句方形元素.
			/// </summary>
			protected MVCViewTable _tblSentencesTable;
			/// <summary>
			/// Field that stores the 語句行-語句欄-語句方形-標題行表列元素.
			/// </summary>
			protected MVCViewTableRow _tblSentencesTableTrRowTitles;
			/// <summary>
			/// Field that stores the 語句行-語句欄-語句方形-標題行-標題欄1表列欄元素.
			/// </summary>
			protected MVCViewTableCell _tblSentencesTableTrRowTitlesTdCell1;
			/// <summary>
			/// Field that stores the [0-9]_{Language.Core.SentenceCode}-編碼-標籤元素.
			/// </summary>
			protected MVCViewSpan _spnSentenceCodeGen;
			/// <summary>
			/// Field that stores the 語句行-語句欄-語句方形-標題行-標題欄2表列欄元素.
			/// </summary>
			protected MVCViewTableCell _tblSentencesTableTrRowTitlesTdCell2;
			/// <summary>
			/// Field that stores the [0-9]_{Language.Core.SentenceType}-類型-標籤元素.
			/// </summary>
			protected MVCViewSpan _spnSentenceTypeGen;
			/// <summary>
			/// Field that stores the 語句行-語句欄-語句方形-標題行-標題欄3表列欄元素.
			/// </summary>
			protected MVCViewTableCell _tblSentencesTableTrRowTitlesTdCell3;
			/// <summary>
			/// Field that stores the [0-9]_{Language.Core.OriginalValue}-原始值-標籤元素.
			/// </summary>
			protected MVCViewSpan _spnOriginalValueGen;
			/// <summary>
			/// Field that stores the 語句行-語句欄-語句方形-標題行-標題欄4表列欄元素.
			/// </summary>
			protected MVCViewTableCell _tblSentencesTableTrRowTitlesTdCell4;
			/// <summary>
			/// Field that stores the [0-9]_{Language.Core.FallbackValue}-降版值-標籤元素.
			/// </summary>
			protected MVCViewSpan _spnFallbackValueGen;
			/// <summary>
			/// Field that stores the 語句行-語句欄-語句方形-語句重複項元素.
			/// </summary>
			protected MVCViewRepeater _rptSentencesRep;
			/// <summary>
			/// Field that stores the 按鈕行表列元素.
			/// </summary>
			protected MVCViewTableRow _trButtonRow;
			/// <summary>
			/// Field that stores the 按鈕行-按鈕欄表列欄元素.
			/// </summary>
			protected MVCViewTableCell _trButtonRowTdButtonCell;
			/// <summary>
			/// Field that stores the Footer目錄工具列元素.
			/// </summary>
			protected MVCViewToolBarWidget<ToolBarEnum> _trButtonRowTdButtonCellTbToolBarPlaceholder;
			/// <summary>
			/// Field that stores the 保存並回上一頁-按鈕元素.
			/// </summary>
			protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceholderBtnTopSaveAndBack;
			/// <summary>
			/// Field that stores the 關閉PopUp視窗-按鈕元素.
			/// </summary>
			protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceholderBtnClosePopUp;
			/// <summary>
			/// Field that stores the 回上一頁-連結元素.
			/// </summary>
			protected MVCViewLink _trButtonRowTdButtonCellTbToolBarPlaceholderLnkBack;

			/// <summary>
			/// Field that stores the 更新-語句組-識別碼-識別碼 value.
			/// </summary>					
			private long? _updateId;
			/// <summary>
			/// Field that stores the 更新-語言-識別碼-識別碼 value.
			/// </summary>					
			private long? _updateLanguageId;
			#endregion Fields

			#region Properties
			
			/// <summary>
			/// Gets the release name.
			/// </summary>
			/// <value>
			/// The release name.
			/// </value>
			public override string ReleaseName
			{
				// Same release name is given to the top toolbar widget.
				get { return "Translator"; }
			}
					
			/// <summary>
			/// Gets the name of the area.
			/// </summary>
			/// <value>
			/// The name of the area.
			/// </value>
			public override string AreaName
			{
				// Returns the area constant.
				get { return AREA_NAME; }
			}
						
			/// <summary>
			/// Gets the name of the controller.
			/// </summary>
			/// <value>
			/// The name of the controller.
			/// </value>
			public override string ControllerName
			{
				// Returns the controller constant.
				get { return CONTROLLER_NAME; }
			}
					
			/// <summary>
			/// Gets the name of the view.
			/// </summary>
			/// <value>
			/// The name of the view.
			/// </value>
			public override string ViewName
			{
				// View name equals the controller name, so the view is resolved by the same name.
				get { return VIEW_NAME; }
			}
		
			/// <summary>
			/// Gets the screen code.
			/// </summary>
			/// <value>
			/// The screen code.
			/// </value>
			public override string ScreenCode
			{
				// Screen code combines release, area and controller names: "Translator", "Core"
				// and "LocalizedSentenceGroupEdit".
				get { return "Translator.Core.LocalizedSentenceGroupEdit"; }
			}
						
			/// <summary>
			/// Identifier of the sentence group being edited; null when none was supplied.
			/// </summary>
			public long? UpdateId
			{
				// Plain backing-field access, no validation.
				get { return _updateId; }
				// Any value, including null, is accepted as is.
				set { _updateId = value; }
			}
							
			/// <summary>
			/// Identifier of the language whose translations are edited; null when none was
			/// supplied.
			/// </summary>
			public long? UpdateLanguageId
			{
				// Plain backing-field access, no validation.
				get { return _updateLanguageId; }
				// Any value, including null, is accepted as is.
				set { _updateLanguageId = value; }
			}
									
			#endregion Properties

			#region Methods

			/// <summary>
			/// Cached breadcrumb list, kept for the life of this controller instance.
			/// </summary>
			private List<string> availableScreenCodes;
			/// <summary>
			/// Aux method to retrieve the available screen code's controllers.
			/// </summary>
			/// <returns></returns>
			public override List<string> BreadCrumbAvailabledScreenCodes() {
				// The list is created lazily and is never filled here, so by default the
				// breadcrumb receives an empty list; callers get the same instance each time and
				// may add to it.
				if (availableScreenCodes == null) {
					availableScreenCodes = new List<string>();
				}
                // Never null once this method has run.
                return availableScreenCodes;
            }
            
			/// <summary>
			/// Method that instantiates and initializes the 視窗視角之表單元素視窗元素.
			/// </summary>
			public virtual void InitializeMainFormElement()
			{
				// Each Initialize method builds its element only once; the null check makes
				// repeated calls return the existing tree, so a subclass may call them in any
				// order without duplicating children.
				if (_frmMainForm == null)
				{
					// Id "frmMainForm" becomes the element id used by client code.
					_frmMainForm = new MVCViewForm
					{
						Controller = this, 
						Id = "frmMainForm"
					};
					
										//Construct the remaining table.
					_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The child must be initialized before being added, because the Add uses the
					// field value; reversing the two lines would add null. The same pairing holds
					// for every Initialize/Add pair below.
					InitializeMainFormMainElement();
					// The main table is the form's only child.
					_frmMainForm.ChildElements.Add(_frmMainFormTblMain);
			
					// The form is published to the view under the key "frmMainForm", which the
					// view must use to render it; this happens only on the first initialization.
					ViewData["frmMainForm"] = _frmMainForm;
				}
			}

			/// <summary>
			/// Method that instantiates and initializes the 視窗視角之表單-主要元素方形元素.
			/// </summary>
			public virtual void InitializeMainFormMainElement()
			{
				// Table uses the "FormContainer" CSS class for layout styling.
				if (_frmMainFormTblMain == null)
				{
					// ParentElement is read from _frmMainForm at this moment, so this method is
					// expected to run from InitializeMainFormElement after the form exists; called
					// on its own first, the table gets a null parent and is not rebuilt later.
					_frmMainFormTblMain = new MVCViewTable
					{
						Controller = this, 
						Id = "frmMainForm_tblMain",
						CssClass = "FormContainer",
						ParentElement = _frmMainForm
					};
					
										//Construct the remaining table.
					_frmMainFormTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// Rows are added in page order: top toolbar, title, language information,
					// sentence group information, translation area, bottom buttons. Reordering
					// these calls reorders the rendered page.
					InitializeTopButtonRowElement();
					_frmMainFormTblMain.ChildElements.Add(_trTopButtonRow);
					InitializePageTitleRowElement();
					// The title row sits below the top toolbar.
					_frmMainFormTblMain.ChildElements.Add(_trPageTitleRow);
					InitializeLanguageInformationRowElement();
					_frmMainFormTblMain.ChildElements.Add(_trLanguageInformationRow);
					InitializeSentenceGroupInformationRowElement();
					_frmMainFormTblMain.ChildElements.Add(_trSentenceGroupInformationRow);
					InitializeTranslationRowElement();
					_frmMainFormTblMain.ChildElements.Add(_trTranslationRow);
					InitializeButtonRowElement();
					// Bottom button row closes the form.
					_frmMainFormTblMain.ChildElements.Add(_trButtonRow);
				}
			}

			/// <summary>
			/// Method that instantiates and initializes the 上方按鈕行表列元素.
			/// </summary>
			public virtual void InitializeTopButtonRowElement()
			{
				// Built once per controller instance.
				if (_trTopButtonRow == null)
				{
					// Parent is taken from _frmMainFormTblMain, so this row should be built from
					// within the main table initialization.
					_trTopButtonRow = new MVCViewTableRow
					{
						Controller = this, 
						Id = "trTopButtonRow",
						ParentElement = _frmMainFormTblMain
					};
					
					// A table row keeps its children in Cells, not ChildElements like the other
					// containers.
					_trTopButtonRow.Cells = new MVCViewTableCellCollection();
					// The single cell holds the whole top toolbar.
					InitializeTopButtonRowCell1Element();
					_trTopButtonRow.Cells.Add(_trTopButtonRowTdCell1);
				}
			}

			/// <summary>
			/// Method that instantiates and initializes the 上方按鈕行-第一欄表列欄元素.
			/// </summary>
			public virtual void InitializeTopButtonRowCell1Element()
			{
				// Built once per controller instance.
				if (_trTopButtonRowTdCell1 == null)
				{
					// Parent is taken from _trTopButtonRow, which must already exist when this
					// runs.
					_trTopButtonRowTdCell1 = new MVCViewTableCell
					{
						Controller = this, 
						Id = "trTopButtonRow_tdCell1",
						ParentElement = _trTopButtonRow
					};
					
										//Construct the remaining table.
					_trTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The toolbar is the cell's only child.
					InitializeTopButtonRowCell1ToolBarElement();
					_trTopButtonRowTdCell1.ChildElements.Add(_trTopButtonRowTdCell1TbToolBar);
				}
			}

			/// <summary>
			/// Method that instantiates and initializes the 功能列-左方選單/右方按鈕-目錄工具列-上方目錄工具列元素.
			/// </summary>
			public virtual void InitializeTopButtonRowCell1ToolBarElement()
			{
				// Built once per controller instance.
				if (_trTopButtonRowTdCell1TbToolBar == null)
				{
					// Toolbar labels are passed through unchanged: TranslatedTextFunction wraps
					// the folder label as is, so any translation must already be in the label.
					// Selected defers to GetToolBarSelectedItem on each evaluation; when that
					// returns null the widget falls back to DefaultSelected, TopSaveAndBack.
					_trTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
					{
						Controller = this, 
						Id = "trTopButtonRow_tdCell1_tbToolBar",
						ParentElement = _trTopButtonRowTdCell1,
						ReleaseName = "Translator",
						TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
						DefaultSelected = ToolBarEnum.TopSaveAndBack, 
						Selected = () => GetToolBarSelectedItem()
					};
					
										//Construct the remaining table.
					_trTopButtonRowTdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
					// The back link must be created before it is added; adding first would put a
					// null entry in LeftElements.
					InitializeTopButtonRowCell1ToolBarBackElement();
					_trTopButtonRowTdCell1TbToolBar.LeftElements.Add(_trTopButtonRowTdCell1TbToolBarLnkBack);
					// Injected script hides the back link when the browser history has only one
					// entry, since going back would lead nowhere. It finds the link by the literal
					// id "trTopButtonRow_tdCell1_tbToolBar_lnkBack", so renaming the toolbar or
					// link id without changing this string silently breaks the hiding.
					_trTopButtonRowTdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
					// Right side order sets display order: save-and-back first, then the popup
					// close button.
					_trTopButtonRowTdCell1TbToolBar.RightElements = new MVCViewElementCollection();
					// Save button is created before it is added.
					InitializeTopSaveAndBackElement();
					_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnTopSaveAndBack);
					// Close button is created before it is added.
					InitializeTopButtonRowCell1ToolBarClosePopUpElement();
					_trTopButtonRowTdCell1TbToolBar.RightElements.Add(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp);
			
					// Hook runs last, after the left and right element collections are filled, so
					// an override sees and can change the complete toolbar.
					OnPageToolBarInitialize(_trTopButtonRowTdCell1TbToolBar);
				}
			}
			#endregion Methods
		}
}
