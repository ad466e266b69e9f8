/*
 * Renders a read-only screen for one sentence group in one language, with the group's sentences in
 * a paged grid and a language selector that posts back. Index stores the id and languageId and,
 * when model storage is enabled, creates the model and applies defaults. IndexInternal then runs
 * InitModel, renders and returns the view. InitModelInternal, when it runs, asks the core service
 * for the screen data, and FillModel copies each returned field into the model's value nodes.
 * InitializeElements then builds each view element once per controller instance, binds it to a
 * model value node and publishes it in ViewData for the Razor view. The element initializers read
 * Model.CurrentLanguage and Model.CurrentGroup directly, so the model must be filled before
 * InitializeElements runs.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	using System;
	using System.Text;
	using System.Web;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.SOA;
	using System.Web.Mvc;
	using System.Web.UI.WebControls;
	using System.Configuration;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	#region Translator.Mvc.Core

	/// <summary>
	/// LocalizedSentenceGroupDisplay controller. Performs actions on localized Sentence Group resources (individual, by group)
	/// </summary>
	public abstract partial class LocalizedSentenceGroupDisplayControllerGenerated : TranslatorControllerBase<Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayModel>
	{
		/// <summary>
		/// Area used by this class's own redirect and postback triggers. The AreaName property
		/// returns the same text as a separate literal, so changing one of them leaves the other as
		/// it is.
		/// </summary>
		private const string AREA_NAME = "Core";
		private const string CONTROLLER_NAME = "LocalizedSentenceGroupDisplay";
		private const string VIEW_NAME = "LocalizedSentenceGroupDisplay";
		/// <summary>
		/// Perspective handed to the model constructor in CreateModel and Index. Only
		/// SentencesGoToPage assigns it, from the posted value, just before InitializeModel(false)
		/// when no model exists; in every other path it keeps its default of null.
		/// </summary>
		private Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// Name of the release (Module Name) this Controller belongs to. Used for service calls
		/// </summary>
		/// <returns></returns>
		public override string ReleaseName
		{ 
			get {return "Translator";} 
		}		
		
		/// <summary>
		/// Area Name defined in current Asp.Net MVC project
		/// </summary>
		/// <returns></returns>
		public override string AreaName
		{ 
			get {return "Core";} 
		}		
		
		/// <summary>
		/// Controller Name
		/// </summary>
		/// <returns></returns>
		public override string ControllerName
		{
			 get {return "LocalizedSentenceGroupDisplay";} 
		}		
		
		/// <summary>
		/// View (Razor page) name
		/// </summary>
		/// <returns></returns>
		public override string ViewName
		{
			 get {return "LocalizedSentenceGroupDisplay";} 
		}		
		
		/// <summary>
		/// Screen code associated to this controller / html page
		/// </summary>
		public override string ScreenCode
		{ 
			// Also used as a prefix for credit keys: Index credits ScreenCode +
			// ".LocalizedSentenceGroupDisplay.Index", which gives
			// "Translator.Core.LocalizedSentenceGroupDisplay.LocalizedSentenceGroupDisplay.Index".
			// InitModelInternal passes it too when it looks up the page name label.
			get {return "Translator.Core.LocalizedSentenceGroupDisplay";} 
		}

		/// <summary>
		/// Cached view elements. Each Initialize*Element method builds its element only while the
		/// matching field is null, so a second InitializeElements call on the same controller
		/// reuses the existing objects. CleanElements sets these fields back to null so they are
		/// built again.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPageTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkBackToManagement;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopEdit;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtLanguageName;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtLanguageCode;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSentenceGroupCode;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSentenceGroupType;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selScope;
		/// <summary>
		/// The grid's rows come from the RowCreator that InitializeSentencesElement sets over
		/// Model.MatchingResults. Its paginators exist only when MatchingResults had a value at
		/// that moment.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdSentences;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLinkChangePagingStyle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnEdit;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnScreenNumber;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkHelp;
		/// <summary>
		/// Index writes the incoming id and languageId here before it creates the model. The
		/// IndexId and IndexLanguageId properties below read and write the same two values.
		/// </summary>
		private long? _indexId;
		private long? _indexLanguageId;
		/// <summary>
		/// Created on first use by BreadCrumbAvailabledScreenCodes.
		/// </summary>
		List<string> availableScreenCodes;

		///<inheritdoc/>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Creates the list on the first call, so later calls get the same instance back.
			// Nothing in this class adds to it, so it stays empty unless other code fills it.
			if (this.availableScreenCodes == null)
			{
				this.availableScreenCodes = new List<string>();
			}
			return this.availableScreenCodes;
		}

		public long? IndexId
		{ 
			get { return _indexId; }
			set
			{
				_indexId = value;
			}
		}
		
		public long? IndexLanguageId
		{ 
			get { return _indexLanguageId; }
			set
			{
				_indexLanguageId = value;
			}
		}

		/// <summary>
		/// Each element is stored in ViewData under its own Id, here "frmMainForm". The view reads
		/// the elements back by these keys, so the Id and the ViewData key must stay the same.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (this._frmMainForm == null)
			{
				this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm() { Controller = this, Id = "frmMainForm" };
				this.ViewData["frmMainForm"] = this._frmMainForm;
			}
		}

		public virtual void InitializePageTitleElement()
		{
			if (this._spnPageTitle == null)
			{
				// One wrapper instance serves as help text, title and visible text at once. The
				// string passed to the span constructor is the element's sentence code, which has
				// the form screen code + "." + element id.
				StringValueWrapper cSpanSentenceValue1 = new StringValueWrapper("Localized Sentence Group Information");
				this._spnPageTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Translator.Core.LocalizedSentenceGroupDisplay.spnPageTitle") { Controller = this, Id = "spnPageTitle", HelpText = cSpanSentenceValue1, Title = cSpanSentenceValue1, Text = cSpanSentenceValue1 } ;
				// Runs only when the text is a StringFormatValueWrapper. Each of its values
				// becomes a {key, value} pair with an empty key, and a value without HasValue
				// becomes an empty string. For example, values "abc" and an unset one serialize to
				// [{key:"",value:"abc"},{key:"",value:""}] in data-sentencevalues. The other
				// elements in this class repeat the same block.
				if (this._spnPageTitle.Text is StringFormatValueWrapper)
				{
					List<object> dataSentenceValue1 = new List<object>();
					StringFormatValueWrapper strFormatValue1 = this._spnPageTitle.Text as StringFormatValueWrapper;
					foreach(var val1 in strFormatValue1.Values)
					{
						// The cast to IValueWrapper is what gives access to HasValue for each
						// format value. val1.Value is read only when HasValue is true.
						dataSentenceValue1.Add(new {key = string.Empty, value = ((IValueWrapper)val1).HasValue ? val1.Value : string.Empty});
					}
					
					this._spnPageTitle.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(dataSentenceValue1);
				}	
				this.ViewData["spnPageTitle"] = this._spnPageTitle;
			}
		}

		public virtual void InitializeBackToManagementElement()
		{
			if (this._lnkBackToManagement == null)
			{
				StringValueWrapper lnkLinkValue1 = new StringValueWrapper("Go To Management");
				// OpenInNewWindow is a delegate that returns false, so the link opens in the same
				// window.
				this._lnkBackToManagement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.LocalizedSentenceGroupDisplay.lnkBackToManagement") { Controller = this, Id = "lnkBackToManagement", HelpText = lnkLinkValue1, Title = lnkLinkValue1, Text = lnkLinkValue1, OpenInNewWindow = new DelegateValueWrapper<bool> (() => { return false; }) } ;
				if (this._lnkBackToManagement.Text is StringFormatValueWrapper)
				{
					List<object> dataSentenceValue1 = new List<object>();
					StringFormatValueWrapper strFormatValue1 = this._lnkBackToManagement.Text as StringFormatValueWrapper;
					foreach(var val1 in strFormatValue1.Values)
					{
						dataSentenceValue1.Add(new {key = string.Empty, value = ((IValueWrapper)val1).HasValue ? val1.Value : string.Empty});
					}
					
					this._lnkBackToManagement.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(dataSentenceValue1);
				}
				// The languageId argument is read from Model.CurrentLanguage.Value.Id while the
				// element is being built, not when it is clicked. CurrentLanguage.Value must
				// therefore be filled before this method runs.
				this._lnkBackToManagement.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
				{ 
					Controller = this, 
					AreaName = AREA_NAME, 
					ControllerName = "GroupLanguageManagement", 
					ActionName = "Index", 
					Arguments = new MVCViewArgumentCollection 
					{ 
						new MVCViewArgument { Name = "languageId", Value = this.Model.CurrentLanguage.Value.Id } 
					} 
				}
				);
				this.ViewData["lnkBackToManagement"] = this._lnkBackToManagement;
				// Gives the base class the target action key, in "Controller.Action" form,
				// together with the element that triggers it. The same key also names the action
				// that the trigger calls.
				this.GetServiceActionConfiguration(new string[] { "GroupLanguageManagement.Index" }, this._lnkBackToManagement);
			}
		}

		public virtual void InitializeTopEditElement()
		{
			if (this._btnTopEdit == null)
			{
				StringValueWrapper btnButtonValue1 = new StringValueWrapper("Edit");
				// This top button and btnEdit below redirect to the same place with the same
				// arguments; only the Id, sentence code and CSS class differ.
				this._btnTopEdit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Translator.Core.LocalizedSentenceGroupDisplay.btnTopEdit") { Controller = this, Id = "btnTopEdit", CssClass = "btn btn-sm btn-main", HelpText = btnButtonValue1, Title = btnButtonValue1, Text = btnButtonValue1 } ;
				if (this._btnTopEdit.Text is StringFormatValueWrapper)
				{
					List<object> dataSentenceValue1 = new List<object>();
					StringFormatValueWrapper strFormatValue1 = this._btnTopEdit.Text as StringFormatValueWrapper;
					foreach(var val1 in strFormatValue1.Values)
					{
						dataSentenceValue1.Add(new {key = string.Empty, value = ((IValueWrapper)val1).HasValue ? val1.Value : string.Empty});
					}
					
					this._btnTopEdit.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(dataSentenceValue1);
				}	
				// Both redirect arguments come from the model when the element is built: id from
				// CurrentGroup and languageId from CurrentLanguage. Both model values must be
				// present at that point.
				this._btnTopEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
				{ 
					Controller = this, 
					AreaName = AREA_NAME, 
					ControllerName = "LocalizedSentenceGroupEdit", 
					ActionName = "Update", 
					Arguments = new MVCViewArgumentCollection 
					{ 
						new MVCViewArgument { Name = "id", Value = this.Model.CurrentGroup.Value.Id } ,
						new MVCViewArgument { Name = "languageId", Value = this.Model.CurrentLanguage.Value.Id } 
					} 
				}
				);
				this.ViewData["btnTopEdit"] = this._btnTopEdit;
				this.GetServiceActionConfiguration(new string[] { "LocalizedSentenceGroupEdit.Update" }, this._btnTopEdit);
			}
		}

		public virtual void InitializeLanguageNameElement()
		{
			if (this._txtLanguageName == null)
			{
				// The empty wrapper is used only as help text and title; the visible value comes
				// from the model.
				StringValueWrapper txtTextBoxValue1 = new StringValueWrapper("");
				// Value holds the model's name node as it is at build time. ValueNode is a lambda
				// that reads the node again whenever it is called, so it sees later changes to the
				// model.
				this._txtLanguageName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Translator.Core.LocalizedSentenceGroupDisplay.txtLanguageName") { Controller = this, Id = "txtLanguageName", Name = "txtLanguageName", ValueNode = () => { return this.Model.CurrentLanguage.Value.Name ; }, HelpText = txtTextBoxValue1, Title = txtTextBoxValue1, Value = this.Model.CurrentLanguage.Value.Name , MaxLength = 100} ;
				// The identifier links the model node back to the element: its Name matches the
				// text box Id, and it is stored on the node as NodeId. The label text is set on
				// the identifier first and then reused as the label's Text, so that order has to
				// stay.
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier valTxtLanguageNameIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentLanguage.Value.Name);
    		     valTxtLanguageNameIdentifier.Name = "txtLanguageName";
    	    	 this.Model.CurrentLanguage.Value.Name.NodeId = valTxtLanguageNameIdentifier;
				valTxtLanguageNameIdentifier.Label = new StringValueWrapper("Language:");
				this._txtLanguageName.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.LocalizedSentenceGroupDisplay.txtLanguageName"){ Id = "LanguageNameLabel", Controller = this, Text = valTxtLanguageNameIdentifier.Label };
				this.ViewData["txtLanguageName"] = this._txtLanguageName;
			}
		}

		public virtual void InitializeLanguageCodeElement()
		{
			if (this._txtLanguageCode == null)
			{
				StringValueWrapper txtTextBoxValue1 = new StringValueWrapper("");
				// Same binding pattern as the language name, with the language code node and a
				// MaxLength of 200 instead of 100.
				this._txtLanguageCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Translator.Core.LocalizedSentenceGroupDisplay.txtLanguageCode") { Controller = this, Id = "txtLanguageCode", Name = "txtLanguageCode", ValueNode = () => { return this.Model.CurrentLanguage.Value.Code ; }, HelpText = txtTextBoxValue1, Title = txtTextBoxValue1, Value = this.Model.CurrentLanguage.Value.Code , MaxLength = 200} ;
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier valTxtLanguageCodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentLanguage.Value.Code);
    		     valTxtLanguageCodeIdentifier.Name = "txtLanguageCode";
    	    	 this.Model.CurrentLanguage.Value.Code.NodeId = valTxtLanguageCodeIdentifier;
				valTxtLanguageCodeIdentifier.Label = new StringValueWrapper("Code:");
				this._txtLanguageCode.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.LocalizedSentenceGroupDisplay.txtLanguageCode"){ Id = "LanguageCodeLabel", Controller = this, Text = valTxtLanguageCodeIdentifier.Label };
				this.ViewData["txtLanguageCode"] = this._txtLanguageCode;
			}
		}

		public virtual void InitializeSentenceGroupCodeElement()
		{
			if (this._txtSentenceGroupCode == null)
			{
				StringValueWrapper txtTextBoxValue1 = new StringValueWrapper("");
				// Binds the group code node with a MaxLength of 400. The label identifier is set
				// up the same way as for the language fields.
				this._txtSentenceGroupCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Translator.Core.LocalizedSentenceGroupDisplay.txtSentenceGroupCode") { Controller = this, Id = "txtSentenceGroupCode", Name = "txtSentenceGroupCode", ValueNode = () => { return this.Model.CurrentGroup.Value.Code ; }, HelpText = txtTextBoxValue1, Title = txtTextBoxValue1, Value = this.Model.CurrentGroup.Value.Code , MaxLength = 400} ;
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier valTxtSentenceGroupCodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentGroup.Value.Code);
    		     valTxtSentenceGroupCodeIdentifier.Name = "txtSentenceGroupCode";
    	    	 this.Model.CurrentGroup.Value.Code.NodeId = valTxtSentenceGroupCodeIdentifier;
				valTxtSentenceGroupCodeIdentifier.Label = new StringValueWrapper("Group Code:");
				this._txtSentenceGroupCode.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.LocalizedSentenceGroupDisplay.txtSentenceGroupCode"){ Id = "SentenceGroupCodeLabel", Controller = this, Text = valTxtSentenceGroupCodeIdentifier.Label };
				this.ViewData["txtSentenceGroupCode"] = this._txtSentenceGroupCode;
			}
		}

		public virtual void InitializeSentenceGroupTypeElement()
		{
			if (this._txtSentenceGroupType == null)
			{
				StringValueWrapper txtTextBoxValue1 = new StringValueWrapper("");
				// Unlike the other three text boxes, the group type box sets no MaxLength.
				this._txtSentenceGroupType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Translator.Core.LocalizedSentenceGroupDisplay.txtSentenceGroupType") { Controller = this, Id = "txtSentenceGroupType", Name = "txtSentenceGroupType", ValueNode = () => { return this.Model.CurrentGroup.Value.GroupType ; }, HelpText = txtTextBoxValue1, Title = txtTextBoxValue1, Value = this.Model.CurrentGroup.Value.GroupType } ;
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier valTxtSentenceGroupTypeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentGroup.Value.GroupType);
    		     valTxtSentenceGroupTypeIdentifier.Name = "txtSentenceGroupType";
    	    	 this.Model.CurrentGroup.Value.GroupType.NodeId = valTxtSentenceGroupTypeIdentifier;
				valTxtSentenceGroupTypeIdentifier.Label = new StringValueWrapper("Group Type:");
				this._txtSentenceGroupType.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.LocalizedSentenceGroupDisplay.txtSentenceGroupType"){ Id = "SentenceGroupTypeLabel", Controller = this, Text = valTxtSentenceGroupTypeIdentifier.Label };
				this.ViewData["txtSentenceGroupType"] = this._txtSentenceGroupType;
			}
		}

		public virtual void InitializeScopeElement()
		{
			if (this._selScope == null)
			{
				StringValueWrapper selSelectValue1 = new StringValueWrapper("");
				// Builds one option per entry in Model.HorizontalLanguages, with the language Name
				// as text and its Id as value. An option is selected only when
				// SelectedHorizontalLanguageId has a value equal to that Id. For example, with
				// languages 3 and 7 and a selection of 7, only the second option is selected; with
				// no selection, none is.
				this._selScope = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Translator.Core.LocalizedSentenceGroupDisplay.selScope") { Controller = this, Id = "selScope", Name = "selScope", ValueNode = () => { return this.Model.SelectedHorizontalLanguageId; }, HelpText = selSelectValue1, Title = selSelectValue1, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageModelValueNode, Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageModel>(this.Model.HorizontalLanguages, new MVCViewOptionValueNodeCreator<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageModelValueNode, Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageModel>( item => new MVCViewOption { Text = item.Value.Name, Value = item.Value.Id, Selected = (this.Model.SelectedHorizontalLanguageId.HasValue && this.Model.SelectedHorizontalLanguageId.Value.Equals(item.Value.Id.Value)) } )) } ;
				// Changing the selection posts the form through Ajax to SelectHorizontalLanguage,
				// with the form blocked while the request runs. BypassFormSubmit is false, so the
				// form values go with the request and reach UpdateValueNodes there. The
				// selected-language node is passed as the command argument.
				this._selScope.OnChange.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SelectHorizontalLanguage", UseAjax = true, BlockForm = true, CommandArguments = this.Model.SelectedHorizontalLanguageId }); 
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier valSelScopeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedHorizontalLanguageId);
    		     valSelScopeIdentifier.Name = "selScope";
    	    	 this.Model.SelectedHorizontalLanguageId.NodeId = valSelScopeIdentifier;
				valSelScopeIdentifier.Label = new StringValueWrapper("Scope:");
				this._selScope.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.LocalizedSentenceGroupDisplay.selScope"){ Id = "ScopeLabel", Controller = this, Text = valSelScopeIdentifier.Label };
				this.ViewData["selScope"] = this._selScope;
				// Links the select to the action key that its change trigger calls.
				this.GetServiceActionConfiguration(new string[] { "LocalizedSentenceGroupDisplay.SelectHorizontalLanguage" }, this._selScope);
			}
		}

		public virtual void InitializeSentencesElement()
		{
			if (this._grdSentences == null)
			{
				StringValueWrapper grdGridValue1 = new StringValueWrapper("");
				// The grid is bound to MatchingResults, and rows cannot be selected.
				this._grdSentences = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid("Translator.Core.LocalizedSentenceGroupDisplay.grdSentences") { Controller = this, Id = "grdSentences", ValueNode = () => { return this.Model.MatchingResults ; }, HelpText = grdGridValue1, Title = grdGridValue1 , TableCssClass = "FenlalioGrid", IsSelectable = false } ;
				// Paging is set up only when results exist. Both paginators get the result count
				// and the "has more" flag from MatchingResults, and both post to SentencesGoToPage
				// in this controller.
				if (this.Model.MatchingResults.Value != null)
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MvcViewPaginatorGrid gridPaginator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewNumberedPaginatorGrid(this.Model.MatchingResults.Value.ChildNodesCount, this.Model.MatchingResults.Value.HasMoreChildNodes, this._grdSentences);
					gridPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					gridPaginator.PostBackTrigger.AreaName = AREA_NAME;
					gridPaginator.PostBackTrigger.ActionName = "SentencesGoToPage";
					gridPaginator.PostBackTrigger.ControllerName = "LocalizedSentenceGroupDisplay";
					this._grdSentences.Paginators.Add(gridPaginator);
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MvcViewPaginatorGrid gridPaginator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewGradualBindPaginatorGrid(this.Model.MatchingResults.Value.ChildNodesCount, this.Model.MatchingResults.Value.HasMoreChildNodes, this._grdSentences);
					gridPaginator1.PostBackTrigger = new MVCViewElementPostBackTrigger();
					gridPaginator1.PostBackTrigger.AreaName = AREA_NAME;
					gridPaginator1.PostBackTrigger.ActionName = "SentencesGoToPage";
					gridPaginator1.PostBackTrigger.ControllerName = "LocalizedSentenceGroupDisplay";
					this._grdSentences.Paginators.Add(gridPaginator1);
					// Of the two paginators added, the gradual-bind one is made active rather than
					// the numbered one. ChangePagingStyleButton gets whatever the link field holds
					// at this moment.
					this._grdSentences.ActivePaginator = gridPaginator1;
					this._grdSentences.ChangePagingStyleButton = this._lnkLinkChangePagingStyle;
				}
				// Header widths add up to the full table: 25% + 15% + 20% + 20% + 20% = 100%.
				// DisplayOrderBy is false on every header, so the grid shows no sort control on
				// any column.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn headerColSentenceCode1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Translator.Core.LocalizedSentenceGroupDisplay.grdSentences_tdSentenceCode") { Id = "grdSentences_thSentenceCode", Text = new StringValueWrapper("Sentence Code"), DisplayOrderBy = false, Width = new Unit("25%") } ;
		 			this._grdSentences.HeaderColumns.Add(headerColSentenceCode1);
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn headerColSentenceType1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Translator.Core.LocalizedSentenceGroupDisplay.grdSentences_tdSentenceType") { Id = "grdSentences_thSentenceType", Text = new StringValueWrapper("Sentence Type"), DisplayOrderBy = false, Width = new Unit("15%") } ;
		 			this._grdSentences.HeaderColumns.Add(headerColSentenceType1);
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn headerColOriginalValue1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Translator.Core.LocalizedSentenceGroupDisplay.grdSentences_tdOriginalValue") { Id = "grdSentences_thOriginalValue", Text = new StringValueWrapper("Master Value"), DisplayOrderBy = false, Width = new Unit("20%") } ;
		 			this._grdSentences.HeaderColumns.Add(headerColOriginalValue1);
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn headerColFallbackValue1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Translator.Core.LocalizedSentenceGroupDisplay.grdSentences_tdFallbackValue") { Id = "grdSentences_thFallbackValue", Text = new StringValueWrapper("Fallback Value"), DisplayOrderBy = false, Width = new Unit("20%") } ;
		 			this._grdSentences.HeaderColumns.Add(headerColFallbackValue1);
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn headerColValue1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Translator.Core.LocalizedSentenceGroupDisplay.grdSentences_tdValue") { Id = "grdSentences_thValue", Text = new StringValueWrapper("Translation"), DisplayOrderBy = false, Width = new Unit("20%") } ;
		 			this._grdSentences.HeaderColumns.Add(headerColValue1);
		 			// Called with a row index and one result item. It builds the five cells in
		 			// header order, and each cell's HeaderId equals the matching header's Id. A
		 			// row copies the grid's IsVisible when it is created, so later visibility
		 			// changes to the grid do not reach rows already built.
		 			var rowCreator = new MVCViewGridRowCreator<Fenlalio.Translator.Mvc.Core.Models.SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode>((rowIdxSentences, item) =>
		 			{
		 				var gridRow = new MVCViewGridRow(this._grdSentences, rowIdxSentences) { Controller = this, IsVisible = this._grdSentences.IsVisible };
		 				var gridColumnSentenceCode1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow) { Id = "grdSentencestd_thSentenceCode", HeaderId = "grdSentences_thSentenceCode", Width = new Unit("25%") } ;
		 				gridRow.Columns.Add(gridColumnSentenceCode1);
		 				// Each column's content comes from a virtual per-cell method, so a derived
		 				// controller can replace a single cell without rebuilding the whole row.
		 				var spnSentenceCodeElement1 = this.InitializeSentenceCodeElement(gridColumnSentenceCode1, item, rowIdxSentences);
		 				gridColumnSentenceCode1.Elements.Add(spnSentenceCodeElement1);
		 				var gridColumnSentenceType1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow) { Id = "grdSentencestd_thSentenceType", HeaderId = "grdSentences_thSentenceType", Width = new Unit("15%") } ;
		 				gridRow.Columns.Add(gridColumnSentenceType1);
		 				var spnSentenceTypeElement1 = this.InitializeSentenceTypeElement(gridColumnSentenceType1, item, rowIdxSentences);
		 				gridColumnSentenceType1.Elements.Add(spnSentenceTypeElement1);
		 				var gridColumnOriginalValue1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow) { Id = "grdSentencestd_thOriginalValue", HeaderId = "grdSentences_thOriginalValue", Width = new Unit("20%") } ;
		 				gridRow.Columns.Add(gridColumnOriginalValue1);
		 				var spnOriginalValueElement1 = this.InitializeOriginalValueElement(gridColumnOriginalValue1, item, rowIdxSentences);
		 				gridColumnOriginalValue1.Elements.Add(spnOriginalValueElement1);
		 				var gridColumnFallbackValue1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow) { Id = "grdSentencestd_thFallbackValue", HeaderId = "grdSentences_thFallbackValue", Width = new Unit("20%") } ;
		 				gridRow.Columns.Add(gridColumnFallbackValue1);
		 				var spnFallbackValueElement1 = this.InitializeFallbackValueElement(gridColumnFallbackValue1, item, rowIdxSentences);
		 				gridColumnFallbackValue1.Elements.Add(spnFallbackValueElement1);
		 				var gridColumnValue1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow) { Id = "grdSentencestd_thValue", HeaderId = "grdSentences_thValue", Width = new Unit("20%") } ;
		 				gridRow.Columns.Add(gridColumnValue1);
		 				var spnValueElement1 = this.InitializeValueElement(gridColumnValue1, item, rowIdxSentences);
		 				gridColumnValue1.Elements.Add(spnValueElement1);
		 				return gridRow;
		 			});
		 			// Connects the row lambda to the MatchingResults collection node. The row
		 			// creator, not this method, decides when rows are produced.
		 			this._grdSentences.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.Translator.Mvc.Core.Models.SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode, Fenlalio.Translator.Mvc.Core.Models.SentenceGetAllByLanguageAndGroupQueryResultSetModel>(this.Model.MatchingResults, rowCreator);
					// The grid's identifier is named after the grid Id. Unlike the text boxes, no
					// Label is set on it before it is used as the associated label's text.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier valGrdSentencesIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.MatchingResults);
    		     valGrdSentencesIdentifier.Name = "grdSentences";
    	    	 this.Model.MatchingResults.NodeId = valGrdSentencesIdentifier;
				this._grdSentences.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Translator.Core.LocalizedSentenceGroupDisplay.grdSentences"){ Id = "SentencesLabel", Controller = this, Text = valGrdSentencesIdentifier.Label };
				this.ViewData["grdSentences"] = this._grdSentences;
			}
		}

		/// <summary>
		/// Builds one cell span per row. The row index makes element ids unique: row 4 gets
		/// "grdSentences_tdSentenceCode_spnSentenceCode_4". Text is the sentence-code node only
		/// when the item and that node both have a value, otherwise null. A NodeId with the same
		/// name is attached only when the node exists and IsEnabled is true.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSentenceCodeElement(MVCViewElement sentenceCodeColumn, Fenlalio.Translator.Mvc.Core.Models.SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentences)
		{
			var spnSpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this, Id = string.Format("grdSentences_tdSentenceCode_spnSentenceCode_{0}", rowIdxSentences), ValueNode = () => { return item.Value.SentenceCode; }, ParentElement = sentenceCodeColumn } ;
			spnSpanElement.Text = item.HasValue && item.Value.SentenceCode.HasValue ? item.Value.SentenceCode : null;
			if (spnSpanElement.Text is StringFormatValueWrapper)
			{
				List<object> dataSentenceValue1 = new List<object>();
				StringFormatValueWrapper strFormatValue1 = spnSpanElement.Text as StringFormatValueWrapper;
				foreach(var val1 in strFormatValue1.Values)
				{
					dataSentenceValue1.Add(new {key = string.Empty, value = ((IValueWrapper)val1).HasValue ? val1.Value : string.Empty});
				}
				
				spnSpanElement.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(dataSentenceValue1);
			}
			// This check also guards against a null node, so a disabled or missing field gets no
			// identifier. Its span still exists, just without a link back from the model.
			if (item.HasValue && item.Value.SentenceCode != null && item.Value.SentenceCode.IsEnabled)
				{				    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier spnSentenceCodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.SentenceCode);
    		     spnSentenceCodeIdentifier.Name = string.Format("grdSentences_tdSentenceCode_spnSentenceCode_{0}", rowIdxSentences);
    	    	 item.Value.SentenceCode.NodeId = spnSentenceCodeIdentifier;
				}
			return spnSpanElement;
		}

		/// <summary>
		/// Unlike the other cell methods, this one is called on every row and each time passes the
		/// same fixed screen code to IncludedScreenCodes through AddIfNew.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSentenceTypeElement(MVCViewElement sentenceTypeColumn, Fenlalio.Translator.Mvc.Core.Models.SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentences)
		{
			this.IncludedScreenCodes.AddIfNew("Translator.Core.SentenceType");
			// This reads item.Value.SentenceType.Value only after the same HasValue checks as the
			// Text line that follows it. Each type gets its own sentence code, for example
			// Translator.Core.SentenceType.<value>; a row without a type gets none.
			var spnSpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(item.HasValue && item.Value.SentenceType.HasValue ? "Translator.Core.SentenceType." + item.Value.SentenceType.Value.ToString() : null) { Controller = this, Id = string.Format("grdSentences_tdSentenceType_spnSentenceType_{0}", rowIdxSentences), ValueNode = () => { return item.Value.SentenceType; }, ParentElement = sentenceTypeColumn } ;
			// Text is the sentence-type node when it has a value, otherwise null, using the same
			// checks as the constructor argument above.
			spnSpanElement.Text = item.HasValue && item.Value.SentenceType.HasValue ? item.Value.SentenceType : null;
			if (spnSpanElement.Text is StringFormatValueWrapper)
			{
				List<object> dataSentenceValue1 = new List<object>();
				StringFormatValueWrapper strFormatValue1 = spnSpanElement.Text as StringFormatValueWrapper;
				foreach(var val1 in strFormatValue1.Values)
				{
					dataSentenceValue1.Add(new {key = string.Empty, value = ((IValueWrapper)val1).HasValue ? val1.Value : string.Empty});
				}
				
				spnSpanElement.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(dataSentenceValue1);
			}
			if (item.HasValue && item.Value.SentenceType != null && item.Value.SentenceType.IsEnabled)
				{				    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier spnSentenceTypeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.SentenceType);
    		     spnSentenceTypeIdentifier.Name = string.Format("grdSentences_tdSentenceType_spnSentenceType_{0}", rowIdxSentences);
    	    	 item.Value.SentenceType.NodeId = spnSentenceTypeIdentifier;
				}
			return spnSpanElement;
		}

		/// <summary>
		/// Master value cell. It follows the same pattern as the sentence code cell, but reads
		/// MasterValueText and uses ids such as "grdSentences_tdOriginalValue_spnOriginalValue_0"
		/// for the first row.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeOriginalValueElement(MVCViewElement originalValueColumn, Fenlalio.Translator.Mvc.Core.Models.SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentences)
		{
			var spnSpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this, Id = string.Format("grdSentences_tdOriginalValue_spnOriginalValue_{0}", rowIdxSentences), ValueNode = () => { return item.Value.MasterValueText; }, ParentElement = originalValueColumn } ;
			spnSpanElement.Text = item.HasValue && item.Value.MasterValueText.HasValue ? item.Value.MasterValueText : null;
			if (spnSpanElement.Text is StringFormatValueWrapper)
			{
				List<object> dataSentenceValue1 = new List<object>();
				StringFormatValueWrapper strFormatValue1 = spnSpanElement.Text as StringFormatValueWrapper;
				foreach(var val1 in strFormatValue1.Values)
				{
					dataSentenceValue1.Add(new {key = string.Empty, value = ((IValueWrapper)val1).HasValue ? val1.Value : string.Empty});
				}
				
				spnSpanElement.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(dataSentenceValue1);
			}
			if (item.HasValue && item.Value.MasterValueText != null && item.Value.MasterValueText.IsEnabled)
				{				    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier spnOriginalValueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.MasterValueText);
    		     spnOriginalValueIdentifier.Name = string.Format("grdSentences_tdOriginalValue_spnOriginalValue_{0}", rowIdxSentences);
    	    	 item.Value.MasterValueText.NodeId = spnOriginalValueIdentifier;
				}
			return spnSpanElement;
		}

		/// <summary>
		/// Fallback value cell, bound to FallbackValueText. Its ids are built the same way from the
		/// row index.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeFallbackValueElement(MVCViewElement fallbackValueColumn, Fenlalio.Translator.Mvc.Core.Models.SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentences)
		{
			var spnSpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this, Id = string.Format("grdSentences_tdFallbackValue_spnFallbackValue_{0}", rowIdxSentences), ValueNode = () => { return item.Value.FallbackValueText; }, ParentElement = fallbackValueColumn } ;
			spnSpanElement.Text = item.HasValue && item.Value.FallbackValueText.HasValue ? item.Value.FallbackValueText : null;
			if (spnSpanElement.Text is StringFormatValueWrapper)
			{
				List<object> dataSentenceValue1 = new List<object>();
				StringFormatValueWrapper strFormatValue1 = spnSpanElement.Text as StringFormatValueWrapper;
				foreach(var val1 in strFormatValue1.Values)
				{
					dataSentenceValue1.Add(new {key = string.Empty, value = ((IValueWrapper)val1).HasValue ? val1.Value : string.Empty});
				}
				
				spnSpanElement.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(dataSentenceValue1);
			}
			if (item.HasValue && item.Value.FallbackValueText != null && item.Value.FallbackValueText.IsEnabled)
				{				    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier spnFallbackValueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.FallbackValueText);
    		     spnFallbackValueIdentifier.Name = string.Format("grdSentences_tdFallbackValue_spnFallbackValue_{0}", rowIdxSentences);
    	    	 item.Value.FallbackValueText.NodeId = spnFallbackValueIdentifier;
				}
			return spnSpanElement;
		}

		/// <summary>
		/// Translation cell, bound to SentenceValueText. Text stays null for rows without a
		/// translation value, and such rows get no NodeId.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeValueElement(MVCViewElement valueColumn, Fenlalio.Translator.Mvc.Core.Models.SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentences)
		{
			var spnSpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this, Id = string.Format("grdSentences_tdValue_spnValue_{0}", rowIdxSentences), ValueNode = () => { return item.Value.SentenceValueText; }, ParentElement = valueColumn } ;
			spnSpanElement.Text = item.HasValue && item.Value.SentenceValueText.HasValue ? item.Value.SentenceValueText : null;
			if (spnSpanElement.Text is StringFormatValueWrapper)
			{
				List<object> dataSentenceValue1 = new List<object>();
				StringFormatValueWrapper strFormatValue1 = spnSpanElement.Text as StringFormatValueWrapper;
				foreach(var val1 in strFormatValue1.Values)
				{
					dataSentenceValue1.Add(new {key = string.Empty, value = ((IValueWrapper)val1).HasValue ? val1.Value : string.Empty});
				}
				
				spnSpanElement.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(dataSentenceValue1);
			}
			if (item.HasValue && item.Value.SentenceValueText != null && item.Value.SentenceValueText.IsEnabled)
				{				    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier spnValueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.SentenceValueText);
    		     spnValueIdentifier.Name = string.Format("grdSentences_tdValue_spnValue_{0}", rowIdxSentences);
    	    	 item.Value.SentenceValueText.NodeId = spnValueIdentifier;
				}
			return spnSpanElement;
		}

		public virtual void InitializeLinkChangePagingStyleElement()
		{
			if (this._lnkLinkChangePagingStyle == null)
			{
				StringValueWrapper lnkLinkValue1 = new StringValueWrapper("Change paging style");
				this._lnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.LocalizedSentenceGroupDisplay.lnkLinkChangePagingStyle") { Controller = this, Id = "lnkLinkChangePagingStyle", HelpText = lnkLinkValue1, Title = lnkLinkValue1, Text = lnkLinkValue1, OpenInNewWindow = new DelegateValueWrapper<bool> (() => { return false; }) } ;
				if (this._lnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> dataSentenceValue1 = new List<object>();
					StringFormatValueWrapper strFormatValue1 = this._lnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach(var val1 in strFormatValue1.Values)
					{
						dataSentenceValue1.Add(new {key = string.Empty, value = ((IValueWrapper)val1).HasValue ? val1.Value : string.Empty});
					}
					
					this._lnkLinkChangePagingStyle.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(dataSentenceValue1);
				}
				// Unlike the redirect triggers, this one calls ChangePagingStyle through an Ajax
				// GET with the form blocked, and sets no Controller. No paging style argument is
				// sent.
				this._lnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() 
				{ 
					AreaName = AREA_NAME, 
					ControllerName = "LocalizedSentenceGroupDisplay", 
					ActionName = "ChangePagingStyle", 
					UseAjax = true, 
					BlockForm = true, 
					 Method = HttpVerbs.Get 
				}
				);
				this.ViewData["lnkLinkChangePagingStyle"] = this._lnkLinkChangePagingStyle;
				this.GetServiceActionConfiguration(new string[] { "LocalizedSentenceGroupDisplay.ChangePagingStyle" }, this._lnkLinkChangePagingStyle);
			}
		}

		public virtual void InitializeEditElement()
		{
			if (this._btnEdit == null)
			{
				StringValueWrapper btnButtonValue1 = new StringValueWrapper("Edit");
				this._btnEdit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Translator.Core.LocalizedSentenceGroupDisplay.btnEdit") { Controller = this, Id = "btnEdit", HelpText = btnButtonValue1, Title = btnButtonValue1, Text = btnButtonValue1 } ;
				if (this._btnEdit.Text is StringFormatValueWrapper)
				{
					List<object> dataSentenceValue1 = new List<object>();
					StringFormatValueWrapper strFormatValue1 = this._btnEdit.Text as StringFormatValueWrapper;
					foreach(var val1 in strFormatValue1.Values)
					{
						dataSentenceValue1.Add(new {key = string.Empty, value = ((IValueWrapper)val1).HasValue ? val1.Value : string.Empty});
					}
					
					this._btnEdit.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(dataSentenceValue1);
				}	
				// Goes to the edit screen for the same group and language as btnTopEdit. Both ids
				// are read from the model when the element is built.
				this._btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
				{ 
					Controller = this, 
					AreaName = AREA_NAME, 
					ControllerName = "LocalizedSentenceGroupEdit", 
					ActionName = "Update", 
					Arguments = new MVCViewArgumentCollection 
					{ 
						new MVCViewArgument { Name = "id", Value = this.Model.CurrentGroup.Value.Id } ,
						new MVCViewArgument { Name = "languageId", Value = this.Model.CurrentLanguage.Value.Id } 
					} 
				}
				);
				this.ViewData["btnEdit"] = this._btnEdit;
				this.GetServiceActionConfiguration(new string[] { "LocalizedSentenceGroupEdit.Update" }, this._btnEdit);
			}
		}

		public virtual void InitializeCancelElement()
		{
			if (this._btnCancel == null)
			{
				StringValueWrapper btnButtonValue1 = new StringValueWrapper("Cancel");
				this._btnCancel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Translator.Core.LocalizedSentenceGroupDisplay.btnCancel") { Controller = this, Id = "btnCancel", HelpText = btnButtonValue1, Title = btnButtonValue1, Text = btnButtonValue1 } ;
				if (this._btnCancel.Text is StringFormatValueWrapper)
				{
					List<object> dataSentenceValue1 = new List<object>();
					StringFormatValueWrapper strFormatValue1 = this._btnCancel.Text as StringFormatValueWrapper;
					foreach(var val1 in strFormatValue1.Values)
					{
						dataSentenceValue1.Add(new {key = string.Empty, value = ((IValueWrapper)val1).HasValue ? val1.Value : string.Empty});
					}
					
					this._btnCancel.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(dataSentenceValue1);
				}		
				// Cancel leads to the same destination as the back-to-management link:
				// GroupLanguageManagement.Index with the current language id.
				this._btnCancel.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
				{ 
					Controller = this, 
					AreaName = AREA_NAME, 
					ControllerName = "GroupLanguageManagement", 
					ActionName = "Index", 
					Arguments = new MVCViewArgumentCollection 
					{ 
						new MVCViewArgument { Name = "languageId", Value = this.Model.CurrentLanguage.Value.Id } 
					} 
				}
				);
				this.ViewData["btnCancel"] = this._btnCancel;
				this.GetServiceActionConfiguration(new string[] { "GroupLanguageManagement.Index" }, this._btnCancel);
			}
		}

		public virtual void InitializeScreenNumberElement()
		{
			if (this._spnScreenNumber == null)
			{
				// Help text, title and visible text all come from the perspective placeholder
				// methods below. Under the Default perspective these give empty help text, an
				// empty title and "TBD". Under any other perspective all three are null.
				this._spnScreenNumber = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() { Controller = this, Id = "spnScreenNumber", HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"), Title = InitializePerspectivePlaceholderToolTip("ScreenNumber") } ;
				this._spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", this._spnScreenNumber);
				InitializePerspectivePlaceholderValue("ScreenNumber", this._spnScreenNumber);
				this.ViewData["spnScreenNumber"] = this._spnScreenNumber;
			}
		}

		public virtual void InitializeHelpElement()
		{
			if (this._lnkHelp == null)
			{
				StringValueWrapper lnkLinkValue1 = new StringValueWrapper("Help");
				// Link to the general help screen.
				this._lnkHelp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.LocalizedSentenceGroupDisplay.lnkHelp") { Controller = this, Id = "lnkHelp", HelpText = lnkLinkValue1, Title = lnkLinkValue1, Text = lnkLinkValue1, OpenInNewWindow = new DelegateValueWrapper<bool> (() => { return false; }) } ;
				if (this._lnkHelp.Text is StringFormatValueWrapper)
				{
					List<object> dataSentenceValue1 = new List<object>();
					StringFormatValueWrapper strFormatValue1 = this._lnkHelp.Text as StringFormatValueWrapper;
					foreach(var val1 in strFormatValue1.Values)
					{
						dataSentenceValue1.Add(new {key = string.Empty, value = ((IValueWrapper)val1).HasValue ? val1.Value : string.Empty});
					}
					
					this._lnkHelp.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(dataSentenceValue1);
				}
				// Redirects to the "Common" area, given as a literal instead of AREA_NAME, and
				// passes no arguments.
				this._lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger() 
				{ 
					Controller = this, 
					AreaName = "Common", 
					ControllerName = "Help", 
					ActionName = "Index" 
				}
				);
				this.ViewData["lnkHelp"] = this._lnkHelp;
				this.GetServiceActionConfiguration(new string[] { "Help.Index" }, this._lnkHelp);
			}
		}

		/// <summary>
		/// The base class elements are built first and OnAfterInitializeElements is called last, so
		/// that hook sees every element created here. The element methods read the model, so the
		/// model must be filled before this is called.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.InitializeScreenNumberElement();
			this.InitializeHelpElement();
			this.InitializePageTitleElement();
			this.InitializeBackToManagementElement();
			this.InitializeTopEditElement();
			this.InitializeLanguageNameElement();
			this.InitializeLanguageCodeElement();
			this.InitializeSentenceGroupCodeElement();
			this.InitializeSentenceGroupTypeElement();
			this.InitializeScopeElement();
			this.InitializeSentencesElement();
			this.InitializeLinkChangePagingStyleElement();
			this.InitializeEditElement();
			this.InitializeCancelElement();
			this.OnAfterInitializeElements();
		}

		/// <summary>
		/// Handles only the Default perspective and the key "ScreenNumber". It returns a "TBD"
		/// wrapper and, when an element is given, sets that element's sentence code to the
		/// Default_ScreenNumber code. Any other perspective or key returns null and leaves the
		/// element alone.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> val = null;
			switch (this.Model.CurrentPerspective)
			{
				case Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayPerspectiveEnum.Default:
				{
					if (key == "ScreenNumber"){ val = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("TBD");
						if(element != null)
						{
							element.SetSentenceCode("Translator.Core.LocalizedSentenceGroupDisplay.Default_ScreenNumber");
						}
					}
				break;
				}
			}
			return val;
		}

		/// <summary>
		/// Same switch as the value method: the Default perspective with key "ScreenNumber" gives
		/// an empty-string wrapper, and anything else gives null.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> val = null;
			switch (this.Model.CurrentPerspective)
			{
				case Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayPerspectiveEnum.Default:
				{
					if (key == "ScreenNumber"){ val = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");}
				break;
				}
			}
			return val;
		}

		/// <summary>
		/// Tooltip counterpart of the help text method, with the same cases and the same null
		/// result outside them.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> val = null;
			switch (this.Model.CurrentPerspective)
			{
				case Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayPerspectiveEnum.Default:
				{
					if (key == "ScreenNumber"){ val = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");}
				break;
				}
			}
			return val;
		}

		/// <summary>
		/// After this runs, the next InitializeElements call builds the elements listed here again,
		/// because each initializer checks its field for null.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._spnPageTitle = null;
			this._lnkBackToManagement = null;
			this._btnTopEdit = null;
			this._txtLanguageName = null;
			this._txtLanguageCode = null;
			this._txtSentenceGroupCode = null;
			this._txtSentenceGroupType = null;
			this._selScope = null;
			this._lnkLinkChangePagingStyle = null;
			this._btnEdit = null;
			this._btnCancel = null;
			this._spnScreenNumber = null;
			this._lnkHelp = null;
		}

		/// <summary>
		/// Fills only the values that are missing, so values already bound from the request or
		/// loaded earlier are kept. For example, with DefaultGridDatasourceSize set to "50", an
		/// empty model gets paging style 0, StartIndex 1, EndIndex 50 and PageNumber 0.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!this.Model.CurrentPagingStyle.HasValue)
			{
				this.Model.CurrentPagingStyle.Value = 0;
			}
			if (!this.Model.StartIndex.HasValue)
			{
				this.Model.StartIndex.Value = 1;
			}
			if (!this.Model.EndIndex.HasValue)
			{
				// The DefaultGridDatasourceSize app setting must exist and be an integer.
				// int.Parse throws ArgumentNullException when the setting is missing and
				// FormatException when it is not a number.
				this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
			}
			if (!this.Model.PageNumber.HasValue)
			{
				this.Model.PageNumber.Value = 0;
			}
		}

		/// <summary>
		/// Initializes model attributes and their types. Descendant Controller/Model
		/// should override this method and set the model properties there.
		/// This method should remain empty in the auto-generated Controller. Overriding is mandatory
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}
		
		/// <summary>
		/// Action executed when SelectHorizontalLanguage HTTP parameter is sent
		/// </summary>
		/// <returns>Redirection to the corresponding action</returns>
		public ActionResult SelectHorizontalLanguage(FormCollection frmData)
		{	
			// Without model storage, a model is created only if none exists yet. The posted form
			// values are then applied to its value nodes before any credit check runs.
			if (!this.ModelStorageEnabled)
			{
				if(this.Model == null)
				{
					this.InitializeModel(false);
				}
			}
			this.UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			// This empty result is what gets returned when the credit or before-action check fails
			// on an Ajax request; a non-Ajax request gets the full view again.
			ActionResult actionResult = new EmptyResult();
			if(this.HasCreditsToPerformAction("LocalizedSentenceGroupDisplay.SelectHorizontalLanguage"))
			{
				if(this.ExecuteBeforeActionMetaAction("SelectHorizontalLanguage"))
				{
					actionResult = this.SelectHorizontalLanguageInternal(frmData);
					this.ExecuteAfterActionMetaAction("SelectHorizontalLanguage");
					if(this.IsActionSuccesful())
					{
						// Credits only after a successful run. The key here is ScreenCode +
						// ".LocalizedSentenceGroupDisplay.SelectHorizontalLanguage".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LocalizedSentenceGroupDisplay.SelectHorizontalLanguage", "LocalizedSentenceGroupDisplay", "Translator");
					}
				}
				else
				{
					// When the before-action step refuses, only a message is added. The internal
					// action does not run.
					this.AddExecuteBeforeActionFailedMessage("SelectHorizontalLanguage");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Action executed when SelectHorizontalLanguage HTTP parameter is sent
		/// </summary>
		/// <returns>Redirection to the corresponding action</returns>
		protected virtual ActionResult SelectHorizontalLanguageInternal(FormCollection frmData)
		{	
			// Makes no service call; it only rebuilds the elements and renders the view from the
			// model, which already holds the posted selection.
			this.InitializeElements();
			return this.View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Updates the Model with the corresponding element values
		/// in the Main form of  view
		/// </summary>
		/// <remarks>
		/// We pass the FormCollection because MVC process the modelbinding when we earlier get to the invocation 
		/// of the controller's action method, so the modelbinding don't have effect in trigger actions, because
		/// they have their own Model and POST value maps.
		/// </remarks>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		/// <summary>
		/// Uses the same init action and perspective as the model that Index builds when model
		/// storage is enabled.
		/// </summary>
		protected override Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayModel CreateModel()
		{
			return new Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayModel(Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayInitActionEnum.Index, this._currentPerspective);
		}

		/// <summary>
		/// Action executed when a Index HTTP parameter is sent
		/// </summary>
		/// <returns>Redirection to the corresponding action</returns>
		[HttpGet]
		public ActionResult Index(long? id, long? languageId)
		{
			// The arguments are stored before the model exists, so that ProcessIndexBoundArguments
			// and later steps can read them through the fields or the IndexId properties.
			this._indexId = id;
			this._indexLanguageId = languageId;
			// With model storage enabled, the model is built here in a fixed order. Bound
			// arguments are processed before SetModelDefaultValues, so the defaults fill only what
			// the arguments left empty, and the context URL is updated last. Without model storage
			// this block is skipped.
			if (this.ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				
				// It's necessary to initialize the Model here so it can be  bound to request arguments in the System.Web.Mvc.Controller.ValueProvider procedure
				this.Model = new Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayModel(Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayInitActionEnum.Index, this._currentPerspective );
				AfterModelInstanciation();
				this.InitializeModelAttributes();
				this.ProcessIndexBoundArguments();
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			ActionResult actionResult = new EmptyResult();
			// Credit check, before-action hook, internal action and after-action hook run in that
			// order. Credit is spent only when IsActionSuccesful reports success.
			if(this.HasCreditsToPerformAction("LocalizedSentenceGroupDisplay.Index"))
			{
				if(this.ExecuteBeforeActionMetaAction("Index"))
				{
					actionResult = this.IndexInternal();
					this.ExecuteAfterActionMetaAction("Index");
					if(this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LocalizedSentenceGroupDisplay.Index", "LocalizedSentenceGroupDisplay", "Translator");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Index");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Action executed when a Index HTTP parameter is sent
		/// All the model initialization is already performed in the prior action Index().
		/// </summary>
		/// <returns>Redirection to the corresponding action</returns>
		 protected virtual ActionResult IndexInternal()
		{
			// The model is initialised before anything else. If that started a redirect, an empty
			// result is returned and no elements or view are built.
			this.InitModel();
			if(this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// AvoidInitializingElements lets the view render without any elements or view actions
			// being built.
			if(!this.AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return this.View(this.ViewName, this.Model);
		}

		/// <summary>
		/// If after model initialization the pageId/id-hyperlink should change, users
		/// of this method should override this method
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
		}
		/// <summary>
		/// The link carries only the perspective. With the Default perspective it is
		/// "Core/LocalizedSentenceGroupDisplay/Index?Perspective=Default"; a null perspective
		/// formats as empty, giving "...Index?Perspective=". The id and languageId are not part of
		/// it.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder hyperLink = new StringBuilder();
			hyperLink.Append("Core/LocalizedSentenceGroupDisplay/Index");
			hyperLink.AppendFormat("?{0}={1}","Perspective", this.Model.CurrentPerspective);
			return hyperLink.ToString();
		}

		/// <summary>
		/// A link is produced only when a model exists and its init action is Index; otherwise the
		/// result is null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string val = null;
			if(this.Model != null && this.Model.InitAction == Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayInitActionEnum.Index)
			{
				val = GetIndexHyperLink();
			}
			return val;
		}

		/// <summary>
		/// Without a model, the fixed page id is returned. With a model, the same id is returned
		/// only for the Default perspective, and any other perspective gives null.
		/// </summary>
		protected override string GetPageId()
		{
			string val = null;
			if(this.Model != null)
			{
				switch (this.Model.CurrentPerspective)
				{
					case Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayPerspectiveEnum.Default:
						val = "18000306";
						break;
				}
			}
			else
			{
				 val = "18000306";
			}
			return val;
		}

		/// <summary>
		/// Unlike GetPageId, this returns null when there is no model. Only the Default perspective
		/// gives the package id.
		/// </summary>
		protected override string GetPackageId()
		{
			string val = null;
			if(this.Model != null)
			{
				switch (this.Model.CurrentPerspective)
				{
					case Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayPerspectiveEnum.Default:
						val = "core.18000306";
						break;
				}
			}
			return val;
		}

		/// <summary>
		/// Action executed when ChangePagingStyle HTTP parameter is sent
		/// </summary>
		/// <returns>Redirection to the corresponding action</returns>
		[HttpGet]
		public ActionResult ChangePagingStyle()
		{	
			// Unlike SelectHorizontalLanguage, this action neither creates the model nor applies
			// form values. It renders from whatever model the controller already holds.
			ActionResult actionResult = new EmptyResult();
			if(this.HasCreditsToPerformAction("LocalizedSentenceGroupDisplay.ChangePagingStyle"))
			{
				if(this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					actionResult = this.ChangePagingStyleInternal();
					this.ExecuteAfterActionMetaAction("ChangePagingStyle");
					if(this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LocalizedSentenceGroupDisplay.ChangePagingStyle", "LocalizedSentenceGroupDisplay", "Translator");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Action executed when ChangePagingStyle HTTP parameter is sent
		/// </summary>
		/// <returns>Redirection to the corresponding action</returns>
		protected virtual ActionResult ChangePagingStyleInternal()
		{	
			// Rebuilds the elements and view actions and renders the view. The active paginator is
			// chosen when the grid is built, in InitializeSentencesElement.
			this.InitializeElements();
			this.InitializeViewActions();
			return this.View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Action executed when a pagination of Sentences is performed
		/// <param name="startIdx">
		/// The starting index of the data page displayed in the view. Must be equal to Model.StartIndx 
		/// </param>
		/// <param name="endIdx">
		/// The ending index of the data page displayed in the view. Must be equal to Model.EndIndx .
		/// </param>
		/// <param name="pageNumber">
		/// The page of data the user want to retrieve
		/// </param>
		/// </summary>	 
		/// <returns>Redirection to the corresponding action</returns>
		[HttpPost]
		public ActionResult SentencesGoToPage(int startIdx, int endIdx, int pageNumber, Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayPerspectiveEnum? currentPerspective, Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayInitActionEnum? currentInitAction)
		{
			// Without model storage and without a model, the posted perspective is restored first
			// so that model creation uses it. AvoidCallingInitTransaction makes InitModelInternal
			// skip its service call.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				_currentPerspective = currentPerspective ;
				this.AvoidCallingInitTransaction = true;
				this.InitializeModel(false);
			}
			// The actual paging is left to the derived class, which receives the start index, end
			// index and page number as posted.
			return this.SentencesGoToPageInternal(startIdx, endIdx, pageNumber);	
		}

		/// <summary>
		/// Every concrete subclass must implement paging for the Sentences grid.
		/// </summary>
		protected abstract ActionResult SentencesGoToPageInternal(int startIdx, int endIdx, int pageNumber);

		/// <summary>
		/// Action executed when a Sentences datasource is sorting its columns
		/// <param name="columnId">
		/// The Id of the column which is about to be used to sort the datasource
		/// </param>
		/// <param name="sort">
		/// Flag to check if the sort will ascending (True) or descending (False)
		/// </param>
		/// </summary>	 
		/// <returns>Redirection to the corresponding action</returns>
		[HttpGet]
		public ActionResult SentencesOrderBy(string columnId, string sort)
		{	
			// Sorting is routed to a virtual method so that a derived controller can add it. Every
			// grid header has DisplayOrderBy set to false.
			return this.SentencesOrderByInternal(columnId, sort);	
		}

		protected virtual ActionResult SentencesOrderByInternal(string columnId, string sort)
		{	
			// By default sorting does nothing and returns an empty response.
			return new EmptyResult();	
		}

		protected override void InitModelInternal()
		{
			// The flag set in SentencesGoToPage stops the service call here, so a paging request
			// builds its model without calling the core service.
			if(!this.AvoidCallingInitTransaction)
			{
				Fenlalio.Translator.Services.Contracts.Core.InitLocalizedSentenceGroupDisplayModelResponseMessage serviceResult = null;
				// The using block disposes the service client as soon as the call returns, and the
				// response is processed after that. The request carries the current user context
				// plus whatever FillInitModelRequestMessage adds.
				using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient client = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
				{
					var req = new Fenlalio.Translator.Services.Contracts.Core.InitLocalizedSentenceGroupDisplayModelRequestMessage(this.CurrentUserContext);				
					FillInitModelRequestMessage(req);
					serviceResult = client.InitLocalizedSentenceGroupDisplayModel(req);
				}
				// FillModel reads fields of the response, so the service result must not be null.
				FillModel(serviceResult);
				// The page name is set after FillModel, from the screen label for ScreenCode.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "LocalizedSentenceGroupDisplay"));
			}
		}

		protected virtual void FillModel(Fenlalio.Translator.Services.Contracts.Core.InitLocalizedSentenceGroupDisplayModelResponseMessage resp)
		{
			// Each response field is copied only when present; lists must also be non-empty. A
			// missing or empty field leaves the model's current value in place. OriginalValue is
			// set to the same loaded value, so the two match right after loading.
			if (resp.MatchingResults != null && resp.MatchingResults.Count > 0)
			{
				this.Model.MatchingResults.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.MatchingResults.Value,resp.MatchingResults);
				this.Model.MatchingResults.OriginalValue = this.Model.MatchingResults.Value;
			}
			if (resp.CurrentLanguage != null)
			{
				// CurrentLanguage and CurrentGroup are filled here. The element initializers and
				// button triggers read them directly, so a response without them leaves those
				// reads working on the model's earlier values.
				this.Model.CurrentLanguage.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.CurrentLanguage.Value,resp.CurrentLanguage);
				this.Model.CurrentLanguage.OriginalValue = this.Model.CurrentLanguage.Value;
			}
			if (resp.CurrentGroup != null)
			{
				this.Model.CurrentGroup.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.CurrentGroup.Value,resp.CurrentGroup);
				this.Model.CurrentGroup.OriginalValue = this.Model.CurrentGroup.Value;
			}
			// Paging fields returned by the service replace the defaults that
			// SetModelDefaultValues set earlier in Index.
			if (resp.PageNumber.HasValue)
			{
				this.Model.PageNumber.Value = resp.PageNumber;
				this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
			}
			if (resp.StartIndex.HasValue)
			{
				this.Model.StartIndex.Value = resp.StartIndex;
				this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
			}
			if (resp.EndIndex.HasValue)
			{
				this.Model.EndIndex.Value = resp.EndIndex;
				this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
			}
			if (resp.CurrentPagingStyle.HasValue)
			{
				this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
			}
			if (resp.HorizontalLanguages != null && resp.HorizontalLanguages.Count > 0)
			{
				this.Model.HorizontalLanguages.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.HorizontalLanguages.Value,resp.HorizontalLanguages);
				this.Model.HorizontalLanguages.OriginalValue = this.Model.HorizontalLanguages.Value;
			}
			if (resp.SelectedHorizontalLanguageId.HasValue)
			{
				this.Model.SelectedHorizontalLanguageId.Value = resp.SelectedHorizontalLanguageId;
				this.Model.SelectedHorizontalLanguageId.OriginalValue = this.Model.SelectedHorizontalLanguageId.Value;
			}
			// Runs after every field has been copied, so the hook sees the fully loaded model.
			this.OnAfterFillModel();
		}
		protected virtual void FillInitModelRequestMessage(Fenlalio.Translator.Services.Contracts.Core.InitLocalizedSentenceGroupDisplayModelRequestMessage req)
		{	
			// The init action name is set only for the Index init action; in any other case it is
			// left as the request constructor set it.
			if(this.Model.InitAction == Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayInitActionEnum.Index)
			{
				req.ControllerInitActionName = Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayInitActionEnum.Index.ToString();
			}
		}
	}
	#endregion
}
