/*
 * Builds and serves a confirmation page that tells the user the selected certificate could not be
 * validated with its issuer and asks whether to go on signing the documents. Each
 * Initialize…Element method builds its element only while its field is null, sets Controller, Id
 * and ParentElement, then builds its children and appends them, so one call to
 * InitializeMainFormElement builds the whole tree top-down and publishes the root in ViewData.
 * Index stores its query arguments, creates and fills a model, and, if the credit and
 * before-action checks pass, loads model data through a service call and renders the view. The OK
 * button sends a full-page GET to the Accepeted action, and Cancel calls a browser-side method.
 * CleanElements clears every element field so that the next initialization builds a fresh tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;/*libref*/

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

/*<createcontroller >*/
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
/*</createcontroller>*/

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	/// <summary>
	/// Generated base class for the <code>XadesProceedWithOtherValidationController</code> controller.<br/>
	/// Use this base class to have the controller available but with all its actions removed. Useful for when creating child actions in other controllers and we need to share code with this controller.<br/>
	/// Usage sample: <code>public class MyOtherController : Common.Controllers.Generated.XadesProceedWithOtherValidationControllerGenerated<br/>{<br/type=' '>}</code>
	/// </summary>
	public abstract class XadesProceedWithOtherValidationControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.XadesProceedWithOtherValidationModel>
	{
		/// <summary>
		/// Returned by AreaName and used as the area of the OK button's action trigger, so the view
		/// and the button's request target the same area.
		/// </summary>
		private const string AREA_NAME = "Common";
		/// <summary>
		/// The OK button trigger spells this controller name out as a literal, so renaming the
		/// constant alone does not change where that button posts.
		/// </summary>
		private const string CONTROLLER_NAME = "XadesProceedWithOtherValidation";
		private const string VIEW_NAME = "XadesProceedWithOtherValidation";
		/// <summary>
		/// Perspective passed to the model by CreateModel and Index. CreateModel passes it through
		/// as is, even when it has no value; Index turns a missing value into perspective 0.
		/// </summary>
		private System.Nullable<Fenlalio.CommonLibrary.MvcBase.Common.Models.XadesProceedWithOtherValidationPerspectiveEnum> _currentPerspective;
		/// <summary>
		/// Root of the element tree. The element fields are protected and each initializer builds
		/// only when its field is null, so a subclass that assigns one of these fields before
		/// InitializeElements runs replaces that whole subtree.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainer;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1;
		/// <summary>
		/// Title span at the top of the box, the only text element here with its own CSS class.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAlertGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1;
		/// <summary>
		/// Bold message span that states the certificate could not be validated with its issuer.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSystemWasNotAbleToValidateCertificateGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1;
		/// <summary>
		/// Bold span with the question about going on with signing at the user's own risk.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnXADESDoYouWantToProceedGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2;
		/// <summary>
		/// Button that sends a GET to the Accepeted action when clicked.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnOkGen;
		/// <summary>
		/// Button whose click runs a browser-side method and makes no server request.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1;
		/// <summary>
		/// Opening text of the three-part sentence in the last row; it is followed by the link and
		/// the closing span.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSeeSmartyForMoreInfoBeginning;
		/// <summary>
		/// Link in the middle of that sentence; it is set to open in a new window.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkSeeSmartyForMoreInfoLink;
		/// <summary>
		/// Closing text of that sentence, which ends with the closing parenthesis.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSeeSmartyForMoreInfoEnd;
		/// <summary>
		/// Holds the Index callerModelKey argument until ProcessIndexBoundArguments copies it into
		/// the model.
		/// </summary>
		private string _indexCallerModelKey;
		/// <summary>
		/// Holds the Index fromDocumentEdit argument, which can be null, until
		/// ProcessIndexBoundArguments copies it into the model.
		/// </summary>
		private System.Nullable<bool> _indexFromDocumentEdit;
		
		/// <summary>
		/// Release name reported to the base controller. This value also appears as the last
		/// argument of every CreditViewAction call below.
		/// </summary>
		public override string ReleaseName
		{
			get { return "CommonLibrary"; }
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
		/// Screen-qualified code. It prefixes every element key, is the start of the credit keys,
		/// and is the key used for the page title lookup in InitModelInternal.
		/// </summary>
		public override string ScreenCode
		{
			get { return "CommonLibrary.Common.XadesProceedWithOtherValidation"; }
		}

		/// <summary>
		/// Created lazily by BreadCrumbAvailabledScreenCodes. It stays null until that method is
		/// first called.
		/// </summary>
		private List<string> availableScreenCodes;

		/*inittitle*/

		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is created on the first call and the same instance is returned after that.
			// Anything a caller adds therefore stays for the life of this controller instance.
			// Here it starts empty.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		/*endinittitle*/

		
		protected override bool DisableAccessValidation()
		{
			/*<disableaccessvalidation>*/
			return true;
			/*</disableaccessvalidation>*/
		}
		/*screeninit*/
		
		#region Form Elements Initialization Methods
		
		public virtual void InitializeMainFormElement()
		{
			// Entry point of the tree build. If the root already exists nothing happens, not even
			// re-publishing to ViewData, so a rebuild needs CleanElements first.
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm();
				// Every element gets this controller as its Controller, which ties the tree to the
				// controller that handles its actions.
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				// The child collection must exist before the container is added to it below.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child is built first so that the Add below receives a non-null element. The
				// child's ParentElement points at _frmMainForm, which is already assigned at this
				// point.
				InitializeMainFormContainerElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
				// The root is stored under the same key as its Id, and only on the call that
				// creates it.
				ViewData["frmMainForm"] = _frmMainForm;			}
		}

		/// <summary>
		/// Outer container table. Its only child is one row, which holds one cell with the message
		/// box.
		/// </summary>
		public virtual void InitializeMainFormContainerElement()
		{
			if (_frmMainFormTblContainer == null)
			{
				// Created only while the field is null, so a table that is already built or
				// supplied by a subclass is kept unchanged.
				_frmMainFormTblContainer = new MVCViewTable();
				_frmMainFormTblContainer.Controller = this;
				_frmMainFormTblContainer.Id = "frmMainForm_tblContainer";
				// The CSS class sets the outer look of the page; the inner tables use their own
				// classes.
				_frmMainFormTblContainer.CssClass = "ErrorPageTable";
				_frmMainFormTblContainer.ParentElement = _frmMainForm;
				_frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The row initializer sets its ParentElement to this table, so the table field has
				// to be assigned before the call, as it is above.
				InitializeMainFormContainerRow1Element();
				_frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
			}
		}

		/// <summary>
		/// Single row of the container table. Rows keep their children in Cells rather than
		/// ChildElements.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Element()
		{
			if (_frmMainFormTblContainerTrRow1 == null)
			{
				_frmMainFormTblContainerTrRow1 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1.Controller = this;
				_frmMainFormTblContainerTrRow1.Id = "frmMainForm_tblContainer_trRow1";
				_frmMainFormTblContainerTrRow1.ParentElement = _frmMainFormTblContainer;
				// A table row takes an MVCViewTableCellCollection, unlike forms, tables and cells,
				// which use MVCViewElementCollection.
				_frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow1Cell2Element();
				_frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2);
			}
		}
		
		/// <summary>
		/// Only cell of the container row. Its Id says cell 2, but no cell 1 is created in this
		/// row.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2.Id = "frmMainForm_tblContainer_trRow1_tdCell2";
				_frmMainFormTblContainerTrRow1TdCell2.ParentElement = _frmMainFormTblContainerTrRow1;
				_frmMainFormTblContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerRow1Cell2TableElement();
				_frmMainFormTblContainerTrRow1TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTable);
			}
		}
		
		/// <summary>
		/// Box table with two rows: a title row first, then a row with the warning image cell and
		/// the message cell. The rows are appended in that order, which sets their display order.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableElement()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTable == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTable = new MVCViewTable();
				_frmMainFormTblContainerTrRow1TdCell2TblTable.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTable.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable";
				// The box gets its own CSS class, separate from the container table's class.
				_frmMainFormTblContainerTrRow1TdCell2TblTable.CssClass = "ErrorPageBoxTable";
				_frmMainFormTblContainerTrRow1TdCell2TblTable.ParentElement = _frmMainFormTblContainerTrRow1TdCell2;
				_frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The title row is built and appended before row 2, so it renders above the
				// message area.
				InitializeMainFormContainerRow1Cell2TableRow1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1);
				InitializeMainFormContainerRow1Cell2TableRow2Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2);
			}
		}

		/// <summary>
		/// Title row of the box table, holding one cell that spans the full width.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow1Cell2TableRow1Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1);
			}
		}
		
		/// <summary>
		/// Title cell. It holds a nested title table with the alert span.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1;
				// A span of 2 lets the title cell cover both cells of the next row, the warning
				// image cell and the message cell.
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable);
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			}
		}
		
		/// <summary>
		/// Nested title table inside the title cell, with one row and one cell.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable = new MVCViewTable();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable";
				// The CSS class of this table sets how the title is shown.
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.CssClass = "ErrorPageTitleTable";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1);
			}
		}

		/// <summary>
		/// Only row of the title table.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1);
			}
		}
		
		/// <summary>
		/// Only cell of the title row. Its one child is the alert span.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span is built here so that its ParentElement can point at this cell, which
				// is already assigned.
				InitializeAlertGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements.Add(_spnAlertGen);
			}
		}

		/// <summary>
		/// The text elements all follow one pattern. A single wrapper around a literal string
		/// supplies HelpText, Title and Text, and the element is constructed with a key made of
		/// ScreenCode, a dot and the element id.
		/// </summary>
		public virtual void InitializeAlertGenElement()
		{
			if (_spnAlertGen == null)
			{
				// One wrapper instance is shared by the three text properties below, so all three
				// show the same string.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperInstance0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Alert");
				// The key passed here is ScreenCode followed by ".spnAlertGen". Each other element
				// in this class follows the same naming rule.
				_spnAlertGen = new MVCViewSpan("CommonLibrary.Common.XadesProceedWithOtherValidation.spnAlertGen");
				_spnAlertGen.Controller = this;
				_spnAlertGen.Id = "spnAlertGen";
				_spnAlertGen.CssClass = "ErrorPageMainTitle";
				_spnAlertGen.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1;
				_spnAlertGen.HelpText = stringValueWrapperInstance0;
				_spnAlertGen.Title = stringValueWrapperInstance0;
				_spnAlertGen.Text = stringValueWrapperInstance0;
				// This block runs only when Text is a StringFormatValueWrapper. In that case each
				// format value becomes a pair of an empty string and the value, or an empty string
				// when the value is missing. For example, values "a" and a missing one give [("",
				// "a"), ("", "")], which is serialized into the data-sentencevalues attribute.
				if (_spnAlertGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valuesList = new List<object>();
					var valueWrapper = (_spnAlertGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var value in valueWrapper.Values)
					{
						// A missing value becomes an empty string rather than null, so the
						// serialized list always has one entry for each format value.
						valuesList.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					_spnAlertGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesList);
				}
			}
		}
		
		/// <summary>
		/// Second row of the box table. Cell 1 is appended before cell 2, so the warning image sits
		/// to the left of the messages.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();
				// Cell 1 is appended before cell 2, and that order sets their order in the row.
				InitializeMainFormContainerRow1Cell2TableRow2Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1);
				InitializeMainFormContainerRow1Cell2TableRow2Cell2Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2);
			}
		}
		
		/// <summary>
		/// Warning image cell. It has no children and only a CSS class, so whatever it shows comes
		/// from that class.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1.CssClass = "ErrorPageWarningImageCell";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2;
			}
		}
		
		/// <summary>
		/// Message cell. It holds a nested table with the message, the question, the buttons and
		/// the info sentence.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable);
			}
		}
		
		/// <summary>
		/// Message table whose four rows are added in display order: the validation message, the
		/// question, the OK and Cancel buttons, and the three-part info sentence.
		/// </summary>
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
				// Each row is built immediately before it is appended, so no null entry goes into
				// ChildElements.
				InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1);
				InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2);
				InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3);
				InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4);
			}
		}

		/// <summary>
		/// Row holding the validation failure message.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1);
			}
		}
		
		/// <summary>
		/// Cell holding the validation failure message span. Its CSS class name is used exactly as
		/// written.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1_tdCell1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.CssClass = "ErroPageBoldMessage";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span is built after the cell is assigned, so that its ParentElement is not
				// null.
				InitializeSystemWasNotAbleToValidateCertificateGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_spnSystemWasNotAbleToValidateCertificateGen);
			}
		}

		/// <summary>
		/// Validation failure message span. It is built with the same wrapper pattern as the alert
		/// span.
		/// </summary>
		public virtual void InitializeSystemWasNotAbleToValidateCertificateGenElement()
		{
			if (_spnSystemWasNotAbleToValidateCertificateGen == null)
			{
				// The same literal supplies the tooltip, the help text and the visible text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperInstance1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"System was not able to validate the selected certificate with the issuer.");
				_spnSystemWasNotAbleToValidateCertificateGen = new MVCViewSpan("CommonLibrary.Common.XadesProceedWithOtherValidation.spnSystemWasNotAbleToValidateCertificateGen");
				_spnSystemWasNotAbleToValidateCertificateGen.Controller = this;
				_spnSystemWasNotAbleToValidateCertificateGen.Id = "spnSystemWasNotAbleToValidateCertificateGen";
				_spnSystemWasNotAbleToValidateCertificateGen.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1;
				_spnSystemWasNotAbleToValidateCertificateGen.HelpText = stringValueWrapperInstance1;
				_spnSystemWasNotAbleToValidateCertificateGen.Title = stringValueWrapperInstance1;
				_spnSystemWasNotAbleToValidateCertificateGen.Text = stringValueWrapperInstance1;
				if (_spnSystemWasNotAbleToValidateCertificateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valuesList = new List<object>();
					var valueWrapper = (_spnSystemWasNotAbleToValidateCertificateGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var value in valueWrapper.Values)
					{
						valuesList.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					_spnSystemWasNotAbleToValidateCertificateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesList);
				}
			}
		}
		
		/// <summary>
		/// Row holding the question about going on with signing.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1);
			}
		}
		
		/// <summary>
		/// Cell holding the question span. It uses the same bold message class as the row above.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2_tdCell1";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.CssClass = "ErroPageBoldMessage";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeXADESDoYouWantToProceedGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ChildElements.Add(_spnXADESDoYouWantToProceedGen);
			}
		}

		/// <summary>
		/// Question span. Its text asks the user to choose between the two buttons in the next row.
		/// </summary>
		public virtual void InitializeXADESDoYouWantToProceedGenElement()
		{
			if (_spnXADESDoYouWantToProceedGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperInstance2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Do you want to proceed with the signing of the documents at your own risk?");
				_spnXADESDoYouWantToProceedGen = new MVCViewSpan("CommonLibrary.Common.XadesProceedWithOtherValidation.spnXADESDoYouWantToProceedGen");
				_spnXADESDoYouWantToProceedGen.Controller = this;
				_spnXADESDoYouWantToProceedGen.Id = "spnXADESDoYouWantToProceedGen";
				_spnXADESDoYouWantToProceedGen.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1;
				_spnXADESDoYouWantToProceedGen.HelpText = stringValueWrapperInstance2;
				_spnXADESDoYouWantToProceedGen.Title = stringValueWrapperInstance2;
				_spnXADESDoYouWantToProceedGen.Text = stringValueWrapperInstance2;
				if (_spnXADESDoYouWantToProceedGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valuesList = new List<object>();
					var valueWrapper = (_spnXADESDoYouWantToProceedGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var value in valueWrapper.Values)
					{
						valuesList.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					_spnXADESDoYouWantToProceedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesList);
				}
			}
		}
		
		/// <summary>
		/// Button row. It contains one cell, whose Id says cell 2; no cell 1 is created.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Cells = new MVCViewTableCellCollection();
				// Only the button cell is added to this row.
				InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell2Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2);
			}
		}
		
		/// <summary>
		/// Button cell. OK is appended before Cancel, so OK renders first.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell2Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2 = new MVCViewTableCell();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3_tdCell2";
				// The CSS class of this cell places the buttons within the message table.
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2.CssClass = "ErrorPageMiddleButtonsTd";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// OK is built and appended before Cancel, which fixes their left-to-right order.
				InitializeOkGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2.ChildElements.Add(_btnOkGen);
				InitializeCancelGenElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2.ChildElements.Add(_btnCancelGen);
			}
		}

		/// <summary>
		/// OK button. Besides the shared text pattern, it gets a click trigger that calls the
		/// Accepeted action and a service-action configuration lookup.
		/// </summary>
		public virtual void InitializeOkGenElement()
		{
			if (_btnOkGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperInstance3 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"OK");
				_btnOkGen = new MVCViewButton("CommonLibrary.Common.XadesProceedWithOtherValidation.btnOkGen");
				_btnOkGen.Controller = this;
				_btnOkGen.Id = "btnOkGen";
				_btnOkGen.CssClass = "ErrorPageMiddleButtons";
				_btnOkGen.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2;
				_btnOkGen.HelpText = stringValueWrapperInstance3;
				_btnOkGen.Title = stringValueWrapperInstance3;
				_btnOkGen.Text = stringValueWrapperInstance3;
				if (_btnOkGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valuesList = new List<object>();
					var valueWrapper = (_btnOkGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var value in valueWrapper.Values)
					{
						valuesList.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					_btnOkGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesList);
				}
				// The trigger sends a GET to Accepeted with UseAjax false and BlockForm true, so
				// the click loads a full page instead of an Ajax call, and the form is blocked
				// while the request runs.
				_btnOkGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{
				AreaName = AREA_NAME,
				ControllerName = "XadesProceedWithOtherValidation",
				ActionName = "Accepeted",
				UseAjax = false,
				BlockForm = true,
				Method = HttpVerbs.Get
				});
				// Passes the key "XadesProceedWithOtherValidation.Accepeted" together with the
				// button. Accepeted checks credits under the same key.
				GetServiceActionConfiguration(new string[] {"XadesProceedWithOtherValidation.Accepeted"}, _btnOkGen);
			}
		}
		
		/// <summary>
		/// Cancel button. Its only behavior is a browser-side method call, so clicking it never
		/// reaches this controller.
		/// </summary>
		public virtual void InitializeCancelGenElement()
		{
			if (_btnCancelGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperInstance4 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Cancel");
				_btnCancelGen = new MVCViewButton("CommonLibrary.Common.XadesProceedWithOtherValidation.btnCancelGen");
				_btnCancelGen.Controller = this;
				_btnCancelGen.Id = "btnCancelGen";
				_btnCancelGen.CssClass = "ErrorPageMiddleButtons";
				_btnCancelGen.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2;
				_btnCancelGen.HelpText = stringValueWrapperInstance4;
				_btnCancelGen.Title = stringValueWrapperInstance4;
				_btnCancelGen.Text = stringValueWrapperInstance4;
				if (_btnCancelGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valuesList = new List<object>();
					var valueWrapper = (_btnCancelGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var value in valueWrapper.Values)
					{
						valuesList.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					_btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesList);
				}
				// Adds a JavaScript trigger that calls CloseModalSupportView by name, so a page
				// that shows this view must define that method.
				_btnCancelGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
				{
				MethodName = "CloseModalSupportView"
				});
			}
		}
		
		/// <summary>
		/// Last row of the message table, holding the info sentence.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 = new MVCViewTableRow();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Controller = this;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow4";
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Cells = new MVCViewTableCellCollection();
				// The row's only cell is built and then appended.
				InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow4Cell1Element();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4.Cells.Add(_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1);
			}
		}
		
		/// <summary>
		/// Info cell. Its three children are appended in order, so the sentence reads: opening
		/// span, link, closing span.
		/// </summary>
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
				// The opening span comes first and the link second; changing this order would
				// break the sentence.
				InitializeSeeSmartyForMoreInfoBeginningElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements.Add(_spnSeeSmartyForMoreInfoBeginning);
				InitializeSeeSmartyForMoreInfoLinkElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements.Add(_lnkSeeSmartyForMoreInfoLink);
				InitializeSeeSmartyForMoreInfoEndElement();
				_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1.ChildElements.Add(_spnSeeSmartyForMoreInfoEnd);
			}
		}

		/// <summary>
		/// Opening span of the info sentence. It holds an opening parenthesis and a trailing space
		/// before the link.
		/// </summary>
		public virtual void InitializeSeeSmartyForMoreInfoBeginningElement()
		{
			if (_spnSeeSmartyForMoreInfoBeginning == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperInstance5 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"(See ");
				_spnSeeSmartyForMoreInfoBeginning = new MVCViewSpan("CommonLibrary.Common.XadesProceedWithOtherValidation.spnSeeSmartyForMoreInfoBeginning");
				_spnSeeSmartyForMoreInfoBeginning.Controller = this;
				_spnSeeSmartyForMoreInfoBeginning.Id = "spnSeeSmartyForMoreInfoBeginning";
				_spnSeeSmartyForMoreInfoBeginning.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1;
				_spnSeeSmartyForMoreInfoBeginning.HelpText = stringValueWrapperInstance5;
				_spnSeeSmartyForMoreInfoBeginning.Title = stringValueWrapperInstance5;
				_spnSeeSmartyForMoreInfoBeginning.Text = stringValueWrapperInstance5;
				if (_spnSeeSmartyForMoreInfoBeginning.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valuesList = new List<object>();
					var valueWrapper = (_spnSeeSmartyForMoreInfoBeginning.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var value in valueWrapper.Values)
					{
						valuesList.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					_spnSeeSmartyForMoreInfoBeginning.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesList);
				}
			}
		}
		
		/// <summary>
		/// Link in the middle of the info sentence. It uses the shared text pattern, adds an
		/// open-in-new-window flag, and sets its own Href.
		/// </summary>
		public virtual void InitializeSeeSmartyForMoreInfoLinkElement()
		{
			if (_lnkSeeSmartyForMoreInfoLink == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperInstance6 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Smarty");
				_lnkSeeSmartyForMoreInfoLink = new MVCViewLink("CommonLibrary.Common.XadesProceedWithOtherValidation.lnkSeeSmartyForMoreInfoLink");
				_lnkSeeSmartyForMoreInfoLink.Controller = this;
				_lnkSeeSmartyForMoreInfoLink.Id = "lnkSeeSmartyForMoreInfoLink";
				_lnkSeeSmartyForMoreInfoLink.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1;
				_lnkSeeSmartyForMoreInfoLink.HelpText = stringValueWrapperInstance6;
				_lnkSeeSmartyForMoreInfoLink.Title = stringValueWrapperInstance6;
				_lnkSeeSmartyForMoreInfoLink.Text = stringValueWrapperInstance6;
				// The delegate returns true each time it is evaluated, so the link always opens in
				// a new window.
				_lnkSeeSmartyForMoreInfoLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
				{
					return true;
				});
				if (_lnkSeeSmartyForMoreInfoLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valuesList = new List<object>();
					var valueWrapper = (_lnkSeeSmartyForMoreInfoLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var value in valueWrapper.Values)
					{
						valuesList.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					_lnkSeeSmartyForMoreInfoLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesList);
				}
// Href is assigned last, after the text attribute handling, and uses its own wrapper instance, not
// the text wrapper.
_lnkSeeSmartyForMoreInfoLink.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}{1}");
			}
		}
		
		/// <summary>
		/// Closing span of the info sentence. It starts with a space after the link and ends with
		/// the closing parenthesis.
		/// </summary>
		public virtual void InitializeSeeSmartyForMoreInfoEndElement()
		{
			if (_spnSeeSmartyForMoreInfoEnd == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapperInstance7 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@" for more info about this message)");
				_spnSeeSmartyForMoreInfoEnd = new MVCViewSpan("CommonLibrary.Common.XadesProceedWithOtherValidation.spnSeeSmartyForMoreInfoEnd");
				_spnSeeSmartyForMoreInfoEnd.Controller = this;
				_spnSeeSmartyForMoreInfoEnd.Id = "spnSeeSmartyForMoreInfoEnd";
				_spnSeeSmartyForMoreInfoEnd.ParentElement = _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1;
				_spnSeeSmartyForMoreInfoEnd.HelpText = stringValueWrapperInstance7;
				_spnSeeSmartyForMoreInfoEnd.Title = stringValueWrapperInstance7;
				_spnSeeSmartyForMoreInfoEnd.Text = stringValueWrapperInstance7;
				if (_spnSeeSmartyForMoreInfoEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var valuesList = new List<object>();
					var valueWrapper = (_spnSeeSmartyForMoreInfoEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var value in valueWrapper.Values)
					{
						valuesList.Add(new Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					_spnSeeSmartyForMoreInfoEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesList);
				}
			}
		}
		
		#endregion /*Form Elements Initialization Methods*/
		
		/// <summary>
		/// Runs the base initialization, then builds this page's tree, then calls
		/// OnAfterInitializeElements. That hook therefore runs after the elements exist and after
		/// the root is in ViewData.
		/// </summary>
		public override void InitializeElements()
		{
		    base.InitializeElements();
			// The hook is called last, so overrides of it can change elements that are already
			// built.
			InitializeMainFormElement();OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Placeholder value for an element under the current perspective. The switch has only a
		/// default case, so for every perspective, key and element it returns null.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> valueWrapperInstance0 = null;
			switch(Model.CurrentPerspective)
			{
				default:
					break;
			}
			return valueWrapperInstance0;
		}
		
		/// <summary>
		/// Help-text counterpart of the placeholder lookup. It returns null for every perspective
		/// and key.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> helpTextWrapperInstance1 = null;
			switch(Model.CurrentPerspective)
			{
				default:
					break;
			}
			return helpTextWrapperInstance1;
		}
		
		/// <summary>
		/// Tooltip counterpart of the placeholder lookup. It also returns null for every
		/// perspective and key.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> tooltipWrapperInstance2 = null;
			switch(Model.CurrentPerspective)
			{
				default:
					break;
			}
			return tooltipWrapperInstance2;
		}
		
		/// <summary>
		/// Clears every element field. Because each initializer builds only while its field is
		/// null, this is what lets the next InitializeElements build a new tree. It does not remove
		/// the "frmMainForm" entry from ViewData.
		/// </summary>
		protected virtual void CleanElements()
		{
			// All fields are cleared, not just the root. A child left set would be reused under a
			// new parent while its ParentElement still pointed at the old one.
			_frmMainForm = null;
			_frmMainFormTblContainer = null;
			_frmMainFormTblContainerTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTable = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 = null;
			_spnAlertGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = null;
			_spnSystemWasNotAbleToValidateCertificateGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 = null;
			_spnXADESDoYouWantToProceedGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell2 = null;
			_btnOkGen = null;
			_btnCancelGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow4TdCell1 = null;
			_spnSeeSmartyForMoreInfoBeginning = null;
			_lnkSeeSmartyForMoreInfoLink = null;
			_spnSeeSmartyForMoreInfoEnd = null;
		}
		
		/// <summary>
		/// Runs in Index after ProcessIndexBoundArguments. It sets nothing, so the bound arguments
		/// stay in the model.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			
			/*<defaultvalues>*/
			/*</defaultvalues>*/
		}

		/// <summary>
		/// Runs in Index before ProcessIndexBoundArguments. It sets nothing here.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}

		/// <summary>
		/// Ignores frmData: this form has no input fields to copy into the model.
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

		/// <summary>
		/// Model factory for the base class. It uses the Index init action and passes
		/// _currentPerspective as is, including when it has no value, unlike Index, which uses 0 in
		/// that case.
		/// </summary>
		protected override Fenlalio.CommonLibrary.MvcBase.Common.Models.XadesProceedWithOtherValidationModel CreateModel()
		{
			return new Fenlalio.CommonLibrary.MvcBase.Common.Models.XadesProceedWithOtherValidationModel(Fenlalio.CommonLibrary.MvcBase.Common.Models.XadesProceedWithOtherValidationInitActionEnum.Index, _currentPerspective);
		}

		/*<createcontroller >*/
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(string callerModelKey, bool? fromDocumentEdit)
		{
			// The arguments are stored before the model exists, because ProcessIndexBoundArguments
			// reads them from these fields once the model has been created.
			_indexCallerModelKey = callerModelKey;
			_indexFromDocumentEdit = fromDocumentEdit;
			// The model setup runs only when ModelStorageEnabled is true. Otherwise this method
			// does not create a model or copy the arguments into one.
			if (this.ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// With no perspective set, (int) is skipped and 0 is cast to the perspective enum;
				// a set perspective goes through its int value. For example, a null
				// _currentPerspective gives perspective 0.
				Model = new Fenlalio.CommonLibrary.MvcBase.Common.Models.XadesProceedWithOtherValidationModel(
						Fenlalio.CommonLibrary.MvcBase.Common.Models.XadesProceedWithOtherValidationInitActionEnum.Index,
						(Fenlalio.CommonLibrary.MvcBase.Common.Models.XadesProceedWithOtherValidationPerspectiveEnum?)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 0)
						);
				// Order: after-instantiation hook, attribute setup, argument binding, defaults,
				// then the context URL. Defaults run after binding, so any default set in
				// SetModelDefaultValues would overwrite a bound argument.
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				// Runs last, once the model holds the bound arguments that GetIndexHyperLink
				// reads.
				UpdateCurrentContextUrl();
			}
			// Stays an EmptyResult on an Ajax request when either check fails, so Ajax callers get
			// no view.
			ActionResult result = new EmptyResult();
			// Credit check under the key "XadesProceedWithOtherValidation.Index". When it fails,
			// the insufficient-credits branch below runs.
			if (HasCreditsToPerformAction("XadesProceedWithOtherValidation.Index"))
			{
				// A false result from the before-action step skips IndexInternal and goes to the
				// failure branch.
				if ( ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					// The after-action step runs once IndexInternal returns, whether or not the
					// action then counts as successful.
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						// The credit key is ScreenCode plus
						// ".XadesProceedWithOtherValidation.Index", which gives
						// "CommonLibrary.Common.XadesProceedWithOtherValidation.XadesProceedWithOtherValidation.Index".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".XadesProceedWithOtherValidation.Index", "XadesProceedWithOtherValidation", "CommonLibrary");/*libref*/
					}
				}
				else
				{
					// A message is added first, so a full-page render can show it.
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						// Elements are built only for full-page requests, so that the view can
						// render the message.
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// A message is added before the page is rendered; an Ajax request only gets the
				// message and an EmptyResult.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Loads the model, stops early on a redirect, builds elements unless that is turned off,
		/// then renders the view.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			// InitModel runs before the redirect check, so anything it sets up exists even when
			// the result is an EmptyResult.
			InitModel();
			// When a redirect is pending, no elements are built and no view is rendered.
			if (IsRequestBeingRedirected) {
				return new EmptyResult();
			}
			// When AvoidInitializingElements is true, both the element tree and
			// InitializeViewActions are skipped, but the view is still returned.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				this.InitializeViewActions();
			}
			return View(this.ViewName, Model);
		}
		/*</createcontroller>*/

		/*<processindexparameters>*/

		protected virtual void ProcessIndexBoundArguments()
		{
			// Copies the stored arguments into the model's wrappers. Null arguments are copied as
			// null, and FillModel may later replace them with values from the service response.
			Model.CallerModelKey.Value = _indexCallerModelKey;
			// The nullable bool is passed on unchanged, so a missing fromDocumentEdit stays
			// missing.
			Model.FromDocumentEdit.Value = _indexFromDocumentEdit;
		}

		/*</processindexparameters>*/

		protected virtual string GetIndexHyperLink()
		{
			// Builds a relative Index URL. Perspective always comes first after '?', and
			// CallerModelKey and FromDocumentEdit are added only when their wrappers have a value.
			System.Text.StringBuilder builderInstance0 = new System.Text.StringBuilder();
			builderInstance0.Append("Common/XadesProceedWithOtherValidation/Index");
			// The perspective enum is formatted through AppendFormat, so the Default perspective
			// gives "?Perspective=Default".
			builderInstance0.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// The query string already has '?' from the Perspective parameter, and the flag is
			// false here, so each optional parameter below is preceded by '&'.
			var isFirstQueryStringParameter = false;
			// Skipped when the caller model key has no value, so the parameter is left out rather
			// than written empty.
			if (Model.CallerModelKey.HasValue)
			{
				builderInstance0.Append(isFirstQueryStringParameter ? '?' : '&');
				builderInstance0.AppendFormat("CallerModelKey={0}", Model.CallerModelKey);
				isFirstQueryStringParameter = false;
			}
			// The same rule applies to FromDocumentEdit. With both values present the URL becomes
			// "…/Index?Perspective=Default&CallerModelKey=…&FromDocumentEdit=…".
			if (Model.FromDocumentEdit.HasValue)
			{
				builderInstance0.Append(isFirstQueryStringParameter ? '?' : '&');
				builderInstance0.AppendFormat("FromDocumentEdit={0}", Model.FromDocumentEdit);
				isFirstQueryStringParameter = false;
			}
			return builderInstance0.ToString();
		}

		protected override string GetHyperLink()
		{
			// Null unless a model exists and was created for the Index init action.
			string result = null;
			if ( Model != null &&  Model.InitAction == XadesProceedWithOtherValidationInitActionEnum.Index)
			{
				result = GetIndexHyperLink();
			}
			return result;
		}

		protected override string GetPageId()
		{
			// With a model, only the Default perspective returns this id and any other perspective
			// returns null; without a model the same id is returned.
			if ( Model != null)
			{
				/*<switch-mvcpage>*/
				switch (Model.CurrentPerspective)
				{
					case Fenlalio.CommonLibrary.MvcBase.Common.Models.XadesProceedWithOtherValidationPerspectiveEnum.Default:
						return "77001126";
				}
				/*</switch-mvcpage>*/
				return null;
			}
			// Reached only when Model is null.
			return "77001126";
		}

		protected override string GetPackageId()
		{
			// Unlike GetPageId, a null model gives null here, not a package id.
			if ( Model != null)
			{
				/*<switch-mvcpackage>*/
				switch (Model.CurrentPerspective)
				{
					case Fenlalio.CommonLibrary.MvcBase.Common.Models.XadesProceedWithOtherValidationPerspectiveEnum.Default:
						// Returned only for the Default perspective. Any other perspective, or a
						// null model, falls through to null.
						return  "common.77001126";
				}
				/*</switch-mvcpackage>*/
			}
			return null;
		}

		/// <summary>
		/// Action for the OK button. It uses the same credit and before/after-action wrapper as
		/// Index under the key "XadesProceedWithOtherValidation.Accepeted", but takes no arguments
		/// and does not create or bind a model itself.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Accepeted()
		{
			// On an Ajax request where a check fails, this EmptyResult is what the caller gets.
			ActionResult result = new EmptyResult();
			// This credit key matches the one passed to GetServiceActionConfiguration for the OK
			// button.
			if (HasCreditsToPerformAction("XadesProceedWithOtherValidation.Accepeted"))
			{
				if ( ExecuteBeforeActionMetaAction("Accepeted"))
				{
					result = AccepetedInternal();
					ExecuteAfterActionMetaAction("Accepeted");
					// The credit view is recorded only when IsActionSuccesful reports success
					// after the after-action step.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".XadesProceedWithOtherValidation.Accepeted", "XadesProceedWithOtherValidation", "CommonLibrary");/*libref*/
					}
				}
				else
				{
					// The before-action step was refused: a message is added and, for full-page
					// requests, the page is rendered again.
					AddExecuteBeforeActionFailedMessage("Accepeted");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Without enough credits, the same page is rendered again with the added message,
				// except for Ajax requests.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Unlike IndexInternal, it does not call InitModel, check for a redirect or look at
		/// AvoidInitializingElements; it always rebuilds the elements and renders the same view.
		/// </summary>
		protected virtual ActionResult AccepetedInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}

		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is true, no service call, FillModel or page title
			// update happens.
			if (!AvoidCallingInitTransaction)
			{
				InitXadesProceedWithOtherValidationModelResponseMessage resp = null;
				// The client sits in a using block, so it is disposed before the response is
				// applied to the model.
				using (var client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
				{
					// The request carries the current user context, and
					// FillInitModelRequestMessage then adds the init action name.
					var req = new InitXadesProceedWithOtherValidationModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = client.InitXadesProceedWithOtherValidationModel(req);
				}
				// Applies the response only after the client has been disposed.
				FillModel(resp);
				// Sets the page title from the screen label lookup keyed by ScreenCode and the
				// view name.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "XadesProceedWithOtherValidation"));/*inittitle*/
			}
		}

		/// <summary>
		/// Copies each non-null response field into the model and sets OriginalValue to the same
		/// value, so the loaded value counts as unchanged. A null field keeps the value bound from
		/// the Index arguments.
		/// </summary>
		protected virtual void FillModel(InitXadesProceedWithOtherValidationModelResponseMessage resp)
		{
			if (resp.CallerModelKey != null)
			{
				Model.CallerModelKey.Value = resp.CallerModelKey;
				// OriginalValue is set from the newly assigned Value, so the two match right after
				// loading.
				Model.CallerModelKey.OriginalValue = Model.CallerModelKey.Value;
			}
			if (resp.FromDocumentEdit != null)
			{
				Model.FromDocumentEdit.Value = resp.FromDocumentEdit;
				Model.FromDocumentEdit.OriginalValue = Model.FromDocumentEdit.Value;
			}
			// Called after both fields have been processed, so overrides see the final model
			// values.
			OnAfterFillModel();
		}
		protected virtual void FillInitModelRequestMessage(InitXadesProceedWithOtherValidationModelRequestMessage req)
		{
			// Only a model created for Index sets the action name. For any other init action the
			// request keeps ControllerInitActionName as constructed.
			if (Model.InitAction == Fenlalio.CommonLibrary.MvcBase.Common.Models.XadesProceedWithOtherValidationInitActionEnum.Index)
			{
				// The enum member's ToString gives "Index" as the action name sent to the service.
				req.ControllerInitActionName = Fenlalio.CommonLibrary.MvcBase.Common.Models.XadesProceedWithOtherValidationInitActionEnum.Index.ToString();
			}
		}
		/*</createcontroller>*/
	}
} /*namespace*/
