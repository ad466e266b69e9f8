/*
 * A controller base for a sentence edit screen that builds its view elements on demand and hands
 * them to the view through ViewData. Fixed strings identify the area, controller, view and screen
 * through overridden properties. Each Initialize method builds its element only while the backing
 * field is still null, so a repeated call changes nothing. Some elements carry behaviour: the form
 * routes the Enter key to a save button, the top save button posts back to SaveAndReturn by Ajax,
 * and the group code text box binds to Model.CurrentGroup.Value.Code. That binding means Model
 * must be populated before its Initialize method runs.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Mvc.Core.Models;



namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{

	#region SentenceEditController

	public abstract partial class SentenceEditControllerGenerated : TranslatorControllerBase<SentenceEditModel>
	{

		#region Constants

		/// <summary>
		/// The element keys passed to the constructors below are literals that start with this same
		/// screen code followed by a dot and the element id.
		/// </summary>
		private const string SCREEN_CODE = "Translator.Core.SentenceEdit";
		private const string AREA_NAME = "Core";
		private const string CONTROLLER_NAME = "SentenceEdit";
		private const string VIEW_NAME = "SentenceEdit";

		#endregion

		#region Properties

		public override string ReleaseName
		{
			// This is a literal rather than a constant, unlike the other identifying properties.
			get { return "Translator"; }
		}

		public override string AreaName
		{
			get { return AREA_NAME; }
		}

		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}

		public override string ViewName
		{
			get { return VIEW_NAME; }
		}

		public override string ScreenCode
		{
			get { return SCREEN_CODE; }
		}
		#endregion

		#region Fields

		private SentenceEditPerspectiveEnum? _currentPerspective;
		private SentenceEditInitActionEnum? _currentInitAction;

		/// <summary>
		/// Each element field stays null until its Initialize method runs, and that null is the
		/// only "not built yet" check those methods use.
		/// </summary>
		protected MVCViewSpan _spnFallbackSentence;
		protected MVCViewSpan _spnSentenceInformation;
		protected MVCViewSpan _spnTranslation;
		protected MVCViewForm _frmMainForm;
		protected MVCViewSpan _spnPageTitle;
		protected MVCViewLink _lnkBackToManagement;
		protected MVCViewButton _btnTopSaveAndBack;
		protected MVCViewTextBox _txtSentenceGroupCode;
		protected MVCViewTextBox _txtSentenceGroupType;
		protected MVCViewGrid _grdSentences;
		protected MVCViewLink _lnkLinkChangePagingStyle;
		protected MVCViewTextBox _txtCode;
		protected MVCViewTextBox _txtSentenceType;
		protected MVCViewLookup _lkpFallBackSentence;
		protected MVCViewHidden _hdnFallBackSentenceHidden;
		protected MVCViewTextBox _txtFallBackSentenceText;
		protected MVCViewButton _btnFallBackSentenceButton;
		protected MVCViewSpan spnFallBackSentenceCode;
		protected MVCViewSelect _selScope;
		protected MVCViewGrid _grdSentenceValues;
		protected MVCViewButton _btnCancel;
		protected MVCViewButton _btnSaveAndBack;
		protected MVCViewSpan _spnScreenNumber;
		protected MVCViewLink _lnkHelp;
		private long? _updateId;
		private long? _updateGroupId;
		private long? _refreshSentenceValuesGridSelectedSentenceId;
		private string _getSentenceListCode;
		#endregion

		#region Properties

		public long? UpdateId
		{
			get { return _updateId; }
			set { _updateId = value; }
		}

		public long? UpdateGroupId
		{
			get { return _updateGroupId; }
			set { _updateGroupId = value; }
		}

		public long? RefreshSentenceValuesGridSelectedSentenceId
		{
			get { return _refreshSentenceValuesGridSelectedSentenceId; }
			set { _refreshSentenceValuesGridSelectedSentenceId = value; }
		}

		public string GetSentenceListCode
		{
			get { return _getSentenceListCode; }
			set { _getSentenceListCode = value; }
		}

		#endregion

		#region Initialize Elements

		private List<string> availableScreenCodes;
		/// <summary>
		/// The list is created empty on the first call, and the same instance is returned after
		/// that. Anything a caller adds to it therefore stays for the lifetime of this controller.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<string>();
			}
			return this.availableScreenCodes;
		}
		public virtual void InitializeFallbackSentenceElement()
		{
			if (_spnFallbackSentence == null)
			{
				// One wrapper instance is shared by the help text, title and text, so all three
				// show the same string.
				StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Fallback Sentence");

				_spnFallbackSentence = new MVCViewSpan("Translator.Core.SentenceEdit.spnFallbackSentence")
				{
					Controller = this,
					Id = "spnFallbackSentence",
					HelpText = helpTextValueWrapper,
					Title = helpTextValueWrapper,
					Text = helpTextValueWrapper
				};

				// This branch turns each format value into a pair with an empty key, and any value
				// that has none becomes an empty string. For example, values "a" and one unset
				// value give two pairs, with values "a" and "". The pairs are written to the
				// data-sentencevalues attribute.
				if (_spnFallbackSentence.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValueList = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _spnFallbackSentence.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						sentenceValueList.Add(new
						{
							Key = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}

					_spnFallbackSentence.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
				}

				// The ViewData key equals the element Id, so the view finds the element under the
				// same name it renders.
				this.ViewData["spnFallbackSentence"] = _spnFallbackSentence;
			}
		}

		public virtual void InitializeSentenceInformationElement()
		{
			if (_spnSentenceInformation == null)
			{
				StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Sentence Information");

				_spnSentenceInformation = new MVCViewSpan("Translator.Core.SentenceEdit.spnSentenceInformation")
				{
					Controller = this,
					Id = "spnSentenceInformation",
					HelpText = helpTextValueWrapper,
					Title = helpTextValueWrapper,
					Text = helpTextValueWrapper
				};

				if (_spnSentenceInformation.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValueList = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _spnSentenceInformation.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						sentenceValueList.Add(new
						{
							Key = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}

					_spnSentenceInformation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
				}

				this.ViewData["spnSentenceInformation"] = _spnSentenceInformation;
			}
		}

		public virtual void InitializeTranslationElement()
		{
			if (_spnTranslation == null)
			{
				StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Translation");

				_spnTranslation = new MVCViewSpan("Translator.Core.SentenceEdit.spnTranslation")
				{
					Controller = this,
					Id = "spnTranslation",
					HelpText = helpTextValueWrapper,
					Title = helpTextValueWrapper,
					Text = helpTextValueWrapper
				};

				if (_spnTranslation.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValueList = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _spnTranslation.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						sentenceValueList.Add(new
						{
							Key = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}

					_spnTranslation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
				}

				this.ViewData["spnTranslation"] = _spnTranslation;
			}
		}

		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				// A null key is passed here, where the text elements pass a screen-prefixed key.
				_frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm"
				};

				this.ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter inside the form fires the element whose id GetId returns for
				// btnSaveAndBack. That is the bottom save button field, not the top one
				// initialized below.
				_frmMainForm.OnKeyPress
				    .Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSaveAndBack")));
			}
		}

		public virtual void InitializePageTitleElement()
		{
			if (_spnPageTitle == null)
			{
				// Help text and tooltip come from perspective placeholders keyed "Title", not from
				// a fixed string.
				_spnPageTitle = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnPageTitle",
					HelpText = InitializePerspectivePlaceholderHelpText("Title"),
					Title = InitializePerspectivePlaceholderToolTip("Title")
				};
				// Text is set after construction because the placeholder helper receives the span
				// itself as an argument.
				_spnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _spnPageTitle);

				InitializePerspectivePlaceholderValue("Title", _spnPageTitle);
				this.ViewData["spnPageTitle"] = _spnPageTitle;
			}
		}

		public virtual void InitializeBackToManagementElement()
		{
			if (_lnkBackToManagement == null)
			{
				StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Cancel");

				// OpenInNewWindow is a delegate that always yields false, so the link opens in the
				// current window.
				_lnkBackToManagement = new MVCViewLink("Translator.Core.SentenceEdit.lnkBackToManagement")
				{
					Controller = this,
					Id = "lnkBackToManagement",
					CssClass = "LinkBack",
					HelpText = helpTextValueWrapper,
					Title = helpTextValueWrapper,
					Text = helpTextValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				if (_lnkBackToManagement.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValueList = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _lnkBackToManagement.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						sentenceValueList.Add(new
						{
							Key = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}

					_lnkBackToManagement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
				}



				// The target is the Index action of the SentenceManagement controller in this same
				// area, not this controller.
				_lnkBackToManagement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "SentenceManagement", "Index", false));
				this.ViewData["lnkBackToManagement"] = _lnkBackToManagement;
				// The single service action key names the same controller and action as the Href
				// above. Keep the two in step if the target changes.
				GetServiceActionConfiguration(new List<string>(new string[]{"SentenceManagement.Index"}), _lnkBackToManagement);
			}
		}

		public virtual void InitializeTopSaveAndBackElement()
		{
			if (_btnTopSaveAndBack == null)
			{
				// The button shows "Save" although the action it posts to is SaveAndReturn.
				StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Save");

				_btnTopSaveAndBack = new MVCViewButton("Translator.Core.SentenceEdit.btnTopSaveAndBack")
				{
					Controller = this,
					Id = "btnTopSaveAndBack",
					CssClass = "btn btn-sm btn-main",
					HelpText = helpTextValueWrapper,
					Title = helpTextValueWrapper,
					Text = helpTextValueWrapper
				};

				if (_btnTopSaveAndBack.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValueList = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = _btnTopSaveAndBack.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						sentenceValueList.Add(new
						{
							Key = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}

					_btnTopSaveAndBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
				}


				// The click posts the form to this controller's SaveAndReturn action by Ajax.
				// BypassFormSubmit is false, so form values are included, and BlockForm asks for
				// the form to be blocked during the request.
				_btnTopSaveAndBack.OnClick.Add(
					new MVCViewElementPostBackTrigger()
					{
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = "SaveAndReturn",
						UseAjax = true,
						BlockForm = true
					});
				this.ViewData["btnTopSaveAndBack"] = _btnTopSaveAndBack;
				// The key pairs this controller's name with the action used by the trigger above,
				// mirroring how the back link is configured.
				GetServiceActionConfiguration(new List<string>(new string[]{"SentenceEdit.SaveAndReturn"}), _btnTopSaveAndBack);
			}
		}

		public virtual void InitializeSentenceGroupCodeElement()
		{
			if (_txtSentenceGroupCode == null)
			{
				// An empty wrapper is used, so the help text and title are blank for this box.
				StringValueWrapper helpTextValueWrapper = new StringValueWrapper("");

				// ValueNode is a lambda that reads Model when it is evaluated, while Value is read
				// once here. Both dereference Model.CurrentGroup.Value, which must already be
				// non-null when this method runs.
				_txtSentenceGroupCode = new MVCViewTextBox("Translator.Core.SentenceEdit.txtSentenceGroupCode")
				{
					Controller = this,
					Id = "txtSentenceGroupCode",
					Name = "txtSentenceGroupCode",
					ValueNode = () => Model.CurrentGroup.Value.Code,
					HelpText = helpTextValueWrapper,
					Title = helpTextValueWrapper,
					Value = Model.CurrentGroup.Value.Code,
					MaxLength = 400
				};
				// The identifier wraps the group Code node, and the next lines store it back on
				// that node, so the node and its identifier point at each other.
				var txtSentenceGroupCodeVCENodeId = new MVCViewElementNodeIdentifier(Model.CurrentGroup.Value.Code);
				// This name matches the text box Name, which ties the posted field to this node.
				txtSentenceGroupCodeVCENodeId.Name = "txtSentenceGroupCode";
				Model.CurrentGroup.Value.Code.NodeId = txtSentenceGroupCodeVCENodeId;
				// The label wrapper is stored on the identifier and reused as the label element's
				// text, so both show the same string.
				txtSentenceGroupCodeVCENodeId.Label = new StringValueWrapper("Group Code:");
				// The label reuses the text box key but has its own Id, so it does not clash with
				// the text box in the page.
				var txtSentenceGroupCodeLabel = new MVCViewLabel("Translator.Core.SentenceEdit.txtSentenceGroupCode")
				{
					Id = "SentenceGroupCodeLabel",
					Controller = this,
					Text = txtSentenceGroupCodeVCENodeId.Label
				};
				// The label is attached to the box rather than stored in ViewData, so the view
				// reaches it only through the text box.
				_txtSentenceGroupCode.AssociatedLabel = txtSentenceGroupCodeLabel;
				this.ViewData["txtSentenceGroupCode"] = _txtSentenceGroupCode;
			}
		}

		#endregion
	}

	#endregion




}
