/*
 * Builds on demand the server-side element tree for the ImpExpConfigDisplay page: a form holding a
 * container table whose first row carries a sub-menu with a back button, and whose second row gets
 * its cell from InitializeMainFormContainerRow2Cell1Element. Each Initialize method creates its
 * element only while the backing field is null and sets ParentElement from the field its caller
 * has just filled. It then builds its children and adds them in order. Start from
 * InitializeMainFormElement so each parent exists before a child reads it. The finished form is
 * stored in ViewData, and the standard properties return fixed identity strings.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using System;
  using System.Collections.Generic;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcBase.Controllers;
  using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
  using Fenlalio.CommonLibrary.Collections;
  
  /// <summary>
  /// Auto-generated Controller class code for Page: ImpExpConfigDisplay (Controller: ImpExpConfigDisplay; View: ImpExpConfigDisplay)
  /// </summary>
  public abstract partial class ImpExpConfigDisplayControllerGenerated : AlneDexMVCControllerBase<ImpExpConfigDisplayModel>
  {
    /// <summary>
    /// AREA_NAME is what AreaName returns.
    /// </summary>
    private const string AREA_NAME = "Importexport";
    private const string CONTROLLER_NAME = "ImpExpConfigDisplay";
    private const string VIEW_NAME = "ImpExpConfigDisplay";
    /// <summary>
    /// Each field name spells the element's path in the tree and matches its Id with the
    /// underscores removed. For example, _frmMainFormTblContainerTrRow1TdCell1 is cell 1 of row 1
    /// of the container table in the main form, with Id "frmMainForm_tblContainer_trRow1_tdCell1".
    /// A null field means that element has not been built yet.
    /// </summary>
    protected MVCViewForm _frmMainForm;
    protected MVCViewTable _frmMainFormTblContainer;
    protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
    protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
    protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell1TblSubMenu;
    protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
    protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1;
    protected MVCViewButton _btnBackToManagementGen;
    protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2;
    protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3;
    protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
    protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
    protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;
    protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1;
    protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1;
    protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle;
    protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
    protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
    protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
    protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;
    protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
    /// <summary>
    /// The header fieldset's table pairs a label cell with a span cell in each numbered row, and
    /// puts a one-cell separator row between consecutive rows.
    /// </summary>
    protected MVCViewFieldSet _fdsHeaderP2Gen;
    protected MVCViewTable _fdsHeaderP2GenTblHeaderTable;
    protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow1;
    protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1;
    protected MVCViewLabel _lblIsPublicGen;
    protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;
    protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnIsPublic;
    protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrLineSeparator1;
    protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrLineSeparator1TdCell1;
    protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow2;
    protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1;
    protected MVCViewLabel _lblObjectNameGen;
    protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2;
    protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnObjectName;
    protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrLineSeparator2;
    protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrLineSeparator2TdCell1;
    protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow3;
    protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1;
    protected MVCViewLabel _lblKeyOwnerGen;
    protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2;
    protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnKeyOwner;
    protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrLineSeparator3;
    protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrLineSeparator3TdCell1;
    protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow4;
    protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1;
    protected MVCViewLabel _lblDescriptionGen;
    protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2;
    protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnDescription;
    protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrLineSeparator4;
    protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrLineSeparator4TdCell1;
    protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow5;
    protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1;
    /// <summary>
    /// The second fieldset wraps a one-cell table whose cell is typed to hold the mappings grid.
    /// </summary>
    protected MVCViewFieldSet _fdsHeader1P2Gen;
    protected MVCViewTable _fdsHeader1P2GenTblMappingListTable;
    protected MVCViewTableRow _fdsHeader1P2GenTblMappingListTableTrRow1;
    protected MVCViewTableCell _fdsHeader1P2GenTblMappingListTableTrRow1TdCell1;
    protected MVCViewGrid _grdMappingsGrid;
    protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5;
    protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1;

    #region Standard properties.

    /// <summary>
    /// ReleaseName is a fixed literal and equals the first segment of ScreenCode.
    /// </summary>
    public override string ReleaseName {
      get {
        return "CommonLibrary";
      }
    }

    public override string AreaName {
      get {
        return AREA_NAME;
      }
    }

    public override string ControllerName {
      get {
        return "ImpExpConfigDisplay";
      }
    }


    /// <summary>
    /// ScreenCode plus "." plus an element Id gives the name passed to the back button's
    /// constructor, "CommonLibrary.Importexport.ImpExpConfigDisplay.btnBackToManagementGen".
    /// </summary>
    public override string ScreenCode {
      get {
        return "CommonLibrary.Importexport.ImpExpConfigDisplay";
      }
    }

    /// <summary>
    /// Backing list for BreadCrumbAvailabledScreenCodes. It stays null until the first call.
    /// </summary>
    private List<string> availableScreenCodes;

    /// <summary>
    /// Creates an empty list on the first call and returns that same instance afterwards. Anything
    /// a caller adds is therefore seen by later callers on this controller instance. Nothing in
    /// this class adds entries.
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes() {
      if (availableScreenCodes == null) {
        availableScreenCodes = new List<string>();
      }
      return availableScreenCodes;
    }

    #endregion

    #region Initialization code.

    /// <summary>
    /// Root of the build. Guarded by the null check, so repeat calls neither rebuild the tree nor
    /// add the container twice.
    /// </summary>
    public virtual void InitializeMainFormElement() {
      if (this._frmMainForm == null) {
        // The form has to be assigned before InitializeMainFormContainerElement runs, because the
        // container copies this field into its ParentElement.
        this._frmMainForm = new MVCViewForm(null) {
              Controller = this,
              Id = "frmMainForm"
            };
        // The collection must exist before the container is added to it below.
        this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeMainFormContainerElement();
        this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainer);
        // Publishes the built form under the key "frmMainForm", the same text as its Id.
        this.ViewData["frmMainForm"] = this._frmMainForm;
      }
    }

    /// <summary>
    /// Builds the FormContainer table and its two rows. The rows are added in order, so row 1 is at
    /// index 0 and row 2 at index 1.
    /// </summary>
    public virtual void InitializeMainFormContainerElement() {
      if (this._frmMainFormTblContainer == null) {
        this._frmMainFormTblContainer = new MVCViewTable(null) {
              Controller = this,
              Id = "frmMainForm_tblContainer"
              , CssClass = "FormContainer"
              , ParentElement = this._frmMainForm
            };
        // Created before either row is built, so both Add calls have a target.
        this._frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeMainFormContainerRow1Element();
        this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow1);
        this.InitializeMainFormContainerRow2Element();
        this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow2);
      }
    }

    /// <summary>
    /// Rows keep their cells in a Cells collection rather than ChildElements. The collection is
    /// created before the cell initializer runs.
    /// </summary>
    public virtual void InitializeMainFormContainerRow1Element() {
      if (this._frmMainFormTblContainerTrRow1 == null) {
        this._frmMainFormTblContainerTrRow1 = new MVCViewTableRow(null) {
              Controller = this,
              Id = "frmMainForm_tblContainer_trRow1"
              , ParentElement = this._frmMainFormTblContainer
            };
        // Set up before the cell is built and added, because Add needs an existing collection.
        this._frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
        this.InitializeMainFormContainerRow1Cell1Element();
        this._frmMainFormTblContainerTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1);
      }
    }

    /// <summary>
    /// The only cell of row 1. Its single child is the sub-menu table.
    /// </summary>
    public virtual void InitializeMainFormContainerRow1Cell1Element() {
      if (this._frmMainFormTblContainerTrRow1TdCell1 == null) {
        this._frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell(null) {
              Controller = this,
              Id = "frmMainForm_tblContainer_trRow1_tdCell1"
              , ParentElement = this._frmMainFormTblContainerTrRow1
            };
        this._frmMainFormTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeMainFormContainerRow1Cell1SubMenuElement();
        this._frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu);
      }
    }

    /// <summary>
    /// Sub-menu table with CSS class SubMenuTop and one row. The table is assigned before the row
    /// initializer reads it as ParentElement.
    /// </summary>
    public virtual void InitializeMainFormContainerRow1Cell1SubMenuElement() {
      if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu == null) {
        this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu = new MVCViewTable(null) {
              Controller = this,
              Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu"
              , CssClass = "SubMenuTop"
              , ParentElement = this._frmMainFormTblContainerTrRow1TdCell1
            };
        this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeMainFormContainerRow1Cell1SubMenuRow1Element();
        this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1);
      }
    }

    /// <summary>
    /// Builds the three sub-menu cells and adds each one right after it is built. The collection
    /// order follows the cell number: back button, links, main buttons.
    /// </summary>
    public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Element() {
      if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 == null) {
        this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = new MVCViewTableRow(null) {
              Controller = this,
              Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1"
              , ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu
            };
        this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells = new MVCViewTableCellCollection();
        this.InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element();
        this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1);
        this.InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element();
        this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2);
        this.InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element();
        this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3);
      }
    }

    /// <summary>
    /// Back-button cell with CSS class PageBackButton. Its ChildElements are created before
    /// InitializeBackToManagementGenElement runs, so the button can be added straight after.
    /// </summary>
    public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element() {
      if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 == null) {
        this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = new MVCViewTableCell(null) {
              Controller = this,
              Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1"
              , CssClass = "PageBackButton"
              , ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1
            };
        this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeBackToManagementGenElement();
        this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements.Add(this._btnBackToManagementGen);
      }
    }

    /// <summary>
    /// Builds the back button and attaches a redirect trigger to its click. This.Model is
    /// dereferenced while the trigger is built, so Model must be non-null when this runs or a
    /// NullReferenceException is thrown.
    /// </summary>
    public virtual void InitializeBackToManagementGenElement() {
      if (this._btnBackToManagementGen == null) {
        // One wrapper instance serves as HelpText, Title and Text, so all three show the same
        // string.
        StringValueWrapper text = new StringValueWrapper("Back to Management");
        // The constructor argument is ScreenCode followed by ".btnBackToManagementGen". The Id
        // stays the short form.
        this._btnBackToManagementGen = new MVCViewButton(@"CommonLibrary.Importexport.ImpExpConfigDisplay.btnBackToManagementGen") {
              Controller = this,
              Id = "btnBackToManagementGen"
              , CssClass = "FenlalioButton"
              , ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1
              , HelpText = text
              , Title = text
              , Text = text
            };
        // Runs only when Text is a StringFormatValueWrapper. For any other wrapper, no
        // data-sentencevalues attribute is written.
        if (this._btnBackToManagementGen.Text is StringFormatValueWrapper) {
          System.Collections.Generic.List<object> btnBackToManagementGenTextSentenceValues = new System.Collections.Generic.List<object>();
          var formatWrapper = this._btnBackToManagementGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatWrapper.Values) {
            // Each format value becomes a pair with an empty Name. A value whose HasValue is false
            // becomes an empty string. For example, values "A" and one without a value give
            // [{Name:"",Value:"A"},{Name:"",Value:""}].
            btnBackToManagementGenTextSentenceValues.Add(new { Name=string.Empty, Value=value.HasValue ? value.Value : string.Empty});
          }
          // The list is serialized through JsonHelper.SerializeToHtmlAttribute and stored in the
          // button's data-sentencevalues attribute.
          this._btnBackToManagementGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnBackToManagementGenTextSentenceValues);
        }
        // Click redirects to the Index action of ImpExpConfigManagement. The two arguments carry
        // this page's URL and name as prevCtxUrl and prevCtxLbl.
        this._btnBackToManagementGen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                    Controller = this,
                    AreaName = "ImportExport",
                    ControllerName = "ImpExpConfigManagement",
                    ActionName = "Index",
            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            // Both argument values are read from the Model once, when the button
                            // is built. Later changes to CurrentUrl or CurrentPageName are not
                            // picked up unless the button field is reset to null and rebuilt.
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        },
                        new MVCViewArgument() {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        }
                    })
                });
        // Hands the base class the key of the redirect target, "ImpExpConfigManagement.Index",
        // together with the button. The key is ControllerName.ActionName from the trigger above.
        this.GetServiceActionConfiguration(new string[] {
                        "ImpExpConfigManagement.Index"}, this._btnBackToManagementGen);
      }
    }

    /// <summary>
    /// Sub-menu cell with CSS class PageSubMenuLinks. This method assigns no ChildElements and adds
    /// no children to it.
    /// </summary>
    public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element() {
      if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 == null) {
        this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = new MVCViewTableCell(null) {
              Controller = this,
              Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell2"
              , CssClass = "PageSubMenuLinks"
              , ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1
            };
      }
    }

    /// <summary>
    /// Sub-menu cell with CSS class PageMainButtons. Like cell 2, it gets no child elements here.
    /// </summary>
    public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element() {
      if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 == null) {
        this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = new MVCViewTableCell(null) {
              Controller = this,
              Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3"
              , CssClass = "PageMainButtons"
              , ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1
            };
      }
    }

    /// <summary>
    /// Row 2 of the container. It is built after row 1 and holds a single cell.
    /// </summary>
    public virtual void InitializeMainFormContainerRow2Element() {
      if (this._frmMainFormTblContainerTrRow2 == null) {
        this._frmMainFormTblContainerTrRow2 = new MVCViewTableRow(null) {
              Controller = this,
              Id = "frmMainForm_tblContainer_trRow2"
              , ParentElement = this._frmMainFormTblContainer
            };
        // Created before InitializeMainFormContainerRow2Cell1Element so the cell can be added
        // right after it is built. That cell reads this row field as its parent.
        this._frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
        this.InitializeMainFormContainerRow2Cell1Element();
        this._frmMainFormTblContainerTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1);
      }
    }

    #endregion
  }
}
