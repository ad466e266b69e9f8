using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Helpers;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.Generated
{
    /// <summary>
    /// This is the constructor on the SelectSystemObjectsSupportControllerGenerated class.
    /// It should only be overloaded in classes derived from Controller classes (in this assembly).
    /// It allows for the proper initialization of the following properties (In this order):
	/// <list type="bullet">
	/// <item>ControllerName </item>
    ///	<item>Areaname</item> 
    ///	<item>ReleaseName</item>
	/// <item>ModelControllerTypeName of the Model property</item> 
	/// </list>
    /// This is the AreaName property: <see cref="AreaName">Area name</see>. This is the Release name: ReleaseName property.
    /// </summary>
	/// 
    public abstract class SelectSystemObjectsSupportControllerGenerated: AlneDexMVCSupportControllerBase<GlobalSearchModel>{

        private const string AREA_NAME = "Globalsearch";
        private const string CONTROLLER_NAME = "SelectSystemObjectsSupport";
        private const string VIEW_NAME = "~/Areas/Globalsearch/Views/GlobalSearch/SelectSystemObjectsSupportView.aspx";

        /// <summary>
        /// This is the release name property.
        /// </summary>
        public override string ReleaseName
        {
            // Passed as the release argument when credit is recorded.
            get { return "CommonLibrary"; }
        }

        /// <summary>
        /// This is the AreaName property.
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        /// <summary>
        /// This is the ControllerName property.
        /// </summary>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// This is the ViewName property.
        /// </summary>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// This is the screen code that is used for authorization of current user.
        /// </summary>
        public override string ScreenCode
        {
            // The prefix for credit action codes, as in ScreenCode plus
            // ".SelectSystemObjectsSupport.Index".
            get { return "CommonLibrary.Globalsearch.SelectSystemObjects"; }
        }

        /// <summary>
        /// The list is built once per controller instance and then returned as the same object each
        /// time. Changes made by callers persist.
        /// </summary>
        private List<string> availableScreenCodes = null;
        /// <summary>
        /// Gets a list of available screen codes for breadcrumb control in this application.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // Only the global search screen is offered as a breadcrumb parent.
                availableScreenCodes.Add("CommonLibrary.Globalsearch.GlobalSearch");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Disables the authorization system while in this controller.
        /// </summary>
        /// <returns></returns>
        protected override bool DisableAccessValidation()
        {
            // Returning true turns access validation off for this controller, whatever the screen
            // code grants.
            return true;
        }






        /// <summary>
        /// This is a view element
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// This is a view element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Lazy and idempotent. Repeated calls within one request reuse the same tree. Clearing
            // the field rebuilds the tree on the next call.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm() 
                { 
                    Controller = this, 
                    Id = "frmMainForm", 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                };
                // Each child is built before it is added. Every initializer assigns its own field,
                // which the next line reads.
                this.InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // The view finds the form under this ViewData key, so the key must match the
                // view's lookup.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// This is a view element
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;

        /// <summary>
        /// This is a view element
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new MVCViewTable() 
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable", 
                    CssClass = "FormContainer", 
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                };
                // The rows are added in this order, row 1 (the grid) and then row 3 (the buttons),
                // and the view renders them in that order.
                this.InitializeMainFormMainTableMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMainTableRow1);
                this.InitializeMainFormMainTableMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMainTableRow3);
            }
        }
        /// <summary>
        /// This is a view element
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainTableRow1;

        /// <summary>
        /// This is a view element
        /// </summary>
        public virtual void InitializeMainFormMainTableMainTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrMainTableRow1 == null)
            {
                _frmMainFormTblMainTableTrMainTableRow1 = new MVCViewTableRow() 
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trMainTableRow1", 
                    ParentElement = _frmMainFormTblMainTable,
                    Cells = new MVCViewTableCellCollection() 
                };
                this.InitializeMainFormMainTableMainTableRow1MainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrMainTableRow1.Cells.Add(_frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1);
            }
        }
        /// <summary>
        /// This is a view element
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1;

        /// <summary>
        /// This is a view element
        /// </summary>
        public virtual void InitializeMainFormMainTableMainTableRow1MainTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1 == null)
            {
                _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1 = new MVCViewTableCell() 
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1", 
                    ParentElement = _frmMainFormTblMainTableTrMainTableRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                };
                this.InitializeMainFormMainTableMainTableRow1MainTableRow1Cell1Table1Element();
                _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1.ChildElements.Add(_frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1);
            }
        }
        /// <summary>
        /// This is a view element
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1;

        /// <summary>
        /// This is a view element
        /// </summary>
        public virtual void InitializeMainFormMainTableMainTableRow1MainTableRow1Cell1Table1Element()
        {
            if (_frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1 == null)
            {
                _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1 = new MVCViewTable() 
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_tblTable1", 
                    CssClass = "Form", 
                    ParentElement = _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                };
                this.InitializeMainFormMainTableMainTableRow1MainTableRow1Cell1Table1Table1Row1Element();
                _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1.ChildElements.Add(_frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1TrTable1Row1);
            }
        }
        /// <summary>
        /// This is a view element
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1TrTable1Row1;

        /// <summary>
        /// This is a view element
        /// </summary>
        public virtual void InitializeMainFormMainTableMainTableRow1MainTableRow1Cell1Table1Table1Row1Element()
        {
            if (_frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1TrTable1Row1 == null)
            {
                _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1TrTable1Row1 = new MVCViewTableRow() 
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_tblTable1_trTable1Row1", 
                    ParentElement = _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1,
                    Cells = new MVCViewTableCellCollection() 
                };
                this.InitializeMainFormMainTableMainTableRow1MainTableRow1Cell1Table1Table1Row1Table1Row1Cell1Element();
                _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1TrTable1Row1.Cells.Add(_frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1);
            }
        }
        /// <summary>
        /// This is a view element
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1;

        /// <summary>
        /// This is a view element
        /// </summary>
        public virtual void InitializeMainFormMainTableMainTableRow1MainTableRow1Cell1Table1Table1Row1Table1Row1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1 == null)
            {
                _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1 = new MVCViewTableCell() 
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_tblTable1_trTable1Row1_tdTable1Row1Cell1", 
                    CssClass = "SingleTD", 
                    ParentElement = _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1TrTable1Row1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                };
                // The grid is built inside the innermost cell. ParentElement in the grid relies on
                // that cell already being assigned.
                this.InitializeSystemObjectsP2GenElement();
                _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1.ChildElements.Add(_grdSystemObjectsP2Gen);
            }
        }
        /// <summary>
        /// This is a view element
        /// </summary>
        protected MVCViewGrid _grdSystemObjectsP2Gen;

        /// <summary>
        /// This is a view element
        /// </summary>
        public virtual void InitializeSystemObjectsP2GenElement()
        {
            if (_grdSystemObjectsP2Gen == null)
            {
                // An empty help text gives the grid no tooltip or title.
                StringValueWrapper helpText = new StringValueWrapper("");
                this._grdSystemObjectsP2Gen = ((SelectSystemObjectsSupportControllerGenerated)(this))._grdSystemObjectsP2Gen = new MVCViewGrid("CommonLibrary.Globalsearch.SelectSystemObjects.grdSystemObjectsP2Gen")
                {
                    Controller = this,
                    Id = "grdSystemObjectsP2Gen",
					ValueNode = () => Model.SystemObjects,
                    ParentElement = _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1,
                    HelpText = helpText,
                    Title = helpText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true,
                };
                // The check header column has no text and no sorting. Its id is what each row's
                // check column points to through HeaderId.
                MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
				checkHeaderColumn.Id = "grdSystemObjectsP2Gen_thCheck";
				checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
				checkHeaderColumn.DisplayOrderBy = false;
				checkHeaderColumn.Width = new Unit("5%");
                _grdSystemObjectsP2Gen.HeaderColumns.Add(checkHeaderColumn);

                // The header id must equal the HeaderId set on each row's name column, so the
                // cells line up under it.
                MVCViewGridHeaderColumn systemObjectName = new MVCViewGridHeaderColumn("CommonLibrary.Globalsearch.SelectSystemObjects.tdSystemObjectNameP2Gen@");
                systemObjectName.Id = "grdSystemObjectsP2Gen_thSystemObjectName";
                systemObjectName.Text = new StringValueWrapper("Scope");
                systemObjectName.DisplayOrderBy = false;
                systemObjectName.Width = new Unit("90%");
                _grdSystemObjectsP2Gen.HeaderColumns.Add(systemObjectName);

                var rowCreator = new MVCViewGridRowCreator<KeyValuePairModelValueNode>( delegate(int rowIdxSystemObjects, KeyValuePairModelValueNode item)
                {
                    MVCViewGridRow row = new MVCViewGridRow( _grdSystemObjectsP2Gen, rowIdxSystemObjects) { Controller = this };
                    // Each row takes the grid's visibility when the row is created. Changing the
                    // grid's visibility later does not reach rows that already exist.
                    row.IsVisible = _grdSystemObjectsP2Gen.IsVisible;

                    MVCViewGridColumn checkColumn = new MVCViewGridColumn(row);
                    checkColumn.Id = "grdSystemObjectsP2Gen_tdCheck";
                    // This must match the check header id above.
                    checkColumn.HeaderId = "grdSystemObjectsP2Gen_thCheck";
                    checkColumn.CssClass = "GridSelectionCell";
                    row.Columns.Add(checkColumn);

                    MVCViewCheckBox check = new MVCViewCheckBox()
                    {
                        Id = String.Format("grdSystemObjectsP2Gen_chkCheck_{0}", rowIdxSystemObjects),
                        IsVisible = BooleanValueWrapper.TRUE,
                        Name = "grdSystemObjectsP2Gen_chkCheck",
                        IsChecked = Model.SystemObjectsSelectionToAdd.HasValue && Model.SystemObjectsSelectionToAdd.Value.Any(obj => obj.Value.Equals(item.Value.Key.Value)),
                        Controller = this
                    };
                    checkColumn.Elements.Add(check);
                    MVCViewHidden groupCodeHidden = new MVCViewHidden()
                    {
                        Id = String.Format("grdSystemObjectsP2Gen_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxSystemObjects),
                        Name = "grdSystemObjectsP2Gen_hdfRowValue",
                        Value = item.Value.Key,
                        Controller = this
                    };
                    checkColumn.Elements.Add(groupCodeHidden);

                    MVCViewGridColumn idColumn1 = new MVCViewGridColumn(row);
                    idColumn1.Id = "grdSystemObjectsP2Gentd_thSystemObjectName";
				    // This must match the name header id above.
				    idColumn1.HeaderId = "grdSystemObjectsP2Gen_thSystemObjectName";
					idColumn1.Width = new Unit("90%");
                    row.Columns.Add(idColumn1);
                    {
                        var systemObjectNameElement = InitializeSystemObjectNameP2GenSystemObjectNameElement(idColumn1, item, rowIdxSystemObjects);
                        idColumn1.Elements.Add(systemObjectNameElement);
                    }
                    return row;
                });
                // Rows are produced from Model.SystemObjects through the delegate above, one call
                // per item with its zero-based index.
                _grdSystemObjectsP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<KeyValuePairModelValueNode,KeyValuePairModel>(Model.SystemObjects,rowCreator);
             
                // A node id is attached only when the collection exists and is enabled. A disabled
                // or null collection gets no "grdSystemObjectsP2Gen" binding name.
                if (!ReferenceEquals(Model.SystemObjects, null) && Model.SystemObjects.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SystemObjects);
					nodeId.Name = "grdSystemObjectsP2Gen";
					Model.SystemObjects.NodeId = nodeId;
				}
            }
        }
        /// <summary>
        /// This is a view element
        /// </summary>
        public virtual MVCViewSpan InitializeSystemObjectNameP2GenSystemObjectNameElement(MVCViewElement systemObjectNameColumn, KeyValuePairModelValueNode item, int rowIdxSystemObjects)
        {
            MVCViewSpan systemObjectName = new MVCViewSpan() 
            { 
                Controller = this, 
                Id = String.Format("tdSystemObjectNameP2Gen_spnSystemObjectName_{0}", rowIdxSystemObjects), 
                ParentElement = systemObjectNameColumn,
                Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null
             };
			// Only format-style texts get the data-sentencevalues attribute. Each format value
			// becomes a Code/Value pair, and unset values become empty strings, so the array keeps
			// one entry per placeholder.
			if (systemObjectName.Text is StringFormatValueWrapper) 
			{
				List<object> itemTextValues = new List<object>();
				                var sentenceStringFormatValueWrapper = (systemObjectName.Text as StringFormatValueWrapper);
				foreach (var itemSentenceValue in sentenceStringFormatValueWrapper.Values)
				{
					itemTextValues.Add(new { Code = string.Empty, Value = itemSentenceValue.HasValue ? itemSentenceValue.Value : string.Empty});
				}
				systemObjectName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(itemTextValues);
			}
            return systemObjectName;
		}
        /// <summary>
        /// This is a view element
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainTableRow3;

        /// <summary>
        /// This is a view element
        /// </summary>
        public virtual void InitializeMainFormMainTableMainTableRow3Element()
        {
            if (_frmMainFormTblMainTableTrMainTableRow3 == null)
            {
                _frmMainFormTblMainTableTrMainTableRow3 = new MVCViewTableRow() 
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trMainTableRow3", 
                    ParentElement = _frmMainFormTblMainTable,
                    Cells = new MVCViewTableCellCollection() 
                };
                this.InitializeMainFormMainTableMainTableRow3MainTableRow3Cell1Element();
                _frmMainFormTblMainTableTrMainTableRow3.Cells.Add(_frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1);
            }
        }
        /// <summary>
        /// This is a view element
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1;

        /// <summary>
        /// This is a view element
        /// </summary>
        public virtual void InitializeMainFormMainTableMainTableRow3MainTableRow3Cell1Element()
        {
            if (_frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1 == null)
            {
                _frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1 = new MVCViewTableCell() 
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1", 
                    ParentElement = _frmMainFormTblMainTableTrMainTableRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                };
                this.InitializeMainFormMainTableMainTableRow3MainTableRow3Cell1GridButtonsElement();
                _frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1.ChildElements.Add(_frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1DivGridButtons);
            }
        }
        /// <summary>
        /// This is a view element
        /// </summary>
        protected MVCViewDiv _frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1DivGridButtons;

        /// <summary>
        /// This is a view element
        /// </summary>
        public virtual void InitializeMainFormMainTableMainTableRow3MainTableRow3Cell1GridButtonsElement()
        {
            if (_frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1DivGridButtons == null)
            {
                _frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1DivGridButtons = new MVCViewDiv() 
                { 
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_divGridButtons", 
                    CssClass = "FenlalioButtonLine", 
                    ParentElement = _frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                };
                // The Add button is placed before Close in the button line, and they render in
                // that order.
                this.InitializeAddGenElement();
                _frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1DivGridButtons.ChildElements.Add(_btnAddGen);
                this.InitializeClose1GenElement();
                _frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1DivGridButtons.ChildElements.Add(_btnClose1Gen);
            }
        }
        /// <summary>
        /// This is a view element
        /// </summary>
        protected MVCViewButton _btnAddGen;

        /// <summary>
        /// This is a view element
        /// </summary>
        public virtual void InitializeAddGenElement()
        {
            if (_btnAddGen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Add");
                this._btnAddGen = ((SelectSystemObjectsSupportControllerGenerated)(this))._btnAddGen = new MVCViewButton("CommonLibrary.Globalsearch.SelectSystemObjects.btnAddGen")
                { 
                    Controller = this, 
                    Id = "btnAddGen", 
                    ParentElement = _frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1DivGridButtons,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
				// The same sentence-values handling as for row names. With the plain "Add" text
				// this branch is not taken.
				if (_btnAddGen.Text is StringFormatValueWrapper) 
				{
					List<object> itemTextValues = new List<object>();
					                	var sentenceStringFormatValueWrapper = (_btnAddGen.Text as StringFormatValueWrapper);
					foreach (var itemSentenceValue in sentenceStringFormatValueWrapper.Values)
					{
						itemTextValues.Add(new { Code = string.Empty, Value = itemSentenceValue.HasValue ? itemSentenceValue.Value : string.Empty});
					}
					_btnAddGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(itemTextValues);
				}
                // Posts the grid selection by Ajax and blocks the form until the response arrives,
                // so the form cannot be submitted a second time in the meantime.
                _btnAddGen.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME, 
                        ControllerName = CONTROLLER_NAME, 
                        ActionName = "AddSystemObjects", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection( new MVCViewArgument []
                        {
                            new MVCViewArgument() 
                            {
                                // This argument name must match the parameter of AddSystemObjects,
                                // or model binding passes null and the selection is lost.
                                Name = "grdSystemObjectsP2GenSelection", 
                                Value = new MVCViewSelectionArgumentValue() 
                                { 
                                    GridId = GetId("grdSystemObjectsP2Gen"), 
                                    MultiSelection = true 
                                }
                            }
                        })
                     }
                );
                // Runs after the click trigger is added, so the service action configuration sees
                // the button already wired.
                this.GetServiceActionConfiguration(new string [] {"SelectSystemObjectsSupport.AddSystemObjects"}, _btnAddGen);
            }
        }
        /// <summary>
        /// This is a view element
        /// </summary>
        protected MVCViewButton _btnClose1Gen;

        /// <summary>
        /// This is a view element
        /// </summary>
        public virtual void InitializeClose1GenElement()
        {
            if (_btnClose1Gen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Close");
                this._btnClose1Gen = ((SelectSystemObjectsSupportControllerGenerated)(this))._btnClose1Gen = new MVCViewButton("CommonLibrary.Globalsearch.SelectSystemObjects.btnClose1Gen")
                { 
                    Controller = this, 
                    Id = "btnClose1Gen", 
                    ParentElement = _frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1DivGridButtons,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
				// Same as for the Add button. The plain "Close" text does not enter this branch.
				if (_btnClose1Gen.Text is StringFormatValueWrapper) 
				{
					List<object> itemTextValues = new List<object>();
					                	var sentenceStringFormatValueWrapper = (_btnClose1Gen.Text as StringFormatValueWrapper);
					foreach (var itemSentenceValue in sentenceStringFormatValueWrapper.Values)
					{
						itemTextValues.Add(new { Code = string.Empty, Value = itemSentenceValue.HasValue ? itemSentenceValue.Value : string.Empty});
					}
					_btnClose1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(itemTextValues);
				}
                // A Get with no arguments. Closing sends nothing from the grid.
                _btnClose1Gen.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME, 
                        ControllerName = CONTROLLER_NAME, 
                        ActionName = "CloseModalSupportView", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = HttpVerbs.Get
                     }
                );
                // Runs after the Close trigger is attached, in the same order as for the Add
                // button.
                this.GetServiceActionConfiguration(new string [] {"SelectSystemObjectsSupport.CloseModalSupportView"}, _btnClose1Gen);
            }
        }

        /// <summary>
        ///     This procedure instantiates all the view element attributes of this controller, and all of its children.
        ///     If this controller is the main controller for a view, then all the view elements attributes in the view are automatically instantiated.
        /// <para>
        /// This also calls the InitializeHiddenElement and InitializeInstanceElement, if they have been defined for this object.
        /// </para>        
        /// </summary>
        public override void InitializeElements()
        {
            // The base class builds its own elements first, so the form added next can rely on
            // them.
            base.InitializeElements();
 
            // Builds the whole element tree through the chain of lazy initializers that starts at
            // the form.
            InitializeMainFormElement();
           
            // Runs last, so overrides see every element already built and can change any of them.
            this.OnAfterInitializeElements();
        }

        /// <summary>
        ///     This procedure cleans (releases memory) all the view element attributes of this controller, and all of its children.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling a field makes its initializer rebuild that element on the next
            // InitializeElements call.
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrMainTableRow1 = null;
            _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1 = null;
            _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1 = null;
            _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1TrTable1Row1 = null;
            _frmMainFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1 = null;
            _frmMainFormTblMainTableTrMainTableRow3 = null;
            _frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1 = null;
            _frmMainFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1DivGridButtons = null;
            _btnAddGen = null;
            _btnClose1Gen = null;
        }

        /// <summary>
        /// Sets attributes in the model to its default values, if they were not previously set.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default applies only when the value is unset, so values restored from storage
            // or posted by the client are kept.
            if (!Model.DisplayAdvancedParameters.HasValue)
                Model.DisplayAdvancedParameters.Value = false;
            if (!Model.CurrentPagingStyle.HasValue)
                Model.CurrentPagingStyle.Value = 0;
            if (!Model.StartIndex.HasValue)
                Model.StartIndex.Value = 1;
            if (!Model.EndIndex.HasValue)
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            if (!Model.PageNumber.HasValue)
                Model.PageNumber.Value = 0;
        }
        
        /// <summary>
        /// Initializes object and non-object model attributes (this allows that the model is ready to use when it reaches the view)
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each collection is created before InitializeChildNodes is called on it. Reversing
            // the pair would call into a value that has not been set yet.
            Model.MatchingResults.Value = new NodeBase<GlobalSearchResultItemModelValueNode>();
            Model.MatchingResults.Value.InitializeChildNodes();
            Model.SearchCriteria.Value = new GlobalSearchParametersModel();
            // This assigns a fresh, empty SystemObjects collection, so the grid shows no rows
            // until something fills it.
            Model.SystemObjects.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.SystemObjects.Value.InitializeChildNodes();
            Model.SystemObjectsSelectionToRemove.Value = new NodeBase<StringValueNode>();
            Model.SystemObjectsSelectionToRemove.Value.InitializeChildNodes();
            // The add selection starts empty here, so every checkbox starts unchecked.
            Model.SystemObjectsSelectionToAdd.Value = new NodeBase<StringValueNode>();
            Model.SystemObjectsSelectionToAdd.Value.InitializeChildNodes();
            Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            Model.ExtraFolders.Value.InitializeChildNodes();
        }
        
		
		/// <summary>
        /// Hook for filling the model with the main form data before an action is executed.
        /// Does nothing by default.
        /// </summary>
		/// <param name="frmData">A collection of values from the HTML form.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
























        /// <summary>
        /// Helper method that is used to perform some checks before the main form form data gets processed.
        /// This method was only generated because the main form form contains one or more reference data version control elements.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        /// <summary>
        /// Helper method that is used to parse extensible attributes before the main form form data gets processed.
        /// This method was only generated because the main form form contains one or more extensible attributes.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
		
		





        #region INDEX    
        
        /// <summary>
        /// Public action.
        /// This action call the internal method InitializeElements, which sets the form elements with the respective HTML to render in the view.
        /// In the end of InitializeElements method, the underwritten method OnAfterInitializeElements is called, that gives the chance to change 
        /// any element in specific situations (in alternative to the use of callbacks in the event handlers of a form element)
        /// </summary>
        /// <returns>ActionResult</returns>
        /// 
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            //Check model
            if (Model == null)
            {
                // With no model the dialog is closed at once. No credit check or crediting takes
                // place.
                return CloseModal();
            }
            
            // Ajax requests that are refused keep this empty result. Only non-Ajax requests get
            // the full view re-rendered.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SelectSystemObjectsSupport.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // The after-action hook runs before the success check, so it can still affect
                    // whether credit is recorded.
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // Credit is recorded only when the before-action hook passed and the
                        // action reports success. A failed run costs nothing.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectSystemObjectsSupport.Index", CONTROLLER_NAME, "CommonLibrary");
                    }
                }
                else
                {
                    // Refusal by the before-action hook adds a message but does not run the
                    // internal action.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    { //Initialize elements in case of non ajax request, case of an ajax request the elements will be initialized on view rendering (case of UpdatePanel)
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits add a message. The action body and its hooks do not run.
                AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    { //Initialize elements in case of non ajax request, case of an ajax request the elements will be initialized on view rendering (case of UpdatePanel)
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
            }
            return result;
        }

        /// <summary>
        /// Subclasses override this to do the action's work. The public action wraps it with the
        /// credit checks and hooks.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }
        #endregion
        #region CLOSEMODALSUPPORTVIEW    
        /// <summary>
        /// Public action.
        /// This action call the internal method InitializeElements, which sets the form elements with the respective HTML to render in the view.
        /// In the end of InitializeElements method, the underwritten method OnAfterInitializeElements is called, that gives the chance to change 
        /// any element in specific situations (in alternative to the use of callbacks in the event handlers of a form element)
        /// </summary>
        /// <returns>ActionResult</returns>
        /// 
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CloseModalSupportView()
        {
            //Check model
            if (Model == null)
            {
                return CloseModal();
            }
            
            // Same flow as Index: null model closes, then the credit check, before hook, internal
            // action, after hook, and credit on success.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SelectSystemObjectsSupport.CloseModalSupportView"))
            {
                if (ExecuteBeforeActionMetaAction("CloseModalSupportView"))
                {
                    result = CloseModalSupportViewInternal();
                    ExecuteAfterActionMetaAction("CloseModalSupportView");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectSystemObjectsSupport.CloseModalSupportView", CONTROLLER_NAME, "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CloseModalSupportView");
                    if (!Request.IsAjaxRequest())
                    { //Initialize elements in case of non ajax request, case of an ajax request the elements will be initialized on view rendering (case of UpdatePanel)
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    { //Initialize elements in case of non ajax request, case of an ajax request the elements will be initialized on view rendering (case of UpdatePanel)
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
            }
            return result;
        }

        /// <summary>
        /// By default closing re-renders the view. Subclasses override this to close the dialog.
        /// </summary>
        protected virtual ActionResult CloseModalSupportViewInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }
        #endregion
        #region ADDSYSTEMOBJECTS    
        
        /// <summary>
        /// Public action.
        /// This action call the internal method InitializeElements, which sets the form elements with the respective HTML to render in the view.
        /// In the end of InitializeElements method, the underwritten method OnAfterInitializeElements is called, that gives the chance to change 
        /// any element in specific situations (in alternative to the use of callbacks in the event handlers of a form element)
        /// </summary>
        /// <returns>ActionResult</returns>
        /// 
		[AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AddSystemObjects(string grdSystemObjectsP2GenSelection)
        {
            if (ModelStorageEnabled)
            { //If the model storage is enabled, bound arguments must be processed already at this point, to support model recovery in browser "Back" and "Forward" navigation. Currently, an Ajax update-panel is used, and the browser does not receive a change request
                // With model storage on, the selection is written into the model before the
                // null-model check and before credits are checked. A refused or failed action
                // still leaves the new selection stored, so Back and Forward navigation recovers
                // it.
                ProcessAddSystemObjectsSelectionArguments(grdSystemObjectsP2GenSelection);
                UpdateCurrentContextUrl();    
            }
            //Check model
            if (Model == null)
            {
                return CloseModal();
            }
            
            // Same credit and hook flow as the other actions. The selection was already stored
            // above when model storage is on.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SelectSystemObjectsSupport.AddSystemObjects"))
            {
                if (ExecuteBeforeActionMetaAction("AddSystemObjects"))
                {
                    result = AddSystemObjectsInternal();
                    ExecuteAfterActionMetaAction("AddSystemObjects");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectSystemObjectsSupport.AddSystemObjects", CONTROLLER_NAME, "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddSystemObjects");
                    if (!Request.IsAjaxRequest())
                    { //Initialize elements in case of non ajax request, case of an ajax request the elements will be initialized on view rendering (case of UpdatePanel)
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    { //Initialize elements in case of non ajax request, case of an ajax request the elements will be initialized on view rendering (case of UpdatePanel)
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
            }
            return result;
        }

        /// <summary>
        /// By default no objects are added. The only effect is the stored selection, which makes
        /// rows render checked.
        /// </summary>
        protected virtual ActionResult AddSystemObjectsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        ///     This procedure is used to parse the selection values from the arguments that are used in the Add action.
        /// </summary>
        protected virtual void ProcessAddSystemObjectsSelectionArguments(string grdSystemObjectsP2GenSelection)
        {
            // The grid posts its selection as one string. It is parsed and replaces
            // SystemObjectsSelectionToAdd, which is the collection row checkboxes read to decide
            // their checked state.
            Model.SystemObjectsSelectionToAdd.SetValueFromSelectionList(ParseGridSelection(grdSystemObjectsP2GenSelection));
        }
        #endregion
        #region QUICKSEARCH    
        
        /// <summary>
        /// Public action.
        /// This action call the internal method InitializeElements, which sets the form elements with the respective HTML to render in the view.
        /// In the end of InitializeElements method, the underwritten method OnAfterInitializeElements is called, that gives the chance to change 
        /// any element in specific situations (in alternative to the use of callbacks in the event handlers of a form element)
        /// </summary>
        /// <returns>ActionResult</returns>
        /// 
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult QuickSearch(string searchText)
        {
            // The search text is kept in a field before anything else runs. Both the storage
            // branch here and any later copy into the model then read one value, whichever path
            // the request takes.
            _quickSearchSearchText = searchText;
            if (ModelStorageEnabled)
            { //If the model storage is enabled, bound arguments must be processed already at this point, to support model recovery in browser "Back" and "Forward" navigation. Currently, an Ajax update-panel is used, and the browser does not receive a change request
                // Runs only when model storage is on. Otherwise Model.SearchText is not set from
                // the argument by this action.
                ProcessQuickSearchBoundArguments();
                UpdateCurrentContextUrl();    
            }
            //Check model
            if (Model == null)
            {
                return CloseModal();
            }
            
            // Same credit and hook flow as the other actions.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SelectSystemObjectsSupport.QuickSearch"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearch"))
                {
                    result = QuickSearchInternal();
                    ExecuteAfterActionMetaAction("QuickSearch");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectSystemObjectsSupport.QuickSearch", CONTROLLER_NAME, "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearch");
                    if (!Request.IsAjaxRequest())
                    { //Initialize elements in case of non ajax request, case of an ajax request the elements will be initialized on view rendering (case of UpdatePanel)
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    { //Initialize elements in case of non ajax request, case of an ajax request the elements will be initialized on view rendering (case of UpdatePanel)
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
            }
            return result;
        }

        /// <summary>
        /// By default only the view is rebuilt with the current search text.
        /// </summary>
        protected virtual ActionResult QuickSearchInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        ///     This procedure is used to parse and validate the values on the bound arguments before the QuickSearch action processing.
        /// </summary>
        protected virtual void ProcessQuickSearchBoundArguments()
        {
            Model.SearchText.Value = _quickSearchSearchText;
        }
        #endregion
        #region ORDERBY    
        
        /// <summary>
        /// Internal method, which derives from an ajax call on the grid to reorder by the contents of a given column.
        /// This is made available so that subclasses can override this method, and add additional code
        /// </summary>
        /// <param name="columnId">Column to order by.</param>
        /// <param name="sort">Order by type, asc or desc.</param>
        /// <param name="grdSystemObjectsP2GenSelection">The current selection on the grid grdSystemObjectsP2Gen.</param>
        /// <returns></returns>
        /// 
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SystemObjectsOrderBy(string columnId, string sort, string grdSystemObjectsP2GenSelection)
        {
            // Sorting is left to subclasses. By default it returns an empty result and ignores
            // every argument.
            return SystemObjectsOrderByInternal(columnId, sort, grdSystemObjectsP2GenSelection);
        }

        protected virtual ActionResult SystemObjectsOrderByInternal(string columnId, string sort, string grdSystemObjectsP2GenSelection)
        {
            // With no override, order-by requests change nothing on the page.
            return new EmptyResult();
        }
        #endregion

        #region PRIVATE MEMBERS FOR PARAMETERS OF PUBLIC ACTIONS
        //This members are used to keep values of parameters on the Quick search actions to stay active for as long as the Ajax UpdatePanel browser session is active.
        //The action has parameters, that must be copied to the model if it's access is made over a browser, and Ajax UpdatePanel + current model storage  is active.
        //So the action can get its parameters values from its parameters, or from the model, without any difference on the forked Internal method.
        private string _quickSearchSearchText;
        #endregion

		/// <summary>
		/// This is used for the support controllers to know in advance that they are support controllers.
		/// </summary>
		public override bool IsSupportController { get { return true; } } 
    }
}
