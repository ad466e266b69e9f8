/*
 * Lazily builds two table rows of a signature detail view and the elements inside them. The first
 * row pairs a "Valid until:" label with the certificate's valid-until value from the model. The
 * second row pairs state labels with a validation result and other valid-until content, and
 * `Model.CanValidate` decides which state label shows. Each initializer builds its element only
 * while its field is null, and sets `Controller`, `Id` and `ParentElement`. It then calls its
 * children's initializers and adds the children to its `Cells` or `ChildElements`. A parent's
 * field is always assigned before its children are built, so each child captures a non-null
 * parent.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated
{
    /// <summary>
    /// The base type for the Signaturedetail controller, a type of controller that holds the SignatureDetail module.
    /// </summary>
    public abstract partial class SignatureDetailControllerGenerated : AlneDexMVCControllerBase<SignatureDetailModel>
    {
        #region Elements
        
        /// <summary>
        /// Initializes the MainDCIFSP2Gen.MainDCIT.MainDCITR5 element of type tr.
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR5Element()
        {
            // The null check makes repeated calls do nothing, so the row is built once and its
            // cells are not added twice; building it again needs the field reset to null first.
            if (this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5 == null)
            {
                // `ParentElement` is read from the table field at this moment, so the table has to
                // be initialized before this row for the row to get a non-null parent.
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5 = new MVCViewTableRow(null){Controller = this, Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR5", ParentElement = this._fdsMainDCIFSP2GenTblMainDCIT};
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned above, so the cell built here captures this
                // row as its parent rather than null.
                this.InitializeMainDCIFSP2GenMainDCITMainDCITR5MainDCITC11Element();
                // The order of the `Add` calls sets the cell order in the row: the label cell C11
                // comes first, then the value cell C12.
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5.Cells.Add(this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC11);
                
                this.InitializeMainDCIFSP2GenMainDCITMainDCITR5MainDCITC12Element();
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5.Cells.Add(this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC12);
                
            }
        }
        
        /// <summary>
        /// Initializes the MainDCIFSP2Gen.MainDCIT.MainDCITR5.MainDCITC11 element of type td.
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR5MainDCITC11Element()
        {
            // As with the row, the cell and its child span are created only on the first call.
            if (this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC11 == null)
            {
                // The `InfoLabel Bold` class marks this as the label cell, which is styled apart
                // from the `InfoField` value cell next to it.
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC11 = new MVCViewTableCell(null){Controller = this, Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR5_tdMainDCITC11", CssClass="InfoLabel Bold", ParentElement = this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5};
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC11.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is built before it is added, because the `Add` below reads the span
                // field and would add null if the initializer had not run.
                this.InitializeCertificateInformationValidUntilElement();
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC11.ChildElements.Add(_spnCertificateInformationValidUntil);
                
            }
        }
        
        /// <summary>
        /// Initializes the CertificateInformationValidUntil element of type span.
        /// </summary>
        public virtual void InitializeCertificateInformationValidUntilElement()
        {
            if (this._spnCertificateInformationValidUntil == null)
            {
                // One wrapper instance is shared by the help text, the title and the displayed
                // text, so all three hold the same label string.
                StringValueWrapper textValue;
                textValue = new StringValueWrapper("Valid until:");
                // The dotted string passed to the constructor is kept as given; the span's Id and
                // parent are wired in the same initializer.
                this._spnCertificateInformationValidUntil = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnCertificateInformationValidUntil"){Controller = this, Id = "spnCertificateInformationValidUntil", ParentElement = this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC11, HelpText = textValue, Title = textValue, Text = textValue};
                // The attribute below is written only when `Text` is a format wrapper; for any
                // other wrapper type the span gets no `data-sentencevalues` attribute.
                if( _spnCertificateInformationValidUntil.Text is StringFormatValueWrapper )
                {
                    List<object> parameters = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _spnCertificateInformationValidUntil.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty `DataTypeId`, and a value
                    // without content is written as an empty string. For example, values "a" and
                    // an empty one give two entries with `ParameterValue` "a" and "".
                    foreach(IValueWrapper<string> v in stringFormatValueWrapper.Values)
                    {
                        parameters.Add(new {DataTypeId="", ParameterValue=((v.HasValue)?v.Value:"")});
                    }
                    // The serialized list goes into the `data-sentencevalues` HTML attribute,
                    // which carries the format parameters to the rendered span.
                    _spnCertificateInformationValidUntil.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            }
        }
        
        /// <summary>
        /// Initializes the MainDCIFSP2Gen.MainDCIT.MainDCITR5.MainDCITC12 element of type td.
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR5MainDCITC12Element()
        {
            if (this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC12 == null)
            {
                // This value cell spans two columns, so row five fills the same width with its two
                // cells as a row with three single-column cells.
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC12 = new MVCViewTableCell(null){Controller = this, Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR5_tdMainDCITC12", CssClass="InfoField", ParentElement = this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5, ColumnSpan = new IntValueWrapper(2)};
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC12.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The value span is built here, and its parent is this cell, which is assigned
                // just above.
                this.InitializeCertificateInformationValidUntilValueElement();
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC12.ChildElements.Add(_spnCertificateInformationValidUntilValue);
                
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC12.ColumnSpan=new IntValueWrapper(2);
            }
        }
        
        /// <summary>
        /// Initializes the CertificateInformationValidUntilValue element of type span.
        /// </summary>
        public virtual void InitializeCertificateInformationValidUntilValueElement()
        {
            if (this._spnCertificateInformationValidUntilValue == null)
            {
                // `ValueNode` is a delegate, so each call reads
                // `Model.CertificateInformationValidUntil` anew and follows later changes to the
                // model. The `Text` set below is taken once, at initialization.
                this._spnCertificateInformationValidUntilValue = new MVCViewSpan(null){Controller = this, Id = "spnCertificateInformationValidUntilValue", ValueNode = () => this.Model.CertificateInformationValidUntil, ParentElement = this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC12};
                // `Text` receives the model node itself when it has a value and null otherwise, so
                // an empty valid-until date shows no text.
                this._spnCertificateInformationValidUntilValue.Text= (Model.CertificateInformationValidUntil.HasValue)?Model.CertificateInformationValidUntil:null;
                // The same format-parameter handling as for the label spans, applied to whatever
                // the model node provided as text.
                if( _spnCertificateInformationValidUntilValue.Text is StringFormatValueWrapper )
                {
                    List<object> parameters = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _spnCertificateInformationValidUntilValue.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> v in stringFormatValueWrapper.Values)
                    {
                        parameters.Add(new {DataTypeId="", ParameterValue=((v.HasValue)?v.Value:"")});
                    }
                    _spnCertificateInformationValidUntilValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
                }
                // `object.ReferenceEquals` skips any overloaded `==` on the node type. The
                // identifier is attached only to a node that exists and is enabled; a disabled
                // node keeps its current `NodeId`.
                if(!object.ReferenceEquals(this.Model.CertificateInformationValidUntil, null) && this.Model.CertificateInformationValidUntil.IsEnabled)
                {
                    // The identifier wraps the model node and is named with this span's Id, which
                    // links the model value back to the element that displays it.
                    var nameIdentifier = new MVCViewElementNodeIdentifier(this.Model.CertificateInformationValidUntil);
                    nameIdentifier.Name = "spnCertificateInformationValidUntilValue";
                    this.Model.CertificateInformationValidUntil.NodeId = nameIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Initializes the MainDCIFSP2Gen.MainDCIT.MainDCITR6 element of type tr.
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR6Element()
        {
            // Row six is built the same way as row five but holds three cells, added in the order
            // C13, C14, C15.
            if (this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6 == null)
            {
                // As with row five, the parent is whatever the table field holds when this line
                // runs.
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6 = new MVCViewTableRow(null){Controller = this, Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR6", ParentElement = this._fdsMainDCIFSP2GenTblMainDCIT};
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6.Cells = new MVCViewTableCellCollection();
                this.InitializeMainDCIFSP2GenMainDCITMainDCITR6MainDCITC13Element();
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6.Cells.Add(this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC13);
                
                this.InitializeMainDCIFSP2GenMainDCITMainDCITR6MainDCITC14Element();
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6.Cells.Add(this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC14);
                
                this.InitializeMainDCIFSP2GenMainDCITMainDCITR6MainDCITC15Element();
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6.Cells.Add(this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC15);
                
            }
        }
        
        /// <summary>
        /// Initializes the MainDCIFSP2Gen.MainDCIT.MainDCITR6.MainDCITC13 element of type td.
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR6MainDCITC13Element()
        {
            if (this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC13 == null)
            {
                // This label cell holds two alternative state labels, and only one of them is
                // visible for a given value of `CanValidate`.
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC13 = new MVCViewTableCell(null){Controller = this, Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR6_tdMainDCITC13", CssClass="InfoLabel Bold", ParentElement = this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6};
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC13.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div is added before the other-validation span, so it comes first among the
                // cell's children.
                this.InitializeCertificateValidationLabelElement();
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC13.ChildElements.Add(_divCertificateValidationLabel);
                
                this.InitializeCertificateInformationStateOtherValidationElement();
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC13.ChildElements.Add(_spnCertificateInformationStateOtherValidation);
                
            }
        }
        
        /// <summary>
        /// Initializes the CertificateValidationLabel element of type div.
        /// </summary>
        public virtual void InitializeCertificateValidationLabelElement()
        {
            if (this._divCertificateValidationLabel == null)
            {
                // `IsVisible` is a delegate that reads `Model.CanValidate` each time visibility is
                // checked, so the div shows when that flag is true and follows later changes to
                // the model.
                this._divCertificateValidationLabel = new MVCViewDiv(null){Controller = this, Id = "divCertificateValidationLabel", CssClass="CertificateState DisplayNone", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CanValidate.Value.Value), ParentElement = this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC13};
                this._divCertificateValidationLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label span is built inside the div, and its parent is the div field assigned
                // just above.
                this.InitializeCertificateInformationStateElement();
                this._divCertificateValidationLabel.ChildElements.Add(_spnCertificateInformationState);
                
            }
        }
        
        /// <summary>
        /// Initializes the CertificateInformationState element of type span.
        /// </summary>
        public virtual void InitializeCertificateInformationStateElement()
        {
            if (this._spnCertificateInformationState == null)
            {
                StringValueWrapper textValue;
                // The text matches that of the other-validation span; the two spans differ only in
                // Id, key, parent and visibility condition.
                textValue = new StringValueWrapper("State at Signature Date:");
                // The parent is the validation div rather than the table cell, so this span is
                // shown or hidden along with the div.
                this._spnCertificateInformationState = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnCertificateInformationState"){Controller = this, Id = "spnCertificateInformationState", ParentElement = this._divCertificateValidationLabel, HelpText = textValue, Title = textValue, Text = textValue};
                // The same optional `data-sentencevalues` step as for the valid-until label.
                if( _spnCertificateInformationState.Text is StringFormatValueWrapper )
                {
                    List<object> parameters = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _spnCertificateInformationState.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> v in stringFormatValueWrapper.Values)
                    {
                        parameters.Add(new {DataTypeId="", ParameterValue=((v.HasValue)?v.Value:"")});
                    }
                    _spnCertificateInformationState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            }
        }
        
        /// <summary>
        /// Initializes the CertificateInformationStateOtherValidation element of type span.
        /// </summary>
        public virtual void InitializeCertificateInformationStateOtherValidationElement()
        {
            if (this._spnCertificateInformationStateOtherValidation == null)
            {
                StringValueWrapper textValue;
                // The displayed text is the same as the state label inside the validation div.
                textValue = new StringValueWrapper("State at Signature Date:");
                // The visibility delegate negates `CanValidate`, the reverse of the div's
                // condition, so for any value of the flag exactly one of the two state labels is
                // visible.
                this._spnCertificateInformationStateOtherValidation = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnCertificateInformationStateOtherValidation"){Controller = this, Id = "spnCertificateInformationStateOtherValidation", IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CanValidate.Value.Value), ParentElement = this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC13, HelpText = textValue, Title = textValue, Text = textValue};
                // As with the other text spans, the format values are serialized only when `Text`
                // is a format wrapper.
                if( _spnCertificateInformationStateOtherValidation.Text is StringFormatValueWrapper )
                {
                    List<object> parameters = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _spnCertificateInformationStateOtherValidation.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> v in stringFormatValueWrapper.Values)
                    {
                        parameters.Add(new {DataTypeId="", ParameterValue=((v.HasValue)?v.Value:"")});
                    }
                    _spnCertificateInformationStateOtherValidation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            }
        }
        
        /// <summary>
        /// Initializes the MainDCIFSP2Gen.MainDCIT.MainDCITR6.MainDCITC14 element of type td.
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR6MainDCITC14Element()
        {
            // The second cell of row six is created once, like the others, with the `InfoField`
            // class used for value cells.
            if (this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC14 == null)
            {
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC14 = new MVCViewTableCell(null){Controller = this, Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR6_tdMainDCITC14", CssClass="InfoField", ParentElement = this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6};
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC14.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The validation result div is built and added first, so it precedes the
                // other-validation valid-until span among this cell's children.
                this.InitializeCertificateValidationResultElement();
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC14.ChildElements.Add(_divCertificateValidationResult);
                
                // The second child is added after the div, which keeps the same order as the label
                // cell, where the validation element also comes before the other-validation
                // element.
                this.InitializeCertificateInformationValidUntilValueOtherValidationElement();
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC14.ChildElements.Add(_spnCertificateInformationValidUntilValueOtherValidation);
                
            }
        }
        #endregion
    }
}
