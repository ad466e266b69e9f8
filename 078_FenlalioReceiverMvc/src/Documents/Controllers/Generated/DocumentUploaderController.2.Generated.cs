/*
 * Builds, on demand, the view elements for three upload steps: forms, hidden fields and text boxes
 * bound to DocumentUploaderModel, and buttons that post back by AJAX to the SendSignatureInfo,
 * PrepareTransfer and SendChunk actions. Each Initialize method creates its element only while the
 * backing field is null, links the element to this controller, and publishes it in ViewData under
 * the same string as its Id. The bound elements read Model while being built, so Model must be set
 * before any of them is called. A repeated call does nothing at all, not even rewriting ViewData.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Receiver.Mvc;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;








namespace Fenlalio.Receiver.Mvc.Documents.Controllers.Generated
{
	public abstract partial class DocumentUploaderControllerGenerated : FenlalioReceiverControllerBase<DocumentUploaderModel>
	{
		/// <summary>
		/// Creates the signature info form once; a later call finds the field set and leaves both
		/// the field and ViewData as they are.
		/// </summary>
		public virtual void InitializeSignatureInfoFormElement()
		{
			if (_frmSignatureInfoForm == null)
			{
				// e => Form

{

				_frmSignatureInfoForm = new MVCViewForm();
				_frmSignatureInfoForm.Controller = this;
				_frmSignatureInfoForm.Id = "frmSignatureInfoForm";
}

				// The ViewData key equals the Id, which is how the view finds the element; because
				// this write sits inside the null check, a ViewData entry removed later is not put
				// back by calling again.
				ViewData["frmSignatureInfoForm"] = _frmSignatureInfoForm;
			}
		}
		
		/// <summary>
		/// Builds the hidden field for CreatedSignatureName; every bound field below repeats these
		/// steps with its own model property and name.
		/// </summary>
		public virtual void InitializeCreatedSignatureNameElement()
		{
			if (_hdnCreatedSignatureName == null)
			{
				// e => Hidden

{

				_hdnCreatedSignatureName = new MVCViewHidden();
				_hdnCreatedSignatureName.Controller = this;
				_hdnCreatedSignatureName.Id = "hdnCreatedSignatureName";
				_hdnCreatedSignatureName.Name = "hdnCreatedSignatureName";
				// ValueNode is a delegate that reads Model.CreatedSignatureName each time it is
				// invoked, while Value is assigned what the property holds right now; if Model
				// later points to a new object, only ValueNode follows it.
				_hdnCreatedSignatureName.ValueNode = () => Model.CreatedSignatureName;
				_hdnCreatedSignatureName.Value = Model.CreatedSignatureName;
				
				// The null test comes first, so IsEnabled is never read on a null property; a null
				// or disabled property gets no node identifier and keeps its current NodeId.
				if (Model.CreatedSignatureName != null && Model.CreatedSignatureName.IsEnabled)
				{
					var nodeIdentifier_0 = new MVCViewElementNodeIdentifier(Model.CreatedSignatureName);
					// The identifier's name matches the element's Name, tying this model node to
					// the field posted as "hdnCreatedSignatureName".
					nodeIdentifier_0.Name = "hdnCreatedSignatureName";
					Model.CreatedSignatureName.NodeId = nodeIdentifier_0;
				}
}

				ViewData["hdnCreatedSignatureName"] = _hdnCreatedSignatureName;
			}
		}
		
		/// <summary>
		/// Same steps as the name field, bound to Model.CreatedSignatureHash under the id and name
		/// "hdnCreatedSignatureHash".
		/// </summary>
		public virtual void InitializeCreatedSignatureHashElement()
		{
			if (_hdnCreatedSignatureHash == null)
			{
				// e => Hidden

{

				_hdnCreatedSignatureHash = new MVCViewHidden();
				_hdnCreatedSignatureHash.Controller = this;
				_hdnCreatedSignatureHash.Id = "hdnCreatedSignatureHash";
				_hdnCreatedSignatureHash.Name = "hdnCreatedSignatureHash";
				_hdnCreatedSignatureHash.ValueNode = () => Model.CreatedSignatureHash;
				_hdnCreatedSignatureHash.Value = Model.CreatedSignatureHash;
				
				if (Model.CreatedSignatureHash != null && Model.CreatedSignatureHash.IsEnabled)
				{
					var nodeIdentifier_0 = new MVCViewElementNodeIdentifier(Model.CreatedSignatureHash);
					nodeIdentifier_0.Name = "hdnCreatedSignatureHash";
					Model.CreatedSignatureHash.NodeId = nodeIdentifier_0;
				}
}

				ViewData["hdnCreatedSignatureHash"] = _hdnCreatedSignatureHash;
			}
		}
		
		/// <summary>
		/// Same steps again, bound to Model.CreatedSignatureIdx under the id and name
		/// "hdnCreatedSignatureIdx".
		/// </summary>
		public virtual void InitializeCreatedSignatureIdxElement()
		{
			if (_hdnCreatedSignatureIdx == null)
			{
				// e => Hidden

{

				_hdnCreatedSignatureIdx = new MVCViewHidden();
				_hdnCreatedSignatureIdx.Controller = this;
				_hdnCreatedSignatureIdx.Id = "hdnCreatedSignatureIdx";
				_hdnCreatedSignatureIdx.Name = "hdnCreatedSignatureIdx";
				_hdnCreatedSignatureIdx.ValueNode = () => Model.CreatedSignatureIdx;
				_hdnCreatedSignatureIdx.Value = Model.CreatedSignatureIdx;
				
				if (Model.CreatedSignatureIdx != null && Model.CreatedSignatureIdx.IsEnabled)
				{
					var nodeIdentifier_0 = new MVCViewElementNodeIdentifier(Model.CreatedSignatureIdx);
					nodeIdentifier_0.Name = "hdnCreatedSignatureIdx";
					Model.CreatedSignatureIdx.NodeId = nodeIdentifier_0;
				}
}

				ViewData["hdnCreatedSignatureIdx"] = _hdnCreatedSignatureIdx;
			}
		}
		
		/// <summary>
		/// Builds the button for the signature info step; its text, click trigger and service
		/// configuration are set only when the button is first created.
		/// </summary>
		public virtual void InitializeSendSignatureInfoFormElement()
		{
			if (_btnSendSignatureInfoForm == null)
			{
				// e => Button

{

				_btnSendSignatureInfoForm = new MVCViewButton();
				_btnSendSignatureInfoForm.Controller = this;
				_btnSendSignatureInfoForm.Id = "btnSendSignatureInfoForm";
				
				_btnSendSignatureInfoForm.Text = new StringValueWrapper("SendSignatureInfoForm");
				// This block runs only when Text is a StringFormatValueWrapper. It turns each
				// format value into an entry with an empty varName and the value, or an empty
				// string when the value has none. For the values ("A", none) the list becomes
				// [{varName:"", varValue:"A"}, {varName:"", varValue:""}].
				if (_btnSendSignatureInfoForm.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var formatValue = _btnSendSignatureInfoForm.Text as StringFormatValueWrapper;
					foreach(var v in formatValue.Values)
					{
						sentenceValues.Add(new {varName = string.Empty, varValue = v.HasValue ? v.Value : string.Empty });
					}
					// The list is serialized by JsonHelper for use inside an HTML attribute and
					// stored as data-sentencevalues on the button.
					_btnSendSignatureInfoForm.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// AreaName and ControllerName are read from this controller when the button is
				// built, so the click posts back to this same controller's SendSignatureInfo
				// action, with UseAjax and BlockForm on and BypassFormSubmit off.
				_btnSendSignatureInfoForm.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "SendSignatureInfo",
					UseAjax = true,
					BlockForm = true,
				});
}

				ViewData["btnSendSignatureInfoForm"] = _btnSendSignatureInfoForm;

				// Runs after the ViewData entry is written and passes the button together with the
				// key "DocumentUploader.SendSignatureInfo", which carries the same action name as
				// the trigger above.
				GetServiceActionConfiguration(new []{"DocumentUploader.SendSignatureInfo"}, _btnSendSignatureInfoForm);

            }
		}
		
		/// <summary>
		/// Creates the file preparation form once and publishes it under "frmFilePreparationForm".
		/// </summary>
		public virtual void InitializeFilePreparationFormElement()
		{
			if (_frmFilePreparationForm == null)
			{
				// e => Form

{

				_frmFilePreparationForm = new MVCViewForm();
				_frmFilePreparationForm.Controller = this;
				_frmFilePreparationForm.Id = "frmFilePreparationForm";
}

				ViewData["frmFilePreparationForm"] = _frmFilePreparationForm;
			}
		}
		
		/// <summary>
		/// Text box bound to Model.Hash1; NodeId is set only when Hash1 is non-null and enabled, as
		/// with the hidden fields.
		/// </summary>
		public virtual void InitializeHash1Element()
		{
			if (_txtHash1 == null)
			{
				// e => TextBox

{

				_txtHash1 = new MVCViewTextBox();
				_txtHash1.Controller = this;
				_txtHash1.Id = "txtHash1";
				_txtHash1.Name = "txtHash1";
				_txtHash1.ValueNode = () => Model.Hash1;
				_txtHash1.Value = Model.Hash1;
				
				if (Model.Hash1 != null && Model.Hash1.IsEnabled)
				{
					var nodeIdentifier_0 = new MVCViewElementNodeIdentifier(Model.Hash1);
					nodeIdentifier_0.Name = "txtHash1";
					Model.Hash1.NodeId = nodeIdentifier_0;
				}
}

				ViewData["txtHash1"] = _txtHash1;
			}
		}
		
		/// <summary>
		/// Builds the preparation button; apart from its id and text it differs from the signature
		/// button only in the PrepareTransfer action.
		/// </summary>
		public virtual void InitializeSendPreparationFormElement()
		{
			if (_btnSendPreparationForm == null)
			{
				// e => Button

{

				_btnSendPreparationForm = new MVCViewButton();
				_btnSendPreparationForm.Controller = this;
				_btnSendPreparationForm.Id = "btnSendPreparationForm";
				
				_btnSendPreparationForm.Text = new StringValueWrapper("SendPreparationForm");
				if (_btnSendPreparationForm.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var formatValue = _btnSendPreparationForm.Text as StringFormatValueWrapper;
					foreach(var v in formatValue.Values)
					{
						sentenceValues.Add(new {varName = string.Empty, varValue = v.HasValue ? v.Value : string.Empty });
					}
					_btnSendPreparationForm.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				_btnSendPreparationForm.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "PrepareTransfer",
					UseAjax = true,
					BlockForm = true,
				});
}

				ViewData["btnSendPreparationForm"] = _btnSendPreparationForm;

				// The configuration key "DocumentUploader.PrepareTransfer" uses the same action
				// name as the trigger's ActionName.
				GetServiceActionConfiguration(new []{"DocumentUploader.PrepareTransfer"}, _btnSendPreparationForm);

            }
		}
		
		/// <summary>
		/// Creates the file chunk form once and publishes it under "frmFileChunkForm".
		/// </summary>
		public virtual void InitializeFileChunkFormElement()
		{
			if (_frmFileChunkForm == null)
			{
				// e => Form

{

				_frmFileChunkForm = new MVCViewForm();
				_frmFileChunkForm.Controller = this;
				_frmFileChunkForm.Id = "frmFileChunkForm";
}

				ViewData["frmFileChunkForm"] = _frmFileChunkForm;
			}
		}
		
		/// <summary>
		/// Text box bound to Model.Hash2, built with the same binding steps as Hash1.
		/// </summary>
		public virtual void InitializeHash2Element()
		{
			if (_txtHash2 == null)
			{
				// e => TextBox

{

				_txtHash2 = new MVCViewTextBox();
				_txtHash2.Controller = this;
				_txtHash2.Id = "txtHash2";
				_txtHash2.Name = "txtHash2";
				_txtHash2.ValueNode = () => Model.Hash2;
				_txtHash2.Value = Model.Hash2;
				
				if (Model.Hash2 != null && Model.Hash2.IsEnabled)
				{
					var nodeIdentifier_0 = new MVCViewElementNodeIdentifier(Model.Hash2);
					nodeIdentifier_0.Name = "txtHash2";
					Model.Hash2.NodeId = nodeIdentifier_0;
				}
}

				ViewData["txtHash2"] = _txtHash2;
			}
		}
		
		/// <summary>
		/// Text box bound to Model.ChunkNumber; Value takes whatever the model holds when the box
		/// is first built.
		/// </summary>
		public virtual void InitializeChunkNumberElement()
		{
			if (_txtChunkNumber == null)
			{
				// e => TextBox

{

				_txtChunkNumber = new MVCViewTextBox();
				_txtChunkNumber.Controller = this;
				_txtChunkNumber.Id = "txtChunkNumber";
				_txtChunkNumber.Name = "txtChunkNumber";
				_txtChunkNumber.ValueNode = () => Model.ChunkNumber;
				_txtChunkNumber.Value = Model.ChunkNumber;
				
				if (Model.ChunkNumber != null && Model.ChunkNumber.IsEnabled)
				{
					var nodeIdentifier_0 = new MVCViewElementNodeIdentifier(Model.ChunkNumber);
					nodeIdentifier_0.Name = "txtChunkNumber";
					Model.ChunkNumber.NodeId = nodeIdentifier_0;
				}
}

				ViewData["txtChunkNumber"] = _txtChunkNumber;
			}
		}
		
		/// <summary>
		/// Text box bound to Model.DataBase64, whose name "txtDataBase64" is also used as the model
		/// node's identifier name.
		/// </summary>
		public virtual void InitializeDataBase64Element()
		{
			if (_txtDataBase64 == null)
			{
				// e => TextBox

{

				_txtDataBase64 = new MVCViewTextBox();
				_txtDataBase64.Controller = this;
				_txtDataBase64.Id = "txtDataBase64";
				_txtDataBase64.Name = "txtDataBase64";
				_txtDataBase64.ValueNode = () => Model.DataBase64;
				_txtDataBase64.Value = Model.DataBase64;
				
				if (Model.DataBase64 != null && Model.DataBase64.IsEnabled)
				{
					var nodeIdentifier_0 = new MVCViewElementNodeIdentifier(Model.DataBase64);
					nodeIdentifier_0.Name = "txtDataBase64";
					Model.DataBase64.NodeId = nodeIdentifier_0;
				}
}

				ViewData["txtDataBase64"] = _txtDataBase64;
			}
		}
		
		/// <summary>
		/// Builds the chunk button, which posts to SendChunk by AJAX in the same way as the other
		/// two buttons.
		/// </summary>
		public virtual void InitializeSendChunkFormElement()
		{
			if (_btnSendChunkForm == null)
			{
				// e => Button

{

				_btnSendChunkForm = new MVCViewButton();
				_btnSendChunkForm.Controller = this;
				_btnSendChunkForm.Id = "btnSendChunkForm";
				
				_btnSendChunkForm.Text = new StringValueWrapper("SendChunkForm");
				if (_btnSendChunkForm.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var formatValue = _btnSendChunkForm.Text as StringFormatValueWrapper;
					foreach(var v in formatValue.Values)
					{
						sentenceValues.Add(new {varName = string.Empty, varValue = v.HasValue ? v.Value : string.Empty });
					}
					_btnSendChunkForm.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				_btnSendChunkForm.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "SendChunk",
					UseAjax = true,
					BlockForm = true,
				});
}

				ViewData["btnSendChunkForm"] = _btnSendChunkForm;

				// The configuration key "DocumentUploader.SendChunk" matches the trigger's action
				// name, and like the other button calls it runs only when the button is first
				// created.
				GetServiceActionConfiguration(new []{"DocumentUploader.SendChunk"}, _btnSendChunkForm);

            }
		}
	}
}
