/*
 * Builds, on first use, the bottom toolbar of the horizontal-language bulk-action page: a back
 * link on the left and Activate, Deactivate, Delete and close-popup buttons on the right. Every
 * method stores its element in a field and skips all work once that field is set, so repeated
 * calls return without changes. The toolbar method assigns its own field before calling the button
 * methods, which lets each button take the toolbar as its ParentElement. Each of the three action
 * buttons is shown only in its matching perspective. On click, each posts the grid's selected
 * rows, the perspective and the init action through Ajax to a matching controller action.
 */
using System;
using System.Collections.Generic;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.CommonLibrary.Helpers;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Glavni kontroller koji predstavlja view nad modelom HorizontalLanguageManagementBulkActionModel i služi za interakciju sa stranicom.
    /// </summary>
    public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionModel>
    {
        #region Methods
        /// <summary>
        /// Metoda koja vezuje kontroler za na DivBottomButtonsDiv element u HTML dokumentu.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            // The null check makes this method idempotent. A second call leaves the existing
            // toolbar and its collections untouched instead of rebuilding them.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                // The object initializer reads DefaultSelected and Selected from the top
                // perspective-folders toolbar, so that field must already be set, or this line
                // throws NullReferenceException. Copying both values keeps the bottom toolbar's
                // selection equal to the top one at the moment of creation.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                    DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                    Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                    ReleaseName = "Translator",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        // Only the folder label is used as the displayed text; folderName is
                        // ignored, so two folders with the same label show identical text.
                        return new StringValueWrapper(folderLabel);
                    }
                };

                #region LeftElements
                // Each button method must run before its Add, because the Add reads the field that
                // the method assigns; swapping them would pass the still-null field to Add. The
                // collection is filled in call order.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();

                // This child call runs after the toolbar field is assigned, so the back link can
                // read that field. If a child method ran on its own first, its element would keep
                // a null parent, because its null check would stop a later re-creation.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                #endregion

                #region RightElements
                // The four right-hand buttons are added in a fixed sequence: Activate, Deactivate,
                // Delete, then close-popup. Moving a pair of lines changes their position in
                // RightElements.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();

                // Only one of the Activate, Deactivate and Delete buttons passes its visibility
                // test for a given perspective. For example, with CurrentPerspective equal to
                // Deactivate, only the Deactivate button reports itself visible, yet all three
                // remain in the collection.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                #endregion
                #region Initialize
                // This hook receives the toolbar only after both element collections are filled,
                // so it can inspect or adjust every button that was added.
                OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
                #endregion
            }
        }
        /// <summary>
        /// Metoda koja vezuje kontroler za na BtnTopActivate element u HTML dokumentu.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            // The button is built once; later calls keep the first instance, including the
            // perspective and init-action strings captured at that time.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
            {
                // The same wrapper instance serves as both Text and HelpText, so the tooltip
                // always equals the caption.
                StringValueWrapper text = new StringValueWrapper("Activate");
                // IsVisible wraps a lambda, so the perspective is compared each time the wrapper
                // is read. The perspective argument below is different: it is turned into a string
                // once, here, at creation.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
                    CssClass = "btn btn-secondary btn-sm",
                     IsVisible = new DelegateValueWrapper<bool?>(() => { return Object.Equals(Model.CurrentPerspective, HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate);}),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = text,
                    Text = text
                };

                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper; for any other wrapper type the button gets no
                // data-sentencevalues attribute.
                if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    // This collects one entry per format value, in the wrapper's order, so the
                    // serialized array lines up position by position with Values.
                    var textSentenceValues = new List<object>();
                    var textSentenceValuesWrapper = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper);
                    foreach(var textSentenceValueWrapper in textSentenceValuesWrapper.Values)
                    {
                        // Each entry has an empty key, and an unset value becomes an empty string.
                        // For example, values [set to "x", unset] yield
                        // [{k:"",v:"x"},{k:"",v:""}].
                        textSentenceValues.Add(new 
                        {
                            k = string.Empty,
                            v = textSentenceValueWrapper.HasValue ? textSentenceValueWrapper.Value : string.Empty
                        });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under data-sentencevalues on the rendered button.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSentenceValues);
                }
                // On click, this issues an Ajax POST to ActivateHorizontalLanguages with BlockForm
                // set. It sends the multi-selection of the result-list grid, whose id is passed
                // through GetId, together with the perspective and InitAction as strings. Both
                // strings are evaluated now, not at click time.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger{
                    AreaName    = AREA_NAME,
                    ControllerName = "HorizontalLanguageManagementBulkAction",
                    ActionName  = "ActivateHorizontalLanguages",
                    UseAjax     = true,
                    BlockForm   = true,
                    Method      = HttpVerbs.Post,
                    Arguments   = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true} },

                        new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                        new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())} })
                    });

                // The button is registered against the ActivateHorizontalLanguages service action
                // by its qualified name. This must happen after the trigger above, since the fully
                // configured button is what gets passed.
                GetServiceActionConfiguration(new[]{
                    "HorizontalLanguageManagementBulkAction.ActivateHorizontalLanguages"
                },
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }
        }
        /// <summary>
        /// Metoda koja vezuje kontroler za na BtnTopDeactivate element u HTML dokumentu.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            // Same build-once guard as the Activate button; a set field means the earlier instance
            // and its captured arguments are reused.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
            {
                // A single wrapper is shared by Text and HelpText, so caption and tooltip stay
                // identical.
                StringValueWrapper text = new StringValueWrapper("Deactivate");
                // Visibility is re-read through the delegate and is true only when
                // CurrentPerspective equals Deactivate.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
                    CssClass = "btn btn-secondary btn-sm",
                     IsVisible = new DelegateValueWrapper<bool?>(() => { return Object.Equals(Model.CurrentPerspective, HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate);}),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = text,
                    Text = text
                };

                // As with Activate, the data-sentencevalues attribute exists only when the caption
                // is a StringFormatValueWrapper, with one {k,v} entry per format value.
                if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    var textSentenceValues = new List<object>();
                    var textSentenceValuesWrapper = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper);
                    foreach(var textSentenceValueWrapper in textSentenceValuesWrapper.Values)
                    {
                        textSentenceValues.Add(new 
                        {
                            k = string.Empty,
                            v = textSentenceValueWrapper.HasValue ? textSentenceValueWrapper.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSentenceValues);
                }
                // This posts the same three arguments as the Activate button, but to
                // DeactivateHorizontalLanguages. Only the action name and the visibility
                // perspective distinguish the two buttons.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger{
                    AreaName    = AREA_NAME,
                    ControllerName = "HorizontalLanguageManagementBulkAction",
                    ActionName  = "DeactivateHorizontalLanguages",
                    UseAjax     = true,
                    BlockForm   = true,
                    Method      = HttpVerbs.Post,
                    Arguments   = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true} },

                        new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                        new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())} })
                    });

                // This ties the Deactivate button to its service action name, following the
                // trigger setup.
                GetServiceActionConfiguration(new[]{
                    "HorizontalLanguageManagementBulkAction.DeactivateHorizontalLanguages"
                },
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }
        }
        /// <summary>
        /// Metoda koja vezuje kontroler za na BtnTopDelete element u HTML dokumentu.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            // The Delete button follows the same build-once pattern.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
            {
                StringValueWrapper text = new StringValueWrapper("Delete");
                // Visibility is true only while CurrentPerspective equals Delete.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
                    CssClass = "btn btn-secondary btn-sm",
                     IsVisible = new DelegateValueWrapper<bool?>(() => { return Object.Equals(Model.CurrentPerspective, HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete);}),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = text,
                    Text = text
                };

                // Unset format values are serialized as empty strings, and every key is empty,
                // exactly as for the other buttons.
                if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    var textSentenceValues = new List<object>();
                    var textSentenceValuesWrapper = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper);
                    foreach(var textSentenceValueWrapper in textSentenceValuesWrapper.Values)
                    {
                        textSentenceValues.Add(new 
                        {
                            k = string.Empty,
                            v = textSentenceValueWrapper.HasValue ? textSentenceValueWrapper.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSentenceValues);
                }
                // This sends the grid's multi-row selection and the captured perspective and
                // init-action strings by Ajax POST to DeleteHorizontalLanguages, with the form
                // blocked during the request.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger{
                    AreaName    = AREA_NAME,
                    ControllerName = "HorizontalLanguageManagementBulkAction",
                    ActionName  = "DeleteHorizontalLanguages",
                    UseAjax     = true,
                    BlockForm   = true,
                    Method      = HttpVerbs.Post,
                    Arguments   = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument(){Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true} },

                        new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                        new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())} })
                    });

                // This registers the Delete button under the DeleteHorizontalLanguages action name
                // after its click trigger has been attached.
                GetServiceActionConfiguration(new[]{
                    "HorizontalLanguageManagementBulkAction.DeleteHorizontalLanguages"
                },
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }
        #endregion

    }
}
