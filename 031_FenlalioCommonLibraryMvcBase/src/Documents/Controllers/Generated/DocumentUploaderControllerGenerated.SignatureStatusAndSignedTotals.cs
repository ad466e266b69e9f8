/*
 * Builds the signature-status indicators for each file row of the upload grid and a summary table
 * row that shows the total file count and total size. The three per-row factory methods return new
 * elements on every call, use the row index in their Ids, and decide visibility through delegates
 * that read the row item's IsSigned flag. The summary row is built top-down: the row initializer
 * creates the row and then calls the two cell initializers, and each cell initializer creates a
 * label span and a value span. Every summary initializer first checks whether its field is null,
 * so calling it again reuses the cached element instead of building a new one. Each child takes
 * its parent's field as ParentElement, so a parent must be assigned before its children are built.
 */
using Newtonsoft.Json;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Represents a base class for document multiu pload views 
    /// </summary>
    public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
    {  
         

        /// <summary>
        /// Cached summary row holding the totals cells. It stays null until the row initializer
        /// runs, and that null check is what keeps the row from being built twice.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2;
        
        /// <summary>
        /// Cached cell holding the file-count label and value. The row initializer adds it to the
        /// row first.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC2;

        /// <summary>
        /// Cached label span for the file count. Its text is fixed when it is built.
        /// </summary>
        protected MVCViewSpan _spnTotalFiles1Gen;

        /// <summary>
        /// Cached span whose ValueNode reads Model.TotalFilesValue.
        /// </summary>
        protected MVCViewSpan _spnTotalSFilesValue;

        /// <summary>
        /// Cached cell holding the total-size label and value. It is added to the row after the
        /// file-count cell.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC3;
        
        /// <summary>
        /// Cached label span for the total size.
        /// </summary>
        protected MVCViewSpan _spnTotalSize1Gen;

        /// <summary>
        /// Cached span whose ValueNode reads Model.TotalSizeValue.
        /// </summary>
        protected MVCViewSpan _spnTotalSSizeValue;
        
        /// <summary>
        /// Builds and initializes the UI element display for the signature colum message.
        /// </summary>
        /// <param name="signatureColColumn">The missing singature message warning container.</param>
        /// <returns>MVCViewSpan.</returns>
        public virtual MVCViewSpan InitializeMissingSignatureMsg2GenElement(MVCViewElement signatureColColumn, DocumentModelValueNode item, int rowIdxMultipleSFilesGrid)
        {
           // One wrapper built from the literal supplies HelpText, Title and Text, so all three
           // always show the same string.
           StringValueWrapper missingSignatureMsg = "Missing signature";

           // The row index in the Id keeps each grid row's span distinct, so row 3 gets
           // spnMissingSignatureMsg2Gen_3. The visibility delegate runs whenever visibility is
           // read, so it follows the item's current IsSigned. It is true for null and for false,
           // and hidden only for true, which is the opposite of the signed image.
           MVCViewSpan spnMissingSignatureMsgElement = new MVCViewSpan("CommonLibrary.Documents.DocumentUploader.spnMissingSignatureMsg2Gen@")
            {
                Controller = this,
                Id = $"spnMissingSignatureMsg2Gen_{rowIdxMultipleSFilesGrid}", 
                CssClass = "BoldItalicRed MarginLeft20px",
                IsVisible = new DelegateValueWrapper<bool?>(()=> { return !item.Value.IsSigned.HasValue || item.Value.IsSigned.HasValue && item.Value.IsSigned.Value == false;}),
                ParentElement = signatureColColumn,
                HelpText = missingSignatureMsg,
                Title = missingSignatureMsg,
                Text = missingSignatureMsg
            };

            // This block runs only when Text holds a StringFormatValueWrapper. It turns each
            // format parameter into a Key/Value pair with an empty Key, and a parameter without a
            // value becomes an empty string. Two parameters, one holding "5" and one empty, give
            // the pairs ("", "5") and ("", ""), which are serialized into the data-sentencevalues
            // attribute.
            if (spnMissingSignatureMsgElement.Text is StringFormatValueWrapper)
            {
                var spnSentencevaluesList = new System.Collections.Generic.List<object>();

                var spnSentenceTextPattern = (spnMissingSignatureMsgElement.Text as StringFormatValueWrapper);
                foreach (var spnSentenceParam in spnSentenceTextPattern.Values)
                {
                    // Missing parameter values become string.Empty, so the list always has one
                    // entry per parameter.
                    spnSentencevaluesList.Add(new { Key = string.Empty, Value = spnSentenceParam.HasValue ? spnSentenceParam.Value : string.Empty });
                }

                // The serialized list goes into the data-sentencevalues attribute under that exact
                // attribute name.
                spnMissingSignatureMsgElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnSentencevaluesList);
            }

            // The span is returned to the caller rather than cached in a field, so each call
            // produces a fresh element.
            return spnMissingSignatureMsgElement;
        }

        /// <summary>
        /// Initializes the signature issue image inidcator and iof the missing signature element.
        /// </summary>
        /// <param name="signatureStatusColColumn">The signature status column.</param>
        /// <returns>MVCViewImage.</returns>
        public virtual MVCViewImage InitializeSignatureStatusCol2GenValidationMessageElement(MVCViewElement signatureStatusColColumn, DocumentModelValueNode item, int rowIdxMultipleSFilesGrid)
        {
            // The warning image uses the same visibility rule as the missing-signature span. When
            // IsSigned is null or false, both show together.
            var itemsSignatureStatusImage = new MVCViewImage(null)
               {
                   Controller = this,
                   Id = $"tdSignatureStatusCol2Gen_imgValidationMessage_{rowIdxMultipleSFilesGrid}",
                   IsVisible = new DelegateValueWrapper<bool?>(() => { return !item.Value.IsSigned.HasValue ||  item.Value.IsSigned.HasValue && item.Value.IsSigned.Value == false; }),
                   ParentElement = signatureStatusColColumn,
                   Source = new StringValueWrapper(GenerateContentUrl("Images\\exclamation_frame.png"))
               };

            // The tooltip is set as a raw title attribute through AddAttributes, not through the
            // Title property that the signed image uses.
            itemsSignatureStatusImage.AddAttributes[new StringValueWrapper("title")] = new StringValueWrapper("Missing signature");

            return itemsSignatureStatusImage;
        }


        /// <summary>
        /// Initializes the image indicating that the document is signed.
        /// </summary>
        /// <param name="signatureStatusColColumn">The signature status column.</param>
        /// <returns>MVCViewImage.</returns>
        public virtual MVCViewImage InitializeSignatureStatusCol2GenImgIsSignedElement(MVCViewElement signatureStatusColColumn, DocumentModelValueNode item, int rowIdxMultipleSFilesGrid)
        {
            // This image is visible only when IsSigned is exactly true. A null or false value
            // hides it and shows the warning image instead, so one of the two images is always
            // visible.
            var itemsSignatureStatusImage = new MVCViewImage(null)
            {
                Controller = this,
                Id = $"tdSignatureStatusCol2Gen_imgImgIsSigned_{rowIdxMultipleSFilesGrid}",
                IsVisible = new DelegateValueWrapper<bool?>(() => { return item.Value.IsSigned.HasValue && item.Value.IsSigned.Value == true; }),
                ParentElement = signatureStatusColColumn,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\digital_signature.png")),
                Title = new StringValueWrapper("Document Signed"),
            };

            return itemsSignatureStatusImage;
        }

        /// <summary>
        /// <para>Initializes element MSR2 of section frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_UploadMultiSignature.</para>
        /// <para>MSR2 contains :</para>
        /// <para>    -&gt; MSC2 - Cell</para>
        /// <para>    -&gt; MSC3 - Cell</para>
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiSignatureMSR2Element()
        {
            // Because of the null guard, a second call does nothing. Cells are not re-added, and
            // any changes made to the cached elements are kept.
            if (this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2 == null)
            {
                // The row takes the multi-signature table field as its parent, using whatever that
                // field holds at this moment.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMultiSignature_trMSR2",
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignature 
                };

                // The cell collection must exist before the Add calls. The order of the Add calls
                // sets the rendered cell order: file count first, then size.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2.Cells = new MVCViewTableCellCollection();
                // The initializer has to run before the Add on the next line, because it is what
                // assigns the cell field. Reversing the two lines would add null on the first
                // build.
                InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiSignatureMSR2MSC2Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2.Cells.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC2);
                // Same pattern for the size cell: it is built first and then appended as the
                // second cell.
                InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiSignatureMSR2MSC3Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2.Cells.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC3);
            }
        }

        /// <summary>
        /// <para>Initializes element MSC2 of section frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_UploadMultiSignatureMSR2.</para>
        /// <para>MSC2 contains :</para>
        /// <para>    -&gt; spnTotalFiles1Gen - Data element</para>
        /// <para>    -&gt; spnTotalSFilesValue - Data element</para>
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiSignatureMSR2MSC2Element()
        {
            // The guard means that, after the row initializer has built the cell once, later calls
            // leave it as it is.
            if (this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC2 == null)
            {
                // The cell's parent is read from the row field. If this method is called before
                // the row initializer, ParentElement is null.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMultiSignature_trMSR2_tdMSC2",
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2,
                };

                // Children are created label first and then value, each just before it is added,
                // for the same reason as in the row initializer.
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTotalFiles1GenElement();
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC2.ChildElements.Add(_spnTotalFiles1Gen);
                this.InitializeTotalSFilesValueElement();
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC2.ChildElements.Add(_spnTotalSFilesValue);
            }
        }

        /// <summary>
        /// <para>Initializes element spnTotalFiles1Gen of section frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_UploadMultiSignatureMSR2MSC2.</para>
        /// </summary>
        public virtual void InitializeTotalFiles1GenElement()
        {
            // The label is built only once; later calls keep the existing span.
            if (this._spnTotalFiles1Gen == null)
            {
                // The fixed label text also fills HelpText and Title.
                StringValueWrapper spnTotalFiles1GenElementText = "Total Files:"; 
                
                _spnTotalFiles1Gen = new MVCViewSpan("CommonLibrary.Documents.DocumentUploader.spnTotalFiles1Gen")
                {
                    Controller = this,
                    Id = "spnTotalFiles1Gen",
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC2,
                    HelpText = spnTotalFiles1GenElementText,
                    Title = spnTotalFiles1GenElementText,
                    Text = spnTotalFiles1GenElementText
                };

                // With a plain label wrapper this branch does nothing. It only adds
                // data-sentencevalues if Text is a format wrapper.
                if (this._spnTotalFiles1Gen.Text is StringFormatValueWrapper)
                {
                    var spnSentencevaluesList = new System.Collections.Generic.List<object>();

                    var spnSentenceTextPattern = (this._spnTotalFiles1Gen.Text as StringFormatValueWrapper);
                    foreach (var spnSentenceParam in spnSentenceTextPattern.Values)
                    {
                        spnSentencevaluesList.Add(new { Key = string.Empty, Value = spnSentenceParam.HasValue ? spnSentenceParam.Value : string.Empty });
                    }

                    this._spnTotalFiles1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnSentencevaluesList);
                }
            }

        }


        /// <summary>
        /// <para>Initializes element spnTotalSFilesValue of section frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_UploadMultiSignatureMSR2MSC2.</para>
        /// </summary>
        public virtual void InitializeTotalSFilesValueElement()
        {
            if (this._spnTotalSFilesValue == null)
            {
                // ValueNode is a delegate, so it reads Model.TotalFilesValue each time it is
                // invoked. Text, by contrast, is copied once on the next statement.
                _spnTotalSFilesValue = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnTotalSFilesValue",
                    ValueNode = () => { return this.Model.TotalFilesValue; },
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC2,
                };


                // Text is set once, when the span is built. A node with no value gives null text.
                // HasValue is read without a null check, so Model.TotalFilesValue must already be
                // non-null at this point.
                _spnTotalSFilesValue.Text = (this.Model.TotalFilesValue.HasValue ? this.Model.TotalFilesValue : null);
                // Same format-parameter serialization as the label spans, applied to the value
                // text.
                if (_spnTotalSFilesValue.Text is StringFormatValueWrapper)
                {
                    var spnSentencevaluesList = new System.Collections.Generic.List<object>();

                    var spnSentenceTextPattern = (_spnTotalSFilesValue.Text as StringFormatValueWrapper);
                    foreach (var spnSentenceParam in spnSentenceTextPattern.Values)
                    {
                        spnSentencevaluesList.Add(new { Key = string.Empty, Value = spnSentenceParam.HasValue ? spnSentenceParam.Value : string.Empty });
                    }

                    _spnTotalSFilesValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnSentencevaluesList);
                }
                // The node identifier is attached only to a non-null, enabled model node. A
                // disabled node keeps whatever NodeId it already had.
                if (this.Model.TotalFilesValue != null && this.Model.TotalFilesValue.IsEnabled)
                {
                    // The identifier wraps the model node and is named after the span's Id, so the
                    // model node can be matched to the element spnTotalSFilesValue.
                    var sentenceNodeId = new MVCViewElementNodeIdentifier(this.Model.TotalFilesValue);
                    sentenceNodeId.Name = "spnTotalSFilesValue";
                    this.Model.TotalFilesValue.NodeId = sentenceNodeId;
                }
            }

        }

        /// <summary>
        /// <para>Initializes element MSC3 of section frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_UploadMultiSignatureMSR2.</para>
        /// <para>MSC3 contains :</para>
        /// <para>    -&gt; spnTotalSize1Gen - Data element</para>
        /// <para>    -&gt; spnTotalSSizeValue - Data element</para>
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiSignatureMSR2MSC3Element()
        {
            // The null guard makes the size cell a single cached instance, as with the file-count
            // cell.
            if (this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC3 == null)
            {
                // The parent is read from the row field, so the row must be assigned before this
                // runs.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMultiSignature_trMSR2_tdMSC3",
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2
                };

                // The label span is added before the value span, which fixes their order in the
                // cell.
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTotalSize1GenElement();
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC3.ChildElements.Add(_spnTotalSize1Gen);
                this.InitializeTotalSSizeValueElement();
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC3.ChildElements.Add(_spnTotalSSizeValue);
            }
        }

        /// <summary>
        /// <para>Initializes element spnTotalSize1Gen of section frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_UploadMultiSignatureMSR2MSC3.</para>
        /// </summary>
        public virtual void InitializeTotalSize1GenElement()
        {
            // The label is built once and then reused.
            if (this._spnTotalSize1Gen == null)
            {
                StringValueWrapper spnTotalSize1GenElementText = "Total Size:";

                _spnTotalSize1Gen = new MVCViewSpan("CommonLibrary.Documents.DocumentUploader.spnTotalSize1Gen")
                {
                    Controller = this,
                    Id = "spnTotalSize1Gen",
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC3,
                    HelpText = spnTotalSize1GenElementText,
                    Title = spnTotalSize1GenElementText,
                    Text = spnTotalSize1GenElementText
                };

                // This only affects format wrappers. The plain "Total Size:" text leaves the
                // attributes unchanged.
                if (this._spnTotalSize1Gen.Text is StringFormatValueWrapper)
                {
                    var spnSentencevaluesList = new System.Collections.Generic.List<object>();

                    var spnSentenceTextPattern = (this._spnTotalSize1Gen.Text as StringFormatValueWrapper);
                    foreach (var spnSentenceParam in spnSentenceTextPattern.Values)
                    {
                        spnSentencevaluesList.Add(new { Key = string.Empty, Value = spnSentenceParam.HasValue ? spnSentenceParam.Value : string.Empty });
                    }

                    this._spnTotalSize1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnSentencevaluesList);
                }
            }

        }


        /// <summary>
        /// <para>Initializes element spnTotalSSizeValue of section frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_UploadMultiSignatureMSR2MSC3.</para>
        /// </summary>
        public virtual void InitializeTotalSSizeValueElement()
        {
            if (this._spnTotalSSizeValue == null)
            {
                // The delegate reads Model.TotalSizeValue lazily, while the Text set below is a
                // snapshot taken when the span is built.
                _spnTotalSSizeValue = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnTotalSSizeValue",
                    ValueNode = () => { return this.Model.TotalSizeValue; },
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2TdMSC3,
                };

       
                // A node without a value gives null text. The node itself must be non-null,
                // because HasValue is read directly.
                _spnTotalSSizeValue.Text = (this.Model.TotalSizeValue.HasValue ? this.Model.TotalSizeValue : null);
                if (_spnTotalSSizeValue.Text is StringFormatValueWrapper)
                {
                    var spnSentencevaluesList = new System.Collections.Generic.List<object>();

                    var spnSentenceTextPattern = (_spnTotalSSizeValue.Text as StringFormatValueWrapper);
                    foreach (var spnSentenceParam in spnSentenceTextPattern.Values)
                    {
                        spnSentencevaluesList.Add(new { Key = string.Empty, Value = spnSentenceParam.HasValue ? spnSentenceParam.Value : string.Empty });
                    }

                    _spnTotalSSizeValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnSentencevaluesList);
                }
                // The identifier named spnTotalSSizeValue is attached only when the size node
                // exists and is enabled.
                if (this.Model.TotalSizeValue != null && this.Model.TotalSizeValue.IsEnabled)
                {
                    var sentenceNodeId = new MVCViewElementNodeIdentifier(this.Model.TotalSizeValue);
                    sentenceNodeId.Name = "spnTotalSSizeValue";
                    this.Model.TotalSizeValue.NodeId = sentenceNodeId;
                }
            }

        }

    }
}
