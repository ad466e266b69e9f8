/*
 * Builds the advanced search panel's view elements on demand: three text boxes bound to the search
 * criteria's Name, Description and Code nodes, each with its own label, and a Go button that posts
 * a quick search over AJAX. Each Initialize method checks its backing field, so an element is
 * built once per controller instance and later calls do nothing. It then publishes the element in
 * ViewData under its id for the view to render. Model and SearchCriteria.Value must already be set
 * before any of these methods runs, because every method dereferences them.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	/// <summary>
	/// Controller base for area Common, view ContentItemManagement
	/// </summary>
	public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<Models.ContentItemManagementModel>
	{
		public virtual void InitializeNameElement()
		{
			// Value is a snapshot of the node taken on the first call. ValueNode is a lambda that
			// is read whenever it is invoked, so it follows later changes to SearchCriteria.
			if (_txtName == null)
			{
				// The empty wrapper serves as both HelpText and Title, so the box has no tooltip
				// text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = "";
				_txtName = new MVCViewTextBox("CommonLibrary.Common.ContentItemManagement.txtName")
				{
					Controller = this,
					Id = "txtName",
					Name = "txtName",
					ValueNode = () => Model.SearchCriteria.Value.Name,
					HelpText = helpText,
					Title = helpText,
					Value = Model.SearchCriteria.Value.Name,
					MaxLength = 100,
				};

				// This must run before the label is built below, because the label's Text reads
				// NodeId.Label. If the order were reversed, the label would take whatever NodeId
				// held before, which may be null.
				Model.SearchCriteria.Value.Name.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name)
				{
					Name = "txtName",
					Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name")
				};

				// Text casts the node to NodeBase<INode> and its NodeId to
				// MVCViewElementNodeIdentifier, and gives null when NodeId is null. Here it
				// resolves to the "Name" wrapper set just above.
				var internalAssociatedLabel = new MVCViewLabel("CommonLibrary.Common.ContentItemManagementBulkAction.txtName")
				{
					Id="NameLabel",
					Controller=this,
					Text = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier)((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria.Value.Name).NodeId)!=null?((Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier)((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria.Value.Name).NodeId).Label:null
				};

				// The label is attached before publishing, so the ViewData entry already carries
				// it.
				_txtName.AssociatedLabel = internalAssociatedLabel;
				ViewData["txtName"] = _txtName;
			}
		}
		/// <summary>
		/// Same pattern as the Name element, bound to the Description node with a 100-character
		/// limit.
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
			if (_txtDescription == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = "";
				_txtDescription = new MVCViewTextBox("CommonLibrary.Common.ContentItemManagement.txtDescription")
				{
					Controller = this,
					Id = "txtDescription",
					Name = "txtDescription",
					ValueNode = () => Model.SearchCriteria.Value.Description,
					HelpText = helpText,
					Title = helpText,
					Value = Model.SearchCriteria.Value.Description,
					MaxLength = 100,
				};

				Model.SearchCriteria.Value.Description.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description)
				{
					Name = "txtDescription",
					Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description")
				};

				// The label Text resolves to the "Description" wrapper assigned on the node just
				// above.
				var internalAssociatedLabel = new MVCViewLabel("CommonLibrary.Common.ContentItemManagementBulkAction.txtDescription")
				{
					Id="DescriptionLabel",
					Controller=this,
					Text = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier)((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria.Value.Description).NodeId)!=null?((Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier)((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria.Value.Description).NodeId).Label:null
				};

				_txtDescription.AssociatedLabel = internalAssociatedLabel;
				ViewData["txtDescription"] = _txtDescription;
			}
		}
		/// <summary>
		/// Same pattern again, bound to the Code node and labelled "Code".
		/// </summary>
		public virtual void InitializeCodeElement()
		{
			if (_txtCode == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = "";
				_txtCode = new MVCViewTextBox("CommonLibrary.Common.ContentItemManagement.txtCode")
				{
					Controller = this,
					Id = "txtCode",
					Name = "txtCode",
					ValueNode = () => Model.SearchCriteria.Value.Code,
					HelpText = helpText,
					Title = helpText,
					Value = Model.SearchCriteria.Value.Code,
					MaxLength = 100,
				};

				Model.SearchCriteria.Value.Code.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Code)
				{
					Name = "txtCode",
					Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Code")
				};

				var internalAssociatedLabel = new MVCViewLabel("CommonLibrary.Common.ContentItemManagementBulkAction.txtCode")
				{
					Id="CodeLabel",
					Controller=this,
					Text = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier)((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria.Value.Code).NodeId)!=null?((Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier)((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria.Value.Code).NodeId).Label:null
				};

				_txtCode.AssociatedLabel = internalAssociatedLabel;
				ViewData["txtCode"] = _txtCode;
			}
		}
		public virtual void InitializeGoButtonElement()
		{
			if (_btnGoButton == null)
			{
				// One "Search" wrapper supplies the button's text, tooltip and help text alike.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textHelpTextTitle = "Search";
				_btnGoButton = new MVCViewButton("CommonLibrary.Common.ContentItemManagement.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = textHelpTextTitle,
					Title = textHelpTextTitle,
					Text = textHelpTextTitle
				};

				// This block runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an object with an empty key, and a value without HasValue becomes an
				// empty string. For example, values "a" and an empty one serialize as
				// [{key:"",value:"a"},{key:"",value:""}] in the data-sentencevalues attribute.
				if (_btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormat = _btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

					foreach (var format in stringFormat.Values)
					{
						sentenceValues.Add(new {key = string.Empty, value = format.HasValue ? format.Value : string.Empty});
					}

					_btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// A click posts to the area's ContentItemManagement QuickSearchAjax action over
				// AJAX and blocks the form while the request runs. The perspective and initAction
				// arguments are captured as strings when the button is built. The allWords2Search
				// argument reads the _txtAllWords2Search element through a lambda and URI-encodes
				// its value. displayAdvancedParams is always sent as "false".
				_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ContentItemManagement",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,

					Arguments=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "perspective",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "initAction",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "allWords2Search",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
							{
								Element = () => _txtAllWords2Search,

								AddEncodeUri=true
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "displayAdvancedParams",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false")
						}
					)
				});

				// The button is published under its id, just like the text boxes.
				ViewData["btnGoButton"] = _btnGoButton;

				// The button and the "ContentItemManagement.QuickSearchAjax" action key go to the
				// base class's GetServiceActionConfiguration once the button is fully built.
				GetServiceActionConfiguration(
					new string[]{ "ContentItemManagement.QuickSearchAjax" }, _btnGoButton);
			}
		}
	}
}
