/*
 * Builds a server-side element tree for a two-tab screen, then serves the screen's GET page and
 * its tab-switch AJAX requests on top of FenlalioReceiverControllerBase. The first tab holds a
 * table with two rows, each containing a text box bound to Model.Step1Text. The second tab holds
 * one text box bound to Model.Step2Text. Each element is created lazily by its own Initialize
 * method, which fills its field and then calls its children's initializers, so the tree is built
 * top-down from InitializeTabsManagerElement and reset by CleanElements. Index creates the model,
 * checks credits, loads data through TsaproxyServiceClient and renders the view. Tab clicks post
 * back to TabsManagerGoToTab, which stores the chosen tab id and re-renders only the tab manager.
 */
#region

using System;

using System.Collections.Generic;




using System.Net.Mime;



using System.Runtime.Serialization.Json;

using System.Runtime.Serialization.Formatters.Binary;

using System.Text;



using System.Xml.Schema;

using System.Xml.Serialization;



using Fenlalio.CommonLibrary;



using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Common;




using Fenlalio.CommonLibrary.MvcLib;


using Fenlalio.CommonLibrary.MvcLib.Controllers;










using Fenlalio.CommonLibrary.MvcLib.Expressions;



















using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;





using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;





using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.SOA;



using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.Receiver.Services.Contracts;

using Fenlalio.Receiver.Services.Contracts.Tsaproxy;



using AlneDex;

using AlneDex.Services.Community.Contracts;










using System.Configuration; using System.Net.Sockets; using System.ServiceModel; using System.Threading.Tasks; using System.Linq; using System.Web.Configuration; using Fenlalio.CommonLibrary.MvcBase.Helpers; using Fenlalio.Receiver.Services.Contracts.Tsaproxy; using AlneDex.Services.Community.Contracts; using System.Collections.Generic;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.Receiver.Mvc.Tsaproxy.Models;

#endregion

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Controllers.Generated {
    /// <summary>
    /// Being abstract, this class is used through a derived controller, which can override the
    /// virtual initializers, hooks and fill methods to change single elements or steps without
    /// touching the rest of the tree logic.
    /// </summary>
    public abstract class Test_TabControllerGenerated : FenlalioReceiverControllerBase<Test_TabModel> {



        #region Constants

        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME feed both the overriding AreaName and ControllerName
        /// properties and GetIndexHyperLink. The properties in turn feed the tab postback triggers,
        /// so changing a constant changes routes, trigger targets and links together.
        /// </summary>
        private const string AREA_NAME = "Tsaproxy";

        private const string CONTROLLER_NAME = "Test_Tab";

        /// <summary>
        /// Reaches every View call in Index and IndexInternal through the ViewName property.
        /// </summary>
        private const string VIEW_NAME = "Test_Tab";

        #endregion



        #region Fields

        /// <summary>
        /// Perspective used when creating the model. CreateModel passes it through as is, null
        /// included, while Index turns null into the enum value with numeric 0.
        /// </summary>
        private Test_TabPerspectiveEnum? _currentPerspective;

        #endregion



        #region Elements

        /// <summary>
        /// Each element field stays null until its initializer runs, and that null is the test
        /// every initializer uses to decide whether to build. CleanElements sets all of them back
        /// to null. They are protected so a derived controller can adjust an element after
        /// InitializeElements.
        /// </summary>
        protected MVCViewTabManager _tabmTabsManager;

        protected MVCViewTab _tabmTabsManagerTabTabFirst;

        protected MVCViewTable _tabmTabsManagerTabTabFirstTblTable;

        protected MVCViewTableRow _tabmTabsManagerTabTabFirstTblTableTrRow1;

        protected MVCViewTableCell _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1;

        /// <summary>
        /// Bound to Model.Step1Text, the same model node as the row-2 text box below.
        /// </summary>
        protected MVCViewTextBox _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBox;

        protected MVCViewTableRow _tabmTabsManagerTabTabFirstTblTableTrRow2;

        protected MVCViewTableCell _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1;

        protected MVCViewTextBox _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2;

        protected MVCViewTab _tabmTabsManagerTabTabSecond;

        /// <summary>
        /// The only element bound to Model.Step2Text.
        /// </summary>
        protected MVCViewTextBox _tabmTabsManagerTabTabSecondTxtTabSecondTextBox;

        #endregion



        #region Properties

        /// <summary>

        /// Gets the name of the release.

        /// </summary>

        /// <value>

        /// The name of the release.

        /// </value>

        public override string ReleaseName {

            get {

                // The same literal is passed to CreditViewAction in Index.
                return "FenlalioReceiver";

            }

        }



        /// <summary>

        /// Name of the area

        /// </summary>

        public override string AreaName {

            get {

                return AREA_NAME;

            }

        }



        /// <summary>

        /// Name of the controller

        /// </summary>

        public override string ControllerName {

            get {

                return CONTROLLER_NAME;

            }

        }



        /// <summary>

        /// Name of the view

        /// </summary>

        public override string ViewName {

            get {

                return VIEW_NAME;

            }

        }



        /// <summary>

        /// The screen code

        /// </summary>

        public override string ScreenCode {

            get {

                // Used as the prefix of the credit key in Index and as the lookup key for the
                // page-name label in InitModelInternal.
                return "FenlalioReceiver.Tsaproxy.Test_Tab";

            }

        }

        #endregion



        #region Screen codes navigation

        /// <summary>

        /// Lista de screencodes a las que esta pantalla está autorizada a navegar los breadcrumb.

        /// </summary>

        private List<string> availableScreenCodes;



        /// <summary>
        /// Creates the list on first call and returns that same instance on every later call.
        /// Nothing in this class adds codes, so it stays empty unless a caller or subclass fills
        /// the returned list.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {

            if (availableScreenCodes == null) {

                availableScreenCodes = new List <string>();

            }



            return availableScreenCodes;

        } 

        #endregion



        #region Methods

        /// <summary>

        /// Initializes the tabs manager element.

        /// </summary>

        public virtual void InitializeTabsManagerElement() {

            // The null guard means a second call reuses the existing tree and does not rerun the
            // assignments below, so the model nodes are read into the manager only on the first
            // build.
            if (_tabmTabsManager == null) {

                _tabmTabsManager = new MVCViewTabManager() { Controller = this, Id = "tabmTabsManager" };

                // CurrentTabId takes the model node that TabsManagerGoToTab writes. AllTabsIds
                // relies on InitializeModelAttributes having already given TabsManagerAllTabIds
                // its node collection.
                _tabmTabsManager.CurrentTabId = Model.TabsManagerTabId;

                _tabmTabsManager.AllTabsIds = Model.TabsManagerAllTabIds;

                _tabmTabsManager.LinkStyle = MVCViewTabManager.LinkStyleEnum.TAB_LIKE;

                // Each tab initializer runs before its Add so the collection never receives a
                // null. The tab reads _tabmTabsManager as its parent, which is already assigned
                // here. The order of the two calls sets the tab order: first tab, then second.
                InitializeTabsManagerTabFirstElement();

                _tabmTabsManager.ChildElements.Add(_tabmTabsManagerTabTabFirst);

                InitializeTabsManagerTabSecondElement();

                _tabmTabsManager.ChildElements.Add(_tabmTabsManagerTabTabSecond);



                // Publishes the manager in ViewData under its Id so the view can render it. This
                // happens only on the first build.
                ViewData["tabmTabsManager"] = _tabmTabsManager;

            }

        }



        /// <summary>

        /// Initializes the tabs manager tab first element.

        /// </summary>

        public virtual void InitializeTabsManagerTabFirstElement() {

            if (_tabmTabsManagerTabTabFirst == null) {

                // Ids extend the parent's id with a segment. Here "tabmTabsManager" becomes
                // "tabmTabsManager_tabTabFirst", and each nested element appends its own segment,
                // so every id spells the element's path in the tree.
                _tabmTabsManagerTabTabFirst = new MVCViewTab() { Controller = this, Id = "tabmTabsManager_tabTabFirst" };

                _tabmTabsManagerTabTabFirst.ParentElement = _tabmTabsManager;

                _tabmTabsManagerTabTabFirst.TabManager = _tabmTabsManager;

                // Clicking the tab posts to TabsManagerGoToTab on this area and controller through
                // AJAX, with BlockForm set and BypassFormSubmit false.
                _tabmTabsManagerTabTabFirst.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "TabsManagerGoToTab", UseAjax = true, BlockForm = true });

                // A fresh collection replaces whatever the new tab already held before the table
                // is added, so the table is the tab's only child.
                _tabmTabsManagerTabTabFirst.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTabsManagerTabFirstTableElement();

                _tabmTabsManagerTabTabFirst.ChildElements.Add(_tabmTabsManagerTabTabFirstTblTable);



                // The caption is a separate label with Id "TabFirstLabel". It is attached only as
                // AssociatedLabel and is not added to ChildElements.
                MVCViewLabel lblTabsManagerTabTabFirst = new MVCViewLabel() { Id = "TabFirstLabel", Controller = this, Text = new StringValueWrapper("Tab 1") };

                _tabmTabsManagerTabTabFirst.AssociatedLabel = lblTabsManagerTabTabFirst;

                // Both tabs pass the same key "Test_Tab.TabsManagerGoToTab" to
                // GetServiceActionConfiguration, matching the ActionName of their triggers.
                GetServiceActionConfiguration(new string[] {"Test_Tab.TabsManagerGoToTab"}, _tabmTabsManagerTabTabFirst);

            }

        }



        /// <summary>

        /// Initializes the tabs manager tab first tbl table element.

        /// </summary>

        public virtual void InitializeTabsManagerTabFirstTableElement() {

            if (_tabmTabsManagerTabTabFirstTblTable == null) {

                // Holds two rows, added in the order row 1 then row 2, which is the order they sit
                // in ChildElements.
                _tabmTabsManagerTabTabFirstTblTable = new MVCViewTable() { Controller = this, Id = "tabmTabsManager_tabTabFirst_tblTable" };

                _tabmTabsManagerTabTabFirstTblTable.ParentElement = _tabmTabsManagerTabTabFirst;

                _tabmTabsManagerTabTabFirstTblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTabsManagerTabFirstTableRow1Element();

                _tabmTabsManagerTabTabFirstTblTable.ChildElements.Add(_tabmTabsManagerTabTabFirstTblTableTrRow1);

                InitializeTabsManagerTabFirstTableRow2Element();

                _tabmTabsManagerTabTabFirstTblTable.ChildElements.Add(_tabmTabsManagerTabTabFirstTblTableTrRow2);

            }

        }



        /// <summary>

        /// Initializes the tabs manager tab first tbl table <see cref="MVCViewTableRow"/> element.

        /// </summary>

        public virtual void InitializeTabsManagerTabFirstTableRow1Element() {

            if (_tabmTabsManagerTabTabFirstTblTableTrRow1 == null) {

                _tabmTabsManagerTabTabFirstTblTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "tabmTabsManager_tabTabFirst_tblTable_trRow1" };

                _tabmTabsManagerTabTabFirstTblTableTrRow1.ParentElement = _tabmTabsManagerTabTabFirstTblTable;

                // Rows keep their cells in Cells, an MVCViewTableCellCollection, rather than in
                // ChildElements as tabs, tables and cells do.
                _tabmTabsManagerTabTabFirstTblTableTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeTabsManagerTabFirstTableRow1Row1Cell1Element();

                _tabmTabsManagerTabTabFirstTblTableTrRow1.Cells.Add(_tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1);

            }

        }



        /// <summary>

        /// Initializes the tabs manager tab first tbl table trrow 1 row1 cell1 <see cref="MVCViewTableCell"/> element.

        /// </summary>

        public virtual void InitializeTabsManagerTabFirstTableRow1Row1Cell1Element() {

            if (_tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1 == null) {

                // Each cell wraps exactly one text box, created by the initializer called below
                // before being added.
                _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1 = new MVCViewTableCell() { Controller = this, Id = "tabmTabsManager_tabTabFirst_tblTable_trRow1_tdRow1Cell1" };

                _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1.ParentElement = _tabmTabsManagerTabTabFirstTblTableTrRow1;

                _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTabsManagerTabFirstTableRow1Row1Cell1TabFirstTextBoxElement();

                _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1.ChildElements.Add(_tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBox);

            }

        }



        /// <summary>

        /// Initializes the tabs manager tab first tbl table trrow 1 row1 cell1 txt tab first <see cref="MVCViewTextBox"/> element.

        /// </summary>

        public virtual void InitializeTabsManagerTabFirstTableRow1Row1Cell1TabFirstTextBoxElement() {

            if (_tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBox == null) {

                // ValueNode is a lambda, so the element reads Model.Step1Text whenever it
                // evaluates it and sees a node replaced later. Value takes the node present at
                // this moment.
                _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBox = new MVCViewTextBox() { Controller = this, Id = "tabmTabsManager_tabTabFirst_tblTable_trRow1_tdRow1Cell1_txtTabFirstTextBox", Name = "TabFirstTextBox", ValueNode = () => Model.Step1Text };

                _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBox.CssClass = "MVCViewTextBox";

                _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBox.ParentElement = _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1;

                _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBox.Value = Model.Step1Text;

                // Caps the box at 100 characters, the same limit used by the other two text boxes.
                _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBox.MaxLength = 100;

                // The identifier ties Model.Step1Text to this box by a Name equal to the box's Id.
                // The "Test" text is stored on the identifier, and the visible label below is
                // given that same wrapper object as its Text.
                MVCViewElementNodeIdentifier lblTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBoxTxtTabFirstTextBoxLabelId = new MVCViewElementNodeIdentifier(Model.Step1Text) { Name = "tabmTabsManager_tabTabFirst_tblTable_trRow1_tdRow1Cell1_txtTabFirstTextBox" };

                // Sets NodeId on the shared model node. The row-2 box initializer runs after this
                // one and assigns Model.Step1Text.NodeId again with its own identifier.
                Model.Step1Text.NodeId = lblTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBoxTxtTabFirstTextBoxLabelId;

                lblTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBoxTxtTabFirstTextBoxLabelId.Label = new StringValueWrapper("Test");

                // The label has Id "TabFirstTextBoxLabel" and is reachable only through
                // AssociatedLabel, not through ChildElements.
                MVCViewLabel lblTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBoxTxtTabFirstTextBoxLabel = new MVCViewLabel() { Id = "TabFirstTextBoxLabel", Controller = this, Text = lblTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBoxTxtTabFirstTextBoxLabelId.Label };

                _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBox.AssociatedLabel = lblTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBoxTxtTabFirstTextBoxLabel;

            }

        }



        /// <summary>

        /// Initializes the tabs manager tab first tbl table <see cref="MVCViewTableRow"/> element.

        /// </summary>

        public virtual void InitializeTabsManagerTabFirstTableRow2Element() {

            if (_tabmTabsManagerTabTabFirstTblTableTrRow2 == null) {

                // The second row mirrors row 1: one cell holding one text box, with ids built by
                // the same path rule.
                _tabmTabsManagerTabTabFirstTblTableTrRow2 = new MVCViewTableRow() { Controller = this, Id = "tabmTabsManager_tabTabFirst_tblTable_trRow2" };

                _tabmTabsManagerTabTabFirstTblTableTrRow2.ParentElement = _tabmTabsManagerTabTabFirstTblTable;

                _tabmTabsManagerTabTabFirstTblTableTrRow2.Cells = new MVCViewTableCellCollection();

                InitializeTabsManagerTabFirstTableRow2Row2Cell1Element();

                _tabmTabsManagerTabTabFirstTblTableTrRow2.Cells.Add(_tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1);

            }

        }



        /// <summary>

        /// Initializes the tabs manager tab first tbl table trrow 2 row2 cell1 <see cref="MVCViewTableCell"/> element.

        /// </summary>

        public virtual void InitializeTabsManagerTabFirstTableRow2Row2Cell1Element() {

            if (_tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1 == null) {

                _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1 = new MVCViewTableCell() { Controller = this, Id = "tabmTabsManager_tabTabFirst_tblTable_trRow2_tdRow2Cell1" };

                _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1.ParentElement = _tabmTabsManagerTabTabFirstTblTableTrRow2;

                _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTabsManagerTabFirstTableRow2Row2Cell1TabFirstTextBox2Element();

                _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1.ChildElements.Add(_tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2);

            }

        }



        /// <summary>

        /// Initializes the tabs manager tab first tbl table trrow 2 row2 cell1 txt tab first textbox2 <see cref="MVCViewTextBox"/> element.

        /// </summary>

        public virtual void InitializeTabsManagerTabFirstTableRow2Row2Cell1TabFirstTextBox2Element() {

            if (_tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2 == null) {

                // Uses the same Step1Text node as the row-1 box, so both boxes show the same value
                // but post it under the names TabFirstTextBox and TabFirstTextBox2.
                _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2 = new MVCViewTextBox() { Controller = this, Id = "tabmTabsManager_tabTabFirst_tblTable_trRow2_tdRow2Cell1_txtTabFirstTextBox2", Name = "TabFirstTextBox2", ValueNode = () => Model.Step1Text };

                _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2.CssClass = "MVCViewTextBox";

                _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2.ParentElement = _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1;

                _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2.Value = Model.Step1Text;

                _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2.MaxLength = 100;

                MVCViewElementNodeIdentifier lblTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2TxtTabFirstTextBox2LabelId = new MVCViewElementNodeIdentifier(Model.Step1Text) { Name = "tabmTabsManager_tabTabFirst_tblTable_trRow2_tdRow2Cell1_txtTabFirstTextBox2" };

                // This runs after the row-1 initializer inside
                // InitializeTabsManagerTabFirstTableElement, so the identifier created here is the
                // one left on Model.Step1Text.
                Model.Step1Text.NodeId = lblTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2TxtTabFirstTextBox2LabelId;

                lblTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2TxtTabFirstTextBox2LabelId.Label = new StringValueWrapper("Test");

                MVCViewLabel lblTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2TxtTabFirstTextBox2Label = new MVCViewLabel() { Id = "TabFirstTextBox2Label", Controller = this, Text = lblTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2TxtTabFirstTextBox2LabelId.Label };

                _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2.AssociatedLabel = lblTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2TxtTabFirstTextBox2Label;

            }

        }



        /// <summary>

        /// Initializes the tabs manager tab second element.

        /// </summary>

        public virtual void InitializeTabsManagerTabSecondElement() {

            if (_tabmTabsManagerTabTabSecond == null) {

                _tabmTabsManagerTabTabSecond = new MVCViewTab() { Controller = this, Id = "tabmTabsManager_tabTabSecond" };

                _tabmTabsManagerTabTabSecond.ParentElement = _tabmTabsManager;

                _tabmTabsManagerTabTabSecond.TabManager = _tabmTabsManager;

                // The trigger is identical to the first tab's. The two tabs reach the same action,
                // which tells them apart only through the PostBackArguments value it stores as the
                // tab id.
                _tabmTabsManagerTabTabSecond.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "TabsManagerGoToTab", UseAjax = true, BlockForm = true });

                _tabmTabsManagerTabTabSecond.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTabsManagerTabSecondTabSecondTextBoxElement();

                _tabmTabsManagerTabTabSecond.ChildElements.Add(_tabmTabsManagerTabTabSecondTxtTabSecondTextBox);



                // Caption label with Id "TabSecondLabel", attached as AssociatedLabel only.
                MVCViewLabel lblTabsManagerTabTabSecond = new MVCViewLabel() { Id = "TabSecondLabel", Controller = this, Text = new StringValueWrapper("Tab 2daskjfjdhsfkjdshfkjsdkfsdhfhjd") };

                _tabmTabsManagerTabTabSecond.AssociatedLabel = lblTabsManagerTabTabSecond;

                GetServiceActionConfiguration(new string[] {"Test_Tab.TabsManagerGoToTab"}, _tabmTabsManagerTabTabSecond);

            }

        }



        /// <summary>

        /// Initializes the tabs manager tab second tab second textbox <see cref="MVCViewTextBox"/> element.

        /// </summary>

        public virtual void InitializeTabsManagerTabSecondTabSecondTextBoxElement() {

            if (_tabmTabsManagerTabTabSecondTxtTabSecondTextBox == null) {

                // Same pattern as the first-tab boxes, but bound to Model.Step2Text through both
                // the ValueNode lambda and Value.
                _tabmTabsManagerTabTabSecondTxtTabSecondTextBox = new MVCViewTextBox() { Controller = this, Id = "tabmTabsManager_tabTabSecond_txtTabSecondTextBox", Name = "TabSecondTextBox", ValueNode = () => Model.Step2Text };

                _tabmTabsManagerTabTabSecondTxtTabSecondTextBox.CssClass = "MVCViewTextBox";

                _tabmTabsManagerTabTabSecondTxtTabSecondTextBox.ParentElement = _tabmTabsManagerTabTabSecond;

                _tabmTabsManagerTabTabSecondTxtTabSecondTextBox.Value = Model.Step2Text;

                _tabmTabsManagerTabTabSecondTxtTabSecondTextBox.MaxLength = 100;

                MVCViewElementNodeIdentifier lblTabsManagerTabTabSecondTxtTabSecondTextBoxTxtTabSecondTextBoxLabelId = new MVCViewElementNodeIdentifier(Model.Step2Text) { Name = "tabmTabsManager_tabTabSecond_txtTabSecondTextBox" };

                Model.Step2Text.NodeId = lblTabsManagerTabTabSecondTxtTabSecondTextBoxTxtTabSecondTextBoxLabelId;

                // Label text "Result TsaProvider" is kept on the identifier and shared with the
                // visible label created next.
                lblTabsManagerTabTabSecondTxtTabSecondTextBoxTxtTabSecondTextBoxLabelId.Label = new StringValueWrapper("Result TsaProvider");

                MVCViewLabel lblTabsManagerTabTabSecondTxtTabSecondTextBoxTxtTabSecondTextBoxLabel = new MVCViewLabel() { Id = "TabSecondTextBoxLabel", Controller = this, Text = lblTabsManagerTabTabSecondTxtTabSecondTextBoxTxtTabSecondTextBoxLabelId.Label };

                _tabmTabsManagerTabTabSecondTxtTabSecondTextBox.AssociatedLabel = lblTabsManagerTabTabSecondTxtTabSecondTextBoxTxtTabSecondTextBoxLabel;

            }

        }

        #endregion



        #region Protected Methods

        
        /// <summary>
        /// Inicializaciones genericas, no deberian modificarse
        /// </summary>
        public override void InitializeElements() {
            // The base runs first, then the tab tree is built. OnAfterInitializeElements runs
            // last, so it sees every element already created and parented.
            base.InitializeElements();
            InitializeTabsManagerElement();
            this.OnAfterInitializeElements();
        }

        #endregion



        #region Validation Methods

        /// <summary>

        /// Initializes the perspective place holder value.

        /// </summary>

        /// <param name="key">The key.</param>

        /// <param name="element">The element.</param>

        /// <returns></returns>

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {

            // The switch has no cases, so this returns null for every perspective. Any placeholder
            // value has to come from an override.
            IValueWrapper<string> ret = null;

            switch (Model.CurrentPerspective) {

            }

            return ret;

        }

        #endregion



        #region Elements Methods

        /// <summary>

        /// Cleans the elements.

        /// </summary>

        protected virtual void CleanElements() {

          // All eleven fields are reset so the next InitializeTabsManagerElement rebuilds the
          // whole tree. If only a parent were cleared, its initializer would reattach the old
          // child objects, whose ParentElement still points at the discarded parent. The ViewData
          // entry stays until the next build overwrites it.
          _tabmTabsManager = null;

          _tabmTabsManagerTabTabFirst = null;

          _tabmTabsManagerTabTabFirstTblTable = null;

          _tabmTabsManagerTabTabFirstTblTableTrRow1 = null;

          _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1 = null;

          _tabmTabsManagerTabTabFirstTblTableTrRow1TdRow1Cell1TxtTabFirstTextBox = null;

          _tabmTabsManagerTabTabFirstTblTableTrRow2 = null;

          _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1 = null;

          _tabmTabsManagerTabTabFirstTblTableTrRow2TdRow2Cell1TxtTabFirstTextBox2 = null;

          _tabmTabsManagerTabTabSecond = null;

          _tabmTabsManagerTabTabSecondTxtTabSecondTextBox = null;

        }

        #endregion



        #region Model Elements Methods

        /// <summary>

        /// Sets the model default values.

        /// </summary>

        protected override void SetModelDefaultValues() {

        }

        #endregion



        #region Model Elements Methods

        /// <summary>

        /// Initializes the node attributes.

        /// </summary>

        protected override void InitializeModelAttributes() {

            // Gives TabsManagerAllTabIds a new, empty node collection. This has to happen before
            // InitializeTabsManagerElement reads it, and Index calls it right after creating the
            // model. Calling it again discards any ids already stored.
            Model.TabsManagerAllTabIds.Value = new NodeBase<StringValueNode>();

            Model.TabsManagerAllTabIds.Value.InitializeChildNodes();

        }



        #endregion



        #region FenlalioAJAXTrigger Methods

        /// <summary>

        /// Controller event for the FenlalioAJAXTrigger triggers generated in the view.

        /// </summary>

        /// <param name="frmData">the trigger's form data.</param>

        /// <returns>Action result from an AJAX fragment refresh.</returns>

        public virtual ActionResult TabsManagerGoToTab (FormCollection frmData) {

          // When no postback argument arrives, the stored tab id is left unchanged and the manager
          // is simply rendered again.
          if (PostBackArguments != null) {

            // Creates the node on first use so that Value can be set on it.
            if (Model.TabsManagerTabId == null) {

              Model.TabsManagerTabId = new StringValueNode();

            }

            Model.TabsManagerTabId.Value = PostBackArguments;

          }

          // Builds the tree with the updated tab id if this request has not built it yet.
          // Otherwise the existing tree is reused as is.
          InitializeTabsManagerElement();

            // The manager's markup comes from Render writing into this writer, which the using
            // block disposes afterwards. The EmptyResult returned below adds no content of its
            // own.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter()) {

            _tabmTabsManager.Render(writer);

            }

          return new EmptyResult();

        }
        #endregion



        #region Override Methods

        protected override Test_TabModel CreateModel() {

            // Passes _currentPerspective as is, possibly null, and always uses the Index init
            // action.
            return new Test_TabModel(Test_TabInitActionEnum.Index, _currentPerspective);

        }

        #endregion



        #region Controller Actions



        #region Index Action

        /// <summary>

        /// GET controller action for rendering the view Test_Tab.

        /// </summary>

        /// <returns>The ActionResult rendered.</returns>

        [AcceptVerbs(HttpVerbs.Get)]

        public ActionResult Index() {

            // With model storage enabled, every GET starts from a fresh model. The steps run in
            // order: BeforeModelInstanciation, construction, AfterModelInstanciation,
            // InitializeModelAttributes, then SetModelDefaultValues. This means defaults run on a
            // model whose tab id collection already exists.
            if (ModelStorageEnabled) {

                this.BeforeModelInstanciation();

                // Example: with _currentPerspective null, the model receives
                // (Test_TabPerspectiveEnum)0.
                this.Model = new Test_TabModel (Test_TabInitActionEnum.Index, (Test_TabPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : 0));

                this.AfterModelInstanciation();

                this.InitializeModelAttributes();

                SetModelDefaultValues();

            }

            ActionResult result = new EmptyResult();

            // The credit check uses the key "Test_Tab.Index", which differs from the key recorded
            // after a successful view below.
            if (HasCreditsToPerformAction("Test_Tab.Index")) {

                if (this.ExecuteBeforeActionMetaAction("Index")) {

                    // IndexInternal's result is returned even though the return value of
                    // ExecuteAfterActionMetaAction is not checked.
                    result = IndexInternal();

                    this.ExecuteAfterActionMetaAction("Index");

                    if (this.IsActionSuccesful()) {

                        // Example: ScreenCode plus ".Test_Tab.Index" gives
                        // "FenlalioReceiver.Tsaproxy.Test_Tab.Test_Tab.Index". Credit is recorded
                        // only when IsActionSuccesful holds.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".Test_Tab.Index", "Test_Tab", "FenlalioReceiver");

                    }

                } else {

                    AddExecuteBeforeActionFailedMessage("Index");

                    // On failure, AJAX requests get the EmptyResult with only the message added.
                    // Full requests get the view, with elements built first so the page can
                    // render.
                    if (!Request.IsAjaxRequest()) {

                    InitializeElements();

                        result = View(this.ViewName, this.Model);

                    }

                }

            } else {

                // Same failure handling as a refused before-action, but with the
                // insufficient-credits message.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest()) {

                    InitializeElements();

                    result = View(this.ViewName, this.Model);

                }

            }

            return result;

        }



        /// <summary>

        /// Internal method for the controller action for rendering the view.

        /// </summary>

        /// <returns>The ActionResult rendered.</returns>

        protected virtual ActionResult IndexInternal() {

            // IsRequestBeingRedirected is checked after InitModel, so a redirect started during
            // model initialization ends the action with an empty result and no view.
            InitModel();



            if (IsRequestBeingRedirected) {

                return new EmptyResult();

            }

            // When AvoidInitializingElements is set, the view is returned with neither the element
            // tree nor the view actions initialized.
            if (!AvoidInitializingElements) {

                InitializeElements();

                InitializeViewActions();

            }

            return View(this.ViewName, this.Model);

        }

        #endregion



        #endregion



        #region Hyperlink and Help Methods

        /// <summary>

        /// Gets the hyper link for the index view.

        /// </summary>

        /// <returns>The hyperlink for the view.</returns>

        protected virtual string GetIndexHyperLink() {

            StringBuilder hyperLink = new StringBuilder();

            // Example: with CurrentPerspective Default, the link is
            // "Tsaproxy/Test_Tab/Index?Perspective=Default". It has no leading slash, and the enum
            // is written by its name.
            hyperLink.Append(AREA_NAME + "/" + CONTROLLER_NAME + "/Index");

            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return hyperLink.ToString();

        }

        /// <summary>

        /// Gets the hyperlink for the view depending on the action associated to the current model.

        /// </summary>

        /// <returns>The hyperlink for the view.</returns>

        protected override string GetHyperLink() {

            string ret = null;

            if (this.Model != null) {

                // Only the Index init action produces a link. Any other action, or a null Model,
                // yields null.
                switch (Model.InitAction) {

                case Test_TabInitActionEnum.Index:

                    ret = GetIndexHyperLink();

                    break;

                }

            }

            return ret;

        }



        #endregion



        #region Help methods

        /// <summary>

        /// Gets the page identifier.

        /// </summary>

        /// <returns>The view page id</returns>

        protected override string GetPageId() {

            string result = null;

            if (this.Model != null) {

                // The Default perspective maps to the page id, and any other perspective yields
                // null. A null model falls back to the same id as Default.
                switch (Model.CurrentPerspective) {

                case Test_TabPerspectiveEnum.Default:

                    result = "15000068";

                    break;

                }

            } else {

                result = "15000068";

            }

            return result;

        }



        /// <summary>

        /// Gets the package identifier.

        /// </summary>

        /// <returns>The package id of the view.</returns>

        protected override string GetPackageId() {

            string result = null;

            if (this.Model != null) {

                // Unlike GetPageId, a null model yields null here. Only the Default perspective
                // gives a package id.
                switch (Model.CurrentPerspective) {

                case Test_TabPerspectiveEnum.Default:

                    result = "tsaproxy.15000068";

                    break;

                }

            }

            return result;

        }

        #endregion



        #region Initialization, service and fill methods

        /// <summary>

        /// Initializes the model.

        /// </summary>

        protected override void InitModelInternal() {

            // Setting AvoidCallingInitTransaction skips the service call, FillModel and the
            // CurrentPageName assignment, leaving the model as created.
            if (!AvoidCallingInitTransaction) {

                InitTest_TabModelResponseMessage resp = null;

                // The client is disposed when this block ends, after the call has returned. The
                // response is kept in resp and used afterwards.
                using (TsaproxyServiceClient client = new TsaproxyServiceClient()) {

                    InitTest_TabModelRequestMessage req = new InitTest_TabModelRequestMessage(this.CurrentUserContext);

                    // Hook for derived controllers to add request parameters before sending. The
                    // default implementation leaves the request untouched.
                    this.FillInitModelRequestMessage(req);

                    resp = client.InitTest_TabModel(req);

                }

                this.FillModel(resp);

                // The page name is looked up by ScreenCode with the key "Test_Tab" and wrapped as
                // a string value.
                Model.CurrentPageName = new  StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Test_Tab"));

            }

        }



        /// <summary>

        /// Fills the model.

        /// </summary>

        /// <param name="resp">The response.</param>

        protected virtual void FillModel (InitTest_TabModelResponseMessage resp) {

            // A null field in the response leaves the model's current value untouched. Otherwise
            // OriginalValue is set equal to Value, so the node starts out unchanged.
            if (resp.Step1Text != null) {

              Model.Step1Text.Value = resp.Step1Text;

              Model.Step1Text.OriginalValue = Model.Step1Text.Value;

            }

            if (resp.Step2Text != null) {

              Model.Step2Text.Value = resp.Step2Text;

              Model.Step2Text.OriginalValue = Model.Step2Text.Value;

            }

            // Runs after both fields are copied, so the hook sees the filled model.
            OnAfterFillModel();

        }



        /// <summary>

        /// Used for set on init service test_tabRequest parameters.

        /// </summary>

        /// <param name="req">The request.</param>

        protected virtual void FillInitModelRequestMessage(InitTest_TabModelRequestMessage req) {

        }



        #endregion

    }

}
