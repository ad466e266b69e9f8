/*
 * Builds, on first use, the view-element tree for the Javascript row of the system requirements
 * check, and hangs it under the main form element. Each Initialize method fills one controller
 * field only while that field is null, sets its Controller, Id, CSS classes and ParentElement,
 * then calls the initializers of its children and appends them in a fixed order. The outer div
 * holds a header row (title, NOT OK badge, a no-further-checks note, OK badge) and a collapsible
 * "More info" summary widget. Parents must be built before their children, because each child
 * copies its parent field at creation time.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	#region

	using System;
	using System.Collections.Generic;
	using System.Web;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

	#endregion

	public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.SystemRequirementsValidatorCommonModel>
    {

        #region Javascript

        /// <summary>
        /// Root of this section: _frmMainForm must already hold the form element, because its value
        /// is copied into ParentElement here and never set again. Calling this again after the
        /// first build does nothing because of the null guard.
        /// </summary>
        public virtual void InitializeJavascriptElement()
        {
            if (this._divJavascript == null)
            {
                this._divJavascript = new MVCViewDiv();
                this._divJavascript.Controller = this;
                this._divJavascript.Id = "divJavascript";
                this._divJavascript.CssClass = @"HealthCheckModule";
                this._divJavascript.ParentElement = this._frmMainForm;
                this._divJavascript.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each child initializer runs before its Add, so the field being appended has just
                // been filled; an override that leaves the field null would add a null child.
                this.InitializeJavascriptHeaderContainerElement()
;
                this._divJavascript.ChildElements.Add(this._divJavascriptHeaderContainer);

                // The header container is appended first and the summary widget second, so the
                // header renders above the collapsible details.
                this.InitializeJavascriptCollapsibleWidgetElement()
;
                this._divJavascript.ChildElements.Add(this._sumJavascriptCollapsibleWidget);

            }
        }

        /// <summary>
        /// Children are appended as title label, NOT OK badge, no-additional-validations note, OK
        /// badge, and that order is their order in the container. If this runs before
        /// InitializeJavascriptElement, ParentElement takes whatever _divJavascript holds at that
        /// moment, which is null, and the null guard keeps it that way afterwards.
        /// </summary>
        public virtual void InitializeJavascriptHeaderContainerElement()
        {
            if (this._divJavascriptHeaderContainer == null)
            {
                this._divJavascriptHeaderContainer = new MVCViewDiv();
                this._divJavascriptHeaderContainer.Controller = this;
                this._divJavascriptHeaderContainer.Id = "divJavascriptHeaderContainer";
                this._divJavascriptHeaderContainer.ParentElement = this._divJavascript;
                this._divJavascriptHeaderContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeJavascriptTitleLabelElement()
;
                this._divJavascriptHeaderContainer.ChildElements.Add(this._lblJavascriptTitleLabel);

                this.InitializeJavascriptValueButtonNotOKElement()
;
                this._divJavascriptHeaderContainer.ChildElements.Add(this._divJavascriptValueButtonNotOK);

                this.InitializeNoAdditionalValidationsElement()
;
                this._divJavascriptHeaderContainer.ChildElements.Add(this._lblNoAdditionalValidations);

                this.InitializeJavascriptValueButtonOKElement()
;
                this._divJavascriptHeaderContainer.ChildElements.Add(this._divJavascriptValueButtonOK);

            }
        }

        /// <summary>
        /// Builds the title label; one wrapper instance is shared by HelpText, Title and Text, so
        /// all three show the same string.
        /// </summary>
        public virtual void InitializeJavascriptTitleLabelElement()
        {
            if (this._lblJavascriptTitleLabel == null)
            {
                var SRVWJavascriptTitleLabel = new StringValueWrapper(@"Javascript active");

                this._lblJavascriptTitleLabel = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblJavascriptTitleLabel");
                this._lblJavascriptTitleLabel.Controller = this;
                this._lblJavascriptTitleLabel.Id = "lblJavascriptTitleLabel";
                this._lblJavascriptTitleLabel.CssClass = @"HealthCheckTitle HealthCheckTitleLineHeight";
                this._lblJavascriptTitleLabel.ParentElement = this._divJavascriptHeaderContainer;
                this._lblJavascriptTitleLabel.HelpText = SRVWJavascriptTitleLabel;
                this._lblJavascriptTitleLabel.Title = SRVWJavascriptTitleLabel;
                this._lblJavascriptTitleLabel.Text = SRVWJavascriptTitleLabel;

                // Only when Text is a StringFormatValueWrapper is each of its Values turned into
                // an object with an empty Class and the value's text, or an empty string when the
                // value has none. For example, two values where only the first holds "x" give two
                // entries with Value "x" and "". The list is serialized into the
                // data-sentencevalues HTML attribute.
                if (this._lblJavascriptTitleLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<Object>();
                    var sfvw = this._lblJavascriptTitleLabel.Text as StringFormatValueWrapper;
                    foreach (var older in sfvw.Values)
                        values.Add(new { Class = string.Empty, Value = older.HasValue ? older.Value : string.Empty });
                    this._lblJavascriptTitleLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Wrapper div for the negative result badge; unlike the OK badge built later it is not
        /// given the Hidden class, so as built the NOT OK badge is the one without it.
        /// </summary>
        public virtual void InitializeJavascriptValueButtonNotOKElement()
        {
            if (this._divJavascriptValueButtonNotOK == null)
            {
                this._divJavascriptValueButtonNotOK = new MVCViewDiv();
                this._divJavascriptValueButtonNotOK.Controller = this;
                this._divJavascriptValueButtonNotOK.Id = "divJavascriptValueButtonNotOK";
                this._divJavascriptValueButtonNotOK.CssClass = @"HealthCheckButtonNotOK";
                this._divJavascriptValueButtonNotOK.ParentElement = this._divJavascriptHeaderContainer;
                this._divJavascriptValueButtonNotOK.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeJavascriptValueLabelNotOKElement()
;
                this._divJavascriptValueButtonNotOK.ChildElements.Add(this._lblJavascriptValueLabelNotOK);

            }
        }

        /// <summary>
        /// Label inside the NOT OK badge, parented to _divJavascriptValueButtonNotOK, which must
        /// therefore be assigned before this runs; InitializeJavascriptValueButtonNotOKElement does
        /// that before calling it.
        /// </summary>
        public virtual void InitializeJavascriptValueLabelNotOKElement()
        {
            if (this._lblJavascriptValueLabelNotOK == null)
            {
                var SRVWJavascriptValueLabelNotOK = new StringValueWrapper(@"NOT OK");

                this._lblJavascriptValueLabelNotOK = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblJavascriptValueLabelNotOK");
                this._lblJavascriptValueLabelNotOK.Controller = this;
                this._lblJavascriptValueLabelNotOK.Id = "lblJavascriptValueLabelNotOK";
                this._lblJavascriptValueLabelNotOK.CssClass = @"TextRules9";
                this._lblJavascriptValueLabelNotOK.ParentElement = this._divJavascriptValueButtonNotOK;
                this._lblJavascriptValueLabelNotOK.HelpText = SRVWJavascriptValueLabelNotOK;
                this._lblJavascriptValueLabelNotOK.Title = SRVWJavascriptValueLabelNotOK;
                this._lblJavascriptValueLabelNotOK.Text = SRVWJavascriptValueLabelNotOK;

                // Same sentence-values step as for the title label: each format value becomes an
                // entry with an empty Class, and a missing value becomes an empty string.
                if (this._lblJavascriptValueLabelNotOK.Text is StringFormatValueWrapper)
                {
                    var values = new List<Object>();
                    var sfvw = this._lblJavascriptValueLabelNotOK.Text as StringFormatValueWrapper;
                    foreach (var older in sfvw.Values)
                        values.Add(new { Class = string.Empty, Value = older.HasValue ? older.Value : string.Empty });
                    this._lblJavascriptValueLabelNotOK.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Text note that sits in the header container between the two badges, carrying the
        /// collapsible-indent and no-validations CSS classes.
        /// </summary>
        public virtual void InitializeNoAdditionalValidationsElement()
        {
            if (this._lblNoAdditionalValidations == null)
            {
                var SRVWNoAdditionalValidations = new StringValueWrapper(@"No additional validations will be performed");

                this._lblNoAdditionalValidations = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblNoAdditionalValidations");
                this._lblNoAdditionalValidations.Controller = this;
                this._lblNoAdditionalValidations.Id = "lblNoAdditionalValidations";
                this._lblNoAdditionalValidations.CssClass = @"HealthCheckCollapsibleIndent HealthCheckNoValidations TextRules5";
                this._lblNoAdditionalValidations.ParentElement = this._divJavascriptHeaderContainer;
                this._lblNoAdditionalValidations.HelpText = SRVWNoAdditionalValidations;
                this._lblNoAdditionalValidations.Title = SRVWNoAdditionalValidations;
                this._lblNoAdditionalValidations.Text = SRVWNoAdditionalValidations;

                // Runs only if Text is a StringFormatValueWrapper; every entry written to
                // data-sentencevalues has an empty Class.
                if (this._lblNoAdditionalValidations.Text is StringFormatValueWrapper)
                {
                    var values = new List<Object>();
                    var sfvw = this._lblNoAdditionalValidations.Text as StringFormatValueWrapper;
                    foreach (var older in sfvw.Values)
                        values.Add(new { Class = string.Empty, Value = older.HasValue ? older.Value : string.Empty });
                    this._lblNoAdditionalValidations.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Positive result badge; its CSS class list includes Hidden, the only difference in setup
        /// from the NOT OK badge apart from its Id and label.
        /// </summary>
        public virtual void InitializeJavascriptValueButtonOKElement()
        {
            if (this._divJavascriptValueButtonOK == null)
            {
                this._divJavascriptValueButtonOK = new MVCViewDiv();
                this._divJavascriptValueButtonOK.Controller = this;
                this._divJavascriptValueButtonOK.Id = "divJavascriptValueButtonOK";
                this._divJavascriptValueButtonOK.CssClass = @"HealthCheckButtonOK Hidden";
                this._divJavascriptValueButtonOK.ParentElement = this._divJavascriptHeaderContainer;
                this._divJavascriptValueButtonOK.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeJavascriptValueLabelOKElement()
;
                this._divJavascriptValueButtonOK.ChildElements.Add(this._lblJavascriptValueLabelOK);

            }
        }

        /// <summary>
        /// Label inside the OK badge, parented to _divJavascriptValueButtonOK, so it depends on
        /// that div being built first, as InitializeJavascriptValueButtonOKElement does.
        /// </summary>
        public virtual void InitializeJavascriptValueLabelOKElement()
        {
            if (this._lblJavascriptValueLabelOK == null)
            {
                var SRVWJavascriptValueLabelOK = new StringValueWrapper(@"OK");

                this._lblJavascriptValueLabelOK = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblJavascriptValueLabelOK");
                this._lblJavascriptValueLabelOK.Controller = this;
                this._lblJavascriptValueLabelOK.Id = "lblJavascriptValueLabelOK";
                this._lblJavascriptValueLabelOK.CssClass = @"TextRules9";
                this._lblJavascriptValueLabelOK.ParentElement = this._divJavascriptValueButtonOK;
                this._lblJavascriptValueLabelOK.HelpText = SRVWJavascriptValueLabelOK;
                this._lblJavascriptValueLabelOK.Title = SRVWJavascriptValueLabelOK;
                this._lblJavascriptValueLabelOK.Text = SRVWJavascriptValueLabelOK;

                // Same conversion of format values into data-sentencevalues entries, with an empty
                // string for values that have none.
                if (this._lblJavascriptValueLabelOK.Text is StringFormatValueWrapper)
                {
                    var values = new List<Object>();
                    var sfvw = this._lblJavascriptValueLabelOK.Text as StringFormatValueWrapper;
                    foreach (var older in sfvw.Values)
                        values.Add(new { Class = string.Empty, Value = older.HasValue ? older.Value : string.Empty });
                    this._lblJavascriptValueLabelOK.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Builds the "More info" summary widget as the second child of _divJavascript; it starts
        /// with its content closed, shows its title, uses the elevator option and opens its content
        /// to the right.
        /// </summary>
        public virtual void InitializeJavascriptCollapsibleWidgetElement()
        {
            if (this._sumJavascriptCollapsibleWidget == null)
            {
                var SRVWJavascriptCollapsibleWidget = new StringValueWrapper(@"More info");

                this._sumJavascriptCollapsibleWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("CommonLibrary.Common.SystemRequirementsValidatorCommon.sumJavascriptCollapsibleWidget");
                this._sumJavascriptCollapsibleWidget.Controller = this;
                this._sumJavascriptCollapsibleWidget.Id = "sumJavascriptCollapsibleWidget";
                this._sumJavascriptCollapsibleWidget.CssClass = @"HealthCheckCollapsible Hidden";
                // IsVisible is a delegate, so it is re-evaluated against the current Model each
                // time it is read, not fixed at build time. It yields true when the
                // JavascriptMoreInfo description or upgrade link has a value, or when compatible
                // versions has a value with more than zero child nodes. Example: no description,
                // no link and a versions tree with 0 child nodes gives false; the same with 2
                // child nodes gives true. The same line also sets ParentElement to _divJavascript.
                this._sumJavascriptCollapsibleWidget.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.JavascriptMoreInfo.Value.Description.HasValue || this.Model.JavascriptMoreInfo.Value.UpgradeLink.HasValue || (this.Model.JavascriptMoreInfo.Value.CompatibleVersions.HasValue && this.Model.JavascriptMoreInfo.Value.CompatibleVersions.Value.ChildNodesCount > 0));                this._sumJavascriptCollapsibleWidget.ParentElement = this._divJavascript;
                this._sumJavascriptCollapsibleWidget.HelpText = SRVWJavascriptCollapsibleWidget;
                this._sumJavascriptCollapsibleWidget.Title = SRVWJavascriptCollapsibleWidget;
                this._sumJavascriptCollapsibleWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // WidgetTitle gets its own wrapper with the same "More info" text as HelpText and
                // Title, not the shared instance.
                this._sumJavascriptCollapsibleWidget.WidgetTitle = new StringValueWrapper(@"More info");
                this._sumJavascriptCollapsibleWidget.UseElevator = BooleanValueWrapper.TRUE;
                this._sumJavascriptCollapsibleWidget.ShowTitle = BooleanValueWrapper.TRUE;
                this._sumJavascriptCollapsibleWidget.ContentStartsClosed = new BooleanValueWrapper(true);
                this._sumJavascriptCollapsibleWidget.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.Right;

                // The content container is built after ChildElements is created and after this
                // widget's field is set, because the container copies
                // _sumJavascriptCollapsibleWidget as its parent.
                this.InitializeJavascriptCollapsibleContentContainerElement()
;
                this._sumJavascriptCollapsibleWidget.ChildElements.Add(this._divJavascriptCollapsibleContentContainer);

            }
        }

        /// <summary>
        /// Content of the collapsible widget: the description label is appended first and the
        /// compatible-versions container second, so that is their display order inside the widget.
        /// </summary>
        public virtual void InitializeJavascriptCollapsibleContentContainerElement()
        {
            if (this._divJavascriptCollapsibleContentContainer == null)
            {
                this._divJavascriptCollapsibleContentContainer = new MVCViewDiv();
                this._divJavascriptCollapsibleContentContainer.Controller = this;
                this._divJavascriptCollapsibleContentContainer.Id = "divJavascriptCollapsibleContentContainer";
                this._divJavascriptCollapsibleContentContainer.CssClass = @"HealthCheckCollapsibleIndent";
                this._divJavascriptCollapsibleContentContainer.ParentElement = this._sumJavascriptCollapsibleWidget;
                this._divJavascriptCollapsibleContentContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeJavascriptDescriptionLabelElement()
;
                this._divJavascriptCollapsibleContentContainer.ChildElements.Add(this._lblJavascriptDescriptionLabel);

                // Appended after the description label; each child's initializer runs before its
                // Add so the field appended is the one just built.
                this.InitializeJavascriptCompatibleVersionsContainerElement()
;
                this._divJavascriptCollapsibleContentContainer.ChildElements.Add(this._divJavascriptCompatibleVersionsContainer);

            }
        }

        #endregion

    }
}
