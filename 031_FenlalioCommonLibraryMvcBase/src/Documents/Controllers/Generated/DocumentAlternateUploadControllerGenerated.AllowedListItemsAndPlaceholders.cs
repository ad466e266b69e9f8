/*
 * Builds parts of the file-upload page's view tree and supplies its perspective-dependent texts.
 * The row methods turn one file-extension entry of the AllowedList dialog into a label with the
 * extension and a literal with a closing list-item tag, with the row index in every id. The lazy
 * initializers create the dialog's closing list tag and its Ok button once and attach them to
 * parent elements held in fields. InitializeElements runs the base setup and then builds the
 * page's sections in a fixed order. The three placeholder methods switch on
 * Model.CurrentPerspective and the key to return the text, help text or tooltip for that key.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Web;
    using global::System.ComponentModel;
    using global::Fenlalio.CommonLibrary.Collections;
    using global::Fenlalio.CommonLibrary.Common;
    using global::Fenlalio.CommonLibrary.Exceptions;
    using global::Fenlalio.CommonLibrary.Helpers;
    using global::Fenlalio.CommonLibrary.MetaModels;
    using global::Fenlalio.CommonLibrary.Services.Contracts;
    using global::Fenlalio.CommonLibrary.MvcBase.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.Translator.Services.Contracts;
    using global::Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    
    /// <summary>
    /// Auto generated from MVC Controller for presentation to be rendered
    /// </summary>
    public abstract partial class DocumentAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentAlternateUploadModel>
    {
        #region Elements
        
        /// <summary>
        /// Creates the label showing the extension of an allowed file extension row
        /// of the AllowedList dialog.
        /// </summary>
        /// <returns>The MVCViewLabel created.</returns>
        public virtual MVCViewLabel InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2BLCLElement(MVCViewElement parent, FileExtensionModelValueNode item, int rowIdxBLRP)
        {
            // The id puts rowIdxBLRP between fixed segments, so each repeated row gets a distinct
            // id. For rowIdxBLRP = 3 it ends in "_divBLC2_3_lblBLCL". ValueNode is a delegate, so
            // the label reads the item's Extension node when the delegate is called, not when the
            // label is built.
            MVCViewLabel _allowedListDialogmodalContentTableRow1Cell1AllowedListBLRPBLEBLC2BLCLElement = 
            new MVCViewLabel(null) {
                Controller = this, 
                Id = $@"mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_rptBLRP_rpteBLE_divBLC2_{rowIdxBLRP}_lblBLCL", 
                ValueNode = () => ((ValueNodeBase<FileExtensionModel, INode> )item).Value.Extension, 
                ParentElement = parent
            };
            
            // Text is filled only when the row item holds a value and its Extension node also
            // holds a value; otherwise Text is null and the label has no text of its own. Both
            // HasValue checks run first, and the && stops at the first false one.
            _allowedListDialogmodalContentTableRow1Cell1AllowedListBLRPBLEBLC2BLCLElement.Text = (((ValueNodeBase<FileExtensionModel, INode> )item).HasValue && ((ValueNodeBase<string, INode> )((ValueNodeBase<FileExtensionModel, INode> )item).Value.Extension).HasValue ? ((ValueNodeBase<FileExtensionModel, INode> )item).Value.Extension : null);
            
            
            // Only a StringFormatValueWrapper carries sentence values for the client. Any other
            // kind of Text, null included, leaves the element without a data-sentencevalues
            // attribute.
            if (_allowedListDialogmodalContentTableRow1Cell1AllowedListBLRPBLEBLC2BLCLElement.Text is StringFormatValueWrapper)
            {
                // Collects one entry per format value, in the wrapper's own order, so the client
                // can match each entry to its place in the sentence.
                var values = new List<object>();
                var strFormatWrapper = _allowedListDialogmodalContentTableRow1Cell1AllowedListBLRPBLEBLC2BLCLElement.Text as StringFormatValueWrapper;
                foreach(var wrapper in strFormatWrapper.Values)
                {
                    // A value that is missing becomes an empty string, so the list always has one
                    // entry per value. For values "pdf" and a missing one the list is [{Id:"",
                    // Value:"pdf"}, {Id:"", Value:""}]. Id is always empty here.
                    values.Add(new{Id = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty});    
                }
                // JsonHelper turns the list into a JSON string encoded for an HTML attribute and
                // stores it under data-sentencevalues on the element.
                _allowedListDialogmodalContentTableRow1Cell1AllowedListBLRPBLEBLC2BLCLElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            // The node identifier is set only when the row holds a value, its Extension node
            // exists and that node is enabled. A disabled or missing extension node keeps whatever
            // NodeId it already had.
            if (((ValueNodeBase<FileExtensionModel, INode> )item).HasValue &&
                !object.ReferenceEquals(((ValueNodeBase<FileExtensionModel, INode> )item).Value.Extension, null)  &&
                ((NodeBase<INode> )((ValueNodeBase<FileExtensionModel, INode> )item).Value.Extension).IsEnabled)
            {
                // The identifier wraps the Extension model node itself, which ties the node to the
                // label built above.
                var _mvcViewElementIdentifier = new MVCViewElementNodeIdentifier((INode)((ValueNodeBase<FileExtensionModel, INode> )item).Value.Extension);

                // The identifier's Name is the label's own id, so the model node and the rendered
                // label can be matched by the same string for the same row index.
                _mvcViewElementIdentifier.Name = $@"mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_rptBLRP_rpteBLE_divBLC2_{rowIdxBLRP}_lblBLCL";
                ((NodeBase<INode> )((ValueNodeBase<FileExtensionModel, INode> )item).Value.Extension).NodeId = _mvcViewElementIdentifier;
            }
            // The caller gets the label back and places it; this method only sets ParentElement
            // and does not add the label to the parent's children itself.
            return _allowedListDialogmodalContentTableRow1Cell1AllowedListBLRPBLEBLC2BLCLElement;
        }
        
        /// <summary>
        /// Creates the literal closing the list item of an allowed file extension row
        /// of the AllowedList dialog.
        /// </summary>
        /// <returns>The MVCViewLiteral created.</returns>
        public virtual MVCViewLiteral InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2LI2Element(MVCViewElement parent, FileExtensionModelValueNode item, int rowIdxBLRP)
        {
            // Same id scheme as the label of the same row but ending in "_litLI2", so both
            // elements of row rowIdxBLRP share the prefix and index. The literal's text is the
            // fixed markup "</li>", which closes the row's list item.
            MVCViewLiteral _allowedListDialogmodalContentTableRow1Cell1AllowedListBLRPBLEBLC2LI2Element = 
            new MVCViewLiteral(null) {
                Controller = this, 
                Id = $@"mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_rptBLRP_rpteBLE_divBLC2_{rowIdxBLRP}_litLI2", 
                ParentElement = parent, 
                Text = new StringValueWrapper("</li>")
                };
            
            // Same sentence-value step as in the label method. It adds the attribute only when
            // Text is a StringFormatValueWrapper.
            if (_allowedListDialogmodalContentTableRow1Cell1AllowedListBLRPBLEBLC2LI2Element.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var strFormatWrapper = _allowedListDialogmodalContentTableRow1Cell1AllowedListBLRPBLEBLC2LI2Element.Text as StringFormatValueWrapper;
                foreach(var wrapper in strFormatWrapper.Values)
                {
                    values.Add(new{Id = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty});    
                }
                _allowedListDialogmodalContentTableRow1Cell1AllowedListBLRPBLEBLC2LI2Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            

            // A new literal is built on every call; unlike the dialog-level elements below,
            // nothing here is cached in a field.
            return _allowedListDialogmodalContentTableRow1Cell1AllowedListBLRPBLEBLC2LI2Element;
        }
        
        /// <summary>
        /// Initializes the literal closing the list of the AllowedList dialog, 
        /// if it was not initialized yet.
        /// </summary>
        public virtual void InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListUL2Element()
        {
            // Lazy setup: the literal is built only while the field is null, so later calls keep
            // the first instance and its settings. The parent is read from the AllowedList div
            // field at that moment. If that field is still null then, the literal keeps a null
            // parent, because later calls skip this block.
            if (_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL2 == null)
            {
                // The literal's text is the fixed markup "</ul>", the closing tag of the list that
                // holds the row items. Its id has no row index, so there is one such element per
                // page.
                _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL2 = 
            new MVCViewLiteral(null) {
                Controller = this, 
                Id = $@"mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_litUL2", 
                ParentElement = _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList, 
                Text = new StringValueWrapper("</ul>")
                };

                // Same sentence-value step as above, run only once together with the creation of
                // the literal.
                if (_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL2.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var strFormatWrapper = _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL2.Text as StringFormatValueWrapper;
                    foreach(var wrapper in strFormatWrapper.Values)
                    {
                        values.Add(new{Id = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty});    
                    }
                    _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
            // Returns nothing; callers reach the literal through its field.
            return;
            
        }
        
        /// <summary>
        /// Initializes the btnAllowedListActionDialogModal element, 
        /// which closes the AllowedList dialog when clicked.
        /// </summary>
        public virtual void InitializeAllowedListActionDialogModalElement()
        {
            // Built once: later calls leave the existing button and its click trigger as they are.
            // Adding the trigger inside this block means repeated calls never add a second
            // CloseModalDialog handler.
            if (_btnAllowedListActionDialogModal == null)
            {
            // One wrapper instance is shared by HelpText, Title and Text, so the button shows "Ok"
            // as its label, help text and title.
            var commonTextValueWrapper = new StringValueWrapper("Ok");
            // The constructor argument uses the same dotted form as the sentence codes in the
            // placeholder methods below. The parent is the AllowedList dialog field as it stands
            // now. If that field is null at this point, the button keeps a null parent.
            _btnAllowedListActionDialogModal = 
            new MVCViewButton("CommonLibrary.Documents.DocumentAlternateUpload.btnAllowedListActionDialogModal") {
                Controller = this, 
                Id = $@"btnAllowedListActionDialogModal",
                CssClass = "btn btn-sm btn-secondary",
                ParentElement = _mdboxAllowedListDialog, 
                HelpText = commonTextValueWrapper, 
                Title = commonTextValueWrapper, 
                Text = commonTextValueWrapper
                };

                    // Same sentence-value step as in the other element builders, applied to the
                    // button's shared text wrapper.
                    if (_btnAllowedListActionDialogModal.Text is StringFormatValueWrapper)
                    {
                        var values = new List<object>();
                        var strFormatWrapper = _btnAllowedListActionDialogModal.Text as StringFormatValueWrapper;
                        foreach(var wrapper in strFormatWrapper.Values)
                        {
                            values.Add(new{Id = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty});    
                        }
                        _btnAllowedListActionDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    }
                // Clicking the button runs the client-side JavaScript method CloseModalDialog,
                // with the flag to insert the this literal as the first argument, which closes the
                // dialog the button belongs to.
                _btnAllowedListActionDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
                    MethodName = "CloseModalDialog", 
                    InsertThisLiteralAsFirstArgument = true
                });
            }
            // Returns nothing; the button is kept in its field for rendering.
            return;
        }
        
        
        /// <summary>
        /// Overrides initialize elements and adds the component elements onto the 
        /// list that should be rendered.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are set up first, so the page sections built next can use what the
            // base class creates.
            base.InitializeElements();

            // The loading area and the uploader area come first, then the two dialogs. Changing
            // this order changes which elements exist when each later section is built.
            InitializeLoadingDivElement();
            InitializeUploaderDivElement();
           
            // The BlackList dialog is built before the AllowedList dialog. Each dialog is set up
            // by its own initializer.
            InitializeBlackListDialogElement(); 
            InitializeAllowedListDialogElement(); 
            
            // The hook runs last, so an override sees every element built above and can adjust it.
            OnAfterInitializeElements();
        }
        
        #endregion
        
        #region Placeholders
        
            /// <summary>
        /// Returns a value according to the current perspective and the given key. 
        /// 
        /// The value should be set here because it uses the current perspective which is
        /// only available in this layer.
        /// </summary>
        /// <param name="key">The placeholder's name to be returned</param>
        /// <param name="element">The element that receives the sentence code, if any</param>
        /// <returns>An IValueWrapper with the placeholder's text</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null when the perspective or the key has no case below, so callers must handle
            // a null result.
            IValueWrapper<string> toReturn = null;
            // Reads CurrentPerspective from the model, so the model must be set before this is
            // called. Only the four perspectives listed here give a value.
            switch(this.Model.CurrentPerspective)
            {
                // Single-file perspective: PageTitle reads "File Upload" and the file input has no
                // multiple attribute. Each text except FileInput also tags the element with a
                // sentence code built as "CommonLibrary.Documents.DocumentAlternateUpload." +
                // perspective + "_" + key.
                case DocumentAlternateUploadPerspectiveEnum.SingleFileUploader:
                {
                    //this is for the page title and labels
                    if (key == "PageTitle")
                    {
                        toReturn = new StringValueWrapper("File Upload");
                        // The null-conditional call skips the sentence code when no element is
                        // given, but the text is still returned.
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.SingleFileUploader_PageTitle");
                        
                    }
                    else if (key == "AddFiles")
                    {
                        toReturn = new StringValueWrapper("Select File");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.SingleFileUploader_AddFiles");
                        
                    }
                    else if (key == "FileInput")
                    {
                        // FileInput returns raw input markup and sets no sentence code, so the
                        // element keeps any code it already had. The name "files[]" is the field
                        // name under which the selected files are posted.
                        toReturn = new StringValueWrapper("<input type=\"file\" name=\"files[]\">");
                        
                    }
                    else if (key == "NoFileSelectedDragDrop")
                    {
                        // The texts for NoFileSelectedDragDrop and NoFileSelected contain <strong>
                        // markup around the button caption, so wherever they are shown the text
                        // carries HTML tags.
                        toReturn = new StringValueWrapper("No file selected. Click on <strong>Select File</strong> or drag'n'drop a file into this area to add it.");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.SingleFileUploader_NoFileSelectedDragDrop");
                        
                    }
                    else if (key == "NoFileSelected")
                    {
                        toReturn = new StringValueWrapper("No file selected. Click on <strong>Select File</strong> to add it.");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.SingleFileUploader_NoFileSelected");
                        
                    }
                      
                    
                } break;
                
                // Multiple-file perspective: it differs from the single one in the plural
                // PageTitle "Files Upload", the AddFiles text "Select Files" and the multiple
                // attribute on the file input. The two no-file texts keep the singular wording.
                case DocumentAlternateUploadPerspectiveEnum.MultipleFileUploader:
                {
                    //this is for the page title and labels
                    if (key == "PageTitle")
                    {
                        // "Files Upload" is used only by this perspective; MultiInclude below
                        // keeps "File Upload" as its title.
                        toReturn = new StringValueWrapper("Files Upload");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.MultipleFileUploader_PageTitle");
                        
                    }
                    else if (key == "AddFiles")
                    {
                        toReturn = new StringValueWrapper("Select Files");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.MultipleFileUploader_AddFiles");
                        
                    }
                    else if (key == "FileInput")
                    {
                        // The multiple attribute lets the browser's file dialog select more than
                        // one file under the same "files[]" name.
                        toReturn = new StringValueWrapper("<input type=\"file\" name=\"files[]\" multiple>");
                        
                    }
                    else if (key == "NoFileSelectedDragDrop")
                    {
                        toReturn = new StringValueWrapper("No file selected. Click on <strong>Select File</strong> or drag'n'drop a file into this area to add it.");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.MultipleFileUploader_NoFileSelectedDragDrop");
                        
                    }
                    else if (key == "NoFileSelected")
                    {
                        toReturn = new StringValueWrapper("No file selected. Click on <strong>Select File</strong> to add it.");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.MultipleFileUploader_NoFileSelected");
                        
                    }
                      
                    
                } break;
                
                // SingleInclude has the same texts as SingleFileUploader, but its sentence codes
                // use the SingleInclude prefix, so each can be translated on its own.
                case DocumentAlternateUploadPerspectiveEnum.SingleInclude:
                {
                    //this is for the page title and labels
                    if (key == "PageTitle")
                    {
                        toReturn = new StringValueWrapper("File Upload");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.SingleInclude_PageTitle");
                        
                    }
                    else if (key == "AddFiles")
                    {
                        toReturn = new StringValueWrapper("Select File");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.SingleInclude_AddFiles");
                        
                    }
                    else if (key == "FileInput")
                    {
                        toReturn = new StringValueWrapper("<input type=\"file\" name=\"files[]\">");
                        
                    }
                    else if (key == "NoFileSelectedDragDrop")
                    {
                        toReturn = new StringValueWrapper("No file selected. Click on <strong>Select File</strong> or drag'n'drop a file into this area to add it.");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.SingleInclude_NoFileSelectedDragDrop");
                        
                    }
                    else if (key == "NoFileSelected")
                    {
                        toReturn = new StringValueWrapper("No file selected. Click on <strong>Select File</strong> to add it.");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.SingleInclude_NoFileSelected");
                        
                    }
                      
                    
                } break;
                
                // MultiInclude mixes the two sets: a singular PageTitle, but the plural AddFiles
                // text and a file input with the multiple attribute.
                case DocumentAlternateUploadPerspectiveEnum.MultiInclude:
                {
                    //this is for the page title and labels
                    if (key == "PageTitle")
                    {
                        // Example: for MultiInclude and key "PageTitle" this returns "File Upload"
                        // and sets the code
                        // "CommonLibrary.Documents.DocumentAlternateUpload.MultiInclude_PageTitle"
                        // on the element.
                        toReturn = new StringValueWrapper("File Upload");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.MultiInclude_PageTitle");
                        
                    }
                    else if (key == "AddFiles")
                    {
                        toReturn = new StringValueWrapper("Select Files");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.MultiInclude_AddFiles");
                        
                    }
                    else if (key == "FileInput")
                    {
                        toReturn = new StringValueWrapper("<input type=\"file\" name=\"files[]\" multiple>");
                        
                    }
                    else if (key == "NoFileSelectedDragDrop")
                    {
                        toReturn = new StringValueWrapper("No file selected. Click on <strong>Select File</strong> or drag'n'drop a file into this area to add it.");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.MultiInclude_NoFileSelectedDragDrop");
                        
                    }
                    else if (key == "NoFileSelected")
                    {
                        toReturn = new StringValueWrapper("No file selected. Click on <strong>Select File</strong> to add it.");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentAlternateUpload.MultiInclude_NoFileSelected");
                        
                    }
                      
                    
                } break;
                
            }
          // The wrapper is returned as the text value; keys such as "Other", or a perspective
          // outside the four cases, give null.
          return toReturn;
        }
        
        /// <summary>
        /// Returns a help text according to the current perspective and the given key. 
        /// 
        /// The value should be set here because it uses the current perspective which is
        /// only available in this layer.
        /// </summary>
        /// <param name="key">The placeholder's name to be returned</param>
        /// <returns>An IValueWrapper with the placeholder's help text</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Null is the result for any key or perspective not listed, FileInput included,
            // because none of the four cases below has a FileInput branch.
            IValueWrapper<string> toReturn = null;
            // The same switch on the model's perspective as in the value method, so the model must
            // be set first here too.
            switch(this.Model.CurrentPerspective)
            {
                // In the single-file perspective each of the four listed keys gets an empty help
                // text, not null. Unlike the value method, no sentence code is set here.
                case DocumentAlternateUploadPerspectiveEnum.SingleFileUploader:
                {
                    //this is for the page title and labels
                    if (key == "PageTitle")
                    {
                        // An empty StringValueWrapper means the key is known but has no help text,
                        // while null means the key has no case at all.
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "AddFiles")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelectedDragDrop")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelected")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                      
                    
                } break;
                
                // Same four keys, each with an empty help text, for the multiple-file perspective.
                case DocumentAlternateUploadPerspectiveEnum.MultipleFileUploader:
                {
                    //this is for the page title and labels
                    if (key == "PageTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "AddFiles")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelectedDragDrop")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelected")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                      
                    
                } break;
                
                // SingleInclude gives the same empty help texts for the same four keys.
                case DocumentAlternateUploadPerspectiveEnum.SingleInclude:
                {
                    //this is for the page title and labels
                    if (key == "PageTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "AddFiles")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelectedDragDrop")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelected")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                      
                    
                } break;
                
                // MultiInclude gives the same empty help texts; FileInput and any other key fall
                // through to null.
                case DocumentAlternateUploadPerspectiveEnum.MultiInclude:
                {
                    //this is for the page title and labels
                    if (key == "PageTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "AddFiles")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelectedDragDrop")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelected")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                      
                    
                } break;
                
            }
          // Returns an empty wrapper for the four listed keys in the four listed perspectives, and
          // null in every other case.
          return toReturn;
        }
        
        /// <summary>
        /// Returns a tooltip according to the current perspective and the given key. 
        /// 
        /// The value should be set here because it uses the current perspective which is
        /// only available in this layer.
        /// </summary>
        /// <param name="key">The placeholder's name to be returned</param>
        /// <returns>An IValueWrapper with the placeholder's tooltip</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Null is the result for FileInput, for any unlisted key and for any perspective
            // without a case below.
            IValueWrapper<string> toReturn = null;
            // Switches on the model's current perspective in the same way as the two methods
            // above.
            switch(this.Model.CurrentPerspective)
            {
                // In the single-file perspective each of the four listed keys gets an empty
                // tooltip wrapper rather than null; the other three cases below give the same
                // result.
                case DocumentAlternateUploadPerspectiveEnum.SingleFileUploader:
                {
                    //this is for the page title and labels
                    if (key == "PageTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "AddFiles")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelectedDragDrop")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelected")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                      
                    
                } break;
                
                case DocumentAlternateUploadPerspectiveEnum.MultipleFileUploader:
                {
                    //this is for the page title and labels
                    if (key == "PageTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "AddFiles")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelectedDragDrop")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelected")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                      
                    
                } break;
                
                case DocumentAlternateUploadPerspectiveEnum.SingleInclude:
                {
                    //this is for the page title and labels
                    if (key == "PageTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "AddFiles")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelectedDragDrop")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelected")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                      
                    
                } break;
                
                case DocumentAlternateUploadPerspectiveEnum.MultiInclude:
                {
                    //this is for the page title and labels
                    if (key == "PageTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "AddFiles")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelectedDragDrop")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    else if (key == "NoFileSelected")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                      
                    
                } break;
                
            }
          // Same results as the help-text method: an empty wrapper for the listed key and
          // perspective pairs, null for all others.
          return toReturn;
        }
        #endregion
    }
}
