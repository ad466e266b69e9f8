/*
 * Builds part of the import/export configuration edit screen as a tree of view elements: a
 * sub-menu cell with two top buttons (save-and-return and save), then the container's second row,
 * which holds a form table with a page-title row and a row whose nested table leads down to a
 * header field set. Each Initialize method builds its element only while its field is null. It
 * sets Controller to this, a path-style Id and ParentElement from the parent's field. It then
 * calls its children's initializers and adds their fields to its own collection, so a parent's
 * field is always assigned before any child reads it.
 */
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    /// <summary>
    /// This controller is a thin controller wrapper to represent the controller functionality.
    /// </summary>
    public abstract partial class ImpExpConfigEditControllerGenerated : AlneDexMVCControllerBase<ImpExpConfigEditModel>
    {
        #region Element Initialization Methods

                /// <summary>
                /// Builds the sub-menu's third cell and fills it with the two top buttons. The
                /// cell's ParentElement is read from the sub-menu row field at this moment, so that
                /// row's field must already be assigned, or ParentElement is stored as null.
                /// </summary>
                public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element()
                {
                        // Null is the only "not built yet" marker. A second call does nothing, so
                        // the buttons are never added twice to ChildElements.
                        if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 == null)
                        {
                                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = new MVCViewTableCell()
                                {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3",
                                        CssClass = "PageMainButtons",
                                        ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1,
                                };
                                // The collection has to exist before the Add calls below. Creating
                                // it inside the guard means a rebuild replaces the list rather
                                // than adding to the old one.
                                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                // Each child is built first and its field is added afterwards. The
                                // Add depends on the initializer having filled the field; if the
                                // initializer's guard skipped construction, the existing instance
                                // is added.
                                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3TopSaveAndBackElement();
                                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSaveAndBack);

                                // Add order fixes the order of children in the cell:
                                // save-and-return comes first, then save.
                                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3TopSaveElement();
                                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSave);
                        }
                }

                /// <summary>
                /// Creates the save-and-return button, whose parent is the third sub-menu cell.
                /// Call it only after that cell's field is set, or ParentElement is null.
                /// </summary>
                public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3TopSaveAndBackElement()
                {
                        if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSaveAndBack == null)
                        {
                                // HelpText and Title come from the same placeholder key,
                                // "SaveAndBack", through the help-text and tooltip lookups.
                                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSaveAndBack = new MVCViewButton()
                                {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_btnTopSaveAndBack",
                                        CssClass = "btn btn-sm btn-main",
                                        ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3,
                                        HelpText = this.InitializePerspectivePlaceholderHelpText("SaveAndBack"),
                                        Title = this.InitializePerspectivePlaceholderToolTip("SaveAndBack")
                                };
                                // Text is assigned after the object initializer because the value
                                // lookup takes the finished button as an argument. That argument
                                // cannot be passed while the button is still being constructed.
                                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSaveAndBack.Text = this.InitializePerspectivePlaceholderValue("SaveAndBack", _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSaveAndBack);
                                this.InitializePerspectivePlaceholderValue("SaveAndBack", _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSaveAndBack);
                                // Clicking the button posts the form to the SaveAndReturn action
                                // on this controller's own area and controller. BypassFormSubmit
                                // false keeps the form values in the request. UseAjax sends it
                                // asynchronously, and BlockForm is set for the duration.
                                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSaveAndBack.OnClick.Add(new MVCViewElementPostBackTrigger()
                                {
                                        AreaName = this.AreaName,
                                        ControllerName = this.ControllerName,
                                        BypassFormSubmit = false,
                                        ActionName = "SaveAndReturn",
                                        UseAjax = true,
                                        BlockForm = true
                                });
                                // Hands the base class the screen-qualified action key
                                // "ImpExpConfigEdit.SaveAndReturn" together with this button. This
                                // runs last, after Text and the click trigger are already in place
                                // on the button.
                                base.GetServiceActionConfiguration(new string[] { "ImpExpConfigEdit.SaveAndReturn" }, _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSaveAndBack);

                        }
                }

                /// <summary>
                /// Same construction as the save-and-return button, with two differences: the
                /// placeholder key is "SaveButton" and the post-back targets the Save action. Its
                /// parent is again the third sub-menu cell.
                /// </summary>
                public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3TopSaveElement()
                {
                        if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSave == null)
                        {
                                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSave = new MVCViewButton()
                                {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_btnTopSave",
                                        CssClass = "btn btn-sm btn-main",
                                        ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3,
                                        HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton"),
                                        Title = this.InitializePerspectivePlaceholderToolTip("SaveButton")
                                };
                                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSave.Text = this.InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSave);
                                this.InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSave);
                                // Identical trigger settings to the save-and-return button, so
                                // both post the whole form by Ajax with the form blocked. Only
                                // ActionName differs: "Save".
                                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger()
                                {
                                        AreaName = this.AreaName,
                                        ControllerName = this.ControllerName,
                                        BypassFormSubmit = false,
                                        ActionName = "Save",
                                        UseAjax = true,
                                        BlockForm = true
                                });
                                // Uses the key "ImpExpConfigEdit.Save", the key that matches the
                                // Save action in the trigger above.
                                base.GetServiceActionConfiguration(new string[] { "ImpExpConfigEdit.Save" }, _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSave);

                        }
                }


                /// <summary>
                /// Builds the container table's second row, whose parent is the container table
                /// field. That field must be assigned before this runs.
                /// </summary>
                public virtual void InitializeMainFormContainerRow2Element()
                {
                        if (_frmMainFormTblContainerTrRow2 == null)
                        {
                                _frmMainFormTblContainerTrRow2 = new MVCViewTableRow()
                                {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow2",
                                        ParentElement = _frmMainFormTblContainer,
                                };
                                // Rows keep their children in a Cells collection, which only holds
                                // table cells, whereas cells and tables use ChildElements.
                                _frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();

                                InitializeMainFormContainerRow2Cell1Element();
                                // The row has exactly one cell, which holds the form table.
                                _frmMainFormTblContainerTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1);
                        }
                }

                /// <summary>
                /// Creates the single cell of the container's second row. It is only a holder for
                /// the form table.
                /// </summary>
                public virtual void InitializeMainFormContainerRow2Cell1Element()
                {
                        if (_frmMainFormTblContainerTrRow2TdCell1 == null)
                        {
                                _frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell()
                                {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow2_tdCell1",
                                        ParentElement = _frmMainFormTblContainerTrRow2,
                                };
                                _frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                InitializeMainFormContainerRow2Cell1FormElement();
                                _frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblForm);
                        }
                }

                /// <summary>
                /// Builds the form table, styled "FormContainer", inside the second row's cell.
                /// </summary>
                public virtual void InitializeMainFormContainerRow2Cell1FormElement()
                {
                        if (_frmMainFormTblContainerTrRow2TdCell1TblForm == null)
                        {
                                _frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable()
                                {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm",
                                        CssClass = "FormContainer",
                                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1,
                                };
                                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                // Rows are added in the order Row1, Row4, Row5. The numbers in the
                                // names are not consecutive, and the Add order alone decides their
                                // sequence in ChildElements.
                                InitializeMainFormContainerRow2Cell1FormRow1Element();
                                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1);

                                InitializeMainFormContainerRow2Cell1FormRow4Element();
                                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);

                                InitializeMainFormContainerRow2Cell1FormRow5Element();
                                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5);
                        }
                }

                /// <summary>
                /// Creates the form's first row, which carries the page title. Its parent is the
                /// form table, so the form table field must already be set.
                /// </summary>
                public virtual void InitializeMainFormContainerRow2Cell1FormRow1Element()
                {
                        if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 == null)
                        {
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = new MVCViewTableRow()
                                {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1",
                                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm,
                                };
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells = new MVCViewTableCellCollection();

                                InitializeMainFormContainerRow2Cell1FormRow1Cell1Element();
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1);
                        }
                }

                /// <summary>
                /// The cell gets the "PageTitle" CSS class and contains only the title span.
                /// </summary>
                public virtual void InitializeMainFormContainerRow2Cell1FormRow1Cell1Element()
                {
                        if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 == null)
                        {
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = new MVCViewTableCell()
                                {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1",
                                        CssClass = "PageTitle",
                                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1,
                                };
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                InitializeMainFormContainerRow2Cell1FormRow1Cell1PageTitleElement();
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
                        }
                }

                /// <summary>
                /// Creates the title span from the "Title" placeholder key. Unlike the buttons it
                /// gets no click trigger and no service-action configuration.
                /// </summary>
                public virtual void InitializeMainFormContainerRow2Cell1FormRow1Cell1PageTitleElement()
                {
                        if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle == null)
                        {
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle = new MVCViewSpan()
                                {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1_spnPageTitle",
                                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1,
                                        HelpText = this.InitializePerspectivePlaceholderHelpText("Title"),
                                        Title = this.InitializePerspectivePlaceholderToolTip("Title")
                                };
                                // As with the buttons, Text is filled after construction because
                                // the value lookup receives the span itself.
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
                                this.InitializePerspectivePlaceholderValue("Title", _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);

                        }
                }


                /// <summary>
                /// Creates the form's fourth row, the start of the nested path (row, cell, table,
                /// row, cell) that ends at the header field set.
                /// </summary>
                public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element()
                {
                        if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 == null)
                        {
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = new MVCViewTableRow()
                                {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4",
                                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm,
                                };
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();

                                InitializeMainFormContainerRow2Cell1FormRow4Cell1Element();
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
                        }
                }

                /// <summary>
                /// Single cell of form row 4. Its only child is the inner table styled "Form".
                /// </summary>
                public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element()
                {
                        if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)
                        {
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new MVCViewTableCell()
                                {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1",
                                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4,
                                };
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element();
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
                        }
                }

                /// <summary>
                /// Inner table inside form row 4, styled "Form". Its parent is the row-4 cell, so
                /// that cell's field must be assigned before this runs.
                /// </summary>
                public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element()
                {
                        if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null)
                        {
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = new MVCViewTable()
                                {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1",
                                        CssClass = "Form",
                                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1,
                                };
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element();
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1);
                        }
                }

                /// <summary>
                /// Only row of the inner table. Like the other rows, it keeps its single cell in
                /// Cells.
                /// </summary>
                public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element()
                {
                        if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 == null)
                        {
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = new MVCViewTableRow()
                                {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1",
                                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1,
                                };
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();

                                InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element();
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
                        }
                }

                /// <summary>
                /// Innermost cell on this path. It holds the header field set, so the field set's
                /// ParentElement depends on this field being assigned first.
                /// </summary>
                public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element()
                {
                        if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null)
                        {
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell()
                                {
                                        Controller = this,
                                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1",
                                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1,
                                };
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                // The field set is added as the cell's only child. It is the
                                // deepest element this part of the tree builds directly; anything
                                // below it is added by the field set's own initializer.
                                InitializeHeaderP2GenElement();
                                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_fdsHeaderP2Gen);
                        }
                }

                /// <summary>
                /// Creates the header field set inside the innermost cell and then adds its header
                /// table as the field set's only child.
                /// </summary>
                public virtual void InitializeHeaderP2GenElement()
                {
                        if (_fdsHeaderP2Gen == null)
                        {
                                // A single wrapper instance is shared by HelpText, Title and
                                // Legend, so all three hold the same object with the same text.
                                StringValueWrapper headerText = new StringValueWrapper("Import/Export Configuration");
                                // The constructor argument is the element's qualified key.
                                // SentenceCode below is that key plus ".ScreenElementHelpText",
                                // which keeps the help-text entry tied to this field set.
                                _fdsHeaderP2Gen = new MVCViewFieldSet("CommonLibrary.Importexport.ImpExpConfigEdit.fdsHeaderP2Gen")
                                {
                                        Controller = this,
                                        Id = "fdsHeaderP2Gen",
                                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1,
                                        HelpText = headerText,
                                        Title = headerText,
                                        Legend = headerText,
                                        SentenceCode = "CommonLibrary.Importexport.ImpExpConfigEdit.fdsHeaderP2Gen.ScreenElementHelpText",
                                };
                                _fdsHeaderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                // The header table is built after the field set's field and
                                // ChildElements are set, so the table can take the field set as
                                // its parent.
                                InitializeHeaderP2GenHeaderTableElement();
                                _fdsHeaderP2Gen.ChildElements.Add(_fdsHeaderP2GenTblHeaderTable);
                        }
                }

        #endregion Element Initialization Methods



        #region Private Element Members

                /// <summary>
                /// Each field stays null until its Initialize method runs, and that null is the
                /// only signal the guards check. Setting one back to null and calling its
                /// initializer again creates a new element, but the parent's collection keeps the
                /// old instance unless the parent is rebuilt too.
                /// </summary>
                protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3;
                protected MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSaveAndBack;
                protected MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3BtnTopSave;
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
                protected MVCViewFieldSet _fdsHeaderP2Gen;

        #endregion Private Element Members

    }
}
