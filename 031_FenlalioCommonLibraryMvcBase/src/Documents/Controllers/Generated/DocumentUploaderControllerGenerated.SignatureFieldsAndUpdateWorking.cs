/*
 * Builds, on first use, the hidden fields, buttons, signing applet and script literal of the
 * document uploader view. Each initializer returns at once if its field is already set, so
 * repeated calls reuse one element. Each element takes its parent from _divHiddenElements or
 * _frmMainForm as it stands at the time of the call. Elements bound to model members take the
 * current value and also keep a lambda that reads it again later. Two hidden elements post back to
 * UploadSignature and GetPDFHash, and two buttons call UpdateWorking with true or false.
 */
using System.Collections.Generic;using System;using System.Linq;using System.Web;using System.Web.Mvc;using Fenlalio.CommonLibrary.Common;using Fenlalio.CommonLibrary.MvcLib;using Fenlalio.CommonLibrary.MvcLib.Controllers;using Fenlalio.CommonLibrary.MvcLib.Expressions;using Fenlalio.CommonLibrary.MvcLib.TreeModel;using Fenlalio.CommonLibrary.MvcLib.ViewElements;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;using AlneDex.Services.Marketplace.Contracts;using AlneDex.Services.Community.Contracts;using Fenlalio.Translator.Services.Contracts;using Fenlalio.CommonLibrary.MvcBase.Controllers;using Fenlalio.CommonLibrary.Helpers;using System.Reflection;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
  public abstract partial class DocumentUploaderControllerGenerated: AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel>
  {
    /// <summary>
    /// The null check on the field makes this idempotent: the first call fixes the element, and
    /// later calls change nothing even if Model.SignatureInput has since changed.
    /// </summary>
    public virtual void InitializeSignatureInputElement()
    {
      if(_hdnSignatureInput != null)
      {
        return;
      }

      // Value is a snapshot taken now, while ValueNode is a lambda that reads Model.SignatureInput
      // each time it is invoked, so it sees a model value replaced after this call.
      _hdnSignatureInput = new MVCViewHidden { Controller = this, Id = "hdnSignatureInput", Name = "hdnSignatureInput", ValueNode = () => Model.SignatureInput, ParentElement = _divHiddenElements, Value = Model.SignatureInput };

      // A null or disabled model value still gets its hidden field and only skips the node
      // identifier; ReferenceEquals avoids any overloaded equality operator on the value type.
      if(!ReferenceEquals(Model.SignatureInput, null) && Model.SignatureInput.IsEnabled)
      {
        // The identifier carries the element's Id as its Name, tying the model value to
        // "hdnSignatureInput".
        var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SignatureInput) { Name = "hdnSignatureInput" };
        Model.SignatureInput.NodeId = nodeIdentifier;
      }
    }
    
    public virtual void InitializeSignatureOutputElement()
    {
      if(_hdnSignatureOutput != null)
      {
        return;
      }

      // Unlike the input field this has neither Value nor ValueNode, so it is not bound to any
      // model member.
      _hdnSignatureOutput = new MVCViewHidden { Controller = this, Id = "hdnSignatureOutput", Name = "hdnSignatureOutput", ParentElement = _divHiddenElements };
    }
    
    public virtual void InitializeFileNameToSignElement()
    {
      if(_hdnFileNameToSign != null)
      {
        return;
      }

      _hdnFileNameToSign = new MVCViewHidden { Controller = this, Id = "hdnFileNameToSign", Name = "hdnFileNameToSign", ParentElement = _divHiddenElements };
    }
    
    public virtual void InitializeUploadOnlyElement()
    {
      if(_hdnUploadOnly != null)
      {
        return;
      }

      // Follows the signature input pattern: a snapshot Value, a live ValueNode, and a node
      // identifier only when UploadOnly is non-null and enabled.
      _hdnUploadOnly = new MVCViewHidden { Controller = this, Id = "hdnUploadOnly", Name = "hdnUploadOnly", ValueNode = () => Model.UploadOnly, ParentElement = _divHiddenElements, Value = Model.UploadOnly };

      if(!ReferenceEquals(Model.UploadOnly, null) && Model.UploadOnly.IsEnabled)
      {
        var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.UploadOnly) { Name = "hdnUploadOnly" };
        Model.UploadOnly.NodeId = nodeIdentifier;
      }
    }
    
    public virtual void InitializeCalculateHashesElement()
    {
      if(_hdnCalculateHashes != null)
      {
        return;
      }

      // Same binding pattern again, for CalculateHashes.
      _hdnCalculateHashes = new MVCViewHidden { Controller = this, Id = "hdnCalculateHashes", Name = "hdnCalculateHashes", ValueNode = () => Model.CalculateHashes, ParentElement = _divHiddenElements, Value = Model.CalculateHashes };

      if(!ReferenceEquals(Model.CalculateHashes, null) && Model.CalculateHashes.IsEnabled)
      {
        var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CalculateHashes) { Name = "hdnCalculateHashes" };
        Model.CalculateHashes.NodeId = nodeIdentifier;
      }
    }
    
    public virtual void InitializeUploadButtonElement()
    {
      if(_hdnUploadButton != null)
      {
        return;
      }

      _hdnUploadButton = new MVCViewHidden { Controller = this, Id = "hdnUploadButton", Name = "hdnUploadButton", ParentElement = _divHiddenElements };
      // AreaName and ControllerName come from this controller's properties, so a derived
      // controller posts the Ajax request for UploadSignature to its own route.
      _hdnUploadButton.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "UploadSignature", UseAjax = true, BlockForm = false });
      // The element is passed with the "DocumentUploader.UploadSignature" key; what that
      // configuration changes on the element is decided inside GetServiceActionConfiguration.
      GetServiceActionConfiguration(new List<string> {"DocumentUploader.UploadSignature" }, _hdnUploadButton);
    }
    
    public virtual void InitializeGetPDFHashButtonElement()
    {
      if(_hdnGetPDFHashButton != null)
      {
        return;
      }

      _hdnGetPDFHashButton = new MVCViewHidden { Controller = this, Id = "hdnGetPDFHashButton", Name = "hdnGetPDFHashButton", ParentElement = _divHiddenElements };
      // Mirrors the upload trigger but targets the GetPDFHash action, with the matching
      // configuration key below.
      _hdnGetPDFHashButton.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "GetPDFHash", UseAjax = true, BlockForm = false });
      GetServiceActionConfiguration(new List<string> {"DocumentUploader.GetPDFHash" }, _hdnGetPDFHashButton);
    }
    
    public virtual void InitializeUpdateWorkingTrueElement()
    {
      if(_btnUpdateWorkingTrue != null)
      {
        return;
      }

      _btnUpdateWorkingTrue = new MVCViewButton { Controller = this, Id = "btnUpdateWorkingTrue", ParentElement = _divHiddenElements };
      // The text is empty. The branch below runs only if the assigned wrapper is a
      // StringFormatValueWrapper, and then stores its placeholder values in a data-sentencevalues
      // attribute.
      _btnUpdateWorkingTrue.Text = new StringValueWrapper("");
      if(_btnUpdateWorkingTrue.Text is StringFormatValueWrapper)
      {
        var replaceValues = new List<object>();
        var stringFormatValueWrapper = _btnUpdateWorkingTrue.Text as StringFormatValueWrapper;
        foreach(var value in stringFormatValueWrapper.Values)
        {
          // A value without HasValue becomes an empty string: values [a, none] give
          // [{clientKey:"", nodeValue:a}, {clientKey:"", nodeValue:""}].
          replaceValues.Add(new { clientKey = string.Empty, nodeValue = value.HasValue ? value.Value : string.Empty });
        }

        _btnUpdateWorkingTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(replaceValues);
      }
      
      {
        // Unlike the hidden postback triggers, this uses the AREA_NAME constant and the fixed
        // controller name "DocumentUploader", posts with the form blocked, and always sends
        // working = true.
        _btnUpdateWorkingTrue.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "DocumentUploader", ActionName = "UpdateWorking", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "working", Value = new BooleanValueWrapper(true)}) });
        GetServiceActionConfiguration(new List<string> {"DocumentUploader.UpdateWorking" }, _btnUpdateWorkingTrue);
      }
    }
    
    public virtual void InitializeUpdateWorkingFalseElement()
    {
      if(_btnUpdateWorkingFalse != null)
      {
        return;
      }

      // Matches the true button except for its Id and the working argument.
      _btnUpdateWorkingFalse = new MVCViewButton { Controller = this, Id = "btnUpdateWorkingFalse", ParentElement = _divHiddenElements };
      _btnUpdateWorkingFalse.Text = new StringValueWrapper("");
      if(_btnUpdateWorkingFalse.Text is StringFormatValueWrapper)
      {
        var replaceValues = new List<object>();
        var stringFormatValueWrapper = _btnUpdateWorkingFalse.Text as StringFormatValueWrapper;
        foreach(var value in stringFormatValueWrapper.Values)
        {
          replaceValues.Add(new { clientKey = string.Empty, nodeValue = value.HasValue ? value.Value : string.Empty });
        }

        _btnUpdateWorkingFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(replaceValues);
      }
      
      {
        // Sends working = false to the same UpdateWorking action, so the two buttons differ only
        // in this argument and their Id.
        _btnUpdateWorkingFalse.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "DocumentUploader", ActionName = "UpdateWorking", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "working", Value = new BooleanValueWrapper(false)}) });
        GetServiceActionConfiguration(new List<string> {"DocumentUploader.UpdateWorking" }, _btnUpdateWorkingFalse);
      }
    }
    
    public virtual void InitializesignAndUploadAppletElement()
    {
      if(_suappsignAndUploadApplet != null)
      {
        return;
      }

      // The applet is placed in _frmMainForm directly rather than in the hidden-elements
      // container.
      _suappsignAndUploadApplet = new MVCViewSignAndUploadApplet { Controller = this, Id = "suappsignAndUploadApplet", ParentElement = _frmMainForm };
    }
    
    public virtual void InitializeMainFormopenerWindowElement()
    {
      if(_frmMainFormLitopenerWindow != null)
      {
        return;
      }

      // The script copies window.opener into window.openerWindow, keeping a reference to the
      // opening window under a separate global name.
      _frmMainFormLitopenerWindow = new MVCViewLiteral { Controller = this, Id = "frmMainForm_litopenerWindow", ParentElement = _frmMainForm, Text = new StringValueWrapper("<script type='text/javascript'> window.openerWindow = window.opener; </script>") };
      // The same StringFormatValueWrapper check as on the buttons, here applied to the script
      // text.
      if(_frmMainFormLitopenerWindow.Text is StringFormatValueWrapper)
      {
        var replaceValues = new List<object>();
        var stringFormatValueWrapper = _frmMainFormLitopenerWindow.Text as StringFormatValueWrapper;
        foreach(var value in stringFormatValueWrapper.Values)
        {
          replaceValues.Add(new { clientKey = string.Empty, nodeValue = value.HasValue ? value.Value : string.Empty });
        }

        _frmMainFormLitopenerWindow.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(replaceValues);
      }
    }
  }
}
