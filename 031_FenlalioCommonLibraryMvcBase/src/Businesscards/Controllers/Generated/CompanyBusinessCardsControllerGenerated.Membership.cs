/*
 * Lazily builds the membership section of the company business card view. The section is a div
 * whose children show a request button, a member badge, a pending button or a rejected notice,
 * each shown only for the matching card membership state. Each Initialize method creates its
 * element only while its field is still null, sets Controller and ParentElement, and container
 * methods run their child initializers in order before appending the results. Children read their
 * parent's field when they are built, so the container must be created before its children for
 * ParentElement to be set. Visibility delegates rerun against Model each time they are read, while
 * click arguments take Model values once, when the trigger is built.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using Fenlalio.CommonLibrary.MvcLib;

    using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    public abstract partial class CompanyBusinessCardsControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsModel>
    {
        /// <summary>
        /// Entry point for the whole membership subtree; it creates the root div and, through the
        /// nested initializers, every element below it, with the root hung under whatever
        /// _tblCardsTableTrCardTdCompanyData holds at that moment.
        /// </summary>
        public virtual void InitializeBusinessCardMembershipElement()
        
        {
        
            // The null guard makes repeated calls do nothing, so children are never rebuilt or
            // added to the collection twice.
            if (_divBusinessCardMembership == null)
            {
                // The section is visible only for Standard cards that carry a MembershipId;
                // Object.Equals compares the boxed enum values, and the delegate is evaluated on
                // each read of IsVisible, so it follows later changes to Model.
                _divBusinessCardMembership = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divBusinessCardMembership",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                        Object.Equals(Model.CardType.Value, Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Standard)
                        && Model.Card.Value.MembershipId.HasValue),
                    ParentElement = _tblCardsTableTrCardTdCompanyData,
                };
            
                // The collection is created before any child initializer runs, and the Add calls
                // below fix the children's order: break line, request button, member div, pending
                // button, rejected div.
                _divBusinessCardMembership.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer must run before its field is added, otherwise Add would receive
                // null or a stale element.
                InitializeBusinessCardMembershipbr1Element();
                _divBusinessCardMembership.ChildElements.Add(_divBusinessCardMembershipBrkbr1);
                InitializeMembershipRequestButtonElement();
                _divBusinessCardMembership.ChildElements.Add(_btnMembershipRequestButton);
                InitializeMemberDivElement();
                _divBusinessCardMembership.ChildElements.Add(_divMemberDiv);
                InitializeWaitingMembershipApprovalElement();
                _divBusinessCardMembership.ChildElements.Add(_btnWaitingMembershipApproval);
                InitializeRejectedDivElement();
                _divBusinessCardMembership.ChildElements.Add(_divRejectedDiv);
            }         
        }
        
        /// <summary>
        /// A plain break line whose Id is prefixed with the parent div's Id; it has no visibility
        /// rule of its own and follows the root div's visibility.
        /// </summary>
        public virtual void InitializeBusinessCardMembershipbr1Element()
        {            
            if (_divBusinessCardMembershipBrkbr1 == null)
            {
                _divBusinessCardMembershipBrkbr1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divBusinessCardMembership_brkbr1",
                    ParentElement = _divBusinessCardMembership
                };
            
            }
        }
    
        /// <summary>
        /// The request button is shown only when the membership state is Cancelled; Alt and Text
        /// both come from the MembershipStatusNone sentence.
        /// </summary>
        public virtual void InitializeMembershipRequestButtonElement()
        
        {
        
            if (_btnMembershipRequestButton == null)
            {
                _btnMembershipRequestButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton()
                {
                    Controller = this,
                    Id = "btnMembershipRequestButton",
                    CssClass = "btn btn-main",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                        Object.Equals(Model.Card.Value.MembershipState.Value, Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Cancelled)),
                    Alt = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.MembershipStatusNone.DefaultValue,
                    ParentElement = _divBusinessCardMembership,
                };
            
                _btnMembershipRequestButton.Text = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.MembershipStatusNone.DefaultValue;
                // Only a format-style sentence gets extra markup: its argument values are
                // serialized into a data-sentencevalues attribute.
                if (_btnMembershipRequestButton.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceArguments = new List<object>();
                    StringFormatValueWrapper ___text = _btnMembershipRequestButton.Text as StringFormatValueWrapper;
                    // Each argument becomes an object with an empty name and its value, with a
                    // value-less argument written as an empty string; two arguments "A" and one
                    // without a value give [{name:"",value:"A"},{name:"",value:""}].
                    foreach (IValueWrapper<String> item in ___text.Values)
                        sentenceArguments.Add(new {name = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                
                    _btnMembershipRequestButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArguments);
                }
            
                // Clicking sends a non-Ajax GET to the CompanyBusinessCards RequestMembership
                // action in AREA_NAME and blocks the form while it runs.
                _btnMembershipRequestButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyBusinessCards",
                    ActionName = "RequestMembership",
                    UseAjax = false,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
	                    new MVCViewArgument()
	                    {
	                        // The expression Model.Card.Value.CompanyCode is evaluated once, when
	                        // this trigger is built, unlike the IsVisible delegates, so Model must
	                        // already hold the card before this initializer runs.
	                        Name = "companyCode", 
	                        Value = Model.Card.Value.CompanyCode
	                    }
                    })
                });
            
                // Called after the OnClick trigger is attached, passing the service action name
                // and the button to GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new List<string> { "CompanyBusinessCards.RequestMembership" }, _btnMembershipRequestButton);
            }
        }
    
        /// <summary>
        /// Container shown only for the Member state; it holds the check image followed by the
        /// membership label, built in that order.
        /// </summary>
        public virtual void InitializeMemberDivElement()
        
        {
        
            if (_divMemberDiv == null)
            {
                _divMemberDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divMemberDiv",
                    CssClass = "PaddingTop10",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                        Object.Equals(Model.Card.Value.MembershipState.Value, Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Member)),
                    ParentElement = _divBusinessCardMembership,
                };
            
                // As with the root div, the child collection exists before the children are
                // created and added, so the image comes before the label.
                _divMemberDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMemberOfCompanyElement();
                _divMemberDiv.ChildElements.Add(_imgMemberOfCompany);
                InitializeAlreadyMemberTextElement();
                _divMemberDiv.ChildElements.Add(_lblAlreadyMemberText);
            }
        }
    
        /// <summary>
        /// A static image whose Source is resolved once through GenerateContentUrl from a
        /// backslash-separated relative path; it has no visibility rule of its own and follows the
        /// member div.
        /// </summary>
        public virtual void InitializeMemberOfCompanyElement()
        
        {
        
            if (_imgMemberOfCompany == null)
            {
                _imgMemberOfCompany = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
                {
                    Controller = this,
                    Id = "imgMemberOfCompany",
                    ParentElement = _divMemberDiv,
                    Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\check_green.png")),
                };
            
            }
        }
    
        /// <summary>
        /// The label text is the MembershipStatusMember sentence, and the CSS classes only style
        /// it; visibility comes from the enclosing member div.
        /// </summary>
        public virtual void InitializeAlreadyMemberTextElement()
        
        {
        
            if (_lblAlreadyMemberText == null)
            {
                _lblAlreadyMemberText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel()
                {
                    Controller = this,
                    Id = "lblAlreadyMemberText",
                    CssClass = "PaddingLeft5 TextRules6 TextBold",
                    ParentElement = _divMemberDiv,
                };
            
                _lblAlreadyMemberText.Text = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.MembershipStatusMember.DefaultValue;
                // Same format-sentence handling as the request button: argument values go into
                // data-sentencevalues with empty names and empty strings for missing values.
                if (_lblAlreadyMemberText.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceArguments = new List<object>();
                    StringFormatValueWrapper ___text = _lblAlreadyMemberText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in ___text.Values)
                        sentenceArguments.Add(new {name = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                
                    _lblAlreadyMemberText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArguments);
                }
            }
        }
    
        /// <summary>
        /// The button shown while membership is Pending; despite its Id, clicking it cancels the
        /// pending request.
        /// </summary>
        public virtual void InitializeWaitingMembershipApprovalElement()
        
        {
        
            if (_btnWaitingMembershipApproval == null)
            {
                _btnWaitingMembershipApproval = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton()
                {
                    Controller = this,
                    Id = "btnWaitingMembershipApproval",
                    CssClass = "BusinessCardSuccess btn btn-success",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                        Object.Equals(Model.Card.Value.MembershipState.Value, Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Pending)),
                    Alt = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.MembershipStatusPending.DefaultValue,
                    ParentElement = _divBusinessCardMembership,
                };
            
                // Alt and Text share the MembershipStatusPending sentence, so the tooltip and the
                // caption show the same text.
                _btnWaitingMembershipApproval.Text = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.BusinessCardsMessages.MembershipStatusPending.DefaultValue;
                if (_btnWaitingMembershipApproval.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceArguments = new List<object>();
                    StringFormatValueWrapper ___text = _btnWaitingMembershipApproval.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in ___text.Values)
                        sentenceArguments.Add(new {name = String.Empty, value = item.HasValue ? item.Value : String.Empty});
                
                    _btnWaitingMembershipApproval.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArguments);
                }
            
                // Clicking sends a non-Ajax GET to CancelMembership in AREA_NAME, blocking the
                // form, with arguments captured when the trigger is built.
                _btnWaitingMembershipApproval.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyBusinessCards",
                    ActionName = "CancelMembership",
                    UseAjax = false,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
	                    new MVCViewArgument()
	                    {
	                        // The membership id comes first, then the company code; both are read
	                        // from Model.Card.Value at construction, so the card must already be
	                        // loaded.
	                        Name = "id", 
	                        Value = Model.Card.Value.MembershipId
	                    }, 
	                    new MVCViewArgument()
	                    {
	                        Name = "companyCode", 
	                        Value = Model.Card.Value.CompanyCode
	                    }
                    })
                });
            
                // Same configuration call as the request button, here under the CancelMembership
                // action name.
                this.GetServiceActionConfiguration(new List<string> { "CompanyBusinessCards.CancelMembership" }, _btnWaitingMembershipApproval);
            }
        }
    
        /// <summary>
        /// Container shown only for the Rejected state; it holds the cross image and then the
        /// rejection text label.
        /// </summary>
        public virtual void InitializeRejectedDivElement()
        
        {
        
            if (_divRejectedDiv == null)
            {
                _divRejectedDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divRejectedDiv",
                    CssClass = "PaddingTop10",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                        Object.Equals(Model.Card.Value.MembershipState.Value, Fenlalio.CommonLibrary.Services.Contracts.Common.MembershipStateDataContract.Rejected)),
                    ParentElement = _divBusinessCardMembership,
                };
            
                // The child collection is created first, and the Add calls below place the image
                // before the label.
                _divRejectedDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRejectedDivMembershipStatusRejectedElement();
                _divRejectedDiv.ChildElements.Add(_divRejectedDivImgMembershipStatusRejected);
                InitializeMembershipRejectTextElement();
                _divRejectedDiv.ChildElements.Add(_lblMembershipRejectText);
            }
        }
    
        /// <summary>
        /// The Id is prefixed with the rejected div's Id, and the image's ParentElement is read
        /// from _divRejectedDiv, so InitializeRejectedDivElement must create that div before
        /// calling this method.
        /// </summary>
        public virtual void InitializeRejectedDivMembershipStatusRejectedElement()
        
        {
        
            if (_divRejectedDivImgMembershipStatusRejected == null)
            {
                _divRejectedDivImgMembershipStatusRejected = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
                {
                    Controller = this,
                    Id = "divRejectedDiv_imgMembershipStatusRejected",
                    ParentElement = _divRejectedDiv,
                    Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\cross_small.png")),
                };
            
            }
        }
    }
}
