/*
 * Builds, on demand, part of the upload page's view-element tree: the progress, retry, delete and
 * upload header cells of the files table, the bottom button bar with its add-files, upload and
 * close controls, and a block holding a signatures checkbox. Each Initialize method creates its
 * element only while its backing field is null, and sets Controller, Id, CSS class and
 * ParentElement from the parent's field as it stands at that moment. Container methods create
 * their ChildElements collection, call each child's initializer, then add that child's field, so
 * children are attached in call order. Calling a child initializer before its parent exists leaves
 * that child's ParentElement as whatever the parent field held then, and the null check keeps that
 * instance on later calls.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.Collections.Generic;
    
    public abstract partial class DocumentAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentAlternateUploadModel>
    {
        /// <summary>
        /// Creates the progress header cell and its caption span; being virtual, a derived
        /// controller can replace how this cell is built.
        /// </summary>
        public virtual void InitializeProgressColElement() 
        {
            // The null check makes repeat calls no-ops, so the span is never added twice to the
            // same cell.
            if (this._thProgressCol == null)
            {
			    this._thProgressCol =  new MVCViewTableHeaderCell{Controller=this, Id="thProgressCol", CssClass="file-upload-col-progress", ParentElement=_trFilesTableHeader};
			    // The collection must exist, and the cell must already be stored in its field,
			    // before the span initializer runs, because the span reads _thProgressCol as its
			    // ParentElement.
			    this._thProgressCol.ChildElements= new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeProgressColSpanElement();
				// If the span was built earlier, its initializer returns at once and that existing
				// instance is the one added here.
				this._thProgressCol.ChildElements.Add(_spnProgressColSpan);
            }
        }
        
        public virtual void InitializeProgressColSpanElement() 
        {
            if (this._spnProgressColSpan == null)
            {
			    // One wrapper serves as help text, tooltip and visible text, so all three show the
			    // same caption.
			    StringValueWrapper title = new StringValueWrapper("Progress");
			    this._spnProgressColSpan =  new MVCViewSpan("CommonLibrary.Documents.DocumentAlternateUpload.spnProgressColSpan"){Controller=this, Id="spnProgressColSpan", ParentElement=_thProgressCol,HelpText=title, Title=title, Text=title};
			    // This branch runs only when the span's Text is a StringFormatValueWrapper; for a
			    // plain wrapper no sentence-values attribute is written.
			    if (this._spnProgressColSpan.Text is StringFormatValueWrapper)
			    {
			        List<object> l = new List<object>();
			        StringFormatValueWrapper svw = this._spnProgressColSpan.Text as StringFormatValueWrapper;
			        foreach (var val in svw.Values)
			        {
			            // Each format value becomes an entry with an empty key and its value, or
			            // an empty string when it has none; values "3" and an unset one give two
			            // entries with val "3" and val "".
			            l.Add(new { key = string.Empty, val = val.HasValue ? val.Value : string.Empty });
			        }
			
			        // The indexer sets data-sentencevalues to the JSON list from
			        // JsonHelper.SerializeToHtmlAttribute, replacing any earlier value under that
			        // key.
			        this._spnProgressColSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l);
			    }
            }
        }
        
        public virtual void InitializeRetryColElement() 
        {
            if (this._thRetryCol == null)
            {
			    // The retry and delete header cells get no child elements, only an Id and a CSS
			    // class.
			    this._thRetryCol =  new MVCViewTableHeaderCell{Controller=this, Id="thRetryCol", CssClass="file-upload-col-retry", ParentElement=_trFilesTableHeader};
            }
        }
        
        public virtual void InitializeDeleteColElement() 
        {
            if (this._thDeleteCol == null)
            {
			    this._thDeleteCol =  new MVCViewTableHeaderCell{Controller=this, Id="thDeleteCol", CssClass="file-upload-col-delete", ParentElement=_trFilesTableHeader};
            }
        }
        
        public virtual void InitializeUploadColElement() 
        {
            if (this._thUploadCol == null)
            {
			    // The "hide" class is set on the upload column header from the start.
			    this._thUploadCol =  new MVCViewTableHeaderCell{Controller=this, Id="thUploadCol", CssClass="file-upload-col-upload hide", ParentElement=_trFilesTableHeader};
            }
        }
        
        public virtual void InitializeBottomButtonBarElement() 
        {
            if (this._divBottomButtonBar == null)
            {
			    // The bar hangs under _frmFileUpload and gets a left and a right section, added in
			    // that order.
			    this._divBottomButtonBar =  new MVCViewDiv {Controller=this, Id="divBottomButtonBar", CssClass="fileupload-buttonbar", ParentElement=_frmFileUpload};
			    this._divBottomButtonBar.ChildElements= new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeBottomButtonBarleftDivBottomElement();
				this._divBottomButtonBar.ChildElements.Add(_divBottomButtonBarDivleftDivBottom);
				
				this.InitializeBottomButtonBarrightDivBottomElement();
				this._divBottomButtonBar.ChildElements.Add(_divBottomButtonBarDivrightDivBottom);
            }
        }
        
        public virtual void InitializeBottomButtonBarleftDivBottomElement() 
        {
            if (this._divBottomButtonBarDivleftDivBottom == null)
            {
			    // The left section carries "show-on-big-list" together with "hide", both set when
			    // it is created.
			    this._divBottomButtonBarDivleftDivBottom =  new MVCViewDiv {Controller=this, Id="divBottomButtonBar_divleftDivBottom", CssClass="col-md-6 show-on-big-list hide", ParentElement=_divBottomButtonBar};
			    this._divBottomButtonBarDivleftDivBottom.ChildElements= new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeBottomButtonBarleftDivBottomleftDivElement();
				this._divBottomButtonBarDivleftDivBottom.ChildElements.Add(_divBottomButtonBarDivleftDivBottomDivleftDiv);
            }
        }
        
        public virtual void InitializeBottomButtonBarleftDivBottomleftDivElement() 
        {
            if (this._divBottomButtonBarDivleftDivBottomDivleftDiv == null)
            {
			    this._divBottomButtonBarDivleftDivBottomDivleftDiv =  new MVCViewDiv {Controller=this, Id="divBottomButtonBar_divleftDivBottom_divleftDiv", CssClass="col-md-6", ParentElement=_divBottomButtonBarDivleftDivBottom};
			    this._divBottomButtonBarDivleftDivBottomDivleftDiv.ChildElements= new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeAddFilesBottomButtonElement();
				this._divBottomButtonBarDivleftDivBottomDivleftDiv.ChildElements.Add(_divAddFilesBottomButton);
            }
        }
        
        public virtual void InitializeAddFilesBottomButtonElement() 
        {
            if (this._divAddFilesBottomButton == null)
            {
			    // The add-files control is a div, not a button, holding a label span and a literal
			    // produced from the "FileInput" placeholder.
			    this._divAddFilesBottomButton =  new MVCViewDiv {Controller=this, Id="divAddFilesBottomButton", CssClass="FenlalioButton fileinput-button", ParentElement=_divBottomButtonBarDivleftDivBottomDivleftDiv};
			    this._divAddFilesBottomButton.ChildElements= new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeAddFilesBottomButtonLblElement();
				this._divAddFilesBottomButton.ChildElements.Add(_spnAddFilesBottomButtonLbl);
				
				this.InitializeAddFilesBottomButtonAddFilesButtonInputElement();
				this._divAddFilesBottomButton.ChildElements.Add(_divAddFilesBottomButtonLitAddFilesButtonInput);
            }
        }
        
        public virtual void InitializeAddFilesBottomButtonLblElement() 
        {
            if (this._spnAddFilesBottomButtonLbl == null)
            {
			    // Help text, tooltip and label text are all looked up through the perspective
			    // placeholder methods under the "AddFiles" key.
			    this._spnAddFilesBottomButtonLbl =  new MVCViewSpan {Controller=this, Id="spnAddFilesBottomButtonLbl", ParentElement=_divAddFilesBottomButton,HelpText=InitializePerspectivePlaceholderHelpText("AddFiles"), Title=InitializePerspectivePlaceholderToolTip("AddFiles")};
			    this._spnAddFilesBottomButtonLbl.Text = this.InitializePerspectivePlaceholderValue("AddFiles",this._spnAddFilesBottomButtonLbl);
				this.InitializePerspectivePlaceholderValue("AddFiles", this._spnAddFilesBottomButtonLbl);
            }
        }
        
        public virtual void InitializeAddFilesBottomButtonAddFilesButtonInputElement() 
        {
            if (this._divAddFilesBottomButtonLitAddFilesButtonInput == null)
            {
			    this._divAddFilesBottomButtonLitAddFilesButtonInput =  new MVCViewLiteral{Controller=this, Id="divAddFilesBottomButton_litAddFilesButtonInput", ParentElement=_divAddFilesBottomButton,Text=this.InitializePerspectivePlaceholderValue("FileInput",this._divAddFilesBottomButtonLitAddFilesButtonInput)};
			    // Same sentence-values handling as the progress span, applied to whatever the
			    // "FileInput" placeholder returned.
			    if (this._divAddFilesBottomButtonLitAddFilesButtonInput.Text is StringFormatValueWrapper)
			    {
			        List<object> l = new List<object>();
			        StringFormatValueWrapper svw = this._divAddFilesBottomButtonLitAddFilesButtonInput.Text as StringFormatValueWrapper;
			        foreach (var val in svw.Values)
			        {
			            l.Add(new { key = string.Empty, val = val.HasValue ? val.Value : string.Empty });
			        }
			
			        this._divAddFilesBottomButtonLitAddFilesButtonInput.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l);
			    }
            }
        }
        
        public virtual void InitializeBottomButtonBarrightDivBottomElement() 
        {
            if (this._divBottomButtonBarDivrightDivBottom == null)
            {
			    // Upload comes before close in this section, and the order of the two Add calls is
			    // the order the buttons are attached.
			    this._divBottomButtonBarDivrightDivBottom =  new MVCViewDiv {Controller=this, Id="divBottomButtonBar_divrightDivBottom", CssClass="col-md-6 pull-right", ParentElement=_divBottomButtonBar};
			    this._divBottomButtonBarDivrightDivBottom.ChildElements= new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeUploadFilesButtonBottomElement();
				this._divBottomButtonBarDivrightDivBottom.ChildElements.Add(_btnUploadFilesButtonBottom);
				
				this.InitializeCancelBottomButtomElement();
				this._divBottomButtonBarDivrightDivBottom.ChildElements.Add(_btnCancelBottomButtom);
            }
        }
        
        public virtual void InitializeUploadFilesButtonBottomElement() 
        {
            if (this._btnUploadFilesButtonBottom == null)
            {
			    StringValueWrapper title = new StringValueWrapper("Upload");
			    this._btnUploadFilesButtonBottom =  new MVCViewButton("CommonLibrary.Documents.DocumentAlternateUpload.btnUploadFilesButtonBottom"){Controller=this, Id="btnUploadFilesButtonBottom", CssClass="FenlalioButton start", ParentElement=_divBottomButtonBarDivrightDivBottom,HelpText=title, Title=title, Text=title};
			    if (this._btnUploadFilesButtonBottom.Text is StringFormatValueWrapper)
			    {
			        List<object> l = new List<object>();
			        StringFormatValueWrapper svw = this._btnUploadFilesButtonBottom.Text as StringFormatValueWrapper;
			        foreach (var val in svw.Values)
			        {
			            l.Add(new { key = string.Empty, val = val.HasValue ? val.Value : string.Empty });
			        }
			
			        // This button writes the attribute through Add rather than the indexer used
			        // for the progress span.
			        this._btnUploadFilesButtonBottom.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(l));
			    }
				
				// The inline margin keeps a gap between the upload and close buttons.
				this._btnUploadFilesButtonBottom.AddAttributes.Add(new StringValueWrapper("Style"), new StringValueWrapper("margin-right:10px;"));
				// Clicking posts the #frmFileUpload form to this controller's UploadFiles action
				// without Ajax and blocks the form meanwhile, with BypassFormSubmit set; area and
				// controller come from this instance.
				this._btnUploadFilesButtonBottom.OnClick.Add(new MVCViewElementPostBackTrigger{AreaName=this.AreaName , ControllerName=this.ControllerName, FormOverride="#frmFileUpload", BypassFormSubmit=true, ActionName="UploadFiles", UseAjax=false, BlockForm=true});
				
				// The button is passed to GetServiceActionConfiguration under the
				// "DocumentAlternateUpload.UploadFiles" key.
				this.GetServiceActionConfiguration(new [] {  "DocumentAlternateUpload.UploadFiles" } , this._btnUploadFilesButtonBottom);
            }
        }
        
        public virtual void InitializeCancelBottomButtomElement() 
        {
            if (this._btnCancelBottomButtom == null)
            {
			    StringValueWrapper title = new StringValueWrapper("Close");
			    this._btnCancelBottomButtom =  new MVCViewButton("CommonLibrary.Documents.DocumentAlternateUpload.btnCancelBottomButtom"){Controller=this, Id="btnCancelBottomButtom", CssClass="FenlalioButton", ParentElement=_divBottomButtonBarDivrightDivBottom,HelpText=title, Title=title, Text=title};
			    if (this._btnCancelBottomButtom.Text is StringFormatValueWrapper)
			    {
			        List<object> l = new List<object>();
			        StringFormatValueWrapper svw = this._btnCancelBottomButtom.Text as StringFormatValueWrapper;
			        foreach (var val in svw.Values)
			        {
			            l.Add(new { key = string.Empty, val = val.HasValue ? val.Value : string.Empty });
			        }
			
			        this._btnCancelBottomButtom.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(l));
			    }
				
				// Unlike upload, close calls GoBack with an Ajax GET, and takes its area from
				// AREA_NAME and a fixed controller name rather than from this instance.
				this._btnCancelBottomButtom.OnClick.Add(new MVCViewElementCallActionTrigger	{AreaName= AREA_NAME, ControllerName="DocumentAlternateUpload", ActionName="GoBack", UseAjax=true, BlockForm=true , Method=System.Web.Mvc.HttpVerbs.Get});
				// The close button is passed to GetServiceActionConfiguration under the
				// "DocumentAlternateUpload.GoBack" key.
				this.GetServiceActionConfiguration(new [] {  "DocumentAlternateUpload.GoBack" } , this._btnCancelBottomButtom);
            }
        }
        
        public virtual void InitializeAllowSignaturesIncludeDivElement() 
        {
            if (this._divAllowSignaturesIncludeDiv == null)
            {
			    this._divAllowSignaturesIncludeDiv =  new MVCViewDiv {Controller=this, Id="divAllowSignaturesIncludeDiv", ParentElement=_divUploaderDiv};
				// The inline style clears floats and adds space below, so this block sits on its
				// own line under the floated content before it.
				this._divAllowSignaturesIncludeDiv.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper("clear:both; margin-bottom:15px;");
			    this._divAllowSignaturesIncludeDiv.ChildElements= new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeIncludeSignaturesCBElement();
				// The checkbox is added before its caption span, so it comes first among the
				// block's children.
				this._divAllowSignaturesIncludeDiv.ChildElements.Add(_chkIncludeSignaturesCB);
				
				this.InitializeIncludeSignaturesSpanElement();
				this._divAllowSignaturesIncludeDiv.ChildElements.Add(_spnIncludeSignaturesSpan);
            }
        }
        
        public virtual void InitializeIncludeSignaturesCBElement() 
        {
            if (this._chkIncludeSignaturesCB == null)
            {
			    StringValueWrapper title = new StringValueWrapper("");
			    this._chkIncludeSignaturesCB =  new MVCViewCheckBox("CommonLibrary.Documents.DocumentAlternateUpload.chkIncludeSignaturesCB"){Controller=this, Id="chkIncludeSignaturesCB", Name="null", ParentElement=_divAllowSignaturesIncludeDiv,HelpText=title, Title=title};
				// Clicking calls the page's ToggleSignatureFiles script function;
				// InsertThisLiteralAsFirstArgument is false, so the checkbox itself is not passed
				// as its first argument.
				this._chkIncludeSignaturesCB.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger	{MethodName="ToggleSignatureFiles", InsertThisLiteralAsFirstArgument=false});
            }
        }
    }
}
