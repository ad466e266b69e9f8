/*
 * Builds an error page for a save that found its record already changed by another user, as a tree
 * of view elements, and serves it through two GET actions. Index keeps its query arguments in
 * fields, creates the model and copies the arguments into it. After the credit and before-action
 * checks it calls IndexInternal, which runs the base InitModel and then builds the element tree.
 * InitModelInternal fills the model from a service response. BackToPage only rebuilds the tree and
 * the view. Each Initialize…Element method creates one element lazily, links it to its parent's
 * field and initializes its children, so the tree has to be built from InitializeMainFormElement
 * downward.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts;

#endregion

#region Namespace Declaration

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	/// <summary>
	/// Abstract base that holds the page's element tree, its actions and its model setup. Every
	/// element is a protected field, and every initializer is virtual, so a derived controller can
	/// replace any node or step.
	/// </summary>
	public abstract class ConcurrentUpdateErrorPageControllerGenerated : AlneDexMVCControllerBase<ConcurrentUpdateErrorPageModel>
	{

		#region Fields

		/// <summary>
		/// Area segment used by the page's routes and by both click triggers. It is the same
		/// literal that starts the path built in GetIndexHyperLink.
		/// </summary>
		private const string AREA_NAME = "Common";
		/// <summary>
		/// Controller name passed to the credit helper. The same literal appears inside the
		/// ScreenCode-based credit keys.
		/// </summary>
		private const string CONTROLLER_NAME = "ConcurrentUpdateErrorPage";
		/// <summary>
		/// View rendered by every branch of Index and BackToPage that returns a view.
		/// </summary>
		private const string VIEW_NAME = "ConcurrentUpdateErrorPage";

		/// <summary>
		/// Perspective handed to the model. Index replaces null with Default, while CreateModel
		/// passes it on unchanged.
		/// </summary>
		private ConcurrentUpdateErrorPagePerspectiveEnum? _currentPerspective;

		/// <summary>
		/// Created on the first call to BreadCrumbAvailabledScreenCodes and kept for the
		/// controller's lifetime.
		/// </summary>
		private List<string> availableScreenCodes;

		#endregion
		#region Constructors / Destructors

		
		#endregion

		#region Properties

		/// <summary>
		/// Release name this controller reports. The Home button's redirect trigger sets a
		/// different release name of its own.
		/// </summary>
		public override string ReleaseName { get { return "CommonLibrary"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }
		/// <summary>
		/// Prefix for the element text keys, the credit keys and the screen label lookup. For
		/// example, the Alert span's key is this value followed by ".spnAlertGen".
		/// </summary>
		public override string ScreenCode { get { return "CommonLibrary.Common.ConcurrentUpdateErrorPage"; } }

		#endregion

		#region Methods

		/// <summary>
		/// Returns the same list instance on every call. Anything a caller adds to it is still
		/// there the next time, and the list starts empty.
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
        /// Returns true unconditionally. The base class decides what this hook turns off, and this
        /// page sets it the same way for every request and action.
        /// </summary>
        protected override bool DisableAccessValidation() { return true; }
		#endregion

		#region Elements Definition
		
		// Child Elements
        // General Attributes
        // MainFormElement-Attributes
		#region MainFormElement
		protected MVCViewForm _frmMainForm;

		/// <summary>
		/// Root of the element tree. The form field is assigned before the container initializer
		/// runs, because the container reads it as its ParentElement. The finished form is then
		/// published in ViewData under "frmMainForm" for the view to pick up. A second call does
		/// nothing until CleanElements resets the field.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// The null check is what makes every initializer idempotent. If a child initializer
			// runs before its parent, the child keeps a null ParentElement, and the parent's later
			// call will not rebuild it because the field is no longer null.
			if (this._frmMainForm == null)
			{
				this._frmMainForm = new MVCViewForm
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection(),
                };
				// Must follow the assignment above so the container gets a non-null ParentElement.
				// Its result is read back from the field right after.
				this.InitializeMainFormContainerElement();
				this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainer);
				this.ViewData["frmMainForm"] = this._frmMainForm;
			}
		}
		#endregion
        // MainFormContainerElement-Attributes
		#region MainFormContainerElement
		protected MVCViewTable _frmMainFormTblContainer;

		/// <summary>
		/// Outer table of the page, holding a single row. The table field is set before the row
		/// initializer runs, for the same parent-link reason as in the form.
		/// </summary>
		public virtual void InitializeMainFormContainerElement()
		{
			if (this._frmMainFormTblContainer == null)
			{
				this._frmMainFormTblContainer = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer",
                    CssClass = "ErrorPageTable",
                    ParentElement = this._frmMainForm,
                    ChildElements = new MVCViewElementCollection(),
                };
				// The row's initializer reads this table's field as its parent, so this call has
				// to come after the assignment above.
				this.InitializeMainFormContainerRow1Element();
				this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow1);
			}
		}
		#endregion
        // MainFormContainerRow1Element-Attributes
		#region MainFormContainerRow1Element
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1;

		/// <summary>
		/// Single outer row with three cells. Cells are added in call order, so cell 1, the content
		/// cell and cell 3 end up in that order in the Cells collection.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Element()
		{
			if (this._frmMainFormTblContainerTrRow1 == null)
			{
				this._frmMainFormTblContainerTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1",
                    ParentElement = this._frmMainFormTblContainer,
                    Cells = new MVCViewTableCellCollection(),
                };
				// Each cell is built and then added straight away. Swapping a pair of lines here
				// changes cell order, not just timing.
				this.InitializeMainFormContainerRow1Cell1Element();
				this._frmMainFormTblContainerTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1);
				this.InitializeMainFormContainerRow1Cell2Element();
				this._frmMainFormTblContainerTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2);
				this.InitializeMainFormContainerRow1Cell3Element();
				this._frmMainFormTblContainerTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell3);
			}
		}
		#endregion
        // MainFormContainerRow1Cell1-Attributes
		#region MainFormContainerRow1Cell1Element
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;

		/// <summary>
		/// Empty cell styled with the same class as cell 3. It has no ChildElements collection, so
		/// nothing can be added to it without creating one first.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell1Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell1 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1",
                    CssClass = "ErrorPageOutterBox",
                    ParentElement = this._frmMainFormTblContainerTrRow1,
                };
			}
		}
		#endregion
        // MainFormContainerRow1Cell2-Attributes
		#region MainFormContainerRow1Cell2Element
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2;

		/// <summary>
		/// Content cell that holds the inner box table. It is the only outer cell with children.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2",
                    ParentElement = this._frmMainFormTblContainerTrRow1,
                    ChildElements = new MVCViewElementCollection(),
                };
				this.InitializeMainFormContainerRow1Cell2TableElement();
				this._frmMainFormTblContainerTrRow1TdCell2.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTable);
			}
		}
		#endregion
        // MainFormContainerRow1Cell2Table-Attributes
		#region MainFormContainerRow1Cell2TableElement
		protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTable;

		/// <summary>
		/// Inner box table with two rows: the title row first, then the image-and-message row.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableElement()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTable == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable",
                    CssClass = "ErrorPageBoxTable",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2,
                    ChildElements = new MVCViewElementCollection(),
                };
				this.InitializeMainFormContainerRow1Cell2TableRow1Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1);
				this.InitializeMainFormContainerRow1Cell2TableRow2Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2);
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow1-Attributes
		#region MainFormContainerRow1Cell2TableRow1Element
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1;

		/// <summary>
		/// Title row of the box, with one cell that spans two columns.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTable,
                    Cells = new MVCViewTableCellCollection(),
                };
				this.InitializeMainFormContainerRow1Cell2TableRow1Cell1Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1);
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow1Cell1-Attributes
		#region MainFormContainerRow1Cell2TableRow1Cell1Element
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1;

		/// <summary>
		/// Title cell. Its column span of 2 stretches it over both cells of the row below, which
		/// are the image cell and the message cell.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1,
                    ColumnSpan = new IntValueWrapper(2),
                    ChildElements = new MVCViewElementCollection(),
                };
				// The nested title table is built after this cell's field is set, so the table
				// links to it as parent.
				this.InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable);
				// Assigns the column span again after the children are added. The value matches
				// the one in the initializer above.
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow1Cell1Table-Attributes
		#region MainFormContainerRow1Cell2TableRow1Cell1TableElement
		protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable;

		/// <summary>
		/// Nested table that lays out the title text and the Home button side by side in one row.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable",
                    CssClass = "ErrorPageTitleTable",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1,
                    ChildElements = new MVCViewElementCollection(),
                };
				this.InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1);
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow1Cell1TableRow1-Attributes
		#region MainFormContainerRow1Cell2TableRow1Cell1TableRow1Element
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1;

		/// <summary>
		/// Row holding the title span in cell 1 and the Home button in cell 2.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable,
                    Cells = new MVCViewTableCellCollection(),
                };
				this.InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1);
				this.InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell2Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2);
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1-Attributes
		#region MainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1;

		/// <summary>
		/// Cell holding the Alert title span.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1,
                    ChildElements = new MVCViewElementCollection(),
                };
				this.InitializeAlertGenElement();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements.Add(this._spnAlertGen);
			}
		}
		#endregion
        // AlertGen-Attributes
		#region AlertGenElement
		protected MVCViewSpan _spnAlertGen;

		/// <summary>
		/// Title span. The same wrapper instance serves as its help text, title and text.
		/// </summary>
		public virtual void InitializeAlertGenElement()
		{
			if (this._spnAlertGen == null)
			{
				// One wrapper is shared by all three text properties, so replacing it here changes
				// all three at once.
				var tempStringWrapperVar0 = new StringValueWrapper("Alert");
				// The constructor argument is ScreenCode followed by "." and the element id. Every
				// span, button and link on this page follows that key pattern.
				this._spnAlertGen = new MVCViewSpan("CommonLibrary.Common.ConcurrentUpdateErrorPage.spnAlertGen")
                {
                    Controller = this,
                    Id = "spnAlertGen",
                    CssClass = "ErrorPageMainTitle",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1,
                    HelpText = tempStringWrapperVar0,
                    Title = tempStringWrapperVar0,
                    Text = tempStringWrapperVar0,
                };
				// The text here is a plain StringValueWrapper, so this check is false and no
				// data-sentencevalues attribute is written. The block only matters if a subclass
				// or later change makes Text a format wrapper.
				if (this._spnAlertGen.Text is StringFormatValueWrapper)
				{
					var tempData0 = new List<object>();
					var tempData1 = this._spnAlertGen.Text as StringFormatValueWrapper;
					// Each format value becomes a pair with an empty key, and a value without
					// content becomes the empty string. For example, values "A" and no value give
					// [("", "A"), ("", "")].
					foreach (var v0_2 in tempData1.Values)
					{
						tempData0.Add(new KeyValuePair<string, string>(string.Empty, v0_2.HasValue ? v0_2.Value : string.Empty));
					}
					// Serializes the pairs into an HTML attribute so client-side code can read the
					// sentence's placeholder values.
					this._spnAlertGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempData0);
				}
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell2-Attributes
		#region MainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell2Element
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2;

		/// <summary>
		/// Cell holding the Home button.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell2Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell2",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1,
                    ChildElements = new MVCViewElementCollection(),
                };
				this.InitializeHomeGenElement();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2.ChildElements.Add(this._btnHomeGen);
			}
		}
		#endregion
        // HomeGen-Attributes
		#region HomeGenElement
		protected MVCViewButton _btnHomeGen;

		/// <summary>
		/// Home button. Clicking it redirects to the WorkArea Index action and carries the current
		/// page's URL and name as arguments.
		/// </summary>
		public virtual void InitializeHomeGenElement()
		{
			if (this._btnHomeGen == null)
			{
				// Shared by help text, title and text, as in the other plain-text elements.
				var tempStringWrapperVar0 = new StringValueWrapper("Home");
				this._btnHomeGen = new MVCViewButton("CommonLibrary.Common.ConcurrentUpdateErrorPage.btnHomeGen")
                {
                    Controller = this,
                    Id = "btnHomeGen",
                    CssClass = "ErroPageHomeButton",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2,
                    HelpText = tempStringWrapperVar0,
                    Title = tempStringWrapperVar0,
                    Text = tempStringWrapperVar0,
                    OnClick = 
                        new MVCViewElementTriggerCollection()
                        {
                            new MVCViewElementRedirectToActionTrigger()
                            {
                                // The redirect's area is this controller's own area. Its
                                // controller and release name point elsewhere, and the release
                                // name differs from this controller's ReleaseName.
                                Controller = this,
                                AreaName = AREA_NAME,
                                ControllerName = "WorkArea",
                                ActionName = "Index",
                                ReleaseName = "Marketplace",
                                Arguments = new MVCViewArgumentCollection()
                                {
                                    new MVCViewArgument
                                    {
                                        // The model's CurrentUrl and CurrentPageName are read when
                                        // the button is built. CurrentPageName is set in
                                        // InitModelInternal, so building the tree before the model
                                        // is initialized would pass whatever those members held at
                                        // that point.
                                        Name = "prevCtxUrl",
                                        Value = this.Model.CurrentUrl,
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "prevCtxLbl",
                                        Value = this.Model.CurrentPageName,
                                    }
                                }
                            },
                        },
                };
				// Plain text again, so this check is false and no attribute is set.
				if (this._btnHomeGen.Text is StringFormatValueWrapper)
				{
					var tempData0 = new List<object>();
					var tempData1 = this._btnHomeGen.Text as StringFormatValueWrapper;
					foreach (var v0_2 in tempData1.Values)
					{
						tempData0.Add(new KeyValuePair<string, string>(string.Empty, v0_2.HasValue ? v0_2.Value : string.Empty));
					}
					this._btnHomeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempData0);
				}
				// Passes the button and the action key it triggers to the base class's service
				// action configuration. The key uses the same "Controller.Action" form as the
				// credit checks.
				this.GetServiceActionConfiguration(new string[]{"WorkArea.Index"}, this._btnHomeGen);
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow2-Attributes
		#region MainFormContainerRow1Cell2TableRow2Element
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2;

		/// <summary>
		/// Second row of the box, with the image cell on the left and the message cell on the
		/// right.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTable,
                    Cells = new MVCViewTableCellCollection(),
                };
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell1Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1);
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2);
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow2Cell1-Attributes
		#region MainFormContainerRow1Cell2TableRow2Cell1Element
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1;

		/// <summary>
		/// Image cell. Only its CSS class gives it content, and it has no child elements.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell1Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell1",
                    CssClass = "ErrorPageImageCell",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2,
                };
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow2Cell2-Attributes
		#region MainFormContainerRow1Cell2TableRow2Cell2Element
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2;

		/// <summary>
		/// Message cell, which holds the nested message table.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2,
                    ChildElements = new MVCViewElementCollection(),
                };
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable);
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow2Cell2Table-Attributes
		#region MainFormContainerRow1Cell2TableRow2Cell2TableElement
		protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;

		/// <summary>
		/// Message table. Its rows are added in the order shown: the "Sorry" heading, the detailed
		/// message, the data-loss note and the back link.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable",
                    CssClass = "ErrorPageMessageTable",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2,
                    ChildElements = new MVCViewElementCollection(),
                };
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1);
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2);
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3);
				// The back-link row is added last, so it appears after the note in ChildElements.
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5);
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow2Cell2TableRow1-Attributes
		#region MainFormContainerRow1Cell2TableRow2Cell2TableRow1Element
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1;

		/// <summary>
		/// Row holding the "Sorry," heading.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable,
                    Cells = new MVCViewTableCellCollection(),
                };
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1);
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1-Attributes
		#region MainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1;

		/// <summary>
		/// Heading cell with one span.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1_tdCell1",
                    CssClass = "ErroPageTitle1",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1,
                    ChildElements = new MVCViewElementCollection(),
                };
				this.InitializeSorryGenElement();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements.Add(this._spnSorryGen);
			}
		}
		#endregion
        // SorryGen-Attributes
		#region SorryGenElement
		protected MVCViewSpan _spnSorryGen;

		/// <summary>
		/// Static "Sorry," span. The format check below is false for its plain text.
		/// </summary>
		public virtual void InitializeSorryGenElement()
		{
			if (this._spnSorryGen == null)
			{
				var tempStringWrapperVar0 = new StringValueWrapper("Sorry,");
				this._spnSorryGen = new MVCViewSpan("CommonLibrary.Common.ConcurrentUpdateErrorPage.spnSorryGen")
                {
                    Controller = this,
                    Id = "spnSorryGen",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1,
                    HelpText = tempStringWrapperVar0,
                    Title = tempStringWrapperVar0,
                    Text = tempStringWrapperVar0,
                };
				if (this._spnSorryGen.Text is StringFormatValueWrapper)
				{
					var tempData0 = new List<object>();
					var tempData1 = this._spnSorryGen.Text as StringFormatValueWrapper;
					foreach (var v0_2 in tempData1.Values)
					{
						tempData0.Add(new KeyValuePair<string, string>(string.Empty, v0_2.HasValue ? v0_2.Value : string.Empty));
					}
					this._spnSorryGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempData0);
				}
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow2Cell2TableRow2-Attributes
		#region MainFormContainerRow1Cell2TableRow2Cell2TableRow2Element
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2;

		/// <summary>
		/// Row holding the two alternative messages, of which only one is visible at a time.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable,
                    Cells = new MVCViewTableCellCollection(),
                };
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1);
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1-Attributes
		#region MainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1;

		/// <summary>
		/// Both message spans go into this cell. Their IsVisible delegates test the same condition
		/// in opposite directions, so exactly one of them shows for any model state.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2_tdCell1",
                    CssClass = "ErroPageTitle2",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2,
                    ChildElements = new MVCViewElementCollection(),
                };
				// The detailed message goes first and the generic one second in the cell's
				// children.
				this.InitializeCertificateRequiredGenElement();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ChildElements.Add(this._spnCertificateRequiredGen);
				this.InitializeGenericConcurrentUpdateErrorMessageElement();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ChildElements.Add(this._spnGenericConcurrentUpdateErrorMessage);
			}
		}
		#endregion
        // CertificateRequiredGen-Attributes
		#region CertificateRequiredGenElement
		protected MVCViewSpan _spnCertificateRequiredGen;

		/// <summary>
		/// Detailed message. It fills four placeholders with the table name, register id,
		/// last-updating user name and date string, and is visible only when the model has a
		/// RegisterId.
		/// </summary>
		public virtual void InitializeCertificateRequiredGenElement()
		{
			if (this._spnCertificateRequiredGen == null)
			{
				// This wrapper becomes the help text and title. Text below gets its own wrapper
				// with the same format and the same four model values, so the two can be changed
				// independently.
				var tempStringWrapperVar0 = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The register you are updating ({0}:{1}) was already changed by the user {2} at {3}."),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        this.Model.TableName,                        this.Model.RegisterId,                        this.Model.LastUpdateUserName,                        this.Model.LastUpdateDateString,                    },
                };
				// The model wrappers are placed in the Values list as they are when this runs.
				// Build the element only after the model is filled.
				this._spnCertificateRequiredGen = new MVCViewSpan("CommonLibrary.Common.ConcurrentUpdateErrorPage.spnCertificateRequiredGen")
                {
                    Controller = this,
                    Id = "spnCertificateRequiredGen",
                    IsVisible = 
                        new DelegateValueWrapper<bool?>(() =>
                        {
                            // Evaluated through the delegate rather than fixed at build time, so
                            // the result follows the model's RegisterId whenever the wrapper is
                            // read.
                            return this.Model.RegisterId.HasValue;
                        }),
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1,
                    HelpText = tempStringWrapperVar0,
                    Title = tempStringWrapperVar0,
                    Text = 
                        new StringFormatValueWrapper()
                        {
                            FormatString = new StringValueWrapper("The register you are updating ({0}:{1}) was already changed by the user {2} at {3}."),
                            Values = new CustomList<IValueWrapper<string>>()
                            {
                                this.Model.TableName,                                this.Model.RegisterId,                                this.Model.LastUpdateUserName,                                this.Model.LastUpdateDateString,                            },
                        },
                };
				// True here because Text is a format wrapper, so the attribute is always written
				// for this span.
				if (this._spnCertificateRequiredGen.Text is StringFormatValueWrapper)
				{
					// Builds four pairs in placeholder order {0} to {3}, using the empty string
					// for each missing value. For example, TableName "Orders", RegisterId 42, no
					// user name and date "x" give values "Orders", "42", "" and "x".
					var tempData0 = new List<object>()
                    {
                        new KeyValuePair<string, string>(string.Empty, this.Model.TableName.HasValue ? this.Model.TableName.Value.ToString() : string.Empty),                        new KeyValuePair<string, string>(string.Empty, this.Model.RegisterId.HasValue ? this.Model.RegisterId.Value.ToString() : string.Empty),                        new KeyValuePair<string, string>(string.Empty, this.Model.LastUpdateUserName.HasValue ? this.Model.LastUpdateUserName.Value.ToString() : string.Empty),                        new KeyValuePair<string, string>(string.Empty, this.Model.LastUpdateDateString.HasValue ? this.Model.LastUpdateDateString.Value.ToString() : string.Empty),                    };
					// Stores those values as the span's data-sentencevalues attribute so the
					// client receives the pieces separately from the format text.
					this._spnCertificateRequiredGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempData0);
				}
			}
		}
		#endregion
        // GenericConcurrentUpdateErrorMessage-Attributes
		#region GenericConcurrentUpdateErrorMessageElement
		protected MVCViewSpan _spnGenericConcurrentUpdateErrorMessage;

		/// <summary>
		/// Fallback message that names only the table. It is visible exactly when the detailed
		/// message is hidden, that is, when RegisterId has no value.
		/// </summary>
		public virtual void InitializeGenericConcurrentUpdateErrorMessageElement()
		{
			if (this._spnGenericConcurrentUpdateErrorMessage == null)
			{
				// Help text and title wrapper with the single {0} placeholder filled from
				// TableName.
				var tempStringWrapperVar0 = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The register you are updating \"{0}\" was already changed by other user."),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        this.Model.TableName,                    },
                };
				this._spnGenericConcurrentUpdateErrorMessage = new MVCViewSpan("CommonLibrary.Common.ConcurrentUpdateErrorPage.spnGenericConcurrentUpdateErrorMessage")
                {
                    Controller = this,
                    Id = "spnGenericConcurrentUpdateErrorMessage",
                    IsVisible = 
                        new DelegateValueWrapper<bool?>(() =>
                        {
                            // The inverse of the detailed message's condition, which keeps the two
                            // spans from showing together.
                            return !this.Model.RegisterId.HasValue;
                        }),
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1,
                    HelpText = tempStringWrapperVar0,
                    Title = tempStringWrapperVar0,
                    Text = 
                        new StringFormatValueWrapper()
                        {
                            FormatString = new StringValueWrapper("The register you are updating \"{0}\" was already changed by other user."),
                            Values = new CustomList<IValueWrapper<string>>()
                            {
                                this.Model.TableName,                            },
                        },
                };
				// Always true for this Text, so the single TableName value is serialized.
				if (this._spnGenericConcurrentUpdateErrorMessage.Text is StringFormatValueWrapper)
				{
					// One pair for {0}. A missing TableName yields an empty value rather than
					// leaving the pair out, so the list length always matches the placeholder
					// count.
					var tempData0 = new List<object>()
                    {
                        new KeyValuePair<string, string>(string.Empty, this.Model.TableName.HasValue ? this.Model.TableName.Value.ToString() : string.Empty),                    };
					this._spnGenericConcurrentUpdateErrorMessage.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempData0);
				}
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow2Cell2TableRow3-Attributes
		#region MainFormContainerRow1Cell2TableRow2Cell2TableRow3Element
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3;

		/// <summary>
		/// Row holding the note about unsaved data.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable,
                    Cells = new MVCViewTableCellCollection(),
                };
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell1Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1);
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell1-Attributes
		#region MainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell1Element
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1;

		/// <summary>
		/// Cell holding the note span.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell1Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3_tdCell1",
                    CssClass = "ErroPageMessage",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3,
                    ChildElements = new MVCViewElementCollection(),
                };
				this.InitializeYouMustBeAuthenticatedWithCertGenElement();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1.ChildElements.Add(this._spnYouMustBeAuthenticatedWithCertGen);
			}
		}
		#endregion
        // YouMustBeAuthenticatedWithCertGen-Attributes
		#region YouMustBeAuthenticatedWithCertGenElement
		protected MVCViewSpan _spnYouMustBeAuthenticatedWithCertGen;

		/// <summary>
		/// Static note span. Its plain text means no sentence-values attribute is written.
		/// </summary>
		public virtual void InitializeYouMustBeAuthenticatedWithCertGenElement()
		{
			if (this._spnYouMustBeAuthenticatedWithCertGen == null)
			{
				var tempStringWrapperVar0 = new StringValueWrapper("You may lose some unsaved data.");
				this._spnYouMustBeAuthenticatedWithCertGen = new MVCViewSpan("CommonLibrary.Common.ConcurrentUpdateErrorPage.spnYouMustBeAuthenticatedWithCertGen")
                {
                    Controller = this,
                    Id = "spnYouMustBeAuthenticatedWithCertGen",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1,
                    HelpText = tempStringWrapperVar0,
                    Title = tempStringWrapperVar0,
                    Text = tempStringWrapperVar0,
                };
				if (this._spnYouMustBeAuthenticatedWithCertGen.Text is StringFormatValueWrapper)
				{
					var tempData0 = new List<object>();
					var tempData1 = this._spnYouMustBeAuthenticatedWithCertGen.Text as StringFormatValueWrapper;
					foreach (var v0_2 in tempData1.Values)
					{
						tempData0.Add(new KeyValuePair<string, string>(string.Empty, v0_2.HasValue ? v0_2.Value : string.Empty));
					}
					this._spnYouMustBeAuthenticatedWithCertGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempData0);
				}
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow2Cell2TableRow5-Attributes
		#region MainFormContainerRow1Cell2TableRow2Cell2TableRow5Element
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5;

		/// <summary>
		/// Back-link row, shown only when the model has a ReturnPage. The check runs through a
		/// delegate, so it reflects the model whenever the wrapper is read.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow5",
                    IsVisible = 
                        new DelegateValueWrapper<bool?>(() =>
                        {
                            return this.Model.ReturnPage.HasValue;
                        }),
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable,
                    Cells = new MVCViewTableCellCollection(),
                };
				// The link cell and link are still built when ReturnPage is empty; only the row's
				// visibility hides them.
				this.InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell1Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1);
			}
		}
		#endregion
        // MainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell1-Attributes
		#region MainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell1Element
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1;

		/// <summary>
		/// Cell holding the back link.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow5Cell1Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow5_tdCell1",
                    CssClass = "ErrorPageLink",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5,
                    ChildElements = new MVCViewElementCollection(),
                };
				this.InitializeLnkP3GenElement();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1.ChildElements.Add(this._lnkLnkP3Gen);
			}
		}
		#endregion
        // LnkP3Gen-Attributes
		#region LnkP3GenElement
		protected MVCViewLink _lnkLnkP3Gen;

		/// <summary>
		/// Back link that calls this controller's BackToPage action with a full GET request, not
		/// Ajax, and with the form blocked.
		/// </summary>
		public virtual void InitializeLnkP3GenElement()
		{
			if (this._lnkLnkP3Gen == null)
			{
				var tempStringWrapperVar0 = new StringValueWrapper("Click here to go back to the page");
				this._lnkLnkP3Gen = new MVCViewLink("CommonLibrary.Common.ConcurrentUpdateErrorPage.lnkLnkP3Gen")
                {
                    Controller = this,
                    Id = "lnkLnkP3Gen",
                    CssClass = "ErrorPageLink",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1,
                    HelpText = tempStringWrapperVar0,
                    Title = tempStringWrapperVar0,
                    Text = tempStringWrapperVar0,
                    OpenInNewWindow = 
                        new DelegateValueWrapper<bool>(() =>
                        {
                            // The delegate always yields false, so the link never asks to open in
                            // a new window.
                            return false;
                        }),
                    OnClick = 
                        new MVCViewElementTriggerCollection()
                        {
                            new MVCViewElementCallActionTrigger()
                            {
                                // Targets this controller's own area and name, so clicking the
                                // link lands in the BackToPage action below.
                                AreaName = AREA_NAME,
                                ControllerName = "ConcurrentUpdateErrorPage",
                                ActionName = "BackToPage",
                                UseAjax = false,
                                BlockForm = true,
                                Method = HttpVerbs.Get,
                            },
                        },
                };
				// Plain text, so no attribute is written.
				if (this._lnkLnkP3Gen.Text is StringFormatValueWrapper)
				{
					var tempData0 = new List<object>();
					var tempData1 = this._lnkLnkP3Gen.Text as StringFormatValueWrapper;
					foreach (var v0_2 in tempData1.Values)
					{
						tempData0.Add(new KeyValuePair<string, string>(string.Empty, v0_2.HasValue ? v0_2.Value : string.Empty));
					}
					this._lnkLnkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempData0);
				}
				// Registers the link with the key of the action it calls, matching the key checked
				// in BackToPage.
				this.GetServiceActionConfiguration(new string[]{"ConcurrentUpdateErrorPage.BackToPage"}, this._lnkLnkP3Gen);
			}
		}
		#endregion
        // MainFormContainerRow1Cell3-Attributes
		#region MainFormContainerRow1Cell3Element
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell3;

		/// <summary>
		/// Empty closing cell of the outer row, styled like cell 1.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell3Element()
		{
			if (this._frmMainFormTblContainerTrRow1TdCell3 == null)
			{
				this._frmMainFormTblContainerTrRow1TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell3",
                    CssClass = "ErrorPageOutterBox",
                    ParentElement = this._frmMainFormTblContainerTrRow1,
                };
			}
		}
		#endregion

		/// <summary>
		/// The base initialization runs first, then the whole form tree is built, then the
		/// after-initialize hook runs. Because of that order the hook always sees a complete tree.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			OnAfterInitializeElements();
		}

		/// <summary>
		/// The switch has no cases, so this returns null for every perspective and key. An override
		/// supplies per-perspective placeholder values.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> toReturn = null;
			switch (this.Model.CurrentPerspective)
			{
			}
			return toReturn;
		}

		/// <summary>
		/// Returns null for every perspective for the same reason as the value placeholder method.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> toReturn = null;
			switch (this.Model.CurrentPerspective)
			{
			}
			return toReturn;
		}

		/// <summary>
		/// Returns null for every perspective; an override supplies tooltips.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> toReturn = null;
			switch (this.Model.CurrentPerspective)
			{
			}
			return toReturn;
		}

		/// <summary>
		/// Nulls every element field so the next InitializeElements builds a fresh tree from the
		/// current model. Each initializer only builds when its field is null, so anything not
		/// cleared here would be reused as it stands. A new element field has to be added to this
		/// list.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._frmMainFormTblContainer = null;
			this._frmMainFormTblContainerTrRow1 = null;
			this._frmMainFormTblContainerTrRow1TdCell1 = null;
			this._frmMainFormTblContainerTrRow1TdCell2 = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTable = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 = null;
			this._spnAlertGen = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2 = null;
			this._btnHomeGen = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = null;
			this._spnSorryGen = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 = null;
			this._spnCertificateRequiredGen = null;
			this._spnGenericConcurrentUpdateErrorMessage = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 = null;
			this._spnYouMustBeAuthenticatedWithCertGen = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5 = null;
			this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow5TdCell1 = null;
			this._lnkLnkP3Gen = null;
			this._frmMainFormTblContainerTrRow1TdCell3 = null;
		}

		#endregion

        #region Model Initialization

        /// <summary>
        /// Left empty. Index calls it after the bound arguments are copied into the model, so
        /// defaults set in an override would overwrite those arguments.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
			
		}

        /// <summary>
        /// Left empty. Index calls it before the bound arguments are copied in.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
		}

		#endregion
		#region Model Fill

		/// <summary>
		/// No form fields are read back into the model; the page only displays data.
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

		#region Actions Core

		/// <summary>
		/// Builds a model for the Index init action, passing the stored perspective even when it is
		/// null.
		/// </summary>
		protected override ConcurrentUpdateErrorPageModel CreateModel()
		{
			return new ConcurrentUpdateErrorPageModel(ConcurrentUpdateErrorPageInitActionEnum.Index, _currentPerspective);
		}

		#region IndexFields
		/// <summary>
		/// These fields carry the Index arguments into the parameterless
		/// ProcessIndexBoundArguments. They stay set for the rest of the request.
		/// </summary>
		private string _indexReturnPage;
		private string _indexLastUpdateUserCode;
		private string _indexTableName;
		private long? _indexRegisterId;
		private string _indexLastUpdateDate;
		#endregion
		#region IndexActions

		/// <summary>
		/// GET entry point. It takes the failed update's details as query arguments, builds the
		/// model from them and runs the credit and meta-action checks before producing the page.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(string returnPage, string lastUpdateUserCode, string tableName, long? registerId, string lastUpdateDate)
		{
			// The arguments are stored first because ProcessIndexBoundArguments below takes no
			// parameters and reads them from these fields.
			this._indexReturnPage = returnPage;
			this._indexLastUpdateUserCode = lastUpdateUserCode;
			this._indexTableName = tableName;
			this._indexRegisterId = registerId;
			this._indexLastUpdateDate = lastUpdateDate;
			// The model is only rebuilt here when model storage is enabled. Otherwise the rest of
			// the action uses whatever Model the base provides.
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// A null perspective falls back to Default, unlike CreateModel.
				this.Model = new ConcurrentUpdateErrorPageModel(ConcurrentUpdateErrorPageInitActionEnum.Index, _currentPerspective.HasValue ? (ConcurrentUpdateErrorPagePerspectiveEnum) _currentPerspective.Value : ConcurrentUpdateErrorPagePerspectiveEnum.Default);
				this.AfterModelInstanciation();
				// Order matters: attributes first, then the query arguments, then defaults, then
				// the context URL.
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			// Starts as an empty result. An Ajax request that fails a check gets this instead of a
			// view.
			ActionResult indexReturn = new EmptyResult();
            // The credit key is the controller and action names joined by a dot. If credits are
            // missing, the page is rendered with an insufficient-credits message instead.
            if (this.HasCreditsToPerformAction("ConcurrentUpdateErrorPage.Index"))
			{
				// A failed before-action hook skips IndexInternal entirely. Non-Ajax requests
				// still get the view, with elements built from the current model and the failure
				// message added.
				if (!ExecuteBeforeActionMetaAction("Index"))
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						indexReturn = View(ViewName, Model);
					}
				}
				else
				{
					// The after-action hook runs whether or not IndexInternal succeeded, and
					// credit is only charged when the base reports success.
					indexReturn = this.IndexInternal();
					ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful() == true)
                    {
                        // The charged key is ScreenCode plus ".ConcurrentUpdateErrorPage.Index",
                        // giving
                        // "CommonLibrary.Common.ConcurrentUpdateErrorPage.ConcurrentUpdateErrorPage.Index".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ConcurrentUpdateErrorPage.Index", CONTROLLER_NAME, "CommonLibrary");
                    }
				}
			}
			else
			{
                // Non-Ajax requests get the view with the message; Ajax requests get the empty
                // result.
                AddCreditsInsufficientMessage();
				#region Redirect To WorkArea
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					indexReturn = View(ViewName, Model);
				}
				#endregion
			}
			// At this point the result is a view, a redirect-driven empty result, or the initial
			// empty result, depending on the branch taken above.
			return indexReturn;
		}

		/// <summary>
		/// Initializes the model through the base class. It stops with an empty result if that
		/// caused a redirect; otherwise it builds the elements, unless told to skip them, and
		/// renders the view.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
			// Checked right after InitModel, so a redirect started during model setup never
			// reaches element building.
			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// When AvoidInitializingElements is set, the view is rendered without calling
			// InitializeElements or InitializeViewActions here.
			if (!AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(this.ViewName, Model);
		}

		/// <summary>
		/// Copies the stored query arguments into the model's wrappers, including null ones.
		/// FillModel later overwrites only the fields whose response values are non-null.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			this.Model.ReturnPage.Value = this._indexReturnPage;
			this.Model.LastUpdateUserCode.Value = this._indexLastUpdateUserCode;
			this.Model.TableName.Value = this._indexTableName;
			this.Model.RegisterId.Value = this._indexRegisterId;
			this.Model.LastUpdateDate.Value = this._indexLastUpdateDate;
		}

		/// <summary>
		/// Rebuilds the Index URL from the model. The perspective always comes first after "?", and
		/// each present field follows with "&amp;". For example, Perspective Default and TableName
		/// "Orders" give
		/// "Common/ConcurrentUpdateErrorPage/Index?Perspective=Default&amp;TableName=Orders".
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			System.Text.StringBuilder toReturn = new System.Text.StringBuilder();
			toReturn.Append("Common/ConcurrentUpdateErrorPage/Index");
			toReturn.AppendFormat("?{0}={1}", (object)"Perspective", (object)this.Model.CurrentPerspective);
			// addSlash starts false and is set to false again after each field, so every field is
			// preceded by '&' once the Perspective parameter has opened the query with '?'.
			bool addSlash = false;
			if (this.Model.ReturnPage.HasValue)
			{
				toReturn.Append(addSlash ? '?' : '&');
				// String values are URL-encoded, so a ReturnPage of "a/b" is written as "a%2fb".
				toReturn.AppendFormat("ReturnPage={0}", (object)System.Web.HttpUtility.UrlEncode(this.Model.ReturnPage.Value));
				addSlash = false;
			}
			if (this.Model.LastUpdateUserCode.HasValue)
			{
				toReturn.Append(addSlash ? '?' : '&');
				toReturn.AppendFormat("LastUpdateUserCode={0}", (object)System.Web.HttpUtility.UrlEncode(this.Model.LastUpdateUserCode.Value));
				addSlash = false;
			}
			if (this.Model.TableName.HasValue)
			{
				toReturn.Append(addSlash ? '?' : '&');
				toReturn.AppendFormat("TableName={0}", (object)System.Web.HttpUtility.UrlEncode(this.Model.TableName.Value));
				addSlash = false;
			}
			if (this.Model.RegisterId.HasValue)
			{
				toReturn.Append(addSlash ? '?' : '&');
				// Unlike the string fields, the RegisterId wrapper itself is formatted, not its
				// Value, and it is not URL-encoded.
				toReturn.AppendFormat("RegisterId={0}", (object)this.Model.RegisterId);
				addSlash = false;
			}
			if (this.Model.LastUpdateDate.HasValue)
			{
				toReturn.Append(addSlash ? '?' : '&');
				toReturn.AppendFormat("LastUpdateDate={0}", (object)System.Web.HttpUtility.UrlEncode(this.Model.LastUpdateDate.Value));
				addSlash = false;
			}
			return toReturn.ToString();
		}
		
		#endregion

		/// <summary>
		/// Returns the link for the model's init action, which is Index here, and null when there
		/// is no model or the action is not matched.
		/// </summary>
		protected override string GetHyperLink()
		{
			string toReturn = null;
			if (this.Model != null)
			{
				switch (this.Model.InitAction)
				{
					case Fenlalio.CommonLibrary.MvcBase.Common.Models.ConcurrentUpdateErrorPageInitActionEnum.Index:
					{
						toReturn = GetIndexHyperLink();
						break;
					}
				}
			}
			return toReturn;
		}

		/// <summary>
		/// Returns the fixed page id when there is no model or the perspective is Default. With a
		/// model in any other perspective it returns null.
		/// </summary>
		protected override string GetPageId()
		{
			string toReturn = null;
			if (this.Model != null)
			{
				switch (this.Model.CurrentPerspective)
				{
					case Fenlalio.CommonLibrary.MvcBase.Common.Models.ConcurrentUpdateErrorPagePerspectiveEnum.Default:
					{
						toReturn = "77001074";
						break;
					}
				}
			}
			else
			{
				toReturn = "77001074"; 
			}

			return toReturn;
		}

		/// <summary>
		/// Unlike GetPageId, this returns null when there is no model. Only the Default perspective
		/// gets the package id.
		/// </summary>
		protected override string GetPackageId()
		{
			string toReturn = null;
			if (this.Model != null)
			{
				switch (this.Model.CurrentPerspective)
				{
					case Fenlalio.CommonLibrary.MvcBase.Common.Models.ConcurrentUpdateErrorPagePerspectiveEnum.Default:
					{
						toReturn = "common.77001074";
						break;
					}
				}
			}

			return toReturn;
		}
		#region BackToPageActions

		/// <summary>
		/// GET action behind the back link. It uses the same credit check, before-action and
		/// after-action hooks and success-only credit charge as Index, under the BackToPage key.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult BackToPage()
		{
			// An Ajax request that fails a check returns this empty result.
			ActionResult backToPageReturn = new EmptyResult();
            if (this.HasCreditsToPerformAction("ConcurrentUpdateErrorPage.BackToPage"))
			{
				if (!ExecuteBeforeActionMetaAction("BackToPage"))
				{
					AddExecuteBeforeActionFailedMessage("BackToPage");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						backToPageReturn = View(ViewName, Model);
					}
				}
				else
				{
					// The after-action hook runs regardless of the inner result, and credit is
					// charged only on reported success.
					backToPageReturn = this.BackToPageInternal();
					ExecuteAfterActionMetaAction("BackToPage");
                    if (this.IsActionSuccesful() == true)
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ConcurrentUpdateErrorPage.BackToPage", CONTROLLER_NAME, "CommonLibrary");
                    }
				}
			}
			else
			{
                AddCreditsInsufficientMessage();
				#region Redirect To WorkArea
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					backToPageReturn = View(ViewName, Model);
				}
				#endregion
			}
			return backToPageReturn;
		}

		/// <summary>
		/// Builds the elements and view actions from the current Model and renders the view. Unlike
		/// IndexInternal it does not call InitModel or check for a redirect.
		/// </summary>
		protected virtual ActionResult BackToPageInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
		#endregion
		#region UpdateFields
		#endregion

		#endregion
		#region Init Model

		/// <summary>
		/// Unless the init transaction is to be skipped, it requests the page's data from the
		/// common service, copies the response into the model and sets the page name from the
		/// screen label.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!this.AvoidCallingInitTransaction)
			{
				var resp = default(InitConcurrentUpdateErrorPageModelResponseMessage);
				// The client is created per call and disposed when the using block ends, before
				// the response is applied to the model.
				using (var client = new CommonServiceClient())
				{
					var req = new InitConcurrentUpdateErrorPageModelRequestMessage(this.CurrentUserContext);
					// The request carries the current user context and the init action name set by
					// FillInitModelRequestMessage.
					this.FillInitModelRequestMessage(req);
					resp = client.InitConcurrentUpdateErrorPageModel(req);
				}
				FillModel(resp);
				// Set after FillModel, so the page name the Home button passes along comes from
				// the screen label, not from the response.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "ConcurrentUpdateErrorPage"));
			}
		}

		/// <summary>
		/// For each response field that is not null, sets both Value and OriginalValue to the
		/// response value, so the field does not count as changed. Null fields leave the model,
		/// including values copied from the query, untouched. OnAfterFillModel runs last and sees
		/// every update.
		/// </summary>
		protected virtual void FillModel(InitConcurrentUpdateErrorPageModelResponseMessage resp)
		{
			if (resp.ReturnPage != null)
			{
				this.Model.ReturnPage.Value = resp.ReturnPage;
				this.Model.ReturnPage.OriginalValue = this.Model.ReturnPage.Value;
			}
			if (resp.LastUpdateUserCode != null)
			{
				this.Model.LastUpdateUserCode.Value = resp.LastUpdateUserCode;
				this.Model.LastUpdateUserCode.OriginalValue = this.Model.LastUpdateUserCode.Value;
			}
			if (resp.LastUpdateUserName != null)
			{
				this.Model.LastUpdateUserName.Value = resp.LastUpdateUserName;
				this.Model.LastUpdateUserName.OriginalValue = this.Model.LastUpdateUserName.Value;
			}
			if (resp.TableName != null)
			{
				this.Model.TableName.Value = resp.TableName;
				this.Model.TableName.OriginalValue = this.Model.TableName.Value;
			}
			if (resp.RegisterId != null)
			{
				this.Model.RegisterId.Value = resp.RegisterId;
				this.Model.RegisterId.OriginalValue = this.Model.RegisterId.Value;
			}
			if (resp.LastUpdateDateString != null)
			{
				this.Model.LastUpdateDateString.Value = resp.LastUpdateDateString;
				this.Model.LastUpdateDateString.OriginalValue = this.Model.LastUpdateDateString.Value;
			}
			if (resp.LastUpdateDate != null)
			{
				this.Model.LastUpdateDate.Value = resp.LastUpdateDate;
				this.Model.LastUpdateDate.OriginalValue = this.Model.LastUpdateDate.Value;
			}
            OnAfterFillModel();
		}

		/// <summary>
		/// Only the Index init action is handled. The request gets the enum name "Index", and any
		/// other action leaves the name unset.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitConcurrentUpdateErrorPageModelRequestMessage req)
		{
			switch (this.Model.InitAction)
			{
				case ConcurrentUpdateErrorPageInitActionEnum.Index:
				{
					req.ControllerInitActionName = Fenlalio.CommonLibrary.MvcBase.Common.Models.ConcurrentUpdateErrorPageInitActionEnum.Index.ToString();
					break;
				}
			}
		}
		#endregion
	}
}
#endregion
