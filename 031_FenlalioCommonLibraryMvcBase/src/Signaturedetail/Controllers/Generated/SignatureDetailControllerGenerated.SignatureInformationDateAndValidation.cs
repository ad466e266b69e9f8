/*
 * Builds part of a signature detail view as a tree of view elements: the fourth cell of row 2 and
 * the rows 3 and 4 of a table, each with label spans and value spans. Every initializer is lazy:
 * it does nothing if its field is already set, otherwise it constructs the element, points it at
 * its parent field and, for rows and cells, calls the child initializers and adds the resulting
 * fields to its collection. A parent must be assigned before its children are built, because each
 * child copies the parent field into ParentElement when it is constructed. Value spans read model
 * properties and, when a property is non-null and enabled, store on it a node identifier that
 * names the span.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.ServiceModel;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Expr = System.Linq.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
    using Fenlalio.CommonLibrary.Helpers;
    
    
    /// <summary>
    /// Represents the base type SignatureDetailController.
    /// </summary>
    public abstract partial class SignatureDetailControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models.SignatureDetailModel> {
        
        /// <summary>
        /// Initializes the _spnSignatureInformationDate element of type MVCViewSpan.
        /// </summary>
        public virtual void InitializeSignatureInformationDateElement() {
            #region Initial Value
            // The null guard makes repeated calls do nothing, so the span built on the first call,
            // with its text and attributes, is kept for the life of the field.
            if(_spnSignatureInformationDate == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label string.
                var helpTextAndTitleAndSpnSignatureInformationDateText = new StringValueWrapper("Signature Date (UTC):");
                // ParentElement receives whatever the cell field holds right now; if this runs
                // before the cell initializer, the span's parent stays null.
                _spnSignatureInformationDate = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnSignatureInformationDate") {
                    Controller = this,
                    Id = "spnSignatureInformationDate",
                    ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC3,
                    HelpText = helpTextAndTitleAndSpnSignatureInformationDateText,
                    Title = helpTextAndTitleAndSpnSignatureInformationDateText,
                    Text = helpTextAndTitleAndSpnSignatureInformationDateText
                };
                // The block runs only when the assigned Text is a StringFormatValueWrapper; it
                // then exposes each formatted value to the page through an attribute.
                if (_spnSignatureInformationDate.Text is StringFormatValueWrapper) {
                    List<object> translationWrapperList = new List<object>();
                    var stringWrapper = (_spnSignatureInformationDate.Text as StringFormatValueWrapper);
                    // One entry is added per wrapped value, in the wrapper's order. For example,
                    // values "A" and one without a value give
                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                    foreach (IValueWrapper<string> sentVal in stringWrapper.Values){
                        translationWrapperList.Add(new {Key = string.Empty, Value  = sentVal.HasValue ? sentVal.Value : string.Empty});
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues attribute,
                    // replacing any earlier value stored under that key.
                    _spnSignatureInformationDate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translationWrapperList);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the _fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC4 element of type MVCViewTableCell.
        /// </summary>
        public virtual void InitializeMainSIFSP2GenMainSITMainSITR2MainSITC4Element() {
            #region Initial Value
            // Builds the cell that holds the signature date value; it is assigned before its child
            // is created so the child can link back to it.
            if(_fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC4 == null) {
                // The cell spans two columns and uses the InfoField class, while the label cells
                // in this file use InfoLabel Bold.
                _fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC4 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsMainSIFSP2Gen_tblMainSIT_trMainSITR2_tdMainSITC4",
                    CssClass = "InfoField",
                    ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR2,
                    ColumnSpan = new IntValueWrapper(2)
                };
                // A fresh collection is created here, so children are only ever added once, on the
                // first call that finds the field null.
                _fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer must run before Add, because the field it fills is still
                // null until then and Add would otherwise receive null.
                InitializeSignatureInformationDateValueElement();
                _fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC4.ChildElements.Add(_spnSignatureInformationDateValue);
                _fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC4.ColumnSpan = new IntValueWrapper(2);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the _spnSignatureInformationDateValue element of type MVCViewSpan.
        /// </summary>
        public virtual void InitializeSignatureInformationDateValueElement() {
            #region Initial Value
            // Builds the span that displays the signature date from the model; it captures Model
            // at this point, so a model must be available.
            if(_spnSignatureInformationDateValue == null) {
                _spnSignatureInformationDateValue = new MVCViewSpan(null) {
                    Controller = this,
                    Id = "spnSignatureInformationDateValue",
                    ValueNode = () => {
                        var dntSignatureInformationDate = Model.SignatureInformationDate;
                        return dntSignatureInformationDate;
                    },
                    ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC4
                };
                // Text, in contrast, is a snapshot taken now: the model value when it reports
                // HasValue, otherwise null, and it is not refreshed on later calls because of the
                // null guard.
                _spnSignatureInformationDateValue.Text = Model.SignatureInformationDate.HasValue ? Model.SignatureInformationDate : null;
                // This check repeats the label spans' handling, so a formatted model value also
                // produces the data-sentencevalues attribute.
                if (_spnSignatureInformationDateValue.Text is StringFormatValueWrapper) {
                    List<object> translationWrapperList = new List<object>();
                    var stringWrapper = (_spnSignatureInformationDateValue.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentVal in stringWrapper.Values){
                        translationWrapperList.Add(new {Key = string.Empty, Value  = sentVal.HasValue ? sentVal.Value : string.Empty});
                    }
                    _spnSignatureInformationDateValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translationWrapperList);
                }
                // The model value is linked to this span only when it exists and its IsEnabled
                // flag is set; otherwise its NodeId is left as it was.
                if (!object.ReferenceEquals(Model.SignatureInformationDate, null) && Model.SignatureInformationDate.IsEnabled) {
                    // The identifier wraps the model value itself and is given the span's Id as
                    // its Name, so the node and the element share the name
                    // spnSignatureInformationDateValue.
                    var nuiSignatureInformationDateNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SignatureInformationDate);
                    nuiSignatureInformationDateNodeIdentifier.Name = "spnSignatureInformationDateValue";
                    Model.SignatureInformationDate.NodeId = nuiSignatureInformationDateNodeIdentifier;
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the _fdsMainSIFSP2GenTblMainSITTrMainSITR3 element of type MVCViewTableRow.
        /// </summary>
        public virtual void InitializeMainSIFSP2GenMainSITMainSITR3Element() {
            #region Initial Value
            // Row 3 pairs a label cell with a value cell for the document modified entry; its
            // cells are added in this order, label first.
            if(_fdsMainSIFSP2GenTblMainSITTrMainSITR3 == null) {
                _fdsMainSIFSP2GenTblMainSITTrMainSITR3 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "fdsMainSIFSP2Gen_tblMainSIT_trMainSITR3",
                    ParentElement = _fdsMainSIFSP2GenTblMainSIT
                };
                // Cells live in a table cell collection rather than a child element collection,
                // which is what rows use in this file.
                _fdsMainSIFSP2GenTblMainSITTrMainSITR3.Cells = new MVCViewTableCellCollection();
                // Each cell initializer is called just before its Add so the row field already
                // exists when the cell reads it as ParentElement.
                InitializeMainSIFSP2GenMainSITMainSITR3MainSITC5Element();
                _fdsMainSIFSP2GenTblMainSITTrMainSITR3.Cells.Add(_fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC5);
                InitializeMainSIFSP2GenMainSITMainSITR3MainSITC6Element();
                _fdsMainSIFSP2GenTblMainSITTrMainSITR3.Cells.Add(_fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC6);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC5 element of type MVCViewTableCell.
        /// </summary>
        public virtual void InitializeMainSIFSP2GenMainSITMainSITR3MainSITC5Element() {
            #region Initial Value
            // Label cell for row 3; it holds a single span and, unlike the value cells, sets no
            // column span.
            if(_fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC5 == null) {
                _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC5 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsMainSIFSP2Gen_tblMainSIT_trMainSITR3_tdMainSITC5",
                    CssClass = "InfoLabel Bold",
                    ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR3
                };
                // The collection is created before the span initializer runs, and the span is
                // added only after it has been built.
                _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSignatureInformationDocumentModifiedElement();
                _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC5.ChildElements.Add(_spnSignatureInformationDocumentModified);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the _spnSignatureInformationDocumentModified element of type MVCViewSpan.
        /// </summary>
        public virtual void InitializeSignatureInformationDocumentModifiedElement() {
            #region Initial Value
            // Label span for the document modified entry; it follows the same pattern as the
            // signature date label above.
            if(_spnSignatureInformationDocumentModified == null) {
                // The label text is a fixed string wrapped once and reused for help text, title
                // and displayed text.
                var helpTextAndTitleAndSpnSignatureInformationDocumentModifiedText = new StringValueWrapper("Document Modified:");
                _spnSignatureInformationDocumentModified = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnSignatureInformationDocumentModified") {
                    Controller = this,
                    Id = "spnSignatureInformationDocumentModified",
                    ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC5,
                    HelpText = helpTextAndTitleAndSpnSignatureInformationDocumentModifiedText,
                    Title = helpTextAndTitleAndSpnSignatureInformationDocumentModifiedText,
                    Text = helpTextAndTitleAndSpnSignatureInformationDocumentModifiedText
                };
                // As with the other labels, the attribute is written only if Text is a
                // StringFormatValueWrapper.
                if (_spnSignatureInformationDocumentModified.Text is StringFormatValueWrapper) {
                    List<object> translationWrapperList = new List<object>();
                    var stringWrapper = (_spnSignatureInformationDocumentModified.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentVal in stringWrapper.Values){
                        translationWrapperList.Add(new {Key = string.Empty, Value  = sentVal.HasValue ? sentVal.Value : string.Empty});
                    }
                    _spnSignatureInformationDocumentModified.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translationWrapperList);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC6 element of type MVCViewTableCell.
        /// </summary>
        public virtual void InitializeMainSIFSP2GenMainSITMainSITR3MainSITC6Element() {
            #region Initial Value
            // Value cell for row 3, spanning two columns, so row 3 takes three columns in total
            // with its label cell.
            if(_fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC6 == null) {
                _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC6 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsMainSIFSP2Gen_tblMainSIT_trMainSITR3_tdMainSITC6",
                    CssClass = "InfoField",
                    ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR3,
                    ColumnSpan = new IntValueWrapper(2)
                };
                // The child collection holds the single value span for the document modified
                // entry.
                _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC6.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSignatureInformationDocumentModifiedValueElement();
                _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC6.ChildElements.Add(_spnSignatureInformationDocumentModifiedValue);
                _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC6.ColumnSpan = new IntValueWrapper(2);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the _spnSignatureInformationDocumentModifiedValue element of type MVCViewSpan.
        /// </summary>
        public virtual void InitializeSignatureInformationDocumentModifiedValueElement() {
            #region Initial Value
            // Value span for the document modified entry; apart from the property it reads and its
            // Id, it matches the signature date value span.
            if(_spnSignatureInformationDocumentModifiedValue == null) {
                _spnSignatureInformationDocumentModifiedValue = new MVCViewSpan(null) {
                    Controller = this,
                    Id = "spnSignatureInformationDocumentModifiedValue",
                    ValueNode = () => {
                        // The delegate reads SignatureInformationDocumentModified on each call,
                        // while Text below keeps the value seen at build time.
                        var dntSignatureInformationDocumentModified = Model.SignatureInformationDocumentModified;
                        return dntSignatureInformationDocumentModified;
                    },
                    ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC6
                };
                // Text gets the model value when HasValue is true and null otherwise, so an empty
                // value shows no text.
                _spnSignatureInformationDocumentModifiedValue.Text = Model.SignatureInformationDocumentModified.HasValue ? Model.SignatureInformationDocumentModified : null;
                if (_spnSignatureInformationDocumentModifiedValue.Text is StringFormatValueWrapper) {
                    List<object> translationWrapperList = new List<object>();
                    var stringWrapper = (_spnSignatureInformationDocumentModifiedValue.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentVal in stringWrapper.Values){
                        translationWrapperList.Add(new {Key = string.Empty, Value  = sentVal.HasValue ? sentVal.Value : string.Empty});
                    }
                    _spnSignatureInformationDocumentModifiedValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translationWrapperList);
                }
                // Only a non-null, enabled model value receives a node identifier, named
                // spnSignatureInformationDocumentModifiedValue after this span.
                if (!object.ReferenceEquals(Model.SignatureInformationDocumentModified, null) && Model.SignatureInformationDocumentModified.IsEnabled) {
                    var nuiSignatureInformationDocumentModifiedNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SignatureInformationDocumentModified);
                    nuiSignatureInformationDocumentModifiedNodeIdentifier.Name = "spnSignatureInformationDocumentModifiedValue";
                    Model.SignatureInformationDocumentModified.NodeId = nuiSignatureInformationDocumentModifiedNodeIdentifier;
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the _fdsMainSIFSP2GenTblMainSITTrMainSITR4 element of type MVCViewTableRow.
        /// </summary>
        public virtual void InitializeMainSIFSP2GenMainSITMainSITR4Element() {
            #region Initial Value
            // Row 4 holds the validation entry in three cells, built and added in order: label,
            // values, then the third cell.
            if(_fdsMainSIFSP2GenTblMainSITTrMainSITR4 == null) {
                _fdsMainSIFSP2GenTblMainSITTrMainSITR4 = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "fdsMainSIFSP2Gen_tblMainSIT_trMainSITR4",
                    ParentElement = _fdsMainSIFSP2GenTblMainSIT
                };
                // The collection is replaced only on this first build, so calling the row
                // initializer again does not add the cells twice.
                _fdsMainSIFSP2GenTblMainSITTrMainSITR4.Cells = new MVCViewTableCellCollection();
                InitializeMainSIFSP2GenMainSITMainSITR4MainSITC7Element();
                _fdsMainSIFSP2GenTblMainSITTrMainSITR4.Cells.Add(_fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC7);
                InitializeMainSIFSP2GenMainSITMainSITR4MainSITC8Element();
                _fdsMainSIFSP2GenTblMainSITTrMainSITR4.Cells.Add(_fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8);
                InitializeMainSIFSP2GenMainSITMainSITR4MainSITC9Element();
                _fdsMainSIFSP2GenTblMainSITTrMainSITR4.Cells.Add(_fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC7 element of type MVCViewTableCell.
        /// </summary>
        public virtual void InitializeMainSIFSP2GenMainSITMainSITR4MainSITC7Element() {
            #region Initial Value
            // Label cell for row 4; its parent reference is taken from the row field, which is
            // already set when the row initializer calls this.
            if(_fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC7 == null) {
                _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC7 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsMainSIFSP2Gen_tblMainSIT_trMainSITR4_tdMainSITC7",
                    CssClass = "InfoLabel Bold",
                    ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR4
                };
                // The single child is the validation label span, built before it is added.
                _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSignatureInformationValidationElement();
                _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC7.ChildElements.Add(_spnSignatureInformationValidation);
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the _spnSignatureInformationValidation element of type MVCViewSpan.
        /// </summary>
        public virtual void InitializeSignatureInformationValidationElement() {
            #region Initial Value
            // Label span for the validation entry, using the same shared wrapper for help text,
            // title and text as the other labels.
            if(_spnSignatureInformationValidation == null) {
                var helpTextAndTitleAndSpnSignatureInformationValidationText = new StringValueWrapper("Signature Validation:");
                _spnSignatureInformationValidation = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnSignatureInformationValidation") {
                    Controller = this,
                    Id = "spnSignatureInformationValidation",
                    ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC7,
                    HelpText = helpTextAndTitleAndSpnSignatureInformationValidationText,
                    Title = helpTextAndTitleAndSpnSignatureInformationValidationText,
                    Text = helpTextAndTitleAndSpnSignatureInformationValidationText
                };
                // The formatted values check runs on the label text and writes data-sentencevalues
                // only for a StringFormatValueWrapper.
                if (_spnSignatureInformationValidation.Text is StringFormatValueWrapper) {
                    List<object> translationWrapperList = new List<object>();
                    var stringWrapper = (_spnSignatureInformationValidation.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentVal in stringWrapper.Values){
                        translationWrapperList.Add(new {Key = string.Empty, Value  = sentVal.HasValue ? sentVal.Value : string.Empty});
                    }
                    _spnSignatureInformationValidation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translationWrapperList);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Initializes the _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8 element of type MVCViewTableCell.
        /// </summary>
        public virtual void InitializeMainSIFSP2GenMainSITMainSITR4MainSITC8Element() {
            #region Initial Value
            // Value cell for row 4; unlike the other value cells it sets no column span and holds
            // four children instead of one.
            if(_fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8 == null) {
                _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "fdsMainSIFSP2Gen_tblMainSIT_trMainSITR4_tdMainSITC8",
                    CssClass = "InfoField",
                    ParentElement = _fdsMainSIFSP2GenTblMainSITTrMainSITR4
                };
                // The four children are added in the order their initializers are called below,
                // after each one has been built.
                _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // First the validation value span, then the validation text span, each built by
                // its initializer before being added.
                InitializeSignatureInformationValidationValueElement();
                _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8.ChildElements.Add(_spnSignatureInformationValidationValue);
                InitializeSignatureInformationValidationTextValueElement();
                _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8.ChildElements.Add(_spnSignatureInformationValidationTextValue);
                // The third child is stored in a field with a different prefix from the spans, and
                // it is added after the two spans.
                InitializeSignatureInformationValidationDateValueElement();
                _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8.ChildElements.Add(_dtmbSignatureInformationValidationDateValue);
                // The last child added is the span for other validation text, which completes this
                // cell's child collection.
                InitializeSignatureInformationValidationTextValueOtherValidationElement();
                _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8.ChildElements.Add(_spnSignatureInformationValidationTextValueOtherValidation);
            }
            #endregion
        }
    }
}
