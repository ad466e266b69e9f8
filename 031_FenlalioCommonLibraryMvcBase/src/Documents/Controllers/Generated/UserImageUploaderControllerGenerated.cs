/*
 * Builds the server-side element tree for a screen where a user uploads, crops and previews a
 * profile photo, and serves the GET and POST actions that drive it. InitializeElements starts at
 * the form, and each Initialize…Element method creates its element once, links it to its parent
 * field and then builds its own children, so parents must exist before their children are built.
 * Two sibling sections, with and without a photo, are shown or hidden at render time from
 * Model.UserImage and Model.UserPhotoFileId. Every public action passes the same gate: credit
 * check, before-action hook, a virtual …Internal body, after-action hook, then credit recording on
 * success. InitModelInternal loads the model through one documents service call whose response
 * FillModel copies in, and Change keeps its query arguments in fields so that this request can
 * carry them.
 */
using System;
using System.Text;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>
	/// <para>Generated Controller used in CommonLibrary UI Framework to access the UserImageUploader UI screen.</para>
	/// <para>It acts as the Controller in an MVC architecture, falling as the C in Fenlalio's MVCW.</para>
	/// <para>This Controller is the base for UserImageUploaderController, and contains boilerplate
	/// code to setup, initialize, handle and associate various elements required for this UI screen.</para>
	/// <para>It is not intended to modify this file, since further generations will overwite any changes.</para> 
	/// </summary>
	public abstract class UserImageUploaderControllerGenerated : AlneDexMVCControllerBase<UserImageUploaderModel>
	{
		/// <summary>
		/// Defers entirely to the base constructor. Every element field starts null and is filled
		/// on demand by the Initialize methods.
		/// </summary>
		protected UserImageUploaderControllerGenerated() : base()
		{
		}

		/// <summary>Metadata: AreaName. Gets the name of the area for this view.</summary>
		private const string AREA_NAME = "Documents";

		/// <summary>Metadata: ControllerName. Gets the name of the controller for this view.</summary>
		private const string CONTROLLER_NAME = "UserImageUploader";

		/// <summary>Metadata: ViewName. Gets the UI name of the view for this instance.</summary>
		private const string VIEW_NAME = "UserImageUploader";

		/// <summary>Current perspective for this controller</summary>
		private Fenlalio.CommonLibrary.MvcBase.Documents.Models.UserImageUploaderPerspectiveEnum? _currentPerspective = null;

		/// <summary>Current initialization action for this controller</summary>
		private Fenlalio.CommonLibrary.MvcBase.Documents.Models.UserImageUploaderInitActionEnum? _currentInitAction = null;

		/// <summary>Reference to the element named PhotoUserUploader</summary>
		protected MVCViewForm _frmPhotoUserUploader;

		/// <summary>Reference to the element named content</summary>
		protected MVCViewDiv _divContent;

		/// <summary>Reference to the element named contentWithNoPhoto</summary>
		protected MVCViewDiv _divContentWithNoPhoto;

		/// <summary>Reference to the element named contentWithNoPhoto_Subtitle</summary>
		protected MVCViewDiv _divContentWithNoPhoto_Subtitle;

		/// <summary>Reference to the element named contentWithNoPhoto_Subtitle_text</summary>
		protected MVCViewSpan _spnContentWithNoPhoto_Subtitle_text;

		/// <summary>Reference to the element named contentWithNoPhoto_brkContentWithNoPhoto_Breakline1</summary>
		protected MVCViewBreakline _divContentWithNoPhotoBrkContentWithNoPhoto_Breakline1;

		/// <summary>Reference to the element named contentWithNoPhoto_AdjustPhoto</summary>
		protected MVCViewDiv _divContentWithNoPhoto_AdjustPhoto;

		/// <summary>Reference to the element named contentWithNoPhoto_AdjustPhotoContainer</summary>
		protected MVCViewDiv _divContentWithNoPhoto_AdjustPhotoContainer;

		/// <summary>Reference to the element named contentWithNoPhoto_AdjustPhotoContainer_Title</summary>
		protected MVCViewSpan _spnContentWithNoPhoto_AdjustPhotoContainer_Title;

		/// <summary>Reference to the element named contentWithNoPhoto_AdjustPhotoContainer_brkContentWithNoPhoto_AdjustPhotoContainer_Breakline1</summary>
		protected MVCViewBreakline _divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_Breakline1;

		/// <summary>Reference to the element named contentWithNoPhoto_AdjustPhotoContainer_Message</summary>
		protected MVCViewSpan _spnContentWithNoPhoto_AdjustPhotoContainer_Message;

		/// <summary>Reference to the element named contentWithNoPhoto_AdjustPhotoContainer_brkContentWithNoPhoto_AdjustPhotoContainer_BreakLine2</summary>
		protected MVCViewBreakline _divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_BreakLine2;

		/// <summary>Reference to the element named contentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box</summary>
		protected MVCViewDiv _divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box;

		/// <summary>Reference to the element named contentWithNoPhoto_AdjustPhotoContainer_ImageContainer</summary>
		protected MVCViewDiv _divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer;

		/// <summary>Reference to the element named contentWithNoPhoto_AdjustPhotoContainer_Image</summary>
		protected MVCViewImage _imgContentWithNoPhoto_AdjustPhotoContainer_Image;

		/// <summary>Reference to the element named contentWithNoPhoto_AdjustPhotoContainer_UploadPhoto</summary>
		protected MVCViewButton _btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto;

		/// <summary>Reference to the element named contentWithNoPhoto_PreviewPhoto</summary>
		protected MVCViewDiv _divContentWithNoPhoto_PreviewPhoto;

		/// <summary>Reference to the element named contentWithNoPhoto_PreviewPhoto_Title</summary>
		protected MVCViewSpan _spnContentWithNoPhoto_PreviewPhoto_Title;

		/// <summary>Reference to the element named contentWithNoPhoto_PreviewPhoto_brkContentWithNoPhoto_PreviewPhoto_BreakLine1</summary>
		protected MVCViewBreakline _divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine1;

		/// <summary>Reference to the element named contentWithNoPhoto_PreviewPhoto_Message</summary>
		protected MVCViewSpan _spnContentWithNoPhoto_PreviewPhoto_Message;

		/// <summary>Reference to the element named contentWithNoPhoto_PreviewPhoto_brkContentWithNoPhoto_PreviewPhoto_BreakLine2</summary>
		protected MVCViewBreakline _divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine2;

		/// <summary>Reference to the element named contentWithNoPhoto_AdjustPhotoContainer_Image_100</summary>
		protected MVCViewImage _imgContentWithNoPhoto_AdjustPhotoContainer_Image_100;

		/// <summary>Reference to the element named contentWithNoPhoto_PreviewPhoto_brkContentWithNoPhoto_PreviewPhoto_BreakLine3</summary>
		protected MVCViewBreakline _divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine3;

		/// <summary>Reference to the element named contentWithNoPhoto_AdjustPhotoContainer_Image_40</summary>
		protected MVCViewImage _imgContentWithNoPhoto_AdjustPhotoContainer_Image_40;

		/// <summary>Reference to the element named contentWithNoPhoto_PreviewPhoto_brkContentWithNoPhoto_PreviewPhoto_BreakLine4</summary>
		protected MVCViewBreakline _divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine4;

		/// <summary>Reference to the element named contentWithNoPhoto_AdjustPhotoContainer_Image_24</summary>
		protected MVCViewImage _imgContentWithNoPhoto_AdjustPhotoContainer_Image_24;

		/// <summary>Reference to the element named contentWithPhoto</summary>
		protected MVCViewDiv _divContentWithPhoto;

		/// <summary>Reference to the element named subtitle</summary>
		protected MVCViewDiv _divSubtitle;

		/// <summary>Reference to the element named subtitle_text</summary>
		protected MVCViewSpan _spnSubtitle_text;

		/// <summary>Reference to the element named contentWithPhoto_brkContentWithPhoto_Breakline1</summary>
		protected MVCViewBreakline _divContentWithPhotoBrkContentWithPhoto_Breakline1;

		/// <summary>Reference to the element named adjustPhoto</summary>
		protected MVCViewDiv _divAdjustPhoto;

		/// <summary>Reference to the element named adjustPhotoContainer</summary>
		protected MVCViewDiv _divAdjustPhotoContainer;

		/// <summary>Reference to the element named adjustPhotoContainer_Title</summary>
		protected MVCViewSpan _spnAdjustPhotoContainer_Title;

		/// <summary>Reference to the element named adjustPhotoContainer_brkAdjustPhotoContainer_Breakline1</summary>
		protected MVCViewBreakline _divAdjustPhotoContainerBrkAdjustPhotoContainer_Breakline1;

		/// <summary>Reference to the element named adjustPhotoContainer_Message</summary>
		protected MVCViewSpan _spnAdjustPhotoContainer_Message;

		/// <summary>Reference to the element named adjustPhotoContainer_brkAdjustPhotoContainer_BreakLine2</summary>
		protected MVCViewBreakline _divAdjustPhotoContainerBrkAdjustPhotoContainer_BreakLine2;

		/// <summary>Reference to the element named adjustPhotoContainer_ImageContainer_Box</summary>
		protected MVCViewDiv _divAdjustPhotoContainer_ImageContainer_Box;

		/// <summary>Reference to the element named adjustPhotoContainer_ImageContainer</summary>
		protected MVCViewDiv _divAdjustPhotoContainer_ImageContainer;

		/// <summary>Reference to the element named adjustPhotoContainer_Image</summary>
		protected MVCViewImage _imgAdjustPhotoContainer_Image;

		/// <summary>Reference to the element named adjustPhotoContainer_ImageContainer_Data</summary>
		protected MVCViewHidden _hdnAdjustPhotoContainer_ImageContainer_Data;

		/// <summary>Reference to the element named adjustPhotoContainer_ChangePhoto</summary>
		protected MVCViewButton _btnAdjustPhotoContainer_ChangePhoto;

		/// <summary>Reference to the element named previewPhoto</summary>
		protected MVCViewDiv _divPreviewPhoto;

		/// <summary>Reference to the element named previewPhoto_Title</summary>
		protected MVCViewSpan _spnPreviewPhoto_Title;

		/// <summary>Reference to the element named previewPhoto_brkPreviewPhoto_BreakLine1</summary>
		protected MVCViewBreakline _divPreviewPhotoBrkPreviewPhoto_BreakLine1;

		/// <summary>Reference to the element named previewPhoto_Message</summary>
		protected MVCViewSpan _spnPreviewPhoto_Message;

		/// <summary>Reference to the element named previewPhoto_brkPreviewPhoto_BreakLine2</summary>
		protected MVCViewBreakline _divPreviewPhotoBrkPreviewPhoto_BreakLine2;

		/// <summary>Reference to the element named previewPhoto_ImageContainer_64</summary>
		protected MVCViewDiv _divPreviewPhoto_ImageContainer_64;

		/// <summary>Reference to the element named previewPhoto_brkPreviewPhoto_BreakLine3</summary>
		protected MVCViewBreakline _divPreviewPhotoBrkPreviewPhoto_BreakLine3;

		/// <summary>Reference to the element named previewPhoto_ImageContainer_40</summary>
		protected MVCViewDiv _divPreviewPhoto_ImageContainer_40;

		/// <summary>Reference to the element named previewPhoto_brkPreviewPhoto_BreakLine4</summary>
		protected MVCViewBreakline _divPreviewPhotoBrkPreviewPhoto_BreakLine4;

		/// <summary>Reference to the element named previewPhoto_ImageContainer_24</summary>
		protected MVCViewDiv _divPreviewPhoto_ImageContainer_24;

		/// <summary>Reference to the element named bottomButtons</summary>
		protected MVCViewDiv _divBottomButtons;

		/// <summary>Reference to the element named savePicture</summary>
		protected MVCViewButton _btnSavePicture;

		/// <summary>Reference to the element named cancel</summary>
		protected MVCViewButton _btnCancel;

		/// <summary>Argument userImage received by the Change action</summary>
		private String _changeUserImage;

		/// <summary>Argument userImageCropData received by the Change action</summary>
		private String _changeUserImageCropData;

		/// <summary>Argument userPhotoFileId received by the Change action</summary>
		private String _changeUserPhotoFileId;

		/// <summary>Give access to the name of the release this UI Screen is based upon</summary>
		public override string ReleaseName
		{
			get
			{
				return "CommonLibrary";
			}
		}

		/// <summary>Metadata: AreaName. Gets the name of the area for this view.</summary>
		public override String AreaName
		{
			get
			{
				// The Save postback trigger reads this property, and the Cancel trigger uses
				// AREA_NAME directly, so changing the constant moves both targets together.
				return AREA_NAME;
			}
		}
		
		/// <summary>Metadata: ControllerName. Gets the name of the controller for this view.</summary>
		public override String ControllerName
		{
			get
			{
				// Only the Save trigger reads this property. The Cancel trigger, both upload-popup
				// callbacks and the credit codes use the literal controller name, so renaming the
				// controller means updating those strings as well.
				return CONTROLLER_NAME;
			}
		}
		
		/// <summary>Metadata: ViewName. Gets the UI name of the view for this instance.</summary>
		public override String ViewName
		{
			get
			{
				// Every action and every failure path renders through View(ViewName, Model), so
				// this constant selects the view used by all of them.
				return VIEW_NAME;
			}

		}

		/// <summary>
        /// Gets the screen code for identifying the access control rules to this screen.
        /// </summary>
        public override String ScreenCode
        {
			get
			{
				// Besides access control, this code is the prefix of the credit codes recorded
				// after successful actions and the key looked up for the page name in
				// InitModelInternal. For Save the recorded code becomes
				// "CommonLibrary.Documents.UserImageUploader.UserImageUploader.Save", because
				// ".UserImageUploader.Save" is appended to it.
				return "CommonLibrary.Documents.UserImageUploader";;
			}

        }

		/// <summary>
		/// Cached result of BreadCrumbAvailabledScreenCodes. It stays null until the first request.
		/// </summary>
		private List<String> availableScreenCodes = null;

		public override List<String> BreadCrumbAvailabledScreenCodes()
		{
			// Created lazily and empty. The same list instance is returned on every later call, so
			// anything a caller adds to it persists for the lifetime of this controller instance.
			if (availableScreenCodes == null)
				availableScreenCodes = new List<String> { };
			
			return availableScreenCodes;
		}

		// Default Partial Methods implementations
		protected override Boolean DisableAccessValidation()
		{
			// The base class reads this override. Answering true marks this screen as exempt from
			// the access validation that would otherwise use ScreenCode.
			return true;
		}

		/// <summary>
		/// Root of the element tree. The whole subtree is created only on the first call. Later
		/// calls find _frmPhotoUserUploader already set and return at once, so CleanElements must
		/// run before the tree can be rebuilt from changed model state. Building the tree reads
		/// Model in several places, including Model.ModelKey.Value for the upload callbacks, so a
		/// model must exist before this runs.
		/// </summary>
		public virtual void InitializePhotoUserUploaderElement()
		{
			if (_frmPhotoUserUploader == null)
			{
				// The form field is assigned before any child is built, so each child's
				// ParentElement assignment sees a non-null form rather than null.
				_frmPhotoUserUploader = new MVCViewForm(null);

				// Placeholders
				_frmPhotoUserUploader.Controller = this;
				_frmPhotoUserUploader.Id = "frmPhotoUserUploader";
				// Each form gets a fresh collection. Content is appended first and bottom buttons
				// second, and the collection keeps that order.
				_frmPhotoUserUploader.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeContentElement();
				// InitializeContentElement has just run, so _divContent is non-null here. If the
				// content div was already created by an earlier direct call, that existing
				// instance is the one added.
				_frmPhotoUserUploader.ChildElements.Add(_divContent);

				InitializeBottomButtonsElement();
				// This is the last child. After it, the finished form is stored in ViewData under
				// its id so that the view can render the whole tree from that single entry.
				_frmPhotoUserUploader.ChildElements.Add(_divBottomButtons);

				// Set the element onto CompositeContainer so it can be spatted onto the view
				this.ViewData["frmPhotoUserUploader"] = _frmPhotoUserUploader;
			}
		}

		/// <summary>
		/// Holds the no-photo and with-photo sections side by side. Its ParentElement is the form
		/// only when the form was created first, which is the case when it is reached through
		/// InitializePhotoUserUploaderElement.
		/// </summary>
		public virtual void InitializeContentElement()
		{
			if (_divContent == null)
			{
				_divContent = new MVCViewDiv(null);

				// Placeholders
				_divContent.Controller = this;
				_divContent.Id = "divContent";
				_divContent.CssClass = "FullWidth ClearBoth";
				_divContent.ParentElement = _frmPhotoUserUploader;
				_divContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeContentWithNoPhotoElement();
				// Both sections are always added to the tree. Which one appears is decided at
				// render time by their IsVisible delegates, not by leaving one out.
				_divContent.ChildElements.Add(_divContentWithNoPhoto);

				InitializeContentWithPhotoElement();
				_divContent.ChildElements.Add(_divContentWithPhoto);
			}
		}

		/// <summary>
		/// Builds the section shown to a user with no stored photo. Its children are the subtitle,
		/// a break, the add-photo column and the preview column, in that order.
		/// </summary>
		public virtual void InitializeContentWithNoPhotoElement()
		{
			if (_divContentWithNoPhoto == null)
			{
				_divContentWithNoPhoto = new MVCViewDiv(null);

				// Placeholders
				_divContentWithNoPhoto.Controller = this;
				_divContentWithNoPhoto.Id = "divContentWithNoPhoto";
				_divContentWithNoPhoto.CssClass = "FullWidth";
				// Wrapped in a delegate so the condition is evaluated against the model whenever
				// visibility is read, not once when the element is built. The section is visible
				// only when both UserImage and UserPhotoFileId values are null. The with-photo
				// section tests the opposite, with both non-null, so when exactly one of the two
				// is set neither section is visible.
				_divContentWithNoPhoto.IsVisible = new DelegateValueWrapper<Boolean?>(() =>
				{
					return (Model.UserImage.Value == null && Model.UserPhotoFileId.Value == null);
				});
				// This parent reference works because InitializeContentElement assigns _divContent
				// before building its children. Calling this method on its own first would leave
				// ParentElement null.
				_divContentWithNoPhoto.ParentElement = _divContent;
				_divContentWithNoPhoto.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeContentWithNoPhoto_SubtitleElement();
				_divContentWithNoPhoto.ChildElements.Add(_divContentWithNoPhoto_Subtitle);

				InitializeContentWithNoPhotoContentWithNoPhoto_Breakline1Element();
				_divContentWithNoPhoto.ChildElements.Add(_divContentWithNoPhotoBrkContentWithNoPhoto_Breakline1);

				InitializeContentWithNoPhoto_AdjustPhotoElement();
				_divContentWithNoPhoto.ChildElements.Add(_divContentWithNoPhoto_AdjustPhoto);

				InitializeContentWithNoPhoto_PreviewPhotoElement();
				_divContentWithNoPhoto.ChildElements.Add(_divContentWithNoPhoto_PreviewPhoto);
			}
		}

		/// <summary>
		/// Wraps the no-photo subtitle span in a full-width div that clears floats, so the two
		/// floated columns below start on a new line.
		/// </summary>
		public virtual void InitializeContentWithNoPhoto_SubtitleElement()
		{
			if (_divContentWithNoPhoto_Subtitle == null)
			{
				_divContentWithNoPhoto_Subtitle = new MVCViewDiv(null);

				// Placeholders
				_divContentWithNoPhoto_Subtitle.Controller = this;
				_divContentWithNoPhoto_Subtitle.Id = "divContentWithNoPhoto_Subtitle";
				_divContentWithNoPhoto_Subtitle.CssClass = "FullWidth ClearBoth";
				_divContentWithNoPhoto_Subtitle.ParentElement = _divContentWithNoPhoto;
				_divContentWithNoPhoto_Subtitle.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeContentWithNoPhoto_Subtitle_textElement();
				_divContentWithNoPhoto_Subtitle.ChildElements.Add(_spnContentWithNoPhoto_Subtitle_text);
			}
		}

		/// <summary>
		/// Builds a text span. The same literal becomes its help text, title and visible text, so
		/// changing the wording in one place changes all three.
		/// </summary>
		public virtual void InitializeContentWithNoPhoto_Subtitle_textElement()
		{
			if (_spnContentWithNoPhoto_Subtitle_text == null)
			{
				// The constructor receives a screen-qualified name, while Id below holds the short
				// id. Both strings are fixed, so renaming the element means updating both.
				StringValueWrapper elementValueWrapper = new StringValueWrapper("You don't have any photo yet. Please upload one from your computer");
				_spnContentWithNoPhoto_Subtitle_text = new MVCViewSpan("CommonLibrary.Documents.UserImageUploader.spnContentWithNoPhoto_Subtitle_text");

				// Placeholders
				_spnContentWithNoPhoto_Subtitle_text.Controller = this;
				_spnContentWithNoPhoto_Subtitle_text.Id = "spnContentWithNoPhoto_Subtitle_text";
				_spnContentWithNoPhoto_Subtitle_text.CssClass = "TextRules7 Bold";
				_spnContentWithNoPhoto_Subtitle_text.ParentElement = _divContentWithNoPhoto_Subtitle;
				// HelpText, Title and Text share one wrapper object rather than three equal
				// copies.
				_spnContentWithNoPhoto_Subtitle_text.HelpText = elementValueWrapper;
				_spnContentWithNoPhoto_Subtitle_text.Title = elementValueWrapper;
				_spnContentWithNoPhoto_Subtitle_text.Text = elementValueWrapper;

				// DataContents
				//InputDataValues
				if (_spnContentWithNoPhoto_Subtitle_text.Text is StringFormatValueWrapper)
				{
					// Runs only when Text is a StringFormatValueWrapper. In that case every one of
					// its format values becomes an entry in a list that is serialized into a
					// data-sentencevalues attribute. When Text is some other wrapper kind, no such
					// attribute is written.
					List<Object> sentencevaluesKVPList = new List<Object>();
					StringFormatValueWrapper textAsStringFormatValueWrapper = _spnContentWithNoPhoto_Subtitle_text.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> textValue in textAsStringFormatValueWrapper.Values)
					{
						// Each entry pairs an empty key with the value's text, and a value without
						// HasValue becomes an empty string. For Values holding "3" followed by an
						// unset wrapper, the list is [("", "3"), ("", "")], so only the order of
						// the entries carries meaning.
						sentencevaluesKVPList.Add(new KeyValuePair<string, string>(String.Empty, textValue.HasValue ? textValue.Value : String.Empty));
					}

					// The list goes through the HTML-attribute serializer because the JSON has to
					// sit inside an attribute value. It is stored in Attributes, which is a
					// different collection from the wrapper-keyed AddAttributes used for inline
					// styles.
					_spnContentWithNoPhoto_Subtitle_text.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesKVPList);
				}
			}
		}

		/// <summary>
		/// A break element is a leaf with no ChildElements collection. It only needs the
		/// controller, an id and its parent.
		/// </summary>
		public virtual void InitializeContentWithNoPhotoContentWithNoPhoto_Breakline1Element()
		{
			if (_divContentWithNoPhotoBrkContentWithNoPhoto_Breakline1 == null)
			{
				_divContentWithNoPhotoBrkContentWithNoPhoto_Breakline1 = new MVCViewBreakline(null);

				// Placeholders
				_divContentWithNoPhotoBrkContentWithNoPhoto_Breakline1.Controller = this;
				_divContentWithNoPhotoBrkContentWithNoPhoto_Breakline1.Id = "divContentWithNoPhoto_brkContentWithNoPhoto_Breakline1";
				_divContentWithNoPhotoBrkContentWithNoPhoto_Breakline1.ParentElement = _divContentWithNoPhoto;
			}
		}

		/// <summary>
		/// Left-floated column for adding a photo. The single container child is built first, and
		/// then the inline size is attached.
		/// </summary>
		public virtual void InitializeContentWithNoPhoto_AdjustPhotoElement()
		{
			if (_divContentWithNoPhoto_AdjustPhoto == null)
			{
				_divContentWithNoPhoto_AdjustPhoto = new MVCViewDiv(null);

				// Placeholders
				_divContentWithNoPhoto_AdjustPhoto.Controller = this;
				_divContentWithNoPhoto_AdjustPhoto.Id = "divContentWithNoPhoto_AdjustPhoto";
				_divContentWithNoPhoto_AdjustPhoto.CssClass = "pull-left";
				_divContentWithNoPhoto_AdjustPhoto.ParentElement = _divContentWithNoPhoto;
				_divContentWithNoPhoto_AdjustPhoto.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeContentWithNoPhoto_AdjustPhotoContainerElement();
				_divContentWithNoPhoto_AdjustPhoto.ChildElements.Add(_divContentWithNoPhoto_AdjustPhotoContainer);

				// Fixes the column at 356 by 455 pixels. The preview column and both with-photo
				// columns use the same box, so the two sections share one layout. AddAttributes is
				// keyed by a value wrapper rather than a plain string.
				_divContentWithNoPhoto_AdjustPhoto.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:356px;height:455px;");
			}
		}

		/// <summary>
		/// Children are added as title, break, message, spaced break, then the image box. This
		/// order is the order they appear in the collection.
		/// </summary>
		public virtual void InitializeContentWithNoPhoto_AdjustPhotoContainerElement()
		{
			if (_divContentWithNoPhoto_AdjustPhotoContainer == null)
			{
				_divContentWithNoPhoto_AdjustPhotoContainer = new MVCViewDiv(null);

				// Placeholders
				_divContentWithNoPhoto_AdjustPhotoContainer.Controller = this;
				_divContentWithNoPhoto_AdjustPhotoContainer.Id = "divContentWithNoPhoto_AdjustPhotoContainer";
				_divContentWithNoPhoto_AdjustPhotoContainer.ParentElement = _divContentWithNoPhoto_AdjustPhoto;
				_divContentWithNoPhoto_AdjustPhotoContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeContentWithNoPhoto_AdjustPhotoContainer_TitleElement();
				_divContentWithNoPhoto_AdjustPhotoContainer.ChildElements.Add(_spnContentWithNoPhoto_AdjustPhotoContainer_Title);

				InitializeContentWithNoPhoto_AdjustPhotoContainerContentWithNoPhoto_AdjustPhotoContainer_Breakline1Element();
				_divContentWithNoPhoto_AdjustPhotoContainer.ChildElements.Add(_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_Breakline1);

				InitializeContentWithNoPhoto_AdjustPhotoContainer_MessageElement();
				_divContentWithNoPhoto_AdjustPhotoContainer.ChildElements.Add(_spnContentWithNoPhoto_AdjustPhotoContainer_Message);

				InitializeContentWithNoPhoto_AdjustPhotoContainerContentWithNoPhoto_AdjustPhotoContainer_BreakLine2Element();
				_divContentWithNoPhoto_AdjustPhotoContainer.ChildElements.Add(_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_BreakLine2);

				InitializeContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_BoxElement();
				_divContentWithNoPhoto_AdjustPhotoContainer.ChildElements.Add(_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box);
			}
		}

		/// <summary>
		/// Same text setup as the subtitle span. Only the literal, id and classes differ.
		/// </summary>
		public virtual void InitializeContentWithNoPhoto_AdjustPhotoContainer_TitleElement()
		{
			if (_spnContentWithNoPhoto_AdjustPhotoContainer_Title == null)
			{
				StringValueWrapper elementValueWrapper = new StringValueWrapper("Add Photo");
				_spnContentWithNoPhoto_AdjustPhotoContainer_Title = new MVCViewSpan("CommonLibrary.Documents.UserImageUploader.spnContentWithNoPhoto_AdjustPhotoContainer_Title");

				// Placeholders
				_spnContentWithNoPhoto_AdjustPhotoContainer_Title.Controller = this;
				_spnContentWithNoPhoto_AdjustPhotoContainer_Title.Id = "spnContentWithNoPhoto_AdjustPhotoContainer_Title";
				_spnContentWithNoPhoto_AdjustPhotoContainer_Title.CssClass = "Bold FullWidth";
				_spnContentWithNoPhoto_AdjustPhotoContainer_Title.ParentElement = _divContentWithNoPhoto_AdjustPhotoContainer;
				_spnContentWithNoPhoto_AdjustPhotoContainer_Title.HelpText = elementValueWrapper;
				_spnContentWithNoPhoto_AdjustPhotoContainer_Title.Title = elementValueWrapper;
				_spnContentWithNoPhoto_AdjustPhotoContainer_Title.Text = elementValueWrapper;

				// DataContents
				//InputDataValues
				if (_spnContentWithNoPhoto_AdjustPhotoContainer_Title.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesKVPList = new List<Object>();
					StringFormatValueWrapper textAsStringFormatValueWrapper = _spnContentWithNoPhoto_AdjustPhotoContainer_Title.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> textValue in textAsStringFormatValueWrapper.Values)
					{
						sentencevaluesKVPList.Add(new KeyValuePair<string, string>(String.Empty, textValue.HasValue ? textValue.Value : String.Empty));
					}

					_spnContentWithNoPhoto_AdjustPhotoContainer_Title.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesKVPList);
				}
			}
		}

		public virtual void InitializeContentWithNoPhoto_AdjustPhotoContainerContentWithNoPhoto_AdjustPhotoContainer_Breakline1Element()
		{
			if (_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_Breakline1 == null)
			{
				_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_Breakline1 = new MVCViewBreakline(null);

				// Placeholders
				_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_Breakline1.Controller = this;
				_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_Breakline1.Id = "divContentWithNoPhoto_AdjustPhotoContainer_brkContentWithNoPhoto_AdjustPhotoContainer_Breakline1";
				_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_Breakline1.ParentElement = _divContentWithNoPhoto_AdjustPhotoContainer;
			}
		}

		public virtual void InitializeContentWithNoPhoto_AdjustPhotoContainer_MessageElement()
		{
			if (_spnContentWithNoPhoto_AdjustPhotoContainer_Message == null)
			{
				// The inner quotes are escaped, so the rendered message contains the button label
				// in double quotes.
				StringValueWrapper elementValueWrapper = new StringValueWrapper("To add a photo select the option \"Upload photo\".");
				_spnContentWithNoPhoto_AdjustPhotoContainer_Message = new MVCViewSpan("CommonLibrary.Documents.UserImageUploader.spnContentWithNoPhoto_AdjustPhotoContainer_Message");

				// Placeholders
				_spnContentWithNoPhoto_AdjustPhotoContainer_Message.Controller = this;
				_spnContentWithNoPhoto_AdjustPhotoContainer_Message.Id = "spnContentWithNoPhoto_AdjustPhotoContainer_Message";
				_spnContentWithNoPhoto_AdjustPhotoContainer_Message.ParentElement = _divContentWithNoPhoto_AdjustPhotoContainer;
				_spnContentWithNoPhoto_AdjustPhotoContainer_Message.HelpText = elementValueWrapper;
				_spnContentWithNoPhoto_AdjustPhotoContainer_Message.Title = elementValueWrapper;
				_spnContentWithNoPhoto_AdjustPhotoContainer_Message.Text = elementValueWrapper;

				// DataContents
				//InputDataValues
				if (_spnContentWithNoPhoto_AdjustPhotoContainer_Message.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesKVPList = new List<Object>();
					StringFormatValueWrapper textAsStringFormatValueWrapper = _spnContentWithNoPhoto_AdjustPhotoContainer_Message.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> textValue in textAsStringFormatValueWrapper.Values)
					{
						sentencevaluesKVPList.Add(new KeyValuePair<string, string>(String.Empty, textValue.HasValue ? textValue.Value : String.Empty));
					}

					_spnContentWithNoPhoto_AdjustPhotoContainer_Message.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesKVPList);
				}
			}
		}

		/// <summary>
		/// Unlike the first break in this container, this one carries the MarginBottom class, which
		/// adds the spacing above the image box.
		/// </summary>
		public virtual void InitializeContentWithNoPhoto_AdjustPhotoContainerContentWithNoPhoto_AdjustPhotoContainer_BreakLine2Element()
		{
			if (_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_BreakLine2 == null)
			{
				_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_BreakLine2 = new MVCViewBreakline(null);

				// Placeholders
				_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_BreakLine2.Controller = this;
				_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_BreakLine2.Id = "divContentWithNoPhoto_AdjustPhotoContainer_brkContentWithNoPhoto_AdjustPhotoContainer_BreakLine2";
				_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_BreakLine2.CssClass = "MarginBottom";
				_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_BreakLine2.ParentElement = _divContentWithNoPhoto_AdjustPhotoContainer;
			}
		}

		/// <summary>
		/// Groups the placeholder image container and the upload button, so the button sits
		/// directly under the picture inside the same full-width box.
		/// </summary>
		public virtual void InitializeContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_BoxElement()
		{
			if (_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box == null)
			{
				_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box = new MVCViewDiv(null);

				// Placeholders
				_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box.Controller = this;
				_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box.Id = "divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box";
				_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box.CssClass = "FullWidth";
				_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box.ParentElement = _divContentWithNoPhoto_AdjustPhotoContainer;
				_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeContentWithNoPhoto_AdjustPhotoContainer_ImageContainerElement();
				_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box.ChildElements.Add(_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer);

				InitializeContentWithNoPhoto_AdjustPhotoContainer_UploadPhotoElement();
				_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box.ChildElements.Add(_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto);
			}
		}

		/// <summary>
		/// A container whose only child is the placeholder image. It has no CSS class of its own.
		/// </summary>
		public virtual void InitializeContentWithNoPhoto_AdjustPhotoContainer_ImageContainerElement()
		{
			if (_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer == null)
			{
				_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer = new MVCViewDiv(null);

				// Placeholders
				_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer.Controller = this;
				_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer.Id = "divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer";
				_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer.ParentElement = _divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box;
				_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeContentWithNoPhoto_AdjustPhotoContainer_ImageElement();
				_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer.ChildElements.Add(_imgContentWithNoPhoto_AdjustPhotoContainer_Image);
			}
		}

		/// <summary>
		/// Builds the large placeholder picture for the no-photo column. The
		/// ImageAdjustmentCropMaxFixed class is the only thing that sets it apart from the preview
		/// thumbnails.
		/// </summary>
		public virtual void InitializeContentWithNoPhoto_AdjustPhotoContainer_ImageElement()
		{
			if (_imgContentWithNoPhoto_AdjustPhotoContainer_Image == null)
			{
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image = new MVCViewImage(null);

				// Placeholders
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image.Controller = this;
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image.Id = "imgContentWithNoPhoto_AdjustPhotoContainer_Image";
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image.CssClass = "ImageAdjustmentCropMaxFixed";
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image.ParentElement = _divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer;
				// Uses the fixed default picture, not anything from the model. GenerateContentUrl
				// resolves the relative path, and the backslash in the C# literal is a single
				// backslash.
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image.Source = new StringValueWrapper(GenerateContentUrl("Images\\default_photo.png"));
			}
		}

		/// <summary>
		/// The only control in the no-photo section that acts. Clicking it opens the upload popup
		/// described below.
		/// </summary>
		public virtual void InitializeContentWithNoPhoto_AdjustPhotoContainer_UploadPhotoElement()
		{
			if (_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto == null)
			{
				StringValueWrapper elementValueWrapper = new StringValueWrapper("Upload Photo");
				_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto = new MVCViewButton("CommonLibrary.Documents.UserImageUploader.btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto");

				// Placeholders
				_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto.Controller = this;
				_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto.Id = "btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto";
				_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto.CssClass = "btn btn-sm btn-main FullWidth";
				_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto.ParentElement = _divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box;
				_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto.HelpText = elementValueWrapper;
				_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto.Title = elementValueWrapper;
				_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto.Text = elementValueWrapper;

				// DataContents
				//InputDataValues
				if (_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesKVPList = new List<Object>();
					StringFormatValueWrapper textAsStringFormatValueWrapper = _btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> textValue in textAsStringFormatValueWrapper.Values)
					{
						sentencevaluesKVPList.Add(new KeyValuePair<string, string>(String.Empty, textValue.HasValue ? textValue.Value : String.Empty));
					}

					_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesKVPList);
				}

				// Inline style that removes the button's margins so it lines up flush under the
				// picture box.
				_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin:0px !important;");
				// Opens the DocumentAlternateUpload SingleInclude screen in a 750 by 550 popup
				// that is resizable and scrollable. Its callback URL targets the ImportFile action
				// of this area and controller and is built with Model.ModelKey.Value, so both
				// Model and its ModelKey must be set before this element is built. The Change
				// Photo button further down defines an identical trigger, so edits to one should
				// be mirrored in the other.
				_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
				{
					AreaName = @"Documents",
					ControllerName = (@"DocumentAlternateUpload"),
					ActionName = (@"SingleInclude"),
					PopupWidth = (750),
					PopupHeight = (550),
					ShowScrollBars = (bool?)(true),
					PopupResizable = (bool?)(true),
					Arguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument()
						{
							// The popup receives four fixed-name arguments: storage type Public,
							// stayHere and disableAlternateUpload both as the text "true", and
							// whiteListIds taken from the model. The cast to IMVCViewArgumentValue
							// passes the model's WhiteListIds wrapper as the argument value
							// instead of a literal.
							Name = (@"storageType"),
							Value = new StringValueWrapper("Public")
						},
						new MVCViewArgument()
						{
							Name = (@"stayHere"),
							Value = new StringValueWrapper("true")
						},
						new MVCViewArgument()
						{
							Name = (@"disableAlternateUpload"),
							Value = new StringValueWrapper("true")
						},
						new MVCViewArgument()
						{
							Name = (@"whiteListIds"),
							Value = (IMVCViewArgumentValue)Model.WhiteListIds
						},
					}),
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, @"Documents", @"UserImageUploader", @"ImportFile", false)
				});

				// The action code passed here names the popup's target action, not this screen's
				// action. Whatever configuration GetServiceActionConfiguration applies to the
				// button is therefore keyed to the upload screen.
				GetServiceActionConfiguration(new string[]{@"DocumentAlternateUpload.SingleInclude"}, _btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto);
			}
		}

		/// <summary>
		/// Right-hand column of the no-photo section. It holds a title and message, then three
		/// default-picture thumbnails separated by spaced breaks, and it uses the same fixed 356 by
		/// 455 box as the left column.
		/// </summary>
		public virtual void InitializeContentWithNoPhoto_PreviewPhotoElement()
		{
			if (_divContentWithNoPhoto_PreviewPhoto == null)
			{
				_divContentWithNoPhoto_PreviewPhoto = new MVCViewDiv(null);

				// Placeholders
				_divContentWithNoPhoto_PreviewPhoto.Controller = this;
				_divContentWithNoPhoto_PreviewPhoto.Id = "divContentWithNoPhoto_PreviewPhoto";
				_divContentWithNoPhoto_PreviewPhoto.CssClass = "pull-left MarginLeft10";
				_divContentWithNoPhoto_PreviewPhoto.ParentElement = _divContentWithNoPhoto;
				_divContentWithNoPhoto_PreviewPhoto.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeContentWithNoPhoto_PreviewPhoto_TitleElement();
				_divContentWithNoPhoto_PreviewPhoto.ChildElements.Add(_spnContentWithNoPhoto_PreviewPhoto_Title);

				InitializeContentWithNoPhoto_PreviewPhotoContentWithNoPhoto_PreviewPhoto_BreakLine1Element();
				_divContentWithNoPhoto_PreviewPhoto.ChildElements.Add(_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine1);

				InitializeContentWithNoPhoto_PreviewPhoto_MessageElement();
				_divContentWithNoPhoto_PreviewPhoto.ChildElements.Add(_spnContentWithNoPhoto_PreviewPhoto_Message);

				InitializeContentWithNoPhoto_PreviewPhotoContentWithNoPhoto_PreviewPhoto_BreakLine2Element();
				_divContentWithNoPhoto_PreviewPhoto.ChildElements.Add(_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine2);

				// The three thumbnails use the preview classes 100, 40 and 24 in descending order,
				// each followed by a MarginBottom break. They show the placeholder at every
				// preview size.
				InitializeContentWithNoPhoto_AdjustPhotoContainer_Image_100Element();
				_divContentWithNoPhoto_PreviewPhoto.ChildElements.Add(_imgContentWithNoPhoto_AdjustPhotoContainer_Image_100);

				InitializeContentWithNoPhoto_PreviewPhotoContentWithNoPhoto_PreviewPhoto_BreakLine3Element();
				_divContentWithNoPhoto_PreviewPhoto.ChildElements.Add(_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine3);

				InitializeContentWithNoPhoto_AdjustPhotoContainer_Image_40Element();
				_divContentWithNoPhoto_PreviewPhoto.ChildElements.Add(_imgContentWithNoPhoto_AdjustPhotoContainer_Image_40);

				InitializeContentWithNoPhoto_PreviewPhotoContentWithNoPhoto_PreviewPhoto_BreakLine4Element();
				_divContentWithNoPhoto_PreviewPhoto.ChildElements.Add(_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine4);

				InitializeContentWithNoPhoto_AdjustPhotoContainer_Image_24Element();
				_divContentWithNoPhoto_PreviewPhoto.ChildElements.Add(_imgContentWithNoPhoto_AdjustPhotoContainer_Image_24);

				// Same inline dimensions as the adjust column, so the two floated columns line up.
				_divContentWithNoPhoto_PreviewPhoto.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:356px;height:455px;");
			}
		}

		public virtual void InitializeContentWithNoPhoto_PreviewPhoto_TitleElement()
		{
			if (_spnContentWithNoPhoto_PreviewPhoto_Title == null)
			{
				StringValueWrapper elementValueWrapper = new StringValueWrapper("Preview");
				_spnContentWithNoPhoto_PreviewPhoto_Title = new MVCViewSpan("CommonLibrary.Documents.UserImageUploader.spnContentWithNoPhoto_PreviewPhoto_Title");

				// Placeholders
				_spnContentWithNoPhoto_PreviewPhoto_Title.Controller = this;
				_spnContentWithNoPhoto_PreviewPhoto_Title.Id = "spnContentWithNoPhoto_PreviewPhoto_Title";
				_spnContentWithNoPhoto_PreviewPhoto_Title.CssClass = "Bold FullWidth";
				_spnContentWithNoPhoto_PreviewPhoto_Title.ParentElement = _divContentWithNoPhoto_PreviewPhoto;
				_spnContentWithNoPhoto_PreviewPhoto_Title.HelpText = elementValueWrapper;
				_spnContentWithNoPhoto_PreviewPhoto_Title.Title = elementValueWrapper;
				_spnContentWithNoPhoto_PreviewPhoto_Title.Text = elementValueWrapper;

				// DataContents
				//InputDataValues
				if (_spnContentWithNoPhoto_PreviewPhoto_Title.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesKVPList = new List<Object>();
					StringFormatValueWrapper textAsStringFormatValueWrapper = _spnContentWithNoPhoto_PreviewPhoto_Title.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> textValue in textAsStringFormatValueWrapper.Values)
					{
						sentencevaluesKVPList.Add(new KeyValuePair<string, string>(String.Empty, textValue.HasValue ? textValue.Value : String.Empty));
					}

					_spnContentWithNoPhoto_PreviewPhoto_Title.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesKVPList);
				}
			}
		}

		public virtual void InitializeContentWithNoPhoto_PreviewPhotoContentWithNoPhoto_PreviewPhoto_BreakLine1Element()
		{
			if (_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine1 == null)
			{
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine1 = new MVCViewBreakline(null);

				// Placeholders
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine1.Controller = this;
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine1.Id = "divContentWithNoPhoto_PreviewPhoto_brkContentWithNoPhoto_PreviewPhoto_BreakLine1";
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine1.ParentElement = _divContentWithNoPhoto_PreviewPhoto;
			}
		}

		public virtual void InitializeContentWithNoPhoto_PreviewPhoto_MessageElement()
		{
			if (_spnContentWithNoPhoto_PreviewPhoto_Message == null)
			{
				StringValueWrapper elementValueWrapper = new StringValueWrapper("You don't have any photo uploaded yet.");
				_spnContentWithNoPhoto_PreviewPhoto_Message = new MVCViewSpan("CommonLibrary.Documents.UserImageUploader.spnContentWithNoPhoto_PreviewPhoto_Message");

				// Placeholders
				_spnContentWithNoPhoto_PreviewPhoto_Message.Controller = this;
				_spnContentWithNoPhoto_PreviewPhoto_Message.Id = "spnContentWithNoPhoto_PreviewPhoto_Message";
				_spnContentWithNoPhoto_PreviewPhoto_Message.CssClass = "FullWidth";
				_spnContentWithNoPhoto_PreviewPhoto_Message.ParentElement = _divContentWithNoPhoto_PreviewPhoto;
				_spnContentWithNoPhoto_PreviewPhoto_Message.HelpText = elementValueWrapper;
				_spnContentWithNoPhoto_PreviewPhoto_Message.Title = elementValueWrapper;
				_spnContentWithNoPhoto_PreviewPhoto_Message.Text = elementValueWrapper;

				// DataContents
				//InputDataValues
				if (_spnContentWithNoPhoto_PreviewPhoto_Message.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesKVPList = new List<Object>();
					StringFormatValueWrapper textAsStringFormatValueWrapper = _spnContentWithNoPhoto_PreviewPhoto_Message.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> textValue in textAsStringFormatValueWrapper.Values)
					{
						sentencevaluesKVPList.Add(new KeyValuePair<string, string>(String.Empty, textValue.HasValue ? textValue.Value : String.Empty));
					}

					_spnContentWithNoPhoto_PreviewPhoto_Message.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesKVPList);
				}
			}
		}

		public virtual void InitializeContentWithNoPhoto_PreviewPhotoContentWithNoPhoto_PreviewPhoto_BreakLine2Element()
		{
			if (_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine2 == null)
			{
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine2 = new MVCViewBreakline(null);

				// Placeholders
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine2.Controller = this;
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine2.Id = "divContentWithNoPhoto_PreviewPhoto_brkContentWithNoPhoto_PreviewPhoto_BreakLine2";
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine2.CssClass = "MarginBottom";
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine2.ParentElement = _divContentWithNoPhoto_PreviewPhoto;
			}
		}

		/// <summary>
		/// All three placeholder thumbnails share the default picture's URL and differ only in id
		/// and preview class.
		/// </summary>
		public virtual void InitializeContentWithNoPhoto_AdjustPhotoContainer_Image_100Element()
		{
			if (_imgContentWithNoPhoto_AdjustPhotoContainer_Image_100 == null)
			{
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_100 = new MVCViewImage(null);

				// Placeholders
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_100.Controller = this;
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_100.Id = "imgContentWithNoPhoto_AdjustPhotoContainer_Image_100";
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_100.CssClass = "img-preview-100";
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_100.ParentElement = _divContentWithNoPhoto_PreviewPhoto;
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_100.Source = new StringValueWrapper(GenerateContentUrl("Images\\default_photo.png"));
			}
		}

		public virtual void InitializeContentWithNoPhoto_PreviewPhotoContentWithNoPhoto_PreviewPhoto_BreakLine3Element()
		{
			if (_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine3 == null)
			{
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine3 = new MVCViewBreakline(null);

				// Placeholders
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine3.Controller = this;
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine3.Id = "divContentWithNoPhoto_PreviewPhoto_brkContentWithNoPhoto_PreviewPhoto_BreakLine3";
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine3.CssClass = "MarginBottom";
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine3.ParentElement = _divContentWithNoPhoto_PreviewPhoto;
			}
		}

		public virtual void InitializeContentWithNoPhoto_AdjustPhotoContainer_Image_40Element()
		{
			if (_imgContentWithNoPhoto_AdjustPhotoContainer_Image_40 == null)
			{
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_40 = new MVCViewImage(null);

				// Placeholders
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_40.Controller = this;
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_40.Id = "imgContentWithNoPhoto_AdjustPhotoContainer_Image_40";
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_40.CssClass = "img-preview-40";
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_40.ParentElement = _divContentWithNoPhoto_PreviewPhoto;
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_40.Source = new StringValueWrapper(GenerateContentUrl("Images\\default_photo.png"));
			}
		}

		public virtual void InitializeContentWithNoPhoto_PreviewPhotoContentWithNoPhoto_PreviewPhoto_BreakLine4Element()
		{
			if (_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine4 == null)
			{
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine4 = new MVCViewBreakline(null);

				// Placeholders
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine4.Controller = this;
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine4.Id = "divContentWithNoPhoto_PreviewPhoto_brkContentWithNoPhoto_PreviewPhoto_BreakLine4";
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine4.CssClass = "MarginBottom";
				_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine4.ParentElement = _divContentWithNoPhoto_PreviewPhoto;
			}
		}

		public virtual void InitializeContentWithNoPhoto_AdjustPhotoContainer_Image_24Element()
		{
			if (_imgContentWithNoPhoto_AdjustPhotoContainer_Image_24 == null)
			{
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_24 = new MVCViewImage(null);

				// Placeholders
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_24.Controller = this;
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_24.Id = "imgContentWithNoPhoto_AdjustPhotoContainer_Image_24";
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_24.CssClass = "img-preview-24";
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_24.ParentElement = _divContentWithNoPhoto_PreviewPhoto;
				_imgContentWithNoPhoto_AdjustPhotoContainer_Image_24.Source = new StringValueWrapper(GenerateContentUrl("Images\\default_photo.png"));
			}
		}

		/// <summary>
		/// Builds the section shown when a stored photo exists. It holds a subtitle, a break, the
		/// crop column and the live-preview column, in that order.
		/// </summary>
		public virtual void InitializeContentWithPhotoElement()
		{
			if (_divContentWithPhoto == null)
			{
				_divContentWithPhoto = new MVCViewDiv(null);

				// Placeholders
				_divContentWithPhoto.Controller = this;
				_divContentWithPhoto.Id = "divContentWithPhoto";
				_divContentWithPhoto.CssClass = "FullWidth";
				// Visible only when both UserImage and UserPhotoFileId values are non-null. The
				// check is deferred in a delegate like its sibling's, so values loaded by
				// FillModel after the element is built still decide visibility.
				_divContentWithPhoto.IsVisible = new DelegateValueWrapper<Boolean?>(() =>
				{
					return (Model.UserImage.Value != null && Model.UserPhotoFileId.Value != null);
				});
				_divContentWithPhoto.ParentElement = _divContent;
				_divContentWithPhoto.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeSubtitleElement();
				_divContentWithPhoto.ChildElements.Add(_divSubtitle);

				InitializeContentWithPhotoContentWithPhoto_Breakline1Element();
				_divContentWithPhoto.ChildElements.Add(_divContentWithPhotoBrkContentWithPhoto_Breakline1);

				InitializeAdjustPhotoElement();
				_divContentWithPhoto.ChildElements.Add(_divAdjustPhoto);

				InitializePreviewPhotoElement();
				_divContentWithPhoto.ChildElements.Add(_divPreviewPhoto);
			}
		}

		/// <summary>
		/// Subtitle wrapper for the with-photo section. Like its no-photo counterpart, it clears
		/// floats so the columns start below it.
		/// </summary>
		public virtual void InitializeSubtitleElement()
		{
			if (_divSubtitle == null)
			{
				_divSubtitle = new MVCViewDiv(null);

				// Placeholders
				_divSubtitle.Controller = this;
				_divSubtitle.Id = "divSubtitle";
				_divSubtitle.CssClass = "FullWidth ClearBoth";
				_divSubtitle.ParentElement = _divContentWithPhoto;
				_divSubtitle.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeSubtitle_textElement();
				_divSubtitle.ChildElements.Add(_spnSubtitle_text);
			}
		}

		/// <summary>
		/// The subtitle text uses the same TextRules7 Bold classes as the no-photo subtitle, so
		/// both sections open with matching styling.
		/// </summary>
		public virtual void InitializeSubtitle_textElement()
		{
			if (_spnSubtitle_text == null)
			{
				StringValueWrapper elementValueWrapper = new StringValueWrapper("Make sure you're looking your best...");
				_spnSubtitle_text = new MVCViewSpan("CommonLibrary.Documents.UserImageUploader.spnSubtitle_text");

				// Placeholders
				_spnSubtitle_text.Controller = this;
				_spnSubtitle_text.Id = "spnSubtitle_text";
				_spnSubtitle_text.CssClass = "TextRules7 Bold";
				_spnSubtitle_text.ParentElement = _divSubtitle;
				_spnSubtitle_text.HelpText = elementValueWrapper;
				_spnSubtitle_text.Title = elementValueWrapper;
				_spnSubtitle_text.Text = elementValueWrapper;

				// DataContents
				//InputDataValues
				if (_spnSubtitle_text.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesKVPList = new List<Object>();
					StringFormatValueWrapper textAsStringFormatValueWrapper = _spnSubtitle_text.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> textValue in textAsStringFormatValueWrapper.Values)
					{
						sentencevaluesKVPList.Add(new KeyValuePair<string, string>(String.Empty, textValue.HasValue ? textValue.Value : String.Empty));
					}

					_spnSubtitle_text.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesKVPList);
				}
			}
		}

		public virtual void InitializeContentWithPhotoContentWithPhoto_Breakline1Element()
		{
			if (_divContentWithPhotoBrkContentWithPhoto_Breakline1 == null)
			{
				_divContentWithPhotoBrkContentWithPhoto_Breakline1 = new MVCViewBreakline(null);

				// Placeholders
				_divContentWithPhotoBrkContentWithPhoto_Breakline1.Controller = this;
				_divContentWithPhotoBrkContentWithPhoto_Breakline1.Id = "divContentWithPhoto_brkContentWithPhoto_Breakline1";
				_divContentWithPhotoBrkContentWithPhoto_Breakline1.ParentElement = _divContentWithPhoto;
			}
		}

		/// <summary>
		/// Left column of the with-photo section, holding the cropping area. It uses the same fixed
		/// box as the other three columns.
		/// </summary>
		public virtual void InitializeAdjustPhotoElement()
		{
			if (_divAdjustPhoto == null)
			{
				_divAdjustPhoto = new MVCViewDiv(null);

				// Placeholders
				_divAdjustPhoto.Controller = this;
				_divAdjustPhoto.Id = "divAdjustPhoto";
				_divAdjustPhoto.CssClass = "pull-left";
				_divAdjustPhoto.ParentElement = _divContentWithPhoto;
				_divAdjustPhoto.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeAdjustPhotoContainerElement();
				_divAdjustPhoto.ChildElements.Add(_divAdjustPhotoContainer);

				_divAdjustPhoto.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:356px;height:455px;");
			}
		}

		/// <summary>
		/// Holds the title, an instruction message, a spaced break and the box containing the
		/// image, the crop data and the change button.
		/// </summary>
		public virtual void InitializeAdjustPhotoContainerElement()
		{
			if (_divAdjustPhotoContainer == null)
			{
				_divAdjustPhotoContainer = new MVCViewDiv(null);

				// Placeholders
				_divAdjustPhotoContainer.Controller = this;
				_divAdjustPhotoContainer.Id = "divAdjustPhotoContainer";
				_divAdjustPhotoContainer.ParentElement = _divAdjustPhoto;
				_divAdjustPhotoContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeAdjustPhotoContainer_TitleElement();
				_divAdjustPhotoContainer.ChildElements.Add(_spnAdjustPhotoContainer_Title);

				InitializeAdjustPhotoContainerAdjustPhotoContainer_Breakline1Element();
				_divAdjustPhotoContainer.ChildElements.Add(_divAdjustPhotoContainerBrkAdjustPhotoContainer_Breakline1);

				InitializeAdjustPhotoContainer_MessageElement();
				_divAdjustPhotoContainer.ChildElements.Add(_spnAdjustPhotoContainer_Message);

				InitializeAdjustPhotoContainerAdjustPhotoContainer_BreakLine2Element();
				_divAdjustPhotoContainer.ChildElements.Add(_divAdjustPhotoContainerBrkAdjustPhotoContainer_BreakLine2);

				InitializeAdjustPhotoContainer_ImageContainer_BoxElement();
				_divAdjustPhotoContainer.ChildElements.Add(_divAdjustPhotoContainer_ImageContainer_Box);
			}
		}

		public virtual void InitializeAdjustPhotoContainer_TitleElement()
		{
			if (_spnAdjustPhotoContainer_Title == null)
			{
				StringValueWrapper elementValueWrapper = new StringValueWrapper("Adjust Photo");
				_spnAdjustPhotoContainer_Title = new MVCViewSpan("CommonLibrary.Documents.UserImageUploader.spnAdjustPhotoContainer_Title");

				// Placeholders
				_spnAdjustPhotoContainer_Title.Controller = this;
				_spnAdjustPhotoContainer_Title.Id = "spnAdjustPhotoContainer_Title";
				_spnAdjustPhotoContainer_Title.CssClass = "Bold FullWidth";
				_spnAdjustPhotoContainer_Title.ParentElement = _divAdjustPhotoContainer;
				_spnAdjustPhotoContainer_Title.HelpText = elementValueWrapper;
				_spnAdjustPhotoContainer_Title.Title = elementValueWrapper;
				_spnAdjustPhotoContainer_Title.Text = elementValueWrapper;

				// DataContents
				//InputDataValues
				if (_spnAdjustPhotoContainer_Title.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesKVPList = new List<Object>();
					StringFormatValueWrapper textAsStringFormatValueWrapper = _spnAdjustPhotoContainer_Title.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> textValue in textAsStringFormatValueWrapper.Values)
					{
						sentencevaluesKVPList.Add(new KeyValuePair<string, string>(String.Empty, textValue.HasValue ? textValue.Value : String.Empty));
					}

					_spnAdjustPhotoContainer_Title.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesKVPList);
				}
			}
		}

		public virtual void InitializeAdjustPhotoContainerAdjustPhotoContainer_Breakline1Element()
		{
			if (_divAdjustPhotoContainerBrkAdjustPhotoContainer_Breakline1 == null)
			{
				_divAdjustPhotoContainerBrkAdjustPhotoContainer_Breakline1 = new MVCViewBreakline(null);

				// Placeholders
				_divAdjustPhotoContainerBrkAdjustPhotoContainer_Breakline1.Controller = this;
				_divAdjustPhotoContainerBrkAdjustPhotoContainer_Breakline1.Id = "divAdjustPhotoContainer_brkAdjustPhotoContainer_Breakline1";
				_divAdjustPhotoContainerBrkAdjustPhotoContainer_Breakline1.ParentElement = _divAdjustPhotoContainer;
			}
		}

		public virtual void InitializeAdjustPhotoContainer_MessageElement()
		{
			if (_spnAdjustPhotoContainer_Message == null)
			{
				StringValueWrapper elementValueWrapper = new StringValueWrapper("Drag the blue square to change position and size.");
				_spnAdjustPhotoContainer_Message = new MVCViewSpan("CommonLibrary.Documents.UserImageUploader.spnAdjustPhotoContainer_Message");

				// Placeholders
				_spnAdjustPhotoContainer_Message.Controller = this;
				_spnAdjustPhotoContainer_Message.Id = "spnAdjustPhotoContainer_Message";
				_spnAdjustPhotoContainer_Message.ParentElement = _divAdjustPhotoContainer;
				_spnAdjustPhotoContainer_Message.HelpText = elementValueWrapper;
				_spnAdjustPhotoContainer_Message.Title = elementValueWrapper;
				_spnAdjustPhotoContainer_Message.Text = elementValueWrapper;

				// DataContents
				//InputDataValues
				if (_spnAdjustPhotoContainer_Message.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesKVPList = new List<Object>();
					StringFormatValueWrapper textAsStringFormatValueWrapper = _spnAdjustPhotoContainer_Message.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> textValue in textAsStringFormatValueWrapper.Values)
					{
						sentencevaluesKVPList.Add(new KeyValuePair<string, string>(String.Empty, textValue.HasValue ? textValue.Value : String.Empty));
					}

					_spnAdjustPhotoContainer_Message.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesKVPList);
				}
			}
		}

		public virtual void InitializeAdjustPhotoContainerAdjustPhotoContainer_BreakLine2Element()
		{
			if (_divAdjustPhotoContainerBrkAdjustPhotoContainer_BreakLine2 == null)
			{
				_divAdjustPhotoContainerBrkAdjustPhotoContainer_BreakLine2 = new MVCViewBreakline(null);

				// Placeholders
				_divAdjustPhotoContainerBrkAdjustPhotoContainer_BreakLine2.Controller = this;
				_divAdjustPhotoContainerBrkAdjustPhotoContainer_BreakLine2.Id = "divAdjustPhotoContainer_brkAdjustPhotoContainer_BreakLine2";
				_divAdjustPhotoContainerBrkAdjustPhotoContainer_BreakLine2.CssClass = "MarginBottom";
				_divAdjustPhotoContainerBrkAdjustPhotoContainer_BreakLine2.ParentElement = _divAdjustPhotoContainer;
			}
		}

		/// <summary>
		/// Holds, in order, the container with the actual photo, the hidden crop-data input and the
		/// Change Photo button. Keeping them together puts the input next to the image it
		/// describes.
		/// </summary>
		public virtual void InitializeAdjustPhotoContainer_ImageContainer_BoxElement()
		{
			if (_divAdjustPhotoContainer_ImageContainer_Box == null)
			{
				_divAdjustPhotoContainer_ImageContainer_Box = new MVCViewDiv(null);

				// Placeholders
				_divAdjustPhotoContainer_ImageContainer_Box.Controller = this;
				_divAdjustPhotoContainer_ImageContainer_Box.Id = "divAdjustPhotoContainer_ImageContainer_Box";
				_divAdjustPhotoContainer_ImageContainer_Box.ParentElement = _divAdjustPhotoContainer;
				_divAdjustPhotoContainer_ImageContainer_Box.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeAdjustPhotoContainer_ImageContainerElement();
				_divAdjustPhotoContainer_ImageContainer_Box.ChildElements.Add(_divAdjustPhotoContainer_ImageContainer);

				InitializeAdjustPhotoContainer_ImageContainer_DataElement();
				_divAdjustPhotoContainer_ImageContainer_Box.ChildElements.Add(_hdnAdjustPhotoContainer_ImageContainer_Data);

				InitializeAdjustPhotoContainer_ChangePhotoElement();
				_divAdjustPhotoContainer_ImageContainer_Box.ChildElements.Add(_btnAdjustPhotoContainer_ChangePhoto);
			}
		}

		/// <summary>
		/// The img-container and AlignTextLeft classes are the only markers distinguishing this
		/// wrapper of the real photo.
		/// </summary>
		public virtual void InitializeAdjustPhotoContainer_ImageContainerElement()
		{
			if (_divAdjustPhotoContainer_ImageContainer == null)
			{
				_divAdjustPhotoContainer_ImageContainer = new MVCViewDiv(null);

				// Placeholders
				_divAdjustPhotoContainer_ImageContainer.Controller = this;
				_divAdjustPhotoContainer_ImageContainer.Id = "divAdjustPhotoContainer_ImageContainer";
				_divAdjustPhotoContainer_ImageContainer.CssClass = "img-container AlignTextLeft";
				_divAdjustPhotoContainer_ImageContainer.ParentElement = _divAdjustPhotoContainer_ImageContainer_Box;
				_divAdjustPhotoContainer_ImageContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeAdjustPhotoContainer_ImageElement();
				_divAdjustPhotoContainer_ImageContainer.ChildElements.Add(_imgAdjustPhotoContainer_Image);
			}
		}

		public virtual void InitializeAdjustPhotoContainer_ImageElement()
		{
			if (_imgAdjustPhotoContainer_Image == null)
			{
				_imgAdjustPhotoContainer_Image = new MVCViewImage(null);

				// Placeholders
				_imgAdjustPhotoContainer_Image.Controller = this;
				_imgAdjustPhotoContainer_Image.Id = "imgAdjustPhotoContainer_Image";
				_imgAdjustPhotoContainer_Image.CssClass = "pull-left";
				_imgAdjustPhotoContainer_Image.ParentElement = _divAdjustPhotoContainer_ImageContainer;
				// Unlike the no-photo images, the source comes from Model.UserImagePath, the path
				// FillModel copies from the service response. When that response had no path, the
				// model keeps whatever value it held before.
				_imgAdjustPhotoContainer_Image.Source = Model.UserImagePath;
			}
		}

		/// <summary>
		/// Builds the hidden input that carries the image data. It binds the input to
		/// Model.ImageData in two ways, through a read delegate and a direct value, and links the
		/// model node back to the input's name.
		/// </summary>
		public virtual void InitializeAdjustPhotoContainer_ImageContainer_DataElement()
		{
			if (_hdnAdjustPhotoContainer_ImageContainer_Data == null)
			{
				_hdnAdjustPhotoContainer_ImageContainer_Data = new MVCViewHidden(null);

				// Placeholders
				_hdnAdjustPhotoContainer_ImageContainer_Data.Controller = this;
				_hdnAdjustPhotoContainer_ImageContainer_Data.Id = "hdnAdjustPhotoContainer_ImageContainer_Data";
				_hdnAdjustPhotoContainer_ImageContainer_Data.Name = "hdnAdjustPhotoContainer_ImageContainer_Data";
				// ValueNode is a delegate, so it returns the model's ImageData at the time it is
				// invoked. Value below holds the object ImageData referred to when the element was
				// built. If the model's ImageData property were replaced later, the two would
				// refer to different objects.
				_hdnAdjustPhotoContainer_ImageContainer_Data.ValueNode = () =>
				{
				    return Model.ImageData;
				};
				_hdnAdjustPhotoContainer_ImageContainer_Data.CssClass = "img-container-data";
				_hdnAdjustPhotoContainer_ImageContainer_Data.ParentElement = _divAdjustPhotoContainer_ImageContainer_Box;
				// Reads Model.ImageData without a null check. A null node is simply stored as the
				// value, and the identifier step below is skipped.
				_hdnAdjustPhotoContainer_ImageContainer_Data.Value = Model.ImageData;

				// ReferenceEquals bypasses any overloaded equality on the node type. A missing or
				// disabled ImageData gets no NodeId, so only an enabled node is tied to this
				// input.
				if (!(ReferenceEquals(Model.ImageData, null)) && Model.ImageData.IsEnabled)
				{
					MVCViewElementNodeIdentifier mve_hdnAdjustPhotoContainer_ImageContainer_DataNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ImageData);
					mve_hdnAdjustPhotoContainer_ImageContainer_DataNodeIdentifier.Name = @"hdnAdjustPhotoContainer_ImageContainer_Data";
			
					// The identifier's Name is the same string as the hidden input's Name, which
					// links the model node to the field posted under that name.
					Model.ImageData.NodeId = mve_hdnAdjustPhotoContainer_ImageContainer_DataNodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Replacement-photo button for users who already have a photo. Apart from its text and id,
		/// it is built exactly like the upload button in the no-photo section.
		/// </summary>
		public virtual void InitializeAdjustPhotoContainer_ChangePhotoElement()
		{
			if (_btnAdjustPhotoContainer_ChangePhoto == null)
			{
				StringValueWrapper elementValueWrapper = new StringValueWrapper("Change Photo");
				_btnAdjustPhotoContainer_ChangePhoto = new MVCViewButton("CommonLibrary.Documents.UserImageUploader.btnAdjustPhotoContainer_ChangePhoto");

				// Placeholders
				_btnAdjustPhotoContainer_ChangePhoto.Controller = this;
				_btnAdjustPhotoContainer_ChangePhoto.Id = "btnAdjustPhotoContainer_ChangePhoto";
				_btnAdjustPhotoContainer_ChangePhoto.CssClass = "btn btn-sm btn-main FullWidth";
				_btnAdjustPhotoContainer_ChangePhoto.ParentElement = _divAdjustPhotoContainer_ImageContainer_Box;
				_btnAdjustPhotoContainer_ChangePhoto.HelpText = elementValueWrapper;
				_btnAdjustPhotoContainer_ChangePhoto.Title = elementValueWrapper;
				_btnAdjustPhotoContainer_ChangePhoto.Text = elementValueWrapper;

				// DataContents
				//InputDataValues
				if (_btnAdjustPhotoContainer_ChangePhoto.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesKVPList = new List<Object>();
					StringFormatValueWrapper textAsStringFormatValueWrapper = _btnAdjustPhotoContainer_ChangePhoto.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> textValue in textAsStringFormatValueWrapper.Values)
					{
						sentencevaluesKVPList.Add(new KeyValuePair<string, string>(String.Empty, textValue.HasValue ? textValue.Value : String.Empty));
					}

					_btnAdjustPhotoContainer_ChangePhoto.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesKVPList);
				}

				_btnAdjustPhotoContainer_ChangePhoto.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin:0px !important;");
				// Same popup target, size, arguments and ImportFile callback as the no-photo
				// upload button. Adding a first photo and replacing an existing one therefore both
				// return through ImportFile.
				_btnAdjustPhotoContainer_ChangePhoto.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
				{
					AreaName = @"Documents",
					ControllerName = (@"DocumentAlternateUpload"),
					ActionName = (@"SingleInclude"),
					PopupWidth = (750),
					PopupHeight = (550),
					ShowScrollBars = (bool?)(true),
					PopupResizable = (bool?)(true),
					Arguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument()
						{
							Name = (@"storageType"),
							Value = new StringValueWrapper("Public")
						},
						new MVCViewArgument()
						{
							Name = (@"stayHere"),
							Value = new StringValueWrapper("true")
						},
						new MVCViewArgument()
						{
							Name = (@"disableAlternateUpload"),
							Value = new StringValueWrapper("true")
						},
						new MVCViewArgument()
						{
							Name = (@"whiteListIds"),
							Value = (IMVCViewArgumentValue)Model.WhiteListIds
						},
					}),
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, @"Documents", @"UserImageUploader", @"ImportFile", false)
				});

				// Configuration is looked up under the popup's action code, as for the upload
				// button, not under a code of this screen.
				GetServiceActionConfiguration(new string[]{@"DocumentAlternateUpload.SingleInclude"}, _btnAdjustPhotoContainer_ChangePhoto);
			}
		}

		/// <summary>
		/// Right column of the with-photo section. It holds a title, a message and three preview
		/// divs separated by spaced breaks, inside the shared 356 by 455 box.
		/// </summary>
		public virtual void InitializePreviewPhotoElement()
		{
			if (_divPreviewPhoto == null)
			{
				_divPreviewPhoto = new MVCViewDiv(null);

				// Placeholders
				_divPreviewPhoto.Controller = this;
				_divPreviewPhoto.Id = "divPreviewPhoto";
				_divPreviewPhoto.CssClass = "pull-left MarginLeft10";
				_divPreviewPhoto.ParentElement = _divContentWithPhoto;
				_divPreviewPhoto.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializePreviewPhoto_TitleElement();
				_divPreviewPhoto.ChildElements.Add(_spnPreviewPhoto_Title);

				InitializePreviewPhotoPreviewPhoto_BreakLine1Element();
				_divPreviewPhoto.ChildElements.Add(_divPreviewPhotoBrkPreviewPhoto_BreakLine1);

				InitializePreviewPhoto_MessageElement();
				_divPreviewPhoto.ChildElements.Add(_spnPreviewPhoto_Message);

				InitializePreviewPhotoPreviewPhoto_BreakLine2Element();
				_divPreviewPhoto.ChildElements.Add(_divPreviewPhotoBrkPreviewPhoto_BreakLine2);

				InitializePreviewPhoto_ImageContainer_64Element();
				_divPreviewPhoto.ChildElements.Add(_divPreviewPhoto_ImageContainer_64);

				InitializePreviewPhotoPreviewPhoto_BreakLine3Element();
				_divPreviewPhoto.ChildElements.Add(_divPreviewPhotoBrkPreviewPhoto_BreakLine3);

				InitializePreviewPhoto_ImageContainer_40Element();
				_divPreviewPhoto.ChildElements.Add(_divPreviewPhoto_ImageContainer_40);

				InitializePreviewPhotoPreviewPhoto_BreakLine4Element();
				_divPreviewPhoto.ChildElements.Add(_divPreviewPhotoBrkPreviewPhoto_BreakLine4);

				InitializePreviewPhoto_ImageContainer_24Element();
				_divPreviewPhoto.ChildElements.Add(_divPreviewPhoto_ImageContainer_24);

				_divPreviewPhoto.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:356px;height:455px;");
			}
		}

		public virtual void InitializePreviewPhoto_TitleElement()
		{
			if (_spnPreviewPhoto_Title == null)
			{
				StringValueWrapper elementValueWrapper = new StringValueWrapper("Preview");
				_spnPreviewPhoto_Title = new MVCViewSpan("CommonLibrary.Documents.UserImageUploader.spnPreviewPhoto_Title");

				// Placeholders
				_spnPreviewPhoto_Title.Controller = this;
				_spnPreviewPhoto_Title.Id = "spnPreviewPhoto_Title";
				_spnPreviewPhoto_Title.CssClass = "Bold FullWidth";
				_spnPreviewPhoto_Title.ParentElement = _divPreviewPhoto;
				_spnPreviewPhoto_Title.HelpText = elementValueWrapper;
				_spnPreviewPhoto_Title.Title = elementValueWrapper;
				_spnPreviewPhoto_Title.Text = elementValueWrapper;

				// DataContents
				//InputDataValues
				if (_spnPreviewPhoto_Title.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesKVPList = new List<Object>();
					StringFormatValueWrapper textAsStringFormatValueWrapper = _spnPreviewPhoto_Title.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> textValue in textAsStringFormatValueWrapper.Values)
					{
						sentencevaluesKVPList.Add(new KeyValuePair<string, string>(String.Empty, textValue.HasValue ? textValue.Value : String.Empty));
					}

					_spnPreviewPhoto_Title.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesKVPList);
				}
			}
		}

		public virtual void InitializePreviewPhotoPreviewPhoto_BreakLine1Element()
		{
			if (_divPreviewPhotoBrkPreviewPhoto_BreakLine1 == null)
			{
				_divPreviewPhotoBrkPreviewPhoto_BreakLine1 = new MVCViewBreakline(null);

				// Placeholders
				_divPreviewPhotoBrkPreviewPhoto_BreakLine1.Controller = this;
				_divPreviewPhotoBrkPreviewPhoto_BreakLine1.Id = "divPreviewPhoto_brkPreviewPhoto_BreakLine1";
				_divPreviewPhotoBrkPreviewPhoto_BreakLine1.ParentElement = _divPreviewPhoto;
			}
		}

		public virtual void InitializePreviewPhoto_MessageElement()
		{
			if (_spnPreviewPhoto_Message == null)
			{
				StringValueWrapper elementValueWrapper = new StringValueWrapper("How you appear across Fenlalio platform.");
				_spnPreviewPhoto_Message = new MVCViewSpan("CommonLibrary.Documents.UserImageUploader.spnPreviewPhoto_Message");

				// Placeholders
				_spnPreviewPhoto_Message.Controller = this;
				_spnPreviewPhoto_Message.Id = "spnPreviewPhoto_Message";
				_spnPreviewPhoto_Message.CssClass = "FullWidth";
				_spnPreviewPhoto_Message.ParentElement = _divPreviewPhoto;
				_spnPreviewPhoto_Message.HelpText = elementValueWrapper;
				_spnPreviewPhoto_Message.Title = elementValueWrapper;
				_spnPreviewPhoto_Message.Text = elementValueWrapper;

				// DataContents
				//InputDataValues
				if (_spnPreviewPhoto_Message.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesKVPList = new List<Object>();
					StringFormatValueWrapper textAsStringFormatValueWrapper = _spnPreviewPhoto_Message.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> textValue in textAsStringFormatValueWrapper.Values)
					{
						sentencevaluesKVPList.Add(new KeyValuePair<string, string>(String.Empty, textValue.HasValue ? textValue.Value : String.Empty));
					}

					_spnPreviewPhoto_Message.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesKVPList);
				}
			}
		}

		public virtual void InitializePreviewPhotoPreviewPhoto_BreakLine2Element()
		{
			if (_divPreviewPhotoBrkPreviewPhoto_BreakLine2 == null)
			{
				_divPreviewPhotoBrkPreviewPhoto_BreakLine2 = new MVCViewBreakline(null);

				// Placeholders
				_divPreviewPhotoBrkPreviewPhoto_BreakLine2.Controller = this;
				_divPreviewPhotoBrkPreviewPhoto_BreakLine2.Id = "divPreviewPhoto_brkPreviewPhoto_BreakLine2";
				_divPreviewPhotoBrkPreviewPhoto_BreakLine2.CssClass = "MarginBottom";
				_divPreviewPhotoBrkPreviewPhoto_BreakLine2.ParentElement = _divPreviewPhoto;
			}
		}

		/// <summary>
		/// The preview divs have no children, no source and no model binding. Only their ids and
		/// preview classes are set on the server.
		/// </summary>
		public virtual void InitializePreviewPhoto_ImageContainer_64Element()
		{
			if (_divPreviewPhoto_ImageContainer_64 == null)
			{
				_divPreviewPhoto_ImageContainer_64 = new MVCViewDiv(null);

				// Placeholders
				_divPreviewPhoto_ImageContainer_64.Controller = this;
				_divPreviewPhoto_ImageContainer_64.Id = "divPreviewPhoto_ImageContainer_64";
				// Although its id ends in 64, this div carries the img-preview-100 class, so the
				// class, not the id, decides which preview size it matches.
				_divPreviewPhoto_ImageContainer_64.CssClass = "img-preview img-preview-100";
				_divPreviewPhoto_ImageContainer_64.ParentElement = _divPreviewPhoto;
			}
		}

		public virtual void InitializePreviewPhotoPreviewPhoto_BreakLine3Element()
		{
			if (_divPreviewPhotoBrkPreviewPhoto_BreakLine3 == null)
			{
				_divPreviewPhotoBrkPreviewPhoto_BreakLine3 = new MVCViewBreakline(null);

				// Placeholders
				_divPreviewPhotoBrkPreviewPhoto_BreakLine3.Controller = this;
				_divPreviewPhotoBrkPreviewPhoto_BreakLine3.Id = "divPreviewPhoto_brkPreviewPhoto_BreakLine3";
				_divPreviewPhotoBrkPreviewPhoto_BreakLine3.CssClass = "MarginBottom";
				_divPreviewPhotoBrkPreviewPhoto_BreakLine3.ParentElement = _divPreviewPhoto;
			}
		}

		public virtual void InitializePreviewPhoto_ImageContainer_40Element()
		{
			if (_divPreviewPhoto_ImageContainer_40 == null)
			{
				_divPreviewPhoto_ImageContainer_40 = new MVCViewDiv(null);

				// Placeholders
				_divPreviewPhoto_ImageContainer_40.Controller = this;
				_divPreviewPhoto_ImageContainer_40.Id = "divPreviewPhoto_ImageContainer_40";
				_divPreviewPhoto_ImageContainer_40.CssClass = "img-preview img-preview-40";
				_divPreviewPhoto_ImageContainer_40.ParentElement = _divPreviewPhoto;
			}
		}

		public virtual void InitializePreviewPhotoPreviewPhoto_BreakLine4Element()
		{
			if (_divPreviewPhotoBrkPreviewPhoto_BreakLine4 == null)
			{
				_divPreviewPhotoBrkPreviewPhoto_BreakLine4 = new MVCViewBreakline(null);

				// Placeholders
				_divPreviewPhotoBrkPreviewPhoto_BreakLine4.Controller = this;
				_divPreviewPhotoBrkPreviewPhoto_BreakLine4.Id = "divPreviewPhoto_brkPreviewPhoto_BreakLine4";
				_divPreviewPhotoBrkPreviewPhoto_BreakLine4.CssClass = "MarginBottom";
				_divPreviewPhotoBrkPreviewPhoto_BreakLine4.ParentElement = _divPreviewPhoto;
			}
		}

		public virtual void InitializePreviewPhoto_ImageContainer_24Element()
		{
			if (_divPreviewPhoto_ImageContainer_24 == null)
			{
				_divPreviewPhoto_ImageContainer_24 = new MVCViewDiv(null);

				// Placeholders
				_divPreviewPhoto_ImageContainer_24.Controller = this;
				_divPreviewPhoto_ImageContainer_24.Id = "divPreviewPhoto_ImageContainer_24";
				_divPreviewPhoto_ImageContainer_24.CssClass = "img-preview img-preview-24";
				_divPreviewPhoto_ImageContainer_24.ParentElement = _divPreviewPhoto;
			}
		}

		/// <summary>
		/// Bottom bar holding Confirm and Cancel. Both use pull-right, so they float to the right
		/// edge, and the bar is fixed at 40 pixels high.
		/// </summary>
		public virtual void InitializeBottomButtonsElement()
		{
			if (_divBottomButtons == null)
			{
				_divBottomButtons = new MVCViewDiv(null);

				// Placeholders
				_divBottomButtons.Controller = this;
				_divBottomButtons.Id = "divBottomButtons";
				_divBottomButtons.CssClass = "FullWidth ClearBoth";
				_divBottomButtons.ParentElement = _frmPhotoUserUploader;
				_divBottomButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//InputDataValues
				InitializeSavePictureElement();
				_divBottomButtons.ChildElements.Add(_btnSavePicture);

				InitializeCancelElement();
				_divBottomButtons.ChildElements.Add(_btnCancel);

				_divBottomButtons.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("height:40px");
			}
		}

		/// <summary>
		/// Builds the Confirm button. Clicking it posts back to this controller's Save action.
		/// </summary>
		public virtual void InitializeSavePictureElement()
		{
			if (_btnSavePicture == null)
			{
				StringValueWrapper elementValueWrapper = new StringValueWrapper("Confirm");
				// Uses an object initializer instead of the property-by-property style of the
				// other elements, with the same effect. IsEnabled comes from whether
				// Model.UserImage is a null reference. The expression is evaluated once when the
				// button is built, unlike the delegate-based IsVisible checks, and the wrapper's
				// Value is not consulted.
				_btnSavePicture = new MVCViewButton("CommonLibrary.Documents.UserImageUploader.btnSavePicture")
				{
					Controller = this,
					Id = "btnSavePicture",
					CssClass = "pull-right btn btn-sm btn-main MarginLeft6",
					IsEnabled = !(Model.UserImage == null),
					ParentElement = _divBottomButtons,
					HelpText = elementValueWrapper,
					Title = elementValueWrapper,
					Text = elementValueWrapper
				};

				// DataContents
				//InputDataValues
				if (_btnSavePicture.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesKVPList = new List<Object>();
					StringFormatValueWrapper textAsStringFormatValueWrapper = _btnSavePicture.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> textValue in textAsStringFormatValueWrapper.Values)
					{
						sentencevaluesKVPList.Add(new KeyValuePair<string, string>(String.Empty, textValue.HasValue ? textValue.Value : String.Empty));
					}

					_btnSavePicture.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesKVPList);
				}

				// Postback to Save on this area and controller, sent with AJAX while the form is
				// blocked. Because BypassFormSubmit is false, the trigger does not skip form
				// submission, and Save takes a FormCollection for the posted fields.
				_btnSavePicture.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true
				});

				// Unlike the upload buttons, this one is configured under this screen's own Save
				// action code.
				GetServiceActionConfiguration(new string[]{@"UserImageUploader.Save"}, _btnSavePicture);
			}
		}

		/// <summary>
		/// Builds the Cancel button, which calls this controller's Cancel action through a GET
		/// request.
		/// </summary>
		public virtual void InitializeCancelElement()
		{
			if (_btnCancel == null)
			{
				StringValueWrapper elementValueWrapper = new StringValueWrapper("Cancel");
				_btnCancel = new MVCViewButton("CommonLibrary.Documents.UserImageUploader.btnCancel");

				// Placeholders
				_btnCancel.Controller = this;
				_btnCancel.Id = "btnCancel";
				_btnCancel.CssClass = "pull-right btn btn-sm MarginLeft6";
				_btnCancel.ParentElement = _divBottomButtons;
				_btnCancel.HelpText = elementValueWrapper;
				_btnCancel.Title = elementValueWrapper;
				_btnCancel.Text = elementValueWrapper;

				// DataContents
				//InputDataValues
				if (_btnCancel.Text is StringFormatValueWrapper)
				{
					List<Object> sentencevaluesKVPList = new List<Object>();
					StringFormatValueWrapper textAsStringFormatValueWrapper = _btnCancel.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<String> textValue in textAsStringFormatValueWrapper.Values)
					{
						sentencevaluesKVPList.Add(new KeyValuePair<string, string>(String.Empty, textValue.HasValue ? textValue.Value : String.Empty));
					}

					_btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesKVPList);
				}

				// A call-action trigger, not a postback, issued as an AJAX GET while the form is
				// blocked. The Cancel action takes no form data, so nothing typed on the screen is
				// sent.
				_btnCancel.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = (@"UserImageUploader"),
					ActionName = (@"Cancel"),
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
// Configured under this screen's Cancel action code, matching the string that Cancel checks for
// credits.
GetServiceActionConfiguration(new string[]{@"UserImageUploader.Cancel"}, _btnCancel);
			}
		}

		/// <summary>
        /// Method responsible for initializing all the view elements on the screen. This is used for rendering due to the nature of Razor views.
        /// </summary>
        public override void InitializeElements()
        {
			// The base elements are initialized first and the form tree second. The
			// OnAfterInitializeElements hook runs last, so it sees the fully built tree. Because
			// every Initialize method returns early once its field is set, a second call here
			// builds nothing new.
			base.InitializeElements();

			InitializePhotoUserUploaderElement();

			this.OnAfterInitializeElements();
        }

		/// <summary>
		/// Declares a local from the model's perspective and returns null for every key and
		/// element. A virtual override is the way to supply a perspective-specific value.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> retValue = null;
            UserImageUploaderPerspectiveEnum CurrentPerspective = Model.CurrentPerspective;
            return retValue;
        }

		/// <summary>
		/// Returns null for every key in this class, so no perspective-specific help text is
		/// produced unless overridden.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retValue = null;
            UserImageUploaderPerspectiveEnum CurrentPerspective = Model.CurrentPerspective;
            return retValue;
        }

		/// <summary>
		/// Returns null for every key in this class, so no perspective-specific tooltip is produced
		/// unless overridden.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retValue = null;
            UserImageUploaderPerspectiveEnum CurrentPerspective = Model.CurrentPerspective;
            return retValue;
        }

        /// <summary>
        /// Method responsible for releasing references to views.
        /// </summary>
        protected virtual void CleanElements()
        {
			// Resets every element field declared in this class to null. Because the Initialize
			// methods only build when their field is null, the next InitializeElements call then
			// rebuilds the whole tree against the current model instead of reusing the old
			// elements.
			_frmPhotoUserUploader = null;
			_divContent = null;
			_divContentWithNoPhoto = null;
			_divContentWithNoPhoto_Subtitle = null;
			_spnContentWithNoPhoto_Subtitle_text = null;
			_divContentWithNoPhotoBrkContentWithNoPhoto_Breakline1 = null;
			_divContentWithNoPhoto_AdjustPhoto = null;
			_divContentWithNoPhoto_AdjustPhotoContainer = null;
			_spnContentWithNoPhoto_AdjustPhotoContainer_Title = null;
			_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_Breakline1 = null;
			_spnContentWithNoPhoto_AdjustPhotoContainer_Message = null;
			_divContentWithNoPhoto_AdjustPhotoContainerBrkContentWithNoPhoto_AdjustPhotoContainer_BreakLine2 = null;
			_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer_Box = null;
			_divContentWithNoPhoto_AdjustPhotoContainer_ImageContainer = null;
			_imgContentWithNoPhoto_AdjustPhotoContainer_Image = null;
			_btnContentWithNoPhoto_AdjustPhotoContainer_UploadPhoto = null;
			_divContentWithNoPhoto_PreviewPhoto = null;
			_spnContentWithNoPhoto_PreviewPhoto_Title = null;
			_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine1 = null;
			_spnContentWithNoPhoto_PreviewPhoto_Message = null;
			_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine2 = null;
			_imgContentWithNoPhoto_AdjustPhotoContainer_Image_100 = null;
			_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine3 = null;
			_imgContentWithNoPhoto_AdjustPhotoContainer_Image_40 = null;
			_divContentWithNoPhoto_PreviewPhotoBrkContentWithNoPhoto_PreviewPhoto_BreakLine4 = null;
			_imgContentWithNoPhoto_AdjustPhotoContainer_Image_24 = null;
			_divContentWithPhoto = null;
			_divSubtitle = null;
			_spnSubtitle_text = null;
			_divContentWithPhotoBrkContentWithPhoto_Breakline1 = null;
			_divAdjustPhoto = null;
			_divAdjustPhotoContainer = null;
			_spnAdjustPhotoContainer_Title = null;
			_divAdjustPhotoContainerBrkAdjustPhotoContainer_Breakline1 = null;
			_spnAdjustPhotoContainer_Message = null;
			_divAdjustPhotoContainerBrkAdjustPhotoContainer_BreakLine2 = null;
			_divAdjustPhotoContainer_ImageContainer_Box = null;
			_divAdjustPhotoContainer_ImageContainer = null;
			_imgAdjustPhotoContainer_Image = null;
			_hdnAdjustPhotoContainer_ImageContainer_Data = null;
			_btnAdjustPhotoContainer_ChangePhoto = null;
			_divPreviewPhoto = null;
			_spnPreviewPhoto_Title = null;
			_divPreviewPhotoBrkPreviewPhoto_BreakLine1 = null;
			_spnPreviewPhoto_Message = null;
			_divPreviewPhotoBrkPreviewPhoto_BreakLine2 = null;
			_divPreviewPhoto_ImageContainer_64 = null;
			_divPreviewPhotoBrkPreviewPhoto_BreakLine3 = null;
			_divPreviewPhoto_ImageContainer_40 = null;
			_divPreviewPhotoBrkPreviewPhoto_BreakLine4 = null;
			_divPreviewPhoto_ImageContainer_24 = null;
			_divBottomButtons = null;
			_btnSavePicture = null;
			_btnCancel = null;
		}

        /// <summary>
        /// Empty in this class. Index and Change call it after InitializeModelAttributes when they
        /// create a model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

		/// <summary>
		/// Empty in this class. Index and Change call it right after creating a model and before
		/// the default values are set.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}

		/// <summary>
		/// Handles the Confirm postback. It ensures a model exists, applies the posted form, then
		/// runs the credit check, before-action hook, SaveInternal, after-action hook and credit
		/// recording, in that order.
		/// </summary>
		public ActionResult Save(FormCollection frmData)
		{
			// Builds a model only when model storage is off and no model exists yet. With storage
			// on, the model already present in the controller is used as-is.
			if (!this.ModelStorageEnabled && Model == null)
			{
				this.InitializeModel(false, null, null, null);
			}

			// The posted form goes to UpdateValueNodes before any check or the Save body runs.
			// This is the step that can carry the hidden crop-data input posted by the form.
			UpdateValueNodes(frmData);

			PhotoUserUploaderUpdateReferenceDataVersionNorm();

			//Action that validates if a screen can be accessed, and, if credits are active, if they are available for executing the action
			ActionResult ret = new EmptyResult();
            // A missing credit stops the action before any hook runs. The action code passed here
            // is "UserImageUploader.Save", which is shorter than the code recorded after success.
            if (this.HasCreditsToPerformAction("UserImageUploader.Save"))
            {
                // 'Before-Action' meta-action
				if (ExecuteBeforeActionMetaAction(@"Save"))
                {
					// Runs only when the before-action hook returns true. The after-action hook
					// then runs whatever SaveInternal returned.
					ret = SaveInternal(frmData);

					// 'After-Action' meta-action
                    ExecuteAfterActionMetaAction(@"Save");

                    // assert credits if action was successful
                    if(this.IsActionSuccesful())
                    {
                        // Credits are recorded only when IsActionSuccesful reports success after
                        // both hooks. The code is ScreenCode plus ".UserImageUploader.Save".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserImageUploader.Save", "UserImageUploader", "CommonLibrary");
                    }
                }
                else
                {
                    // A false result from the before-action hook adds its failure message, and
                    // neither SaveInternal nor the after-action hook runs.
                    AddExecuteBeforeActionFailedMessage(@"Save");

					// For an AJAX request, ret stays the EmptyResult created before the checks,
					// and the added message is the only outcome. A full-page request instead
					// rebuilds the elements and renders the view.
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(ViewName, Model);
					}
				}
            }
            else
            {
                // Adds the insufficient-credits message without running either hook. The AJAX and
                // full-page handling that follows matches the before-action failure branch.
                AddCreditsInsufficientMessage();

				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(ViewName, Model);
				}
            }
			// This is EmptyResult only when a check failed during an AJAX request. Otherwise it is
			// the view rendered by SaveInternal or by a failure branch.
			return ret;
		}

		/// <summary>
		/// Method responsible for handling the POST request when invoking Save action in UserImageUploaderController
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			// Initialize elements
			InitializeElements();

			// Return action view
			return View(ViewName, Model);
		}

		public virtual void FillModelWithPhotoUserUploaderFormData(FormCollection frmData)
		{
		}

        /// <summary>
		/// Check for reference data info perspectives that might be updated
		/// </summary>
		private void PhotoUserUploaderUpdateReferenceDataVersionNorm()
        {
        }

		private void PhotoUserUploaderExtensibleAttributesUpdate()
        {
        }
        
		/// <summary>
		/// Passes the stored init action and perspective, both nullable and null unless set, to the
		/// model constructor. Index and Change construct their models directly with an explicit
		/// init action instead.
		/// </summary>
		protected override UserImageUploaderModel CreateModel()
		{
			return new UserImageUploaderModel(_currentInitAction, _currentPerspective);
        }

		/// <summary>
		/// Entry GET for the screen. With model storage enabled it creates a fresh Index model
		/// first, then runs the usual credit and hook gate around IndexInternal.
		/// </summary>
		[HttpGet]
		public ActionResult Index()
		{
			// With storage disabled no model is created here, so IndexInternal and the hooks work
			// with whatever Model the base class already provides.
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();

				// When _currentPerspective is null, the expression casts 0 to
				// UserImageUploaderPerspectiveEnum. When it has a value, its integer is cast back
				// to the same enum, so the perspective round-trips unchanged.
				Model = new UserImageUploaderModel(UserImageUploaderInitActionEnum.Index, (UserImageUploaderPerspectiveEnum)(_currentPerspective.HasValue ? (Int32)_currentPerspective.Value : 0));

				// The before and after instantiation hooks bracket only the assignment of Model.
				// Attribute setup and defaults run after AfterModelInstanciation.
				this.AfterModelInstanciation();

				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			//Action that validates if a screen can be accessed, and, if credits are active, if they are available for executing the action
			ActionResult ret = new EmptyResult();
            // Index is gated by its own credit code, so credits configured for other actions do
            // not affect it.
            if (this.HasCreditsToPerformAction("UserImageUploader.Index"))
            {
                // 'Before-Action' meta-action
				if (ExecuteBeforeActionMetaAction(@"Index"))
                {
					ret = IndexInternal();

					// 'After-Action' meta-action
                    ExecuteAfterActionMetaAction(@"Index");

                    // assert credits if action was successful
                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserImageUploader.Index", "UserImageUploader", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"Index");

					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(ViewName, Model);
					}
				}
            }
            else
            {
                AddCreditsInsufficientMessage();

				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(ViewName, Model);
				}
            }
			return ret;
		}

		/// <summary>
		/// Method responsible for handling the GET request when invoking Index action in UserImageUploaderController
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			// Initialize model
			InitModel();

			// Initialize elements
			if (!IsRequestBeingRedirected)
			{
				// While a redirect is in progress, the view is skipped and an empty result is
				// returned. When AvoidInitializingElements is set, the view is still returned but
				// without building elements or view actions.
				if (!AvoidInitializingElements)
				{
					InitializeElements();
					this.InitializeViewActions();
				}
			}
			else
			{
				// Returns early, so during a redirect the caller's after-action hook and credit
				// check see an empty result rather than a view.
				return new EmptyResult();
			}

			// Return action view
			return View(ViewName, Model);
		}

		/// <summary>
		/// Getter for the URL corresponding to the action that this controller is being initialized.
		/// </summary>
		protected virtual String GetIndexHyperLink()
		{
			// For a model whose CurrentPerspective is Default, the result is
			// "Documents/UserImageUploader/Index?Perspective=Default", because AppendFormat writes
			// the enum's name. The path has no leading slash or host, and it needs a non-null
			// Model, which GetHyperLink checks before calling.
			StringBuilder strBuilder = new StringBuilder();

			strBuilder.Append("Documents/UserImageUploader/Index");
			strBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

			return strBuilder.ToString();
		}

		/// <summary>
		/// Getter for the URL corresponding to the action that this controller is being initialized.
		/// </summary>
		protected virtual String GetChangeHyperLink()
		{
			StringBuilder strBuilder = new StringBuilder();

			strBuilder.Append("Documents/UserImageUploader/Change");
			// Built the same way as the Index link, for example
			// "Documents/UserImageUploader/Change?Perspective=Default". The Change query arguments
			// are not included, so the link does not reproduce them.
			strBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

			return strBuilder.ToString();
		}

		/// <summary>
		/// Protected Getter for the URL corresponding to the controller actions.
		/// </summary>
		protected override String GetHyperLink()
		{
			// Picks the link from the model's init action: Index or Change. With no model, or with
			// any other init action, the result stays null.
			String retHyperLink = null;

			if (Model != null)
			{
				if (Model.InitAction == UserImageUploaderInitActionEnum.Index)
				{
					retHyperLink = GetIndexHyperLink();
				}
				else if (Model.InitAction == UserImageUploaderInitActionEnum.Change)
				{
					retHyperLink = GetChangeHyperLink();
				}
			}

			return retHyperLink;
		}

		/// <summary>
		/// Protected Getter for the page id of the current perspective.
		/// </summary>
		protected override String GetPageId()
		{
			// With no model, the method falls back to the same fixed page id used for the Default
			// perspective. A model in any other perspective yields null.
			String retPageId = null;
            if (Model != null)
			{
				if (Model.CurrentPerspective == UserImageUploaderPerspectiveEnum.Default)
                {
                    retPageId = "77001214";
                }
			}
            else
            {
                retPageId = "77001214";
            }
			return retPageId;
		}

		/// <summary>
		/// Protected Getter for the package id of the current perspective.
		/// </summary>
		protected override String GetPackageId()
		{
			// Unlike GetPageId, this returns null when there is no model. The package id is
			// returned only for the Default perspective.
			String retPackageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == UserImageUploaderPerspectiveEnum.Default)
                {
                    retPackageId = "documents.77001214";
                }
			}
			return retPackageId;
		}

		/// <summary>
		/// Does not create or reset a model. It runs the credit and hook gate and then re-renders
		/// through CancelInternal with whatever Model is current.
		/// </summary>
		[HttpGet]
        public ActionResult Cancel()
        {
			//Action that validates if a screen can be accessed, and, if credits are active, if they are available for executing the action
			ActionResult ret = new EmptyResult();
            if (this.HasCreditsToPerformAction("UserImageUploader.Cancel"))
            {
                // 'Before-Action' meta-action
				if (ExecuteBeforeActionMetaAction(@"Cancel"))
                {
					ret = CancelInternal();

					// 'After-Action' meta-action
                    ExecuteAfterActionMetaAction(@"Cancel");

                    // assert credits if action was successful
                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserImageUploader.Cancel", "UserImageUploader", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"Cancel");

					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(ViewName, Model);
					}
				}
            }
            else
            {
                AddCreditsInsufficientMessage();

				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(ViewName, Model);
				}
            }
			return ret;
		}

		/// <summary>
		/// Method responsible for handling the GET request when invoking Cancel action in UserImageUploaderController
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			// Initialize elements
			InitializeElements();
			// Elements are built before the view actions are initialized, mirroring the order used
			// in IndexInternal.
			this.InitializeViewActions();

			// Return action view
			return View(ViewName, Model);
		}

		/// <summary>
		/// A GET action with the same gate as the others. Its body only rebuilds elements and view
		/// actions and renders the screen, reading no query arguments.
		/// </summary>
		[HttpGet]
        public ActionResult CheckImportFile()
        {
			//Action that validates if a screen can be accessed, and, if credits are active, if they are available for executing the action
			ActionResult ret = new EmptyResult();
            if (this.HasCreditsToPerformAction("UserImageUploader.CheckImportFile"))
            {
                // 'Before-Action' meta-action
				if (ExecuteBeforeActionMetaAction(@"CheckImportFile"))
                {
					ret = CheckImportFileInternal();

					// 'After-Action' meta-action
                    ExecuteAfterActionMetaAction(@"CheckImportFile");

                    // assert credits if action was successful
                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserImageUploader.CheckImportFile", "UserImageUploader", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"CheckImportFile");

					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(ViewName, Model);
					}
				}
            }
            else
            {
                AddCreditsInsufficientMessage();

				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(ViewName, Model);
				}
            }
			return ret;
		}

		/// <summary>
		/// Method responsible for handling the GET request when invoking CheckImportFile action in UserImageUploaderController
		/// </summary>
		protected virtual ActionResult CheckImportFileInternal()
		{
			// Initialize elements
			InitializeElements();
			// Same body as CancelInternal. Both re-render the current model with no extra
			// processing.
			this.InitializeViewActions();

			// Return action view
			return View(ViewName, Model);
		}

		/// <summary>
		/// Loads the screen's data from the documents service unless AvoidCallingInitTransaction is
		/// set, in which case the model is left as it is and the page name is not set either.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{
				InitUserImageUploaderModelResponseMessage resp = null;
				// The using block disposes the service client as soon as the single call returns,
				// before the response is applied. If the call throws, the client is still disposed
				// and FillModel is not reached.
				using (DocumentsServiceClient serviceInstance = new DocumentsServiceClient())
				{
					var req = new InitUserImageUploaderModelRequestMessage(CurrentUserContext);
					// Runs after the request is created with CurrentUserContext and before the
					// call. For the Change action this puts the stored query arguments into the
					// request; for Index it adds nothing.
					FillInitModelRequestMessage(req);
					resp = serviceInstance.InitUserImageUploaderModel(req);
				}
				// Called outside the using block, so the response is applied after the client has
				// been disposed.
				FillModel(resp);

				// Looks up the screen label for ScreenCode with an empty string as the second
				// argument and stores it as the model's current page name on every successful
				// load.
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, ""));
			}
        }

		/// <summary>
		/// Assumes resp is non-null, since its first step reads resp.UserImagePath. Each reference
		/// field updates the model only when the response supplies a value, so a null in the
		/// response keeps whatever the model already held.
		/// </summary>
		protected virtual void FillModel(InitUserImageUploaderModelResponseMessage resp)
		{
			if (resp.UserImagePath != null)
			{
				Model.UserImagePath.Value = resp.UserImagePath;
				// Setting OriginalValue to the value just assigned leaves each loaded field with
				// Value and OriginalValue equal.
				Model.UserImagePath.OriginalValue = Model.UserImagePath.Value;
			}
			if (resp.UserImage != null)
			{
				Model.UserImage.Value = resp.UserImage;
				Model.UserImage.OriginalValue = Model.UserImage.Value;
			}
			if (resp.UserPhotoFileId != null)
			{
				Model.UserPhotoFileId.Value = resp.UserPhotoFileId;
				Model.UserPhotoFileId.OriginalValue = Model.UserPhotoFileId.Value;
			}
			if (resp.ImageData != null)
			{
				Model.ImageData.Value = resp.ImageData;
				Model.ImageData.OriginalValue = Model.ImageData.Value;
			}
			if (resp.WhiteListIds != null)
			{
				Model.WhiteListIds.Value = resp.WhiteListIds;
				Model.WhiteListIds.OriginalValue = Model.WhiteListIds.Value;
			}
			if (resp.ShowBlockForm != null)
			{
				Model.ShowBlockForm.Value = resp.ShowBlockForm;
				Model.ShowBlockForm.OriginalValue = Model.ShowBlockForm.Value;
			}
			if (resp.UserPhotoDocId != null)
			{
				Model.UserPhotoDocId.Value = resp.UserPhotoDocId;
				Model.UserPhotoDocId.OriginalValue = Model.UserPhotoDocId.Value;
			}
				// These two lines sit outside every if despite their indentation. InCommunity is
				// therefore always overwritten from the response, even when the response leaves it
				// at its default.
				Model.InCommunity.Value = resp.InCommunity;
				Model.InCommunity.OriginalValue = Model.InCommunity.Value;
			// Runs after every field has been copied, so the hook sees the fully loaded model.
			OnAfterFillModel();
		}

		/// <summary>
		/// Adds the Change arguments and the action name only when the model's init action is
		/// Change. For any other init action the request carries just the user context it was
		/// created with.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitUserImageUploaderModelRequestMessage req)
		{
			if (Model.InitAction == UserImageUploaderInitActionEnum.Change)
			{
				req.UserImage = _changeUserImage;
				req.UserImageCropData = _changeUserImageCropData;
				req.UserPhotoFileId = _changeUserPhotoFileId;
				// Sends the enum member's name, "Change", as a string rather than as the enum
				// value.
				req.ControllerInitActionName = UserImageUploaderInitActionEnum.Change.ToString();
			}
		}

		/// <summary>
		/// A GET that opens the screen with a pending image, its crop data and its file id as query
		/// arguments. With model storage on it creates a Change model before the usual credit and
		/// hook gate.
		/// </summary>
		[HttpGet]
		public ActionResult Change(System.String userImage, System.String userImageCropData, System.String userPhotoFileId)
		{
			// The three arguments are stored in fields before anything else runs, because
			// FillInitModelRequestMessage reads them later from InitModelInternal, not from
			// parameters. Null arguments are stored and sent as null.
			_changeUserImage = userImage;
			_changeUserImageCropData = userImageCropData;
			_changeUserPhotoFileId = userPhotoFileId;
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();

				// Same perspective fallback as Index, but the model is created with the Change
				// init action, which is what makes FillInitModelRequestMessage include the
				// arguments.
				Model = new UserImageUploaderModel(UserImageUploaderInitActionEnum.Change, (UserImageUploaderPerspectiveEnum)(_currentPerspective.HasValue ? (Int32)_currentPerspective.Value : 0));

				this.AfterModelInstanciation();

				InitializeModelAttributes();
				// Runs between attribute setup and default values, so bound-argument processing
				// sees initialized attributes, and the defaults are applied afterwards. It is
				// empty in this class.
				ProcessChangeBoundArguments();
				SetModelDefaultValues();
				// Only this action updates the current context URL after creating its model. Index
				// does not.
				this.UpdateCurrentContextUrl();
			}
			//Action that validates if a screen can be accessed, and, if credits are active, if they are available for executing the action
			ActionResult ret = new EmptyResult();
            if (this.HasCreditsToPerformAction("UserImageUploader.Change"))
            {
                // 'Before-Action' meta-action
				if (ExecuteBeforeActionMetaAction(@"Change"))
                {
					// Runs only after the credit check and the before-action hook both pass. The
					// model load through InitModel happens inside this call.
					ret = ChangeInternal();

					// 'After-Action' meta-action
                    ExecuteAfterActionMetaAction(@"Change");

                    // assert credits if action was successful
                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserImageUploader.Change", "UserImageUploader", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"Change");

					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(ViewName, Model);
					}
				}
            }
            else
            {
                AddCreditsInsufficientMessage();

				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(ViewName, Model);
				}
            }
			return ret;
		}

		/// <summary>
		/// Method responsible for handling the GET request when invoking Change action in UserImageUploaderController
		/// </summary>
		protected virtual ActionResult ChangeInternal()
		{
			// Initialize model
			InitModel();


			// Initialize elements
			if (!IsRequestBeingRedirected)
			{
				// AvoidInitializingElements skips building elements and view actions but still
				// returns the view, as in IndexInternal.
				if (!AvoidInitializingElements)
				{
					InitializeElements();
					this.InitializeViewActions();
				}
			}
			else
			{
				// During a redirect, the load has already happened through InitModel, but no view
				// is rendered.
				return new EmptyResult();
			}

			// Return action view
			return View(ViewName, Model);
		}

		/// <summary>
		/// Virtual hook for the Change arguments, called by Change only when model storage is
		/// enabled. It has no behavior in this class.
		/// </summary>
		protected virtual void ProcessChangeBoundArguments()
		{
		}
	}
}
