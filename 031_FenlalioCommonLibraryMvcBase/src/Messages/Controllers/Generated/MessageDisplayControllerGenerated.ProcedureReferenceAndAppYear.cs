/*
 * Lazily builds two sibling rows of the message info table in the message display view. One row
 * shows a procedure reference label and link; the other shows an annual purchasing plan label and
 * link. Each Initialize method creates its element only while its backing field is null, sets
 * Controller and ParentElement, and for rows and cells calls the child initializer before adding
 * the child it produced. The two rows' IsVisible delegates are exact complements over
 * Model.ShouldDisplayProcedureRef, so each evaluation shows one row and hides the other.
 * ParentElement copies the parent field's current value, so the shared info-table field must be
 * assigned before either row initializer runs.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    
    #endregion
    
    /// <summary>
    /// MVC Controller class for MessageDisplay
    /// </summary>
    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel>
    {    
        /// <summary>
        /// This methods initializes an instances of MessageAreaDetailsMessageRow1CellDetailsMessageInfoRow11
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow11Element()
        {
            // The null check makes repeated calls no-ops, so the row's three cells are never added
            // twice; the row is only rebuilt if the field is reset to null first.
            if (this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11 == null)
            {
                // IsVisible wraps a lambda, so the model is read when visibility is evaluated, not
                // now. The row shows unless ShouldDisplayProcedureRef explicitly holds false: no
                // value gives !(false) = visible, true gives visible, false gives hidden.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow11",
                    IsVisible = new DelegateValueWrapper<Boolean?>(()=>!(this.Model.ShouldDisplayProcedureRef.Value.HasValue && this.Model.ShouldDisplayProcedureRef.Value.Value == false)) ,
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo,
                };
            
                // The collection is created before any cell initializer runs; the order of the Add
                // calls below fixes the column order as label, link, then validation cell.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11.Cells = new MVCViewTableCellCollection();
                // Each cell initializer must run before its Add, because it assigns the field that
                // Add reads; calling Add first would add null or a stale cell.
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow11Cell1Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell1);
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow11Cell2Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell2);
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow11Cell3Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell3);
            }
        }

        /// <summary>
        /// This methods initializes an instances of MessageAreaDetailsMessageRow1CellDetailsMessageInfoRow11Cell1
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow11Cell1Element()
        {
            // Same lazy guard as the row; the cell's ParentElement reads the row field, which must
            // already be assigned for the link to be set.
            if (this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell1 == null)
            {
                // The "Label" CSS class marks the first column; the two sibling cells use "Field"
                // and "Validation" for the other two.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow11_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11,
                };
            
                // A fresh child collection is created before the label initializer runs, so the
                // label is its only child.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer reads this cell's field as its parent, which is why the
                // cell is constructed first.
                this.InitializeProcedureReferenceLabelElement();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell1.ChildElements.Add(this._lblProcedureReferenceLabel);
            }
        }

        /// <summary>
        /// This methods initializes an instances of ProcedureReferenceLabel
        /// </summary>
        public virtual void InitializeProcedureReferenceLabelElement()
        {
            if (this._lblProcedureReferenceLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three render
                // the same fixed string.
                var sentenceValue_CommonLibrary_Messages_MessageDisplay_lblProcedureReferenceLabel_HelpTitle = new StringValueWrapper("Procedure Reference:");
                // The dotted string passed to the constructor differs from Id; it is handed to
                // MVCViewLabel as is.
                this._lblProcedureReferenceLabel = new MVCViewLabel("CommonLibrary.Messages.MessageDisplay.lblProcedureReferenceLabel")
                {
                    Controller = this,
                    Id = "lblProcedureReferenceLabel",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell1,
                    HelpText = sentenceValue_CommonLibrary_Messages_MessageDisplay_lblProcedureReferenceLabel_HelpTitle,
                    Title = sentenceValue_CommonLibrary_Messages_MessageDisplay_lblProcedureReferenceLabel_HelpTitle,
                    Text = sentenceValue_CommonLibrary_Messages_MessageDisplay_lblProcedureReferenceLabel_HelpTitle,
                };
                // The branch runs only when Text's runtime type is StringFormatValueWrapper; it
                // then exposes the format's values to the page through a data attribute.
                if (this._lblProcedureReferenceLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceItems = new List<Object>();
                    StringFormatValueWrapper sentenceStringFormatValueWrapper = this._lblProcedureReferenceLabel.Text as StringFormatValueWrapper;
                    // Each value becomes an entry with an empty key; a value without HasValue
                    // becomes an empty string. For values "A" and one with no value, the list is
                    // [{key:"",value:"A"},{key:"",value:""}].
                    foreach(IValueWrapper<String> sentenceStringValueWrapper in sentenceStringFormatValueWrapper.Values)
                    {
                        sentenceItems.Add(new {key=String.Empty, value=sentenceStringValueWrapper.HasValue ? sentenceStringValueWrapper.Value:String.Empty});
                    }
                    		 
                    // The list is serialized by JsonHelper for use as an HTML attribute value,
                    // replacing any earlier data-sentencevalues entry.
                    this._lblProcedureReferenceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
                }
        
            }
        }

        /// <summary>
        /// This methods initializes an instances of MessageAreaDetailsMessageRow1CellDetailsMessageInfoRow11Cell2
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow11Cell2Element()
        {
            // Lazy guard for the middle cell of the procedure reference row.
            if (this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell2 == null)
            {
                // "Field" marks the value column holding the link.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow11_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11,
                };
            
                // The link initializer must run after this cell exists, since it copies this field
                // into the link's ParentElement.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProcedureReferenceLinkElement();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell2.ChildElements.Add(this._lnkProcedureReferenceLink);
            }
        }

        /// <summary>
        /// This methods initializes an instances of ProcedureReferenceLink
        /// </summary>
        public virtual void InitializeProcedureReferenceLinkElement()
        {
            // Lazy guard; the link's Text and click trigger are set only once, so later model
            // changes reach the link only through the wrapper it holds.
            if (this._lnkProcedureReferenceLink == null)
            {
                // Text is whatever ProcedureReference returns on the model's current message, read
                // once here. Model.Message.Value is dereferenced directly, so the model and
                // message must be loaded before this runs. OpenInNewWindow is a delegate that
                // always yields false.
                this._lnkProcedureReferenceLink = new MVCViewLink()
                {
                    Controller = this,
                    Id = "lnkProcedureReferenceLink",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell2,
                    Text = this.Model.Message.Value.ProcedureReference,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false) ,
                };
                // Text's runtime type depends on the model property, so the sentence-values
                // attribute is added only when it is a StringFormatValueWrapper; the steps match
                // the label's.
                if (this._lnkProcedureReferenceLink.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceItems = new List<Object>();
                    StringFormatValueWrapper sentenceStringFormatValueWrapper = this._lnkProcedureReferenceLink.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<String> sentenceStringValueWrapper in sentenceStringFormatValueWrapper.Values)
                    {
                        sentenceItems.Add(new {key=String.Empty, value=sentenceStringValueWrapper.HasValue ? sentenceStringValueWrapper.Value:String.Empty});
                    }
                    		 
                    this._lnkProcedureReferenceLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
                }
        
                // A click sends a GET over Ajax to the Redirect action of MessageDisplay in this
                // controller's area; BlockForm is set to true on the trigger.
                this._lnkProcedureReferenceLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "MessageDisplay",
                    ActionName = "Redirect",
                    UseAjax = true,
                    BlockForm = true, 
                    Method = HttpVerbs.Get
                });
                // Runs after the trigger is attached and passes the same "MessageDisplay.Redirect"
                // pair the trigger targets, together with the link.
                this.GetServiceActionConfiguration(new []{"MessageDisplay.Redirect"}, this._lnkProcedureReferenceLink);
            }
        }

        /// <summary>
        /// This methods initializes an instances of MessageAreaDetailsMessageRow1CellDetailsMessageInfoRow11Cell3
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow11Cell3Element()
        {
            // Lazy guard for the third cell of the procedure reference row.
            if (this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell3 == null)
            {
                // Unlike the other two cells, this "Validation" cell gets no ChildElements
                // assignment and no children here.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow11_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow11,
                };
            
            }
        }

        /// <summary>
        /// This methods initializes an instances of MessageAreaDetailsMessageRow1CellDetailsMessageInfoRowAPPYear
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRowAPPYearElement()
        {
            // Lazy guard for the annual purchasing plan row; it shares the info-table parent with
            // the procedure reference row.
            if (this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYear == null)
            {
                // The condition is the exact negation of the procedure reference row's. This row
                // shows only when ShouldDisplayProcedureRef explicitly holds false, and is hidden
                // when it is true or has no value.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYear = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRowAPPYear",
                    IsVisible = new DelegateValueWrapper<Boolean?>(()=>(this.Model.ShouldDisplayProcedureRef.Value.HasValue && this.Model.ShouldDisplayProcedureRef.Value.Value == false)) ,
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo,
                };
            
                // Cells follow the same label, link, validation order as the procedure reference
                // row, each initialized before it is added.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYear.Cells = new MVCViewTableCellCollection();
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRowAPPYearCell1Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYear.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell1);
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRowAPPYearCell2Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYear.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell2);
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRowAPPYearCell3Element();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYear.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell3);
            }
        }

        /// <summary>
        /// This methods initializes an instances of MessageAreaDetailsMessageRow1CellDetailsMessageInfoRowAPPYearCell1
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRowAPPYearCell1Element()
        {
            // Lazy guard for the label cell of the annual purchasing plan row.
            if (this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell1 == null)
            {
                // Parent is the APP row field, so the row initializer must already have assigned
                // it.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRowAPPYear_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYear,
                };
            
                // The label initializer reads this cell's field as its parent, so the cell is
                // built before it.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAppYearElement();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell1.ChildElements.Add(this._lblAppYear);
            }
        }

        /// <summary>
        /// This methods initializes an instances of AppYear
        /// </summary>
        public virtual void InitializeAppYearElement()
        {
            if (this._lblAppYear == null)
            {
                // As with the procedure reference label, one wrapper feeds HelpText, Title and
                // Text alike.
                var sentenceValue_CommonLibrary_Messages_MessageDisplay_lblAppYear_HelpTitle = new StringValueWrapper("Annual Purchasing Plan:");
                this._lblAppYear = new MVCViewLabel("CommonLibrary.Messages.MessageDisplay.lblAppYear")
                {
                    Controller = this,
                    Id = "lblAppYear",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell1,
                    HelpText = sentenceValue_CommonLibrary_Messages_MessageDisplay_lblAppYear_HelpTitle,
                    Title = sentenceValue_CommonLibrary_Messages_MessageDisplay_lblAppYear_HelpTitle,
                    Text = sentenceValue_CommonLibrary_Messages_MessageDisplay_lblAppYear_HelpTitle,
                };
                // Same serialization as the other label: applies only to a
                // StringFormatValueWrapper, turning missing values into empty strings.
                if (this._lblAppYear.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceItems = new List<Object>();
                    StringFormatValueWrapper sentenceStringFormatValueWrapper = this._lblAppYear.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<String> sentenceStringValueWrapper in sentenceStringFormatValueWrapper.Values)
                    {
                        sentenceItems.Add(new {key=String.Empty, value=sentenceStringValueWrapper.HasValue ? sentenceStringValueWrapper.Value:String.Empty});
                    }
                    		 
                    this._lblAppYear.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
                }
        
            }
        }

        /// <summary>
        /// This methods initializes an instances of MessageAreaDetailsMessageRow1CellDetailsMessageInfoRowAPPYearCell2
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRowAPPYearCell2Element()
        {
            // Lazy guard for the middle cell of the annual purchasing plan row.
            if (this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell2 == null)
            {
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRowAPPYear_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYear,
                };
            
                // The link initializer runs after this cell exists, since it copies this field
                // into the link's ParentElement.
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAppYearLinkElement();
                this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell2.ChildElements.Add(this._lnkAppYearLink);
            }
        }

        /// <summary>
        /// This methods initializes an instances of AppYearLink
        /// </summary>
        public virtual void InitializeAppYearLinkElement()
        {
            // Lazy guard; Text and the click trigger are attached once.
            if (this._lnkAppYearLink == null)
            {
                // Text is read once from Model.AnnualPurchasingPlanYear, so the model must be set
                // before this runs. OpenInNewWindow always yields false.
                this._lnkAppYearLink = new MVCViewLink()
                {
                    Controller = this,
                    Id = "lnkAppYearLink",
                    ParentElement = this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell2,
                    Text = this.Model.AnnualPurchasingPlanYear,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false) ,
                };
                // Sentence values are serialized only when the year text is a
                // StringFormatValueWrapper; otherwise no data attribute is added.
                if (this._lnkAppYearLink.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceItems = new List<Object>();
                    StringFormatValueWrapper sentenceStringFormatValueWrapper = this._lnkAppYearLink.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<String> sentenceStringValueWrapper in sentenceStringFormatValueWrapper.Values)
                    {
                        sentenceItems.Add(new {key=String.Empty, value=sentenceStringValueWrapper.HasValue ? sentenceStringValueWrapper.Value:String.Empty});
                    }
                    		 
                    this._lnkAppYearLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
                }
        
                // A click sends an Ajax GET to RedirectToAPP rather than Redirect, so the two
                // links reach different actions of the same controller.
                this._lnkAppYearLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "MessageDisplay",
                    ActionName = "RedirectToAPP",
                    UseAjax = true,
                    BlockForm = true, 
                    Method = HttpVerbs.Get
                });
                // Passes the "MessageDisplay.RedirectToAPP" pair matching the trigger above, with
                // the year link, after the trigger is attached.
                this.GetServiceActionConfiguration(new []{"MessageDisplay.RedirectToAPP"}, this._lnkAppYearLink);
            }
        }

    }
}
