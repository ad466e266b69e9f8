using log4net;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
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
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract class ErrorPageControllerGenerated : AlneDexMVCControllerBase<ErrorPageModel>
    {
        #region Constants

		private const string AREA_NAME = "Common";
		private const string CONTROLLER_NAME = "ErrorPage";
        private const string VIEW_NAME = "ErrorPage";

        #endregion

        /// <summary>
        /// The current perspective.
        /// </summary>
        private ErrorPagePerspectiveEnum? _currentPerspective;

        /// <summary>
        /// The screen codes available to the bread crumb.
        /// </summary>
        private List<string> availableScreenCodes;

        #region Controller Metadata
	
        /// <summary>
        /// Gets the name of the release.
        /// </summary>
        /// <value>
        /// The name of the release.
        /// </value>
        public override string ReleaseName
        {
            get { return "CommonLibrary"; }
        }

        /// <summary>
        /// Gets the name of the area.
        /// </summary>
        /// <value>
        /// The name of the area.
        /// </value>
        public override string AreaName
        {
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
            get { return "CommonLibrary.Common.ErrorPage"; }
        }
        
        /// <summary>
        /// Gets a value indicating whether [model storage enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [model storage enabled]; otherwise, <c>false</c>.
        /// </value>
        public override bool ModelStorageEnabled
        {
            // With storage off, the model is rebuilt on every request instead of being restored.
            get { return false; }
        }

        /// <summary>
        /// Gets the web forms available.
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Created on first use and kept for the controller's lifetime, so entries added by
            // callers persist across calls on the same instance.
            return availableScreenCodes ?? (availableScreenCodes = new List<string>());
        }

        /// <summary>
        /// Disables the access validation.
        /// </summary>
        /// <returns></returns>
        protected override bool DisableAccessValidation()
        {
            // Access validation is turned off so users who were refused access elsewhere can still
            // reach this page and see why.
            return true;
        }

        #endregion

        #region MVC Elements

        /// <summary>
        /// Gets or sets the _frm main form.
        /// </summary>
        /// <value>
        /// The _frm main form.
        /// </value>
		protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Initializes the main form element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Each Initialize method builds its element only once per controller instance;
            // CleanElements resets the fields so the tree can be rebuilt.
            if (_frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm
                {
					Controller = this,
					Id = "frmMainForm"
				};
					// Children are added in the order they should render, and each child's
					// initializer must run before it is added, or a null is put into the
					// collection.
					this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainFormContainerElement();
					this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainer);
				this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container.
        /// </value>
		protected MVCViewTable _frmMainFormTblContainer;
        
        /// <summary>
        /// Initializes the main form container element.
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            if (_frmMainFormTblContainer == null)
            {
                this._frmMainFormTblContainer = new MVCViewTable
                {
					Controller = this,
					Id = "frmMainForm_tblContainer",
					CssClass = "ErrorPageTable",
					ParentElement = this._frmMainForm
				};
					this._frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainFormContainerRow1Element();
					this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow1);
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1.
        /// </value>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
        
        /// <summary>
        /// Initializes the main form container row1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            if (_frmMainFormTblContainerTrRow1 == null)
            {
                this._frmMainFormTblContainerTrRow1 = new MVCViewTableRow
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1",
					ParentElement = this._frmMainFormTblContainer
				};
					// Cell order is layout order: the two outer cells share the
					// "ErrorPageOutterBox" style and frame the content cell between them.
					this._frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
					InitializeMainFormContainerRow1Cell1Element();
					this._frmMainFormTblContainerTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1);
					InitializeMainFormContainerRow1Cell2Element();
					this._frmMainFormTblContainerTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2);
					InitializeMainFormContainerRow1Cell3Element();
					this._frmMainFormTblContainerTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell3);
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell1.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell1.
        /// </value>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        
        /// <summary>
        /// Initializes the main form container row1 cell1 element.
        /// row&gt;col 1.1
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell1",
					CssClass = "ErrorPageOutterBox",
					ParentElement = this._frmMainFormTblContainerTrRow1
				};
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2.
        /// </value>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 element.
        /// row&gt;col 1.2
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2 = new MVCViewTableCell
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2",
					ParentElement = this._frmMainFormTblContainerTrRow1
				};
					this._frmMainFormTblContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainFormContainerRow1Cell2TableElement();
					this._frmMainFormTblContainerTrRow1TdCell2.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTable);
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table.
        /// </value>
		protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTable;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table element.
        /// row&gt;col 1.2.1(tbl)
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableElement()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTable == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTable = new MVCViewTable
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable",
					CssClass = "ErrorPageBoxTable",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainFormContainerRow1Cell2TableRow1Element();
					this._frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1);
					InitializeMainFormContainerRow1Cell2TableRow2Element();
					this._frmMainFormTblContainerTrRow1TdCell2TblTable.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2);
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row1.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row1.
        /// </value>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row1 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row)
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1 = new MVCViewTableRow
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTable
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();
					InitializeMainFormContainerRow1Cell2TableRow1Cell1Element();
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1);
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row1 td cell1.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row1 td cell1.
        /// </value>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row1 cell1 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1,
					ColumnSpan = new IntValueWrapper(2)
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement();
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable);
					// Repeats the column span already set in the initializer; the value is 2
					// either way, so this title cell stretches across both cells of the message
					// row below.
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row1 td cell1 TBL table.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row1 td cell1 TBL table.
        /// </value>
		protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row1 cell1 table element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl)
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableElement()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable = new MVCViewTable
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable",
					CssClass = "ErrorPageTitleTable",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element();
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1);
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row1 td cell1 TBL table tr row1.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row1 td cell1 TBL table tr row1.
        /// </value>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row1 cell1 table row1 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.1
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1 = new MVCViewTableRow
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTable
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells = new MVCViewTableCellCollection();
					InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element();
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1);
					InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell2Element();
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2);
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row1 td cell1 TBL table tr row1 td cell1.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row1 td cell1 TBL table tr row1 td cell1.
        /// </value>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row1 cell1 table row1 cell1 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.1 &gt; cell 1.2.1.1.1.1
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1 = new MVCViewTableCell
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell1",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAlertGenElement();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements.Add(this._spnAlertGen);
            }
        }
		
        /// <summary>
        /// Gets or sets the _spn alert gen.
        /// </summary>
        /// <value>
        /// The _spn alert gen.
        /// </value>
		protected MVCViewSpan _spnAlertGen;
        
        /// <summary>
        /// Initializes the alert gen element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.1 &gt; cell 1.2.1.1.1.1 &gt; spn spnAlert1
        /// </summary>
        public virtual void InitializeAlertGenElement()
        {
            if (_spnAlertGen == null)
            {
                var text = new StringValueWrapper("Alert");
                this._spnAlertGen = new MVCViewSpan("CommonLibrary.Common.ErrorPage.spnAlertGen")
                {
					Controller = this,
					Id = "spnAlertGen",
					CssClass = "ErrorPageMainTitle",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell1,
					HelpText = text,
					Title = text,
					Text = text
				};
				// Only a format wrapper carries argument values; the plain StringValueWrapper set
				// above never matches, so this block adds nothing for fixed texts. It stays so
				// that a text replaced by a formatted sentence still sends its arguments to the
				// page.
				if(this._spnAlertGen.Text is StringFormatValueWrapper)
				{
					var argsListAlertGen = new List<object>();
					var fmtAlertGen = this._spnAlertGen.Text as StringFormatValueWrapper;
					foreach(var arg in fmtAlertGen.Values)
						argsListAlertGen.Add(new KeyValuePair<string, string>(string.Empty, arg.HasValue ? arg.Value : string.Empty));
					// The arguments go into a data-sentencevalues HTML attribute as JSON for the
					// page script to fill the sentence.
					this._spnAlertGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(argsListAlertGen);
				}
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row1 td cell1 TBL table tr row1 td cell2.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row1 td cell1 TBL table tr row1 td cell2.
        /// </value>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row1 cell1 table row1 cell2 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.1 &gt; cell 1.2.1.1.1.2
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow1Cell1TableRow1Cell2Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2 = new MVCViewTableCell
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow1_tdCell1_tblTable_trRow1_tdCell2",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeHomeGenElement();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2.ChildElements.Add(this._btnHomeGen);
            }
        }
		
        /// <summary>
        /// Gets or sets the _BTN home gen.
        /// </summary>
        /// <value>
        /// The _BTN home gen.
        /// </value>
		protected MVCViewButton _btnHomeGen;
        
        /// <summary>
        /// Initializes the home gen element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.1 &gt; cell 1.2.1.1.1.2 &gt; BTN btnHome1
        /// </summary>
        public virtual void InitializeHomeGenElement()
        {
            if (_btnHomeGen == null)
            {
                var text = new StringValueWrapper("Home");
                this._btnHomeGen = new MVCViewButton("CommonLibrary.Common.ErrorPage.btnHomeGen")
                {
					Controller = this,
					Id = "btnHomeGen",
					CssClass = "ErroPageHomeButton",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow1TdCell1TblTableTrRow1TdCell2,
					HelpText = text,
					Title = text,
					Text = text
				};
				if(this._btnHomeGen.Text is StringFormatValueWrapper)
				{
					var argsListHomeGen = new List<object>();
					var fmtHomeGen = this._btnHomeGen.Text as StringFormatValueWrapper;
					foreach(var arg in fmtHomeGen.Values)
						argsListHomeGen.Add(new KeyValuePair<string, string>(string.Empty, arg.HasValue ? arg.Value : string.Empty));
					this._btnHomeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(argsListHomeGen);
				}
				// The redirect arguments are read from the model when the button is built, so
				// Model.CurrentUrl and Model.CurrentPageName must already be filled before
				// InitializeElements runs.
				this._btnHomeGen.OnClick.Add(new MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "WorkArea",
					ActionName = "Index",
					ReleaseName = "Marketplace",
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument
						{
							Name = "prevCtxUrl",
							Value = Model.CurrentUrl
						},
						new MVCViewArgument
						{
							Name = "prevCtxLbl",
							Value = Model.CurrentPageName
						}
					})
				});
				                    // Attaches the service-action settings for "WorkArea.Index" to
				                    // the button after its click trigger has been added.
				                    GetServiceActionConfiguration(new List<string>{"WorkArea.Index"}, this._btnHomeGen);            }
        }
		
                /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row2.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row2.
        /// </value>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row2 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.2
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2 = new MVCViewTableRow
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTable
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();
					InitializeMainFormContainerRow1Cell2TableRow2Cell1Element();
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1);
					InitializeMainFormContainerRow1Cell2TableRow2Cell2Element();
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2);
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell1.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell1.
        /// </value>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row2 cell1 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.2 &gt; cell 1.2.1.1.2.1
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell1",
					CssClass = "ErrorPageImageCell",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2
				};
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2.
        /// </value>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row2 cell2 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.2 &gt; cell 1.2.1.1.2.2
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2 = new MVCViewTableCell
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement();
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable);
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2 TBL table.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2 TBL table.
        /// </value>
		protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row2 cell2 table element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.2 &gt; cell 1.2.1.1.2.2(tbl)
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableElement()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable = new MVCViewTable
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable",
					CssClass = "ErrorPageMessageTable",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element();
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1);
					InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Element();
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2);
					InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Element();
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3);
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2 TBL table tr row1.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2 TBL table tr row1.
        /// </value>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row2 cell2 table row1 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.2 &gt; cell 1.2.1.1.2.2(tbl) &gt; row 1.2.1.1.2.2.1
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = new MVCViewTableRow
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells = new MVCViewTableCellCollection();
					InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element();
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1);
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2 TBL table tr row1 td cell1.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2 TBL table tr row1 td cell1.
        /// </value>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row2 cell2 table row1 cell1 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.2 &gt; cell 1.2.1.1.2.2(tbl) &gt; row 1.2.1.1.2.2.1 &gt; cell 1.2.1.1.2.2.1.1
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow1_tdCell1",
					CssClass = "ErroPageTitle1",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSorryGenElement();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1.ChildElements.Add(this._spnSorryGen);
            }
        }
		
        /// <summary>
        /// Gets or sets the _spn sorry gen.
        /// </summary>
        /// <value>
        /// The _spn sorry gen.
        /// </value>
		protected MVCViewSpan _spnSorryGen;
        
        /// <summary>
        /// Initializes the sorry gen element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.2 &gt; cell 1.2.1.1.2.2(tbl) &gt; row 1.2.1.1.2.2.1 &gt; cell 1.2.1.1.2.2.1.1 &gt; spn spnSorry1
        /// </summary>
        public virtual void InitializeSorryGenElement()
        {
            if (_spnSorryGen == null)
            {
                var text = new StringValueWrapper("Sorry,");
                this._spnSorryGen = new MVCViewSpan("CommonLibrary.Common.ErrorPage.spnSorryGen")
                {
					Controller = this,
					Id = "spnSorryGen",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1,
					HelpText = text,
					Title = text,
					Text = text
				};
				if(this._spnSorryGen.Text is StringFormatValueWrapper)
				{
					var argsListSorryGen = new List<object>();
					var fmtSorryGen = this._spnSorryGen.Text as StringFormatValueWrapper;
					foreach(var arg in fmtSorryGen.Values)
						argsListSorryGen.Add(new KeyValuePair<string, string>(string.Empty, arg.HasValue ? arg.Value : string.Empty));
					this._spnSorryGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(argsListSorryGen);
				}
            }
        }
		
                /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2 TBL table tr row2.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2 TBL table tr row2.
        /// </value>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row2 cell2 table row2 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.2 &gt; cell 1.2.1.1.2.2(tbl) &gt; row 1.2.1.1.2.2.2
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 = new MVCViewTableRow
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Cells = new MVCViewTableCellCollection();
					InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element();
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1);
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2 TBL table tr row2 td cell1.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2 TBL table tr row2 td cell1.
        /// </value>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row2 cell2 table row2 cell1 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.2 &gt; cell 1.2.1.1.2.2(tbl) &gt; row 1.2.1.1.2.2.2 &gt; cell 1.2.1.1.2.2.2.1
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow2Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 = new MVCViewTableCell
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow2_tdCell1",
					CssClass = "ErroPageTitle2",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCertificateRequiredGenElement();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1.ChildElements.Add(this._spnCertificateRequiredGen);
            }
        }
		
        /// <summary>
        /// Gets or sets the _spn certificate required gen.
        /// </summary>
        /// <value>
        /// The _spn certificate required gen.
        /// </value>
		protected MVCViewSpan _spnCertificateRequiredGen;
        
        /// <summary>
        /// Initializes the certificate required gen element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.2 &gt; cell 1.2.1.1.2.2(tbl) &gt; row 1.2.1.1.2.2.2 &gt; cell 1.2.1.1.2.2.2.1 &gt; spn spnCertificateRequiredGen
        /// </summary>
        public virtual void InitializeCertificateRequiredGenElement()
        {
            if (_spnCertificateRequiredGen == null)
            {
                this._spnCertificateRequiredGen = new MVCViewSpan
                {
					Controller = this,
					Id = "spnCertificateRequiredGen",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1
				};
				// The message comes from the model rather than a fixed text, so when the model has
				// no error message the span has no text at all.
				this._spnCertificateRequiredGen.Text = Model.ErrorMessage.HasValue ? Model.ErrorMessage : null;
				if(this._spnCertificateRequiredGen.Text is StringFormatValueWrapper)
				{
					var argsListCertificateRequiredGen = new List<object>();
					var fmtCertificateRequiredGen = this._spnCertificateRequiredGen.Text as StringFormatValueWrapper;
					foreach(var arg in fmtCertificateRequiredGen.Values)
						argsListCertificateRequiredGen.Add(new KeyValuePair<string, string>(string.Empty, arg.HasValue ? arg.Value : string.Empty));
					this._spnCertificateRequiredGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(argsListCertificateRequiredGen);
				}
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2 TBL table tr row3.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2 TBL table tr row3.
        /// </value>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row2 cell2 table row3 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.2 &gt; cell 1.2.1.1.2.2(tbl) &gt; row 1.2.1.1.2.2.3
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 = new MVCViewTableRow
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.PreviousLink.HasValue),
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Cells = new MVCViewTableCellCollection();
					InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell1Element();
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1);
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2 TBL table tr row3 td cell1.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell2 TBL table tr row2 td cell2 TBL table tr row3 td cell1.
        /// </value>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1;
        
        /// <summary>
        /// Initializes the main form container row1 cell2 table row2 cell2 table row3 cell1 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.2 &gt; cell 1.2.1.1.2.2(tbl) &gt; row 1.2.1.1.2.2.3 &gt; cell 1.2.1.1.2.2.3.1
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell2TableRow2Cell2TableRow3Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 = new MVCViewTableCell
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell2_tblTable_trRow2_tdCell2_tblTable_trRow3_tdCell1",
					CssClass = "ErroPageMessage",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3
				};
					this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePreviousLinkElement();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1.ChildElements.Add(this._spnPreviousLink);
				InitializePreviousLink2Element();
				this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1.ChildElements.Add(this._spnPreviousLink2);
            }
        }
		
        /// <summary>
        /// Gets or sets the _spn previous link.
        /// </summary>
        /// <value>
        /// The _spn previous link.
        /// </value>
		protected MVCViewSpan _spnPreviousLink;
        
        /// <summary>
        /// Initializes the previous link element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.2 &gt; cell 1.2.1.1.2.2(tbl) &gt; row 1.2.1.1.2.2.3 &gt; cell 1.2.1.1.2.2.3.1 &gt; spn spnPreviousLink
        /// </summary>
        public virtual void InitializePreviousLinkElement()
        {
            if (_spnPreviousLink == null)
            {
                var text = new StringValueWrapper("PreviousLink: ");
                this._spnPreviousLink = new MVCViewSpan("CommonLibrary.Common.ErrorPage.spnPreviousLink")
                {
					Controller = this,
					Id = "spnPreviousLink",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1,
					HelpText = text,
					Title = text,
					Text = text
				};
				if(this._spnPreviousLink.Text is StringFormatValueWrapper)
				{
					var argsListPreviousLink = new List<object>();
					var fmtPreviousLink = this._spnPreviousLink.Text as StringFormatValueWrapper;
					foreach(var arg in fmtPreviousLink.Values)
						argsListPreviousLink.Add(new KeyValuePair<string, string>(string.Empty, arg.HasValue ? arg.Value : string.Empty));
					this._spnPreviousLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(argsListPreviousLink);
				}
            }
        }
		
        /// <summary>
        /// Gets or sets the _spn previous link2.
        /// </summary>
        /// <value>
        /// The _spn previous link2.
        /// </value>
		protected MVCViewSpanEllipsis _spnPreviousLink2;
        
        /// <summary>
        /// Initializes the previous link2 element.
        /// row&gt;col 1.2.1(tbl) &gt; row 1.2.1.(row) &gt; cell 1.2.1.1.(tbl) &gt; row 1.2.1.1.2 &gt; cell 1.2.1.1.2.2(tbl) &gt; row 1.2.1.1.2.2.3 &gt; cell 1.2.1.1.2.2.3.1 &gt; spn spnPreviousLink2
        /// </summary>
        public virtual void InitializePreviousLink2Element()
        {
            if (_spnPreviousLink2 == null)
            {
                this._spnPreviousLink2 = new MVCViewSpanEllipsis
                {
					Controller = this,
					Id = "spnPreviousLink2",
					ParentElement = this._frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1,
					NumberOfCharactersToDisplay = 60,
					EllipsisSymbol = "(...)"
				};
				// Left null when there is no previous link; the row above is hidden in that case
				// anyway.
				this._spnPreviousLink2.Text = Model.PreviousLink.HasValue ? Model.PreviousLink : null;
				if(this._spnPreviousLink2.Text is StringFormatValueWrapper)
				{
					var argsListPreviousLink2 = new List<object>();
					var fmtPreviousLink2 = this._spnPreviousLink2.Text as StringFormatValueWrapper;
					foreach(var arg in fmtPreviousLink2.Values)
						argsListPreviousLink2.Add(new KeyValuePair<string, string>(string.Empty, arg.HasValue ? arg.Value : string.Empty));
					this._spnPreviousLink2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(argsListPreviousLink2);
				}
            }
        }
		
        /// <summary>
        /// Gets or sets the _frm main form tbl container tr row1 td cell3.
        /// </summary>
        /// <value>
        /// The _frm main form tbl container tr row1 td cell3.
        /// </value>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell3;
        
        /// <summary>
        /// Initializes the main form container row1 cell3 element.
        /// row&gt;col 1.3
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell3Element()
        {
            if (_frmMainFormTblContainerTrRow1TdCell3 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell3 = new MVCViewTableCell
                {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell3",
					CssClass = "ErrorPageOutterBox",
					ParentElement = this._frmMainFormTblContainerTrRow1
				};
            }
        }
        
        /// <summary>
        /// Initializes the elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are built first so this page's form can rely on them, and the
            // after-hook runs last so overrides see the full tree.
            base.InitializeElements();
            this.InitializeMainFormElement();
            OnAfterInitializeElements();
        }


		/// <summary>
		/// Placeholder for initializing streach value
		/// </summary>
		/// <param name="key">Localization Key</param>
		/// <param name="element">Element in question</param>
		/// <returns>Resolved value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Only the Default perspective exists and every branch returns null, so no placeholder
            // value is ever supplied by this class; subclasses override to add one.
            switch (Model.CurrentPerspective)
            {
                case ErrorPagePerspectiveEnum.Default:
                    return null;
                default:
                    return null;
            }
        }

		/// <summary>
		/// Placeholder for initializing streach help text
		/// </summary>
		/// <param name="key">Localization Key</param>
		/// <returns>Resolved value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            switch (Model.CurrentPerspective)
            {
                case ErrorPagePerspectiveEnum.Default:
                    return null;
                default:
                    return null;
            }
        }

		/// <summary>
		/// Placeholder for initializing streach tooltip
		/// </summary>
		/// <param name="key">Localization Key</param>
		/// <returns>Resolved value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            switch (Model.CurrentPerspective)
            {
                case ErrorPagePerspectiveEnum.Default:
                    return null;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Cleans the elements.
        /// </summary>
        protected virtual void CleanElements()
        {

			// Every field with a lazy initializer is reset here; a new element field must be added
			// to this list or it would survive a rebuild with stale parent links.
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
			// Fields are cleared parent before child, matching the build order.
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTable = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow1TdCell1 = null;
			_spnSorryGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow2TdCell1 = null;
			_spnCertificateRequiredGen = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3 = null;
			_frmMainFormTblContainerTrRow1TdCell2TblTableTrRow2TdCell2TblTableTrRow3TdCell1 = null;
			_spnPreviousLink = null;
			_spnPreviousLink2 = null;
			_frmMainFormTblContainerTrRow1TdCell3 = null;
        }

        #endregion

        #region MVC Model

		/// <summary>
		/// Sets the model default values.
		/// </summary>
		protected override void SetModelDefaultValues() 
		{ 
		}
		/// <summary>
		/// Initializes the model attributes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
        }
        

        /// <summary>
        /// Fills the model with main form form data.
        /// </summary>
        /// <param name="frmData">The frm data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

        }
		

		/// <summary>
		/// Empty hook; this page has no reference data or extensible attributes to update.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}
		

		/// <summary>
        /// Creates the model.
        /// </summary>
        /// <returns></returns>
		protected override ErrorPageModel CreateModel()
		{
			// When no perspective has been chosen yet, _currentPerspective may still be null here;
			// Index sets it to Default before creating the model.
			return new ErrorPageModel(ErrorPageInitActionEnum.Index, _currentPerspective);
		}

        #endregion

        #region MVC Controller Machinery

        //binding properties
		private bool? _indexUnauthorizeAccess;
		/// <summary>
		/// These strings are stored exactly as received from the query string.
		/// </summary>
		private string _indexErrorMessage;
		private string _indexErrorMessageDetails;
		private string _indexErrorCode;
		private string _indexPreviousLink;
        
        /// <summary>
        /// Indexes the specified unauthorize access.
        /// </summary>
        /// <param name="unauthorizeAccess">The unauthorize access.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="errorMessageDetails">The error message details.</param>
        /// <param name="errorCode">The error code.</param>
        /// <param name="previousLink">The previous link.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(bool? unauthorizeAccess, String errorMessage, String errorMessageDetails, String errorCode, String previousLink)
		{
			// These fields hold the action arguments only until ProcessIndexBoundArguments copies
			// them onto the model; they are not read anywhere else in this class.
			_indexUnauthorizeAccess = unauthorizeAccess;
			_indexErrorMessage = errorMessage;
			_indexErrorMessageDetails = errorMessageDetails;
			_indexErrorCode = errorCode;
			_indexPreviousLink = previousLink;
			
			if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Falls back to Default when no perspective was chosen.
                Model = new ErrorPageModel(ErrorPageInitActionEnum.Index, _currentPerspective.HasValue ? (ErrorPagePerspectiveEnum)_currentPerspective.Value : ErrorPagePerspectiveEnum.Default);
                AfterModelInstanciation();
				
				InitializeModelAttributes();
                
                ProcessIndexBoundArguments();
                
				SetModelDefaultValues();
				
                UpdateCurrentContextUrl();
            }
			
			// The model is built only when storage is disabled and no model exists yet; with
			// ModelStorageEnabled always false here, the branch above never runs and this is the
			// path every request takes.
			if(!ModelStorageEnabled && Model == null)
            {    
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = ErrorPagePerspectiveEnum.Default;
                }
                
                // ProcessIndexBoundArguments is passed as a callback so the query-string values
                // captured above are copied onto the freshly created model; the fields must be
                // assigned before this call or the model receives nulls.
                InitializeModel(true, ProcessIndexBoundArguments);
                // The page name is read later by the home button as the "prevCtxLbl" argument, so
                // it must be set before InitializeElements builds that button.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, VIEW_NAME));
			}


            ActionResult result = new EmptyResult();
            
            // When the credit check fails no action runs; a non-Ajax request still gets the view
            // rendered with the insufficient-credits message, while an Ajax request gets an
            // EmptyResult.
            if (HasCreditsToPerformAction("ErrorPage.Index"))
            {
				if (ExecuteBeforeActionMetaAction("Index"))
				{
				
					result = IndexInternal();
				
					ExecuteAfterActionMetaAction("Index");
				
					// Credits are charged only after a successful action, so a failed or
					// redirected request consumes nothing.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ErrorPage.Index", VIEW_NAME, "CommonLibrary");
					}
				}
				else
				{
					// Mirrors the insufficient-credits branch: the failure message is added and,
					// for a full page request, the elements are built so the view can show it.
					AddExecuteBeforeActionFailedMessage("Index");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
            else
            {
                AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
                	result = View(ViewName, Model);
				}
            }
            return result;
        }

		/// <summary>
		/// Internal Generated Wrapper Method for action: ErrorPage, call: Index
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
			// InitModel may have started a redirect; building elements or a view afterwards would
			// write a response that is then discarded, so an EmptyResult is returned instead.
			if(IsRequestBeingRedirected)
				return new EmptyResult();
			
			// Subclasses can set AvoidInitializingElements to return the view without the element
			// tree, for example when only model data is needed.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}


        /// <summary>
        /// Processes the index bound arguments.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
			Model.UnauthorizeAccess.Value = _indexUnauthorizeAccess;
			
			Model.ErrorMessage.Value = _indexErrorMessage;
			
			Model.ErrorMessageDetails.Value = _indexErrorMessageDetails;
			
			Model.ErrorCode.Value = _indexErrorCode;
			
			Model.PreviousLink.Value = _indexPreviousLink;
			
        }

		/// <summary>
        /// Gets the index hyper link.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetIndexHyperLink()
        {
        	var strBuilder = new StringBuilder();
			strBuilder.Append("Common/ErrorPage/Index");
			// The perspective always comes first with "?", so every later parameter must start
			// with "&".
			strBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// The flag is never set to true, so each optional parameter is always prefixed with
			// "&". Example: with only ErrorCode set, the result is
			// "Common/ErrorPage/Index?Perspective=Default&ErrorCode=...".
			var useQuestionMark = false;
			
			// Parameters that have no value are left out entirely rather than sent empty.
			if(Model.UnauthorizeAccess.HasValue)
			{
			    strBuilder.Append(useQuestionMark ? Constants.Constants.QuestionMarkChar : Constants.Constants.AmpersandChar);
				strBuilder.AppendFormat("UnauthorizeAccess={0}", Model.UnauthorizeAccess);
				useQuestionMark = false;
			}
			
			if(Model.ErrorMessage.HasValue)
			{
			    strBuilder.Append(useQuestionMark ? Constants.Constants.QuestionMarkChar : Constants.Constants.AmpersandChar);
				strBuilder.AppendFormat("ErrorMessage={0}", HttpUtility.UrlEncode(Convert.ToString(Model.ErrorMessage)));
				useQuestionMark = false;
			}
			
			if(Model.ErrorMessageDetails.HasValue)
			{
			    strBuilder.Append(useQuestionMark ? Constants.Constants.QuestionMarkChar : Constants.Constants.AmpersandChar);
				strBuilder.AppendFormat("ErrorMessageDetails={0}", HttpUtility.UrlEncode(Convert.ToString(Model.ErrorMessageDetails)));
				useQuestionMark = false;
			}
			
			if(Model.ErrorCode.HasValue)
			{
			    strBuilder.Append(useQuestionMark ? Constants.Constants.QuestionMarkChar : Constants.Constants.AmpersandChar);
				strBuilder.AppendFormat("ErrorCode={0}", HttpUtility.UrlEncode(Convert.ToString(Model.ErrorCode)));
				useQuestionMark = false;
			}
			
			if(Model.PreviousLink.HasValue)
			{
			    strBuilder.Append(useQuestionMark ? Constants.Constants.QuestionMarkChar : Constants.Constants.AmpersandChar);
				strBuilder.AppendFormat("PreviousLink={0}", HttpUtility.UrlEncode(Convert.ToString(Model.PreviousLink)));
				useQuestionMark = false;
			}
			
			return strBuilder.ToString();
        }
        
        /// <summary>
        /// Gets the hyper link.
        /// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        {
            string hyperlink = null;
            // Without a model there is no init action to base the link on, so null is returned.
            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case ErrorPageInitActionEnum.Index:
                        hyperlink = GetIndexHyperLink();
                        break;
                }
            }
            return hyperlink;
        }

        /// <summary>
        /// Gets the page id.
        /// </summary>
        /// <returns></returns>
        protected override string GetPageId()
        {
            string pageId = null;
            // The same page id is returned with or without a model; only the Default perspective
            // is mapped.
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
		            case ErrorPagePerspectiveEnum.Default:
		                pageId = "77001038";
		                break;
                }
            }
            else //Generic case
            {
                pageId = "77001038";
            }
            return pageId;
        }
        
        /// <summary>
        /// Gets the package id.
        /// </summary>
        /// <returns></returns>
        protected override string GetPackageId()
        {
            string packageId = null;
            // Unlike the page id, there is no fallback without a model, so the package id is null
            // until a model exists.
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
		            case ErrorPagePerspectiveEnum.Default:
		                packageId = "common.77001038";
		                break;
                }
            }
            return packageId;
        }

        #endregion

        #region MVC InitModel Machinery

        /// <summary>
        /// Initializes the model internal.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the back-end call is skipped and the model
            // keeps only the values bound from the query string.
            if (!AvoidCallingInitTransaction)
            {
                InitErrorPageModelResponseMessage resp = null;
                using (var proxy = new CommonServiceClient())
                {
                    var req = new InitErrorPageModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    
					resp = proxy.InitErrorPageModel(req);
                }
                // FillModel runs after the proxy is disposed; only the response object is needed
                // from here on.
                FillModel(resp);
                // Overwrites any page name set during model creation, so the label is the same
                // whichever path built the model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, VIEW_NAME));
            }
        }

		/// <summary>
        /// Fills the model.
        /// </summary>
        /// <param name="resp">The resp.</param>
        protected virtual void FillModel(InitErrorPageModelResponseMessage resp)
        {
			//Output Parameters
			if(resp.ErrorMessage != null)
			{
				Model.ErrorMessage.Value = resp.ErrorMessage;
				Model.ErrorMessage.OriginalValue = Model.ErrorMessage.Value;
			}
			if(resp.ErrorMessageDetails != null)
			{
				Model.ErrorMessageDetails.Value = resp.ErrorMessageDetails;
				Model.ErrorMessageDetails.OriginalValue = Model.ErrorMessageDetails.Value;
			}
			if(resp.ErrorCode != null)
			{
				Model.ErrorCode.Value = resp.ErrorCode;
				Model.ErrorCode.OriginalValue = Model.ErrorCode.Value;
			}
			if(resp.UnauthorizeAccess != null)
			{
				Model.UnauthorizeAccess.Value = resp.UnauthorizeAccess;
				Model.UnauthorizeAccess.OriginalValue = Model.UnauthorizeAccess.Value;
			}
			if(resp.PreviousLink != null)
			{
				Model.PreviousLink.Value = resp.PreviousLink;
				Model.PreviousLink.OriginalValue = Model.PreviousLink.Value;
			}
			// Runs after all fields are copied, so overrides see the final model state.
			OnAfterFillModel();
        }
		

        /// <summary>
        /// Fills the initialize model request message.
        /// </summary>
        /// <param name="req">The req.</param>
        protected virtual void FillInitModelRequestMessage(InitErrorPageModelRequestMessage req)
        {
            // Only the Index init action exists, so this always sends "Index" as the action name
            // for a model created by this controller.
            if (Model.InitAction == ErrorPageInitActionEnum.Index)
            {
				req.ControllerInitActionName = ErrorPageInitActionEnum.Index.ToString();
			}
		}
        
		#endregion
    }
}
