/*
 * Builds the message row of the document uploader's main form table: a row with one cell that
 * holds an icon, message spans and alternate-upload links, each shown or hidden by a predicate on
 * Model.CurrentPerspective held in a DelegateValueWrapper. Each initializer here creates its
 * element only while the backing field is still null, sets Controller, Id and ParentElement, and
 * leaves it to its caller to add the result to the parent's collection. Control runs top-down,
 * from the row to its cell to each child. Each parent field is assigned before the child
 * initializer runs, because the child reads that field as its ParentElement. The alternate-upload
 * link also gets a click trigger that redirects to the DocumentAlternateUpload controller's Index
 * action with arguments taken from the Model, followed by a security configuration call for that
 * action.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using FenlalioServicesContracts = Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDexContracts = AlneDex.Services.Community.Contracts;
    using System.ServiceModel.Activation;
    using Newtonsoft.Json;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Caching;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.Helpers;

    /// <summary>
    /// This controller was automatically generated and should NOT be manually edited.
    /// </summary>
    public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
    {
        #region Inititialization methods
        /// <summary>
        /// Initializes the msgR element.
        /// </summary>
        public virtual void InitializeMsgRElement()
        {
            // When the row field is already set, nothing here runs, so a pre-set row keeps its own
            // cells and the cell initializer is not reached through this path; a second call
            // builds nothing new.
            if (_trMsgR == null) // Only if the cell is not set in the constructor
            {
                // The row is visible for the four uploader and include perspectives only: with
                // CurrentPerspective set to SingleFileUploader the predicate gives true, and with
                // MultiSignature it gives false. The lambda reads this.Model each time it is
                // invoked, not once here. ParentElement reads the main table field at this point,
                // so that field should be set before this runs.
                _trMsgR = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "trMsgR",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultipleFileUploader) || Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiInclude) || Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleFileUploader) || Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleInclude)),
                        ParentElement = _frmMainFormTblMainTable
                    };
                // The collection is created before the cell initializer runs, and _trMsgR is
                // already assigned, so the cell picks up this row as its ParentElement.
                _trMsgR.Cells = new MVCViewTableCellCollection();
				InitializeMsgRMsgCElement();
				// Adds whatever the cell field holds, including a cell that was set earlier and
				// left untouched by InitializeMsgRMsgCElement.
				_trMsgR.Cells.Add(_trMsgRTdMsgC);
            } // /If
        }
        
        /// <summary>
        /// Initializes the msgRMsgC element.
        /// </summary>
        public virtual void InitializeMsgRMsgCElement()
        {
            // Same guard as the row: a cell set beforehand keeps its existing children, and none
            // of the child initializers below are called from here.
            if (_trMsgRTdMsgC == null) // Only if the cell is not set in the constructor
            {
                _trMsgRTdMsgC = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "trMsgR_tdMsgC",
                        ParentElement = _trMsgR
                    };
                // The Add order below is the order of the children in the cell: icon, message A,
                // message AS, four alternate-upload links, messages B and BS, the end link, then
                // message C. Each initializer runs just before its Add so the field is filled by
                // then. The icon, spans and link initialized here read _trMsgRTdMsgC as their
                // parent, which is why the cell is assigned first.
                _trMsgRTdMsgC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
												InitializeIconElement();
				_trMsgRTdMsgC.ChildElements.Add(_imgIcon);
				InitializeMessageAElement();
				_trMsgRTdMsgC.ChildElements.Add(_spnMessageA);
				InitializeMessageASElement();
				_trMsgRTdMsgC.ChildElements.Add(_spnMessageAS);
				InitializeAlternateUploadElement();
				_trMsgRTdMsgC.ChildElements.Add(_lnkAlternateUpload);
				InitializeAlternateUpload2Element();
				_trMsgRTdMsgC.ChildElements.Add(_lnkAlternateUpload2);
				InitializeAlternateUpload3Element();
				_trMsgRTdMsgC.ChildElements.Add(_lnkAlternateUpload3);
				InitializeAlternateUpload4Element();
				_trMsgRTdMsgC.ChildElements.Add(_lnkAlternateUpload4);
				InitializeMessageBElement();
				_trMsgRTdMsgC.ChildElements.Add(_spnMessageB);
				InitializeMessageBSElement();
				_trMsgRTdMsgC.ChildElements.Add(_spnMessageBS);
				InitializeAlternateUpdloadEndElement();
				_trMsgRTdMsgC.ChildElements.Add(_lnkAlternateUpdloadEnd);
				InitializeMessageCElement();
				_trMsgRTdMsgC.ChildElements.Add(_spnMessageC);
            } // /If
        }
        
        /// <summary>
        /// Initializes the Icon element.
        /// </summary>
        public virtual void InitializeIconElement()
        {
            if (_imgIcon == null) // Only if the cell is not set in the constructor
            {
                // The relative image path is passed through GenerateContentUrl to produce the
                // Source, and no IsVisible predicate is set on the icon, unlike the spans.
                _imgIcon = new MVCViewImage()
                    {
                        Controller = this,
                        Id = "imgIcon",
                        ParentElement = _trMsgRTdMsgC,
                        Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (52).png"))
                    };
            } // /If
        }
        
        /// <summary>
        /// Initializes the messageA element.
        /// </summary>
        public virtual void InitializeMessageAElement()
        {
            if (_spnMessageA == null) // Only if the cell is not set in the constructor
            {
                // One wrapper instance backs HelpText, Title and Text, so all three properties
                // hold this same sentence.
                StringValueWrapper helpTextAndTitleWrapper = new StringValueWrapper("  This page requires Java to work. If you are experiencing problems,");
                // Message A is visible for every perspective except the five signature
                // perspectives named in its predicate. Message AS uses exactly those five, so
                // exactly one of the two is visible at a time: for SingleFileUploader, A shows and
                // AS is hidden.
                _spnMessageA = new MVCViewSpan("CommonLibrary.Documents.DocumentUploader.spnMessageA")
                    {
                        Controller = this,
                        Id = "spnMessageA",
                        IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignature) && !Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleSignature) && !Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignatureInclude) && !Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleSignatureInclude) && !Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude)),
                        ParentElement = _trMsgRTdMsgC,
						HelpText = helpTextAndTitleWrapper,
						Title = helpTextAndTitleWrapper,
						Text = helpTextAndTitleWrapper,
                    };
                // Values are exported only when Text is a StringFormatValueWrapper. Each value
                // becomes an object with an empty DiplaySizeToken and the value itself, or an
                // empty string when it has none. For a value "3" followed by one without a value,
                // the list holds two entries, with Value "3" and Value "". JsonHelper serializes
                // the list into the data-sentencevalues attribute.
                if (_spnMessageA.Text is StringFormatValueWrapper)
                {
                    List<object> labelValues = new List<object>();
                    StringFormatValueWrapper wrapper = _spnMessageA.Text as StringFormatValueWrapper;
                    foreach (var val in wrapper.Values)
                    {
                        labelValues.Add(
                            new {
                                DiplaySizeToken = string.Empty, 
                                Value = val.HasValue ? val.Value : string.Empty
                            });
                    } // /For

                    _spnMessageA.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(labelValues);
                } // /If
            } // /If
        }
        
        /// <summary>
        /// Initializes the messageAS element.
        /// </summary>
        public virtual void InitializeMessageASElement()
        {
            if (_spnMessageAS == null) // Only if the cell is not set in the constructor
            {
                // The sentence differs from message A's only by the missing trailing comma, and a
                // single wrapper again backs all three text properties.
                StringValueWrapper helpTextAndTitleWrapper = new StringValueWrapper("  This page requires Java to work. If you are experiencing problems");
                // Visible only for the five signature perspectives, the exact complement of
                // message A's predicate; MultiSignatureInclude, for example, shows AS and hides A.
                _spnMessageAS = new MVCViewSpan("CommonLibrary.Documents.DocumentUploader.spnMessageAS")
                    {
                        Controller = this,
                        Id = "spnMessageAS",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignature) || Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleSignature) || Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignatureInclude) || Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleSignatureInclude) || Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude)),
                        ParentElement = _trMsgRTdMsgC,
						HelpText = helpTextAndTitleWrapper,
						Title = helpTextAndTitleWrapper,
						Text = helpTextAndTitleWrapper,
                    };
                // Same export as for message A: values without HasValue become empty strings, and
                // the list is written to data-sentencevalues on this span.
                if (_spnMessageAS.Text is StringFormatValueWrapper)
                {
                    List<object> labelValues = new List<object>();
                    StringFormatValueWrapper wrapper = _spnMessageAS.Text as StringFormatValueWrapper;
                    foreach (var val in wrapper.Values)
                    {
                        labelValues.Add(
                            new {
                                DiplaySizeToken = string.Empty, 
                                Value = val.HasValue ? val.Value : string.Empty
                            });
                    } // /For

                    _spnMessageAS.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(labelValues);
                } // /If
            } // /If
        }
        
        /// <summary>
        /// Initializes the alternateUpload element.
        /// </summary>
        public virtual void InitializeAlternateUploadElement()
        {
            if (_lnkAlternateUpload == null) // Only if the cell is not set in the constructor
            {
                StringValueWrapper helpTextAndTitleWrapper = new StringValueWrapper("use the alternative page here");
                // The link is visible only when CurrentPerspective is MultipleFileUploader, a
                // narrower set than the row's four perspectives. OpenInNewWindow always returns
                // false, so the link is never marked to open in a new window.
                _lnkAlternateUpload = new MVCViewLink("CommonLibrary.Documents.DocumentUploader.lnkAlternateUpload")
                    {
                        Controller = this,
                        Id = "lnkAlternateUpload",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultipleFileUploader)),
                        ParentElement = _trMsgRTdMsgC,
						HelpText = helpTextAndTitleWrapper,
						Title = helpTextAndTitleWrapper,
						Text = helpTextAndTitleWrapper,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };
                // Same data-sentencevalues export as the spans, applied to the link's Text.
                if (_lnkAlternateUpload.Text is StringFormatValueWrapper)
                {
                    List<object> labelValues = new List<object>();
                    StringFormatValueWrapper wrapper = _lnkAlternateUpload.Text as StringFormatValueWrapper;
                    foreach (var val in wrapper.Values)
                    {
                        labelValues.Add(
                            new {
                                DiplaySizeToken = string.Empty, 
                                Value = val.HasValue ? val.Value : string.Empty
                            });
                    } // /For

                    _lnkAlternateUpload.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(labelValues);
                } // /If
				// The click trigger is added inside the null guard, so calling this method again
				// does not stack a second trigger on an existing link. AREA_NAME supplies the area
				// for the redirect to DocumentAlternateUpload's Index action.
				_lnkAlternateUpload.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "DocumentAlternateUpload",
                        ActionName = "Index",
                        Arguments = 
                        new MVCViewArgumentCollection(new[] {
                            new MVCViewArgument {
                                // Each Model property is read when this method runs, and what it
                                // holds at that moment is stored in the argument. Most argument
                                // names match their property, but asPopupView comes from
                                // DisplayViewAsPopup, prevCtxUrl from CurrentUrl and prevCtxLbl
                                // from CurrentPageName. stayHere and fromJava are fixed to true.
                                Name = "saveToCompanyDocs",
                                Value = this.Model.SaveToCompanyDocs
                            },
                            new MVCViewArgument {
                                Name = "customOwnerCodes",
                                Value = this.Model.CustomOwnerCodes
                            },
                            new MVCViewArgument {
                                Name = "customOwnerTypes",
                                Value = this.Model.CustomOwnerTypes
                            },
                            new MVCViewArgument {
                                Name = "signatureType",
                                Value = this.Model.SignatureType
                            },
                            new MVCViewArgument {
                                Name = "storageType",
                                Value = this.Model.StorageType
                            },
                            new MVCViewArgument {
                                Name = "hideXML",
                                Value = this.Model.HideXML
                            },
                            new MVCViewArgument {
                                Name = "isAsync",
                                Value = this.Model.IsAsync
                            },
                            new MVCViewArgument {
                                Name = "fileTypesToFilter",
                                Value = this.Model.FileTypesToFilter
                            },
                            new MVCViewArgument {
                                Name = "asPopupView",
                                Value = this.Model.DisplayViewAsPopup
                            },
                            new MVCViewArgument {
                                Name = "callBackUrl",
                                Value = this.Model.CallBackUrl
                            },
                            new MVCViewArgument {
                                Name = "stayHere",
                                Value = new BooleanValueWrapper(true)
                            },
                            new MVCViewArgument {
                                Name = "fromJava",
                                Value = new BooleanValueWrapper(true)
                            },
                            new MVCViewArgument {
                                Name = "parentUniqueIdentifier",
                                Value = this.Model.ParentUniqueIdentifier
                            },
                            new MVCViewArgument {
                                Name = "checkTimestampBalance",
                                Value = this.Model.CheckTimestampBalance
                            },
                            new MVCViewArgument {
                                Name = "market",
                                Value = this.Model.Market
                            },
                            new MVCViewArgument {
                                Name = "prevCtxUrl",
                                Value = this.Model.CurrentUrl
                            },
                            new MVCViewArgument {
                                Name = "prevCtxLbl",
                                Value = this.Model.CurrentPageName
                            }})
                    });
                // The key joins the trigger's ControllerName and ActionName with a dot, so it has
                // to change together with them, and the call is given the link it applies to.
                this.GetServiceActionConfiguration(new string[] {"DocumentAlternateUpload.Index"}, 
                    _lnkAlternateUpload); // Security

            } // /If
        }
        #endregion
    }
}
