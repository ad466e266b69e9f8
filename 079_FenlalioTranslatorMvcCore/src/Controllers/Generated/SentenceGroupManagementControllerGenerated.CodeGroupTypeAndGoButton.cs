/*
 * Lazily builds three search-form view elements for the sentence group management screen: a text
 * box bound to the criteria code, a dropdown bound to the criteria group type, and a search button
 * that issues an AJAX GET to QuickSearchAjax. Each initializer builds its element only while the
 * backing field is null, then stores it in ViewData under a key equal to its Id. The text box and
 * dropdown also attach a node identifier to their model node and get a label whose text is that
 * identifier's label. Model.SearchCriteria.Value must be populated before any initializer runs,
 * since bindings and initial values read it directly.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Mvc.Core.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Services.Contracts.Core;

    
    public abstract partial class SentenceGroupManagementControllerGenerated : TranslatorManagementControllerBase<SentenceGroupManagementModel>
    {
        #region MVC VIEW ELEMENT CONFIGURATION
        
        public virtual void InitializeCodeElement()
        {
            // One empty wrapper instance is shared by HelpText and Title, so both point at the
            // same object.
            StringValueWrapper wrapperupvoy12108_01;
            wrapperupvoy12108_01 = new StringValueWrapper("");
            MVCViewElementNodeIdentifier MVCViewElementNodeIdentifierupvoy12108_016;
            MVCViewLabel localMVCViewLabelupvoy12108_0117;
            MVCViewLabel localMVCViewLabelupvoy12108_0112;
            // The null guard makes repeat calls no-ops, so the box, its label and the ViewData
            // entry are built only while the field is unset.
            if ((_txtCode == null)) {
                // ValueNode is a lambda that reads the Code node when invoked, while Value is the
                // node taken at construction; input is capped at 100 characters.
                _txtCode = ((MVCViewTextBox)(new MVCViewTextBox("Translator.Core.SentenceGroupManagement.txtCode") {
                    Controller = this, 
                    Id = "txtCode", 
                    Name = "txtCode", 
                    ValueNode = () => Model.SearchCriteria.Value.Code, 
                    HelpText = wrapperupvoy12108_01, 
                    Title = wrapperupvoy12108_01, 
                    Value = Model.SearchCriteria.Value.Code, 
                    MaxLength = 100
                }));
                MVCViewElementNodeIdentifierupvoy12108_016 = null;
                // The identifier wraps the Code node and is then assigned back onto that node,
                // linking the two both ways.
                MVCViewElementNodeIdentifierupvoy12108_016 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Code);
                MVCViewElementNodeIdentifierupvoy12108_016.Name = "txtCode";
                Model.SearchCriteria.Value.Code.NodeId = MVCViewElementNodeIdentifierupvoy12108_016;
                MVCViewElementNodeIdentifierupvoy12108_016.Label = new StringValueWrapper("Code");
                // The label uses the same screen-code key as the text box it describes.
                localMVCViewLabelupvoy12108_0112 = new MVCViewLabel("Translator.Core.SentenceGroupManagement.txtCode");
                localMVCViewLabelupvoy12108_0112.Id = "CodeLabel";
                localMVCViewLabelupvoy12108_0112.Controller = this;
                // The label's Text is the identifier's Label wrapper instance ("Code"), not a copy
                // of the string.
                localMVCViewLabelupvoy12108_0112.Text = MVCViewElementNodeIdentifierupvoy12108_016.Label;
                localMVCViewLabelupvoy12108_0117 = localMVCViewLabelupvoy12108_0112;
                ((MVCViewInputBase)(_txtCode)).AssociatedLabel = localMVCViewLabelupvoy12108_0117;
                // The ViewData key matches the element Id.
                ViewData["txtCode"] = _txtCode;
            }
        }
        
        public virtual void InitializeGroupTypeElement()
        {
            StringValueWrapper wrapperupvoy1879_01;
            wrapperupvoy1879_01 = new StringValueWrapper("");
            MVCViewElementNodeIdentifier MVCViewElementNodeIdentifierupvoy1879_016;
            MVCViewLabel localMVCViewLabelupvoy1879_0117;
            MVCViewLabel localMVCViewLabelupvoy1879_0112;
            if ((_selGroupType == null)) {
                // Options come from Model.SentenceGroupTypes: each option's key suffix and text
                // are the enum name, and its value is the integer. For example, a member whose
                // integer is 2 gets the value "2". An option is selected only when the criteria
                // GroupType has a value equal to that item, so a null criterion selects none.
                _selGroupType = ((MVCViewSelect)(new MVCViewSelect("Translator.Core.SentenceGroupManagement.selGroupType") {
                    Controller = this, 
                    Id = "selGroupType", 
                    Name = "selGroupType", 
                    ValueNode = () => Model.SearchCriteria.Value.GroupType, 
                    HelpText = wrapperupvoy1879_01, 
                    Title = wrapperupvoy1879_01, 
                    LoadMSDropdownScript = false, 
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN, 
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<SentenceGroupTypeValueNode, System.Nullable<SentenceGroupTypeDataContract>>(Model.SentenceGroupTypes, (SentenceGroupTypeValueNode itemGroupType) => new MVCViewOption("Translator.Core.SentenceGroupType." + itemGroupType.Value.ToString()) {
                        Text = new StringValueWrapper(itemGroupType.Value.ToString()), 
                        Value = new StringValueWrapper(((int)(itemGroupType.Value)).ToString()), 
                        Selected = (((Model.SearchCriteria.Value.GroupType.HasValue && Model.SearchCriteria.Value.GroupType.Value.Equals(itemGroupType.Value))))
                    })
                }));
                // Registers the prefix used by the option keys; AddIfNew keeps a repeat
                // registration from adding a duplicate entry.
                base.IncludedScreenCodes.AddIfNew("Translator.Core.SentenceGroupType");
                MVCViewElementNodeIdentifierupvoy1879_016 = null;
                // Same identifier and label wiring as the code box, here for the GroupType node
                // with label text "GroupType".
                MVCViewElementNodeIdentifierupvoy1879_016 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.GroupType);
                MVCViewElementNodeIdentifierupvoy1879_016.Name = "selGroupType";
                Model.SearchCriteria.Value.GroupType.NodeId = MVCViewElementNodeIdentifierupvoy1879_016;
                MVCViewElementNodeIdentifierupvoy1879_016.Label = new StringValueWrapper("GroupType");
                localMVCViewLabelupvoy1879_0112 = new MVCViewLabel("Translator.Core.SentenceGroupManagement.selGroupType");
                localMVCViewLabelupvoy1879_0112.Id = "GroupTypeLabel";
                localMVCViewLabelupvoy1879_0112.Controller = this;
                localMVCViewLabelupvoy1879_0112.Text = MVCViewElementNodeIdentifierupvoy1879_016.Label;
                localMVCViewLabelupvoy1879_0117 = localMVCViewLabelupvoy1879_0112;
                ((MVCViewInputBase)(_selGroupType)).AssociatedLabel = localMVCViewLabelupvoy1879_0117;
                ViewData["selGroupType"] = _selGroupType;
            }
        }
        
        public virtual void InitializeGoButtonElement()
        {
            StringValueWrapper wrapperupvoy12108_01;
            // The single "Search" wrapper supplies the button's help text, title and caption.
            wrapperupvoy12108_01 = new StringValueWrapper("Search");
            if ((_btnGoButton == null)) {
                _btnGoButton = ((MVCViewButton)(new MVCViewButton("Translator.Core.SentenceGroupManagement.btnGoButton") {
                    Controller = this, 
                    Id = "btnGoButton", 
                    CssClass = "btn btn-main btn-sm", 
                    HelpText = wrapperupvoy12108_01, 
                    Title = wrapperupvoy12108_01, 
                    Text = wrapperupvoy12108_01
                }));
                // Runs only when Text is a format wrapper. Its values are serialized into
                // data-sentencevalues with empty names, and a value without content becomes an
                // empty string. For example, values "a" and none give two entries, "a" and "".
                if ((_btnGoButton.Text is StringFormatValueWrapper)) {
                    var valuesupvoy12108_026 = new List<HtmlModelValue<string>>();
                    var wrapperupvoy12108_025 = (_btnGoButton.Text as StringFormatValueWrapper);
                    foreach (var valueupvoy12108_024 in wrapperupvoy12108_025.Values)
                    {
                        valuesupvoy12108_026.Add(new HtmlModelValue<string>(string.Empty, (valueupvoy12108_024.HasValue ? valueupvoy12108_024.Value : string.Empty)));
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesupvoy12108_026);
                }
                // The click issues an AJAX GET to QuickSearchAjax in this area and blocks the
                // form. Perspective and initAction are turned into strings now, at build time.
                // allWords2Search is taken from the form element and URI-encoded.
                // displayAdvancedParams is always "false".
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME, 
                    ControllerName = "SentenceGroupManagement", 
                    ActionName = "QuickSearchAjax", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Get, 
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "perspective", 
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, 
                            new MVCViewArgument() {
                                Name = "initAction", 
                                Value = new StringValueWrapper(Model.InitAction.ToString())}, 
                            new MVCViewArgument() {
                                Name = "allWords2Search", 
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = () => _txtAllWords2Search, 
                                    AddEncodeUri = true}}, 
                            new MVCViewArgument() {
                                Name = "displayAdvancedParams", 
                                Value = new StringValueWrapper("false")}})
                });
                // Stored before the service-action configuration call, which receives the same
                // button instance.
                ViewData["btnGoButton"] = _btnGoButton;
                // Passes the "SentenceGroupManagement.QuickSearchAjax" action key along with the
                // button to the base configuration helper.
                GetServiceActionConfiguration(new [] {
                        "SentenceGroupManagement.QuickSearchAjax"}, _btnGoButton);
            }
        }
        #endregion
    }
}
