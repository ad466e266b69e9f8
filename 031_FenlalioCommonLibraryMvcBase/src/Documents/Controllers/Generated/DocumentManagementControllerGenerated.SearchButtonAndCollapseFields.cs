/*
 * Lazily builds and caches two controls for the document management search screen: a search button
 * and a link that switches between the quick and advanced search rows. Each initializer does its
 * work only while its backing field is null, so later calls reuse the element already built. The
 * button's click sends an AJAX GET to AdvancedSearchAjax with paging and model state plus the
 * current values of the advanced-search form controls. Both elements are stored in ViewData and
 * passed to GetServiceActionConfiguration under an action key.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase< DocumentManagementModel >
	{
	/// <summary>
	/// Builds the search button once per controller instance; the model values it captures are
	/// fixed at that moment.
	/// </summary>
	public virtual void InitializeSearchButtonElement()
	{
		if( _btnSearchButton == null )
		{
			// One wrapper instance supplies the help text, title and visible text.
			var defaultText = new StringValueWrapper( "Go" );
				_btnSearchButton = new MVCViewButton("CommonLibrary.Documents.DocumentManagement.btnSearchButton"){
	Controller = this,
	Id = "btnSearchButton",
	CssClass = "btn btn-main btn-sm",
	HelpText = defaultText,
	Title = defaultText,
	Text = defaultText};
	// When the text is a format wrapper, each format value becomes an entry with an empty Id, and
	// its text or an empty string if it has no value, serialized into data-sentencevalues.
	if( _btnSearchButton.Text is StringFormatValueWrapper )
	{
		var dict = new List< object >();
		var format = _btnSearchButton.Text as StringFormatValueWrapper;
		foreach( var item in format.Values )
		{
			dict.Add( new 
				{ 
					Id = string.Empty,
					Text = item.HasValue ? item.Value : string.Empty
				});
		}
		_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute( dict );
	}
// Arguments mix three kinds. StringValueWrapper values are Model snapshots taken now. Form-element
// values use lambdas that read the control fields only when invoked, so those controls may be
// assigned after this method. displayAdvancedParams is a raw jQuery expression, sent unencoded and
// without commas, reporting whether #trAdvancedSearchParams is visible.
_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
{
			AreaName = AREA_NAME,
			ControllerName = @"DocumentManagement",
			ActionName = @"AdvancedSearchAjax",
			UseAjax = true,
			BlockForm = true,
			Method = HttpVerbs.Get,
			Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
				new MVCViewArgument( )
				{
					// Model, and SearchCriteria.Value for orderParam, must be non-null here,
					// because ToString is called on their members during setup.
					Name = @"perspective",
					Value = new StringValueWrapper( this.Model.CurrentPerspective.ToString() ),
				},
				new MVCViewArgument( )
				{
					Name = @"initAction",
					Value = new StringValueWrapper( this.Model.InitAction.ToString() ),
				},
				new MVCViewArgument( )
				{
					Name = @"allWords2Search",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true },
				},
				new MVCViewArgument( )
				{
					Name = @"pageNumber",
					Value = new StringValueWrapper( this.Model.PageNumber.ToString() ),
				},
				new MVCViewArgument( )
				{
					Name = @"startIndex",
					Value = new StringValueWrapper( this.Model.StartIndex.ToString() ),
				},
				new MVCViewArgument( )
				{
					Name = @"endIndex",
					Value = new StringValueWrapper( this.Model.EndIndex.ToString() ),
				},
				new MVCViewArgument( )
				{
					Name = @"currentPagingStyle",
					Value = new StringValueWrapper( this.Model.CurrentPagingStyle.ToString() ),
				},
				new MVCViewArgument( )
				{
					Name = @"displayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") { AvoidCommas = true },
					AvoidEncode = true,
				},
				new MVCViewArgument( )
				{
					Name = @"orderParam",
					Value = new StringValueWrapper( this.Model.SearchCriteria.Value.OrderParam.ToString() ),
				},
				new MVCViewArgument( )
				{
					Name = @"searchExecuted",
					Value = new StringValueWrapper( this.Model.SearchExecuted.ToString() ),
				},
				new MVCViewArgument( )
				{
					Name = @"fileId",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _txtFileId, AddEncodeUri = true },
				},
				new MVCViewArgument( )
				{
					Name = @"docClassificationUI",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnDocClassificationUIHidden, AddEncodeUri = true },
				},
				new MVCViewArgument( )
				{
					Name = @"docClassificationUIText",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDocClassificationUIText, AddEncodeUri = true },
				},
				new MVCViewArgument( )
				{
					Name = @"description",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDescription, AddEncodeUri = true },
				},
				new MVCViewArgument( )
				{
					Name = @"name",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName, AddEncodeUri = true },
				},
				new MVCViewArgument( )
				{
					Name = @"isSigned",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgIsSigned, AddEncodeUri = true },
				},
				new MVCViewArgument( )
				{
					Name = @"userCode",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _txtUserCode, AddEncodeUri = true },
				},
				new MVCViewArgument( )
				{
					Name = @"ownerCode",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _txtOwnerCode, AddEncodeUri = true },
				},
				new MVCViewArgument( )
				{
					Name = @"ownerType",
					Value = new MVCViewFormElementArgumentValue() { Element = () => _txtOwnerType, AddEncodeUri = true },
				},

	})
		});
	ViewData[@"btnSearchButton"] = _btnSearchButton;
			// The configuration key pairs the controller name with AdvancedSearchAjax, the same
			// action the trigger calls.
			GetServiceActionConfiguration(new string[] { @"DocumentManagement.AdvancedSearchAjax" }, _btnSearchButton);
		}
	}
	/// <summary>
	/// Builds the collapse link once; its click toggles both search parameter rows and calls no
	/// server action.
	/// </summary>
	public virtual void InitializeCollapseFieldsElement()
	{
		if( _lnkCollapseFields == null )
		{
			var defaultText = new StringValueWrapper( "(Back to simple search)" );
				// OpenInNewWindow is a delegate that always returns false, so the link stays in
				// the current window.
				_lnkCollapseFields = new MVCViewLink("CommonLibrary.Documents.DocumentManagement.lnkCollapseFields"){
	Controller = this,
	Id = "lnkCollapseFields",
	HelpText = defaultText,
	Title = defaultText,
	Text = defaultText,
		OpenInNewWindow = new DelegateValueWrapper< bool >( () => false )};
	// Same sentence-values step as the search button, applied to the link text.
	if( _lnkCollapseFields.Text is StringFormatValueWrapper )
	{
		var dict = new List< object >();
		var format = _lnkCollapseFields.Text as StringFormatValueWrapper;
		foreach( var item in format.Values )
		{
			dict.Add( new 
				{ 
					Id = string.Empty,
					Text = item.HasValue ? item.Value : string.Empty
				});
		}
		_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute( dict );
	}
// Two separate triggers run in the order they are added. The first toggles the quick-search row
// and the second the advanced row. If one row starts shown and the other hidden, a single click
// swaps them.
_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
{
			MethodName = @"toggleVisibility",
			Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
				new MVCViewArgument( )
				{
					// The selector is passed as a literal value, and the argument has no name,
					// unlike the server-call arguments.
					Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams"),
				},

	})
		});
		_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
{
			MethodName = @"toggleVisibility",
			Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
				new MVCViewArgument( )
				{
					// This is the same row that the search button's displayAdvancedParams argument
					// checks, so the server sees which mode was active when the search ran.
					Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"),
				},

	})
		});
			// The key here is a plain lower-case name, not qualified with the controller as the
			// search button's key is.
			GetServiceActionConfiguration(new string[] { @"toggleadvancedsearch" }, _lnkCollapseFields);
	ViewData[@"lnkCollapseFields"] = _lnkCollapseFields;
		}
	}

	}
}
