/*
 * Builds the three search-criteria controls of the sentence management screen: a code text box, a
 * sentence-type dropdown and a value-to-search text box, each bound to a node of
 * Model.SearchCriteria.Value. Each initializer does work only while its backing field is null, so
 * later calls keep the first control. Each one creates the control, links a node identifier and
 * label to the model node, then stores the control in ViewData under its Name. The controls read
 * Model as they are built, so Model and its SearchCriteria must be set before any initializer
 * runs.
 */
using System.Collections.Generic;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    #region FenlalioFrameWorkNamespaces
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    #endregion
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Services.Contracts.Core;


    #region Developer namespaces and classes

    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
    {
        #region Element Initializers
        /// <summary>
        /// Builds the code filter text box. The control reads the model node both through the
        /// ValueNode lambda and through the Value captured at construction.
        /// </summary>
        public virtual void InitializeCodeElement()
        {
            // The null check makes this idempotent; resetting _txtCode to null is the only way to
            // rebuild the control from a changed model.
            if (_txtCode == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the tooltip and title
                // stay blank unless this wrapper is changed later.
                var title = new StringValueWrapper("");
                #region CodeControl
      
                    // MaxLength 900 caps the code filter input; the value-to-search box below
                    // allows only 100.
                    _txtCode = new MVCViewTextBox("Translator.Core.SentenceManagement.txtCode")
                    {
                    	Controller = this, // default to current controller
                		Id = "txtCode",
                		Name = "txtCode",
                		ValueNode = () => Model.SearchCriteria.Value.Code,	
                		// Tool Tip Help Text
                		HelpText =  title,
                		Title = title,
                		Value = Model.SearchCriteria.Value.Code,
                		
                		MaxLength = 900
                    };

                // The identifier wraps the same Code node and gets the Name "txtCode". The node
                // then points back to it through NodeId, which ties the model node to the
                // control's name.
                var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Code)
                {
                    Name = "txtCode"
                };
                Model.SearchCriteria.Value.Code.NodeId = nodeIdentifier;
                // The label text is set on the identifier, and the label control reuses that
                // wrapper instance as its Text, so both show "Code".
                nodeIdentifier.Label = new StringValueWrapper("Code");
                MVCViewLabel localLabelForContorl = null;
                
                    localLabelForContorl = new MVCViewLabel("Translator.Core.SentenceManagement.txtCode") 
                    { 
                        Id = "CodeLabel"
                        , Controller = this                        
                        , Text = nodeIdentifier.Label
                    };
                
                _txtCode.AssociatedLabel = localLabelForContorl;
                #endregion CodeControl
                // The ViewData key equals the control's Name, so the view finds this control under
                // "txtCode".
                ViewData["txtCode"] = _txtCode;
            }
        }

		/// <summary>
		/// Builds the sentence-type dropdown from Model.SentenceTypes, with one option per entry.
		/// </summary>
		public virtual void InitializeSentenceTypeElement()
        {
            if (_selSentenceType == null)
            {
                var title = new StringValueWrapper("");
                #region SentenceTypeControl
      
                    // For each entry, the option text is the enum name and the posted value is its
                    // integer. For example, a member with underlying value 2 posts "2". An option
                    // is Selected only when the criteria's SentenceType has a value equal to that
                    // entry, so a criteria with no type selects no option. The dropdown opens
                    // upward, and the MS dropdown script is not loaded.
                    _selSentenceType = new MVCViewSelect("Translator.Core.SentenceManagement.selSentenceType")
                    {
                    	Controller = this, // default to current controller
                		Id = "selSentenceType",
                		Name = "selSentenceType",
                		ValueNode = () => Model.SearchCriteria.Value.SentenceType,	
						LoadMSDropdownScript = false,
						DropDownOrientation = MVCViewEnumDropDownOrientation.UP,
                		// Tool Tip Help Text
                		HelpText =  title,
                		Title = title,
                		ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<SentenceTypeValueNode, SentenceTypeDataContract?>(Model.SentenceTypes
                                                                                                                                                                              , (itemSentenceType) => new MVCViewOption("Translator.Core.SentenceType." + itemSentenceType.Value)
                                                                                                                                                                              {
                                                                                                                                                                                  Text = new StringValueWrapper(itemSentenceType.Value.ToString())
                                                                                                                                                                                  , Value = new StringValueWrapper(((Int32)(SentenceTypeDataContract)itemSentenceType.Value).ToString())
                                                                                                                                                                                  ,Selected = Model.SearchCriteria.Value.SentenceType.HasValue && Model.SearchCriteria.Value.SentenceType.Value.Equals(itemSentenceType.Value)

                                                                                                                                                                              }       
                                                                                            ),
                    };
                
                // Adds "Translator.Core.SentenceType" to IncludedScreenCodes. It is the same
                // prefix used for each option's key above, "Translator.Core.SentenceType." plus
                // the enum value.
                IncludedScreenCodes.AddIfNew("Translator.Core.SentenceType");
                var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.SentenceType)
                {
                    Name = "selSentenceType"
                };
                // As with the code box, the model node keeps a back reference to its identifier
                // named "selSentenceType".
                Model.SearchCriteria.Value.SentenceType.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new StringValueWrapper("Type");
                MVCViewLabel localLabelForContorl = null;
                
                    // The label's Text reuses the identifier's "Type" wrapper, so both share one
                    // text object.
                    localLabelForContorl = new MVCViewLabel("Translator.Core.SentenceManagement.selSentenceType") 
                    { 
                        Id = "SentenceTypeLabel"
                        , Controller = this                        
                        , Text = nodeIdentifier.Label
                    };
                
                _selSentenceType.AssociatedLabel = localLabelForContorl;
                #endregion SentenceTypeControl
                // The dropdown is stored in ViewData under "selSentenceType", which matches its
                // Name.
                ViewData["selSentenceType"] = _selSentenceType;
            }
        }

		/// <summary>
		/// Builds the free-text search box on the same pattern as the code box, bound to
		/// ValueToSearch with a 100-character limit.
		/// </summary>
		public virtual void InitializeValueToSearchElement()
        {
            if (_txtValueToSearch == null)
            {
                var title = new StringValueWrapper("");
                #region ValueToSearchControl
      
                    _txtValueToSearch = new MVCViewTextBox("Translator.Core.SentenceManagement.txtValueToSearch")
                    {
                    	Controller = this, // default to current controller
                		Id = "txtValueToSearch",
                		Name = "txtValueToSearch",
                		ValueNode = () => Model.SearchCriteria.Value.ValueToSearch,	
                		// Tool Tip Help Text
                		HelpText =  title,
                		Title = title,
                		Value = Model.SearchCriteria.Value.ValueToSearch,
                		
                		MaxLength = 100
                    };

                // This identifier wraps the ValueToSearch node. The following line makes the node
                // point back to it, as the other two initializers do for their nodes.
                var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ValueToSearch)
                {
                    Name = "txtValueToSearch"
                };
                Model.SearchCriteria.Value.ValueToSearch.NodeId = nodeIdentifier;
                // The label's Text reuses this "Value" wrapper, so the label and the identifier
                // share one text object.
                nodeIdentifier.Label = new StringValueWrapper("Value");
                MVCViewLabel localLabelForContorl = null;
                
                    localLabelForContorl = new MVCViewLabel("Translator.Core.SentenceManagement.txtValueToSearch") 
                    { 
                        Id = "ValueToSearchLabel"
                        , Controller = this                        
                        , Text = nodeIdentifier.Label
                    };
                
                _txtValueToSearch.AssociatedLabel = localLabelForContorl;
                #endregion ValueToSearchControl
                // Stored in ViewData under the same key as the control's Name, "txtValueToSearch".
                ViewData["txtValueToSearch"] = _txtValueToSearch;
            }
        }
            
        #endregion ElementInitializers
    }
    #endregion
}
