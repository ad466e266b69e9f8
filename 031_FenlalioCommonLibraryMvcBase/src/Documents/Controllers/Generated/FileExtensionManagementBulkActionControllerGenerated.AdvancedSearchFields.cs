/*
 * Builds the advanced-search form controls for the file extension bulk action page: four text
 * boxes and one yes/no radio button group, each bound to a field of the model's search criteria.
 * Each Initialize method acts only while its backing field is null, so later calls keep the first
 * element. Each method creates the control, links a node identifier and display label to the
 * criteria node, attaches a label element, and stores the control in ViewData. Model and
 * SearchCriteria must be set before any call, because construction reads the criteria nodes
 * directly.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class FileExtensionManagementBulkActionControllerGenerated
        : AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the free-text box for the "all these words" criterion. Value captures the node
        /// object once, when the box is created. ValueNode is a lambda, so it re-reads Model each
        /// time it is invoked and sees a node that was replaced after the first call.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (_txtAllWords2SearchAdvanced == null)
            {
                // A single empty wrapper instance serves as both HelpText and Title, so changing
                // its content would change both texts together.
                StringValueWrapper _txtAllWords2SearchAdvancedDefaultVM = new StringValueWrapper("");
                
                // MaxLength is 80 here, while the other three text boxes in this class allow 100.
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("CommonLibrary.Documents.FileExtensionManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id         = "txtAllWords2SearchAdvanced",
                    Name       = "txtAllWords2SearchAdvanced",
                    ValueNode  = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText   = _txtAllWords2SearchAdvancedDefaultVM,
                    Title      = _txtAllWords2SearchAdvancedDefaultVM,
                    Value      = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength  = 80
                };
                MVCViewElementNodeIdentifier _txtAllWords2SearchAdvancedElementMVCVENI = null;
                // The identifier wraps the criteria node, and the node then stores the identifier
                // in NodeId. This gives a two-way link between the data node and the element named
                // txtAllWords2SearchAdvanced.
                _txtAllWords2SearchAdvancedElementMVCVENI = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                _txtAllWords2SearchAdvancedElementMVCVENI.Name = "txtAllWords2SearchAdvanced";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchAdvancedElementMVCVENI;
                // The label text is held on the identifier, and the MVCViewLabel below reuses that
                // same wrapper object rather than a copy, so both always show one text.
                _txtAllWords2SearchAdvancedElementMVCVENI.Label = new StringValueWrapper("...all these words");
                var _txtAllWords2SearchAdvancedLabel = new MVCViewLabel("CommonLibrary.Documents.FileExtensionManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = _txtAllWords2SearchAdvancedElementMVCVENI.Label
                };
                // Attaching the label only after it is built keeps the text box and its label
                // paired. A later Initialize call skips this whole block and cannot create a
                // second label.
                _txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvancedLabel;
            
                // The ViewData key is the same string as the control's Id and Name. Consumers of
                // ViewData must use this exact key to retrieve the element.
                this.ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }
        
        /// <summary>
        /// Same lazy pattern as the all-words box, bound to the Name criterion with a 100-character
        /// limit and the label "Name".
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (_txtName == null)
            {
                StringValueWrapper _txtNameDefaultVM = new StringValueWrapper("");
                
                _txtName = new MVCViewTextBox("CommonLibrary.Documents.FileExtensionManagementBulkAction.txtName")
                {
                    Controller = this,
                    Id         = "txtName",
                    Name       = "txtName",
                    ValueNode  = () => Model.SearchCriteria.Value.Name,
                    HelpText   = _txtNameDefaultVM,
                    Title      = _txtNameDefaultVM,
                    Value      = Model.SearchCriteria.Value.Name,
                    MaxLength  = 100
                };
                MVCViewElementNodeIdentifier _txtNameElementMVCVENI = null;
                _txtNameElementMVCVENI = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
                _txtNameElementMVCVENI.Name = "txtName";
                // After this assignment, the Name criteria node and the txtName element refer to
                // each other through the identifier.
                Model.SearchCriteria.Value.Name.NodeId = _txtNameElementMVCVENI;
                _txtNameElementMVCVENI.Label = new StringValueWrapper("Name");
                var _txtNameLabel = new MVCViewLabel("CommonLibrary.Documents.FileExtensionManagementBulkAction.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = _txtNameElementMVCVENI.Label
                };
                _txtName.AssociatedLabel = _txtNameLabel;
            
                // Published under "txtName", matching the control's Id.
                this.ViewData["txtName"] = _txtName;
            }
        }
        
        /// <summary>
        /// Same lazy pattern, bound to the Extension criterion with a 100-character limit.
        /// </summary>
        public virtual void InitializeExtensionElement()
        {
            if (_txtExtension == null)
            {
                StringValueWrapper _txtExtensionDefaultVM = new StringValueWrapper("");
                
                _txtExtension = new MVCViewTextBox("CommonLibrary.Documents.FileExtensionManagementBulkAction.txtExtension")
                {
                    Controller = this,
                    Id         = "txtExtension",
                    Name       = "txtExtension",
                    ValueNode  = () => Model.SearchCriteria.Value.Extension,
                    HelpText   = _txtExtensionDefaultVM,
                    Title      = _txtExtensionDefaultVM,
                    Value      = Model.SearchCriteria.Value.Extension,
                    MaxLength  = 100
                };
                MVCViewElementNodeIdentifier _txtExtensionElementMVCVENI = null;
                _txtExtensionElementMVCVENI = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Extension);
                _txtExtensionElementMVCVENI.Name = "txtExtension";
                // Links the Extension node back to its identifier, as the other fields do.
                Model.SearchCriteria.Value.Extension.NodeId = _txtExtensionElementMVCVENI;
                _txtExtensionElementMVCVENI.Label = new StringValueWrapper("Extension");
                var _txtExtensionLabel = new MVCViewLabel("CommonLibrary.Documents.FileExtensionManagementBulkAction.txtExtension")
                {
                    Id = "ExtensionLabel",
                    Controller = this,
                    Text = _txtExtensionElementMVCVENI.Label
                };
                _txtExtension.AssociatedLabel = _txtExtensionLabel;
            
                this.ViewData["txtExtension"] = _txtExtension;
            }
        }
        
        /// <summary>
        /// Same lazy pattern, bound to the Icon criterion with a 100-character limit and the label
        /// "Icon".
        /// </summary>
        public virtual void InitializeIconElement()
        {
            if (_txtIcon == null)
            {
                StringValueWrapper _txtIconDefaultVM = new StringValueWrapper("");
                
                _txtIcon = new MVCViewTextBox("CommonLibrary.Documents.FileExtensionManagementBulkAction.txtIcon")
                {
                    Controller = this,
                    Id         = "txtIcon",
                    Name       = "txtIcon",
                    ValueNode  = () => Model.SearchCriteria.Value.Icon,
                    HelpText   = _txtIconDefaultVM,
                    Title      = _txtIconDefaultVM,
                    Value      = Model.SearchCriteria.Value.Icon,
                    MaxLength  = 100
                };
                MVCViewElementNodeIdentifier _txtIconElementMVCVENI = null;
                _txtIconElementMVCVENI = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Icon);
                _txtIconElementMVCVENI.Name = "txtIcon";
                // Links the Icon node to its identifier before the label is attached.
                Model.SearchCriteria.Value.Icon.NodeId = _txtIconElementMVCVENI;
                _txtIconElementMVCVENI.Label = new StringValueWrapper("Icon");
                var _txtIconLabel = new MVCViewLabel("CommonLibrary.Documents.FileExtensionManagementBulkAction.txtIcon")
                {
                    Id = "IconLabel",
                    Controller = this,
                    Text = _txtIconElementMVCVENI.Label
                };
                _txtIcon.AssociatedLabel = _txtIconLabel;
            
                this.ViewData["txtIcon"] = _txtIcon;
            }
        }
        
        /// <summary>
        /// Builds the Restricted criterion as a radio button group instead of a text box. No Value
        /// or MaxLength is set here; the options come from ItemCreator.
        /// </summary>
        public virtual void InitializeRestrictedElement()
        {
            if (_rdbgRestricted == null)
            {
                // As with the text boxes, one empty wrapper is shared by HelpText and Title.
                StringValueWrapper _rdbgRestrictedDefaultVM = new StringValueWrapper("");
                
                _rdbgRestricted = new MVCViewRadioButtonGroup("CommonLibrary.Documents.FileExtensionManagementBulkAction.rdbgRestrictedFalseText")
                {
                    Controller = this,
                    Id         = "rdbgRestricted",
                    Name       = "rdbgRestricted",
                    ValueNode  = () => Model.SearchCriteria.Value.Restricted,
                    HelpText   = _rdbgRestrictedDefaultVM,
                    Title      = _rdbgRestrictedDefaultVM,
                };
                // The creator receives the group itself, the same Restricted node that ValueNode
                // reads, two wrapped option texts ("Yes" and "No"), and two id strings. The
                // group's options are produced from these inputs, not from hand-built items.
                _rdbgRestricted.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgRestricted, Model.SearchCriteria.Value.Restricted, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "CommonLibrary.Documents.FileExtensionManagementBulkAction.rdbgRestrictedTrueText", "CommonLibrary.Documents.FileExtensionManagementBulkAction.rdbgRestrictedFalseText");
                MVCViewElementNodeIdentifier _rdbgRestrictedElementMVCVENI = null;
                _rdbgRestrictedElementMVCVENI = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Restricted);
                _rdbgRestrictedElementMVCVENI.Name = "rdbgRestricted";
                // The Restricted node gets its identifier the same way as the text criteria, so
                // all five search fields follow one linking rule.
                Model.SearchCriteria.Value.Restricted.NodeId = _rdbgRestrictedElementMVCVENI;
                _rdbgRestrictedElementMVCVENI.Label = new StringValueWrapper("Restricted");
                var _rdbgRestrictedLabel = new MVCViewLabel("CommonLibrary.Documents.FileExtensionManagementBulkAction.rdbgRestricted")
                {
                    Id = "RestrictedLabel",
                    Controller = this,
                    Text = _rdbgRestrictedElementMVCVENI.Label
                };
                _rdbgRestricted.AssociatedLabel = _rdbgRestrictedLabel;
            
                // Stored under "rdbgRestricted". Because of the null check, repeated
                // initialization leaves this entry pointing at the first group created.
                this.ViewData["rdbgRestricted"] = _rdbgRestricted;
            }
        }
    }
}
