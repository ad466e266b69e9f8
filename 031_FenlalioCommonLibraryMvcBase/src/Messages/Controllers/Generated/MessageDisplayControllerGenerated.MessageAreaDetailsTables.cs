/*
 * Builds the message details area of the message display screen as a tree of view elements,
 * creating each element only once per controller instance. The tree is a field set holding a
 * message table and an attachments table. The message table has one row with a details cell and a
 * signature cell. The details cell holds an info table. Each Initialize method checks its own
 * backing field for null, then creates the element and sets its ParentElement from the parent's
 * field. It gives the element an empty child collection, then calls its children's initializers
 * and adds each child in a fixed order. That order becomes the order the children are listed in.
 * The deepest element shown is a content zone that pulls signature detail from another MVC action,
 * and it is visible only for signed messages from a community.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated {
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel> {
        
        /// <summary>
        /// Root of this subtree; calling it again after the first build does nothing, because every
        /// level is guarded by its own null check, so the elements keep their identity across
        /// calls.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsElement() {
            if (_fdsMessageAreaDetails == null) {
                // One wrapper instance is shared by the help text, title and legend, so all three
                // show the same text.
                StringValueWrapper _StringWrapper_MESSAGEDETAILS = new StringValueWrapper("MESSAGE DETAILS");
                // ParentElement is read from the row 3 cell field at this moment; if that cell has
                // not been created yet, the field set is built with a null parent.
                this._fdsMessageAreaDetails = new MVCViewFieldSet("CommonLibrary.Messages.MessageDisplay.fdsMessageAreaDetails"){Controller = this, Id = "fdsMessageAreaDetails", ParentElement = _frmMainFormTblMainTableTrRow3TdCell1, HelpText = _StringWrapper_MESSAGEDETAILS, Title = _StringWrapper_MESSAGEDETAILS, Legend = _StringWrapper_MESSAGEDETAILS, SentenceCode = "CommonLibrary.Messages.MessageDisplay.fdsMessageAreaDetails.ScreenElementHelpText"};
                // The collection has to exist before the Add calls below, since each child is
                // appended right after its initializer fills the backing field.
                this._fdsMessageAreaDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer must run before the Add so that the field passed to Add
                // already holds the new table rather than null.
                InitializeMessageAreaDetailsMessageElement();
                this._fdsMessageAreaDetails.ChildElements.Add(_fdsMessageAreaDetailsTblMessage);
                // The attachments table is added second, so it follows the message table in the
                // field set's children.
                InitializeMessageAreaDetailsMessageAttachmentsElement();
                this._fdsMessageAreaDetails.ChildElements.Add(_fdsMessageAreaDetailsTblMessageAttachments);
            }
        }
        
        /// <summary>
        /// Builds the outer message table, whose only child is the row carrying the details and
        /// signature cells.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageElement() {
            if (_fdsMessageAreaDetailsTblMessage == null) {
                // The table takes the field set as its parent, which is only set if
                // InitializeMessageAreaDetailsElement created the field set first.
                this._fdsMessageAreaDetailsTblMessage = new MVCViewTable(null){Controller = this, Id = "fdsMessageAreaDetails_tblMessage", CssClass = "Form", ParentElement = _fdsMessageAreaDetails};
                this._fdsMessageAreaDetailsTblMessage.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMessageAreaDetailsMessageRow1Element();
                this._fdsMessageAreaDetailsTblMessage.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1);
            }
        }
        
        /// <summary>
        /// Rows keep their cells in Cells, an MVCViewTableCellCollection, rather than in
        /// ChildElements as tables and cells do.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1Element() {
            if (_fdsMessageAreaDetailsTblMessageTrRow1 == null) {
                this._fdsMessageAreaDetailsTblMessageTrRow1 = new MVCViewTableRow(null){Controller = this, Id = "fdsMessageAreaDetails_tblMessage_trRow1", ParentElement = _fdsMessageAreaDetailsTblMessage};
                this._fdsMessageAreaDetailsTblMessageTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMessageAreaDetailsMessageRow1CellDetailsElement();
                this._fdsMessageAreaDetailsTblMessageTrRow1.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetails);
                // The signature cell is added after the details cell, so it comes second in the
                // row.
                InitializeMessageAreaDetailsMessageRow1CellSignatureElement();
                this._fdsMessageAreaDetailsTblMessageTrRow1.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellSignature);
            }
        }
        
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsElement() {
            if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetails == null) {
                // Unit.Parse("85%") yields a percentage unit of 85, which is the width given to
                // the details cell.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetails = new MVCViewTableCell(null){Controller = this, Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails", Width = Unit.Parse("85%"), ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1};
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoElement();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetails.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo);
            }
        }
        
        /// <summary>
        /// Builds the info table and adds its rows in this listed order, not in numeric order of
        /// their names. For example, Row11 is added second and Row8 last, eleven rows in all.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoElement() {
            if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo == null) {
                // Like the outer table, this nested table uses the Form CSS class and hangs off
                // the details cell created just before it.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo = new MVCViewTable(null){Controller = this, Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo", CssClass = "Form", ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetails};
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow1Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1);
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow11Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11);
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRowAPPYearElement();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYear);
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow12Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12);
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow2Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2);
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow3Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow3);
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow10Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10);
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow6Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6);
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow4Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow4);
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow5Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow5);
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow8Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow8);
            }
        }
        
        /// <summary>
        /// First row of the info table, holding a single cell.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow1Element() {
            if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1 == null) {
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1 = new MVCViewTableRow(null){Controller = this, Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow1", ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo};
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow1Cell1Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1.Cells.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// This cell exists to host the community signature content zone.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow1Cell1Element() {
            if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1TdCell1 == null) {
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1TdCell1 = new MVCViewTableCell(null){Controller = this, Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow1_tdCell1", ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1};
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow1Cell1SignatureCommunityElement();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1TdCell1.ChildElements.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1TdCell1CtzSignatureCommunity);
            }
        }
        
        /// <summary>
        /// Creates the content zone that loads signature detail through a separate MVC action.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow1Cell1SignatureCommunityElement() {
            if (_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1TdCell1CtzSignatureCommunity == null) {
                // IsVisible is a delegate, so it is evaluated each time visibility is read. It is
                // true only when SignedMessage has a value whose IsSigned is true and
                // FromCommunity has a value of true. For example, a signed message with
                // FromCommunity false gives false and hides the zone. Because of short-circuiting,
                // a missing SignedMessage stops evaluation before its Value is touched. The five
                // arguments are read from the model and user context when the zone is built, not
                // when visibility is checked.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1TdCell1CtzSignatureCommunity = new MVCViewContentZone(null){Controller = this, Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow1_tdCell1_ctzSignatureCommunity", IsVisible = new DelegateValueWrapper<bool?>(() => Model.SignedMessage.HasValue  &&  Model.SignedMessage.Value.IsSigned.Value == true   && Model.FromCommunity.HasValue && Model.FromCommunity.Value == true), ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1TdCell1, Mode = ContentZoneModeEnum.Action, MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail", ActionName = "GetSignatureDetailFullForCommunity", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name = "signatureId", Value = Model.SignatureId}, new MVCViewArgument{Name = "processCodeBuyer", Value = Model.Message.Value.BuyerPPI}, new MVCViewArgument{Name = "processCodeSupplier", Value = Model.Message.Value.SupplierPPI}, new MVCViewArgument{Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, new MVCViewArgument{Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}})};
                // Passes the action key together with the new zone. This call sits inside the null
                // check, so it runs only when the zone is first created.
                GetServiceActionConfiguration(new []{"SignatureDetail.GetSignatureDetailFullForCommunity"}, _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow1TdCell1CtzSignatureCommunity);
            }
        }
    }
}
