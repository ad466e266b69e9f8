/*
 * Builds three form elements for the sentence display view: two text boxes and a dropdown. Each is
 * bound to a model value node, given a label, and stored in ViewData under its id. Each Initialize
 * method creates its element only while the backing field is null, so repeated calls reuse the
 * first element. The dropdown lists HorizontalLanguages, marks the one matching
 * SelectedHorizontalLanguageId, and on change calls SelectHorizontalLanguage by ajax. All three
 * methods read base.Model and its nested Value nodes, so the model must be populated before any of
 * them runs.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	/// <summary>
	/// This class defines elements and controllers for element declared in controller "SentenceDisplay". When modifying this file you need to be extra careful.
	/// </summary>
	public abstract partial class SentenceDisplayControllerGenerated : TranslatorControllerBase<SentenceDisplayModel>
	{
		public virtual void InitializeSentenceTypeElement()
		{
			StringValueWrapper helpTextWrapper = new StringValueWrapper( "" );
			// The null check makes the method idempotent: a second call leaves the existing
			// element, its label and its ViewData entry untouched.
			if( _txtSentenceType == null )
			{
				_txtSentenceType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox( "Translator.Core.SentenceDisplay.txtSentenceType" );
				_txtSentenceType.Controller = this;
				_txtSentenceType.Id = "txtSentenceType";
				_txtSentenceType.Name = "txtSentenceType";
				// ValueNode is a lambda, so it reads the model node each time it is invoked,
				// whereas Value below is assigned once, during initialization.
				_txtSentenceType.ValueNode = () => base.Model.SentenceToDisplay.Value.SentenceType;
				_txtSentenceType.HelpText = helpTextWrapper;
				_txtSentenceType.Title = helpTextWrapper;
				_txtSentenceType.Value = base.Model.SentenceToDisplay.Value.SentenceType;
				MVCViewElementNodeIdentifier _txtSentenceType_nodeId = null;
				// The identifier wraps the model node and is then stored back on that node's
				// NodeId, linking node and element both ways under the name "txtSentenceType".
				_txtSentenceType_nodeId = new MVCViewElementNodeIdentifier( base.Model.SentenceToDisplay.Value.SentenceType );
				_txtSentenceType_nodeId.Name = "txtSentenceType";
				base.Model.SentenceToDisplay.Value.SentenceType.NodeId = _txtSentenceType_nodeId;
				_txtSentenceType_nodeId.Label = new StringValueWrapper( "Sentence Type:" );
				MVCViewLabel _txtSentenceType_labelNode = new MVCViewLabel( "Translator.Core.SentenceDisplay.txtSentenceType" );
				_txtSentenceType_labelNode.Id = "SentenceTypeLabel";
				_txtSentenceType_labelNode.Controller = this;
				// The label takes its text from the identifier's Label, so the label and the
				// identifier both carry "Sentence Type:".
				_txtSentenceType_labelNode.Text = _txtSentenceType_nodeId.Label;
				MVCViewLabel txtSentenceType_labelAssociate = _txtSentenceType_labelNode;
				_txtSentenceType.AssociatedLabel = txtSentenceType_labelAssociate;
				// The ViewData key equals the element's Id and Name, which is how the view looks
				// the element up.
				ViewData["txtSentenceType"] = _txtSentenceType;
			}
		}
		/// <summary>
		/// Follows the sentence type pattern but binds to the fallback sentence's Code node and
		/// limits input length.
		/// </summary>
		public virtual void InitializeFallBackSentenceElement()
		{
			StringValueWrapper helpTextWrapper = new StringValueWrapper( "" );
			if( _txtFallBackSentence == null )
			{
				_txtFallBackSentence = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox( "Translator.Core.SentenceDisplay.txtFallBackSentence" );
				_txtFallBackSentence.Controller = this;
				_txtFallBackSentence.Id = "txtFallBackSentence";
				_txtFallBackSentence.Name = "txtFallBackSentence";
				_txtFallBackSentence.ValueNode = () => base.Model.FallBackSentence.Value.Code;
				_txtFallBackSentence.HelpText = helpTextWrapper;
				_txtFallBackSentence.Title = helpTextWrapper;
				_txtFallBackSentence.Value = base.Model.FallBackSentence.Value.Code;
				// Of the two text boxes, only this one sets a MaxLength, capping entries at 900
				// characters.
				_txtFallBackSentence.MaxLength = 900;
				MVCViewElementNodeIdentifier _txtFallBackSentence_nodeId = null;
				_txtFallBackSentence_nodeId = new MVCViewElementNodeIdentifier( base.Model.FallBackSentence.Value.Code );
				_txtFallBackSentence_nodeId.Name = "txtFallBackSentence";
				base.Model.FallBackSentence.Value.Code.NodeId = _txtFallBackSentence_nodeId;
				_txtFallBackSentence_nodeId.Label = new StringValueWrapper( "Fallback Sentence:" );
				MVCViewLabel _txtFallBackSentence_labelNode = new MVCViewLabel( "Translator.Core.SentenceDisplay.txtFallBackSentence" );
				_txtFallBackSentence_labelNode.Id = "FallBackSentenceLabel";
				_txtFallBackSentence_labelNode.Controller = this;
				_txtFallBackSentence_labelNode.Text = _txtFallBackSentence_nodeId.Label;
				MVCViewLabel txtFallBackSentence_labelAssociate = _txtFallBackSentence_labelNode;
				_txtFallBackSentence.AssociatedLabel = txtFallBackSentence_labelAssociate;
				ViewData["txtFallBackSentence"] = _txtFallBackSentence;
			}
		}
		/// <summary>
		/// Builds the scope dropdown, whose value node is the nullable SelectedHorizontalLanguageId
		/// rather than a node inside a nested Value.
		/// </summary>
		public virtual void InitializeScopeElement()
		{
			StringValueWrapper helpTextWrapper = new StringValueWrapper( "" );
			if( _selScope == null )
			{
				_selScope = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect( "Translator.Core.SentenceDisplay.selScope" );
				_selScope.Controller = this;
				_selScope.Id = "selScope";
				_selScope.Name = "selScope";
				_selScope.ValueNode = () => base.Model.SelectedHorizontalLanguageId;
				_selScope.HelpText = helpTextWrapper;
				_selScope.Title = helpTextWrapper;
				_selScope.LoadMSDropdownScript = false;
				_selScope.DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN;
				// ItemCreator maps each HorizontalLanguages node to an option, with the language
				// name as text and its Id as value. Selected is true only when a selection exists
				// and equals the item's Id. For example, a selected id of 3 marks only the
				// language with Id 3, and a null selection marks none.
				_selScope.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<HorizontalLanguageModelValueNode,HorizontalLanguageModel>( base.Model.HorizontalLanguages, new MVCViewOptionValueNodeCreator<HorizontalLanguageModelValueNode,HorizontalLanguageModel>( item =>
				{
					return new MVCViewOption( null )
					{
						Text = item.Value.Name,
						Value = item.Value.Id,
						Selected = base.Model.SelectedHorizontalLanguageId.HasValue && base.Model.SelectedHorizontalLanguageId.Value.Equals( item.Value.Id.Value ),
					};
				} ) );
				
				MVCViewElementNodeIdentifier selScope_nodeId = null;
				selScope_nodeId = new MVCViewElementNodeIdentifier( base.Model.SelectedHorizontalLanguageId );
				selScope_nodeId.Name = "selScope";
				base.Model.SelectedHorizontalLanguageId.NodeId = selScope_nodeId;
	
				selScope_nodeId.Label = new StringValueWrapper( "Scope:" );
				MVCViewLabel selScope_labelNode = new MVCViewLabel( "Translator.Core.SentenceDisplay.selScope" );
				selScope_labelNode.Id = "ScopeLabel";
				selScope_labelNode.Controller = this;
				selScope_labelNode.Text = selScope_nodeId.Label;
				MVCViewLabel selScope_labelAssociate = selScope_labelNode;
	
				_selScope.AssociatedLabel = selScope_labelAssociate;
	
				ViewData["selScope"] = _selScope;
				// On change, an ajax GET goes to SentenceDisplay/SelectHorizontalLanguage and
				// blocks the form while it runs. The element lambda reads _selScope when the
				// trigger fires, so the current choice is sent URI-encoded.
				_selScope.OnChange.Add( new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "SentenceDisplay",
					ActionName = "SelectHorizontalLanguage",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] 
						{
							new MVCViewArgument
							{
								// MVC model binding fills an action parameter by this name, so the
								// name and the action's parameter name have to match.
								Name = "selectedHorizontalLanguageId",
								Value = new MVCViewFormElementArgumentValue {
									Element = () => _selScope,
									AddEncodeUri = true
								}
							}
						})
				});
	
				// Runs last, after the trigger is in OnChange, passing an action key built from
				// the same controller and action names as the trigger.
				GetServiceActionConfiguration( new []{ "SentenceDisplay.SelectHorizontalLanguage" }, _selScope );
			}
		}
	}
}
