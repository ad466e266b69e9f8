/*
 * Builds two links for the result grid of the group-language management page. The per-row Detail
 * link is rebuilt on every call and keyed by row index. It redirects to the
 * LocalizedSentenceGroupDisplay Index action with the row item's id, the model's language and the
 * current page's URL and name. The Change paging style link is built once and kept in a controller
 * field. It posts back to this controller's ChangePagingStyle action by AJAX, carrying the current
 * model state and form-field values. Each method attaches a data-sentencevalues attribute only
 * when the link text is a format wrapper, then hands its action name and link to
 * GetServiceActionConfiguration.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    

    
    /// <summary>
    /// An MVC Controller GroupLanguageManagementController.
    /// 
    /// This class is generated and cannot be modified!
    /// You can modify the class Fenlalio.Translator.Core.Mvc/AreaOperator/Core/Controllers/GroupLanguageManagementController.cs.
    /// </summary>
    public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel> {
        #region Constructors

        #endregion

        #region Methods

        #region Execution methods

        /// <summary>
        /// Initializes the cell DisplayCol containing the element DisplayLink.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement displayColColumn, Fenlalio.Translator.Mvc.Core.Models.SentenceGroupIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Detail" string.
            StringValueWrapper detailWrapper = new StringValueWrapper("Detail");
            // The element key ends with "@" and is the same for every row, while the Id gets the
            // row index appended, so row 3 gets an Id ending in "_lnkDisplayLink_3"; only the Id
            // tells the rows' links apart.
            MVCViewLink displayLink = new MVCViewLink("Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayCol_lnkDisplayLink@") {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayCol_lnkDisplayLink_{0}", rowIdxResultList),
                ParentElement = displayColColumn,
                HelpText = detailWrapper,
                Title = detailWrapper,
                Text = detailWrapper,
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate (){ return false; }),
            };
            
            // This block runs only when the text is a StringFormatValueWrapper. Each of its values
            // becomes an object with an empty param1 and a param2 holding the value, or an empty
            // string when the value is absent.
            if (displayLink.Text is StringFormatValueWrapper) {
                List<dynamic> sentenceValues = new List<dynamic>();
                StringFormatValueWrapper sentenceFormat = displayLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sentenceFormat.Values) {
                    sentenceValues.Add(new {
                        param1 = String.Empty,
                        param2 = value.HasValue ? value.Value : String.Empty
                    });
                }
                
                // The collected list is serialized with JsonHelper.SerializeToHtmlAttribute so it
                // can sit in the link's data-sentencevalues HTML attribute.
                displayLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentenceValues);
            }
            
            // Clicking redirects to the Index action of LocalizedSentenceGroupDisplay in this
            // controller's area. It passes the row item's Id as id, the model's LanguageId as
            // languageId, and the current page's URL and name as prevCtxUrl and prevCtxLbl.
            displayLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "LocalizedSentenceGroupDisplay",
                ActionName = "Index",
                Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() {
                        Name = "id",
                        Value = item.Value.Id
                    },
                    new MVCViewArgument() {
                        Name = "languageId",
                        Value = Model.LanguageId
                    },
                    new MVCViewArgument() {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl
                    },
                    new MVCViewArgument() {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName
                    })
            });


            // The "Controller.Action" name given here matches the redirect target above and is
            // passed together with the finished link to GetServiceActionConfiguration.
            GetServiceActionConfiguration(
                new List<string>() {
                    "LocalizedSentenceGroupDisplay.Index"
                },
                displayLink);
            
            // A new link is returned on every call and nothing is stored on the controller, unlike
            // the paging-style link below.
            return displayLink;
        }
        #endregion



        /// <summary>
        /// Initializes the link LinkChangePagingStyle of the grid ResultList in cell 1 of form GridRow in table tblMainTable.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement() {

            // The link is created only while the field is still null. A later call leaves the
            // existing link untouched, so its OnClick trigger is never added twice and the Model
            // values captured below keep their first-call state.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null) {
                StringValueWrapper changePagingStyleWrapper = new StringValueWrapper("Change paging style");
                // current is just this; assigning the field through it is the same as assigning it
                // directly.
                GroupLanguageManagementControllerGenerated current = this;
                // ParentElement reads the grid field at this moment, so if the grid has not been
                // initialized yet the link gets a null parent. A single wrapper again feeds
                // HelpText, Title and Text.
                MVCViewLink linkChangePagingStyle = new MVCViewLink("Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate (){ return true; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = changePagingStyleWrapper,
                    Title = changePagingStyleWrapper,
                    Text = changePagingStyleWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate (){ return false; }),
                };

                // The link is stored before its attribute and trigger are set, and the rest of the
                // method works on it through the field.
                current._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle =
                        linkChangePagingStyle;
                        
                // This is the same format-wrapper check as in the Detail link: each value becomes
                // an object with an empty param1 and param2 set to the value or an empty string.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper) {
                    List<dynamic> sentenceValues = new List<dynamic>();
                    StringFormatValueWrapper sentenceFormat =
                                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceFormat.Values) {
                        sentenceValues.Add(new {
                            param1 = String.Empty,
                            param2 = value.HasValue ? value.Value : String.Empty
                        });
                    }
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentenceValues);
                }
                
                // Clicking posts via AJAX to ChangePagingStyle on this controller and blocks the
                // form meanwhile. Model values such as perspective, pageNumber, startIndex,
                // endIndex and orderParam are turned into strings now, when the link is built.
                // allWords2Search, code and groupType use delegates that return the form fields,
                // so those fields are looked up only when the delegate is called.
                // displayAdvancedParams is a raw jQuery expression, left unencoded, that is
                // evaluated in the browser to report whether the advanced search row is visible.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
                    new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "GroupLanguageManagement",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() {
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "languageId",
                                Value = Model.LanguageId
                            },
                            new MVCViewArgument() {
                                Name = "scopeId",
                                Value = Model.ScopeId
                            },
                            new MVCViewArgument() {
                                Name = "languageCode",
                                Value = Model.LanguageCode
                            },
                            new MVCViewArgument() {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = delegate (){ return _txtAllWords2SearchAdvanced; }
                                }
                            },
                            new MVCViewArgument() {
                                Name = "pageNumber",
                                Value = new StringValueWrapper(Model.PageNumber.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "startIndex",
                                Value = new StringValueWrapper(Model.StartIndex.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "endIndex",
                                Value = new StringValueWrapper(Model.EndIndex.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "displayAdvancedParams",
                                AvoidEncode = true,
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
                                    AvoidCommas = true
                                }
                            },
                            new MVCViewArgument() {
                                Name = "orderParam",
                                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "searchExecuted",
                                Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                            },
                            new MVCViewArgument() {
                                Name = "code",
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = delegate (){ return _txtCode; }
                                }
                            },
                            new MVCViewArgument() {
                                Name = "groupType",
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = delegate (){ return _selGroupType; }
                                }
                            })
                    });

                // As with the Detail link, the action name and the stored link are handed to
                // GetServiceActionConfiguration. This happens only on the call that created the
                // link.
                GetServiceActionConfiguration(
                    new List<string>() {
                        "GroupLanguageManagement.ChangePagingStyle"
                    },
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }


        #endregion

        #region Properties

        #endregion
    }
}
