/*
 * Builds the view elements for each question row of a message display and for the row holding the
 * close button, and runs the controller's element initialization. The per-row builders take the
 * current question item and its repeater index. They return new cells or spans whose ids end in
 * that index, and the caller attaches them to the parent. The single-instance builders store their
 * element in a controller field and do nothing if that field is already set. The span builders
 * copy the description or reply into Text, write any format arguments to a data-sentencevalues
 * attribute, and give enabled value nodes an identifier named after the span id.
 * InitializeElements runs the base setup, then the main form, then the after-initialization hook.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Services;
    
    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel> 
    {    
        /// <summary>
        /// Creates a new cell on every call, and the row index keeps ids unique across repeated
        /// rows: index 3 gives "tdQuestionsTblRowCell2_3". ChildElements is created in the
        /// initializer so the description span can be added to it.
        /// </summary>
        public virtual MVCViewTableCell InitializeQuestionsTblRowCell2Element(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            var element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tdQuestionsTblRowCell2_{0}", rowIdxTableQuestionsRepeater),
                CssClass = "QuestionField",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),                
            };            
            var childElement_0 = InitializeQuestionDescriptionTextElement(element, item, rowIdxTableQuestionsRepeater);                
            element.ChildElements.Add(childElement_0);
    

            return element;
        }
    
        /// <summary>
        /// ValueNode is a lambda, so it reads item.Value.Description each time it is evaluated
        /// rather than once here. The span's Id and the node identifier's Name use the same format
        /// string, so the two match for a given row.
        /// </summary>
        public virtual MVCViewSpan InitializeQuestionDescriptionTextElement(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            var element = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnQuestionDescriptionText_{0}", rowIdxTableQuestionsRepeater),
                ValueNode = () => item.Value.Description,
                ParentElement = parent,
            };
            // Text is null when the item has no value or its description has none.
            element.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;

            // The format arguments are serialized only when the text is a
            // StringFormatValueWrapper. Each argument becomes an object with an empty
            // sentenceParent and its value, or an empty string when the argument has no value. For
            // example, two arguments "a" and a missing one yield
            // [{sentenceParent:"",value:"a"},{sentenceParent:"",value:""}].
            if (element.Text is StringFormatValueWrapper)
            {
                var jsonArray = new List<object>();
                var wrapperStringFormat = element.Text as StringFormatValueWrapper;
                foreach (var wrapperValue in wrapperStringFormat.Values)
                {
                    jsonArray.Add(new { sentenceParent = string.Empty, value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonArray);
            }
            // Links the model node back to this span through an identifier whose Name equals the
            // span's Id. This happens only when the item has a value and the description exists
            // and is enabled.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                nodeIdentifier.Name = string.Format("spnQuestionDescriptionText_{0}", rowIdxTableQuestionsRepeater);
                item.Value.Description.NodeId = nodeIdentifier;
            }
        
            return element;
        }

        /// <summary>
        /// Same shape as the second cell, but its child is the reply span. The index suffix again
        /// keeps the id unique per row.
        /// </summary>
        public virtual MVCViewTableCell InitializeQuestionsTblRowCell3Element(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            var element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tdQuestionsTblRowCell3_{0}", rowIdxTableQuestionsRepeater),
                CssClass = "QuestionField",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),                
            };            
            var childElement_0 = InitializeQuestionReplyTextElement(element, item, rowIdxTableQuestionsRepeater);                
            element.ChildElements.Add(childElement_0);
    

            return element;
        }
    
        /// <summary>
        /// Mirrors the description span for Reply with the "spnQuestionReplyText_" prefix. If one
        /// format string changes, the other must change with it, or the node identifier no longer
        /// names this span.
        /// </summary>
        public virtual MVCViewSpan InitializeQuestionReplyTextElement(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            var element = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnQuestionReplyText_{0}", rowIdxTableQuestionsRepeater),
                ValueNode = () => item.Value.Reply,
                ParentElement = parent,
            };
            // Text is null when the item has no value or its reply has none.
            element.Text = item.HasValue && item.Value.Reply.HasValue ? item.Value.Reply : null;

            if (element.Text is StringFormatValueWrapper)
            {
                var jsonArray = new List<object>();
                var wrapperStringFormat = element.Text as StringFormatValueWrapper;
                foreach (var wrapperValue in wrapperStringFormat.Values)
                {
                    jsonArray.Add(new { sentenceParent = string.Empty, value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonArray);
            }
            // The identifier is set only for an existing, enabled reply node, just as for the
            // description.
            if (item.HasValue && item.Value.Reply != null && item.Value.Reply.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Reply);
                nodeIdentifier.Name = string.Format("spnQuestionReplyText_{0}", rowIdxTableQuestionsRepeater);
                item.Value.Reply.NodeId = nodeIdentifier;
            }
        
            return element;
        }

        /// <summary>
        /// The validation cell is returned with no ChildElements assigned and nothing added, unlike
        /// the other two cells.
        /// </summary>
        public virtual MVCViewTableCell InitializeQuestionsTblRowCell4Element(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            var element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tdQuestionsTblRowCell4_{0}", rowIdxTableQuestionsRepeater),
                CssClass = "Validation",
                ParentElement = parent,            
            };       

            return element;
        }

        /// <summary>
        /// Created only once. ParentElement takes whatever _trTableQuestionsRowAux holds at call
        /// time, so the parent is null if that row field has not been set yet.
        /// </summary>
        public virtual void InitializeTableQuestionsCell2AuxElement()
        {
            if (this._tdTableQuestionsCell2Aux == null)
            {
                this._tdTableQuestionsCell2Aux = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdTableQuestionsCell2Aux",
                    ParentElement = this._trTableQuestionsRowAux,                
                };

            }
        }        

        /// <summary>
        /// The row field is assigned before the cell builder runs, because the cell reads it as its
        /// ParentElement. Cells is created before the Add below so the add has a collection to put
        /// the cell into.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Element()
        {
            if (this._frmMainFormTblMainTableTrRow4 == null)
            {
                this._frmMainFormTblMainTableTrRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow4",
                    ParentElement = this._frmMainFormTblMainTable,                
                };  
    
                this._frmMainFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection();
                // The cell builder fills _frmMainFormTblMainTableTrRow4TdCell1, which the next
                // statement adds to the row.
                this.InitializeMainFormMainTableRow4Cell1Element();
            
                this._frmMainFormTblMainTableTrRow4.Cells.Add(this._frmMainFormTblMainTableTrRow4TdCell1);                
            }

        }

        /// <summary>
        /// The cell field is assigned before InitializeMessageDisplayCloseElement runs, because the
        /// button uses this cell as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Cell1Element()
        {
            if (this._frmMainFormTblMainTableTrRow4TdCell1 == null)
            {
                this._frmMainFormTblMainTableTrRow4TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow4_tdCell1",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = this._frmMainFormTblMainTableTrRow4,                
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),                
                };  

                this.InitializeMessageDisplayCloseElement();
            
                // The button field is set by the call above when it was null. If it was already
                // set, the existing button is added here.
                this._frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(this._btnMessageDisplayClose);                
            }

        }

        /// <summary>
        /// A single wrapper instance supplies HelpText, Title and Text, so all three show the same
        /// "Close" value.
        /// </summary>
        public virtual void InitializeMessageDisplayCloseElement()
        {
            if (this._btnMessageDisplayClose == null)
            {            
                var wrapperPlaceHolderText = new StringValueWrapper(@"Close");
                this._btnMessageDisplayClose = new MVCViewButton("CommonLibrary.Messages.MessageDisplay.btnMessageDisplayClose")
                {
                    Controller = this,
                    Id = "btnMessageDisplayClose",
                    ParentElement = this._frmMainFormTblMainTableTrRow4TdCell1,
                    HelpText = wrapperPlaceHolderText,
                    Title = wrapperPlaceHolderText,
                    Text = wrapperPlaceHolderText, 
                };
                // Uses the same argument serialization as the span builders. It runs only if the
                // button's Text is a StringFormatValueWrapper.
                if (this._btnMessageDisplayClose.Text is StringFormatValueWrapper)
                {
                    var jsonArray = new List<object>();
                    var wrapperStringFormat = this._btnMessageDisplayClose.Text as StringFormatValueWrapper;
                    foreach (var wrapperValue in wrapperStringFormat.Values)
                    {            
                        jsonArray.Add(new {sentenceParent = string.Empty, value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty});
                    }

                    this._btnMessageDisplayClose.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonArray);
                }             
                // Clicking the button calls the JavaScript method CloseModalSupportView. The
                // trigger is added inside the null check, so calling this builder again does not
                // add a second trigger.
                this._btnMessageDisplayClose.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"CloseModalSupportView",
                });                        
                
            }
        }

        /// <summary>
        /// The order matters. Base setup runs first, then the main form tree is built, then
        /// OnAfterInitializeElements runs, so the hook sees the finished elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();


        this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Switches on the model's current perspective, but no branch assigns a value. The method
        /// returns null for Default, DisplayMessage and any other perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> valueToReturn = null;
            
            switch(this.Model.CurrentPerspective)
            {
                case MessageDisplayPerspectiveEnum.Default:
                    
                    break;
                case MessageDisplayPerspectiveEnum.DisplayMessage:
                    
                    break;
            }
            
            return valueToReturn;
        }

        /// <summary>
        /// Follows the same switch as the placeholder value method and likewise returns null
        /// whatever the perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> valueToReturn = null;

            switch(this.Model.CurrentPerspective)
            {
                case MessageDisplayPerspectiveEnum.Default:
                    
                    break;
                case MessageDisplayPerspectiveEnum.DisplayMessage:
                    
                    break;
            }
            
            return valueToReturn;
        }

        
        /// <summary>
        /// Follows the same switch as the other placeholder methods and also returns null for every
        /// perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> valueToReturn = null;

            switch(this.Model.CurrentPerspective)
            {
                case MessageDisplayPerspectiveEnum.Default:
                    
                    break;
                case MessageDisplayPerspectiveEnum.DisplayMessage:
                    
                    break;
            }
            
            return valueToReturn;
        }
    }
}
