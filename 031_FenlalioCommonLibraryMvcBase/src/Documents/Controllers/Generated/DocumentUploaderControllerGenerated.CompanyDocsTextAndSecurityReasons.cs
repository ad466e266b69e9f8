/*
 * Builds, on first call only, the view elements for several rows of the uploader's main form table
 * and caches each one in a field. Two rows use a visibility check that reads the model's current
 * perspective, and two follow the model's SaveToCompanyDocs flag. The remaining row holds a
 * security notice and a link that opens the allowed-extensions dialog. Each row initializer
 * assigns its row field, creates an empty cell collection, calls the matching cell initializer and
 * adds the resulting cell. Cell initializers create their own spans or links and add them as
 * children, and every initializer returns early once its field is set.
 */
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
    {
        #region Elements Initialization

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trSCPR1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableSCPR1Element()
        {
            // The null guard makes repeated calls no-ops, so the row, its cell and any visibility
            // delegate are created only once per controller instance.
            if (_frmMainFormTblMainTableTrSCPR1 == null)
            {
                // ParentElement takes whatever _frmMainFormTblMainTable holds at this moment, so
                // the table should be initialized first or the row gets a null parent. The lambda
                // runs each time visibility is read, not now, so later perspective changes are
                // seen. For example, MultiInclude gives true, and any perspective outside the four
                // listed gives false.
                _frmMainFormTblMainTableTrSCPR1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trSCPR1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultipleFileUploader)
                        || Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiInclude)
                        || Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleFileUploader)
                        || Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleInclude)))
                    ,
                    ParentElement = _frmMainFormTblMainTable,
                };
                // The cell initializer reads _frmMainFormTblMainTableTrSCPR1 as its parent, which
                // is why the row field is assigned before this call rather than after.
                _frmMainFormTblMainTableTrSCPR1.Cells = new MVCViewTableCellCollection();
                // If the cell was already built by an earlier direct call, this does nothing and
                // the existing cell is added, keeping whatever ParentElement it was given then.
                InitializeMainFormMainTableSCPR1SPCC1Element();
                _frmMainFormTblMainTableTrSCPR1.Cells.Add(_frmMainFormTblMainTableTrSCPR1TdSPCC1);
            }
        }

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trSCPR1_tdSPCC1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableSCPR1SPCC1Element()
        {
            if (_frmMainFormTblMainTableTrSCPR1TdSPCC1 == null)
            {
                // This cell has no children; it only spans two columns of the table.
                _frmMainFormTblMainTableTrSCPR1TdSPCC1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trSCPR1_tdSPCC1",
                    ParentElement = _frmMainFormTblMainTableTrSCPR1,
                    ColumnSpan = new IntValueWrapper(2),
                };
                // The initializer already set ColumnSpan to 2; assigning a new wrapper with the
                // same value leaves the span at 2.
                _frmMainFormTblMainTableTrSCPR1TdSPCC1.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trSTCD element.
        /// </summary>
        public virtual void InitializeMainFormMainTableSTCDElement()
        {
            if (_frmMainFormTblMainTableTrSTCD == null)
            {
                // Visibility is evaluated lazily from Model.SaveToCompanyDocs, so toggling that
                // flag on the model shows or hides this row on the next render without rebuilding
                // it.
                _frmMainFormTblMainTableTrSTCD = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trSTCD",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SaveToCompanyDocs.Value.Value),
                    ParentElement = _frmMainFormTblMainTable,
                };
                _frmMainFormTblMainTableTrSTCD.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableSTCDFIC10Element();
                _frmMainFormTblMainTableTrSTCD.Cells.Add(_frmMainFormTblMainTableTrSTCDTdFIC10);
            }
        }

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trSTCD_tdFIC10 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableSTCDFIC10Element()
        {
            if (_frmMainFormTblMainTableTrSTCDTdFIC10 == null)
            {
                // ChildElements is created here so that the span can be added right after its
                // initializer returns.
                _frmMainFormTblMainTableTrSTCDTdFIC10 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trSTCD_tdFIC10",
                    ParentElement = _frmMainFormTblMainTableTrSTCD,
                    ColumnSpan = new IntValueWrapper(2),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    ,
                };
                // The span takes this cell as its parent, which works because the cell field was
                // assigned just above.
                InitializeSaveToCompanyDocsTextElement();
                _frmMainFormTblMainTableTrSTCDTdFIC10.ChildElements.Add(_spnSaveToCompanyDocsText);
                _frmMainFormTblMainTableTrSTCDTdFIC10.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Initializes the spnSaveToCompanyDocsText element.
        /// </summary>
        public virtual void InitializeSaveToCompanyDocsTextElement()
        {
            if (_spnSaveToCompanyDocsText == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                var staticText = new StringValueWrapper("Unchecking \"Document on Company Docs\" will guarantee that this document will only be available inside this procedure and not on Company Docs.");
                _spnSaveToCompanyDocsText = new MVCViewSpan("CommonLibrary.Documents.DocumentUploader.spnSaveToCompanyDocsText")
                {
                    Controller = this,
                    Id = "spnSaveToCompanyDocsText",
                    ParentElement = _frmMainFormTblMainTableTrSTCDTdFIC10,
                    HelpText = staticText,
                    Title = staticText,
                    Text = staticText,
                };
                // This branch runs only when Text is a StringFormatValueWrapper at runtime. It
                // exports that wrapper's values, in order, as an HTML attribute for client-side
                // use.
                if (_spnSaveToCompanyDocsText.Text is StringFormatValueWrapper)
                {
                    var wordsToTranslate = new List<object>();
                    var value = (_spnSaveToCompanyDocsText.Text as StringFormatValueWrapper);
                    foreach (var val in value.Values)
                    {
                        // Each entry gets an empty Hash, and a value with no content becomes an
                        // empty string, so the list length always equals the number of values. For
                        // example, values "a" and an absent one give two entries whose Value
                        // fields are "a" and "".
                        wordsToTranslate.Add(new { Hash = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) });
                    }
                    // The list is serialized with SerializeToHtmlAttribute and stored under
                    // data-sentencevalues on the span's attribute dictionary.
                    _spnSaveToCompanyDocsText.Attributes["data-sentencevalues"] = wordsToTranslate.SerializeToHtmlAttribute();
                }
            }
        }

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trSCPRD1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableSCPRD1Element()
        {
            if (_frmMainFormTblMainTableTrSCPRD1 == null)
            {
                // This row uses the same SaveToCompanyDocs condition as trSTCD, so both rows
                // appear and disappear together.
                _frmMainFormTblMainTableTrSCPRD1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trSCPRD1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SaveToCompanyDocs.Value.Value),
                    ParentElement = _frmMainFormTblMainTable,
                };
                _frmMainFormTblMainTableTrSCPRD1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableSCPRD1SPCCD1Element();
                _frmMainFormTblMainTableTrSCPRD1.Cells.Add(_frmMainFormTblMainTableTrSCPRD1TdSPCCD1);
            }
        }

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trSCPRD1_tdSPCCD1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableSCPRD1SPCCD1Element()
        {
            if (_frmMainFormTblMainTableTrSCPRD1TdSPCCD1 == null)
            {
                // This cell has no children; it only spans two columns, the same as the other
                // childless cells in this file.
                _frmMainFormTblMainTableTrSCPRD1TdSPCCD1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trSCPRD1_tdSPCCD1",
                    ParentElement = _frmMainFormTblMainTableTrSCPRD1,
                    ColumnSpan = new IntValueWrapper(2),
                };
                _frmMainFormTblMainTableTrSCPRD1TdSPCCD1.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trFER1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableFER1Element()
        {
            if (_frmMainFormTblMainTableTrFER1 == null)
            {
                // This row uses the same four-perspective condition as trSCPR1 and trSCPR2, so all
                // three rows share visibility.
                _frmMainFormTblMainTableTrFER1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFER1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultipleFileUploader)
                        || Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiInclude)
                        || Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleFileUploader)
                        || Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleInclude)))
                    ,
                    ParentElement = _frmMainFormTblMainTable,
                };
                _frmMainFormTblMainTableTrFER1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableFER1FEC1Element();
                _frmMainFormTblMainTableTrFER1.Cells.Add(_frmMainFormTblMainTableTrFER1TdFEC1);
            }
        }

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trFER1_tdFEC1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableFER1FEC1Element()
        {
            if (_frmMainFormTblMainTableTrFER1TdFEC1 == null)
            {
                _frmMainFormTblMainTableTrFER1TdFEC1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trFER1_tdFEC1",
                    ParentElement = _frmMainFormTblMainTableTrFER1,
                    ColumnSpan = new IntValueWrapper(2),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    ,
                };
                // The add order sets the render order. The span's text ends with "consult the ",
                // and the link text that follows completes the sentence, so swapping these two
                // adds would break the reading order.
                InitializeForSecurityReasonsNotAllFilesEGenElement();
                _frmMainFormTblMainTableTrFER1TdFEC1.ChildElements.Add(_spnForSecurityReasonsNotAllFilesEGen);
                InitializeFELP3GenElement();
                _frmMainFormTblMainTableTrFER1TdFEC1.ChildElements.Add(_lnkFELP3Gen);
                _frmMainFormTblMainTableTrFER1TdFEC1.ColumnSpan = new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Initializes the spnForSecurityReasonsNotAllFilesEGen element.
        /// </summary>
        public virtual void InitializeForSecurityReasonsNotAllFilesEGenElement()
        {
            if (_spnForSecurityReasonsNotAllFilesEGen == null)
            {
                // The trailing space in this text separates it from the link text rendered right
                // after it in the same cell.
                var staticText = new StringValueWrapper("For security reasons, not all files extensions are accepted by the platform. For more information regarding restricted file extensions, consult the ");
                _spnForSecurityReasonsNotAllFilesEGen = new MVCViewSpan("CommonLibrary.Documents.DocumentUploader.spnForSecurityReasonsNotAllFilesEGen")
                {
                    Controller = this,
                    Id = "spnForSecurityReasonsNotAllFilesEGen",
                    ParentElement = _frmMainFormTblMainTableTrFER1TdFEC1,
                    HelpText = staticText,
                    Title = staticText,
                    Text = staticText,
                };
                if (_spnForSecurityReasonsNotAllFilesEGen.Text is StringFormatValueWrapper)
                {
                    var wordsToTranslate = new List<object>();
                    var value = (_spnForSecurityReasonsNotAllFilesEGen.Text as StringFormatValueWrapper);
                    foreach (var val in value.Values)
                    {
                        wordsToTranslate.Add(new { Hash = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) });
                    }
                    _spnForSecurityReasonsNotAllFilesEGen.Attributes["data-sentencevalues"] = wordsToTranslate.SerializeToHtmlAttribute();
                }
            }
        }

        /// <summary>
        /// Initializes the lnkFELP3Gen link.
        /// </summary>
        public virtual void InitializeFELP3GenElement()
        {
            if (_lnkFELP3Gen == null)
            {
                // The link text is shared by HelpText, Title and Text, just as with the spans.
                var staticText = new StringValueWrapper("file extensions allowed.");
                // OpenInNewWindow is a delegate that always returns false, so the link never opens
                // a new window.
                _lnkFELP3Gen = new MVCViewLink("CommonLibrary.Documents.DocumentUploader.lnkFELP3Gen")
                {
                    Controller = this,
                    Id = "lnkFELP3Gen",
                    ParentElement = _frmMainFormTblMainTableTrFER1TdFEC1,
                    HelpText = staticText,
                    Title = staticText,
                    Text = staticText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // This is the same value export as for the spans. It runs only when the link's
                // Text is a StringFormatValueWrapper at runtime.
                if (_lnkFELP3Gen.Text is StringFormatValueWrapper)
                {
                    var wordsToTranslate = new List<object>();
                    var value = (_lnkFELP3Gen.Text as StringFormatValueWrapper);
                    foreach (var val in value.Values)
                    {
                        wordsToTranslate.Add(new { Hash = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) });
                    }
                    _lnkFELP3Gen.Attributes["data-sentencevalues"] = wordsToTranslate.SerializeToHtmlAttribute();
                }
                // The click trigger refers to the dialog only by its Id string, so that Id must
                // match the dialog element defined elsewhere. Because this sits inside the null
                // guard, repeated calls do not add duplicate triggers.
                _lnkFELP3Gen.OnClick.Add(new MVCViewElementOpenModalDialogBoxTrigger()
                {
                    ModalDialogId = "mdboxAllowedListDialog",
                });
            }
        }

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trSCPR2 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableSCPR2Element()
        {
            if (_frmMainFormTblMainTableTrSCPR2 == null)
            {
                // Like trSCPR1, the row's parent is read from the table field now, and its
                // visibility lambda rechecks the perspective on every read.
                _frmMainFormTblMainTableTrSCPR2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trSCPR2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultipleFileUploader)
                        || Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiInclude)
                        || Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleFileUploader)
                        || Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleInclude)))
                    ,
                    ParentElement = _frmMainFormTblMainTable,
                };
                // The collection is created before the cell initializer runs, and the cell is
                // added only after it has been fully built.
                _frmMainFormTblMainTableTrSCPR2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableSCPR2SPCC2Element();
                _frmMainFormTblMainTableTrSCPR2.Cells.Add(_frmMainFormTblMainTableTrSCPR2TdSPCC2);
            }
        }

        /// <summary>
        /// Initializes the frmMainForm_tblMainTable_trSCPR2_tdSPCC2 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableSCPR2SPCC2Element()
        {
            if (_frmMainFormTblMainTableTrSCPR2TdSPCC2 == null)
            {
                // This cell has no children; it only spans two columns.
                _frmMainFormTblMainTableTrSCPR2TdSPCC2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trSCPR2_tdSPCC2",
                    ParentElement = _frmMainFormTblMainTableTrSCPR2,
                    ColumnSpan = new IntValueWrapper(2),
                };
                // This repeats the span of 2 that the initializer already set, so the cell still
                // spans two columns.
                _frmMainFormTblMainTableTrSCPR2TdSPCC2.ColumnSpan = new IntValueWrapper(2);
            }
        }

        #endregion Elements Initialization
    }
}
