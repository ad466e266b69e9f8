/*
 * Builds three lazily created links that offer an alternative upload page, each shown only while
 * the uploader model is in one matching perspective (single file uploader, single include, multi
 * include). Each link gets a click trigger that redirects to the action of the same name on the
 * DocumentAlternateUpload controller in the Documents area, passing along the uploader's current
 * settings. The three methods share the controller's Model, the parent element field _trMsgRTdMsgC
 * and their own cached link fields. Because the parent field is read when each link is built, it
 * must be set before these methods run for the link to be attached under it.
 */
using System;
using Fenlalio.CommonLibrary.Extensions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
    {
        /// <summary>
        /// Creates _lnkAlternateUpload2 on the first call and caches it in the field. Later calls
        /// find the field set and return at once, so the link, its trigger and its attributes are
        /// built only once per controller instance.
        /// </summary>
        public virtual void InitializeAlternateUpload2Element()
        {
            // The null check is the only guard, so setting the field to null makes the next call
            // rebuild the link from the Model as it is at that point.
            if (_lnkAlternateUpload2 == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so the tooltip, the
                // help text and the visible label all start out as the same sentence.
                var lblAlternateUpload2V = new StringValueWrapper("use the alternative page here");
                var it = this;
                // The sentence code differs per link, which keeps the three otherwise identical
                // labels apart, while Id gives each a distinct element id.
                _lnkAlternateUpload2 = new MVCViewLink(sentenceCode: "CommonLibrary.Documents.DocumentUploader.lnkAlternateUpload2")
                {
                    Controller = this ,
                    Id = "lnkAlternateUpload2" ,
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Visibility is a delegate, so Model.CurrentPerspective is read each time
                        // the wrapper is evaluated, not when the link is built. object.Equals
                        // compares by value, so any other perspective, or a null one, yields false
                        // and hides the link.
                        return object.Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleFileUploader);
                    }) ,
                    ParentElement = _trMsgRTdMsgC ,
                    HelpText = lblAlternateUpload2V ,
                    Title = lblAlternateUpload2V ,
                    Text = lblAlternateUpload2V ,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        // Fixed at false, so the redirect opens in the same window.
                        return false; })
                };
                // Unlike IsVisible, these Model properties are read once, when the trigger is
                // built, and the trigger keeps the values returned at that moment. stayHere and
                // fromJava are always sent as true, and prevCtxUrl and prevCtxLbl carry the
                // current URL and page name to the target page.
                _lnkAlternateUpload2.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this ,
                    AreaName = "Documents" ,
                    ControllerName = "DocumentAlternateUpload" ,
                    ActionName = "SingleFileUploader" ,
                    Arguments = new MVCViewArgumentCollection()
                        {
                                new MVCViewArgument(){ Name="saveToCompanyDocs" , Value = Model.SaveToCompanyDocs }, 
                                new MVCViewArgument(){ Name="customOwnerCodes" , Value = Model.CustomOwnerCodes }, 
                                new MVCViewArgument(){ Name="customOwnerTypes" , Value = Model.CustomOwnerTypes }, 
                                new MVCViewArgument(){ Name="signatureType" , Value = Model.SignatureType }, 
                                new MVCViewArgument(){ Name="storageType" , Value = Model.StorageType }, 
                                new MVCViewArgument(){ Name="hideXML" , Value = Model.HideXML }, 
                                new MVCViewArgument(){ Name="fileTypesToFilter" , Value = Model.FileTypesToFilter }, 
                                new MVCViewArgument(){ Name="asPopupView" , Value = Model.DisplayViewAsPopup }, 
                                new MVCViewArgument(){ Name="callBackUrl" , Value = Model.CallBackUrl }, 
                                new MVCViewArgument(){ Name="stayHere" , Value = new BooleanValueWrapper(true)}, 
                                new MVCViewArgument(){ Name="fromJava" , Value = new BooleanValueWrapper(true)}, 
                                new MVCViewArgument(){ Name="parentUniqueIdentifier" , Value = Model.ParentUniqueIdentifier}, 
                                new MVCViewArgument(){ Name="checkTimestampBalance" , Value = Model.CheckTimestampBalance}, 
                                new MVCViewArgument(){ Name="market" , Value = Model.Market}, 
                                new MVCViewArgument(){ Name="prevCtxUrl" , Value = Model.CurrentUrl}, 
                                new MVCViewArgument(){ Name="prevCtxLbl" , Value = Model.CurrentPageName}, 
                        }
                });
                // The key "DocumentAlternateUpload.SingleFileUploader" names the same controller
                // and action as the redirect trigger above, so the configuration lookup and the
                // redirect target stay matched. Renaming one without the other separates them.
                GetServiceActionConfiguration(new List<string>() {
                    "DocumentAlternateUpload.SingleFileUploader",
                }, _lnkAlternateUpload2);
                // The test comes after GetServiceActionConfiguration, so the attribute reflects
                // whatever Text the link holds once that call returns. When Text is not a
                // StringFormatValueWrapper, no data-sentencevalues attribute is written.
                if (_lnkAlternateUpload2.Text is StringFormatValueWrapper)
                {
                    var vSentenceValues = new List<object>();
                    var aux = _lnkAlternateUpload2.Text as StringFormatValueWrapper;
                    foreach (var p in aux.Values)
                    { 
                        // Each entry gets an empty name, and a value that falls back to an empty
                        // string when absent. For example, two values where only the first holds
                        // "X" give the list {name "", value "X"}, {name "", value ""}, in the
                        // order of aux.Values.
                        vSentenceValues.Add(new { name = string.Empty, value = p.HasValue ? p.Value : string.Empty });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute so that it
                    // can sit in an HTML attribute; an empty Values collection yields an empty
                    // list.
                    _lnkAlternateUpload2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vSentenceValues);
                }
            }
        }

        /// <summary>
        /// Same lazy build as InitializeAlternateUpload2Element, targeting the SingleInclude action
        /// and cached in _lnkAlternateUpload3.
        /// </summary>
        public virtual void InitializeAlternateUpload3Element()
        {
            if (_lnkAlternateUpload3 == null)
            {
                var lblAlternateUpload3V = new StringValueWrapper("use the alternative page here");
                var it = this;
                _lnkAlternateUpload3 = new MVCViewLink(sentenceCode: "CommonLibrary.Documents.DocumentUploader.lnkAlternateUpload3")
                {
                    Controller = this ,
                    Id = "lnkAlternateUpload3" ,
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Visible only while the model's perspective equals SingleInclude; the
                        // check runs on each evaluation of the wrapper.
                        return object.Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleInclude);
                    }) ,
                    ParentElement = _trMsgRTdMsgC ,
                    HelpText = lblAlternateUpload3V ,
                    Title = lblAlternateUpload3V ,
                    Text = lblAlternateUpload3V ,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        return false; })
                };
                // Redirects to DocumentAlternateUpload.SingleInclude with the same argument names
                // as the other two links. The arguments are taken from the Model when this method
                // first runs.
                _lnkAlternateUpload3.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this ,
                    AreaName = "Documents" ,
                    ControllerName = "DocumentAlternateUpload" ,
                    ActionName = "SingleInclude" ,
                    Arguments = new MVCViewArgumentCollection()
                        {
                                new MVCViewArgument(){ Name="saveToCompanyDocs" , Value = Model.SaveToCompanyDocs }, 
                                new MVCViewArgument(){ Name="customOwnerCodes" , Value = Model.CustomOwnerCodes }, 
                                new MVCViewArgument(){ Name="customOwnerTypes" , Value = Model.CustomOwnerTypes }, 
                                new MVCViewArgument(){ Name="signatureType" , Value = Model.SignatureType }, 
                                new MVCViewArgument(){ Name="storageType" , Value = Model.StorageType }, 
                                new MVCViewArgument(){ Name="hideXML" , Value = Model.HideXML }, 
                                new MVCViewArgument(){ Name="fileTypesToFilter" , Value = Model.FileTypesToFilter }, 
                                new MVCViewArgument(){ Name="asPopupView" , Value = Model.DisplayViewAsPopup }, 
                                new MVCViewArgument(){ Name="callBackUrl" , Value = Model.CallBackUrl }, 
                                new MVCViewArgument(){ Name="stayHere" , Value = new BooleanValueWrapper(true)}, 
                                new MVCViewArgument(){ Name="fromJava" , Value = new BooleanValueWrapper(true)}, 
                                new MVCViewArgument(){ Name="parentUniqueIdentifier" , Value = Model.ParentUniqueIdentifier}, 
                                new MVCViewArgument(){ Name="checkTimestampBalance" , Value = Model.CheckTimestampBalance}, 
                                new MVCViewArgument(){ Name="market" , Value = Model.Market}, 
                                new MVCViewArgument(){ Name="prevCtxUrl" , Value = Model.CurrentUrl}, 
                                new MVCViewArgument(){ Name="prevCtxLbl" , Value = Model.CurrentPageName}, 
                        }
                });
                // The configuration key must name the same controller and action as the trigger
                // above.
                GetServiceActionConfiguration(new List<string>() {
                    "DocumentAlternateUpload.SingleInclude",
                }, _lnkAlternateUpload3);
                if (_lnkAlternateUpload3.Text is StringFormatValueWrapper)
                {
                    var vSentenceValues = new List<object>();
                    var aux = _lnkAlternateUpload3.Text as StringFormatValueWrapper;
                    // Converts each format value into an unnamed entry, with an empty string for a
                    // value that is absent, before serializing the list into data-sentencevalues.
                    foreach (var p in aux.Values)
                    { 
                        vSentenceValues.Add(new { name = string.Empty, value = p.HasValue ? p.Value : string.Empty });
                    }
                    _lnkAlternateUpload3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vSentenceValues);
                }
            }
        }

        /// <summary>
        /// Same lazy build again, targeting the MultiInclude action and cached in
        /// _lnkAlternateUpload4. Only the field, the sentence code, the Id, the visibility
        /// perspective and the action name differ from the other two methods.
        /// </summary>
        public virtual void InitializeAlternateUpload4Element()
        {
            if (_lnkAlternateUpload4 == null)
            {
                var lblAlternateUpload4V = new StringValueWrapper("use the alternative page here");
                var it = this;
                _lnkAlternateUpload4 = new MVCViewLink(sentenceCode: "CommonLibrary.Documents.DocumentUploader.lnkAlternateUpload4")
                {
                    Controller = this ,
                    Id = "lnkAlternateUpload4" ,
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Visible only while CurrentPerspective equals MultiInclude, so of the
                        // three links at most one shows for any one perspective value.
                        return object.Equals(Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiInclude);
                    }) ,
                    ParentElement = _trMsgRTdMsgC ,
                    HelpText = lblAlternateUpload4V ,
                    Title = lblAlternateUpload4V ,
                    Text = lblAlternateUpload4V ,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        return false; })
                };
                // The argument list is identical across the three links, so a parameter added to
                // the target actions has to be added in all three places.
                _lnkAlternateUpload4.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this ,
                    AreaName = "Documents" ,
                    ControllerName = "DocumentAlternateUpload" ,
                    ActionName = "MultiInclude" ,
                    Arguments = new MVCViewArgumentCollection()
                        {
                                new MVCViewArgument(){ Name="saveToCompanyDocs" , Value = Model.SaveToCompanyDocs }, 
                                new MVCViewArgument(){ Name="customOwnerCodes" , Value = Model.CustomOwnerCodes }, 
                                new MVCViewArgument(){ Name="customOwnerTypes" , Value = Model.CustomOwnerTypes }, 
                                new MVCViewArgument(){ Name="signatureType" , Value = Model.SignatureType }, 
                                new MVCViewArgument(){ Name="storageType" , Value = Model.StorageType }, 
                                new MVCViewArgument(){ Name="hideXML" , Value = Model.HideXML }, 
                                new MVCViewArgument(){ Name="fileTypesToFilter" , Value = Model.FileTypesToFilter }, 
                                new MVCViewArgument(){ Name="asPopupView" , Value = Model.DisplayViewAsPopup }, 
                                new MVCViewArgument(){ Name="callBackUrl" , Value = Model.CallBackUrl }, 
                                new MVCViewArgument(){ Name="stayHere" , Value = new BooleanValueWrapper(true)}, 
                                new MVCViewArgument(){ Name="fromJava" , Value = new BooleanValueWrapper(true)}, 
                                new MVCViewArgument(){ Name="parentUniqueIdentifier" , Value = Model.ParentUniqueIdentifier}, 
                                new MVCViewArgument(){ Name="checkTimestampBalance" , Value = Model.CheckTimestampBalance}, 
                                new MVCViewArgument(){ Name="market" , Value = Model.Market}, 
                                new MVCViewArgument(){ Name="prevCtxUrl" , Value = Model.CurrentUrl}, 
                                new MVCViewArgument(){ Name="prevCtxLbl" , Value = Model.CurrentPageName}, 
                        }
                });
                // The key "DocumentAlternateUpload.MultiInclude" matches the redirect trigger's
                // controller and action.
                GetServiceActionConfiguration(new List<string>() {
                    "DocumentAlternateUpload.MultiInclude",
                }, _lnkAlternateUpload4);
                if (_lnkAlternateUpload4.Text is StringFormatValueWrapper)
                {
                    var vSentenceValues = new List<object>();
                    var aux = _lnkAlternateUpload4.Text as StringFormatValueWrapper;
                    foreach (var p in aux.Values)
                    { 
                        vSentenceValues.Add(new { name = string.Empty, value = p.HasValue ? p.Value : string.Empty });
                    }
                    // Writes the serialized sentence values onto the link's attributes under
                    // data-sentencevalues, replacing any earlier value stored under that key.
                    _lnkAlternateUpload4.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vSentenceValues);
                }
            }
        }
    }
}
