/*
 * Lazily builds part of a document upload form's view tree on the controller: a button cell
 * holding Cancel and Upload, a row where a span and a link read as one notice about restricted
 * file extensions, a best-practices heading row, an empty list cell, and the blacklist panel. Each
 * initializer checks its own underscore field for null, creates the element only once, sets
 * Controller, Id and ParentElement, then calls each child initializer and adds the resulting field
 * to its own collection. Calling an initializer again leaves everything as it is. The order inside
 * each method matters: the parent field is assigned before any child initializer runs, so the
 * child's ParentElement points at the new parent and not at null.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Services.Contracts.Core;

    using TUPLE = System.Tuple<string, string>;

    /// <summary>
    /// DocumentOldAlternateUploadController MVC Controller class
    /// </summary>
    public abstract partial class DocumentOldAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentOldAlternateUploadModel>
    {
        #region Initializations

        #region FormMainForm Initializations

        #region FormMainForm MainTable Initializations

        #region FormMainForm MainTable UPLButtonLine Initializations

        #region FormMainForm MainTable UPLButtonLine UPLBLC1 Initializations

        /// <summary>
        /// Initializes the FormMainForm MainTable UPLButtonLine UPLBLC1 Element instance variable
        /// </summary>
        public virtual void InitializeMainFormMainTableUPLButtonLineUPLBLC1Element()
        {
            // The null check makes this idempotent; a second call keeps the existing cell and does
            // not add Cancel and Upload a second time.
            if (this._frmMainFormTblMainTableTrUPLButtonLineTdUPLBLC1 == null)
            {
                // The span of 3 differs from the 2 used by the other cells built here, so this
                // cell covers one more column of the main table.
                this._frmMainFormTblMainTableTrUPLButtonLineTdUPLBLC1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trUPLButtonLine_tdUPLBLC1",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = this._frmMainFormTblMainTableTrUPLButtonLine,
                    ColumnSpan = new IntValueWrapper(3)
                };
                // The collection is created before the children are initialized, so each Add below
                // lands in an empty list that belongs to this cell.
                this._frmMainFormTblMainTableTrUPLButtonLineTdUPLBLC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This runs after the cell field is assigned above, so the button's ParentElement
                // refers to this cell; the button field is read on the next line, which is why the
                // initializer comes first.
                this.InitializeCancelElement();
                this._frmMainFormTblMainTableTrUPLButtonLineTdUPLBLC1.ChildElements.Add(this._btnCancel);
                // The two Add calls run Cancel first and Upload second, and that order is the
                // order of the children in the cell.
                this.InitializeUploadElement();
                this._frmMainFormTblMainTableTrUPLButtonLineTdUPLBLC1.ChildElements.Add(this._btnUpload);
                this._frmMainFormTblMainTableTrUPLButtonLineTdUPLBLC1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        #endregion FormMainForm MainTable UPLButtonLine UPLBLC1 Initializations

        #region FormMainForm MainTable UPLButtonLine UPLBLC1 Cancel Initializations

        /// <summary>
        /// Initializes the FormMainForm MainTable UPLButtonLine UPLBLC1 Cancel Element instance variable
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            // The guard keeps any button already stored in the field, together with its OnClick
            // triggers, so repeated calls do not add a second confirmation trigger.
            if (this._btnCancel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip and
                // the caption show the same wording.
                var textexpr =
                        new StringValueWrapper("Cancel");

                // The constructor argument is a dotted screen code in the same pattern as the
                // confirmation key below, while Id is the short element id.
                this._btnCancel = new MVCViewButton("CommonLibrary.Documents.DocumentOldAlternateUpload.btnCancel")
                {
                    Controller = this,
                    Id = "btnCancel",
                    ParentElement = this._frmMainFormTblMainTableTrUPLButtonLineTdUPLBLC1,
                    HelpText = textexpr,
                    Title = textexpr,
                    Text = textexpr
                };

                // The attribute is written only when Text is a StringFormatValueWrapper; otherwise
                // the element gets no data-sentencevalues attribute at all.
                if (this._btnCancel.Text is StringFormatValueWrapper _btnCancelsfvwText)
                {
                    // The list is typed as object so the JSON helper receives a plain sequence of
                    // tuples.
                    var values = new List<object>();

                    foreach (var c in _btnCancelsfvwText.Values)
                    {
                        // Each format value becomes one pair whose first item is always empty; a
                        // value without HasValue becomes an empty string, so the count still
                        // matches. For example, values ("x", none) give [("", "x"), ("", "")].
                        values.Add(new TUPLE(string.Empty, c.HasValue ? c.Value : string.Empty));
                    }

                    // The serialized list goes into a data- attribute through the helper meant for
                    // HTML attributes, so client script can read the sentence values from the
                    // markup.
                    this._btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                {
                    //Added by JavaScript call from frmMainForm.btnCancel.OnClick
                    var onclick0 = new MVCViewElementJavascriptMethodCallTrigger();
                    // Cancel does not post to the server; it calls this client-side function by
                    // name.
                    onclick0.MethodName = "historyGoBack";
                    // The confirmation text is a translator wrapper with its own screen code and a
                    // confirmation-message scope, plus an English default value held in a
                    // StringValueWrapper.
                    onclick0.ConfirmationMessage = new TranslatorValueWrapper
                    {
                        ScreenCode = "CommonLibrary.Documents.DocumentOldAlternateUpload.confMsg_Cancel",
                        ScopeCode = SentenceTypeDataContract.ConfirmationMessage,
                        DefaultValue = new StringValueWrapper("Do you really wish to cancel this operation?"),
                    };
                    // The trigger is added to OnClick, not assigned, so any trigger already in the
                    // collection stays in place.
                    this._btnCancel.OnClick.Add(onclick0);
                }
            }
        }
        #endregion FormMainForm MainTable UPLButtonLine UPLBLC1 Cancel Initializations

        #region FormMainForm MainTable UPLButtonLine UPLBLC1 Upload Initializations

        /// <summary>
        /// Initializes the FormMainForm MainTable UPLButtonLine UPLBLC1 Upload Element instance variable
        /// </summary>
        public virtual void InitializeUploadElement()
        {
            // Same once-only guard as Cancel, which keeps the postback trigger and the service
            // configuration call from running twice on the same button.
            if (this._btnUpload == null)
            {
                var textexpr =
                        new StringValueWrapper("Upload");

                // The screen code differs from Cancel's only in the last segment, which matches
                // the element id.
                this._btnUpload = new MVCViewButton("CommonLibrary.Documents.DocumentOldAlternateUpload.btnUpload")
                {
                    Controller = this,
                    Id = "btnUpload",
                    ParentElement = this._frmMainFormTblMainTableTrUPLButtonLineTdUPLBLC1,
                    HelpText = textexpr,
                    Title = textexpr,
                    Text = textexpr
                };

                if (this._btnUpload.Text is StringFormatValueWrapper _btnUploadsfvwText)
                {
                    var values = new List<object>();

                    foreach (var c in _btnUploadsfvwText.Values)
                    {
                        values.Add(new TUPLE(string.Empty, c.HasValue ? c.Value : string.Empty));
                    }

                    this._btnUpload.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                {
                    // The area and controller names come from this controller, so the click posts
                    // back to UploadFile on the same controller and not on a hard-coded route.
                    MVCViewElementPostBackTrigger onclick0 =
                            new MVCViewElementPostBackTrigger
                            {
                                AreaName = this.AreaName,
                                ControllerName = this.ControllerName,
                                BypassFormSubmit = false,
                                ActionName = "UploadFile",
                                UseAjax = false,
                                BlockForm = true
                            };

                    this._btnUpload.OnClick.Add(onclick0);
                    // The key is built from the screen name and the same action name used by the
                    // trigger above; the button is passed to the base class with it, and the call
                    // runs after the trigger has been added.
                    base.GetServiceActionConfiguration(new List<string> { "DocumentOldAlternateUpload.UploadFile" }, this._btnUpload);
                }
            }
        }
        #endregion FormMainForm MainTable UPLButtonLine UPLBLC1 Upload Initializations

        #endregion FormMainForm MainTable UPLButtonLine Initializations

        #region FormMainForm MainTable FER1 Initializations

        /// <summary>
        /// Initializes the FormMainForm MainTable FER1 Element instance variable
        /// </summary>
        public virtual void InitializeMainFormMainTableFER1Element()
        {
            // Builds the first notice row only once; its single cell is created and added inside
            // the same guarded block.
            if (this._frmMainFormTblMainTableTrFER1 == null)
            {
                this._frmMainFormTblMainTableTrFER1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFER1",
                    ParentElement = this._frmMainFormTblMainTable
                };
                // Cells are added to a new MVCViewTableRowCollection after the row field is
                // assigned, so the cell's ParentElement refers to this row.
                this._frmMainFormTblMainTableTrFER1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableFER1FEC1Element();
                this._frmMainFormTblMainTableTrFER1.Cells.Add(this._frmMainFormTblMainTableTrFER1TdFEC1);
            }
        }
        #endregion FormMainForm MainTable FER1 Initializations

        #region FormMainForm MainTable FER1 FEC1 Initializations

        /// <summary>
        /// Initializes the FormMainForm MainTable FER1 FEC1 Element instance variable
        /// </summary>
        public virtual void InitializeMainFormMainTableFER1FEC1Element()
        {
            // This cell holds the span and the link, which together make one line of text.
            if (this._frmMainFormTblMainTableTrFER1TdFEC1 == null)
            {
                // Span 2 here, compared with 3 on the button cell.
                this._frmMainFormTblMainTableTrFER1TdFEC1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFER1_tdFEC1",
                    ParentElement = this._frmMainFormTblMainTableTrFER1,
                    ColumnSpan = new IntValueWrapper(2)
                };
                this._frmMainFormTblMainTableTrFER1TdFEC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is added before the link. The span text ends in "consult the " with a
                // trailing space and the link text continues the sentence, so swapping the two
                // calls would break the wording.
                this.InitializeForSecurityReasonsNotAllFilesEGenElement();
                this._frmMainFormTblMainTableTrFER1TdFEC1.ChildElements.Add(this._spnForSecurityReasonsNotAllFilesEGen);
                this.InitializeFELP3GenElement();
                this._frmMainFormTblMainTableTrFER1TdFEC1.ChildElements.Add(this._lnkFELP3Gen);
                this._frmMainFormTblMainTableTrFER1TdFEC1.ColumnSpan = new IntValueWrapper(2);
            }
        }
        #endregion FormMainForm MainTable FER1 FEC1 Initializations

        #region FormMainForm MainTable FER1 FEC1 ForSecurityReasonsNotAllFilesEGen Initializations

        /// <summary>
        /// Initializes the FormMainForm MainTable FER1 FEC1 ForSecurityReasonsNotAllFilesEGen Element instance variable
        /// </summary>
        public virtual void InitializeForSecurityReasonsNotAllFilesEGenElement()
        {
            // Guarded like the others, so the notice span is built once per controller instance.
            if (this._spnForSecurityReasonsNotAllFilesEGen == null)
            {
                // The trailing space is part of the value; the link that follows has no leading
                // space of its own.
                var textexpr =
                        new StringValueWrapper("For security reasons, not all files extensions are accepted by the platform. For more information regarding restricted file extensions, consult the ");

                // The parent is the FEC1 cell, which is assigned before this initializer is called
                // from InitializeMainFormMainTableFER1FEC1Element.
                this._spnForSecurityReasonsNotAllFilesEGen = new MVCViewSpan("CommonLibrary.Documents.DocumentOldAlternateUpload.spnForSecurityReasonsNotAllFilesEGen")
                {
                    Controller = this,
                    Id = "spnForSecurityReasonsNotAllFilesEGen",
                    ParentElement = this._frmMainFormTblMainTableTrFER1TdFEC1,
                    HelpText = textexpr,
                    Title = textexpr,
                    Text = textexpr
                };

                // Same conditional data-sentencevalues step as the buttons; with a plain
                // StringValueWrapper whose type is not StringFormatValueWrapper, nothing is
                // written.
                if (this._spnForSecurityReasonsNotAllFilesEGen.Text is StringFormatValueWrapper _spnForSecurityReasonsNotAllFilesEGensfvwText)
                {
                    var values = new List<object>();

                    foreach (var c in _spnForSecurityReasonsNotAllFilesEGensfvwText.Values)
                    {
                        values.Add(new TUPLE(string.Empty, c.HasValue ? c.Value : string.Empty));
                    }

                    this._spnForSecurityReasonsNotAllFilesEGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        #endregion FormMainForm MainTable FER1 FEC1 ForSecurityReasonsNotAllFilesEGen Initializations

        #region FormMainForm MainTable FER1 FEC1 FELP3Gen Initializations

        /// <summary>
        /// Initializes the FormMainForm MainTable FER1 FEC1 FELP3Gen Element instance variable
        /// </summary>
        public virtual void InitializeFELP3GenElement()
        {
            // Builds the link that ends the restricted-extensions sentence; the guard keeps its
            // click trigger from being added twice.
            if (this._lnkFELP3Gen == null)
            {
                var textexpr =
                        new StringValueWrapper("file extensions blacklist.");

                // OpenInNewWindow is a DelegateValueWrapper whose lambda always returns false, so
                // the value is produced when the wrapper is read and not stored as a constant.
                this._lnkFELP3Gen = new MVCViewLink("CommonLibrary.Documents.DocumentOldAlternateUpload.lnkFELP3Gen")
                {
                    Controller = this,
                    Id = "lnkFELP3Gen",
                    ParentElement = this._frmMainFormTblMainTableTrFER1TdFEC1,
                    HelpText = textexpr,
                    Title = textexpr,
                    Text = textexpr,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Each entry without a value again becomes an empty string, so the serialized list
                // has one pair per format value.
                if (this._lnkFELP3Gen.Text is StringFormatValueWrapper _lnkFELP3GensfvwText)
                {
                    var values = new List<object>();

                    foreach (var c in _lnkFELP3GensfvwText.Values)
                    {
                        values.Add(new TUPLE(string.Empty, c.HasValue ? c.Value : string.Empty));
                    }

                    this._lnkFELP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                {
                    //Added by JavaScript call from frmMainForm.lnkFELP3Gen.OnClick
                    var onclick0 = new MVCViewElementJavascriptMethodCallTrigger();
                    // Clicking the link calls this client-side function instead of following a
                    // URL.
                    onclick0.MethodName = "ToggleBlackList";
                    // With this flag set, a literal for the element itself is placed before the
                    // declared arguments, so the function gets two arguments: the element and the
                    // one declared on the next line.
                    onclick0.InsertThisLiteralAsFirstArgument = true;
                    // MVCViewLiteralArgumentValue passes the text event as a literal, so the
                    // script receives the browser event object and not the string "event".
                    onclick0.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("event") } });
                    this._lnkFELP3Gen.OnClick.Add(onclick0);
                }
            }
        }
        #endregion FormMainForm MainTable FER1 FEC1 FELP3Gen Initializations

        #region FormMainForm MainTable SCPR2 Initializations

        /// <summary>
        /// Initializes the FormMainForm MainTable SCPR2 Element instance variable
        /// </summary>
        public virtual void InitializeMainFormMainTableSCPR2Element()
        {
            // A second row of the main table, built once; its cell is created and added inside the
            // guard.
            if (this._frmMainFormTblMainTableTrSCPR2 == null)
            {
                this._frmMainFormTblMainTableTrSCPR2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trSCPR2",
                    ParentElement = this._frmMainFormTblMainTable
                };
                // The collection is created before the cell initializer so the Add below has a
                // target.
                this._frmMainFormTblMainTableTrSCPR2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableSCPR2SPCC2Element();
                this._frmMainFormTblMainTableTrSCPR2.Cells.Add(this._frmMainFormTblMainTableTrSCPR2TdSPCC2);
            }
        }
        #endregion FormMainForm MainTable SCPR2 Initializations

        #region FormMainForm MainTable SCPR2 SPCC2 Initializations

        /// <summary>
        /// Initializes the FormMainForm MainTable SCPR2 SPCC2 Element instance variable
        /// </summary>
        public virtual void InitializeMainFormMainTableSCPR2SPCC2Element()
        {
            // This cell gets no ChildElements collection and no children here, so it renders with
            // only its id and span.
            if (this._frmMainFormTblMainTableTrSCPR2TdSPCC2 == null)
            {
                this._frmMainFormTblMainTableTrSCPR2TdSPCC2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trSCPR2_tdSPCC2",
                    ParentElement = this._frmMainFormTblMainTableTrSCPR2,
                    ColumnSpan = new IntValueWrapper(2)
                };
                this._frmMainFormTblMainTableTrSCPR2TdSPCC2.ColumnSpan = new IntValueWrapper(2);
            }
        }
        #endregion FormMainForm MainTable SCPR2 SPCC2 Initializations

        #region FormMainForm MainTable FER2 Initializations

        /// <summary>
        /// Initializes the FormMainForm MainTable FER2 Element instance variable
        /// </summary>
        public virtual void InitializeMainFormMainTableFER2Element()
        {
            // The row for the best-practices heading, built and filled once under this guard.
            if (this._frmMainFormTblMainTableTrFER2 == null)
            {
                this._frmMainFormTblMainTableTrFER2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFER2",
                    ParentElement = this._frmMainFormTblMainTable
                };
                this._frmMainFormTblMainTableTrFER2.Cells = new MVCViewTableCellCollection();
                // Called after the row field is set so the FEC3 cell's ParentElement is this row;
                // the cell field is read on the next line.
                this.InitializeMainFormMainTableFER2FEC3Element();
                this._frmMainFormTblMainTableTrFER2.Cells.Add(this._frmMainFormTblMainTableTrFER2TdFEC3);
            }
        }
        #endregion FormMainForm MainTable FER2 Initializations

        #region FormMainForm MainTable FER2 FEC3 Initializations

        /// <summary>
        /// Initializes the FormMainForm MainTable FER2 FEC3 Element instance variable
        /// </summary>
        public virtual void InitializeMainFormMainTableFER2FEC3Element()
        {
            // The cell receives a single child, the heading span.
            if (this._frmMainFormTblMainTableTrFER2TdFEC3 == null)
            {
                this._frmMainFormTblMainTableTrFER2TdFEC3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFER2_tdFEC3",
                    ParentElement = this._frmMainFormTblMainTableTrFER2,
                    ColumnSpan = new IntValueWrapper(2)
                };
                this._frmMainFormTblMainTableTrFER2TdFEC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Only one child is added, so the heading is the whole content of this cell.
                this.InitializeFileUploadBestPracticesGenElement();
                this._frmMainFormTblMainTableTrFER2TdFEC3.ChildElements.Add(this._spnFileUploadBestPracticesGen);
                this._frmMainFormTblMainTableTrFER2TdFEC3.ColumnSpan = new IntValueWrapper(2);
            }
        }
        #endregion FormMainForm MainTable FER2 FEC3 Initializations

        #region FormMainForm MainTable FER2 FEC3 FileUploadBestPracticesGen Initializations

        /// <summary>
        /// Initializes the FormMainForm MainTable FER2 FEC3 FileUploadBestPracticesGen Element instance variable
        /// </summary>
        public virtual void InitializeFileUploadBestPracticesGenElement()
        {
            // Builds the heading span once; its text is also used as HelpText and Title.
            if (this._spnFileUploadBestPracticesGen == null)
            {
                var textexpr =
                        new StringValueWrapper("File Upload Best Practices");

                // The Underline class in CssClass sets this span apart from the notice span, which
                // has no CSS class.
                this._spnFileUploadBestPracticesGen = new MVCViewSpan("CommonLibrary.Documents.DocumentOldAlternateUpload.spnFileUploadBestPracticesGen")
                {
                    Controller = this,
                    Id = "spnFileUploadBestPracticesGen",
                    CssClass = "Underline",
                    ParentElement = this._frmMainFormTblMainTableTrFER2TdFEC3,
                    HelpText = textexpr,
                    Title = textexpr,
                    Text = textexpr
                };

                // The same conditional step as on every other element here: a data-sentencevalues
                // attribute only for a StringFormatValueWrapper text.
                if (this._spnFileUploadBestPracticesGen.Text is StringFormatValueWrapper _spnFileUploadBestPracticesGensfvwText)
                {
                    var values = new List<object>();

                    foreach (var c in _spnFileUploadBestPracticesGensfvwText.Values)
                    {
                        values.Add(new TUPLE(string.Empty, c.HasValue ? c.Value : string.Empty));
                    }

                    this._spnFileUploadBestPracticesGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        #endregion FormMainForm MainTable FER2 FEC3 FileUploadBestPracticesGen Initializations

        #region FormMainForm MainTable FER3 Initializations

        /// <summary>
        /// Initializes the FormMainForm MainTable FER3 Element instance variable
        /// </summary>
        public virtual void InitializeMainFormMainTableFER3Element()
        {
            // The third row of the main table; unlike the others, its cell is stored in
            // _tdBPracticesList, whose id has no frmMainForm prefix.
            if (this._frmMainFormTblMainTableTrFER3 == null)
            {
                this._frmMainFormTblMainTableTrFER3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFER3",
                    ParentElement = this._frmMainFormTblMainTable
                };
                this._frmMainFormTblMainTableTrFER3.Cells = new MVCViewTableCellCollection();
                // The list cell is initialized before being added, so the row's cell collection
                // never holds a null taken from an unset field.
                this.InitializeBPracticesListElement();
                this._frmMainFormTblMainTableTrFER3.Cells.Add(this._tdBPracticesList);
            }
        }
        #endregion FormMainForm MainTable FER3 Initializations

        #region FormMainForm MainTable FER3 tdBPracticesList Initializations

        /// <summary>
        /// Initializes the FormMainForm MainTable FER3 tdBPracticesList Element instance variable
        /// </summary>
        public virtual void InitializeBPracticesListElement()
        {
            // Creates the list cell once, with no child collection; its short id tdBPracticesList
            // is easier to reach from elsewhere than the prefixed ids.
            if (this._tdBPracticesList == null)
            {
                // ParentElement is the FER3 row, which is already assigned when
                // InitializeMainFormMainTableFER3Element calls this.
                this._tdBPracticesList = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdBPracticesList",
                    ParentElement = this._frmMainFormTblMainTableTrFER3,
                    ColumnSpan = new IntValueWrapper(2)
                };
                this._tdBPracticesList.ColumnSpan = new IntValueWrapper(2);
            }
        }
        #endregion FormMainForm MainTable FER3 tdBPracticesList Initializations

        #endregion FormMainForm MainTable Initializations

        #region FormMainForm Blacklist Initializations

        /// <summary>
        /// Initializes the FormMainForm Blacklist Element instance variable
        /// </summary>
        public virtual void InitializeBlacklistElement()
        {
            // The blacklist panel hangs directly off the form, not off the main table, and is
            // built once under this guard.
            if (this._divBlacklist == null)
            {
                // CssClass holds three space-separated classes: Panel, DisplayNone and UBC.
                this._divBlacklist = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divBlacklist",
                    CssClass = "Panel DisplayNone UBC",
                    ParentElement = this._frmMainForm
                };
                this._divBlacklist.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The header is initialized and added first, so it comes before the table in the
                // panel's child order.
                this.InitializeBlacklistHeaderElement();
                this._divBlacklist.ChildElements.Add(this._divBlacklistHeader);
                // The table initializer runs after the panel field is set, and its field is read
                // right after, so the panel's second child is the table built here.
                this.InitializeBlacklistBLRPTblElement();
                this._divBlacklist.ChildElements.Add(this._divBlacklistTblBLRPTbl);
            }
        }
        #endregion FormMainForm Blacklist Initializations

        #endregion FormMainForm Initializations

        #endregion Initializations
    }
}
