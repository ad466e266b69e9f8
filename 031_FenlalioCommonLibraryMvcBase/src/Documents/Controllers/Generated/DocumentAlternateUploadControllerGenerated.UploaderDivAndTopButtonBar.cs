/*
 * Builds, on first call, the server-side tree of view elements for the uploader region of the
 * alternate document upload page. The region holds a page title, a message block with a redirect
 * link, a company-docs notice, the multipart upload form with its top button bar, and further
 * sections. Each Initialize method creates its element only while the backing field is still null,
 * sets Controller and ParentElement, then runs its children's initializers and appends the
 * children in render order. A child reads its parent's field when it sets ParentElement, so the
 * parent must be assigned before the child initializers run.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentAlternateUploadModel>
	{

		/// <summary>
		/// Root of the region. Its visibility is a delegate evaluated at render time, so it follows
		/// the model's current state. The div is shown whenever ClientHasOldIE holds any value,
		/// true or false, and is hidden only when that value is null.
		/// </summary>
		public virtual void InitializeUploaderDivElement()
		{
			// The null guard makes repeated calls no-ops. If a child initializer ran before this
			// method, the child would keep a null ParentElement, because it reads this field only
			// once, when it is created.
			if(this._divUploaderDiv == null)
			{
				this._divUploaderDiv = new MVCViewDiv(null)
				{
					Controller = this, 
					Id = "divUploaderDiv", 
					CssClass = "container-fluid", 
					IsVisible = new DelegateValueWrapper<bool?>(() =>  { return base.Model.ClientHasOldIE.HasValue; } ) 
				};
				// Children are appended in display order: title, message block, company-docs
				// notice, upload form, signatures section, two more containers, then the
				// best-practices list.
				this._divUploaderDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeUploaderDivPTCElement();
				this._divUploaderDiv.ChildElements.Add(this._divUploaderDivDivPTC);
				InitializeUploaderDivMsgCElement();
				this._divUploaderDiv.ChildElements.Add(this._divUploaderDivDivMsgC);
				InitializeUploaderDivFIC10Element();
				this._divUploaderDiv.ChildElements.Add(this._divUploaderDivDivFIC10);
				InitializeFileUploadElement();
				this._divUploaderDiv.ChildElements.Add(this._frmFileUpload);
				InitializeAllowSignaturesIncludeDivElement();
				this._divUploaderDiv.ChildElements.Add(this._divAllowSignaturesIncludeDiv);
				InitializeUploaderDivFEC1Element();
				this._divUploaderDiv.ChildElements.Add(this._divUploaderDivDivFEC1);
				InitializeUploaderDivFEC3Element();
				this._divUploaderDiv.ChildElements.Add(this._divUploaderDivDivFEC3);
				InitializeBPracticesListElement();
				this._divUploaderDiv.ChildElements.Add(this._divBPracticesList);
				// Publishes the finished root under its own id so the view can render it. This
				// happens only on the creation pass.
				base.ViewData["divUploaderDiv"] = _divUploaderDiv;
			}
		}

		public virtual void InitializeUploaderDivPTCElement()
		{
			if(this._divUploaderDivDivPTC == null)
			{
				// Title container whose CSS class gives the page-title styling. Its only child is
				// the title span.
				this._divUploaderDivDivPTC = new MVCViewDiv(null)
				{
					Controller = this, 
					Id = "divUploaderDiv_divPTC", 
					CssClass = "PageTitle", 
					ParentElement = this._divUploaderDiv
				};
				this._divUploaderDivDivPTC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePageTitleElement();
				this._divUploaderDivDivPTC.ChildElements.Add(this._spnPageTitle);
			}
		}

		public virtual void InitializePageTitleElement()
		{
			if(this._spnPageTitle == null)
			{
				// Help text and tooltip come from the perspective placeholder helpers, keyed by
				// "PageTitle".
				this._spnPageTitle = new MVCViewSpan(null)
				{
					Controller = this, 
					Id = "spnPageTitle", 
					ParentElement = this._divUploaderDivDivPTC, 
					HelpText = InitializePerspectivePlaceholderHelpText("PageTitle"), 
					Title = InitializePerspectivePlaceholderToolTip("PageTitle") 

				};
				this._spnPageTitle.Text = InitializePerspectivePlaceholderValue("PageTitle", this._spnPageTitle);
				InitializePerspectivePlaceholderValue("PageTitle", this._spnPageTitle);

			}
		}

		public virtual void InitializeUploaderDivMsgCElement()
		{
			if(this._divUploaderDivDivMsgC == null)
			{
				// The delegate always returns false, so this block and its icon, message and link
				// never render. They are still built and wired.
				this._divUploaderDivDivMsgC = new MVCViewDiv(null)
				{
					Controller = this, 
					Id = "divUploaderDiv_divMsgC", 
					IsVisible = new DelegateValueWrapper<bool?>(() =>  { return false; } ), 
					ParentElement = this._divUploaderDiv
				};
				this._divUploaderDivDivMsgC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeIconElement();
				this._divUploaderDivDivMsgC.ChildElements.Add(this._imgIcon);
				InitializeMessageAElement();
				this._divUploaderDivDivMsgC.ChildElements.Add(this._spnMessageA);
				InitializeAppletUpload1Element();
				this._divUploaderDivDivMsgC.ChildElements.Add(this._lnkAppletUpload1);
			}
		}

		public virtual void InitializeIconElement()
		{
			if(this._imgIcon == null)
			{
				this._imgIcon = new MVCViewImage(null)
				{
					Controller = this, 
					Id = "imgIcon", 
					ParentElement = this._divUploaderDivDivMsgC, 
					Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (52).png"))

				};
			}
		}

		public virtual void InitializeMessageAElement()
		{
			if(this._spnMessageA == null)
			{
				// One wrapper instance serves as help text, title and visible text. The key passed
				// to the constructor is the element's resource key.
				StringValueWrapper valueWrapper = new StringValueWrapper("  This page doesn’t require Java to work. If you want to \"upload & sign\" the documents ");
				this._spnMessageA = new MVCViewSpan("CommonLibrary.Documents.DocumentAlternateUpload.spnMessageA")
				{
					Controller = this, 
					Id = "spnMessageA", 
					ParentElement = this._divUploaderDivDivMsgC, 
					HelpText = valueWrapper, 
					Title = valueWrapper, 
					Text = valueWrapper

				};


				// Runs only when Text is a format wrapper. Each inserted value becomes an entry
				// with an empty englishTranslation, and an unset value becomes an empty string.
				// For example, values "A" and unset give [{englishTranslation:"",
				// translationToTranslate:"A"}, {englishTranslation:"",
				// translationToTranslate:""}]. The list is stored in the data-sentencevalues
				// attribute.
				if(this._spnMessageA.Text is StringFormatValueWrapper)
				{

					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper stringFormatWrapper = (this._spnMessageA.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string> insertedValue in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new { englishTranslation = string.Empty, translationToTranslate = insertedValue.HasValue == true ? insertedValue.Value : string.Empty });
					}

					this._spnMessageA.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		public virtual void InitializeAppletUpload1Element()
		{
			if(this._lnkAppletUpload1 == null)
			{
				StringValueWrapper valueWrapper = new StringValueWrapper("use the alternative page here");
				this._lnkAppletUpload1 = new MVCViewLink("CommonLibrary.Documents.DocumentAlternateUpload.lnkAppletUpload1")
				{
					Controller = this, 
					Id = "lnkAppletUpload1", 
					ParentElement = this._divUploaderDivDivMsgC, 
					HelpText = valueWrapper, 
					Title = valueWrapper, 
					Text = valueWrapper, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>  { return false; } )

				};


				if(this._lnkAppletUpload1.Text is StringFormatValueWrapper)
				{

					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper stringFormatWrapper = (this._lnkAppletUpload1.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string> insertedValue in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new { englishTranslation = string.Empty, translationToTranslate = insertedValue.HasValue == true ? insertedValue.Value : string.Empty });
					}

					this._lnkAppletUpload1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The trigger collection is created on demand, so the check below never runs
				// against null.
				if(this._lnkAppletUpload1.OnClick == null)
					this._lnkAppletUpload1.OnClick = new MVCViewElementTriggerCollection();
				// No trigger is added when one named "call ac" is already in the collection.
				if(!this._lnkAppletUpload1.OnClick.Exists(v => v.Name == "call ac"))
				{
					// Clicking the link sends a full-page GET, without Ajax, to
					// RedirectToDocumentUploader on the DocumentAlternateUpload controller in this
					// area. The form is blocked while the request runs.
					MVCViewElementCallActionTrigger triggerAction = new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME, 
						ControllerName = "DocumentAlternateUpload", 
						ActionName = "RedirectToDocumentUploader", 
						UseAjax = false, 
						BlockForm = true, 
						Method = HttpVerbs.Get
					};
					this._lnkAppletUpload1.OnClick.Add(triggerAction);
					// Passes the action key and the link to GetServiceActionConfiguration, which
					// receives both the action name and the element.
					GetServiceActionConfiguration(new List<string>(new string[] { "DocumentAlternateUpload.RedirectToDocumentUploader" }), this._lnkAppletUpload1);
				}
			}
		}

		public virtual void InitializeUploaderDivFIC10Element()
		{
			if(this._divUploaderDivDivFIC10 == null)
			{
				this._divUploaderDivDivFIC10 = new MVCViewDiv(null)
				{
					Controller = this, 
					Id = "divUploaderDiv_divFIC10", 
					IsVisible = new DelegateValueWrapper<bool?>(() =>  { return base.Model.SaveToCompanyDocs.HasValue && base.Model.SaveToCompanyDocs.Value.Value; } ), 
					ParentElement = this._divUploaderDiv
				};
				this._divUploaderDivDivFIC10.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSaveToCompanyDocsTextElement();
				this._divUploaderDivDivFIC10.ChildElements.Add(this._spnSaveToCompanyDocsText);
			}
		}



		public virtual void InitializeSaveToCompanyDocsTextElement()
		{
			if(this._spnSaveToCompanyDocsText == null)
			{
				// The notice text is a single fixed sentence about unchecking "Add to company
				// docs". It uses the same wrapper and sentence-values pattern as the message span.
				StringValueWrapper valueWrapper = new StringValueWrapper("Unchecking \"Add to company docs\" will guarantee that this document will only be available inside this procedure and not on Company Docs");
				this._spnSaveToCompanyDocsText = new MVCViewSpan("CommonLibrary.Documents.DocumentAlternateUpload.spnSaveToCompanyDocsText")
				{
					Controller = this, 
					Id = "spnSaveToCompanyDocsText", 
					ParentElement = this._divUploaderDivDivFIC10, 
					HelpText = valueWrapper, 
					Title = valueWrapper, 
					Text = valueWrapper

				};


				if(this._spnSaveToCompanyDocsText.Text is StringFormatValueWrapper)
				{

					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper stringFormatWrapper = (this._spnSaveToCompanyDocsText.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string> insertedValue in stringFormatWrapper.Values)
					{
						sentenceValues.Add(new { englishTranslation = string.Empty, translationToTranslate = insertedValue.HasValue == true ? insertedValue.Value : string.Empty });
					}

					this._spnSaveToCompanyDocsText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		public virtual void InitializeFileUploadElement()
		{
			if(this._frmFileUpload == null)
			{
				// Form element for the upload itself. Its parent is the root div.
				this._frmFileUpload = new MVCViewForm(null)
				{
					Controller = this, 
					Id = "frmFileUpload", 
					ParentElement = this._divUploaderDiv 
				};
				// Posts to the relative "UploadFiles" action. Only the multipart/form-data
				// encoding set two lines below carries file contents in a POST body.
				this._frmFileUpload.AddAttributes[new StringValueWrapper("action")] = new StringValueWrapper("UploadFiles");
				this._frmFileUpload.AddAttributes[new StringValueWrapper("method")] = new StringValueWrapper("POST");
				this._frmFileUpload.AddAttributes[new StringValueWrapper("enctype")] = new StringValueWrapper("multipart/form-data");
				this._frmFileUpload.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Render order inside the form is top button bar, drop zone, then bottom button
				// bar.
				InitializeTopButtonBarElement();
				this._frmFileUpload.ChildElements.Add(this._divTopButtonBar);
				InitializeDropZoneElement();
				this._frmFileUpload.ChildElements.Add(this._divDropZone);
				InitializeBottomButtonBarElement();
				this._frmFileUpload.ChildElements.Add(this._divBottomButtonBar);
			}
		}

		public virtual void InitializeTopButtonBarElement()
		{
			if(this._divTopButtonBar == null)
			{
				// The "fileupload-buttonbar" class marks this div as the button bar of the upload
				// form.
				this._divTopButtonBar = new MVCViewDiv(null)
				{
					Controller = this, 
					Id = "divTopButtonBar", 
					CssClass = "fileupload-buttonbar", 
					ParentElement = this._frmFileUpload 
				};
				// An inline style gives the bar a 15px bottom margin.
				this._divTopButtonBar.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper("margin-bottom:15px;");
				this._divTopButtonBar.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The bar holds the drag-and-drop hint, then the left and right button groups, in
				// that order.
				InitializeTopButtonBarDragAndDropToAddElement();
				this._divTopButtonBar.ChildElements.Add(this._divTopButtonBarDivDragAndDropToAdd);
				InitializeTopLeftDivElement();
				this._divTopButtonBar.ChildElements.Add(this._divTopLeftDiv);
				InitializeTopRightDivElement();
				this._divTopButtonBar.ChildElements.Add(this._divTopRightDiv);
			}
		}



	}
}
