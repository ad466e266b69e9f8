using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Routing;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
	/// <summary>
	/// This class represents a generated controller base that contains various methods and members related to the DocumentUploaderController, which
	/// provides logic creating the user interface on the web page.
	/// It is abstract so that it cannot be accidentally instantiated, as it is only of use via inheritance.
	/// </summary>
	public abstract partial class DocumentUploaderControllerGenerated: AlneDexMVCControllerBase<DocumentUploaderModel> {

		/// <summary>
		/// This method represents an initializer method to create and configure the Messages Sign element which was defined on the source code
		/// for this controller's underlying web markup. Specifically, it is defined by the element with the id "btnMessagesSign" 
		/// and name "btnMessagesSign". It configures client-side triggers and the service action configuration.
		/// </summary>
		public virtual void InitializeMessagesSignElement() {
			// The null check makes this initializer run only once per controller instance. A
			// second call keeps the first button and does not add a second click trigger, which
			// would post the action twice.
			if ( _btnMessagesSign == null ) {
				// The one wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same caption.
				var _tmpbtnMessagesSignTextValue = new StringValueWrapper("OK");
				// The parent is whatever _divHiddenElements holds when this runs, so that
				// container should be created before this method is called.
				_btnMessagesSign = new MVCViewButton("CommonLibrary.Documents.DocumentUploader.btnMessagesSign") {
					Controller = this,
					Id = "btnMessagesSign",
					ParentElement = _divHiddenElements,
					HelpText = _tmpbtnMessagesSignTextValue,
					Title = _tmpbtnMessagesSignTextValue,
					Text = _tmpbtnMessagesSignTextValue
				};
				// This branch runs only when Text is a StringFormatValueWrapper, so a plain fixed
				// caption such as "OK" adds no data-sentencevalues attribute.
				if ( _btnMessagesSign.Text is StringFormatValueWrapper ) {
					var _formattedText = new List<Object>();
					var _formattextWrapper = _btnMessagesSign.Text as StringFormatValueWrapper;
					foreach ( var _item in _formattextWrapper.Values ) {
						_formattedText.Add( new {
							Key = String.Empty,
							Value = ( _item.HasValue ? _item.Value : String.Empty )
						} );
					}
					// Each format value becomes an entry with an empty Key and its text as Value,
					// so a missing value is sent as an empty string rather than dropped, and the
					// entry count always equals the count of Values. With no Values, an empty list
					// is serialized.
					_btnMessagesSign.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute( _formattedText );
				}
				/* Begin ActionPostback configuration */
				_btnMessagesSign.OnClick.Add( new MVCViewElementPostBackTrigger() {
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false, 				ActionName = "SelectACertificate",
					UseAjax = true,
					BlockForm = false
				} ); /* End ActionPostback configuration */
				// The key "DocumentUploader.SelectACertificate" names the same action as the
				// trigger's ActionName above. If one is renamed, the other must be renamed to
				// match.
				this.GetServiceActionConfiguration( new String[] {"DocumentUploader.SelectACertificate"}, _btnMessagesSign );
			}
		}

		/// <summary>
		/// This method represents an initializer method to create and configure the Confirm element which was defined on the source code
		/// for this controller's underlying web markup. Specifically, it is defined by the element with the id "btnConfirm" 
		/// and name "btnConfirm". It configures client-side triggers and the service action configuration.
		/// </summary>
		public virtual void InitializeConfirmElement() {
			// Same once-only guard as the other buttons. This button posts back to ConfirmUpload
			// over Ajax.
			if ( _btnConfirm == null ) {
				var _tmpbtnConfirmTextValue = new StringValueWrapper("OK");
				_btnConfirm = new MVCViewButton("CommonLibrary.Documents.DocumentUploader.btnConfirm") {
					Controller = this,
					Id = "btnConfirm",
					ParentElement = _divHiddenElements,
					HelpText = _tmpbtnConfirmTextValue,
					Title = _tmpbtnConfirmTextValue,
					Text = _tmpbtnConfirmTextValue
				};
				// Values without a value are sent as empty strings, keeping their positions in the
				// list.
				if ( _btnConfirm.Text is StringFormatValueWrapper ) {
					var _formattedText = new List<Object>();
					var _formattextWrapper = _btnConfirm.Text as StringFormatValueWrapper;
					foreach ( var _item in _formattextWrapper.Values ) {
						_formattedText.Add( new {
							Key = String.Empty,
							Value = ( _item.HasValue ? _item.Value : String.Empty )
						} );
					}
					_btnConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute( _formattedText );
				}
				/* Begin ActionPostback configuration */
				_btnConfirm.OnClick.Add( new MVCViewElementPostBackTrigger() {
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false, 				ActionName = "ConfirmUpload",
					UseAjax = true,
					BlockForm = false
				} ); /* End ActionPostback configuration */
				// The key must stay in step with ActionName "ConfirmUpload".
				this.GetServiceActionConfiguration( new String[] {"DocumentUploader.ConfirmUpload"}, _btnConfirm );
			}
		}

		/// <summary>
		/// This method represents an initializer method to create and configure the PrepareTransfer element which was defined on the source code
		/// for this controller's underlying web markup. Specifically, it is defined by the element with the id "btnPrepareTransfer" 
		/// and name "btnPrepareTransfer". It configures client-side triggers and the service action configuration.
		/// </summary>
		public virtual void InitializePrepareTransferElement() {
			// This button is created once and posts to PrepareTransfer over Ajax without blocking
			// the form.
			if ( _btnPrepareTransfer == null ) {
				var _tmpbtnPrepareTransferTextValue = new StringValueWrapper("PrepareTransfer");
				_btnPrepareTransfer = new MVCViewButton("CommonLibrary.Documents.DocumentUploader.btnPrepareTransfer") {
					Controller = this,
					Id = "btnPrepareTransfer",
					ParentElement = _divHiddenElements,
					HelpText = _tmpbtnPrepareTransferTextValue,
					Title = _tmpbtnPrepareTransferTextValue,
					Text = _tmpbtnPrepareTransferTextValue
				};
				if ( _btnPrepareTransfer.Text is StringFormatValueWrapper ) {
					var _formattedText = new List<Object>();
					var _formattextWrapper = _btnPrepareTransfer.Text as StringFormatValueWrapper;
					foreach ( var _item in _formattextWrapper.Values ) {
						_formattedText.Add( new {
							Key = String.Empty,
							Value = ( _item.HasValue ? _item.Value : String.Empty )
						} );
					}
					_btnPrepareTransfer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute( _formattedText );
				}
				/* Begin ActionPostback configuration */
				_btnPrepareTransfer.OnClick.Add( new MVCViewElementPostBackTrigger() {
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false, 				ActionName = "PrepareTransfer",
					UseAjax = true,
					BlockForm = false
				} ); /* End ActionPostback configuration */
				// The key must stay in step with ActionName "PrepareTransfer".
				this.GetServiceActionConfiguration( new String[] {"DocumentUploader.PrepareTransfer"}, _btnPrepareTransfer );
			}
		}

		/// <summary>
		/// This method represents an initializer method to create and configure the SendChunk element which was defined on the source code
		/// for this controller's underlying web markup. Specifically, it is defined by the element with the id "btnSendChunk" 
		/// and name "btnSendChunk". It configures client-side triggers and the service action configuration.
		/// </summary>
		public virtual void InitializeSendChunkElement() {
			// This button is created once. Each click posts SendChunk once, so adding a second
			// trigger would send each chunk twice.
			if ( _btnSendChunk == null ) {
				var _tmpbtnSendChunkTextValue = new StringValueWrapper("SendChunk");
				_btnSendChunk = new MVCViewButton("CommonLibrary.Documents.DocumentUploader.btnSendChunk") {
					Controller = this,
					Id = "btnSendChunk",
					ParentElement = _divHiddenElements,
					HelpText = _tmpbtnSendChunkTextValue,
					Title = _tmpbtnSendChunkTextValue,
					Text = _tmpbtnSendChunkTextValue
				};
				if ( _btnSendChunk.Text is StringFormatValueWrapper ) {
					var _formattedText = new List<Object>();
					var _formattextWrapper = _btnSendChunk.Text as StringFormatValueWrapper;
					foreach ( var _item in _formattextWrapper.Values ) {
						_formattedText.Add( new {
							Key = String.Empty,
							Value = ( _item.HasValue ? _item.Value : String.Empty )
						} );
					}
					_btnSendChunk.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute( _formattedText );
				}
				/* Begin ActionPostback configuration */
				_btnSendChunk.OnClick.Add( new MVCViewElementPostBackTrigger() {
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false, 				ActionName = "SendChunk",
					UseAjax = true,
					BlockForm = false
				} ); /* End ActionPostback configuration */
				// The key must stay in step with ActionName "SendChunk".
				this.GetServiceActionConfiguration( new String[] {"DocumentUploader.SendChunk"}, _btnSendChunk );
			}
		}

		/// <summary>
		/// This method represents an initializer method to create and configure the SendConfirmation element which was defined on the source code
		/// for this controller's underlying web markup. Specifically, it is defined by the element with the id "btnSendConfirmation" 
		/// and name "btnSendConfirmation". It configures client-side triggers and the service action configuration.
		/// </summary>
		public virtual void InitializeSendConfirmationElement() {
			// This button is created once and posts to SendConfirmation over Ajax.
			if ( _btnSendConfirmation == null ) {
				var _tmpbtnSendConfirmationTextValue = new StringValueWrapper("SendConfirmation");
				_btnSendConfirmation = new MVCViewButton("CommonLibrary.Documents.DocumentUploader.btnSendConfirmation") {
					Controller = this,
					Id = "btnSendConfirmation",
					ParentElement = _divHiddenElements,
					HelpText = _tmpbtnSendConfirmationTextValue,
					Title = _tmpbtnSendConfirmationTextValue,
					Text = _tmpbtnSendConfirmationTextValue
				};
				if ( _btnSendConfirmation.Text is StringFormatValueWrapper ) {
					var _formattedText = new List<Object>();
					var _formattextWrapper = _btnSendConfirmation.Text as StringFormatValueWrapper;
					foreach ( var _item in _formattextWrapper.Values ) {
						_formattedText.Add( new {
							Key = String.Empty,
							Value = ( _item.HasValue ? _item.Value : String.Empty )
						} );
					}
					_btnSendConfirmation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute( _formattedText );
				}
				/* Begin ActionPostback configuration */
				_btnSendConfirmation.OnClick.Add( new MVCViewElementPostBackTrigger() {
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false, 				ActionName = "SendConfirmation",
					UseAjax = true,
					BlockForm = false
				} ); /* End ActionPostback configuration */
				// The key must stay in step with ActionName "SendConfirmation".
				this.GetServiceActionConfiguration( new String[] {"DocumentUploader.SendConfirmation"}, _btnSendConfirmation );
			}
		}

		/// <summary>
		/// This method represents an initializer method to create and configure the AddFilesAction element which was defined on the source code
		/// for this controller's underlying web markup. Specifically, it is defined by the element with the id "btnAddFilesAction" 
		/// and name "btnAddFilesAction". It configures client-side triggers and the service action configuration.
		/// </summary>
		public virtual void InitializeAddFilesActionElement() {
			// Unlike the other buttons, this trigger sets BlockForm to true, so the form is
			// blocked while AddFiles runs.
			if ( _btnAddFilesAction == null ) {
				var _tmpbtnAddFilesActionTextValue = new StringValueWrapper("AddFilesAction");
				_btnAddFilesAction = new MVCViewButton("CommonLibrary.Documents.DocumentUploader.btnAddFilesAction") {
					Controller = this,
					Id = "btnAddFilesAction",
					ParentElement = _divHiddenElements,
					HelpText = _tmpbtnAddFilesActionTextValue,
					Title = _tmpbtnAddFilesActionTextValue,
					Text = _tmpbtnAddFilesActionTextValue
				};
				if ( _btnAddFilesAction.Text is StringFormatValueWrapper ) {
					var _formattedText = new List<Object>();
					var _formattextWrapper = _btnAddFilesAction.Text as StringFormatValueWrapper;
					foreach ( var _item in _formattextWrapper.Values ) {
						_formattedText.Add( new {
							Key = String.Empty,
							Value = ( _item.HasValue ? _item.Value : String.Empty )
						} );
					}
					_btnAddFilesAction.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute( _formattedText );
				}
				/* Begin ActionPostback configuration */
				_btnAddFilesAction.OnClick.Add( new MVCViewElementPostBackTrigger() {
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false, 				ActionName = "AddFiles",
					UseAjax = true,
					BlockForm = true
				} ); /* End ActionPostback configuration */
				// The key must stay in step with ActionName "AddFiles", which differs from the
				// element id "btnAddFilesAction".
				this.GetServiceActionConfiguration( new String[] {"DocumentUploader.AddFiles"}, _btnAddFilesAction );
			}
		}

		/// <summary>
		/// This method represents an initializer method to create and configure the UpdateFilesAction element which was defined on the source code
		/// for this controller's underlying web markup. Specifically, it is defined by the element with the id "btnUpdateFilesAction" 
		/// and name "btnUpdateFilesAction". It configures client-side triggers and the service action configuration.
		/// </summary>
		public virtual void InitializeUpdateFilesActionElement() {
			// This button is created once and posts to UpdateFiles without blocking the form,
			// unlike AddFiles.
			if ( _btnUpdateFilesAction == null ) {
				var _tmpbtnUpdateFilesActionTextValue = new StringValueWrapper("UpdateFilesAction");
				_btnUpdateFilesAction = new MVCViewButton("CommonLibrary.Documents.DocumentUploader.btnUpdateFilesAction") {
					Controller = this,
					Id = "btnUpdateFilesAction",
					ParentElement = _divHiddenElements,
					HelpText = _tmpbtnUpdateFilesActionTextValue,
					Title = _tmpbtnUpdateFilesActionTextValue,
					Text = _tmpbtnUpdateFilesActionTextValue
				};
				if ( _btnUpdateFilesAction.Text is StringFormatValueWrapper ) {
					var _formattedText = new List<Object>();
					var _formattextWrapper = _btnUpdateFilesAction.Text as StringFormatValueWrapper;
					foreach ( var _item in _formattextWrapper.Values ) {
						_formattedText.Add( new {
							Key = String.Empty,
							Value = ( _item.HasValue ? _item.Value : String.Empty )
						} );
					}
					_btnUpdateFilesAction.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute( _formattedText );
				}
				/* Begin ActionPostback configuration */
				_btnUpdateFilesAction.OnClick.Add( new MVCViewElementPostBackTrigger() {
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false, 				ActionName = "UpdateFiles",
					UseAjax = true,
					BlockForm = false
				} ); /* End ActionPostback configuration */
				// The key must stay in step with ActionName "UpdateFiles", which differs from the
				// element id.
				this.GetServiceActionConfiguration( new String[] {"DocumentUploader.UpdateFiles"}, _btnUpdateFilesAction );
			}
		}

		/// <summary>
		/// This method represents an initializer method to create and configure the AppletInitData element which was defined on the source code
		/// for this controller's underlying web markup. Specifically, it is defined by the element with the id "hdnAppletInitData" 
		/// and name "hdnAppletInitData". It binds the element to its model node.
		/// </summary>
		public virtual void InitializeAppletInitDataElement() {
			if ( _hdnAppletInitData == null ) {
				// ValueNode is a lambda that reads Model.AppletInitData each time it is evaluated,
				// while Value copies what the property holds right now. If the model is replaced
				// later, the two can differ.
				_hdnAppletInitData = new MVCViewHidden() {
					Controller = this,
					Id = "hdnAppletInitData",
					Name = "hdnAppletInitData",
					ValueNode = () => Model.AppletInitData,
					ParentElement = _divHiddenElements,
					Value = Model.AppletInitData
				};
				// ReferenceEquals tests for null without calling any overloaded == on the model
				// type. A node id is assigned only when the node exists and is enabled, so a null
				// or disabled node is left without one.
				if ( !ReferenceEquals( Model.AppletInitData, null ) && Model.AppletInitData.IsEnabled ) {
					var _nodeId = new MVCViewElementNodeIdentifier( Model.AppletInitData );
					// The node id name matches the hidden field's Id and Name, which ties the
					// posted field to this node.
					_nodeId.Name = "hdnAppletInitData";
					Model.AppletInitData.NodeId = _nodeId;
				}
			}
		}

		/// <summary>
		/// This method represents an initializer method to create and configure the AppletBlackList element which was defined on the source code
		/// for this controller's underlying web markup. Specifically, it is defined by the element with the id "hdnAppletBlackList" 
		/// and name "hdnAppletBlackList". It binds the element to its model node.
		/// </summary>
		public virtual void InitializeAppletBlackListElement() {
			// The hidden field is created once per controller instance and placed in the
			// hidden-elements container.
			if ( _hdnAppletBlackList == null ) {
				_hdnAppletBlackList = new MVCViewHidden() {
					Controller = this,
					Id = "hdnAppletBlackList",
					Name = "hdnAppletBlackList",
					ValueNode = () => Model.AppletBlackList,
					ParentElement = _divHiddenElements,
					Value = Model.AppletBlackList
				};
				// As with the start data, a null or disabled node gets no node id.
				if ( !ReferenceEquals( Model.AppletBlackList, null ) && Model.AppletBlackList.IsEnabled ) {
					var _nodeId = new MVCViewElementNodeIdentifier( Model.AppletBlackList );
					_nodeId.Name = "hdnAppletBlackList";
					// The node id name must stay equal to the field's Name "hdnAppletBlackList".
					Model.AppletBlackList.NodeId = _nodeId;
				}
			}
		}

		/// <summary>
		/// This method represents an initializer method to create and configure the AppletAllowedList element which was defined on the source code
		/// for this controller's underlying web markup. Specifically, it is defined by the element with the id "hdnAppletAllowedList" 
		/// and name "hdnAppletAllowedList". It binds the element to its model node.
		/// </summary>
		public virtual void InitializeAppletAllowedListElement() {
			// The hidden field is created once and both reads and holds Model.AppletAllowedList.
			if ( _hdnAppletAllowedList == null ) {
				_hdnAppletAllowedList = new MVCViewHidden() {
					Controller = this,
					Id = "hdnAppletAllowedList",
					Name = "hdnAppletAllowedList",
					ValueNode = () => Model.AppletAllowedList,
					ParentElement = _divHiddenElements,
					Value = Model.AppletAllowedList
				};
				// A node id is set only for a non-null, enabled node.
				if ( !ReferenceEquals( Model.AppletAllowedList, null ) && Model.AppletAllowedList.IsEnabled ) {
					var _nodeId = new MVCViewElementNodeIdentifier( Model.AppletAllowedList );
					_nodeId.Name = "hdnAppletAllowedList";
					// The node id name must stay equal to the field's Name "hdnAppletAllowedList".
					Model.AppletAllowedList.NodeId = _nodeId;
				}
			}
		}
	}
}
