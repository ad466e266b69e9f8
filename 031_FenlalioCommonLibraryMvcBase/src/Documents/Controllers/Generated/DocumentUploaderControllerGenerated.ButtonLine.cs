/*
 * Builds the button row of the document uploader view once and keeps each part in a controller
 * field, so later calls reuse it. The row is a table cell holding a div, and the div holds six
 * buttons. InitializeDUButtonsMainC2Element creates the cell and calls the div initializer. The
 * div initializer calls each button initializer and appends the result, so the order of those
 * calls fixes the order of the div's children. Each button gets one caption wrapper, an optional
 * sentence-values attribute and a click trigger. Buttons that call server actions also get a
 * security lookup through the base class. Parents must exist before their children, because each
 * child copies its parent field's reference when it is built.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Services.Contracts.Core;
    
    #endregion

    /// <summary>
    /// Controller class for DocumentUploader which represents an MVC view in the project.
    /// </summary>
    public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
    {
        #region Elements Initialization
        /// <summary>
        /// Creates the cell only while _trDUButtonsTdMainC2 is null; a second call does nothing.
        /// _trDUButtons is read as the parent at this moment, so if that row is not built yet, the
        /// cell's ParentElement stays null.
        /// </summary>
        public virtual void InitializeDUButtonsMainC2Element()
        {
            if (_trDUButtonsTdMainC2 == null)
            {
                _trDUButtonsTdMainC2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trDUButtons_tdMainC2",
                    ParentElement = _trDUButtons
                };
                // The cell field is assigned and its child collection exists before the div
                // initializer runs, because the div reads _trDUButtonsTdMainC2 as its parent. The
                // div is added only after it has been created.
                _trDUButtonsTdMainC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDUButtonsMainC2ButtonLineElement();
                
                _trDUButtonsTdMainC2.ChildElements.Add(_trDUButtonsTdMainC2DivButtonLine);
            }
        }
        /// <summary>
        /// Builds the button line and its six buttons. The div field is set before any button
        /// initializer runs, because each button copies _trDUButtonsTdMainC2DivButtonLine into its
        /// ParentElement. If a button initializer were called on its own beforehand, that button
        /// would keep a null parent, and its null check would stop it from being rebuilt here.
        /// </summary>
        public virtual void InitializeDUButtonsMainC2ButtonLineElement()
        {
            if (_trDUButtonsTdMainC2DivButtonLine == null)
            {
                _trDUButtonsTdMainC2DivButtonLine = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "trDUButtons_tdMainC2_divButtonLine",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _trDUButtonsTdMainC2
                };
                _trDUButtonsTdMainC2DivButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer creates its button only when the field is null, so each Add
                // appends whatever instance the field holds, new or old. The resulting child order
                // is Close, Cancel, Upload, Sign & Upload, Sign Selected, then the multi-signature
                // Close.
                InitializeCloseElement();
                
                _trDUButtonsTdMainC2DivButtonLine.ChildElements.Add(_btnClose);
                InitializeCancelElement();
                
                _trDUButtonsTdMainC2DivButtonLine.ChildElements.Add(_btnCancel);
                InitializeUploadElement();
                
                _trDUButtonsTdMainC2DivButtonLine.ChildElements.Add(_btnUpload);
                InitializeSignAndUploadElement();
                
                _trDUButtonsTdMainC2DivButtonLine.ChildElements.Add(_btnSignAndUpload);
                InitializeSignElement();
                
                _trDUButtonsTdMainC2DivButtonLine.ChildElements.Add(_btnSign);
                InitializeCloseDocSign2SignElement();
                
                _trDUButtonsTdMainC2DivButtonLine.ChildElements.Add(_btnCloseDocSign2Sign);
            }
        }
        /// <summary>
        /// Builds the plain Close button. It has no CssClass, unlike the other five buttons.
        /// </summary>
        public virtual void InitializeCloseElement()
        {
            if (_btnClose == null)
            {
                // The same wrapper instance is used as Text, Title and HelpText, so all three
                // carry the same caption.
                var val = new StringValueWrapper(@"Close");
                _btnClose = new MVCViewButton(@"CommonLibrary.Documents.DocumentUploader.btnClose")
                {
                    Controller = this,
                    Id = "btnClose",
                    ParentElement = _trDUButtonsTdMainC2DivButtonLine,
                    HelpText = val,
                    Title = val,
                    Text = val
                };
                #region Add sentence translation values if exist
                // Exports sentence values only when the caption is a format wrapper. Each value
                // becomes an entry with an empty key, and an unset value becomes an empty string.
                // For example, values "A" and one unset value give two entries, the second with an
                // empty value. The list is serialized into the data-sentencevalues attribute;
                // otherwise the attribute is not set.
                if (_btnClose.Text is StringFormatValueWrapper)
                {
                    var __sentenceValues = new List<object>();
                    var __acViewElementWithY = _btnClose.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in __acViewElementWithY.Values)
                    {
                        __sentenceValues.Add(new
                        {
                            key = string.Empty, 
                            value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnClose.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                #endregion
                // A click posts the form back to this controller's CloseUploader action without
                // Ajax and blocks the form. The trigger carries a confirmation message identified
                // by its screen code in the message scope, with an English default text.
                _btnClose.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"CloseUploader",
                    UseAjax = false,
                    BlockForm = true,
                    ConfirmationMessage = new TranslatorValueWrapper()
                    {
                        ScreenCode = "CommonLibrary.Documents.DocumentUploader.confMsg_Close",
                        ScopeCode = SentenceTypeDataContract.SentenceTypeMessage,
                        DefaultValue = new StringValueWrapper(@"Do you really with to cancel this operation?")
                    }
                });
                
                #region Security rules

                // Passes the service action key and the button to the base class. The key names
                // the same CloseUploader action that the trigger posts to, so the two must be
                // changed together.
                base.GetServiceActionConfiguration(new List<string> { "DocumentUploader.CloseUploader"
                }, _btnClose);
                #endregion
            }
        }
        /// <summary>
        /// Builds the Cancel button. It works only on the client and never calls a server action.
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                var val = new StringValueWrapper(@"Cancel");
                _btnCancel = new MVCViewButton(@"CommonLibrary.Documents.DocumentUploader.btnCancel")
                {
                    Controller = this,
                    Id = "btnCancel",
                    CssClass = "FenlalioButton",
                    ParentElement = _trDUButtonsTdMainC2DivButtonLine,
                    HelpText = val,
                    Title = val,
                    Text = val
                };
                #region Add sentence translation values if exist
                // Same sentence-value export as for Close, read from this button's own Text.
                if (_btnCancel.Text is StringFormatValueWrapper)
                {
                    var __sentenceValues = new List<object>();
                    var __acViewElementWithY = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in __acViewElementWithY.Values)
                    {
                        __sentenceValues.Add(new
                        {
                            key = string.Empty, 
                            value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                #endregion
                // Calls the client function historyGoBack behind a confirmation message. No server
                // action is involved, so no security lookup follows.
                _btnCancel.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"historyGoBack", 
                    ConfirmationMessage = new TranslatorValueWrapper()
                    {
                        ScreenCode = "CommonLibrary.Documents.DocumentUploader.confMsg_Cancel",
                        ScopeCode = SentenceTypeDataContract.SentenceTypeMessage,
                        DefaultValue = new StringValueWrapper(@"Do you really wish to cancel this operation?")
                    }
                });
            }
        }
        /// <summary>
        /// Builds the Upload button. Its click goes to client script, and it has no security
        /// lookup.
        /// </summary>
        public virtual void InitializeUploadElement()
        {
            if (_btnUpload == null)
            {
                var val = new StringValueWrapper(@"Upload");
                _btnUpload = new MVCViewButton(@"CommonLibrary.Documents.DocumentUploader.btnUpload")
                {
                    Controller = this,
                    Id = "btnUpload",
                    CssClass = "FenlalioButton",
                    ParentElement = _trDUButtonsTdMainC2DivButtonLine,
                    HelpText = val,
                    Title = val,
                    Text = val
                };
                #region Add sentence translation values if exist
                if (_btnUpload.Text is StringFormatValueWrapper)
                {
                    var __sentenceValues = new List<object>();
                    var __acViewElementWithY = _btnUpload.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in __acViewElementWithY.Values)
                    {
                        __sentenceValues.Add(new
                        {
                            key = string.Empty, 
                            value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnUpload.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                #endregion
                // Runs the client function PreUpload with InsertThisLiteralAsFirstArgument off.
                // Any server call comes from that function, not from this trigger.
                _btnUpload.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"PreUpload", 
                    InsertThisLiteralAsFirstArgument = false
                });
            }
        }
        /// <summary>
        /// Builds the Sign &amp; Upload button, which goes to the server by Ajax.
        /// </summary>
        public virtual void InitializeSignAndUploadElement()
        {
            if (_btnSignAndUpload == null)
            {
                var val = new StringValueWrapper(@"Sign & Upload");
                _btnSignAndUpload = new MVCViewButton(@"CommonLibrary.Documents.DocumentUploader.btnSignAndUpload")
                {
                    Controller = this,
                    Id = "btnSignAndUpload",
                    CssClass = "FenlalioButton",
                    ParentElement = _trDUButtonsTdMainC2DivButtonLine,
                    HelpText = val,
                    Title = val,
                    Text = val
                };
                #region Add sentence translation values if exist
                if (_btnSignAndUpload.Text is StringFormatValueWrapper)
                {
                    var __sentenceValues = new List<object>();
                    var __acViewElementWithY = _btnSignAndUpload.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in __acViewElementWithY.Values)
                    {
                        __sentenceValues.Add(new
                        {
                            key = string.Empty, 
                            value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnSignAndUpload.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                #endregion
                // Posts back by Ajax to SelectACertificate on this controller, blocking the form,
                // with no confirmation message.
                _btnSignAndUpload.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"SelectACertificate",
                    UseAjax = true,
                    BlockForm = true
                });
                
                #region Security rules

                // The security key must name the same SelectACertificate action that the trigger
                // above posts to.
                base.GetServiceActionConfiguration(new List<string> { "DocumentUploader.SelectACertificate"
                }, _btnSignAndUpload);
                #endregion
            }
        }
        /// <summary>
        /// Builds the Sign Selected button, which sends the grid selection to the server.
        /// </summary>
        public virtual void InitializeSignElement()
        {
            if (_btnSign == null)
            {
                var val = new StringValueWrapper(@"Sign Selected");
                _btnSign = new MVCViewButton(@"CommonLibrary.Documents.DocumentUploader.btnSign")
                {
                    Controller = this,
                    Id = "btnSign",
                    CssClass = "FenlalioButton",
                    ParentElement = _trDUButtonsTdMainC2DivButtonLine,
                    HelpText = val,
                    Title = val,
                    Text = val
                };
                #region Add sentence translation values if exist
                if (_btnSign.Text is StringFormatValueWrapper)
                {
                    var __sentenceValues = new List<object>();
                    var __acViewElementWithY = _btnSign.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in __acViewElementWithY.Values)
                    {
                        __sentenceValues.Add(new
                        {
                            key = string.Empty, 
                            value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnSign.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                #endregion
                // The other server buttons use the instance's AreaName and ControllerName
                // properties. This trigger uses the AREA_NAME constant and the fixed name
                // DocumentUploader, so it targets that controller whatever those properties
                // return. It sends an HTTP POST to SelectACertificateGet through Ajax.
                _btnSign.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentUploader",
                    ActionName = @"SelectACertificateGet",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            // The argument carries the rows selected in the files grid. The grid's
                            // id is resolved through GetId, and MultiSelection lets several
                            // documents be sent in one request.
                            Name = "grdMultipleSFilesGridSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = GetId("grdMultipleSFilesGrid"),
                                MultiSelection = true
                            }
                        }
                    })
                });
                
                #region Security rules

                // Ties the button to SelectACertificateGet, the action its trigger calls, rather
                // than to SelectACertificate.
                base.GetServiceActionConfiguration(new List<string> { "DocumentUploader.SelectACertificateGet"
                }, _btnSign);
                #endregion
            }
        }
        /// <summary>
        /// Builds the second Close button, used only in the multi-signature perspectives.
        /// </summary>
        public virtual void InitializeCloseDocSign2SignElement()
        {
            if (_btnCloseDocSign2Sign == null)
            {
                var val = new StringValueWrapper(@"Close");
                // IsVisible wraps a delegate, so the perspective check is deferred until the
                // wrapper invokes it: the button shows only in MultiSignature or
                // MultiSignatureInclude. IsEnabled is computed once, right here, from Model, so
                // Model must be set before this method runs. It is true only when
                // AreAllDocumentsSigned has a value whose inner value equals true; if it is unset,
                // the button is disabled. Later changes to that flag do not reach this instance
                // while the field stays set.
                _btnCloseDocSign2Sign = new MVCViewButton(@"CommonLibrary.Documents.DocumentUploader.btnCloseDocSign2Sign")
                {
                    Controller = this,
                    Id = "btnCloseDocSign2Sign",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignature) || object.Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignatureInclude); }),
                    IsEnabled = Model.AreAllDocumentsSigned.HasValue && Model.AreAllDocumentsSigned.Value.Value.Equals(true), 
                    ParentElement = _trDUButtonsTdMainC2DivButtonLine,
                    HelpText = val,
                    Title = val,
                    Text = val
                };
                #region Add sentence translation values if exist
                // Same sentence-value export as for the other buttons.
                if (_btnCloseDocSign2Sign.Text is StringFormatValueWrapper)
                {
                    var __sentenceValues = new List<object>();
                    var __acViewElementWithY = _btnCloseDocSign2Sign.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in __acViewElementWithY.Values)
                    {
                        __sentenceValues.Add(new
                        {
                            key = string.Empty, 
                            value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnCloseDocSign2Sign.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }
                #endregion
                // Posts to the same CloseUploader action as the first Close button, but with no
                // confirmation message.
                _btnCloseDocSign2Sign.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"CloseUploader",
                    UseAjax = false,
                    BlockForm = true
                });
                
                #region Security rules

                // Uses the same CloseUploader key as the first Close button, so both buttons take
                // their configuration from that one action.
                base.GetServiceActionConfiguration(new List<string> { "DocumentUploader.CloseUploader"
                }, _btnCloseDocSign2Sign);
                #endregion
            }
        }
        #endregion
    }
}
