/*
 * Builds, on demand, the part of the uploader form's element tree that holds the signature upload
 * table: a table with three rows, a first row of three cells, and a second row of three cells.
 * Each Initialize method creates its element only while its backing field is still null, then
 * gives it this controller, a fixed Id and the already built parent field as ParentElement. A
 * container method assigns its own field first and then calls each child's initializer, so the
 * child can read that field as its parent, and it adds the child's field to its collection.
 * Calling the top table initializer therefore builds the whole subtree once. Later calls return
 * without touching anything. The labels and the text box take their text from StringValueWrapper
 * objects, and the text box is bound to the Name node of the model's SingleDocument.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using System.IdentityModel.Tokens;
using Fenlalio.CommonLibrary.Helpers;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentUploaderControllerGenerated: Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel>
    {
        /// <summary>
        /// Creates the signature table and, through its row initializers, everything beneath it;
        /// the parent fieldset field must already be set, because it becomes this table's
        /// ParentElement as it stands when this runs.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureElement()
        {
            // The null check makes the method idempotent: once the table exists, a second call
            // neither rebuilds it nor calls the row initializers again, so an existing table keeps
            // the children it already has.
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignature == null)
            {
                // IsVisible wraps a lambda instead of a fixed bool, so the check runs against
                // Model.CurrentPerspective as it is when the wrapper is evaluated. The table shows
                // for SingleSignature or SingleSignatureInclude and is hidden for any other
                // perspective.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignature = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSSignature",
                    CssClass = "Form",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderPerspectiveEnum.SingleSignature) || object.Equals(this.Model.CurrentPerspective, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderPerspectiveEnum.SingleSignatureInclude)), 
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload,
                };
                
                // The collection has to exist before the Add calls below, which would otherwise
                // hit a null ChildElements.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignature.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                // Each row initializer is called before its field is added, because the Add reads
                // the field that the call has just filled. The order of these pairs fixes the row
                // order SSR1, SSR2, SSR3 in ChildElements.
                this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR1Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignature.ChildElements.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1);
                this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR2Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignature.ChildElements.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2);
                this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR3Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignature.ChildElements.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3);
            }
        }
            
        /// <summary>
        /// Builds row one with its three cells; it relies on the table field being assigned
        /// already, since that field becomes this row's ParentElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR1Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1 == null)
            {
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSSignature_trSSR1",
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignature,
                };
                
                // Rows keep their cells in a Cells collection of type MVCViewTableCellCollection
                // rather than in ChildElements, so cells are added here, in column order SSC1,
                // SSC2, SSC3.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1.Cells = new MVCViewTableCellCollection();
                    
                this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR1SSC1Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC1);
                this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR1SSC2Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC2);
                this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR1SSC3Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC3);
            }
        }
            
        /// <summary>
        /// Builds the first cell of row one, which holds the "Select File:" label.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR1SSC1Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC1 == null)
            {
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSSignature_trSSR1_tdSSC1",
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1,
                };
                
                // The cell gets a new ChildElements collection before the label is added; without
                // it the Add below would have no collection to add to.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                this.InitializeSelectFile1GenElement();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC1.ChildElements.Add(_lblSelectFile1Gen);
            }
        }
            
        /// <summary>
        /// Creates the label for the file name field, with the parent cell field as its
        /// ParentElement.
        /// </summary>
        public virtual void InitializeSelectFile1GenElement()
        {
            if (_lblSelectFile1Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same "Select File:" text.
                StringValueWrapper sw922 = new StringValueWrapper("Select File:");
                _lblSelectFile1Gen = new MVCViewLabel("CommonLibrary.Documents.DocumentUploader.lblSelectFile1Gen")
                {
                    Controller = this,
                    Id = "lblSelectFile1Gen",
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC1,
                    HelpText = sw922,
                    Title = sw922,
                    Text = sw922,
                };
                
                // This branch runs only if Text holds a StringFormatValueWrapper; each of its
                // Values becomes an entry with an empty Format, and a value without HasValue
                // becomes "". For example, values "a" and an empty one give
                // [{Format:"",Value:"a"},{Format:"",Value:""}].
                if (_lblSelectFile1Gen.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var swf = ((_lblSelectFile1Gen.Text as StringFormatValueWrapper));
                
                    foreach (var item in swf.Values)
                    {
                        list.Add(new { Format = "", Value = item.HasValue ? item.Value : "" });
                    }
                
                    // The list is stored as the data-sentencevalues HTML attribute, serialized
                    // through JsonHelper.SerializeToHtmlAttribute so it can sit inside an
                    // attribute value.
                    _lblSelectFile1Gen.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
        
        /// <summary>
        /// Builds the second cell of row one, which holds the file name text box.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR1SSC2Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC2 == null)
            {
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSSignature_trSSR1_tdSSC2",
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1,
                };
                
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                // As with the label cell, the text box initializer runs first, and its field is
                // then added as the cell's only child.
                this.InitializeFileSNameElement();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC2.ChildElements.Add(_txtFileSName);
            }
        }
            
        /// <summary>
        /// Creates the file name text box, which is bound to Model.SingleDocument.Value.Name. Name
        /// and Id are both "txtFileSName", and MaxLength caps input at 300 characters.
        /// </summary>
        public virtual void InitializeFileSNameElement()
        {
            if (_txtFileSName == null)
            {
                // The empty wrapper gives the text box a blank help text and title.
                StringValueWrapper sw923 = new StringValueWrapper("");
                // ValueNode is a lambda that reads the Name node each time it is called. Value is
                // read once, while this initializer runs.
                _txtFileSName = new MVCViewTextBox("CommonLibrary.Documents.DocumentUploader.txtFileSName")
                {
                    Controller = this,
                    Id = "txtFileSName",
                    Name = "txtFileSName",
                    ValueNode = () => this.Model.SingleDocument.Value.Name,
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC2,
                    HelpText = sw923,
                    Title = sw923,
                    Value = this.Model.SingleDocument.Value.Name,
                    MaxLength = 300,
                };
        
                // A node identifier is attached only when all three checks pass: SingleDocument
                // has a value, its Name node is not null, and that node is enabled.
                // ReferenceEquals tests for null without going through any equality operator that
                // Name's type may define.
                if (this.Model.SingleDocument.HasValue && (!object.ReferenceEquals(this.Model.SingleDocument.Value.Name, null) && this.Model.SingleDocument.Value.Name.IsEnabled))
                {
                    // The identifier wraps the Name node and is named after the text box, so the
                    // model node records which text box it belongs to.
                    var idn2 = new MVCViewElementNodeIdentifier(this.Model.SingleDocument.Value.Name);
                    idn2.Name = "txtFileSName";
                    this.Model.SingleDocument.Value.Name.NodeId = idn2;
                }
            }
        }
        
        /// <summary>
        /// Builds the third cell of row one. Unlike its sibling cells, this cell is given no
        /// ChildElements collection and no children here, so it stays an empty cell in the row.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR1SSC3Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC3 == null)
            {
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1TdSSC3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSSignature_trSSR1_tdSSC3",
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR1,
                };
            }
        }
            
        /// <summary>
        /// Builds row two and its three cells, SSC4, SSC5 and SSC6. As with row one, the table
        /// field must already be set to serve as ParentElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR2Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2 == null)
            {
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSSignature_trSSR2",
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignature,
                };
                
                // Row two gets its own Cells collection, and the Add order below fixes the column
                // order of its cells.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2.Cells = new MVCViewTableCellCollection();
                    
                // Each cell initializer runs before its field is read by Cells.Add, so the Add
                // never receives a field that is still null.
                this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR2SSC4Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC4);
                this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR2SSC5Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC5);
                this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR2SSC6Element();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2.Cells.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC6);
            }
        }
            
        /// <summary>
        /// Builds the first cell of row two, which holds the "Description:" label.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR2SSC4Element()
        {
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC4 == null)
            {
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC4 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSSignature_trSSR2_tdSSC4",
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2,
                };
                
                // The cell gets its ChildElements collection before the description label is added
                // as its only child.
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                this.InitializeDescription1GenElement();
                _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC4.ChildElements.Add(_lblDescription1Gen);
            }
        }
            
        /// <summary>
        /// Creates the description label in the same way as the file label: one shared wrapper
        /// supplies HelpText, Title and Text, and the parent cell field becomes its ParentElement.
        /// </summary>
        public virtual void InitializeDescription1GenElement()
        {
            if (_lblDescription1Gen == null)
            {
                StringValueWrapper sw924 = new StringValueWrapper("Description:");
                _lblDescription1Gen = new MVCViewLabel("CommonLibrary.Documents.DocumentUploader.lblDescription1Gen")
                {
                    Controller = this,
                    Id = "lblDescription1Gen",
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC4,
                    HelpText = sw924,
                    Title = sw924,
                    Text = sw924,
                };
                
                // Same format handling as the file label: if Text holds a
                // StringFormatValueWrapper, its Values are listed with an empty Format, and any
                // value without HasValue is written as "".
                if (_lblDescription1Gen.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var swf = ((_lblDescription1Gen.Text as StringFormatValueWrapper));
                
                    foreach (var item in swf.Values)
                    {
                        list.Add(new { Format = "", Value = item.HasValue ? item.Value : "" });
                    }
                
                    // The serialized list is written to data-sentencevalues with the same helper,
                    // so both labels expose their format values under the same attribute name.
                    _lblDescription1Gen.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
    }
}
