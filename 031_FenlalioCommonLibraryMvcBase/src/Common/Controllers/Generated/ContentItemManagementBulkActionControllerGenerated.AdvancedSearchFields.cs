/*
 * Lazily builds the view elements of a content item search form on the bulk-action management
 * controller: four text boxes bound to fields of Model.SearchCriteria.Value, and a search button.
 * Each initializer creates its element only while its backing field is null. It then tags the
 * bound model node with an identifier that carries the element name and a display label, attaches
 * a label element, and publishes the element in ViewData under its id. Model and its
 * SearchCriteria value must be set before any initializer runs, because every one of them
 * dereferences that chain.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	#region Usings

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System;
    using System.Collections.Generic;
	#endregion


    /// <summary>
    /// ContentItemManagementBulkAction controller base implementation.
    /// <remarks>Generated code, do not change !</remarks>
    /// </summary>	
	public abstract partial class ContentItemManagementBulkActionControllerGenerated  : AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionModel>
	{
        #region Methods implementation

        /// <summary>
        /// Initializing the view element txtAllWords2SearchAdvanced as regular property
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The null guard makes repeated calls no-ops, so the element, the node identifier and
            // the ViewData entry are created once for each controller instance.
            if (_txtAllWords2SearchAdvanced == null)
            {
                // A single empty wrapper is shared by HelpText and Title.
                StringValueWrapper emptyText = new StringValueWrapper("");
                // ValueNode is a lambda, so it re-reads the model property each time it is
                // invoked, while Value holds the node as it is at this moment. This box allows 80
                // characters; the other text boxes here allow 100.
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("CommonLibrary.Common.ContentItemManagementBulkAction.txtAllWords2SearchAdvanced") { Controller = this, Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced", ValueNode = () => { return this.Model.SearchCriteria.Value.AllWords2Search; }, HelpText = emptyText, Title = emptyText, Value = this.Model.SearchCriteria.Value.AllWords2Search, MaxLength = 80 };
                // The identifier links the model node back to the element through the element's
                // Name. Its Label is read again on the next statement, so this assignment must
                // come first, or the label text would fail on a null NodeId.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search) { Name = _txtAllWords2SearchAdvanced.Name, Label = new StringValueWrapper("...all these words")} ;
                // The label text is a new wrapper built from the node identifier's label, "...all
                // these words", so the label element and the model node show the same caption.
                _txtAllWords2SearchAdvanced.AssociatedLabel = new MVCViewLabel("CommonLibrary.Common.ContentItemManagementBulkAction.txtAllWords2SearchAdvanced")
                { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = new StringValueWrapper(this.Model.SearchCriteria.Value.AllWords2Search.NodeId.Label) };                
                // The ViewData key matches the element's Id and Name, which lets a view find the
                // box by the same string.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Initializing the view element txtName as regular property
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // The same create-once guard applies here, so calling this more than once keeps the
            // first text box.
            if (_txtName == null)
            {
                StringValueWrapper emptyText = new StringValueWrapper("");
                // The box is bound to the Name criterion and limited to 100 characters.
                _txtName = new MVCViewTextBox("CommonLibrary.Common.ContentItemManagementBulkAction.txtName") { Controller = this, Id = "txtName", Name = "txtName", ValueNode = () => { return this.Model.SearchCriteria.Value.Name; }, HelpText = emptyText, Title = emptyText, Value = this.Model.SearchCriteria.Value.Name, MaxLength = 100 };
                // The node identifier gives the Name criterion the caption "Name", and the label
                // element below reuses it.
                this.Model.SearchCriteria.Value.Name.NodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name) { Name = _txtName.Name, Label = new StringValueWrapper("Name")} ;
                _txtName.AssociatedLabel = new MVCViewLabel("CommonLibrary.Common.ContentItemManagementBulkAction.txtName")
                { Id = "NameLabel", Controller = this, Text = new StringValueWrapper(this.Model.SearchCriteria.Value.Name.NodeId.Label) };                
                // Registered under "txtName", which matches its Id.
                ViewData["txtName"] = _txtName;
            }
        }

        /// <summary>
        /// Initializing the view element txtDescription as regular property
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            // The element is built only on the first call.
            if (_txtDescription == null)
            {
                StringValueWrapper emptyText = new StringValueWrapper("");
                // The box is bound to the Description criterion with a 100-character limit.
                _txtDescription = new MVCViewTextBox("CommonLibrary.Common.ContentItemManagementBulkAction.txtDescription") { Controller = this, Id = "txtDescription", Name = "txtDescription", ValueNode = () => { return this.Model.SearchCriteria.Value.Description; }, HelpText = emptyText, Title = emptyText, Value = this.Model.SearchCriteria.Value.Description, MaxLength = 100 };
                // The identifier must be set before the label reads NodeId.Label on the following
                // statement.
                this.Model.SearchCriteria.Value.Description.NodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Description) { Name = _txtDescription.Name, Label = new StringValueWrapper("Description")} ;
                _txtDescription.AssociatedLabel = new MVCViewLabel("CommonLibrary.Common.ContentItemManagementBulkAction.txtDescription")
                { Id = "DescriptionLabel", Controller = this, Text = new StringValueWrapper(this.Model.SearchCriteria.Value.Description.NodeId.Label) };                
                ViewData["txtDescription"] = _txtDescription;
            }
        }

        /// <summary>
        /// Initializing the view element txtCode as regular property
        /// </summary>
        public virtual void InitializeCodeElement()
        {
            // The create-once guard for the Code search box.
            if (_txtCode == null)
            {
                StringValueWrapper emptyText = new StringValueWrapper("");
                // The box is bound to the Code criterion with a 100-character limit.
                _txtCode = new MVCViewTextBox("CommonLibrary.Common.ContentItemManagementBulkAction.txtCode") { Controller = this, Id = "txtCode", Name = "txtCode", ValueNode = () => { return this.Model.SearchCriteria.Value.Code; }, HelpText = emptyText, Title = emptyText, Value = this.Model.SearchCriteria.Value.Code, MaxLength = 100 };
                this.Model.SearchCriteria.Value.Code.NodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Code) { Name = _txtCode.Name, Label = new StringValueWrapper("Code")} ;
                _txtCode.AssociatedLabel = new MVCViewLabel("CommonLibrary.Common.ContentItemManagementBulkAction.txtCode")
                { Id = "CodeLabel", Controller = this, Text = new StringValueWrapper(this.Model.SearchCriteria.Value.Code.NodeId.Label) };                
                // Published under "txtCode" for the view.
                ViewData["txtCode"] = _txtCode;
            }
        }

        /// <summary>
        /// Initializing the view element btnGoButton as regular property
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                // One "Search" wrapper serves as the help text, the title and the caption.
                StringValueWrapper searchLabel = new StringValueWrapper("Search");
                _btnGoButton = new MVCViewButton("CommonLibrary.Common.ContentItemManagementBulkAction.btnGoButton") { Controller = this, Id = "btnGoButton", CssClass = "btn btn-main btn-sm", HelpText = searchLabel, Title = searchLabel, Text = searchLabel };
                // This block runs only when the button text is a format wrapper; otherwise no
                // sentence-values attribute is added.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textFormatProvider = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormatProvider.Values)
                    {
                        // Each entry gets an empty Key, and its Value is the format value or an
                        // empty string when that wrapper has no value. For example, two values
                        // where only the first is set produce
                        // [{Key:"",Value:v1},{Key:"",Value:""}].
                        sentenceValues.Add(new  { Key = String.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value :  string.Empty });
                    }
                    // The list is serialized for an HTML attribute and stored as
                    // data-sentencevalues on the button.
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // On click, the button calls QuickSearchAjax on the Common area's
                // ContentItemManagementBulkAction controller by an ajax GET and blocks the form
                // meanwhile. Perspective and initAction are turned into strings now, at
                // initialization, so later changes to the model are not sent. allWords2Search is
                // read from the _txtAllWords2Search element when the argument is evaluated and is
                // URI-encoded. displayAdvancedParams is always sent as "false".
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = "Common",
                        ControllerName = "ContentItemManagementBulkAction",
                        ActionName = "QuickSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new  MVCViewArgumentCollection()
                        {
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                        new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2Search, AddEncodeUri = true}},
                        new MVCViewArgument() { Name = "displayAdvancedParams", Value = new StringValueWrapper("false")}
                    
                         }
                    }
                );
                // The button goes into ViewData only after its trigger has been added, so the view
                // receives it fully configured.
                ViewData["btnGoButton"] = _btnGoButton;
                // The service action configuration lookup is keyed by
                // "ContentItemManagementBulkAction.QuickSearchAjax", the same controller and
                // action that the click trigger calls, and is applied to the finished button.
                this.GetServiceActionConfiguration(new string[] { "ContentItemManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
            }
        }

		#endregion 
	}
}
