/*
 * Builds two lazily created view elements for the horizontal language management search screen: a
 * dropdown bound to the search criteria's State node and a search button that calls
 * QuickSearchAjax. Each initializer does its work only while its backing field is null and then
 * stores the element in ViewData under its id, so repeated calls reuse the first instance. The
 * dropdown takes its options from Model.BaseStates and links a node identifier and a label to the
 * State node. The button's click trigger sends the current perspective, init action and the
 * all-words text element as request arguments.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using MVCCommonBase = Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;

/*
 * This file (HorizontalLanguageManagementControllerGenerated.cs) was generated.
 * Please do not make any modifications to it. If you need to extend the class, 
 * create a new file in the same directory (HorizontalLanguageManagementController.cs).
 */

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class HorizontalLanguageManagementControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
    {
        #region Init element methods

        /// <summary>
        /// Create and add add select-option element State
        /// </summary>
        public virtual void InitializeStateElement()
        {
            // store reference to help text, which can be used on mulitple locations
            IValueWrapper<String> helpText2Show = new StringValueWrapper("");

            // A second call finds _selState already set and skips everything, so ViewData, the
            // node identifier and the label are set up once.
            if (_selState == null)
            {
                // Each option shows the state's name and posts its integer value, e.g. a state
                // whose underlying value is 1 posts "1"; an option is marked selected only when
                // State has a value equal to that item's value.
                _selState = new MVCViewSelect("Translator.Core.HorizontalLanguageManagement.selState")
                {
                    Controller = this,
                    Id = "selState",
                    Name = "selState",
                    ValueNode = () => Model.SearchCriteria.Value.State,
                    HelpText = helpText2Show,
                    Title = helpText2Show,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN,

                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(Model.BaseStates,
                                    itemState =>
                                    new MVCViewOption("CommonLibrary.Common.BaseState." + itemState.Value.ToString())
                                    {
                                        Text = new StringValueWrapper(itemState.Value.ToString()),
                                        Value = new StringValueWrapper(((Int32)itemState.Value.Value).ToString()),
                                        Selected = (Model.SearchCriteria.Value.State.HasValue &&
                                                    Model.SearchCriteria.Value.State.Value.Equals(itemState.Value))
                                    }
                                )
                };

                // add screens to include in translations
                IncludedScreenCodes.AddIfNew<String>("CommonLibrary.Common.BaseState");
                

                #region Set NodeIds

                // The identifier carries the element name "selState" and is written onto the State
                // node itself, so the node and the select can be matched by name.
                MVCViewElementNodeIdentifier theNodeId = null;
                
                theNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.State)
                {
                    Name = "selState"
                };
                
                Model.SearchCriteria.Value.State.NodeId = theNodeId;
                
                // The label text is fixed as "State" here and then reused as the visible label
                // below.
                theNodeId.Label = new StringValueWrapper("State");


                #endregion

                // The label reuses the select's identifier string but has its own id, and
                // AssociatedElementId ties it to "selState".
                var labelelementselState = new MVCViewLabel("Translator.Core.HorizontalLanguageManagement.selState");
                labelelementselState.Id = "StateLabel";
                labelelementselState.Controller = this;
                labelelementselState.AssociatedElementId = _selState.Id;
#pragma warning disable 612, 618
                // Warnings 612 and 618 are the obsolete-member warnings, silenced only around this
                // assignment; the label gets the node identifier's Label wrapper.
                labelelementselState.Text = (theNodeId as MVCViewElementNodeIdentifier).Label;
#pragma warning restore 612, 618
                // Linking the label back to the select lets the select reach its label as well as
                // the label pointing at the select.
                _selState.AssociatedLabel = labelelementselState;

                ViewData["selState"] = _selState;
            }
        }

        /// <summary>
        /// Create and add button element GoButton
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            // store reference to help text, which can be used on mulitple locations
            IValueWrapper<String> helpText2Show = new StringValueWrapper("Search");

            // As with the select, the button and its click trigger are built only on the first
            // call, so the trigger is not added twice.
            if (_btnGoButton == null)
            {
                // Help text, title and visible text are all given the same "Search" wrapper.
                _btnGoButton = new MVCViewButton("Translator.Core.HorizontalLanguageManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = helpText2Show,
                    Title = helpText2Show,
                    Text = helpText2Show
                };

                // For a format wrapper, each value becomes an object with an empty key and its
                // text, or an empty string when it has no value, and the list is serialized into
                // the data-sentencevalues attribute.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentencevalues = new List<object>();

                    StringFormatValueWrapper sentence = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in sentence.Values)
                        sentencevalues.Add(new { key = "", value = item.HasValue ? item.Value : String.Empty });

                    _btnGoButton.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(sentencevalues));
                }

                // add to trigger collection "MVCViewButton.OnClick"
                _btnGoButton.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = "Core",
                        ControllerName = "HorizontalLanguageManagement",
                        ActionName = "QuickSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection
                                {
                                    new MVCViewArgument
                                    {
                                        // Perspective and init action are turned into strings when
                                        // the trigger is built, so later changes to the model are
                                        // not sent; the search text is read through a delegate
                                        // when the argument is evaluated, and
                                        // displayAdvancedParams is always "false".
                                        Name = "perspective",
                                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "initAction",
                                        Value = new StringValueWrapper(Model.InitAction.ToString())
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "allWords2Search",
                                        Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2Search, AddEncodeUri = true } 
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "displayAdvancedParams",
                                        Value = new StringValueWrapper("false")
                                    }
                                }
                    });

                // The button is registered in ViewData before the service action setup, which is
                // given the same action name the click trigger calls.
                ViewData["btnGoButton"] = _btnGoButton;

                // call to initialize service actions
                GetServiceActionConfiguration(new[] { "HorizontalLanguageManagement.QuickSearchAjax" }, _btnGoButton);
            }

        }

        #endregion

    }
}
