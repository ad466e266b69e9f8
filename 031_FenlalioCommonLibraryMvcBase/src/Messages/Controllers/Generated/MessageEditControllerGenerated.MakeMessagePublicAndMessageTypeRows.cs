/*
 * Builds part of the message edit page's element tree: a recipient name span for each distribution
 * list row, the validation cell of the third detail row, the create-public-message row with its
 * label, checkbox and validation cells, and the first two cells of the message type row. Every
 * initializer here except the recipient span follows one pattern: if the backing field is null, it
 * creates the element, sets its controller, Id, CSS class and parent, then runs child initializers
 * and adds the fields they fill to the Cells or ChildElements collection. Parents are read from
 * fields when the child is created, so a row's field must be set before its cells are built, and
 * each child initializer must run before its field is added. The null checks make repeated calls
 * keep the elements already built, while the recipient span is rebuilt on every call. Visibility
 * and checkbox state are stored as lambdas over Model, so they show the model as it is when they
 * are read, not when the tree is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using medCommon=Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode;
using medProperty=Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated {
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    
    
    public abstract partial class MessageEditControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageEditModel> {
        
        /// <summary>
        /// Builds a new span for one recipient in a distribution list row and returns it to the
        /// caller instead of storing it in a field, so every call yields a fresh element and
        /// nothing is cached between rows. The row index keeps element Ids distinct: for
        /// rowIdxDistributionList 2 the Id becomes
        /// "rptDistributionList_rpteAddress_spnReceiverName_2". The parent is whatever element the
        /// caller passes, and item supplies both the displayed name and the optional company code
        /// used for the hover preview.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDistributionListAddressReceiverNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, medCommon item, int rowIdxDistributionList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan receiverName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            receiverName.Controller = this;
            // The Id depends only on the row index, so two calls with the same index produce spans
            // with identical Ids.
            receiverName.Id = string.Format("rptDistributionList_rpteAddress_spnReceiverName_{0}", rowIdxDistributionList);
            receiverName.CssClass = "FenlalioBlueButton Pointer";
            receiverName.ParentElement = parent;
            // The text is a format of "{0}; " over the node's Friendlyname wrapper, so a friendly
            // name of "Sales" renders as "Sales; " and consecutive recipients read as a
            // semicolon-separated list.
            receiverName.Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("{0}; "), Values = new CustomList<IValueWrapper<string>> { item.Value.Friendlyname } };
            
            {
                // The text was set to a StringFormatValueWrapper just above, so this block runs on
                // every call and always attaches the sentence values attribute.
                if(receiverName.Text is StringFormatValueWrapper) {
                    // Holds one entry with an empty key and the friendly name as its value; when
                    // the friendly name has no value the entry's value is the empty string, so the
                    // attribute is always a one-element JSON list.
                    var sentenceValues = new List<object>{
                           new {key = "",value=(item.Value.Friendlyname.HasValue?item.Value.Friendlyname.Value.ToString():string.Empty)}
                    };
                    // The list is turned into an attribute-ready JSON string by JsonHelper and
                    // stored under data-sentencevalues on the span.
                    receiverName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
            // A company quick preview is attached only when the recipient has a company code;
            // recipients without one get a plain span with no hover behavior.
            if(item.Value.CompanyCode.HasValue)
            {
                // The hover trigger names the Marketplace application, the Companies area, the
                // CompanyQuickPreview controller and its Index action, and passes the company code
                // as the single argument named "code".
                receiverName.OnMouseHover.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewQuickPreviewTrigger {
                                      Controller = this,
                                      ApplicationName = "Marketplace",
                                      ActionName = "Index",
                                      AreaName = "Companies",
                                      ControllerName = "CompanyQuickPreview",
                                      Arguments =
                                          new MVCViewArgumentCollection(new MVCViewArgument
                                                                       {
                                                                           Name = "code",
                                                                           Value = item.Value.CompanyCode
                                                                       })});
            }

            // Called whether or not a hover trigger was added; the key "CompanyQuickPreview.Index"
            // matches the controller and action named in the trigger above.
            this.GetServiceActionConfiguration(new string[] { "CompanyQuickPreview.Index" }, receiverName);
            return receiverName;
        }


        /// <summary>
        /// Lazily creates the validation cell of the third detail row. Its parent is read from the
        /// row-three field at the moment of creation, so if that row field is still null the cell
        /// is created with a null parent and later calls will not revisit it.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableRow3Cell3Element() {
            if ((this._fdsMessageDetailsTblMessageTableTrRow3TdCell3 == null)) {
                this._fdsMessageDetailsTblMessageTableTrRow3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsMessageDetailsTblMessageTableTrRow3TdCell3.Controller = this;
                this._fdsMessageDetailsTblMessageTableTrRow3TdCell3.Id = "fdsMessageDetails_tblMessageTable_trRow3_tdCell3";
                // The "Validation" class matches the third cells of the other rows here, which are
                // likewise created without children.
                this._fdsMessageDetailsTblMessageTableTrRow3TdCell3.CssClass = "Validation";
                this._fdsMessageDetailsTblMessageTableTrRow3TdCell3.ParentElement = this._fdsMessageDetailsTblMessageTableTrRow3;
            }
        }
        
        /// <summary>
        /// Lazily builds the row that offers making the original message public and fills it with
        /// three cells in order: label, checkbox field and validation. Later calls leave the
        /// existing row and cells untouched.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableCreatePublicMessageRowElement() {
            
            #line 78 "Controllers/Generated/MessageEditControllerGenerated.cs"
            if ((_fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow == null)) {
                
                #line 78 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                
                #line 78 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow.Controller = this;
                
                #line 78 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow.Id = "fdsMessageDetails_tblMessageTable_trCreatePublicMessageRow";
                
                #line 78 "Controllers/Generated/MessageEditControllerGenerated.cs"
                // Visibility is evaluated through a delegate each time it is read: the row shows
                // only when CreatePublicMessage is non-null, holds a value, and that value is
                // true. A null node or a node without a value both give false, so the row stays
                // hidden unless the model explicitly enables it.
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => Model.CreatePublicMessage == null ? false : Model.CreatePublicMessage.Value.HasValue ? Model.CreatePublicMessage.Value.Value : false);
                
                #line 78 "Controllers/Generated/MessageEditControllerGenerated.cs"
                // The parent is read from the message table field, which must already be set for
                // the row to be linked into the table.
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow.ParentElement = this._fdsMessageDetailsTblMessageTable;
                
                #line 78 "Controllers/Generated/MessageEditControllerGenerated.cs"
                // A new empty cell collection is assigned before any cell is added, so the Add
                // calls below always have a collection to write to.
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                #line 78 "Controllers/Generated/MessageEditControllerGenerated.cs"
                // Each cell initializer must run before the matching Add, since Add reads the
                // field that the initializer fills; the row field was set above, so each cell gets
                // this row as its parent.
                this.InitializeMessageDetailsMessageTableCreatePublicMessageRowCell1Element();
                
                #line 78 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow.Cells.Add(this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell1);
                
                #line 78 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this.InitializeMessageDetailsMessageTableCreatePublicMessageRowCell2Element();
                
                #line 78 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow.Cells.Add(this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell2);
                
                #line 78 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this.InitializeMessageDetailsMessageTableCreatePublicMessageRowCell3Element();
                
                #line 78 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow.Cells.Add(this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell3);
            }
        }
        
        /// <summary>
        /// Lazily creates the label cell of the create-public-message row and puts the caption span
        /// into it. The row field is assigned before this runs when called from the row
        /// initializer, so the parent link is set.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableCreatePublicMessageRowCell1Element() {
            
            #line 80 "Controllers/Generated/MessageEditControllerGenerated.cs"
            if ((_fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell1 == null)) {
                
                #line 80 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                
                #line 80 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell1.Controller = this;
                
                #line 80 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell1.Id = "fdsMessageDetails_tblMessageTable_trCreatePublicMessageRow_tdCell1";
                
                #line 80 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell1.CssClass = "Label";
                
                #line 80 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell1.ParentElement = this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow;
                
                #line 80 "Controllers/Generated/MessageEditControllerGenerated.cs"
                // A fresh child collection is created here, so the caption span added below is the
                // cell's first and only child.
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                #line 80 "Controllers/Generated/MessageEditControllerGenerated.cs"
                // The span initializer runs before the Add so that the span field is non-null when
                // it is added.
                this.InitializeMakeOriginalMessagePublicLabelElement();
                
                #line 80 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell1.ChildElements.Add(this._spnMakeOriginalMessagePublicLabel);
            }
        }
        
        /// <summary>
        /// Lazily creates the caption span shown beside the make-public checkbox. One caption
        /// wrapper is shared as help text, title and visible text, so all three show "Make Original
        /// Message Public: ".
        /// </summary>
        public virtual void InitializeMakeOriginalMessagePublicLabelElement() {
            
            #line 81 "Controllers/Generated/MessageEditControllerGenerated.cs"
            if ((_spnMakeOriginalMessagePublicLabel == null)) {
                StringValueWrapper groupcaption = new StringValueWrapper("Make Original Message Public: ");
                #line 81 "Controllers/Generated/MessageEditControllerGenerated.cs"
                // The dotted string passed to the span constructor is a key built from the
                // library, page and element name.
                this._spnMakeOriginalMessagePublicLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"CommonLibrary.Messages.MessageEdit.spnMakeOriginalMessagePublicLabel");
                
                #line 81 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._spnMakeOriginalMessagePublicLabel.Controller = this;
                
                #line 81 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._spnMakeOriginalMessagePublicLabel.Id = "spnMakeOriginalMessagePublicLabel";
                
                #line 81 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._spnMakeOriginalMessagePublicLabel.ParentElement = this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell1;
                
                #line 81 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._spnMakeOriginalMessagePublicLabel.HelpText = groupcaption;
                
                #line 81 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._spnMakeOriginalMessagePublicLabel.Title = groupcaption;
                
                #line 81 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._spnMakeOriginalMessagePublicLabel.Text = groupcaption;
                {
                    // This block only acts when the text is a format wrapper; each format value
                    // becomes an entry with an empty key, and a value without content is written
                    // as the empty string, so the JSON list has one entry per format value in
                    // order.
                    if(_spnMakeOriginalMessagePublicLabel.Text is StringFormatValueWrapper) {
                        var stringFormats = _spnMakeOriginalMessagePublicLabel.Text as StringFormatValueWrapper;
                        var sentenceValues = new List<object>();
                        foreach(var value in stringFormats.Values)
                        {
                           sentenceValues.Add(new{key = "",value=(value.HasValue?value.Value:string.Empty)});
                        }
                        // The serialized list is stored under data-sentencevalues, the same
                        // attribute the recipient span uses.
                        _spnMakeOriginalMessagePublicLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                }
            }
        }
        
        /// <summary>
        /// Lazily creates the field cell of the create-public-message row and places the checkbox
        /// in it, following the same create, link, initialize child, add order as the label cell.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableCreatePublicMessageRowCell2Element() {
            
            #line 92 "Controllers/Generated/MessageEditControllerGenerated.cs"
            if ((_fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell2 == null)) {
                
                #line 92 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                
                #line 92 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell2.Controller = this;
                
                #line 92 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell2.Id = "fdsMessageDetails_tblMessageTable_trCreatePublicMessageRow_tdCell2";
                
                #line 92 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell2.CssClass = "Field";
                
                #line 92 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell2.ParentElement = this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow;
                
                #line 92 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                #line 92 "Controllers/Generated/MessageEditControllerGenerated.cs"
                // The checkbox initializer must run first because the Add below reads the checkbox
                // field it fills.
                this.InitializeMakeOriginalMessagePublicCheckboxElement();
                
                #line 92 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell2.ChildElements.Add(this._chkMakeOriginalMessagePublicCheckbox);
            }
        }
        
        /// <summary>
        /// Lazily creates the checkbox bound to the message's isPublic node. It has an empty
        /// caption for help text and title, and its Id and Name are both
        /// "chkMakeOriginalMessagePublicCheckbox".
        /// </summary>
        public virtual void InitializeMakeOriginalMessagePublicCheckboxElement() {
            if ((_chkMakeOriginalMessagePublicCheckbox == null)) {
                // An empty caption is used here because the visible label is the separate span in
                // the neighbouring label cell.
                StringValueWrapper groupcaption = new StringValueWrapper("");
                #line 93 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._chkMakeOriginalMessagePublicCheckbox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(@"CommonLibrary.Messages.MessageEdit.chkMakeOriginalMessagePublicCheckbox");
                
                #line 93 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._chkMakeOriginalMessagePublicCheckbox.Controller = this;
                
                #line 93 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._chkMakeOriginalMessagePublicCheckbox.Id = "chkMakeOriginalMessagePublicCheckbox";
                
                #line 93 "Controllers/Generated/MessageEditControllerGenerated.cs"
                // Name is set to the same string as Id, and the same string is given to the node
                // identifier below.
                this._chkMakeOriginalMessagePublicCheckbox.Name = "chkMakeOriginalMessagePublicCheckbox";
                
                #line 93 "Controllers/Generated/MessageEditControllerGenerated.cs"
                // The bound node is read through a lambda each time the value is needed, so it
                // follows later changes to Model.Message. The lambda reads Message.Value without
                // checking HasValue, unlike the guard below.
                this._chkMakeOriginalMessagePublicCheckbox.ValueNode = () => Model.Message.Value.isPublic;
                
                #line 93 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._chkMakeOriginalMessagePublicCheckbox.ParentElement = this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell2;
                
                #line 93 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._chkMakeOriginalMessagePublicCheckbox.HelpText = groupcaption;
                
                #line 93 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._chkMakeOriginalMessagePublicCheckbox.Title = groupcaption;

                // The node identifier is assigned only when the message has a value, its isPublic
                // node exists, and that node is enabled; for a disabled or missing node the model
                // node keeps whatever NodeId it already had.
                if (Model.Message.HasValue &&
                   !ReferenceEquals(Model.Message.Value.isPublic,
                                                       null) &&
                                                   Model.Message.Value.isPublic.IsEnabled)
                {
                    // The identifier wraps the model node and receives the checkbox's name, so the
                    // model node and the checkbox carry the same name.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Message.Value.isPublic);
                    nodeIdentifier.Name = "chkMakeOriginalMessagePublicCheckbox";
                    Model.Message.Value.isPublic.NodeId = nodeIdentifier;
                }



            }
        }
        
        /// <summary>
        /// Lazily creates the empty validation cell of the create-public-message row; no child
        /// collection or children are set here.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableCreatePublicMessageRowCell3Element() {
            
            #line 100 "Controllers/Generated/MessageEditControllerGenerated.cs"
            if ((_fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell3 == null)) {
                
                #line 100 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                
                #line 100 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell3.Controller = this;
                
                #line 100 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell3.Id = "fdsMessageDetails_tblMessageTable_trCreatePublicMessageRow_tdCell3";
                
                #line 100 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell3.CssClass = "Validation";
                
                #line 100 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRowTdCell3.ParentElement = this._fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow;
            }
        }
        
        /// <summary>
        /// Lazily builds the second detail row of the message table, which holds the message type,
        /// and fills it with label, field and validation cells in that order. No IsVisible is
        /// assigned here, unlike the create-public-message row.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableRow2Element() {
            
            #line 99 "Controllers/Generated/MessageEditControllerGenerated.cs"
            if ((_fdsMessageDetailsTblMessageTableTrRow2 == null)) {
                
                #line 99 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                
                #line 99 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2.Controller = this;
                
                #line 99 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2.Id = "fdsMessageDetails_tblMessageTable_trRow2";
                
                #line 99 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2.ParentElement = this._fdsMessageDetailsTblMessageTable;
                
                #line 99 "Controllers/Generated/MessageEditControllerGenerated.cs"
                // The cell collection is created before the Add calls below, which depend on it
                // being non-null.
                this._fdsMessageDetailsTblMessageTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                #line 99 "Controllers/Generated/MessageEditControllerGenerated.cs"
                // Each cell initializer runs before its Add because Add reads the field the
                // initializer fills, and the row field set above becomes each cell's parent.
                this.InitializeMessageDetailsMessageTableRow2Cell1Element();
                
                #line 99 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2.Cells.Add(this._fdsMessageDetailsTblMessageTableTrRow2TdCell1);
                
                #line 99 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this.InitializeMessageDetailsMessageTableRow2Cell2Element();
                
                #line 99 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2.Cells.Add(this._fdsMessageDetailsTblMessageTableTrRow2TdCell2);
                
                #line 99 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this.InitializeMessageDetailsMessageTableRow2Cell3Element();
                
                #line 99 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2.Cells.Add(this._fdsMessageDetailsTblMessageTableTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Lazily creates the label cell of the message type row and places the "Message Type:"
        /// caption span in it.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableRow2Cell1Element() {
            
            #line 101 "Controllers/Generated/MessageEditControllerGenerated.cs"
            if ((_fdsMessageDetailsTblMessageTableTrRow2TdCell1 == null)) {
                
                #line 101 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                
                #line 101 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2TdCell1.Controller = this;
                
                #line 101 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2TdCell1.Id = "fdsMessageDetails_tblMessageTable_trRow2_tdCell1";
                
                #line 101 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2TdCell1.CssClass = "Label";
                
                #line 101 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2TdCell1.ParentElement = this._fdsMessageDetailsTblMessageTableTrRow2;
                
                #line 101 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                #line 101 "Controllers/Generated/MessageEditControllerGenerated.cs"
                // The caption span is initialized before it is added so the field is non-null at
                // the Add.
                this.InitializeMessageTypeGenElement();
                
                #line 101 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2TdCell1.ChildElements.Add(this._spnMessageTypeGen);
            }
        }
        
        /// <summary>
        /// Lazily creates the "Message Type:" caption span. As with the make-public label, one
        /// wrapper serves as help text, title and visible text.
        /// </summary>
        public virtual void InitializeMessageTypeGenElement() {
            
            #line 103 "Controllers/Generated/MessageEditControllerGenerated.cs"
            if ((_spnMessageTypeGen == null)) {
                StringValueWrapper groupcaption = new StringValueWrapper("Message Type:");
                #line 103 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._spnMessageTypeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"CommonLibrary.Messages.MessageEdit.spnMessageTypeGen");
                
                #line 103 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._spnMessageTypeGen.Controller = this;
                
                #line 103 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._spnMessageTypeGen.Id = "spnMessageTypeGen";
                
                #line 103 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._spnMessageTypeGen.ParentElement = this._fdsMessageDetailsTblMessageTableTrRow2TdCell1;
                
                #line 103 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._spnMessageTypeGen.HelpText = groupcaption;
                
                #line 103 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._spnMessageTypeGen.Title = groupcaption;
                
                #line 103 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._spnMessageTypeGen.Text = groupcaption;
                {
                    // This block only acts when the text is a format wrapper, turning each format
                    // value into an entry with an empty key and an empty string for values without
                    // content.
                    if(_spnMessageTypeGen.Text is StringFormatValueWrapper) {
                        var stringFormats = _spnMessageTypeGen.Text as StringFormatValueWrapper;
                        var sentenceValues = new List<object>();
                        foreach(var value in stringFormats.Values)
                        {
                           sentenceValues.Add(new{key = "",value=(value.HasValue?value.Value:string.Empty)});
                        }
                        _spnMessageTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                }
            }
        }
        
        /// <summary>
        /// Lazily creates the field cell of the message type row and places the message type span
        /// in it; this runs before the row's third cell is built.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableRow2Cell2Element() {
            
            #line 110 "Controllers/Generated/MessageEditControllerGenerated.cs"
            if ((_fdsMessageDetailsTblMessageTableTrRow2TdCell2 == null)) {
                
                #line 110 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                
                #line 110 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2TdCell2.Controller = this;
                
                #line 110 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2TdCell2.Id = "fdsMessageDetails_tblMessageTable_trRow2_tdCell2";
                
                #line 110 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2TdCell2.CssClass = "Field";
                
                #line 110 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2TdCell2.ParentElement = this._fdsMessageDetailsTblMessageTableTrRow2;
                
                #line 110 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                #line 110 "Controllers/Generated/MessageEditControllerGenerated.cs"
                // InitializeMessageTypeElement must fill _spnMessageType before the Add below
                // reads it.
                this.InitializeMessageTypeElement();
                
                #line 110 "Controllers/Generated/MessageEditControllerGenerated.cs"
                this._fdsMessageDetailsTblMessageTableTrRow2TdCell2.ChildElements.Add(this._spnMessageType);
            }
        }
    }
}
