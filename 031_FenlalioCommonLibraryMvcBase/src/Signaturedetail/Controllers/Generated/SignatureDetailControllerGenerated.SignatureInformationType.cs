/*
 * Builds, on demand, the part of the signature-detail view tree that sits under table row
 * tblMain_trMainR3: a "Signature Information" field set holding a table of label and value spans.
 * Each Initialize method creates its element only while its backing field is still null, stores
 * it, then calls the initializers of its children and adds them to its own cell or child
 * collection. Children read their parent from the parent's backing field, so a parent must be
 * stored before its child initializers run. Value spans are bound to properties of Model and
 * register a node identifier back on the model value when it is enabled.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Archive.Client;
using log4net;

namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated
{
    public abstract partial class SignatureDetailControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models.SignatureDetailModel>
    {
        /// <summary>
        ///Initializes element spnDocumentInformationHashValue
        /// </summary>
        public virtual void InitializeDocumentInformationHashValueElement()
        {
            // The null check makes this initializer idempotent, so a repeated call keeps the first
            // span and its settings.
            if (this._spnDocumentInformationHashValue == null)  
            {  
                // The null sentence key means the span shows model data rather than a fixed
                // sentence. ValueNode is a delegate that re-reads
                // this.Model.DocumentInformationHash each time it is called, so it follows later
                // reassignment of the property.
                var elementObject = new MVCViewSpan((string)null) 
                { 
                    Controller = this, 
                    Id = "spnDocumentInformationHashValue", 
                    ValueNode = delegate() { return this.Model.DocumentInformationHash; }, 
                    ParentElement = _fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC6
                };   
                // The field is assigned before Text and Attributes are set, so the statements
                // below can reach the span through the field.
                this._spnDocumentInformationHashValue = elementObject;
                
                // Text takes the wrapper object read now, cast to a string wrapper, or null when
                // HasValue is false. Unlike ValueNode, it is not re-read later.
                this._spnDocumentInformationHashValue.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(Model.DocumentInformationHash.HasValue ? Model.DocumentInformationHash : null));
                //If a sentence is of type string format, provide json to render the text on client side...
                if(this._spnDocumentInformationHashValue.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                { 
                   // This builds one entry per format argument so the client side can render the
                   // formatted text itself.
                   List<Object> sentenceValues = new List<Object>();
                   var sentence = this._spnDocumentInformationHashValue.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                   foreach(var item in sentence.Values)
                   { 
                      // Each entry has an empty code and the argument's value, or an empty string
                      // when that argument has no value. For example, the arguments "a" and a
                      // missing one give [{code:"", value:"a"}, {code:"", value:""}].
                      sentenceValues.Add(new { code = string.Empty, value = item.HasValue?item.Value:string.Empty });
                   }
                    // The list is written into the data-sentencevalues attribute in
                    // HTML-attribute-safe JSON form, and this happens only on the
                    // StringFormatValueWrapper branch.
                    this._spnDocumentInformationHashValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }   
                // The comparison with true means an IsEnabled of false skips registration, as does
                // a null model value. In that case the model value gets no NodeId.
                if(!object.ReferenceEquals(this.Model.DocumentInformationHash, null) && this.Model.DocumentInformationHash.IsEnabled == true) 
                {
                    var elementIdentifier = new MVCViewElementNodeIdentifier(Model.DocumentInformationHash);
                    elementIdentifier.Name = "spnDocumentInformationHashValue";
                    // This links the model value back to the span by its element name, so the
                    // model node and the rendered span can be matched.
                    Model.DocumentInformationHash.NodeId = elementIdentifier;
                }
            }
        }
        
        /// <summary>
        ///Initializes element tblMainTrMainR3
        /// </summary>
        public virtual void InitializeMainMainR3Element()
        {
            // The row and its single cell are created once, and the cell initializer runs only
            // after the row is stored.
            if (this._tblMainTrMainR3 == null)
            {
                // IsVisible is a delegate wrapper, so the FullReport comparison is made whenever
                // visibility is read, not at construction. object.Equals compares the boxed enum
                // values, so any other perspective hides the row.
                var elementObject = new MVCViewTableRow((string)null) {Controller = this, Id = "tblMain_trMainR3", IsVisible = new DelegateValueWrapper<System.Boolean?>(() => object.Equals(this.Model.CurrentPerspective, Models.SignatureDetailPerspectiveEnum.FullReport)), ParentElement = _tblMain};
                    this._tblMainTrMainR3 = elementObject;
                    // Cells must exist before the cell is added below, because the collection is
                    // created here rather than by the row constructor.
                    _tblMainTrMainR3.Cells = new MVCViewTableCellCollection();
                    // The cell initializer reads _tblMainTrMainR3 as its ParentElement, which is
                    // why this call comes after the field assignment.
                    InitializeMainMainR3MainC3Element();
                    _tblMainTrMainR3.Cells.Add(_tblMainTrMainR3TdMainC3);
            }
        }
        
        /// <summary>
        ///Initializes element tblMainTrMainR3TdMainC3
        /// </summary>
        public virtual void InitializeMainMainR3MainC3Element()
        {
            if (this._tblMainTrMainR3TdMainC3 == null)
            {
                
                // A null key again means the cell has no sentence text. It only holds the field
                // set.
                this._tblMainTrMainR3TdMainC3 = new MVCViewTableCell((string)null) {Controller = this, Id = "tblMain_trMainR3_tdMainC3", ParentElement = _tblMainTrMainR3};
                    _tblMainTrMainR3TdMainC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The field set takes this cell as its parent, so the cell has to be stored
                    // first.
                    InitializeMainSIFSP2GenElement();
                    _tblMainTrMainR3TdMainC3.ChildElements.Add(_fdsMainSIFSP2Gen);
            }
        }
        
        /// <summary>
        ///Initializes element fdsMainSIFSP2Gen
        /// </summary>
        public virtual void InitializeMainSIFSP2GenElement()
        {
            if (this._fdsMainSIFSP2Gen == null)
            {
                // A single wrapper instance serves as the field set's title, legend and help text,
                // so all three show the same sentence.
                var sentenceElement = new StringValueWrapper("Signature Information");
                // The constructor key identifies the field set's sentence. SentenceCode extends
                // that key with a help-text suffix.
                _fdsMainSIFSP2Gen = new MVCViewFieldSet("CommonLibrary.Signaturedetail.SignatureDetail.fdsMainSIFSP2Gen") {Controller = this, Id = "fdsMainSIFSP2Gen", Title = sentenceElement, Legend = sentenceElement, HelpText = sentenceElement, SentenceCode = "CommonLibrary.Signaturedetail.SignatureDetail.fdsMainSIFSP2Gen.ScreenElementHelpText", ParentElement = _tblMainTrMainR3TdMainC3};
                    _fdsMainSIFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainSIFSP2GenMainSITElement();
                    _fdsMainSIFSP2Gen.ChildElements.Add(_fdsMainSIFSP2GenTblMainSIT);
            }
        }
        
        /// <summary>
        ///Initializes element fdsMainSIFSP2GenTblMainSIT
        /// </summary>
        public virtual void InitializeMainSIFSP2GenMainSITElement()
        {
            if (this._fdsMainSIFSP2GenTblMainSIT == null)
            {
                
                // The "Content" CSS class styles the table. Its children are added in call order,
                // which fixes the order of the rows when rendered.
                this._fdsMainSIFSP2GenTblMainSIT = new MVCViewTable((string)null) {Controller = this, Id = "fdsMainSIFSP2Gen_tblMainSIT", CssClass = "Content", ParentElement = _fdsMainSIFSP2Gen};
                    _fdsMainSIFSP2GenTblMainSIT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Rows R1 to R4 are added first and trSignatureDetail last. Each initializer
                    // runs just before its row is added, so the row field is set when Add reads
                    // it.
                    InitializeMainSIFSP2GenMainSITMainSITR1Element();
                    _fdsMainSIFSP2GenTblMainSIT.ChildElements.Add(_fdsMainSIFSP2GenTblMainSITTrMainSITR1);
                    InitializeMainSIFSP2GenMainSITMainSITR2Element();
                    _fdsMainSIFSP2GenTblMainSIT.ChildElements.Add(_fdsMainSIFSP2GenTblMainSITTrMainSITR2);
                    InitializeMainSIFSP2GenMainSITMainSITR3Element();
                    _fdsMainSIFSP2GenTblMainSIT.ChildElements.Add(_fdsMainSIFSP2GenTblMainSITTrMainSITR3);
                    InitializeMainSIFSP2GenMainSITMainSITR4Element();
                    _fdsMainSIFSP2GenTblMainSIT.ChildElements.Add(_fdsMainSIFSP2GenTblMainSITTrMainSITR4);
                    // This last row is created through the same lazy pattern and appended after
                    // the four numbered rows.
                    InitializeSignatureDetailElement();
                    _fdsMainSIFSP2GenTblMainSIT.ChildElements.Add(_trSignatureDetail);
            }
        }
        
        /// <summary>
        ///Initializes element fdsMainSIFSP2GenTblMainSITTrMainSITR1
        /// </summary>
        public virtual void InitializeMainSIFSP2GenMainSITMainSITR1Element()
        {
            if (this._fdsMainSIFSP2GenTblMainSITTrMainSITR1 == null)
            {
                
                // Row R1 pairs a bold label cell with a value cell, and both cells take this row
                // as their parent.
                this._fdsMainSIFSP2GenTblMainSITTrMainSITR1 = new MVCViewTableRow((string)null) {Controller = this, Id = "fdsMainSIFSP2Gen_tblMainSIT_trMainSITR1", ParentElement = _fdsMainSIFSP2GenTblMainSIT};
                    _fdsMainSIFSP2GenTblMainSITTrMainSITR1.Cells = new MVCViewTableCellCollection();
                    InitializeMainSIFSP2GenMainSITMainSITR1MainSITC1Element();
                    _fdsMainSIFSP2GenTblMainSITTrMainSITR1.Cells.Add(_fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC1);
                    InitializeMainSIFSP2GenMainSITMainSITR1MainSITC2Element();
                    _fdsMainSIFSP2GenTblMainSITTrMainSITR1.Cells.Add(_fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC2);
            }
        }
        
        /// <summary>
        ///Initializes element fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC1
        /// </summary>
        public virtual void InitializeMainSIFSP2GenMainSITMainSITR1MainSITC1Element()
        {
            if (this._fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC1 == null)
            {
                
                // The "InfoLabel Bold" class marks this as the label cell, and it holds only the
                // type label span.
                this._fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC1 = new MVCViewTableCell((string)null) {Controller = this, Id = "fdsMainSIFSP2Gen_tblMainSIT_trMainSITR1_tdMainSITC1", CssClass = "InfoLabel Bold", ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR1};
                    _fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeSignatureInformationTypeElement();
                    _fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC1.ChildElements.Add(_spnSignatureInformationType);
            }
        }
        
        /// <summary>
        ///Initializes element spnSignatureInformationType
        /// </summary>
        public virtual void InitializeSignatureInformationTypeElement()
        {
            if (this._spnSignatureInformationType == null)
            {
                // The label is fixed text, not model data, so this span has no ValueNode and
                // registers no model node identifier.
                var sentenceElement = new StringValueWrapper("Signature Type:");
                // The constructor key identifies the label sentence, and Title, Text and HelpText
                // all share the one wrapper.
                this._spnSignatureInformationType = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnSignatureInformationType") {Controller = this, Id = "spnSignatureInformationType", Title = sentenceElement, Text = sentenceElement, HelpText = sentenceElement, ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC1};
                //If a sentence is of type string format, provide json to render the text on client side...
                if(this._spnSignatureInformationType.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                { 
                   List<Object> sentenceValues = new List<Object>();
                   var sentence = this._spnSignatureInformationType.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                   foreach(var item in sentence.Values)
                   { 
                      sentenceValues.Add(new { code = string.Empty, value = item.HasValue?item.Value:string.Empty });
                   }
                    this._spnSignatureInformationType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }   
            }
        }
        
        /// <summary>
        ///Initializes element fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC2
        /// </summary>
        public virtual void InitializeMainSIFSP2GenMainSITMainSITR1MainSITC2Element()
        {
            if (this._fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC2 == null)
            {
                
                // The value cell spans two columns through ColumnSpan. It is set in the
                // initializer and set again after the child is added, with the same value both
                // times.
                this._fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC2 = new MVCViewTableCell((string)null) {Controller = this, Id = "fdsMainSIFSP2Gen_tblMainSIT_trMainSITR1_tdMainSITC2", CssClass = "InfoField", ColumnSpan = new IntValueWrapper(2), ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR1};
                    _fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeSignatureInformationTypeValueElement();
                    _fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC2.ChildElements.Add(_spnSignatureInformationTypeValue);
                // A new wrapper with the same span of 2 replaces the one set at construction, so
                // the result is unchanged.
                _fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC2.ColumnSpan = new IntValueWrapper(2);
            }
        }
        
        /// <summary>
        ///Initializes element spnSignatureInformationTypeValue
        /// </summary>
        public virtual void InitializeSignatureInformationTypeValueElement()
        {
            if (this._spnSignatureInformationTypeValue == null)  
            {  
                // This mirrors the hash value span, with ValueNode re-reading
                // Model.SignatureInformationType on each call.
                var elementObject = new MVCViewSpan((string)null) 
                { 
                    Controller = this, 
                    Id = "spnSignatureInformationTypeValue", 
                    ValueNode = delegate() { return this.Model.SignatureInformationType; }, 
                    ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC2
                };   
                this._spnSignatureInformationTypeValue = elementObject;
                
                // When HasValue is false, Text becomes null, and the StringFormatValueWrapper
                // branch below is then skipped because an is-check on null is false.
                this._spnSignatureInformationTypeValue.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(Model.SignatureInformationType.HasValue ? Model.SignatureInformationType : null));
                //If a sentence is of type string format, provide json to render the text on client side...
                if(this._spnSignatureInformationTypeValue.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                { 
                   // For a format sentence, each argument becomes an entry with an empty code, and
                   // missing values become empty strings.
                   List<Object> sentenceValues = new List<Object>();
                   var sentence = this._spnSignatureInformationTypeValue.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                   foreach(var item in sentence.Values)
                   { 
                      sentenceValues.Add(new { code = string.Empty, value = item.HasValue?item.Value:string.Empty });
                   }
                    this._spnSignatureInformationTypeValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }   
                // Registration happens only when the model value exists and IsEnabled is exactly
                // true. A null or false IsEnabled leaves NodeId untouched.
                if(!object.ReferenceEquals(this.Model.SignatureInformationType, null) && this.Model.SignatureInformationType.IsEnabled == true) 
                {
                    var elementIdentifier = new MVCViewElementNodeIdentifier(Model.SignatureInformationType);
                    elementIdentifier.Name = "spnSignatureInformationTypeValue";
                    Model.SignatureInformationType.NodeId = elementIdentifier;
                }
            }
        }
        
        /// <summary>
        ///Initializes element fdsMainSIFSP2GenTblMainSITTrMainSITR2
        /// </summary>
        public virtual void InitializeMainSIFSP2GenMainSITMainSITR2Element()
        {
            if (this._fdsMainSIFSP2GenTblMainSITTrMainSITR2 == null)
            {
                
                // Row R2 follows the same label-then-value layout as R1, with cells C3 and C4
                // added in that order.
                this._fdsMainSIFSP2GenTblMainSITTrMainSITR2 = new MVCViewTableRow((string)null) {Controller = this, Id = "fdsMainSIFSP2Gen_tblMainSIT_trMainSITR2", ParentElement = _fdsMainSIFSP2GenTblMainSIT};
                    _fdsMainSIFSP2GenTblMainSITTrMainSITR2.Cells = new MVCViewTableCellCollection();
                    InitializeMainSIFSP2GenMainSITMainSITR2MainSITC3Element();
                    _fdsMainSIFSP2GenTblMainSITTrMainSITR2.Cells.Add(_fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC3);
                    InitializeMainSIFSP2GenMainSITMainSITR2MainSITC4Element();
                    _fdsMainSIFSP2GenTblMainSITTrMainSITR2.Cells.Add(_fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC4);
            }
        }
        
        /// <summary>
        ///Initializes element fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC3
        /// </summary>
        public virtual void InitializeMainSIFSP2GenMainSITMainSITR2MainSITC3Element()
        {
            if (this._fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC3 == null)
            {
                
                // The C3 label cell uses the bold label class and holds the date label span.
                this._fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC3 = new MVCViewTableCell((string)null) {Controller = this, Id = "fdsMainSIFSP2Gen_tblMainSIT_trMainSITR2_tdMainSITC3", CssClass = "InfoLabel Bold", ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR2};
                    _fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The span initializer reads this cell as its parent, so it runs after the
                    // cell and its child collection exist.
                    InitializeSignatureInformationDateElement();
                    _fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC3.ChildElements.Add(_spnSignatureInformationDate);
            }
        }
    }
}
