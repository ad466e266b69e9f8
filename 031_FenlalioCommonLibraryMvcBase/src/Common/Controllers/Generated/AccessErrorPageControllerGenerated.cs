/*
 * Builds a server-side element tree for an access-denied page and serves it through two GET
 * actions, Index and BackToPage. Index keeps its returnPage argument, creates a fresh model when
 * model storage is enabled and copies the argument into Model.ReturnPage. It then runs the real
 * work only after a credit check and a before-action hook pass. IndexInternal calls InitModel and
 * then InitializeElements, which starts at InitializeMainFormElement and descends through nested
 * tables, rows and cells to the text spans, the Home button and the Return link. Each element
 * initializer builds only while its field is null, so the fields cache the tree until
 * CleanElements resets them.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;


	/// <summary>
	/// Abstract, so the language requires a concrete subclass to serve requests. Nearly every
	/// initializer, action body and hook is virtual, so that subclass can replace any single
	/// element or step without touching the rest of the tree. The model type fixed here,
	/// AccessErrorPageModel, is the one CreateModel and Index construct.
	/// </summary>
	public abstract class AccessErrorPageControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<AccessErrorPageModel>
	{
		/// <summary>
		/// Supplies the AreaName property and is also reused as the area of both click triggers.
		/// The Home button's redirect to WorkArea therefore targets this same area.
		/// </summary>
		private const string AREA_NAME = "Common";

		/// <summary>
		/// Backs ControllerName. The Return link's trigger uses it to call BackToPage on this same
		/// controller.
		/// </summary>
		private const string CONTROLLER_NAME = "AccessErrorPage";

		/// <summary>
		/// Every View(...) call in this class renders this name through ViewName. InitModelInternal
		/// also passes it with ScreenCode to look up the label stored in Model.CurrentPageName.
		/// </summary>
		private const string VIEW_NAME = "AccessErrorPage";

		/// <summary>
		/// Perspective handed to the model constructors. CreateModel passes it through unchanged,
		/// including null, while Index turns a missing value into 0 before casting.
		/// </summary>
		private AccessErrorPagePerspectiveEnum? _currentPerspective;

		/// <summary>
		/// Root of the element tree. InitializeMainFormElement publishes it as
		/// ViewData["frmMainForm"], which is how the view reaches the rest of the tree.
		/// </summary>
		protected MVCViewForm _frmMainForm;

		/// <summary>
		/// Outer table styled ErrorPageTable. Its single row has three cells: the middle one holds
		/// the message box, and the two on either side are styled ErrorPageOutterBox and have no
		/// children.
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainer;

		/// <summary>
		/// Each field name spells the element's path in the tree and matches the
		/// underscore-separated Id it receives. For example, _frmMainFormTblContainerTrRow1TdCell2
		/// gets the Id "frmMainForm_tblContainer_trRow1_tdCell2".
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1;

		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;

		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2;

		/// <summary>
		/// Box table styled ErrorPageBoxTable with two rows: a title row (alert text plus Home
		/// button) and a message row (image cell plus text table).
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTable;

		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1;

		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1;

		/// <summary>
		/// Inner title table styled ErrorPageTitleTable. Its one row places the Alert span and the
		/// Home button side by side.
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable;

		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1;

		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1;

		protected MVCViewSpan _spnAlertGen;

		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2;

		protected MVCViewButton _btnHomeGen;

		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2;

		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1;

		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2;

		/// <summary>
		/// Message text table styled ErrorPageMessageTable. Its five rows hold, in order, the
		/// "Sorry," span, the access denied span, two sentence spans and the row carrying the
		/// Return link.
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;

		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1;

		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1;

		protected MVCViewSpan _spnSorryGen;

		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2;

		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1;

		protected MVCViewSpan _spnAccessDeniedGen;

		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3;

		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1;

		protected MVCViewSpan _spnYouDontHavePermissionsToAccessGen;

		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4;

		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1;

		protected MVCViewSpan _spnPleaseContactTheUserResponsiblGen;

		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5;

		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1;

		/// <summary>
		/// The Return link. Its row is visible only while Model.ReturnPage has a value, and
		/// clicking it calls BackToPage.
		/// </summary>
		protected MVCViewLink _lnkLnkP3Gen;

		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell3;

		/// <summary>
		/// The same literal is passed as the last argument of both CreditViewAction calls. Changing
		/// it here alone would make the two disagree.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "CommonLibrary";
			}
		}

		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}

		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}

		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}

		/// <summary>
		/// Prefix of every element's constructor key, such as
		/// "CommonLibrary.Common.AccessErrorPage.spnAlertGen". It is also the start of the credit
		/// codes built in Index and BackToPage, and the screen key for the label lookup in
		/// InitModelInternal.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "CommonLibrary.Common.AccessErrorPage";
			}
		}

		/// <summary>
		/// Holds Index's returnPage argument only until ProcessIndexBoundArguments copies it into
		/// the model. The field belongs to the controller instance and nothing else in this class
		/// reads it.
		/// </summary>
		string _indexReturnPage;

		List<string> availableScreenCodes;
		/// <summary>
		/// Creates the list on first call and then returns that same instance every time. Anything
		/// a caller adds therefore persists for later calls on this controller. Nothing in this
		/// class adds entries, so by default it stays empty.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null )
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		/// <summary>
		/// Answers true for every request, marking this screen as exempt from access validation.
		/// The page exists to report denied access, so it has to open for users who lack
		/// permissions elsewhere.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			return true;
		}

		/// <summary>
		/// Entry point of the tree build. The form field is assigned before the container
		/// initializer runs, because that initializer reads _frmMainForm as its ParentElement. The
		/// same rule holds at every level: calling a child initializer before its parent leaves the
		/// child with a null ParentElement.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm();
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainFormContainerElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
				// Stored only on the call that actually builds the form. A later call while
				// _frmMainForm is already set leaves ViewData untouched, even if it holds a
				// different form.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		public virtual void InitializeMainFormContainerElement()
		{
			if (_frmMainFormTblContainer == null)
			{
				_frmMainFormTblContainer = new MVCViewTable();
				_frmMainFormTblContainer.Controller = this;
				_frmMainFormTblContainer.Id = "frmMainForm_tblContainer";
				_frmMainFormTblContainer.CssClass = "ErrorPageTable";
				_frmMainFormTblContainer.ParentElement = _frmMainForm;
				_frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The row is created and only then added, so the collection never receives a null
				// entry while this order is kept.
				this.InitializeMainFormContainerRow1Element();
				_frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
			}
		}

		public virtual void InitializeMainFormContainerRow1Element()
		{
			if (_frmMainFormTblContainerTrRow1 == null)
			{
				// The order of the three Add calls below fixes the column order: left outer cell,
				// content cell, right outer cell.
				_frmMainFormTblContainerTrRow1 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1.Controller = this;
				_frmMainFormTblContainerTrRow1.Id = "frmMainForm_tblContainer_trRow1";
				_frmMainFormTblContainerTrRow1.ParentElement = _frmMainFormTblContainer;
				_frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerRow1Cell1Element();
				_frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
				this.InitializeMainFormContainerRow1Cell2Element();
				_frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2);
				this.InitializeMainFormContainerRow1Cell3Element();
				_frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell3);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell1 == null)
			{
				// Carries only an Id, a CSS class and its parent. It has no child collection, so
				// any content must come from styling.
				_frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell1";
				_frmMainFormTblContainerTrRow1TdCell1.CssClass = "ErrorPageOutterBox";
				_frmMainFormTblContainerTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTrRow1;
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2.Id = "frmMainForm_tblContainer_trRow1_tdCell2";
				_frmMainFormTblContainerTrRow1TdCell2.ParentElement = _frmMainFormTblContainerTrRow1;
				_frmMainFormTblContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The nested box table is built inside this call and attached as the cell's only
				// child.
				this.InitializeMainFormContainerRow1Cell2TableElement();
				_frmMainFormTblContainerTrRow1TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTable);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableElement()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTable == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTable = new MVCViewTable();
				_frmMainFormTblContainerTrRow1TdCell2TblTable.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTable.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable";
				_frmMainFormTblContainerTrRow1TdCell2TblTable.CssClass = "ErrorPageBoxTable";
				_frmMainFormTblContainerTrRow1TdCell2TblTable.ParentElement = _frmMainFormTblContainerTrRow1TdCell2;
				_frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Title row first, message row second. This Add order is the order in which the
				// rows appear in the table.
				this.InitializeMainFormContainerRow1Cell2TableRow1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1);
				this.InitializeMainFormContainerRow1Cell2TableRow2Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerRow1Cell2TableRow1Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1;
				// Spans two columns so the title bar stretches over both cells of the message row
				// below it, the image cell and the text cell.
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable);
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable = new MVCViewTable();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.CssClass = "ErrorPageTitleTable";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells = new MVCViewTableCellCollection();
				// The Alert span goes into the first cell and the Home button into the second, so
				// the button sits to the right of the title text.
				this.InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1);
				this.InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell2Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAlertGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements.Add(_spnAlertGen);
			}
		}

		/// <summary>
		/// Builds the title span. The constructor key combines ScreenCode with the element Id. The
		/// literal "Alert" is the default text, and one wrapper instance is shared by HelpText,
		/// Title and Text, so all three show the same string.
		/// </summary>
		public virtual void InitializeAlertGenElement()
		{
			if (_spnAlertGen == null)
			{
				StringValueWrapper tempValue = new StringValueWrapper("Alert");
				_spnAlertGen = new MVCViewSpan(
					"CommonLibrary.Common.AccessErrorPage.spnAlertGen");
				_spnAlertGen.Controller = this;
				_spnAlertGen.Id = "spnAlertGen";
				_spnAlertGen.CssClass = "ErrorPageMainTitle";
				_spnAlertGen.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1;
				_spnAlertGen.HelpText = tempValue;
				_spnAlertGen.Title = tempValue;
				_spnAlertGen.Text = tempValue;
				// Runs only when Text holds a StringFormatValueWrapper. Each argument in
				// sentenceValue.Values becomes a Key/Value pair in order, with an empty Key, and
				// an argument without a value contributes an empty string. For example, arguments
				// "3" and an unset one serialise to the equivalent of
				// [{Key:"",Value:"3"},{Key:"",Value:""}] in data-sentencevalues.
				if (_spnAlertGen.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();

					StringFormatValueWrapper sentenceValue = _spnAlertGen.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> argument in sentenceValue.Values)
					{
						arguments.Add(new { Key = string.Empty, Value = argument.HasValue ? argument.Value : string.Empty });
					}

					_spnAlertGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell2";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeHomeGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2.ChildElements.Add(_btnHomeGen);
			}
		}

		/// <summary>
		/// Builds the Home button with default text "Home" shared by HelpText, Title and Text. The
		/// sentence-values block works as it does for the Alert span.
		/// </summary>
		public virtual void InitializeHomeGenElement()
		{
			if (_btnHomeGen == null)
			{
				StringValueWrapper tempValue = new StringValueWrapper("Home");
				_btnHomeGen = new MVCViewButton(
					"CommonLibrary.Common.AccessErrorPage.btnHomeGen");
				_btnHomeGen.Controller = this;
				_btnHomeGen.Id = "btnHomeGen";
				_btnHomeGen.CssClass = "ErroPageHomeButton";
				_btnHomeGen.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2;
				_btnHomeGen.HelpText = tempValue;
				_btnHomeGen.Title = tempValue;
				_btnHomeGen.Text = tempValue;
				if (_btnHomeGen.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();

					StringFormatValueWrapper sentenceValue = _btnHomeGen.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> argument in sentenceValue.Values)
					{
						arguments.Add(new { Key = string.Empty, Value = argument.HasValue ? argument.Value : string.Empty });
					}

					_btnHomeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
				// Redirects to WorkArea/Index in AREA_NAME but under a ReleaseName other than this
				// controller's. It passes prevCtxUrl and prevCtxLbl taken from Model.CurrentUrl
				// and Model.CurrentPageName. Model is read here, while the button is built, so it
				// must be non-null before InitializeElements runs. CurrentPageName holds whatever
				// InitModelInternal assigned, if it ran first.
				_btnHomeGen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
																Controller = this,
																AreaName = AREA_NAME,
								ControllerName = "WorkArea",
								ActionName = "Index",
					ReleaseName = "Marketplace",
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							Name = "prevCtxUrl",
							Value = this.Model.CurrentUrl
						},
						new MVCViewArgument
						{
							Name = "prevCtxLbl",
							Value = this.Model.CurrentPageName
						}
					})
				});
				// Called after the trigger is attached, with the "WorkArea.Index" action code that
				// matches the redirect target rather than any action of this controller.
				GetServiceActionConfiguration(new string[] { "WorkArea.Index" }, _btnHomeGen);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 == null)
			{
				// Second row of the box table. The order of its two Add calls puts the image cell
				// on the left and the message text table on the right.
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1);
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell1";
				// Like the outer cells, it has no children. The ErrorPageImageCell class is all it
				// contributes.
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1.CssClass = "ErrorPageImageCell";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2;
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable = new MVCViewTable();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.CssClass = "ErrorPageMessageTable";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Five rows are built and added one after another, so their on-screen order is
				// exactly this call order. A new message line must be inserted here, as well as
				// given its own field, initializer and CleanElements entry.
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1);
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2);
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3);
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4);
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1_tdCell1";
				// The class sits on the cell, not the span, so the "Sorry," text takes its styling
				// from this cell.
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.CssClass = "ErroPageTitle1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSorryGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_spnSorryGen);
			}
		}

		/// <summary>
		/// The span gets no CssClass of its own, unlike the Alert span. The sentence-values block
		/// works as it does for the Alert span.
		/// </summary>
		public virtual void InitializeSorryGenElement()
		{
			if (_spnSorryGen == null)
			{
				StringValueWrapper tempValue = new StringValueWrapper("Sorry,");
				_spnSorryGen = new MVCViewSpan(
					"CommonLibrary.Common.AccessErrorPage.spnSorryGen");
				_spnSorryGen.Controller = this;
				_spnSorryGen.Id = "spnSorryGen";
				_spnSorryGen.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1;
				_spnSorryGen.HelpText = tempValue;
				_spnSorryGen.Title = tempValue;
				_spnSorryGen.Text = tempValue;
				if (_spnSorryGen.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();

					StringFormatValueWrapper sentenceValue = _spnSorryGen.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> argument in sentenceValue.Values)
					{
						arguments.Add(new { Key = string.Empty, Value = argument.HasValue ? argument.Value : string.Empty });
					}

					_spnSorryGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2_tdCell1";
				// Styling for the second line of the message again lives on the cell rather than
				// on the span inside it.
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.CssClass = "ErroPageTitle2";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAccessDeniedGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ChildElements.Add(_spnAccessDeniedGen);
			}
		}

		/// <summary>
		/// Default text "Access Denied!" shared by HelpText, Title and Text. No CSS class is set on
		/// the span itself.
		/// </summary>
		public virtual void InitializeAccessDeniedGenElement()
		{
			if (_spnAccessDeniedGen == null)
			{
				StringValueWrapper tempValue = new StringValueWrapper("Access Denied!");
				_spnAccessDeniedGen = new MVCViewSpan(
					"CommonLibrary.Common.AccessErrorPage.spnAccessDeniedGen");
				_spnAccessDeniedGen.Controller = this;
				_spnAccessDeniedGen.Id = "spnAccessDeniedGen";
				_spnAccessDeniedGen.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1;
				_spnAccessDeniedGen.HelpText = tempValue;
				_spnAccessDeniedGen.Title = tempValue;
				_spnAccessDeniedGen.Text = tempValue;
				if (_spnAccessDeniedGen.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();

					StringFormatValueWrapper sentenceValue = _spnAccessDeniedGen.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> argument in sentenceValue.Values)
					{
						arguments.Add(new { Key = string.Empty, Value = argument.HasValue ? argument.Value : string.Empty });
					}

					_spnAccessDeniedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3_tdCell1";
				// Rows three and four both use the ErroPageMessage class, so the two explanatory
				// sentences share one style.
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1.CssClass = "ErroPageMessage";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeYouDontHavePermissionsToAccessGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1.ChildElements.Add(_spnYouDontHavePermissionsToAccessGen);
			}
		}

		/// <summary>
		/// Builds the first explanatory sentence. It has the same structure as the other spans,
		/// with its constructor key formed from ScreenCode and the span Id.
		/// </summary>
		public virtual void InitializeYouDontHavePermissionsToAccessGenElement()
		{
			if (_spnYouDontHavePermissionsToAccessGen == null)
			{
				StringValueWrapper tempValue = new StringValueWrapper("You don't have permissions to access this page.");
				_spnYouDontHavePermissionsToAccessGen = new MVCViewSpan(
					"CommonLibrary.Common.AccessErrorPage.spnYouDontHavePermissionsToAccessGen");
				_spnYouDontHavePermissionsToAccessGen.Controller = this;
				_spnYouDontHavePermissionsToAccessGen.Id = "spnYouDontHavePermissionsToAccessGen";
				_spnYouDontHavePermissionsToAccessGen.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1;
				_spnYouDontHavePermissionsToAccessGen.HelpText = tempValue;
				_spnYouDontHavePermissionsToAccessGen.Title = tempValue;
				_spnYouDontHavePermissionsToAccessGen.Text = tempValue;
				if (_spnYouDontHavePermissionsToAccessGen.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();

					StringFormatValueWrapper sentenceValue = _spnYouDontHavePermissionsToAccessGen.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> argument in sentenceValue.Values)
					{
						arguments.Add(new { Key = string.Empty, Value = argument.HasValue ? argument.Value : string.Empty });
					}

					_spnYouDontHavePermissionsToAccessGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4_tdCell1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.CssClass = "ErroPageMessage";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializePleaseContactTheUserResponsiblGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements.Add(_spnPleaseContactTheUserResponsiblGen);
			}
		}

		/// <summary>
		/// Builds the second explanatory sentence in the fourth row. The span name is truncated,
		/// but its Id and constructor key use the same truncated form, so all three must change
		/// together.
		/// </summary>
		public virtual void InitializePleaseContactTheUserResponsiblGenElement()
		{
			if (_spnPleaseContactTheUserResponsiblGen == null)
			{
				StringValueWrapper tempValue = new StringValueWrapper("Please contact the user responsible for the Platform.");
				_spnPleaseContactTheUserResponsiblGen = new MVCViewSpan(
					"CommonLibrary.Common.AccessErrorPage.spnPleaseContactTheUserResponsiblGen");
				_spnPleaseContactTheUserResponsiblGen.Controller = this;
				_spnPleaseContactTheUserResponsiblGen.Id = "spnPleaseContactTheUserResponsiblGen";
				_spnPleaseContactTheUserResponsiblGen.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1;
				_spnPleaseContactTheUserResponsiblGen.HelpText = tempValue;
				_spnPleaseContactTheUserResponsiblGen.Title = tempValue;
				_spnPleaseContactTheUserResponsiblGen.Text = tempValue;
				if (_spnPleaseContactTheUserResponsiblGen.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();

					StringFormatValueWrapper sentenceValue = _spnPleaseContactTheUserResponsiblGen.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> argument in sentenceValue.Values)
					{
						arguments.Add(new { Key = string.Empty, Value = argument.HasValue ? argument.Value : string.Empty });
					}

					_spnPleaseContactTheUserResponsiblGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow5";
				// The lambda is stored, not run, so visibility is decided whenever the wrapper is
				// evaluated, from Model.ReturnPage at that moment. For example, Index called with
				// returnPage "X" makes the Return row show. The service response can still change
				// ReturnPage through FillModel before rendering.
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5.IsVisible = new DelegateValueWrapper<bool?>(
			() => {
				return this.Model.ReturnPage.HasValue;
			});
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow5_tdCell1";
				// The cell and the link inside it both use ErrorPageLink.
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1.CssClass = "ErrorPageLink";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeLnkP3GenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1.ChildElements.Add(_lnkLnkP3Gen);
			}
		}

		/// <summary>
		/// Builds the Return link with default text "Return". The sentence-values block works as it
		/// does for the Alert span.
		/// </summary>
		public virtual void InitializeLnkP3GenElement()
		{
			if (_lnkLnkP3Gen == null)
			{
				StringValueWrapper tempValue = new StringValueWrapper("Return");
				_lnkLnkP3Gen = new MVCViewLink(
					"CommonLibrary.Common.AccessErrorPage.lnkLnkP3Gen");
				_lnkLnkP3Gen.Controller = this;
				_lnkLnkP3Gen.Id = "lnkLnkP3Gen";
				_lnkLnkP3Gen.CssClass = "ErrorPageLink";
				_lnkLnkP3Gen.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1;
				_lnkLnkP3Gen.HelpText = tempValue;
				_lnkLnkP3Gen.Title = tempValue;
				_lnkLnkP3Gen.Text = tempValue;
				if (_lnkLnkP3Gen.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();

					StringFormatValueWrapper sentenceValue = _lnkLnkP3Gen.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> argument in sentenceValue.Values)
					{
						arguments.Add(new { Key = string.Empty, Value = argument.HasValue ? argument.Value : string.Empty });
					}

					_lnkLnkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
				// Wrapped in a delegate that yields false on every evaluation, so the link always
				// opens in the same window.
				_lnkLnkP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(
							() => false);
				// A plain GET to this controller's BackToPage, without AJAX and with BlockForm
				// set. No Arguments are attached, which fits BackToPage taking no parameters.
				_lnkLnkP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
								ControllerName = CONTROLLER_NAME,
								ActionName = "BackToPage",
					UseAjax = false,
					BlockForm = true,
					Method = HttpVerbs.Get,
				});
				// Uses this controller's own action code, "AccessErrorPage.BackToPage", which is
				// also the credit code BackToPage checks.
				GetServiceActionConfiguration(new string[] { "AccessErrorPage.BackToPage" }, _lnkLnkP3Gen);
			}
		}

		public virtual void InitializeMainFormContainerRow1Cell3Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell3 == null)
			{
				// Mirrors the first cell: the same ErrorPageOutterBox class and no children,
				// closing the three-cell row.
				_frmMainFormTblContainerTrRow1TdCell3 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell3.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell3.Id = "frmMainForm_tblContainer_trRow1_tdCell3";
				_frmMainFormTblContainerTrRow1TdCell3.CssClass = "ErrorPageOutterBox";
				_frmMainFormTblContainerTrRow1TdCell3.ParentElement = _frmMainFormTblContainerTrRow1;
			}
		}

		/// <summary>
		/// Base initialisation runs first, then the tree is built, then OnAfterInitializeElements.
		/// Code in that hook therefore sees every element field populated. A second call reuses the
		/// cached elements unless CleanElements ran in between.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			OnAfterInitializeElements();
		}

		/// <summary>
		/// The switch has only a default branch, so this returns null for every perspective. The
		/// same holds for the help text and tooltip variants below, leaving overrides to supply
		/// values. It reads Model.CurrentPerspective, so Model must be non-null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> returnValue = null;

			switch(this.Model.CurrentPerspective)
			{
				default:
					break;
			}

			return returnValue;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> returnValue = null;

			switch(this.Model.CurrentPerspective)
			{
				default:
					break;
			}

			return returnValue;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> returnValue = null;

			switch(this.Model.CurrentPerspective)
			{
				default:
					break;
			}

			return returnValue;
		}

		
		/// <summary>
		/// Resets every element field to null, in tree order, so the next InitializeElements builds
		/// a fresh tree. ViewData is left alone, so ViewData["frmMainForm"] keeps the old form
		/// until InitializeMainFormElement stores the new one.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblContainer = null;
			_frmMainFormTblContainerTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell1 = null;
			_frmMainFormTblContainerTrRow1TdCell2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTable = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 = null;
			_spnAlertGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2 = null;
			_btnHomeGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = null;
			_spnSorryGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 = null;
			_spnAccessDeniedGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 = null;
			_spnYouDontHavePermissionsToAccessGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 = null;
			_spnPleaseContactTheUserResponsiblGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1 = null;
			_lnkLnkP3Gen = null;
			_frmMainFormTblContainerTrRow1TdCell3 = null;
		}

		/// <summary>
		/// Empty hook that Index calls after the bound arguments are copied. An override setting
		/// ReturnPage here would overwrite the query value.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		protected override void InitializeModelAttributes()
		{
		}

		/// <summary>
		/// Empty, since the tree holds only spans, a button and a link, none of which carry form
		/// input.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}


		void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		void MainFormExtensibleAttributesUpdate()
		{
		}

		/// <summary>
		/// Creates the model for the Index init action with _currentPerspective passed as is, so a
		/// null perspective stays null here.
		/// </summary>
		protected override AccessErrorPageModel CreateModel()
		{
			return new AccessErrorPageModel (AccessErrorPageInitActionEnum.Index ,_currentPerspective);
		}

		/// <summary>
		/// Handles GET requests with an optional returnPage query value. Model setup, the credit
		/// check, the before-action hook, the body and the after-action hook run in that order. Any
		/// check that fails adds a message and, for non-AJAX requests, still renders the page.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(String returnPage)
		{
			
			// Saved in a field because ProcessIndexBoundArguments takes no parameters and reads it
			// from here.
			_indexReturnPage = returnPage;

			// When model storage is disabled, none of the setup below runs, so returnPage never
			// reaches Model.ReturnPage in this method.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A null _currentPerspective is turned into 0 and cast, so the model gets the enum
				// value 0 rather than null, unlike CreateModel. A set value is passed through its
				// int form unchanged.
				Model = new AccessErrorPageModel(AccessErrorPageInitActionEnum.Index, (AccessErrorPagePerspectiveEnum?)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 0));
				AfterModelInstanciation();

				this.InitializeModelAttributes();

				// Bound arguments are copied after InitializeModelAttributes and before
				// SetModelDefaultValues and UpdateCurrentContextUrl, so both later steps see
				// ReturnPage already filled.
				this.ProcessIndexBoundArguments();

				this.SetModelDefaultValues();

				this.UpdateCurrentContextUrl();

			}
			// Stays the result only for AJAX requests that fail a check. Non-AJAX failures return
			// a view instead.
			ActionResult result = new EmptyResult();
			// Credit code is "AccessErrorPage.Index", without the ScreenCode prefix used when the
			// view is charged below.
			if (this.HasCreditsToPerformAction("AccessErrorPage.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))					
				{
					result = IndexInternal();
					// Runs only when IndexInternal returned normally. An exception from the body
					// skips the after-action hook and the charge.
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						// The code passed is ScreenCode + ".AccessErrorPage.Index", giving
						// "CommonLibrary.Common.AccessErrorPage.AccessErrorPage.Index". The charge
						// happens only when IsActionSuccesful reports success.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AccessErrorPage" + ".Index", "AccessErrorPage", "CommonLibrary");
					}
				}
				else
				{ 
					AddExecuteBeforeActionFailedMessage ("Index");
					if (!Request.IsAjaxRequest())
					{
						// Elements are built without InitModel having run on this path, so the
						// tree reads the model exactly as the setup above left it.
						InitializeElements();
						return View(this.ViewName, this.Model);
					}
				}
			}else
			{
				AddCreditsInsufficientMessage();	

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(this.ViewName, this.Model);

				}
			}
			return result;

		}

		/// <summary>
		/// InitModel comes first. Building elements before it would read CurrentPageName and
		/// ReturnPage before the service data arrives.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			this.InitModel();
			// If InitModel started a redirect, an empty result is returned and no view or element
			// tree is produced.
			if(IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			// With AvoidInitializingElements set, the view is rendered without building the tree
			// or calling InitializeViewActions.
			if(!AvoidInitializingElements)
			{
				InitializeElements();
				this.InitializeViewActions();
			}

			return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Writes into the model that Index created just before, so it depends on that order. A
		/// missing query value writes null into ReturnPage.Value.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			this.Model.ReturnPage.Value = _indexReturnPage;
		}

		/// <summary>
		/// Rebuilds the Index URL from the model. For example, perspective Default and ReturnPage
		/// "a b" give "Common/AccessErrorPage/Index?Perspective=Default&amp;ReturnPage=a+b",
		/// because HttpUtility.UrlEncode turns the space into '+'. A null perspective formats as
		/// empty, giving "?Perspective=".
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			var strUrl = new StringBuilder();

			strUrl.Append("Common/AccessErrorPage/Index");

			strUrl.AppendFormat ("?{0}={1}", "Perspective", this.Model.CurrentPerspective); 
			// The perspective is always the first parameter, so further parameters are appended with '&'
			var addSecondParameter = true;

			if (this.Model.ReturnPage.HasValue)
			{
				strUrl.Append(addSecondParameter ? '&' : '?');
			
				strUrl.AppendFormat ("ReturnPage={0}", HttpUtility.UrlEncode(this.Model.ReturnPage.Value));
				addSecondParameter = true;
			}
			return strUrl.ToString();
		}

		/// <summary>
		/// Returns null when there is no model or the model was not initialised for Index, because
		/// Index is the only case mapped to a URL.
		/// </summary>
		protected override string GetHyperLink()
		{
			String returnValue = null;

			if (this.Model != null 
				&& this.Model.InitAction == AccessErrorPageInitActionEnum.Index)
			{
				returnValue = this.GetIndexHyperLink(); 
			}

			return returnValue;
		}

		/// <summary>
		/// Returns the id for the Default perspective and also when there is no model. Any other
		/// perspective value matches no case and returns null.
		/// </summary>
		protected override string GetPageId()
		{
			String returnValue = null;			

			if (this.Model != null)
			{
				switch (this.Model.CurrentPerspective)
				{
					case AccessErrorPagePerspectiveEnum.Default:
						
						returnValue = "77000914";
						break;
				}
			}
			else
			{
				returnValue = "77000914";
			}

			return returnValue;
		}

		/// <summary>
		/// Differs from GetPageId when there is no model: this one returns null, while GetPageId
		/// still returns its id.
		/// </summary>
		protected override string GetPackageId()
		{
			String returnValue = null;			

			if (this.Model != null)
			{
				switch (this.Model.CurrentPerspective)
				{
					case AccessErrorPagePerspectiveEnum.Default:
						
						returnValue = "common.77000914";
						break;
				}
			}

			return returnValue;
		}

	    /// <summary>
	    /// Uses the same gating as Index, with credit code "AccessErrorPage.BackToPage". It neither
	    /// creates a model nor calls InitModel, yet the Home button initializer reads Model, so a
	    /// model must already exist when this runs.
	    /// </summary>
	    [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult BackToPage()
		{

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("AccessErrorPage.BackToPage"))
			{
				if (ExecuteBeforeActionMetaAction("BackToPage"))					
				{
					result = BackToPageInternal();
					ExecuteAfterActionMetaAction("BackToPage");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AccessErrorPage" + ".BackToPage", "AccessErrorPage", "CommonLibrary");
					}
				}
				else
				{ 
					// Before-action failure adds the message and, for non-AJAX requests, renders
					// the current page. AJAX callers get the EmptyResult.
					AddExecuteBeforeActionFailedMessage ("BackToPage");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						return View(this.ViewName, this.Model);
					}
				}
			}else
			{
				AddCreditsInsufficientMessage();	

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(this.ViewName, this.Model);

				}
			}
			return result;

		}

		/// <summary>
		/// Builds the tree and view actions and re-renders the same view. No navigation to
		/// ReturnPage happens in this method.
		/// </summary>
		protected virtual ActionResult BackToPageInternal()
		{
			InitializeElements();
			this.InitializeViewActions();

			return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Skipped entirely when AvoidCallingInitTransaction is set. Otherwise it builds a request
		/// carrying CurrentUserContext, lets FillInitModelRequestMessage set the init action and
		/// calls the common service. The using block disposes the client before FillModel runs. If
		/// the call throws, the client is still disposed and the model is left unchanged.
		/// </summary>
		protected override void InitModelInternal()
		{
			if(!AvoidCallingInitTransaction)
			{
				InitAccessErrorPageModelResponseMessage resp = null;

				using(var client = new CommonServiceClient())
				{
					InitAccessErrorPageModelRequestMessage req = new InitAccessErrorPageModelRequestMessage(this.CurrentUserContext);
					this.FillInitModelRequestMessage(req);
					resp = client.InitAccessErrorPageModel(req);
				}

				FillModel(resp);

// Set after FillModel, so the label comes from the screen-label lookup for ScreenCode and
// VIEW_NAME rather than from the response. The Home button later reads it as prevCtxLbl.
this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, VIEW_NAME));

			}
		}

		/// <summary>
		/// Expects a non-null response. A null response.ReturnPage keeps the value Index copied
		/// from the query string. For example, query "A" with response "B" ends as "B", while query
		/// "A" with a null response value stays "A".
		/// </summary>
		protected virtual void FillModel(InitAccessErrorPageModelResponseMessage resp)
		
		{
			if( resp.ReturnPage != null)
				{
					this.Model.ReturnPage.Value = resp.ReturnPage;
					// Records the same value as OriginalValue, so Value and OriginalValue start
					// out equal after the service fill.
					this.Model.ReturnPage.OriginalValue = this.Model.ReturnPage.Value;
				}
			OnAfterFillModel();
		}

		/// <summary>
		/// Only the Index init action is mapped; it sends "Index", the enum name's ToString. Any
		/// other InitAction leaves ControllerInitActionName unset on the request.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitAccessErrorPageModelRequestMessage req)
		{

			switch(this.Model.InitAction)
			{
				case AccessErrorPageInitActionEnum.Index:
					req.ControllerInitActionName = AccessErrorPageInitActionEnum.Index.ToString();
					break;
			}
		}
	}
}
