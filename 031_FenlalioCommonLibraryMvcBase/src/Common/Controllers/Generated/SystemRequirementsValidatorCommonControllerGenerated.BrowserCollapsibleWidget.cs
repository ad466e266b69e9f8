/*
 * Builds the browser section of a system-requirements check view as a tree of view elements: a
 * loading indicator, a collapsible "More info" widget, a description label and a
 * compatible-versions area. Each initializer creates its element once, stores it in a field, and
 * returns early on later calls. Parent containers are assigned to their field before their
 * children's initializers run, so each child can point back to its parent. Visibility is wrapped
 * in delegates that read the Model when they are evaluated, not when the element is built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	public abstract partial class SystemRequirementsValidatorCommonControllerGenerated: AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel>
	{
		#region CommonLibrary.Common.SystemRequirementsValidatorCommon.divBrowserLoadingImage

		/// <summary>
		/// The parent is whatever _divBrowserHeaderContainer holds when this runs, so that field
		/// must be initialized first or the parent is null.
		/// </summary>
		public virtual void InitializeBrowserLoadingImageElement()
		{
			if (this._divBrowserLoadingImage != null)
				return;

			this._divBrowserLoadingImage = new MVCViewDiv()
			{
				Controller = this,
				Id = "divBrowserLoadingImage",
				CssClass = "pull-right loadingCursorImg HealthCheckValueLineHeight Hidden",
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.BrowserLoading.Value.Value),
				ParentElement = this._divBrowserHeaderContainer
			};
		}

		#endregion


		#region CommonLibrary.Common.SystemRequirementsValidatorCommon.sumBrowserCollapsibleWidget

		/// <summary>
		/// Builds the collapsible widget and then its content container, adding the container as
		/// its only child.
		/// </summary>
		public virtual void InitializeBrowserCollapsibleWidgetElement()
		{
			if (this._sumBrowserCollapsibleWidget != null)
				return;

			// One wrapper instance is shared by HelpText and Title, while WidgetTitle gets its own
			// wrapper with the same text.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper moreInfoText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("More info");

			this._sumBrowserCollapsibleWidget = new MVCViewSummaryWidget("CommonLibrary.Common.SystemRequirementsValidatorCommon.sumBrowserCollapsibleWidget")
			{
				ContentStartsClosed = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true),
				Controller = this,
				HelpText = moreInfoText,
				Id = "sumBrowserCollapsibleWidget",
				CssClass = "HealthCheckCollapsible Hidden",
				OpenContentPosition = SummaryWidgetOpenContentPosition.Right,
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
				{
					// The widget shows if there is anything to reveal. For example, with no
					// description, no upgrade link and a versions node with 0 children it stays
					// hidden; with 2 children it shows.
					return (Model.BrowserMoreInfo.Value.Description.HasValue ||
							Model.BrowserMoreInfo.Value.UpgradeLink.HasValue ||
							(Model.BrowserMoreInfo.Value.CompatibleVersions.HasValue &&
							Model.BrowserMoreInfo.Value.CompatibleVersions.Value.ChildNodesCount > 0));
				}),
				ParentElement = this._divBrowser,
				ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
				Title = moreInfoText,
				UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
				WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("More info")
			};

			// Children are added only in the run that creates the parent, so the early return on
			// later calls keeps them from being added twice.
			this._sumBrowserCollapsibleWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// This runs after the widget field is assigned, so the container's ParentElement
			// resolves to the widget and not to null.
			this.InitializeBrowserCollapsibleContentContainerElement();
			this._sumBrowserCollapsibleWidget.ChildElements.Add(this._divBrowserCollapsibleContentContainer);
		}

		/// <summary>
		/// Groups the description label and the compatible-versions area under the widget, in that
		/// order.
		/// </summary>
		public virtual void InitializeBrowserCollapsibleContentContainerElement()
		{
			if (this._divBrowserCollapsibleContentContainer != null)
				return;

			this._divBrowserCollapsibleContentContainer = new MVCViewDiv()
			{
				Controller = this,
				Id = "divBrowserCollapsibleContentContainer",
				CssClass = "HealthCheckCollapsibleIndent",
				ParentElement = this._sumBrowserCollapsibleWidget
			};

			this._divBrowserCollapsibleContentContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			this.InitializeBrowserDescriptionLabelElement();
			this._divBrowserCollapsibleContentContainer.ChildElements.Add(this._lblBrowserDescriptionLabel);

			this.InitializeBrowserCompatibleVersionsContainerElement();
			this._divBrowserCollapsibleContentContainer.ChildElements.Add(this._divBrowserCompatibleVersionsContainer);
		}

		public virtual void InitializeBrowserDescriptionLabelElement()
		{
			if (this._lblBrowserDescriptionLabel != null)
				return;

			this._lblBrowserDescriptionLabel = new MVCViewLabel()
			{
				Controller = this,
				Id = "lblBrowserDescriptionLabel",
				CssClass = "TextRules5 DocumentGroupDetailPlace",
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.BrowserMoreInfo.Value.Description.HasValue),
				ParentElement = this._divBrowserCollapsibleContentContainer
			};

			// Text is taken once at build time and is not a delegate, so it does not change if the
			// Model changes afterwards. It is null when either BrowserMoreInfo or its Description
			// has no value.
			this._lblBrowserDescriptionLabel.Text = Model.BrowserMoreInfo.HasValue && Model.BrowserMoreInfo.Value.Description.HasValue ? Model.BrowserMoreInfo.Value.Description : null;
			// Only a format wrapper carries separate sentence values, so the attribute is written
			// only in that case.
			if (this._lblBrowserDescriptionLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> _attributes = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _sentenceTexts = this._lblBrowserDescriptionLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				// Each value becomes a pair with an empty key, and a value without content becomes
				// an empty string. For example, values "a" and an empty wrapper give [("", "a"),
				// ("", "")].
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in _sentenceTexts.Values)
					_attributes.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));

				// The list is serialized into the data-sentencevalues HTML attribute on the label.
				this._lblBrowserDescriptionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_attributes);
			}
		}

		/// <summary>
		/// Builds the compatible-versions area from three children in order: its label, the
		/// versions table and the upgrade table.
		/// </summary>
		public virtual void InitializeBrowserCompatibleVersionsContainerElement()
		{
			if (this._divBrowserCompatibleVersionsContainer != null)
				return;

			this._divBrowserCompatibleVersionsContainer = new MVCViewDiv()
			{
				Controller = this,
				Id = "divBrowserCompatibleVersionsContainer",
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
				{
					// A versions node must be present, and it must either have children or come
					// with an upgrade link. With no versions node but an upgrade link, this area
					// stays hidden even though the outer widget is shown.
					return (Model.BrowserMoreInfo.Value.CompatibleVersions.HasValue &&
							(Model.BrowserMoreInfo.Value.CompatibleVersions.Value.ChildNodesCount > 0 ||
							Model.BrowserMoreInfo.Value.UpgradeLink.HasValue));
				}),
				ParentElement = this._divBrowserCollapsibleContentContainer
			};

			this._divBrowserCompatibleVersionsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			this.InitializeBrowserCompatibleVersionsLabelElement();
			this._divBrowserCompatibleVersionsContainer.ChildElements.Add(this._lblBrowserCompatibleVersionsLabel);

			this.InitializeBrowserCompatibleVersionsContainerBrowserCompatibleVersionsElement();
			this._divBrowserCompatibleVersionsContainer.ChildElements.Add(this._divBrowserCompatibleVersionsContainerTblBrowserCompatibleVersions);

			// The upgrade table is added even when the versions table has no rows. Its own
			// visibility is not set here.
			this.InitializeBrowserCompatibleVersionUpgradeTableElement();
			this._divBrowserCompatibleVersionsContainer.ChildElements.Add(this._tblBrowserCompatibleVersionUpgradeTable);
		}

		/// <summary>
		/// Builds a fixed "Compatible Versions" caption. It uses a single wrapper for Text, Title
		/// and HelpText.
		/// </summary>
		public virtual void InitializeBrowserCompatibleVersionsLabelElement()
		{
			if (this._lblBrowserCompatibleVersionsLabel != null)
				return;

			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper compatibleVersionsText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Compatible Versions");

			this._lblBrowserCompatibleVersionsLabel = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblBrowserCompatibleVersionsLabel")
			{
				Controller = this,
				Id = "lblBrowserCompatibleVersionsLabel",
				CssClass = "TextRules5 DocumentGroupDetailPlace HealthCheckValueLineHeight",
				ParentElement = this._divBrowserCompatibleVersionsContainer,
				Text = compatibleVersionsText,
				Title = compatibleVersionsText,
				HelpText = compatibleVersionsText
			};

			// This applies the same sentence-value attribute step as the description label, and
			// runs only if Text is a format wrapper.
			if (this._lblBrowserCompatibleVersionsLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> _attributes = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _sentenceTexts = this._lblBrowserCompatibleVersionsLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in _sentenceTexts.Values)
					_attributes.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));

				this._lblBrowserCompatibleVersionsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_attributes);
			}
		}

		/// <summary>
		/// Builds the table that lists compatible versions. The field name and Id combine the
		/// container's name and the table's name.
		/// </summary>
		public virtual void InitializeBrowserCompatibleVersionsContainerBrowserCompatibleVersionsElement()
		{
			if (this._divBrowserCompatibleVersionsContainerTblBrowserCompatibleVersions != null)
				return;

			this._divBrowserCompatibleVersionsContainerTblBrowserCompatibleVersions = new MVCViewTable()
			{
				Controller = this,
				Id = "divBrowserCompatibleVersionsContainer_tblBrowserCompatibleVersions",
				CssClass = "HealthCheckCollapsibleIndent",
				ParentElement = this._divBrowserCompatibleVersionsContainer
			};

			this._divBrowserCompatibleVersionsContainerTblBrowserCompatibleVersions.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The repeater field is filled by this call and then added as the table's only child.
			this.InitializeBrowserCompatibleVersionsRepeaterElement();
			this._divBrowserCompatibleVersionsContainerTblBrowserCompatibleVersions.ChildElements.Add(this._rptBrowserCompatibleVersionsRepeater);
		}

		#endregion
	}
}
