/*
 * Builds the search-criteria text boxes for the horizontal language management screen. Each
 * Initialize...Element method creates one MVCViewTextBox bound to a field of
 * Model.SearchCriteria.Value, gives that model field a node identifier that carries its label
 * text, attaches a label element, and stores the box in ViewData under its Id. Each method returns
 * early if its backing field is already set, so repeated calls reuse the first element. The plain
 * and advanced all-words boxes bind to the same AllWords2Search model field, so whichever
 * initializer runs last leaves its identifier on that field's NodeId. Model.SearchCriteria.Value
 * must be non-null before any of these methods run.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    #region Referenced namespaces
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    using Fenlalio.CommonLibrary.Services.Contracts;
    
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    using Fenlalio.Translator.Mvc.Core.Models;
    #endregion
    

    /// <summary>
    /// Auto-generated class for controlling the HorizontalLanguageManagement rendering flow. Contains renderer methods with
    /// their corresponding setup of input and output elements.
    /// </summary>
    public abstract partial class HorizontalLanguageManagementControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
    {
        #region Control handling methods
        #region AllWords2Search

        /// <summary>The InitializeAllWords2SearchElement method initializes only element
        /// NotNullField _txtAllWords2Search - TextBox.</summary>
        public virtual void InitializeAllWords2SearchElement()
        {
            // Guard against rebuilding: once _txtAllWords2Search exists, later calls keep the
            // NodeId and ViewData entry unchanged and add no second Enter trigger.
            if (this._txtAllWords2Search != null) 
                return;

            // One empty-string wrapper serves as both HelpText and Title, so the two always show
            // the same text.
            var xAllWords2SearchAllWords2SearchHelpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((string)("")));
            // ValueNode is a delegate that reads the model field when it is invoked, while Value
            // is read once here. MaxLength limits input to 80 characters.
            var xAllWords2Search = new MVCViewTextBox("Translator.Core.HorizontalLanguageManagement.txtAllWords2Search")
            {Controller=this, Id="txtAllWords2Search", Name="txtAllWords2Search", ValueNode=delegate(){return Model.SearchCriteria.Value.AllWords2Search;}, HelpText=xAllWords2SearchAllWords2SearchHelpTextWrapper, Title=xAllWords2SearchAllWords2SearchHelpTextWrapper, Value=Model.SearchCriteria.Value.AllWords2Search, MaxLength=((int?)(80))};
            this._txtAllWords2Search = xAllWords2Search;
            
            MVCViewElementNodeIdentifier xAllWords2SearchAllWords2SearchidentifierT0 = null;
            // The identifier wraps the same model field, and its Name matches the text box Id and
            // Name.
            xAllWords2SearchAllWords2SearchidentifierT0 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
            xAllWords2SearchAllWords2SearchidentifierT0.Name = ((string)("txtAllWords2Search"));
            // Setting NodeId links the model field back to this identifier.
            // InitializeAllWords2SearchAdvancedElement writes the same field, so the later of the
            // two calls decides which identifier remains.
            Model.SearchCriteria.Value.AllWords2Search.NodeId = xAllWords2SearchAllWords2SearchidentifierT0;
            // The label text is stored on the identifier, and the label element below reads it
            // from there.
            xAllWords2SearchAllWords2SearchidentifierT0.Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((string)("...all these words")))));

            // The label element takes its Text from the identifier's Label, so the field and its
            // label share one text source.
            var xAllWords2LabellangSpan0 = new MVCViewLabel("Translator.Core.HorizontalLanguageManagement.txtAllWords2Search") {Id="AllWords2SearchLabel", Controller=this, Text = xAllWords2SearchAllWords2SearchidentifierT0.Label};
            this._txtAllWords2Search.AssociatedLabel = xAllWords2LabellangSpan0;

            // The box is stored in ViewData under the key "txtAllWords2Search", the same string as
            // its Id and Name.
            this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;

            // Pressing Enter in this box fires the trigger for the element found by
            // GetId("btnGoButton"). The advanced box gets no such trigger.
            this._txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
        }

        #endregion

        #region AllWords2SearchAdvanced

        /// <summary>The InitializeAllWords2SearchAdvancedElement method initializes only element
        /// NotNullField _txtAllWords2SearchAdvanced - TextBox.</summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // Same guard as the plain all-words box: a second call leaves the existing element and
            // its NodeId untouched.
            if (this._txtAllWords2SearchAdvanced != null) 
                return;

            var xAllWords2SearchAdvancedAllWords2Search1HelpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((string)("")));
            // Binds to AllWords2Search, the same model field as txtAllWords2Search, with the same
            // 80-character limit. Both boxes therefore edit one value and differ only in Id, Name
            // and label element.
            var xAllWords2SearchAdvanced = new MVCViewTextBox("Translator.Core.HorizontalLanguageManagement.txtAllWords2SearchAdvanced")
            {Controller=this, Id="txtAllWords2SearchAdvanced", Name="txtAllWords2SearchAdvanced", ValueNode=delegate(){return Model.SearchCriteria.Value.AllWords2Search;}, HelpText=xAllWords2SearchAdvancedAllWords2Search1HelpTextWrapper, Title=xAllWords2SearchAdvancedAllWords2Search1HelpTextWrapper, Value=Model.SearchCriteria.Value.AllWords2Search, MaxLength=((int?)(80))};
            this._txtAllWords2SearchAdvanced = xAllWords2SearchAdvanced;
            
            MVCViewElementNodeIdentifier xAllWords2SearchAdvancedAllWords2Search1identifierT0 = null;
            xAllWords2SearchAdvancedAllWords2Search1identifierT0 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
            xAllWords2SearchAdvancedAllWords2Search1identifierT0.Name = ((string)("txtAllWords2SearchAdvanced"));
            // This overwrites the NodeId set by InitializeAllWords2SearchElement if that method
            // ran first, and is overwritten by it if it runs afterwards.
            Model.SearchCriteria.Value.AllWords2Search.NodeId = xAllWords2SearchAdvancedAllWords2Search1identifierT0;
            xAllWords2SearchAdvancedAllWords2Search1identifierT0.Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((string)("...all these words")))));

            var xAllWords2Search1LabellangSpan0 = new MVCViewLabel("Translator.Core.HorizontalLanguageManagement.txtAllWords2SearchAdvanced") {Id="AllWords2SearchAdvancedLabel", Controller=this, Text = xAllWords2SearchAdvancedAllWords2Search1identifierT0.Label};
            this._txtAllWords2SearchAdvanced.AssociatedLabel = xAllWords2Search1LabellangSpan0;

            // Unlike the plain all-words box, no key-press trigger is added after this step.
            this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;

        }

        #endregion

        #region Name

        /// <summary>The InitializeNameElement method initializes only element
        /// NotNullField _txtName - TextBox.</summary>
        public virtual void InitializeNameElement()
        {
            // Guard against rebuilding: an existing _txtName is kept, together with its NodeId and
            // ViewData entry.
            if (this._txtName != null) 
                return;

            var xNameNameHelpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((string)("")));
            // Bound to the Name field of the search criteria, with input limited to 100
            // characters.
            var xName = new MVCViewTextBox("Translator.Core.HorizontalLanguageManagement.txtName")
            {Controller=this, Id="txtName", Name="txtName", ValueNode=delegate(){return Model.SearchCriteria.Value.Name;}, HelpText=xNameNameHelpTextWrapper, Title=xNameNameHelpTextWrapper, Value=Model.SearchCriteria.Value.Name, MaxLength=((int?)(100))};
            this._txtName = xName;
            
            MVCViewElementNodeIdentifier xNameNameidentifierT0 = null;
            xNameNameidentifierT0 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
            xNameNameidentifierT0.Name = ((string)("txtName"));
            // Only this initializer sets the NodeId of the Name field, so nothing here competes
            // with it.
            Model.SearchCriteria.Value.Name.NodeId = xNameNameidentifierT0;
            xNameNameidentifierT0.Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((string)("Name")))));

            var xName2LabellangSpan0 = new MVCViewLabel("Translator.Core.HorizontalLanguageManagement.txtName") {Id="NameLabel", Controller=this, Text = xNameNameidentifierT0.Label};
            this._txtName.AssociatedLabel = xName2LabellangSpan0;

            // The box is stored under "txtName", matching its Id. No Enter trigger is added for
            // this box.
            this.ViewData["txtName"] = this._txtName;

        }

        #endregion

        #region Code

        /// <summary>The InitializeCodeElement method initializes only element
        /// NotNullField _txtCode - TextBox.</summary>
        public virtual void InitializeCodeElement()
        {
            // Guard against rebuilding: an existing _txtCode is kept, and its NodeId and ViewData
            // entry stay as they were.
            if (this._txtCode != null) 
                return;

            var xCodeHelpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((string)("")));
            // Bound to the Code field of the search criteria, with input limited to 100
            // characters.
            var xCode = new MVCViewTextBox("Translator.Core.HorizontalLanguageManagement.txtCode")
            {Controller=this, Id="txtCode", Name="txtCode", ValueNode=delegate(){return Model.SearchCriteria.Value.Code;}, HelpText=xCodeHelpTextWrapper, Title=xCodeHelpTextWrapper, Value=Model.SearchCriteria.Value.Code, MaxLength=((int?)(100))};
            this._txtCode = xCode;
            
            MVCViewElementNodeIdentifier xCodeCodeidentifierT0 = null;
            xCodeCodeidentifierT0 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Code);
            xCodeCodeidentifierT0.Name = ((string)("txtCode"));
            // Links the Code field to this identifier; the label element below reads its text from
            // the identifier's Label.
            Model.SearchCriteria.Value.Code.NodeId = xCodeCodeidentifierT0;
            xCodeCodeidentifierT0.Label = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((string)("Code")))));

            var xCode3LabellangSpan0 = new MVCViewLabel("Translator.Core.HorizontalLanguageManagement.txtCode") {Id="CodeLabel", Controller=this, Text = xCodeCodeidentifierT0.Label};
            this._txtCode.AssociatedLabel = xCode3LabellangSpan0;

            // The box is stored under "txtCode", matching its Id. No Enter trigger is added for
            // this box.
            this.ViewData["txtCode"] = this._txtCode;

        }

        #endregion

        #endregion

    }
}
