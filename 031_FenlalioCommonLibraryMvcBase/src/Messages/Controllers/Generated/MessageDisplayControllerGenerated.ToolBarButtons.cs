/*
 * Builds the toolbar at the top of the message display form, together with its back link and its
 * Reply, Reply All, Print and Close buttons, once per controller instance. The toolbar method
 * creates the widget and stores it in its field. It then calls each element initializer before
 * adding that element's field to the left or right collection, so every initializer must run
 * before its field is read. Each initializer checks its own field for null first, so repeat calls
 * reuse the element already built instead of making a new one. Button visibility is read from the
 * model through delegates, and clicks either call controller actions over Ajax or run client
 * script. The finished toolbar goes to OnPageToolBarInitialize as the last step, so that hook
 * receives it fully populated.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel>
    {
        /// <summary>
        /// Initialize View Data Structure for FrmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
            // The null guard makes the method safe to call more than once: after the first call
            // the existing toolbar and its children are kept unchanged.
            if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
                var toolBar = this;
                // This local has the same name as the field, so inside this block the name refers
                // to the local until it is written back through toolBar below. The translation
                // function ignores folderName and returns folderLabel unchanged.
                var _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,
                    DefaultSelected = ToolBarEnum.Reply,
                    Selected = new Func<ToolBarEnum?>(GetToolBarSelectedItem),
                    ReleaseName = "CommonLibrary",
                    TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); }
                };
                // The field must be set before the child initializers run, because each child
                // reads this field for its ParentElement; assigning it afterwards would leave
                // every child with a null parent.
                toolBar._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;

                #region LeftElements
                // Add is reached through a cast to CustomList<MVCViewElement>, so the cast relies
                // on the new collection being that type.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();

                // The initializer must run first, because the next line adds the field it fills
                // and would otherwise add null. The script that follows hides this link by its Id
                // when the browser history holds a single entry, since there is then no page to go
                // back to.
                InitializeMainFormMainTableRow1Cell1ToolBarBackElement();//Create tag reference
                ((CustomList<MVCViewElement>)_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements).Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
                
                ((CustomList<MVCViewElement>)_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions).Add(new MVCViewLiteralElement { Content = @"<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
                #endregion //LeftElements

                #region RightElements
                // Right-side elements are added in the order Reply, Reply All, Print, Close, each
                // right after its initializer fills its field.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();

                InitializeReplyElement();//Create tag reference
                ((CustomList<MVCViewElement>)_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements).Add(_btnReply);
                
                InitializeReplyAllElement();//Create tag reference
                ((CustomList<MVCViewElement>)_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements).Add(_btnReplyAll);
                
                InitializeprintElement();//Create tag reference
                ((CustomList<MVCViewElement>)_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements).Add(_btnprint);
                
                InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();//Create tag reference
                ((CustomList<MVCViewElement>)_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements).Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                #endregion //RightElements

                // The hook is called last, so an override can inspect or change both element
                // collections after they are complete.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }

        }
        /// <summary>
        /// Initialize View Data Structure for Reply
        /// </summary>
        public virtual void InitializeReplyElement()
        {
            // Guarded like the toolbar, so the toolbar method and any other caller share a single
            // button.
            if (this._btnReply == null)
            {
                // One wrapper instance serves as help text, title and visible text.
                var replyText=new StringValueWrapper("Reply");
                var controller = this;
                // The visibility delegate reads the model when it is evaluated, not here. A null
                // CanReply hides the button the same way false does.
                var _btnReply = new MVCViewButton("CommonLibrary.Messages.MessageDisplay.btnReply")
                {
                    Controller = this,
                    Id = @"btnReply",
                    CssClass = @"btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CanReply.HasValue && this.Model.CanReply.Value==true),
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar
                };
                _btnReply.HelpText = replyText;
                _btnReply.Title = replyText;
                _btnReply.Text = replyText;
                controller._btnReply = _btnReply;
                // When the text is a StringFormatValueWrapper, each of its values becomes a pair
                // with an empty key, and a value with none becomes an empty string. The list is
                // then serialized into the data-sentencevalues attribute. For example, the values
                // "Ann" and one without a value give [{key:"",value:"Ann"},{key:"",value:""}].
                if (_btnReply.Text is StringFormatValueWrapper){var parameters = new List<object>();var format = _btnReply.Text as StringFormatValueWrapper; foreach (var p in format.Values) {parameters.Add(new { key = string.Empty, value = p.HasValue ? p.Value : string.Empty});}((MVCViewElement)_btnReply).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);}

                #region OnClick

                var _ONCLICK = _btnReply.OnClick;
                // Clicking sends a GET over Ajax to the Reply action of the MessageDisplay
                // controller in AREA_NAME and blocks the form while the request runs.
                var serviceTrigger = new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME, ControllerName = @"MessageDisplay", ActionName = @"Reply", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get
                    };
                _ONCLICK.Add(serviceTrigger);
                // The button and the key "MessageDisplay.Reply" are passed to the base class
                // configuration step after the trigger is attached.
                base.GetServiceActionConfiguration(new[] {@"MessageDisplay.Reply"}, _btnReply);
                #endregion //OnClick

            }
        }
        /// <summary>
        /// Initialize View Data Structure for ReplyAll
        /// </summary>
        public virtual void InitializeReplyAllElement()
        {
            // Same pattern as Reply, but visibility follows CanReplyAll and the click calls the
            // ReplyAll action.
            if (this._btnReplyAll == null)
            {
                var replyAllText=new StringValueWrapper("Reply All");
                var controller = this;
                var _btnReplyAll = new MVCViewButton("CommonLibrary.Messages.MessageDisplay.btnReplyAll")
                {
                    Controller = this,
                    Id = @"btnReplyAll",
                    CssClass = @"btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CanReplyAll.HasValue && this.Model.CanReplyAll.Value==true),
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar
                };
                _btnReplyAll.HelpText = replyAllText;
                _btnReplyAll.Title = replyAllText;
                _btnReplyAll.Text = replyAllText;
                controller._btnReplyAll = _btnReplyAll;
                if (_btnReplyAll.Text is StringFormatValueWrapper){var parameters = new List<object>();var format = _btnReplyAll.Text as StringFormatValueWrapper; foreach (var p in format.Values) {parameters.Add(new { key = string.Empty, value = p.HasValue ? p.Value : string.Empty});}((MVCViewElement)_btnReplyAll).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);}

                #region OnClick

                var _ONCLICK = _btnReplyAll.OnClick;
                var serviceTrigger = new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME, ControllerName = @"MessageDisplay", ActionName = @"ReplyAll", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get
                    };
                _ONCLICK.Add(serviceTrigger);
                base.GetServiceActionConfiguration(new[] {@"MessageDisplay.ReplyAll"}, _btnReplyAll);
                #endregion //OnClick

            }
        }
        /// <summary>
        /// Initialize View Data Structure for print
        /// </summary>
        public virtual void InitializeprintElement()
        {
            // Unlike the reply buttons, Print gets no IsVisible delegate here.
            if (this._btnprint == null)
            {
                var printText=new StringValueWrapper("Print");
                var _btnprint = new MVCViewButton("CommonLibrary.Messages.MessageDisplay.btnprint")
                {
                    Controller = this,
                    Id = @"btnprint",
                    CssClass = @"btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar
                };
                _btnprint.HelpText = printText;
                _btnprint.Title = printText;
                _btnprint.Text = printText;
                // Stored directly on this before the attribute step, so the field is set even if a
                // later step throws.
                this._btnprint = _btnprint;
                if (_btnprint.Text is StringFormatValueWrapper){var parameters = new List<object>();var format = _btnprint.Text as StringFormatValueWrapper; foreach (var p in format.Values) {parameters.Add(new { key = string.Empty, value = p.HasValue ? p.Value : string.Empty});}((MVCViewElement)_btnprint).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);}

                #region OnClick

                var _ONCLICK = _btnprint.OnClick;
                // Clicking sends an Ajax GET to the Print action and blocks the form until it
                // returns.
                var serviceTrigger = new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME, ControllerName = @"MessageDisplay", ActionName = @"Print", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get
                    };
                _ONCLICK.Add(serviceTrigger);
                base.GetServiceActionConfiguration(new[] {@"MessageDisplay.Print"}, _btnprint);
                #endregion //OnClick

            }
        }
        /// <summary>
        /// Initialize View Data Structure for ClosePopUp
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
            // Guarded like the other initializers; the toolbar adds this button last on the right
            // side.
            if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
                var closeText=new StringValueWrapper("Close");
                var controller = this;
                var _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("CommonLibrary.Messages.MessageDisplay.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar
                };
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.HelpText = closeText;
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Title = closeText;
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text = closeText;
                controller._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper){var parameters = new List<object>();var format = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper; foreach (var p in format.Values) {parameters.Add(new { key = string.Empty, value = p.HasValue ? p.Value : string.Empty});}((MVCViewElement)_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);}

                #region OnClick

                // The click runs the client-side function CloseModalSupportView and makes no
                // server call.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "CloseModalSupportView"});
                #endregion //OnClick

            }
        }
        /// <summary>
        /// Initialize View Data Structure for Back
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            // The toolbar method calls this first, before adding the link to the left side.
            if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
            {
                var backText=new StringValueWrapper("Back");
                // The link text is a StringBuilderValueWrapper holding the single string "Back",
                // separate from the backText wrapper used for help text and title. OpenInNewWindow
                // is a delegate that always returns false.
                var _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("CommonLibrary.Messages.MessageDisplay.nullBrowser")
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
                    CssClass = @"LinkBack",
                    Text = new StringBuilderValueWrapper
                        {
                            Values = new CustomList<IValueWrapper<String>>(new[] {new StringValueWrapper(@"Back") })
                        },
                    HelpText = backText,
                    Title = backText,
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
                };
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
                // Same data-sentencevalues step as the buttons, applied only if the text is a
                // StringFormatValueWrapper.
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper){var parameters = new List<object>();var format = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper; foreach (var p in format.Values) {parameters.Add(new { key = string.Empty, value = p.HasValue ? p.Value : string.Empty});}((MVCViewElement)_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);}

                #region OnClick

                // The click redirects to the model's PreviousContextUrl, read through the delegate
                // when the trigger runs rather than when the link is built.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {Controller = this,Referer=()=>this.Model.PreviousContextUrl});
                #endregion //OnClick

            }
        }
    }

}
