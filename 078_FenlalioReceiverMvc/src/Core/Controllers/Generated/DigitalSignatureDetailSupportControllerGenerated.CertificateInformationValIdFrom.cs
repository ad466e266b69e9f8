/*
 * Lazily builds one branch of a view-element tree for a digital-signature detail form. It creates
 * a span that shows the certificate issuer taken from the model, and a table row with two cells: a
 * bold label cell with the fixed text "ValId from:" and a value cell. Each initializer does work
 * only while its backing field is still null. It then creates the element, sets its controller, a
 * fixed Id, its parent and its content, calls the initializers of its children, and adds the
 * finished child fields to its own collection. Because a parent is assigned by reading the
 * parent's field, a parent must be created before its children are initialized. The row method
 * does this by creating itself before it calls its cell initializers.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common.Entities;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Receiver.Mvc.Core.Controllers;
    using Fenlalio.Receiver.Mvc.Core.Models;

    public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        /// <summary>
        /// Initializes the CertificateInformationIssuerValue element of the DigitalSignatureDetailForm element.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow3Row4Cell1FieldSetTableRow3Cell2CertificateInformationIssuerValueElement()
        {
            // The null check makes the method idempotent. A second call keeps the span built on
            // the first call, even if the model has changed since then.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue == null)
            {
                DigitalSignatureDetailSupportControllerGenerated tempController;
                tempController = this;
                // The new span is stored in the field right away, so other initializers that read
                // this field during the rest of the setup already see the element.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue = new MVCViewSpan();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue.Controller = this;
                
                // The Id joins every ancestor segment with underscores, each with its element-kind
                // prefix, ending in this span. The same string is reused as the node identifier
                // name further down.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow3_tdRow4Cell1FieldSetTableRow3Cell2_spnCertificateInformationIssuerValue";
                
                // ValueNode is a lambda, so Model.CertificateInformationIssuer is read each time
                // the lambda is invoked, not here. Replacing the model's node later is therefore
                // seen through ValueNode but not through Text.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue.ValueNode = () => (INode)Model.CertificateInformationIssuer;
                
                // The parent is whatever the Row3Cell2 cell field holds at this moment. If that
                // cell has not been initialized yet, the span gets a null parent.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2;
                // Text is taken from the model once, at initialization time. It is set to the
                // issuer node only when that node reports HasValue; otherwise it is null, and a
                // null Text is not a StringFormatValueWrapper, so the branch below is skipped.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue.Text = Model.CertificateInformationIssuer.HasValue ? Model.CertificateInformationIssuer : null;
                
                // Only a format wrapper carries a list of values. For those values a JSON
                // description is attached to the element so the page can work with the individual
                // parts of the formatted text.
                if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue.Text is StringFormatValueWrapper)
                {
                    List<object> tempSentences = new List<object>();
                    StringFormatValueWrapper tempStringFormatValueWrapper = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue.Text as StringFormatValueWrapper;
                    foreach(var tempWrappedValue in tempStringFormatValueWrapper.Values)
                    {
                        // Each wrapped value becomes one entry with an empty GlobalKey. An entry
                        // with no value contributes an empty string rather than being skipped, so
                        // entries keep the same positions as the wrapper's values. For example,
                        // values "A" and an empty wrapper yield two entries with texts "A" and "".
                        tempSentences.Add(new { GlobalKey = string.Empty, LocalizedText = tempWrappedValue.HasValue ? tempWrappedValue.Value : string.Empty });
                    }
                    // The list is serialized by the HTML-attribute helper and stored under
                    // data-sentencevalues. Any earlier value of that attribute is overwritten.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentences);
                }
                // A node identifier is attached only when the model node exists and is enabled.
                // For a disabled or missing node, NodeId is left as it was.
                if (!object.ReferenceEquals(Model.CertificateInformationIssuer, null) && Model.CertificateInformationIssuer.IsEnabled)
                {
                    MVCViewElementNodeIdentifier tempNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CertificateInformationIssuer);
                    // The identifier name equals the span's Id, which ties the model node to the
                    // rendered element under the same string.
                    tempNodeIdentifier.Name = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow3_tdRow4Cell1FieldSetTableRow3Cell2_spnCertificateInformationIssuerValue";
                    // This assignment changes the shared model node itself, not just the view
                    // element, so any other code reading NodeId from the model sees this
                    // identifier.
                    Model.CertificateInformationIssuer.NodeId = tempNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the Row4 element of the DigitalSignatureDetailForm element.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Element()
        {
            // The guard stops the row and its cells from being rebuilt or added twice when this
            // method is called more than once.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4 == null)
            {
                DigitalSignatureDetailSupportControllerGenerated tempController;
                tempController = this;
                // The row is stored in its field before the cell initializers run, because those
                // initializers read this field to set their parent.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4 = new MVCViewTableRow();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4.Controller = this;
                
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow4";
                
                // The row's parent is the fieldset table field as it is now; the table must have
                // been created first for this link to be non-null.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable;
                // The cell collection must exist before the Add calls below, which would otherwise
                // act on a null collection.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4.Cells = new MVCViewTableCellCollection();
                // Each cell is first initialized, which fills its field, and then that field is
                // added. This order gives label cell first and value cell second.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Row4Cell1FieldSetTableRow4Cell1Element();
                // If the label cell field was already set before this call, the existing instance
                // is added here, not a new one.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1);
                
                // The value cell follows the same initialize-then-add pattern, so it becomes the
                // second entry in Cells.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Row4Cell1FieldSetTableRow4Cell2Element();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2);
                
            }
        }

        /// <summary>
        /// Initializes the Row4Cell1 element of the DigitalSignatureDetailForm element.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Row4Cell1FieldSetTableRow4Cell1Element()
        {
            // A repeated call leaves the existing label cell and its children untouched.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1 == null)
            {
                DigitalSignatureDetailSupportControllerGenerated tempController;
                tempController = this;
                // The cell is stored before its child initializer runs, because the label span
                // takes this field as its parent.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1 = new MVCViewTableCell();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1.Controller = this;
                
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow4_tdRow4Cell1FieldSetTableRow4Cell1";
                
                // Two CSS classes, InfoLabel and Bold, are applied together as one space-separated
                // string.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1.CssClass = "InfoLabel Bold";
                
                // The parent is the Row4 field, which the row initializer has already filled
                // before calling this method.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4;
                // A new, empty child collection is created for each newly built cell. The label
                // span is added to it right after its initializer runs.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Row4Cell1FieldSetTableRow4Cell1CertificateInformationValIdFromElement();
                // The span field is added after its initializer returns, so an existing span is
                // reused when the field was already set.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1SpnCertificateInformationValIdFrom);
                
            }
        }

        /// <summary>
        /// Initializes the CertificateInformationValIdFrom element of the DigitalSignatureDetailForm element.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Row4Cell1FieldSetTableRow4Cell1CertificateInformationValIdFromElement()
        {
            // The guard keeps the label span created only once per controller instance.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1SpnCertificateInformationValIdFrom == null)
            {
                DigitalSignatureDetailSupportControllerGenerated tempController;
                tempController = this;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1SpnCertificateInformationValIdFrom = new MVCViewSpan();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1SpnCertificateInformationValIdFrom.Controller = this;
                
                // The Id extends the parent cell's Id by the span segment, following the same
                // underscore path scheme as the other elements.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1SpnCertificateInformationValIdFrom.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow4_tdRow4Cell1FieldSetTableRow4Cell1_spnCertificateInformationValIdFrom";
                
                // The parent link points back to the label cell field, matching the collection
                // that the cell initializer adds this span to.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1SpnCertificateInformationValIdFrom.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1;
                // The label text is a fixed literal wrapped in a StringValueWrapper, not a value
                // read from the model, so it does not change with the model's contents.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1SpnCertificateInformationValIdFrom.Text = new StringValueWrapper("ValId from:");
                // The sentence attribute is built only when Text is a StringFormatValueWrapper;
                // for any other kind of wrapper no data-sentencevalues attribute is set.
                if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1SpnCertificateInformationValIdFrom.Text is StringFormatValueWrapper)
                {
                    List<object> tempSentences = new List<object>();
                    StringFormatValueWrapper tempStringFormatValueWrapper = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1SpnCertificateInformationValIdFrom.Text as StringFormatValueWrapper;
                    foreach(var tempWrappedValue in tempStringFormatValueWrapper.Values)
                    {
                        // As with the issuer span, values without content become empty strings and
                        // keep their positions in the list, each with an empty GlobalKey.
                        tempSentences.Add(new { GlobalKey = string.Empty, LocalizedText = tempWrappedValue.HasValue ? tempWrappedValue.Value : string.Empty });
                    }
                    // The serialized entries are stored in the span's data-sentencevalues
                    // attribute, replacing any earlier value.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1SpnCertificateInformationValIdFrom.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentences);
                }
            }
        }

        /// <summary>
        /// Initializes the Row4Cell2 element of the DigitalSignatureDetailForm element.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Row4Cell1FieldSetTableRow4Cell2Element()
        {
            // The guard prevents the value cell and its child from being recreated on later calls.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2 == null)
            {
                DigitalSignatureDetailSupportControllerGenerated tempController;
                tempController = this;
                // The cell is stored in its field before its child initializer runs, so the value
                // span can read it as its parent.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2 = new MVCViewTableCell();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2.Controller = this;
                
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow4_tdRow4Cell1FieldSetTableRow4Cell2";
                
                // InfoField is the only CSS class set on the value cell, unlike the label cell's
                // two classes.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2.CssClass = "InfoField";

                // The parent is the Row4 field, which the row method has filled before calling
                // this initializer.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4;
                // The column span is given as a wrapped integer, so this cell covers two columns
                // of the fieldset table.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2.ColumnSpan = new IntValueWrapper(2);
                // A new child collection is created here before the value span is added to it.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call fills the value span's field, which the following line then adds as
                // the cell's only child.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow4Row4Cell1FieldSetTableRow4Cell2CertificateInformationValIdFromValueElement();
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue);
                // After the child is added, the column span is assigned again as a new wrapper
                // holding 2, so the cell ends with a span of two columns.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2.ColumnSpan = new IntValueWrapper(2);
            }
        }
    }
}
