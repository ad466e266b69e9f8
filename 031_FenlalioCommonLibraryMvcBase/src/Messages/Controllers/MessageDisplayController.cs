/*
 * Shows one message in an MVC screen built on a generated base controller. After the base loads
 * the model, FillModel adds sender names, receiver company codes, signature and attachment state,
 * and the Initialize overrides adjust visibility, column widths and a breadcrumb trail chosen from
 * the previous page's URL. The action handlers (reply, reply-all, redirects, downloads, print,
 * copying attachments, toggling questions) call remote service clients. They then write a redirect
 * or re-rendered fragments through an HtmlTextWriter and return an EmptyResult. State passes
 * through Model and the generated element fields, so an element's Initialize method has to run
 * before that element is rendered.
 */
using DocHelper = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Messages;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers
{
    /// <summary>
    /// Overrides hooks of the generated controller. Most overrides call the base first so the
    /// generated element exists before it is adjusted, and many members read Model.Message.Value
    /// directly, so they assume a message was loaded.
    /// </summary>
    public class MessageDisplayController : MessageDisplayControllerGenerated
    {
        /// <summary>
        /// Runs after the base has built every element, so rewriting the body here changes what the
        /// view renders. The chained HasValue and null checks guard each level of the model before
        /// ToString is called on the body.
        /// </summary>
        public override void OnAfterInitializeElements()
        {
            base.OnAfterInitializeElements();

            // The bare tag name is searched. In a body that opens with "<ImplicitLinkOnNext>" the
            // name sits at index 1, so the greater-than-zero test still passes when the block
            // starts the body.
            if (Model.Message != null && Model.Message.HasValue && Model.Message.Value.MessageBody != null && Model.Message.Value.MessageBody.HasValue && Model.Message.Value.MessageBody.Value.ToString().IndexOf("ImplicitLinkOnNext") > 0)
            {
                UpdateMessageOnLink();
            }
        }

        /// <summary>
        /// Replaces the first &lt;ImplicitLinkOnNext&gt; block in the body with a URL built from
        /// its Application, Project, Page, Action and Arguments children. Any failure while
        /// cutting, parsing or resolving is logged as a warning and leaves the body unchanged.
        /// </summary>
        private void UpdateMessageOnLink()
        {
            string message = Model.Message.Value.MessageBody.Value;

            int index = message.IndexOf("<ImplicitLinkOnNext>");
            // The closing tag's length, 21 characters, is added so the span ends after the closing
            // tag. Example: opening tag at 3 and closing tag at 150 give index2 = 171 and a length
            // of 168, which covers both tags. If the closing tag is absent, IndexOf returns -1,
            // index2 becomes 20, and Substring below can throw into the catch.
            int index2 = message.IndexOf("</ImplicitLinkOnNext>") + ("</ImplicitLinkOnNext>").Length;
            int lenght = index2 - index;

            try
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // With a null resolver, XmlDocument does not fetch external entities or DTDs while
                // loading the fragment.
                xmlDoc.XmlResolver = null;
                string xmlToParse = message.Substring(index, lenght);
                // LoadXml needs the cut span to be well-formed XML with the block as its single
                // root. Otherwise it throws XmlException, which is logged below.
                xmlDoc.LoadXml(xmlToParse);

                // The XmlNode indexer returns null for a missing child, so a block without one of
                // these five elements fails here with a NullReferenceException that the catch
                // absorbs.
                string app = xmlDoc["ImplicitLinkOnNext"]["Application"].InnerText;
                string project = xmlDoc["ImplicitLinkOnNext"]["Project"].InnerText;
                string page = xmlDoc["ImplicitLinkOnNext"]["Page"].InnerText;
                string action = xmlDoc["ImplicitLinkOnNext"]["Action"].InnerText;
                string urlArgs = xmlDoc["ImplicitLinkOnNext"]["Arguments"].InnerText;

                ApplicationNamesEnum appEnum;
                string url = null;

                // Enum.TryParse is case-sensitive in this overload and also accepts numeric text.
                // When the name does not parse, the body keeps its raw XML block.
                if (Enum.TryParse(app, out appEnum))
                {
                    // The Arguments text is appended verbatim after the resolved URL, so it must
                    // carry its own leading separator, e.g. "?id=5".
                    url = Helpers.ScreenResolver.GetURL(appEnum, project + "/" + page, action) + urlArgs;
                    // Only the block's span is replaced. Text before and after it is kept as it
                    // was.
                    Model.Message.Value.MessageBody.Value = ReplaceAt(message, index, lenght, url);
                }
            }
            catch (Exception ex)
            {
                // Every exception type is swallowed after logging, so a malformed block never
                // stops the message from being displayed.
                LogHelper.Instance.Warn(ex.GetAllMessagesAndStackTrace());
            }
        }

        /// <summary>
        /// Checks for the Id query parameter before the base loads anything. Without it the request
        /// is sent to the resource-not-found error page and no model work is done.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            if (Request.QueryString["Id"] == null)
            {
                RedirectToErrorPage("RESOURCE_NOT_FOUND_ERROR", null, null);
                return new EmptyResult();
            }

            // The base loads the model. The message check below depends on this having run first.
            ActionResult result = base.IndexInternal();

            // When the base found no message, the user is redirected to the error page with the
            // previous context URL, and the base's result is discarded.
            if (!Model.Message.HasValue || Model.Message == null)
            {
                RedirectToErrorPage("1002", null, Model.PreviousContextUrl.Value);
                return new EmptyResult();
            }

            return result;
        }

        /// <summary>
        /// Builds the generated elements only when a message is loaded. IndexInternal redirects
        /// away in the other case, so there is nothing to render.
        /// </summary>
        public override void InitializeElements()
        {
            if (Model.Message.HasValue && Model.Message != null)
            {
                base.InitializeElements();
            }
        }

        public override void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
            base.InitializeMainFormMainTableRow1Cell1ToolBarElement();
            bool? displayViewAsPopup = Model.DisplayViewAsPopup.Value;
            // The toolbar shows only when the popup flag has a value and that value is false: null
            // hides it, true hides it, false shows it.
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.IsVisible = new BooleanValueWrapper(!displayViewAsPopup.GetValueOrDefault() && displayViewAsPopup.HasValue);
        }

        /// <summary>
        /// The close element is initialized only in popup mode. When the flag is null or false, the
        /// base initializer is never called.
        /// </summary>
        public override void InitializeMessageDisplayCloseElement()
        {
            if (Model.DisplayViewAsPopup.HasValue)
            {
                if (Model.DisplayViewAsPopup.Value.Value)
                {
                    base.InitializeMessageDisplayCloseElement();
                }
            }
        }

        public override void InitializeProcedureReferenceLinkElement()
        {
            base.InitializeProcedureReferenceLinkElement();
            ((MVCViewElementCallActionTrigger)_lnkProcedureReferenceLink.OnClick[0]).ControllerName = ControllerName;
        }

        /// <summary>
        /// When the signature-info header cell is hidden, either explicitly or by resource, the
        /// description and name header cells are widened to 40% each to share the freed space.
        /// </summary>
        public override void InitializeAttachmentTableTitleRowDocumentSignatureInfoCellElement()
        {
            base.InitializeAttachmentTableTitleRowDocumentSignatureInfoCellElement();

            // Has to run before the test below because it can set InvisibleByResource on the cell.
            CurrentUserContext.SessionResourceProvider.SetElementVisibility(_tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell);
            // Each wrapper level is checked for null and HasValue before its value is read. An
            // explicit IsVisible of false or an InvisibleByResource of true triggers the widening.
            if ((_tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell.IsVisible != null && _tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell.IsVisible.HasValue && _tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell.IsVisible.Value.HasValue && !_tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell.IsVisible.Value.Value) ||
                (_tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell.InvisibleByResource != null && _tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell.InvisibleByResource.HasValue && _tblAttachmentTableTrTitleRowTdDocumentSignatureInfoCell.InvisibleByResource.Value))
            {
                _tblAttachmentTableTrTitleRowTdDocumentDescriptionCell.Width = new Unit("40%");
                _tblAttachmentTableTrTitleRowTdDocumentNameCell.Width = new Unit("40%");
            }
        }

        /// <summary>
        /// Builds the breadcrumb once, because the field is checked for null. Entries show in the
        /// order they are added: this screen's label, then the links of the first matching branch,
        /// then the Work Area link, which is always last. Each link gets a redirect trigger, and
        /// most branches also record the target screen code in ScreenCodes.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                // The parent is null and _list is created explicitly because entries are appended
                // straight to it below.
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                // The first entry is a label with no click action, naming the current screen.
                var first = new MVCViewLabel("CommonLibrary.Messages.MessageDisplay.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Message Detail"),
                    CssClass = "BreadCrumbLabel"
                };
                _breadcrumb._list.Add(first);

                // Without a previous context URL, the trail is only the label and the Work Area
                // link.
                if (Model.PreviousContextUrl != null && Model.PreviousContextUrl.HasValue)
                {
                    // Branches test the URL with Contains and stop at the first match, so their
                    // order decides which trail is built.
                    if (Model.PreviousContextUrl.Value.Contains("MessageManagement"))
                    {
                        var sec = new MVCViewLink("Marketplace.Messages.MessageManagement.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Message Management"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(sec);

                        #region Follow the link
                        // Opens Marketplace message management with no arguments.
                        var redirectAction = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Messages",
                            ControllerName = "MessageManagement",
                            ReleaseName = "Marketplace"
                        };
                        sec.OnClick.Add(redirectAction);
                        #endregion
                        _breadcrumb.ScreenCodes.Add("Marketplace.Messages.MessageManagement");
                    }
                    else if (Model.PreviousContextUrl.Value.Contains("MessageBoxManagement"))
                    {
                        // The message box link is added only when a dossier id exists, because its
                        // redirect carries those ids. The Message Management link below is added
                        // in either case.
                        if ((Model.BuyerDossierUniqueIdentifier.HasValue || Model.OpDossierUniqueIdentifier.HasValue))
                        {
                            var opMgmt = new MVCViewLink("Marketplace.Messages.MessageBoxManagement.BreadCrumb")
                            {
                                Controller = this,
                                Text = new StringValueWrapper("Message Box Management"),
                                CssClass = "BreadCrumbLink"
                            };
                            _breadcrumb._list.Add(opMgmt);

                            #region Follow the link

                            // MessageBoxId is always passed. The buyer and opportunity dossier
                            // identifiers are appended only when they have values.
                            var messageBoxRedirect = new MVCViewElementRedirectToActionTrigger()
                            {
                                Controller = this,
                                ActionName = "Index",
                                AreaName = "Messages",
                                ControllerName = "MessageBoxManagement",
                                ReleaseName = "Marketplace",
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument()
                                    {
                                        Name = "MessageBoxId",
                                        Value = Model.MessageBoxId
                                    }})
                            };

                            if (Model.BuyerDossierUniqueIdentifier.HasValue)
                            {
                                messageBoxRedirect.Arguments.Add(new MVCViewArgument()
                                {
                                    Name = "BuyerDossierUniqueIdentifier",
                                    Value = Model.BuyerDossierUniqueIdentifier
                                });
                            }
                            if (Model.OpDossierUniqueIdentifier.HasValue)
                            {
                                messageBoxRedirect.Arguments.Add(new MVCViewArgument()
                                {

                                    Name = "OpportunityDossierUniqueIdentifier",
                                    Value = Model.OpDossierUniqueIdentifier
                                });
                            }

                            opMgmt.OnClick.Add(messageBoxRedirect);

                            #endregion

                            _breadcrumb.ScreenCodes.Add("Marketplace.Messages.MessageBoxManagement");
                        }

                        // In this branch the trail reads message box management, then message
                        // management.
                        var sec = new MVCViewLink("Marketplace.Messages.MessageManagement.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Message Management"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(sec);

                        #region Follow the link
                        var redirectAction = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Messages",
                            ControllerName = "MessageManagement",
                            ReleaseName = "Marketplace"
                        };
                        sec.OnClick.Add(redirectAction);
                        #endregion
                        _breadcrumb.ScreenCodes.Add("Marketplace.Messages.MessageManagement");
                    }
                    else if (Model.ContractNoticeUniqueIdentifier.HasValue)
                    {
                        var contractNoticeViewLink = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Contract Notice View"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(contractNoticeViewLink);

                        #region Follow the link

                        // The notice argument is wrapped in a DelegateValueNode, so the identifier
                        // is read through the lambda rather than captured as a value now.
                        var contractNoticeViewRedirect = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "ContractNoticeView",
                            ReleaseName = "BusinessLine",
                            Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() {
                                new MVCViewArgument()
                                {
                                    Name = "notice",
                                    Value = new DelegateValueNode<StringValueNode>(() => { return Model.ContractNoticeUniqueIdentifier; })
                                }})
                        };
                        contractNoticeViewLink.OnClick.Add(contractNoticeViewRedirect);

                        #endregion

                        // The contract notices management link follows the notice view link and
                        // takes no arguments.
                        var contractNoticeManagementLink = new MVCViewLink("BusinessLine.Tendering.ContractNoticeManagement.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Contract Notices Management"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(contractNoticeManagementLink);

                        #region Follow the link

                        var contractNoticeManagementRedirect = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "ContractNoticeManagement",
                            ReleaseName = "BusinessLine"
                        };
                        contractNoticeManagementLink.OnClick.Add(contractNoticeManagementRedirect);

                        #endregion

                        _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.ContractNoticeManagement");
                    }
                    else if (Model.PreviousContextUrl.Value.Contains("BuyerWorkArea"))
                    {
                        // The buyer work-area trail adds three links: the work area with the buyer
                        // dossier id, buyer dossier management, and the configuration manager.
                        var workAreaLink = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Buyer Work Area"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(workAreaLink);

                        #region Follow the link
                        var workAreaRedirect = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "BuyerWorkArea",
                            ReleaseName = "BusinessLine",
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()
                                {
                                    Name = "DocUniqueIdentifier",
                                    Value = Model.BuyerDossierUniqueIdentifier
                                }})
                        };
                        workAreaLink.OnClick.Add(workAreaRedirect);
                        #endregion
                        _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");

                        //Buyer Dossier
                        var opMgmt = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Buyer Dossier Management"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(opMgmt);

                        #region Follow the link
                        var buyerDosmgmtRedirect = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "BuyerDossierManagement",
                            ReleaseName = "BusinessLine"
                        };
                        opMgmt.OnClick.Add(buyerDosmgmtRedirect);
                        #endregion
                        _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierManagement");

                        var procMgmt = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Configuration Manager"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(procMgmt);

                        #region Follow the link
                        var procMgmtRedirect = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "Marketplace",
                            ReleaseName = "BusinessLine"
                        };
                        procMgmt.OnClick.Add(procMgmtRedirect);
                        #endregion
                        _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                    }
                    else if (Model.PreviousContextUrl.Value.Contains("BuyerDossierWorkAreaClarificationsMessageBox"))
                    {
                        // The clarifications trail adds four links, deepest first: the message box
                        // and the dossier work area, both keyed by the buyer dossier id, then
                        // dossier management and the configuration manager.
                        var clarificationsMessageBoxLink = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkAreaClarificationsMessageBox.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Clarifications Message Box"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(clarificationsMessageBoxLink);

                        #region Follow the link

                        var clarificationsMessageBoxRedirect = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "BuyerDossierWorkAreaClarificationsMessageBox",
                            ReleaseName = "BusinessLine",
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()
                                {
                                    Name = "BuyerDossierUniqueIdentifier",
                                    Value = Model.BuyerDossierUniqueIdentifier
                                }})
                        };
                        clarificationsMessageBoxLink.OnClick.Add(clarificationsMessageBoxRedirect);

                        #endregion

                        var workArealink = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkArea.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Buyer Dossier Work Area"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(workArealink);

                        #region Follow the link

                        var workAreaRedirect = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "BuyerDossierWorkArea",
                            ReleaseName = "BusinessLine",
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()
                                {
                                    Name = "DocUniqueIdentifier",
                                    Value = Model.BuyerDossierUniqueIdentifier
                                }})
                        };
                        workArealink.OnClick.Add(workAreaRedirect);

                        #endregion

                        var buyerWorkspacelink = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Buyer Dossier Management"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(buyerWorkspacelink);

                        #region Follow the link

                        var buyerWorkspaceRedirect = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "BuyerDossierWorkspace",
                            ReleaseName = "BusinessLine"
                        };
                        buyerWorkspacelink.OnClick.Add(buyerWorkspaceRedirect);

                        #endregion
                        _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");

                        var procMgmt = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Configuration Manager"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(procMgmt);

                        #region Follow the link
                        var procMgmtRedirect = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "Marketplace",
                            ReleaseName = "BusinessLine"
                        };
                        procMgmt.OnClick.Add(procMgmtRedirect);
                        #endregion
                        _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                    }

                    else if (Model.PreviousContextUrl.Value.Contains("OpportunityWorkArea"))
                    {
                        // The opportunity trail mirrors the buyer work-area trail but passes the
                        // opportunity dossier identifier as DocUniqueIdentifier.
                        var workAreaLink = new MVCViewLink("BusinessLine.Tendering.OpportunityWorkArea.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Opportunity Work Area"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(workAreaLink);

                        #region Follow the link

                        var workAreaRedirect = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "OpportunityWorkArea",
                            ReleaseName = "BusinessLine",
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()
                                {
                                    Name = "DocUniqueIdentifier",
                                    Value = Model.OpDossierUniqueIdentifier
                                }})
                        };
                        workAreaLink.OnClick.Add(workAreaRedirect);
                        #endregion
                        _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");

                        //Opportunity Dossier
                        var opportunityDossierLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspace.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Opportunity Dossier Management"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(opportunityDossierLink);

                        #region Follow the link
                        var opportunityDossierRedirect = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "OpportunityDossierWorkspace",
                            ReleaseName = "BusinessLine"
                        };
                        opportunityDossierLink.OnClick.Add(opportunityDossierRedirect);
                        #endregion
                        _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");

                        var procMgmt = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Configuration Manager"),
                            CssClass = "BreadCrumbLink"
                        };
                        _breadcrumb._list.Add(procMgmt);

                        #region Follow the link
                        var procMgmtRedirect = new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Tendering",
                            ControllerName = "Marketplace",
                            ReleaseName = "BusinessLine"
                        };
                        procMgmt.OnClick.Add(procMgmtRedirect);
                        #endregion
                        _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                    }
                }

                // The Work Area link is appended whichever branch ran, or when none did.
                var workLink = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper(" Work Area"),
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(workLink);

                #region Follow the link

                var commonWorkAreaRedirect = new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "WorkArea",
                    ReleaseName = "Marketplace"
                };
                workLink.OnClick.Add(commonWorkAreaRedirect);

                #endregion
                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

                // Publishes the trail to the view under "breadcrumbKey". This assignment is
                // skipped on later calls because the whole block is guarded by the null check.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Marks Back as the selected toolbar item only when CanReply has a value and that value is
        /// false. In every other case it returns null.
        /// </summary>
        protected override ToolBarEnum? GetToolBarSelectedItem()
        {
            if (Model.CanReply.HasValue)
            {
                if (!Model.CanReply.Value.Value)
                {
                    return ToolBarEnum.Back;
                }
            }

            return null;
        }

        /// <summary>
        /// The base fills the model from the response first. Enrichment stops when no message was
        /// loaded, because the helpers below read Model.Message.Value.
        /// </summary>
        protected override void FillModel(InitMessageDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);
            if (!Model.Message.HasValue || Model.Message == null)
            {
                return;
            }
            // The remote attachment check is made only for messages tied to a request that have
            // attachments. Adding attachments is disabled when the buyer has already added some of
            // them.
            if (Model.RequestId.HasValue && Model.MessageAttachments.Count() > 0)
            {
                Model.AddAttachmentEnabled.Value = !CheckIfReplyAnalysisAlreadyHasDocumentsAddedByBuyer();
            }
            FillMessageModelValues();
        }

        /// <summary>
        /// Public so other callers can re-run the enrichment. It makes sure the attachment list
        /// exists, copies the first signature's id, then resolves the sender, the receivers and the
        /// unread-counter reset, in that order.
        /// </summary>
        public void FillMessageModelValues()
        {
            //Documents
            if (!Model.MessageAttachments.HasValue)
            {
                Model.MessageAttachments.Value = new NodeBase<DocumentModelValueNode>();
            }

            //Signature Details
            if (Model.Message.Value != null && Model.Message.Value.SignedMessage != null && Model.Message.Value.SignedMessage.HasValue && Model.Message.Value.SignedMessage.Value.Signatures != null && Model.Message.Value.SignedMessage.Value.Signatures.HasValue && Model.Message.Value.SignedMessage.Value.Signatures.Value.ChildNodesCount > 0)
            {
                // When a signed message has several signatures, only the first one's id is kept.
                SignatureModelValueNode signatureModel = Model.Message.Value.SignedMessage.Value.Signatures.Value.FirstOrDefault();
                Model.SignatureId.Value = signatureModel.Value.Id.Value;
            }
            GetUserAndCompanyInformation();
            GetReceiversInformation();
            ResetMessageCounters();
        }

        /// <summary>
        /// Collects the receivers' message box identifiers in model order and asks a service for
        /// their company codes. Codes are written back by position, the i-th code to the i-th
        /// receiver, so the pairing depends on the response keeping request order.
        /// </summary>
        private void GetReceiversInformation()
        {
            CustomList<string> messageBoxUIDs = new CustomList<string>();
            foreach (MessageRecipientModelValueNode messageRecipientModelVN in Model.Receivers.Value)
            {
                messageBoxUIDs.Add(messageRecipientModelVN.Value.MessageBoxUniqueIdentifier);
            }

            // Messages flagged as coming from a public contract notice are resolved by the
            // community tendering service and the method returns early. When the flag is null or
            // false, the marketplace messages service is used instead.
            if (Model.FromContractNoticePublic.HasValue)
            {
                if (Model.FromContractNoticePublic.Value.Value)
                {
                    using (var client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                    {
                        var req = new AlneDex.Services.Community.Contracts.Tendering.GetMessageReceiversCompanyCodesRequestMessage(CurrentUserContext)
                        {
                            Addresses = new CustomListDataContract<string>() { Items = messageBoxUIDs }
                        };
                        var resp = client.GetMessageReceiversCompanyCodes(req);
                        for (int i = 0; i < resp.CompanyCodes.Count; i++)
                        {
                            string code = resp.CompanyCodes.Items[i];
                            Model.Receivers.Value.GetChildNodeAt(i).Value.CompanyCode.Value = code;
                            // A code missing from CompanyIsActive counts as inactive. The
                            // translated suffix is appended with no separator, e.g. "Supplier A"
                            // becomes "Supplier A(Not Active)" when the default text is used.
                            if (!resp.CompanyIsActive.ContainsKey(code) || !resp.CompanyIsActive[code])
                            {
                                string auxName = new TranslatorValueWrapper()
                                {
                                    ScreenCode = "Global.Messages.CompanyDeactivationSufixName",
                                    ScopeCode = SentenceTypeDataContract.Component,
                                    DefaultValue = new StringValueWrapper("(Not Active)")
                                }.Value;
                                Model.Receivers.Value.GetChildNodeAt(i).Value.Friendlyname.Value = Model.Receivers.Value.GetChildNodeAt(i).Value.Friendlyname.Value + auxName;
                            }
                        }
                    }
                    return;
                }
            }
            // Same loop as the public-notice path, but against the marketplace messages contract
            // types.
            using (AlneDex.Services.Marketplace.Contracts.Messages.MessagesServiceClient client = new AlneDex.Services.Marketplace.Contracts.Messages.MessagesServiceClient())
            {
                AlneDex.Services.Marketplace.Contracts.Messages.GetMessageReceiversCompanyCodesRequestMessage req = new AlneDex.Services.Marketplace.Contracts.Messages.GetMessageReceiversCompanyCodesRequestMessage(CurrentUserContext)
                {
                    Addresses = new CustomListDataContract<string>() { Items = messageBoxUIDs }
                };
                AlneDex.Services.Marketplace.Contracts.Messages.GetMessageReceiversCompanyCodesResponseMessage resp = client.GetMessageReceiversCompanyCodes(req);
                for (int i = 0; i < resp.CompanyCodes.Count; i++)
                {
                    string code = resp.CompanyCodes.Items[i];
                    Model.Receivers.Value.GetChildNodeAt(i).Value.CompanyCode.Value = code;
                    if (!resp.CompanyIsActive.ContainsKey(code) || !resp.CompanyIsActive[code])
                    {
                        string auxName = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Global.Messages.CompanyDeactivationSufixName",
                            ScopeCode = SentenceTypeDataContract.Component,
                            DefaultValue = new StringValueWrapper("(Not Active)")
                        }.Value;
                        Model.Receivers.Value.GetChildNodeAt(i).Value.Friendlyname.Value = Model.Receivers.Value.GetChildNodeAt(i).Value.Friendlyname.Value + auxName;
                    }
                }
            }
        }

        /// <summary>
        /// When the message was still New before it was opened, clears lastRefreshCounter on the
        /// user context. Messages in any other state leave it untouched.
        /// </summary>
        private void ResetMessageCounters()
        {
            if (Model.OriginalMessageState.HasValue)
            {
                MessageStateDataContract? oms = Model.OriginalMessageState.Value;
                if ((oms == MessageStateDataContract.New) && oms.HasValue)
                {
                    CurrentUserContext.lastRefreshCounter = null;
                }
            }
        }

        /// <summary>
        /// Looks up the sender's display name and company name when the message is not an
        /// announcement, when the viewer is on the buyer side, or when the sender's company is the
        /// current company. Otherwise SentByUser and SentByCompany keep whatever the base set.
        /// </summary>
        private void GetUserAndCompanyInformation()
        {
            if (Model.Message.Value.MessageType.Value != MessageTypeDataContract.Announcements ||
                    (Model.BuyerSide.HasValue && Model.BuyerSide.Value.Value) ||
                    Model.Message.Value.SentByCompanyCode.Value.Equals(CurrentUserContext.CurrentCompanyCode))
            {
                using (UsersServiceClient client = new UsersServiceClient())
                {
                    GetUserByUserCodeRequestMessage req = new GetUserByUserCodeRequestMessage(CurrentUserContext)
                    {
                        UserCode = Model.Message.Value.SentByUserCode.Value
                    };
                    GetUserByUserCodeResponseMessage resp = client.GetUserByUserCode(req);
                    // A null response, a null result or an empty display name all fall back to
                    // showing the raw user code.
                    if (resp != null && resp.QueryResult != null && !string.IsNullOrEmpty(resp.QueryResult.DisplayName))
                    {
                        Model.SentByUser.Value = resp.QueryResult.DisplayName;
                    }
                    else
                    {
                        Model.SentByUser.Value = Model.Message.Value.SentByUserCode.Value;
                    }
                }

                using (CompaniesServiceClient client = new CompaniesServiceClient())
                {
                    GetCompanyByCodeRequestMessage req = new GetCompanyByCodeRequestMessage(CurrentUserContext)
                    {
                        Code = Model.Message.Value.SentByCompanyCode.Value
                    };
                    GetCompanyByCodeResponseMessage resp = client.GetCompanyByCode(req);
                    // The company name falls back to the raw company code in the same way.
                    if (resp != null && resp.QueryResult != null && !string.IsNullOrEmpty(resp.QueryResult.Name))
                    {
                        Model.SentByCompany.Value = resp.QueryResult.Name;
                    }
                    else
                    {
                        Model.SentByCompany.Value = Model.Message.Value.SentByCompanyCode.Value;
                    }
                }
            }
        }

        /// <summary>
        /// When the helper reports the document as available, writes a redirect to the archive
        /// retrieve URL. Otherwise it shows the helper's message type and text in the panel. Either
        /// way the output goes through the writer, so an empty result is returned.
        /// </summary>
        protected override ActionResult DownloadFileInternal()
        {
            MessageType messageType;
            string message;
            if (DocHelper.DocumentAvailableWithMessage(DownloadFileDocumentId, null, out messageType, out message))
            {
                using (HtmlTextWriter w = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(w, MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(DownloadFileDocumentId.Value), true);
                }
            }
            else
            {
                AddMessageToPanel(messageType, message);
            }
            return new EmptyResult();
        }

        #region Marketplace 2.0
        /// <summary>
        /// Creates the reply on the server from the current message with attachments enabled. For
        /// procedure message boxes it then refreshes the reply's recipients by the new message's
        /// GUID, and finally redirects to the matching editor in Edit mode.
        /// </summary>
        protected override ActionResult ReplyInternal()
        {
            Guid messageUID = new Guid();
            long newMessageID;
            MessageBoxTypeDataContract newMessageBoxType;
            using (CommonLibrary.Services.Contracts.Messages.MessagesServiceClient client = new CommonLibrary.Services.Contracts.Messages.MessagesServiceClient())
            {
                CreateMessageReplyRequestMessage req = new CreateMessageReplyRequestMessage(CurrentUserContext)
                {
                    OriginalMessage = MvcBase.Messages.Models.MessagesModelsAdapter.Transform(Model.Message.Value),
                    CompanyCode = CurrentUserContext.CurrentCompanyCode,
                    UserCode = CurrentUserContext.UserCode,
                    EnableAttachments = true
                };

                CreateMessageReplyResponseMessage resp = client.CreateMessageReply(req);
                newMessageID = resp.MessageId;
                messageUID = resp.MessageUniqueIdentifier;
                newMessageBoxType = resp.MessageBoxType;
            }

            // The recipient refresh runs only for procedure message boxes and uses the GUID
            // returned by the create call.
            if (newMessageBoxType == MessageBoxTypeDataContract.Procedure)
            {
                using (AlneDex.Services.Marketplace.Contracts.Messages.MessagesServiceClient client = new AlneDex.Services.Marketplace.Contracts.Messages.MessagesServiceClient())
                {
                    UpdateReplyMessageRecipientsRequestMessage req = new UpdateReplyMessageRecipientsRequestMessage(CurrentUserContext)
                    {
                        MessageGuid = messageUID
                    };
                    UpdateReplyMessageRecipientsResponseMessage resp = client.UpdateReplyMessageRecipients(req);
                }
            }

            using (HtmlTextWriter w = CreateHtmlTextWriter())
            {
                string contr = null;
                string act = null;
                string area = null;
                // Procedure replies open the tendering procedure-message editor. All other box
                // types open the generic message editor.
                if (newMessageBoxType == MessageBoxTypeDataContract.Procedure)
                {
                    contr = "Tendering";
                    act = "ProcedureMessage";
                    area = "BusinessLine";
                }
                else
                {
                    contr = "Messages";
                    act = "MessageEdit";
                    area = "Marketplace";
                }
                // Passes the new message's id and a previous-context label and URL so the editor
                // can link back here. The dossier identifiers are forwarded as literal values even
                // when empty.
                MVCViewArgumentCollection args = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument() { Name = "Id", Value = new MVCViewLiteralArgumentValue() { Value = newMessageID } },
                    new MVCViewArgument() { Name = "PrevCtxLbl", Value = new MVCViewLiteralArgumentValue() { Value = "Message Display" } },
                    new MVCViewArgument() { Name = "PrevCtxUrl", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentUrl.Value } },
                    new MVCViewArgument() { Name = "OpportunityDossierUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.OpDossierUniqueIdentifier.Value } },
                    new MVCViewArgument() { Name = "BuyerDossierUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.BuyerDossierUniqueIdentifier.Value } }
                });
                WriteRedirectToAction(w, area, contr, act, "Edit", args);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Same flow as ReplyInternal with ReplyAll set to true.
        /// </summary>
        protected override ActionResult ReplyAllInternal()
        {
            Guid messageUID = new Guid();
            long newMessageID;
            MessageBoxTypeDataContract newMessageBoxType;
            using (CommonLibrary.Services.Contracts.Messages.MessagesServiceClient client = new CommonLibrary.Services.Contracts.Messages.MessagesServiceClient())
            {
                CreateMessageReplyRequestMessage req = new CreateMessageReplyRequestMessage(CurrentUserContext)
                {
                    OriginalMessage = MvcBase.Messages.Models.MessagesModelsAdapter.Transform(Model.Message.Value),
                    CompanyCode = CurrentUserContext.CurrentCompanyCode,
                    UserCode = CurrentUserContext.UserCode,
                    EnableAttachments = true,
                    ReplyAll = true
                };
                // The current recipients are converted and sent only when at least one exists.
                // Otherwise MessageRecipients is left unset on the request.
                if (Model.MessageRecipients != null && Model.MessageRecipients.Value != null && Model.MessageRecipients.Value.ChildNodesCount > 0)
                {
                    req.MessageRecipients = new CustomListDataContract<MessageRecipientDataContract>();
                    foreach (MessageRecipientModelValueNode item in Model.MessageRecipients.Value)
                    {
                        MessageRecipientDataContract messageRecipient = MvcBase.Messages.Models.MessagesModelsAdapter.Transform(item.Value);
                        req.MessageRecipients.Add(messageRecipient);
                    }
                }
                CreateMessageReplyResponseMessage resp = client.CreateMessageReply(req);
                newMessageID = resp.MessageId;
                messageUID = resp.MessageUniqueIdentifier;
                newMessageBoxType = resp.MessageBoxType;
            }
            if (newMessageBoxType == MessageBoxTypeDataContract.Procedure)
            {
                using (AlneDex.Services.Marketplace.Contracts.Messages.MessagesServiceClient client = new AlneDex.Services.Marketplace.Contracts.Messages.MessagesServiceClient())
                {
                    UpdateReplyMessageRecipientsRequestMessage req = new UpdateReplyMessageRecipientsRequestMessage(CurrentUserContext)
                    {
                        MessageGuid = messageUID
                    };
                    UpdateReplyMessageRecipientsResponseMessage resp = client.UpdateReplyMessageRecipients(req);
                }
            }
            using (HtmlTextWriter w = CreateHtmlTextWriter())
            {
                string contr = null;
                string act = null;
                string area = null;

                if (newMessageBoxType == MessageBoxTypeDataContract.Procedure)
                {
                    contr = "Tendering";
                    act = "ProcedureMessage";
                    area = "BusinessLine";
                }
                else
                {
                    contr = "Messages";
                    act = "MessageEdit";
                    area = "Marketplace";
                }
                MVCViewArgumentCollection args = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument() { Name = "Id", Value = new MVCViewLiteralArgumentValue() { Value = newMessageID } },
                    new MVCViewArgument() { Name = "PrevCtxLbl", Value = new MVCViewLiteralArgumentValue() { Value = "Message Display" } },
                    new MVCViewArgument() { Name = "PrevCtxUrl", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentUrl.Value } },
                    new MVCViewArgument() { Name = "OpportunityDossierUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.OpDossierUniqueIdentifier.Value } },
                    new MVCViewArgument() { Name = "BuyerDossierUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.BuyerDossierUniqueIdentifier.Value } }
                });
                WriteRedirectToAction(w, area, contr, act, "Edit", args);
            }
            return new EmptyResult();
        }
        #endregion Marketplace 2.0

        /// <summary>
        /// When BuyerSide is explicitly false, redirects to the contract notice view in Index mode.
        /// When it is true or unset, redirects to the procedure editor in Update mode.
        /// </summary>
        protected override ActionResult RedirectInternal()
        {
            using (HtmlTextWriter w = CreateHtmlTextWriter())
            {
                string contr = null;
                string act = null;
                string area = null;
                string actionMode = null;
                string key = null;
                MVCViewArgument arg = null;

                if (Model.BuyerSide != null && Model.BuyerSide.Value != null && !Model.BuyerSide.Value.Value)
                {
                    // Prefers the notice's unique identifier, then its id, else null. Example: an
                    // empty unique identifier and an id of "N-12" give a key of "N-12".
                    key = !String.IsNullOrEmpty(Model.ContractNoticeUniqueIdentifier.Value) ? Model.ContractNoticeUniqueIdentifier.Value : !String.IsNullOrEmpty(Model.ContractNoticeId.Value) ? Model.ContractNoticeId.Value : null;
                    contr = "Tendering";
                    act = "ContractNoticeView";
                    area = "BusinessLine";
                    actionMode = "Index";
                    arg = new MVCViewArgument() { Name = "Notice", Value = new MVCViewLiteralArgumentValue() { Value = key } };
                }
                else
                {
                    contr = "Tendering";
                    act = "ProcedureEdit";
                    area = "BusinessLine";
                    actionMode = "Update";
                    // Uses the message's procedure identifier when a message is loaded, otherwise
                    // the request id.
                    arg = new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = Model.Message.HasValue ? Model.Message.Value.ProcedureUniqueIdentifier : Model.RequestId } };
                }
                MVCViewArgumentCollection args = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        arg,
                        new MVCViewArgument() { Name = "PrevCtxLbl", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPageName.Value } },
                        new MVCViewArgument() { Name = "PrevCtxUrl", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentUrl.Value } }
                    });
                WriteRedirectToAction(w, area, contr, act, actionMode, args);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Chooses between the supplier and buyer annual purchasing plan screens using the same
        /// BuyerSide rule as RedirectInternal.
        /// </summary>
        protected override ActionResult RedirectToAPPInternal()
        {
            using (HtmlTextWriter w = CreateHtmlTextWriter())
            {
                string contr = null;
                string act = null;
                string area = null;
                string actionMode = null;
                MVCViewArgument arg = null;
                // An empty request id becomes null, so the supplier screen receives a null
                // DocUniqueIdentifier rather than an empty string.
                string procKey = !String.IsNullOrEmpty(Model.RequestId.Value) ? Model.RequestId.Value : null;
                string key2 = Model.AnnualPurchasingPlanId.Value;
                if (Model.BuyerSide != null && Model.BuyerSide.Value != null && !Model.BuyerSide.Value.Value)
                {
                    contr = "App";
                    act = "AnnualPurchasingPlanEditSupplier";
                    area = "BusinessLine";
                    actionMode = "View";
                    arg = new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new MVCViewLiteralArgumentValue() { Value = procKey } };
                }
                else
                {
                    contr = "App";
                    act = "AnnualPurchasingPlanEdit";
                    area = "BusinessLine";
                    actionMode = "Update";
                    // The buyer screen is keyed by the plan id in Update mode, not by the request
                    // id.
                    arg = new MVCViewArgument() { Name = "Id", Value = new MVCViewLiteralArgumentValue() { Value = key2 } };
                }
                MVCViewArgumentCollection args = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        arg,
                        new MVCViewArgument() { Name = "PrevCtxLbl", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPageName.Value } },
                        new MVCViewArgument() { Name = "PrevCtxUrl", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentUrl.Value } }
                    });
                WriteRedirectToAction(w, area, contr, act, actionMode, args);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Runs two service calls in sequence. The first copies the attachments into the reply
        /// analysis. Only if it succeeds does the second publish a public copy of the message with
        /// its attachments to the contract notice. After both succeed, adding attachments is
        /// disabled and the attachment table and actions area are re-rendered.
        /// </summary>
        protected override ActionResult CopyAttachmentsToReplyInternal()
        {
            if (Model.MessageAttachments != null && Model.MessageAttachments.Value.Count() > 0)
            {
                CopyMessageAttachmentsToReplyAnalysisResponseMessage resp = null;
                using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                {
                    CopyMessageAttachmentsToReplyAnalysisRequestMessage req = new CopyMessageAttachmentsToReplyAnalysisRequestMessage(CurrentUserContext)
                    {
                        BuyerPPI = Model.Message.Value.BuyerPPI.Value,
                        RequestIdentifier = Model.RequestId.Value,
                        SupplierAdress = Model.Message.Value.From.Value,
                        AttachmentsList = new CustomListDataContract<long>()
                    };
                    // Each attachment's Id is unwrapped twice, so an attachment without an id
                    // throws InvalidOperationException from Nullable.Value.
                    req.AttachmentsList.AddRange(Model.MessageAttachments.Value.Select(o => o.Value.Id.Value.Value));
                    resp = client.CopyMessageAttachmentsToReplyAnalysis(req);
                }

                if (resp != null && resp.Success)
                {
                    SendPublicMessageToContractNoticeResponseMessage resp2 = null;
                    using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                    {
                        SendPublicMessageToContractNoticeRequestMessage req = new SendPublicMessageToContractNoticeRequestMessage(CurrentUserContext)
                        {
                            PublicMessage = MvcBase.Messages.Models.MessagesModelsAdapter.Transform(Model.Message.Value.Clone(true))
                        };
                        req.PublicMessage.MessageBoxMessagesId = null;
                        req.PublicMessage.isPublic = true;

                        req.Attachments = new CustomListDataContract<DocumentDataContract>();
                        foreach (DocumentModelValueNode documentModel in Model.MessageAttachments.Value)
                        {
                            DocumentModel doc = documentModel.Value.Clone(true);
                            doc.MessageAttachmentsId.Value = null;
                            req.Attachments.Add(Documents.Models.DocumentsModelsAdapter.Transform(doc));
                        }

                        req.RequestUniqueIdentifier = Model.RequestId.Value;
                        resp2 = client.SendPublicMessageToContractNotice(req);
                    }
                    if (resp2 != null && resp2.Success)
                    {
                        AddMessageToPanel(MessageType.Success, CommonLibrarySentences.CommonMessages.AttachmentsCopiedSuccess.Value);
                        Model.AddAttachmentEnabled.Value = false;
                        // The elements are re-initialized after AddAttachmentEnabled changes so
                        // that the rendered fragments reflect the new state.
                        InitializeAttachmentTableElement();
                        InitializeActionsDivElement();
                        using (HtmlTextWriter w = CreateHtmlTextWriter())
                        {
                            _tblAttachmentTable.Render(w);
                            _divActionsDiv.Render(w);
                        }
                    }
                }
                else if (resp != null && !resp.Success && !String.IsNullOrEmpty(resp.ErrorMessage))
                {
                    AddMessageToPanel(MessageType.Error, resp.ErrorMessage);
                }
            }
            else
            {
                // With no attachments, the request is not sent and a selection error is shown.
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.CommonMessages.SelectAttachmentsError.Value);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Three paths. An already generated asynchronous zip is served directly. A total size
        /// within the configured limit is zipped synchronously and served. A larger total is queued
        /// for asynchronous zip creation and the pending warning is shown.
        /// </summary>
        protected override ActionResult DownloadAllAttachmentsInternal()
        {
            if (Model.MessageAttachments != null && Model.MessageAttachments.Value.Count() > 0)
            {
                string archiveName;
                HtmlTextWriter w;

                if (Model.Message.Value.AsynchronousDocument.HasValue && Model.Message.Value.AsynchronousDocument.Value.DocumentGenerated.HasValue)
                {
                    // The served zip is named "<message unique id>_<message id>".
                    archiveName = String.Format("{0}_{1}", Model.Message.Value.UniqueIdentifier.Value.ToString(), Model.Message.Value.Id.Value.ToString());
                    using (w = CreateHtmlTextWriter())
                    {
                        WriteRedirectToUrl(w, MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(Model.Message.Value.AsynchronousDocument.Value.DocumentGenerated.Value.Id.Value.Value, false, false, archiveName), true);
                    }
                }
                else
                {
                    CustomList<string> fileIDList = new CustomList<string>();
                    CustomList<string> keyLocationList = new CustomList<string>();
                    CustomList<string> originalFileNameList = new CustomList<string>();

                    long totalSize = CalculateTotalFilesSize(ref fileIDList, ref keyLocationList, ref originalFileNameList);

                    // Convert.ToInt64 of a missing setting gives 0, so then only a zero-byte total
                    // goes synchronous. A non-numeric setting throws FormatException. Example: a
                    // limit of 10485760 and a 4 MB total take the synchronous path.
                    if (totalSize <= Convert.ToInt64(ConfigurationManager.AppSettings["MaxDownloadSyncSize"]))
                    {
                        // Dots in the object reference become underscores, e.g. "A.B.7" becomes
                        // "A_B_7_" followed by a 14-digit UTC timestamp and ".zip".
                        string filename = String.Format("{0}_{1}.{2}", Model.Message.Value.ObjectReference.Value.Replace(".", "_"), DateTime.UtcNow.ToString("yyyyMMddHHmmss"), "zip");

                        DownloadSyncFileList(fileIDList, keyLocationList, originalFileNameList, filename);
                    }
                    else
                    {
                        EnqueueDocumentsAsynchronousZipCreationResponseMessage resp = null;
                        using (CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient client = new CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                        {
                            EnqueueDocumentsAsynchronousZipCreationRequestMessage req = new EnqueueDocumentsAsynchronousZipCreationRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext)
                            {
                                Id = Model.Message.Value.Id.Value.Value,
                                UniqueIdentifier = Model.Message.Value.UniqueIdentifier.Value.ToString(),
                                DocumentAsyncType = DocumentAsyncTypeDataContract.Message,
                                Reference = Model.Message.Value.ObjectReference.Value,
                                Name = Model.Message.Value.Subject.Value
                            };

                            resp = client.EnqueueDocumentsAsynchronousZipCreation(req);
                        }

                        if (resp.Success)
                        {
                            // A successful enqueue renders the warning panel in its unfinished
                            // state with no document id. CheckDownloadProcessInternal later fills
                            // it in.
                            InitializeWarningMessage(null, false);
                        }
                        else
                        {
                            AddMessageToPanel(MessageType.Error, CommonLibrarySentences.CommonMessages.NoAttachmentsError.Value);
                        }
                    }
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.CommonMessages.NoAttachmentsError.Value);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Returns the sum of attachment sizes and fills the three lists in step, so index i of
        /// each list refers to the same attachment. A null size throws when it is unwrapped.
        /// </summary>
        private long CalculateTotalFilesSize(ref CustomList<string> fileIdList, ref CustomList<string> keyLocationList, ref CustomList<string> originalFileNameList)
        {
            long result = 0;

            foreach (DocumentModelValueNode item in Model.MessageAttachments.Value)
            {
                result += item.Value.Size.Value.Value;
                fileIdList.Add(item.Value.FileId.Value);
                keyLocationList.Add(item.Value.KeyLocation.Value);
                originalFileNameList.Add(item.Value.Name.Value);
            }

            return result;
        }

        /// <summary>
        /// Asks the documents service to build a zip of the listed files under the given name. A
        /// redirect is written only when the returned document id is positive; otherwise nothing is
        /// written.
        /// </summary>
        private void DownloadSyncFileList(CustomList<string> fileIdList, CustomList<string> keyLocationList, CustomList<string> originalFileNameList, string outputFilename)
        {
            GetDocumentsZIPResponseMessage resp = null;
            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                var req = new GetDocumentsZIPRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext)
                {
                    FileIdList = new CustomListDataContract<string>(fileIdList),
                    KeyLocationsList = new CustomListDataContract<string>(keyLocationList),
                    OriginalFileNameList = new CustomListDataContract<string>(originalFileNameList),
                    ZIPFileName = outputFilename
                };

                resp = client.GetDocumentsZIP(req);
            }

            if (resp != null && resp.DocumentID > 0)
            {
                using (HtmlTextWriter w = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(w, MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(resp.DocumentID), true);
                }
            }
        }

        /// <summary>
        /// Asks whether the buyer has already added any of these files to the reply analysis for
        /// this request and supplier. Returns false when the service gives no response.
        /// </summary>
        protected bool CheckIfReplyAnalysisAlreadyHasDocumentsAddedByBuyer()
        {
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                CheckIfReplyAnalysisHasAttachmentsAddedByBuyerRequestMessage req = new CheckIfReplyAnalysisHasAttachmentsAddedByBuyerRequestMessage(CurrentUserContext)
                {
                    BuyerPPI = Model.Message.Value.BuyerPPI.Value,
                    RequestIdentifier = Model.RequestId.Value,
                    SupplierAdress = Model.Message.Value.From.Value,
                    FileIds = new CustomListDataContract<string>()
                };
                req.FileIds.AddRange(Model.MessageAttachments.Value.Select(o => o.Value.FileId.Value));

                CheckIfReplyAnalysisHasAttachmentsAddedByBuyerResponseMessage resp = client.CheckIfReplyAnalysisHasAttachmentsAddedByBuyer(req);
                if (resp != null)
                {
                    return resp.AlreadyHasBuyerAttachments;
                }
            }
            return false;
        }

        /// <summary>
        /// Polls the asynchronous zip status for this message. Only a finished process re-renders
        /// the warning panel and download button with the generated document's id; an unfinished
        /// one returns without output.
        /// </summary>
        protected override ActionResult CheckDownloadProcessInternal()
        {
            using (CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient client = new CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
            {
                GetAsynchronousDocumentByMessageIdRequestMessage req = new GetAsynchronousDocumentByMessageIdRequestMessage(CurrentUserContext);
                req.MessageId = Model.Message.Value.Id.Value.Value;

                GetAsynchronousDocumentByMessageIdResponseMessage resp = client.GetAsynchronousDocumentByMessageId(req);

                if (resp != null && resp.QueryResult != null)
                {
                    long documentId = resp.QueryResult.DocumentId;
                    bool processFinished = resp.QueryResult.ProcessingFinished;

                    if (processFinished)
                    {
                        InitializeWarningMessage(documentId, processFinished);
                    }
                }

                return new EmptyResult();
            }
        }

        /// <summary>
        /// Creates the asynchronous-document and generated-document nodes when they are missing so
        /// they can be written to. It then sets the finished flag and renders the two dependent
        /// elements. It is called with (null, false) after enqueueing and with (id, true) once
        /// polling sees completion.
        /// </summary>
        private void InitializeWarningMessage(long? documentId, bool finished)
        {
            if (!Model.Message.Value.AsynchronousDocument.HasValue)
            {
                Model.Message.Value.AsynchronousDocument.Value = new DocumentAsyncModel();
            }

            if (documentId.HasValue)
            {
                if (!Model.Message.Value.AsynchronousDocument.Value.DocumentGenerated.HasValue)
                {
                    Model.Message.Value.AsynchronousDocument.Value.DocumentGenerated.Value = new DocumentModel();
                }

                Model.Message.Value.AsynchronousDocument.Value.DocumentGenerated.Value.Id.Value = documentId;
            }

            Model.Message.Value.AsynchronousDocument.Value.ProcessingFinished.Value = finished;

            // Both elements are re-initialized from the updated model before rendering. Rendering
            // them without this would show their previous state.
            InitializeWarningPanelDownloadAllElement();
            InitializeDownloadAllAttachmentsButtonElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divWarningPanelDownloadAll.Render(writer);
                _btnDownloadAllAttachmentsButton.Render(writer);
            }
        }

        /// <summary>
        /// Initializes the main table elements first because the print table reuses their fields. A
        /// procedure-linked message is filed under its procedure identifier and reference; any
        /// other message uses its object reference for both name and description.
        /// </summary>
        protected override ActionResult PrintInternal()
        {
            InitializeMainFormMainTableElement();
            try
            {
                long newDocumentID;

                if (Model.Message.Value.ProcedureUniqueIdentifier.HasValue && Model.Message.Value.ProcedureReference.HasValue)
                {
                    newDocumentID = PrintMessageToFile(Model.Message.Value.ProcedureUniqueIdentifier.Value.Replace(".", "_"), Model.Message.Value.ProcedureReference.Value);
                }
                else
                {
                    newDocumentID = PrintMessageToFile(Model.Message.Value.ObjectReference.Value.Replace(".", "_"), Model.Message.Value.ObjectReference.Value);
                }

                // A redirect to the stored PDF is written only for a positive document id.
                if (newDocumentID > 0)
                {
                    using (HtmlTextWriter w = CreateHtmlTextWriter())
                    {
                        WriteRedirectToUrl(w, MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(newDocumentID), true);
                    }
                }
            }
            catch (ArchiveClientException ex)
            {
                //log and show error message
                LogHelper.Instance.Error(ex);
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.CommonMessages.ArchiveStoringFileError.Value);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Renders the message to PDF bytes, stores them in the archive, and computes SHA1 and
        /// SHA256 hashes of the stored file. It then creates document metadata owned by this
        /// message, links the stored file id, persists the document and returns its new id.
        /// </summary>
        public long PrintMessageToFile(string filename, string fileDescription)
        {
            byte[] fileToSave = PrintMessageContents();

            ClientArchive ca = new ClientArchive();
            // The archive returns the name it actually stored under. That name, not the requested
            // one, is used for hashing and as the file id.
            string finalFileName = ca.StoreFileFromByteArr(filename + ".pdf", fileToSave);

            string hash = ca.GetFileHash(finalFileName, AlneDex.Services.Archive.SignatureHelperHashType.SHA1);
            string hash2 = ca.GetFileHash(finalFileName, AlneDex.Services.Archive.SignatureHelperHashType.SHA256);

            // The SHA256 hash is passed before the SHA1 hash in this call, and the byte array's
            // length is given as the size.
            DocumentModel newDoc = DocHelper.CreateDocument(filename + ".pdf", fileDescription, CurrentUserContext.CurrentAppUserId,
                CurrentUserContext.UserCode, hash2, hash, fileToSave.Length, "File", 0);

            OwnerModel newDocumentOwner = new OwnerModel();
            newDocumentOwner.OwnerType.Value = "Message";
            newDocumentOwner.Code.Value = Model.Message.Value.UniqueIdentifier.ToString();
            newDoc.Owners.Value = new NodeBase<OwnerModelValueNode>();
            newDoc.Owners.Value.AddChildNode(new OwnerModelValueNode(newDocumentOwner));

            // The stored name is written to both the document's FileId and its nested file's
            // FileId.
            newDoc.FileId.Value = finalFileName;
            newDoc.File.Value.FileId.Value = finalFileName;

            newDoc = DocHelper.PersistDocument(newDoc);

            return newDoc.Id.Value.Value;
        }

        /// <summary>
        /// Renders the print table into a PDF using the current request, controller context and
        /// view data, with the controller's translation resources. The converter is disposed when
        /// the using block ends.
        /// </summary>
        private byte[] PrintMessageContents()
        {
            byte[] fileToSave = null;
            using (Html2PdfConverter c = new Html2PdfConverter(this.Request, this.ControllerContext, this.ViewData, false))
            {
                c.AddToBody(CreateMainTableForPrint());

                fileToSave = c.getPDFByteArrayWithTranslations(GetTranslationResourcePath());
            }
            return fileToSave;
        }

        /// <summary>
        /// Wraps the existing third main-table row in a new table in Print view mode. These
        /// changes, full width, a disabled procedure link and widened fieldsets, are made on the
        /// controller's shared fields, so they stay in effect for anything rendered later in the
        /// same request.
        /// </summary>
        private MVCViewTable CreateMainTableForPrint()
        {
            MVCViewTable _specialMainTable = new MVCViewTable(null);
            _specialMainTable.ViewMode = MVCViewElementViewMode.Print;
            _specialMainTable.Rows = new MVCViewTableRowCollection();
            _frmMainFormTblMainTableTrRow3.ViewMode = MVCViewElementViewMode.Print;
            _frmMainFormTblMainTableTrRow3.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);

            _lnkProcedureReferenceLink.IsEnabled = false;

            _fdsMessageAreaDetails.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            _fdsMessageBodyWrapper.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);

            _specialMainTable.Rows.Add(_frmMainFormTblMainTableTrRow3);

            return _specialMainTable;
        }

        #region Questions
        protected override ActionResult AddQuestionsSelectedInternal()
        {
            // Flips true to false and false to true. A null value stays null.
            Model.AddQuestionsSelected.Value = Model.AddQuestionsSelected.Value.HasValue ? !Model.AddQuestionsSelected.Value.Value : new bool?();
            InitializeMessageBodyWrapperElement();
            InitializeTableQuestionsElement();

            // Re-renders the body wrapper and questions table so the page reflects the toggled
            // state.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fdsMessageBodyWrapper.Render(writer);
                _tblTableQuestions.Render(writer);
            }
            return new EmptyResult();
        }
        #endregion Questions

        /// <summary>
        /// Turns line feeds into &lt;br&gt; so multi-line question text keeps its breaks in HTML.
        /// Example: "a\nb" becomes "a&lt;br&gt;b", and "\r\n" becomes "\r&lt;br&gt;".
        /// </summary>
        public override MVCViewSpan InitializeQuestionDescriptionTextElement(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            MVCViewSpan result = base.InitializeQuestionDescriptionTextElement(parent, item, rowIdxTableQuestionsRepeater);

            if (result.Text != null && result.Text.HasValue)
            {
                result.Text = new StringValueWrapper(result.Text.Value.Replace("\n", "<br>"));
            }

            return result;
        }

        /// <summary>
        /// Applies the same line-break conversion to the reply text.
        /// </summary>
        public override MVCViewSpan InitializeQuestionReplyTextElement(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
        {
            MVCViewSpan result = base.InitializeQuestionReplyTextElement(parent, item, rowIdxTableQuestionsRepeater);

            if (result.Text != null && result.Text.HasValue)
            {
                result.Text = new StringValueWrapper(result.Text.Value.Replace("\n", "<br>"));
            }

            return result;
        }

        /// <summary>
        /// Math.Min clamps the removed length to the characters left after index. Example: "abcdef"
        /// with index 2 and length 10 removes "cdef" and gives "ab" followed by the replacement. A
        /// negative or too-large index still throws.
        /// </summary>
        public string ReplaceAt(string str, int index, int length, string replace)
        {
            return str.Remove(index, Math.Min(length, str.Length - index)).Insert(index, replace);
        }

    }

}
