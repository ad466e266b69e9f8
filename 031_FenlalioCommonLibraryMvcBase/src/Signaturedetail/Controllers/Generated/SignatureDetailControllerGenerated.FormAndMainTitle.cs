/*
 * Builds, on demand, the tree of view elements for a signature detail form: a form holding a main
 * table, a business-card block and a hidden-elements block, where the main table's first row
 * carries a title (icon plus page title) and its second row a document information field set. Each
 * Initialize...Element method creates its element only while its backing field is null, sets
 * Controller, Id and ParentElement, then calls its children's initializers and appends the
 * resulting fields. A parent assigns its own field before initializing children, so each child
 * captures a non-null ParentElement when the tree is built from the top. Calling an initializer a
 * second time does nothing, so the tree is built once per controller instance. The finished form
 * is published in ViewData under its id.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Web;
using System.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated
{
    public abstract partial class SignatureDetailControllerGenerated : AlneDexMVCControllerBase<SignatureDetailModel>
    {
        /// <summary>
        /// Root of the element tree and the call that builds everything beneath it; because the
        /// ViewData assignment sits inside the null check, only the first call stores the form
        /// there, and later calls leave ViewData untouched.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormElement()
        {
            if (_frmDigitalSignatureDetailForm is null)
            {
                // The form is assigned to its field before any child is built, because
                // InitializeMainElement reads this field as the main table's ParentElement.
                _frmDigitalSignatureDetailForm = new MVCViewForm(null) { Controller = this, Id = "frmDigitalSignatureDetailForm" };
                // The collection must exist before the Add calls below, or they would throw a
                // NullReferenceException.
                _frmDigitalSignatureDetailForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized and then appended: main table, business card, hidden
                // elements. If a child was already built by an earlier direct call, its
                // initializer returns at once and the existing instance is appended; that child
                // then keeps the ParentElement it captured at that time, which is null if the form
                // did not yet exist.
                InitializeMainElement();
                _frmDigitalSignatureDetailForm.ChildElements.Add(_tblMain);
                InitializeUserBusinessCardElement();
                _frmDigitalSignatureDetailForm.ChildElements.Add(_divUserBusinessCard);
                InitializeDigitalSignatureDetailFormHiddenElementsElement();
                _frmDigitalSignatureDetailForm.ChildElements.Add(_frmDigitalSignatureDetailFormDivHiddenElements);
                // Stores the form under the same key as its Id.
                ViewData["frmDigitalSignatureDetailForm"] = _frmDigitalSignatureDetailForm;
            }
        }

        /// <summary>
        /// Builds the main table and its six rows R1 to R6, appended in numeric order; each row
        /// initializer reads _tblMain as its parent, so it is assigned first.
        /// </summary>
        public virtual void InitializeMainElement()
        {
            if (_tblMain is null)
            {
                _tblMain = new MVCViewTable(null) { Controller = this, Id = "tblMain", CssClass = "Content DisplayNone", ParentElement = _frmDigitalSignatureDetailForm };
                _tblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainMainR1Element();
                _tblMain.ChildElements.Add(_tblMainTrMainR1);
                InitializeMainMainR2Element();
                _tblMain.ChildElements.Add(_tblMainTrMainR2);
                InitializeMainMainR3Element();
                _tblMain.ChildElements.Add(_tblMainTrMainR3);
                InitializeMainMainR4Element();
                _tblMain.ChildElements.Add(_tblMainTrMainR4);
                InitializeMainMainR5Element();
                _tblMain.ChildElements.Add(_tblMainTrMainR5);
                InitializeMainMainR6Element();
                _tblMain.ChildElements.Add(_tblMainTrMainR6);
            }
        }

        /// <summary>
        /// Row 1 holds a single cell that contains the nested title table.
        /// </summary>
        public virtual void InitializeMainMainR1Element()
        {
            if (_tblMainTrMainR1 is null)
            {
                _tblMainTrMainR1 = new MVCViewTableRow(null) { Controller = this, Id = "tblMain_trMainR1", ParentElement = _tblMain };

                // Rows keep their cells in a dedicated Cells collection rather than in
                // ChildElements, so cells are appended there.
                _tblMainTrMainR1.Cells = new MVCViewTableCellCollection();
                InitializeMainMainR1MainC1Element();
                _tblMainTrMainR1.Cells.Add(_tblMainTrMainR1TdMainC1);
            }
        }

        public virtual void InitializeMainMainR1MainC1Element()
        {
            if (_tblMainTrMainR1TdMainC1 is null)
            {
                _tblMainTrMainR1TdMainC1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMain_trMainR1_tdMainC1", ParentElement = _tblMainTrMainR1 };
                _tblMainTrMainR1TdMainC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainMainR1MainC1MainTitleElement();
                _tblMainTrMainR1TdMainC1.ChildElements.Add(_tblMainTrMainR1TdMainC1TblMainTitle);
            }
        }

        /// <summary>
        /// A nested table inside row 1's cell, with one row and one cell, holding the title
        /// content.
        /// </summary>
        public virtual void InitializeMainMainR1MainC1MainTitleElement()
        {
            if (_tblMainTrMainR1TdMainC1TblMainTitle is null)
            {
                _tblMainTrMainR1TdMainC1TblMainTitle = new MVCViewTable(null) { Controller = this, Id = "tblMain_trMainR1_tdMainC1_tblMainTitle", CssClass = "Content", ParentElement = _tblMainTrMainR1TdMainC1 };
                _tblMainTrMainR1TdMainC1TblMainTitle.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainMainR1MainC1MainTitleMainTitleR1Element();
                _tblMainTrMainR1TdMainC1TblMainTitle.ChildElements.Add(_tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1);
            }
        }

        public virtual void InitializeMainMainR1MainC1MainTitleMainTitleR1Element()
        {
            if (_tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1 is null)
            {
                _tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1 = new MVCViewTableRow(null) { Controller = this, Id = "tblMain_trMainR1_tdMainC1_tblMainTitle_trMainTitleR1", ParentElement = _tblMainTrMainR1TdMainC1TblMainTitle };

                _tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1.Cells = new MVCViewTableCellCollection();
                InitializeMainMainR1MainC1MainTitleMainTitleR1MainTitleC1Element();
                _tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1.Cells.Add(_tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1TdMainTitleC1);
            }
        }

        /// <summary>
        /// The title cell holds two children in sequence: the icon image, then the page title span.
        /// </summary>
        public virtual void InitializeMainMainR1MainC1MainTitleMainTitleR1MainTitleC1Element()
        {
            if (_tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1TdMainTitleC1 is null)
            {
                _tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1TdMainTitleC1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMain_trMainR1_tdMainC1_tblMainTitle_trMainTitleR1_tdMainTitleC1", ParentElement = _tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1 };
                _tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1TdMainTitleC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTitleIconP2GenElement();
                _tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1TdMainTitleC1.ChildElements.Add(_imgMainTitleIconP2Gen);
                InitializeDigitalSignatureDetailTitleElement();
                _tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1TdMainTitleC1.ChildElements.Add(_spnDigitalSignatureDetailTitle);
            }
        }

        public virtual void InitializeMainTitleIconP2GenElement()
        {
            if (_imgMainTitleIconP2Gen is null)
            {
                // HelpText and Title share this one wrapper instance, while Alt receives a
                // separate wrapper built from the same text.
                var localstrImgMainTitleIconP2GenAlt = new StringValueWrapper("Digital Signature");
                // The image source is resolved through GenerateContentUrl from a relative path
                // under Images, not used as a raw path.
                _imgMainTitleIconP2Gen = new MVCViewImage("CommonLibrary.Signaturedetail.SignatureDetail.imgMainTitleIconP2GenAlt") { Controller = this, Id = "imgMainTitleIconP2Gen", CssClass = "ImageRightSpacer", Alt = new StringValueWrapper("Digital Signature"), ParentElement = _tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1TdMainTitleC1, HelpText = localstrImgMainTitleIconP2GenAlt, Title = localstrImgMainTitleIconP2GenAlt, Source = new StringValueWrapper(GenerateContentUrl(@"Images\022.png")) };
            }
        }

        public virtual void InitializeDigitalSignatureDetailTitleElement()
        {
            if (_spnDigitalSignatureDetailTitle is null)
            {
                // One wrapper instance is shared by HelpText, Title and Text of the span.
                var localstrDigitalSignatureDetailTitleRender = new StringValueWrapper("Digital Signature Detail");
                _spnDigitalSignatureDetailTitle = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnDigitalSignatureDetailTitle") { Controller = this, Id = "spnDigitalSignatureDetailTitle", CssClass = "PageTitle", ParentElement = _tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1TdMainTitleC1, HelpText = localstrDigitalSignatureDetailTitleRender, Title = localstrDigitalSignatureDetailTitleRender, Text = localstrDigitalSignatureDetailTitleRender };
                // When the span's text is a format wrapper, its format values are also emitted in
                // a data attribute. Each value becomes an object with an empty code and the value
                // itself, or an empty string when the value has none. For example, two values, the
                // first holding "X" and the second empty, yield a list of {code "", value "X"} and
                // {code "", value ""}.
                if (_spnDigitalSignatureDetailTitle.Text is StringFormatValueWrapper)
                {
                    var localstrDigitalSignatureDetailTitleRenderDataSentenceValues = new List<object>();

                    var localstrDigitalSignatureDetailTitleRenderDataSentenceValuesTypedValue = (StringFormatValueWrapper)_spnDigitalSignatureDetailTitle.Text;
                    foreach (var localstrDigitalSignatureDetailTitleRenderLoopValue in localstrDigitalSignatureDetailTitleRenderDataSentenceValuesTypedValue.Values)
                        localstrDigitalSignatureDetailTitleRenderDataSentenceValues.Add(new { code = string.Empty, value = localstrDigitalSignatureDetailTitleRenderLoopValue.HasValue ? localstrDigitalSignatureDetailTitleRenderLoopValue.Value : string.Empty });
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute before it is
                    // placed in the attribute.
                    _spnDigitalSignatureDetailTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localstrDigitalSignatureDetailTitleRenderDataSentenceValues);
                }
            }
        }

        /// <summary>
        /// Row 2 wraps the document information field set and is shown only for one perspective.
        /// </summary>
        public virtual void InitializeMainMainR2Element()
        {
            if (_tblMainTrMainR2 is null)
            {
                // IsVisible is a delegate, so Model.CurrentPerspective is read each time
                // visibility is evaluated rather than once here; the row is visible only when the
                // perspective equals FullReport, and a later change to the perspective changes the
                // result.
                _tblMainTrMainR2 = new MVCViewTableRow(null) { Controller = this, Id = "tblMain_trMainR2", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, SignatureDetailPerspectiveEnum.FullReport)), ParentElement = _tblMain };

                _tblMainTrMainR2.Cells = new MVCViewTableCellCollection();
                InitializeMainMainR2MainC2Element();
                _tblMainTrMainR2.Cells.Add(_tblMainTrMainR2TdMainC2);
            }
        }

        /// <summary>
        /// Row 2's only cell, whose single child is the document information field set.
        /// </summary>
        public virtual void InitializeMainMainR2MainC2Element()
        {
            if (_tblMainTrMainR2TdMainC2 is null)
            {
                _tblMainTrMainR2TdMainC2 = new MVCViewTableCell(null) { Controller = this, Id = "tblMain_trMainR2_tdMainC2", ParentElement = _tblMainTrMainR2 };
                _tblMainTrMainR2TdMainC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainDIFSP2GenElement();
                _tblMainTrMainR2TdMainC2.ChildElements.Add(_fdsMainDIFSP2Gen);
            }
        }

        public virtual void InitializeMainDIFSP2GenElement()
        {
            if (_fdsMainDIFSP2Gen is null)
            {
                var localstrDocumentInformation = new StringValueWrapper("Document Information");
                // HelpText, Title and Legend share one wrapper; SentenceCode is the constructor's
                // code with ".ScreenElementHelpText" appended.
                _fdsMainDIFSP2Gen = new MVCViewFieldSet("CommonLibrary.Signaturedetail.SignatureDetail.fdsMainDIFSP2Gen") { Controller = this, Id = "fdsMainDIFSP2Gen", ParentElement = _tblMainTrMainR2TdMainC2, HelpText = localstrDocumentInformation, Title = localstrDocumentInformation, Legend = localstrDocumentInformation, SentenceCode = "CommonLibrary.Signaturedetail.SignatureDetail.fdsMainDIFSP2Gen.ScreenElementHelpText" };
                _fdsMainDIFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainDIFSP2GenMainDITElement();
                _fdsMainDIFSP2Gen.ChildElements.Add(_fdsMainDIFSP2GenTblMainDIT);
            }
        }

        /// <summary>
        /// The table inside the field set holds three rows, appended in order R1, R2, R3; each row
        /// reads this table's field as its parent.
        /// </summary>
        public virtual void InitializeMainDIFSP2GenMainDITElement()
        {
            if (_fdsMainDIFSP2GenTblMainDIT is null)
            {
                _fdsMainDIFSP2GenTblMainDIT = new MVCViewTable(null) { Controller = this, Id = "fdsMainDIFSP2Gen_tblMainDIT", CssClass = "Content", ParentElement = _fdsMainDIFSP2Gen };
                _fdsMainDIFSP2GenTblMainDIT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainDIFSP2GenMainDITMainDITR1Element();
                _fdsMainDIFSP2GenTblMainDIT.ChildElements.Add(_fdsMainDIFSP2GenTblMainDITTrMainDITR1);
                InitializeMainDIFSP2GenMainDITMainDITR2Element();
                _fdsMainDIFSP2GenTblMainDIT.ChildElements.Add(_fdsMainDIFSP2GenTblMainDITTrMainDITR2);
                InitializeMainDIFSP2GenMainDITMainDITR3Element();
                _fdsMainDIFSP2GenTblMainDIT.ChildElements.Add(_fdsMainDIFSP2GenTblMainDITTrMainDITR3);
            }
        }

        /// <summary>
        /// Row 1 has two cells, C1 then C2, appended to Cells in that sequence, with C1 carrying
        /// the label styling.
        /// </summary>
        public virtual void InitializeMainDIFSP2GenMainDITMainDITR1Element()
        {
            if (_fdsMainDIFSP2GenTblMainDITTrMainDITR1 is null)
            {
                _fdsMainDIFSP2GenTblMainDITTrMainDITR1 = new MVCViewTableRow(null) { Controller = this, Id = "fdsMainDIFSP2Gen_tblMainDIT_trMainDITR1", ParentElement = _fdsMainDIFSP2GenTblMainDIT };

                _fdsMainDIFSP2GenTblMainDITTrMainDITR1.Cells = new MVCViewTableCellCollection();
                InitializeMainDIFSP2GenMainDITMainDITR1MainDITC1Element();
                _fdsMainDIFSP2GenTblMainDITTrMainDITR1.Cells.Add(_fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC1);

                InitializeMainDIFSP2GenMainDITMainDITR1MainDITC2Element();
                _fdsMainDIFSP2GenTblMainDITTrMainDITR1.Cells.Add(_fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC2);
            }
        }

        public virtual void InitializeMainDIFSP2GenMainDITMainDITR1MainDITC1Element()
        {
            if (_fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC1 is null)
            {
                // The label cell is styled with "InfoLabel Bold" and holds the document
                // information description span as its only child.
                _fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsMainDIFSP2Gen_tblMainDIT_trMainDITR1_tdMainDITC1", CssClass = "InfoLabel Bold", ParentElement = _fdsMainDIFSP2GenTblMainDITTrMainDITR1 };
                _fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDocumentInformationDescriptionElement();
                _fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC1.ChildElements.Add(_spnDocumentInformationDescription);
            }
        }
    }
}
