
/*
 * Builds, on demand, the view-element tree for the cookies row of a requirements check page. The
 * tree has an outer div under the main form, a header container, and a collapsible "More info"
 * widget. The header holds a title label, a value label, OK and NOT OK badge divs, and a loading
 * image. Each Initialize method creates its element only while its backing field is null, then
 * calls its children's initializers and adds them. A parent's field is always assigned before its
 * children are built, so a child's ParentElement refers to the new parent. Visibility is bound
 * through delegates that read the model each time they are evaluated.
 */
using System;
using System.Collections.Generic;

using System.Web.Mvc;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;


using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated {
    public abstract partial class SystemRequirementsValidatorCommonControllerGenerated: AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel> {
		/// <summary>
		/// Entry point for the section. The null guard makes repeated calls no-ops, so children are
		/// never added twice. ParentElement takes whatever _frmMainForm holds at this moment; if
		/// the form has not been initialized yet, the parent stays null.
		/// </summary>
		public virtual void InitializeCookiesElement() { 	if(_divCookies == null ) {
            _divCookies = 
                new  MVCViewDiv (null) {
                    Controller = this,
                    Id = "divCookies",
                    CssClass = "HealthCheckModule",
                    ParentElement = _frmMainForm
                } ;
            // The collection must exist before the Add calls below; the order of the Adds sets the
            // rendering order: header first, then the widget.
            _divCookies.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Called after _divCookies is assigned so the header's ParentElement points at it;
            // calling this method on its own first would leave that parent null.
            InitializeCookiesHeaderContainerElement();
            _divCookies.ChildElements.Add(_divCookiesHeaderContainer);
            InitializeCookiesCollapsibleWidgetElement();
            _divCookies.ChildElements.Add(_sumCookiesCollapsibleWidget);
        }
	}
		/// <summary>
		/// Builds the header row; its five children are created and appended in order: title, value
		/// text, OK badge, NOT OK badge, loading image.
		/// </summary>
		public virtual void InitializeCookiesHeaderContainerElement() { 	if(_divCookiesHeaderContainer == null ) {
            _divCookiesHeaderContainer = 
                new  MVCViewDiv (null) {
                    Controller = this,
                    Id = "divCookiesHeaderContainer",
                    ParentElement = _divCookies
                } ;
            // Each child initializer runs before its Add, so the field being added is already
            // populated; a child field set earlier elsewhere is reused rather than rebuilt.
            _divCookiesHeaderContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeCookiesTitleLabelElement();
            _divCookiesHeaderContainer.ChildElements.Add(_lblCookiesTitleLabel);
            InitializeCookiesValueLabelElement();
            _divCookiesHeaderContainer.ChildElements.Add(_lblCookiesValueLabel);
            InitializeCookiesValueButtonOKElement();
            _divCookiesHeaderContainer.ChildElements.Add(_divCookiesValueButtonOK);
            InitializeCookiesValueButtonNotOKElement();
            _divCookiesHeaderContainer.ChildElements.Add(_divCookiesValueButtonNotOK);
            InitializeCookiesLoadingImageElement();
            _divCookiesHeaderContainer.ChildElements.Add(_divCookiesLoadingImage);
        }
	}
		/// <summary>
		/// Static "Active Cookies" title. One wrapper instance supplies HelpText, Title and Text,
		/// so all three show the same string.
		/// </summary>
		public virtual void InitializeCookiesTitleLabelElement() { 	if(_lblCookiesTitleLabel == null ) {
                      var txt3886 = new StringValueWrapper("Active Cookies") ;
            _lblCookiesTitleLabel = 
                new  MVCViewLabel ("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblCookiesTitleLabel") {
                    Controller = this,
                    Id = "lblCookiesTitleLabel",
                    CssClass = "HealthCheckTitle HealthCheckTitleLineHeight",
                    ParentElement = _divCookiesHeaderContainer,
                    HelpText = txt3886,
                    Title = txt3886,
                    Text = txt3886
                } ;
            // Only a format wrapper carries placeholder values. Each value becomes an object with
            // an empty key k and value v. A missing value becomes an empty string, so values ["3",
            // none] serialize as [{k:"",v:"3"},{k:"",v:""}].
            if(_lblCookiesTitleLabel.Text is StringFormatValueWrapper) {
                var localS3887 = new List<Object>();
          
          var t3886 = _lblCookiesTitleLabel.Text as StringFormatValueWrapper;
          foreach(var val3886 in t3886.Values) {
            localS3887.Add(new { 
               k = "",
               v = val3886.HasValue? val3886.Value: ""
            } );
          }
          // The list is JSON-encoded into the data-sentencevalues HTML attribute for use on the
          // client.
          _lblCookiesTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localS3887);
        }
        }
	}
		/// <summary>
		/// Default value text "Can't detect" sits at the right of the header. It is not bound to
		/// the model here, so it stays fixed unless changed elsewhere.
		/// </summary>
		public virtual void InitializeCookiesValueLabelElement() { 	if(_lblCookiesValueLabel == null ) {
                      var txt3888 = new StringValueWrapper("Can't detect") ;
            _lblCookiesValueLabel = 
                new  MVCViewLabel ("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblCookiesValueLabel") {
                    Controller = this,
                    Id = "lblCookiesValueLabel",
                    CssClass = "pull-right TextRules5 HealthCheckValueLineHeight",
                    ParentElement = _divCookiesHeaderContainer,
                    HelpText = txt3888,
                    Title = txt3888,
                    Text = txt3888
                } ;
            // Same placeholder serialization as the title label, applied to this label's own text
            // wrapper.
            if(_lblCookiesValueLabel.Text is StringFormatValueWrapper) {
                var localS3889 = new List<Object>();
          
          var t3888 = _lblCookiesValueLabel.Text as StringFormatValueWrapper;
          foreach(var val3888 in t3888.Values) {
            localS3889.Add(new { 
               k = "",
               v = val3888.HasValue? val3888.Value: ""
            } );
          }
          _lblCookiesValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localS3889);
        }
        }
	}
		/// <summary>
		/// Green badge container. Its IsVisible delegate reads Model.CookiesIsOK when it is
		/// evaluated, not when the element is built, so later model changes show or hide it.
		/// Unwrapping .Value.Value assumes both levels are populated.
		/// </summary>
		public virtual void InitializeCookiesValueButtonOKElement() { 	if(_divCookiesValueButtonOK == null ) {
            _divCookiesValueButtonOK = 
                new  MVCViewDiv (null) {
                    Controller = this,
                    Id = "divCookiesValueButtonOK",
                    CssClass = "HealthCheckButtonOK",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return (bool?)Model.CookiesIsOK.Value.Value; } ) as IValueWrapper<bool?>,
                    ParentElement = _divCookiesHeaderContainer
                } ;
            // The badge's only child is the "OK" label, built after the badge field is set so the
            // label's parent is this div.
            _divCookiesValueButtonOK.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeCookiesValueLabelOKElement();
            _divCookiesValueButtonOK.ChildElements.Add(_lblCookiesValueLabelOK);
        }
	}
		/// <summary>
		/// Text label inside the OK badge. ParentElement is the OK div, not the header container.
		/// </summary>
		public virtual void InitializeCookiesValueLabelOKElement() { 	if(_lblCookiesValueLabelOK == null ) {
                      var txt3890 = new StringValueWrapper("OK") ;
            _lblCookiesValueLabelOK = 
                new  MVCViewLabel ("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblCookiesValueLabelOK") {
                    Controller = this,
                    Id = "lblCookiesValueLabelOK",
                    CssClass = "TextRules9",
                    ParentElement = _divCookiesValueButtonOK,
                    HelpText = txt3890,
                    Title = txt3890,
                    Text = txt3890
                } ;
            // Placeholder values for the badge text, serialized the same way as the other labels.
            if(_lblCookiesValueLabelOK.Text is StringFormatValueWrapper) {
                var localS3891 = new List<Object>();
          
          var t3890 = _lblCookiesValueLabelOK.Text as StringFormatValueWrapper;
          foreach(var val3890 in t3890.Values) {
            localS3891.Add(new { 
               k = "",
               v = val3890.HasValue? val3890.Value: ""
            } );
          }
          _lblCookiesValueLabelOK.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localS3891);
        }
        }
	}
		/// <summary>
		/// Counterpart of the OK badge, shown from Model.CookiesIsNotOK. The two flags are
		/// independent model values, so nothing here stops both or neither badge from being
		/// visible.
		/// </summary>
		public virtual void InitializeCookiesValueButtonNotOKElement() { 	if(_divCookiesValueButtonNotOK == null ) {
            _divCookiesValueButtonNotOK = 
                new  MVCViewDiv (null) {
                    Controller = this,
                    Id = "divCookiesValueButtonNotOK",
                    CssClass = "HealthCheckButtonNotOK",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return (bool?)Model.CookiesIsNotOK.Value.Value; } ) as IValueWrapper<bool?>,
                    ParentElement = _divCookiesHeaderContainer
                } ;
            // Adds the single "NOT OK" label as this badge's child.
            _divCookiesValueButtonNotOK.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeCookiesValueLabelNotOKElement();
            _divCookiesValueButtonNotOK.ChildElements.Add(_lblCookiesValueLabelNotOK);
        }
	}
		/// <summary>
		/// Text label inside the NOT OK badge, parented to that badge div.
		/// </summary>
		public virtual void InitializeCookiesValueLabelNotOKElement() { 	if(_lblCookiesValueLabelNotOK == null ) {
                      var txt3892 = new StringValueWrapper("NOT OK") ;
            _lblCookiesValueLabelNotOK = 
                new  MVCViewLabel ("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblCookiesValueLabelNotOK") {
                    Controller = this,
                    Id = "lblCookiesValueLabelNotOK",
                    CssClass = "TextRules9",
                    ParentElement = _divCookiesValueButtonNotOK,
                    HelpText = txt3892,
                    Title = txt3892,
                    Text = txt3892
                } ;
            // Placeholder values for the NOT OK text, serialized into the same data attribute
            // name.
            if(_lblCookiesValueLabelNotOK.Text is StringFormatValueWrapper) {
                var localS3893 = new List<Object>();
          
          var t3892 = _lblCookiesValueLabelNotOK.Text as StringFormatValueWrapper;
          foreach(var val3892 in t3892.Values) {
            localS3893.Add(new { 
               k = "",
               v = val3892.HasValue? val3892.Value: ""
            } );
          }
          _lblCookiesValueLabelNotOK.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(localS3893);
        }
        }
	}
		/// <summary>
		/// Loading indicator with no children. Its visibility follows Model.CookiesLoading on each
		/// evaluation, while its CSS classes also include Hidden.
		/// </summary>
		public virtual void InitializeCookiesLoadingImageElement() { 	if(_divCookiesLoadingImage == null ) {
            _divCookiesLoadingImage = 
                new  MVCViewDiv (null) {
                    Controller = this,
                    Id = "divCookiesLoadingImage",
                    CssClass = "pull-right loadingCursorImg HealthCheckValueLineHeight Hidden",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return (bool?)Model.CookiesLoading.Value.Value; } ) as IValueWrapper<bool?>,
                    ParentElement = _divCookiesHeaderContainer
                } ;
        }
	}
		/// <summary>
		/// Collapsible details panel placed under the outer div, beside the header rather than
		/// inside it.
		/// </summary>
		public virtual void InitializeCookiesCollapsibleWidgetElement() { 	if(_sumCookiesCollapsibleWidget == null ) {
                      var txt3894 = new StringValueWrapper("More info") ;
            _sumCookiesCollapsibleWidget = 
                new  MVCViewSummaryWidget ("CommonLibrary.Common.SystemRequirementsValidatorCommon.sumCookiesCollapsibleWidget") {
                    Controller = this,
                    Id = "sumCookiesCollapsibleWidget",
                    CssClass = "HealthCheckCollapsible Hidden",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return (bool?)( Model.CookiesMoreInfo.Value.Description.HasValue ||  Model.CookiesMoreInfo.Value.UpgradeLink.HasValue ||  (Model.CookiesMoreInfo.Value.CompatibleVersions.HasValue && Model.CookiesMoreInfo.Value.CompatibleVersions.Value.ChildNodesCount > 0)); } ) as IValueWrapper<bool?>,
                    ParentElement = _divCookies,
                    HelpText = txt3894,
                    Title = txt3894
                } ;
            _sumCookiesCollapsibleWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // WidgetTitle is set apart from Title and HelpText, which come from the initializer.
            _sumCookiesCollapsibleWidget.WidgetTitle = new StringValueWrapper("More info") as IValueWrapper<string>;
            _sumCookiesCollapsibleWidget.UseElevator = BooleanValueWrapper.TRUE;
            _sumCookiesCollapsibleWidget.ShowTitle = BooleanValueWrapper.TRUE;
            // Content starts collapsed and opens to the right; UseElevator and ShowTitle are set
            // to true alongside it.
            _sumCookiesCollapsibleWidget.ContentStartsClosed = new BooleanValueWrapper(true);
            _sumCookiesCollapsibleWidget.OpenContentPosition = SummaryWidgetOpenContentPosition.Right;
            // The content container is built after the widget field is set, then added as the
            // widget's only child.
            InitializeCookiesCollapsibleContentContainerElement();
            _sumCookiesCollapsibleWidget.ChildElements.Add(_divCookiesCollapsibleContentContainer);
        }
	}
	}
}
