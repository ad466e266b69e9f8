/*
 * Builds part of the document-management screen's view elements: two links that reload the Folder
 * action by Ajax for a fixed folder, the cells of a boxes row, a "Tools" link box that holds a
 * link to a classification list, and per-perspective text for the grid-title placeholder. Each
 * Initialize...Element method creates its element only while its field is still null, so repeated
 * calls do nothing and the fields act as state shared across the class. Some initializers call
 * others in a fixed order: the tools cell builds the tools box, and the box builds the
 * classification link before adding it. InitializeElements runs the base setup, then this
 * controller's form, grid state and extra folders, then a final hook.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    #endregion

    public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
    {
        #region Private Fields & Constants


        #endregion

        #region Protected Fields

        /// <summary>
        /// Read but not assigned here: both cell initializers copy it into ParentElement when they
        /// create their cell, so it has to be set before they run for the cells to point at the
        /// row.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        /// <summary>
        /// Link box placed inside the box-tools cell; its Fields hold the classification link.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewLink _lnkDocClassificationListBoxLink;
        #endregion

        #region Public Properties

        /// <summary>
        /// Fixed release label for this controller, independent of the model.
        /// </summary>
        public override string ReleaseName
        {
            get { return "CommonLibrary"; }
        }



        #endregion

        #region Element Initialization Methods

        /// <summary>
        /// Creates the "Last Modified" link once; its click sends an Ajax GET to
        /// DocumentManagement/Folder with folderName "LastModified", with BlockForm set on the
        /// trigger.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            if (this._lnkLastModifiedPerspectiveBoxLink == null)
			{
				// One wrapper serves as help text, title and text, so all three show the same
				// string.
				IValueWrapper<String> translationValue = new StringValueWrapper("Last Modified");
				
				this._lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("CommonLibrary.Documents.DocumentManagement.lnkLastModifiedPerspectiveBoxLink")
				{
					Controller = this,
					Id = @"lnkLastModifiedPerspectiveBoxLink",
					HelpText = translationValue,
					Title = translationValue,
					Text = translationValue,
					OpenInNewWindow = new DelegateValueWrapper<Boolean>(delegate()
					{
						// The delegate is evaluated on read but always yields false, so the link
						// does not open in a new window.
						return false;
					})
				};


				// Only a format wrapper carries substitution values; each one becomes an entry
				// with an empty key and its value, and a value without HasValue becomes an empty
				// string. For the values "3" and a missing one, two entries are serialized into
				// data-sentencevalues, with the values "3" and "".
				if (this._lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var _c_Id6_Values = new List<object>();
                    var _c_Id6_TextObject = this._lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
				    foreach(var _cItem in _c_Id6_TextObject.Values)
                    {
					    _c_Id6_Values.Add(new
					    {
						    key = String.Empty,
						    value = (_cItem.HasValue ? _cItem.Value : String.Empty)
					    });
    				}
                    this._lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_c_Id6_Values);
                }

				// The trigger is appended to the link's existing OnClick collection rather than
				// replacing it.
				var _c_Id6_OnClick = this._lnkLastModifiedPerspectiveBoxLink.OnClick;
				{
					MVCViewElementCallActionTrigger _cId6 = new MVCViewElementCallActionTrigger();
					
					_cId6.AreaName = AREA_NAME;
					_cId6.ControllerName = @"DocumentManagement";
					_cId6.ActionName = @"Folder";
					_cId6.UseAjax = true;
					_cId6.BlockForm = true;
					_cId6.Method = HttpVerbs.Get;
					// ToString is called here, so perspective and initAction hold the model's
					// values at creation time; because the link is built only once, later model
					// changes do not reach these arguments.
					_cId6.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							Name = @"perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{
							Name = @"initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						},
						new MVCViewArgument()
						{
							Name = @"folderName",
							Value = new StringValueWrapper("LastModified")
						}
					});
					_c_Id6_OnClick.Add(_cId6);
				}
				this.ViewData[@"lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;
                // Called last, after the trigger and the ViewData entry are set, so the
                // configuration lookup under "DocumentManagement.Folder.LastModified" receives the
                // completed link.
                this.GetServiceActionConfiguration(new string[]{@"DocumentManagement.Folder.LastModified"}, this._lnkLastModifiedPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Same construction as the "Last Modified" link, except that the text and folderName are
        /// "All" and the configuration key is "DocumentManagement.Folder.All".
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if (this._lnkAllPerspectiveBoxLink == null)
			{
				IValueWrapper<String> translationValue = new StringValueWrapper("All");
				
				this._lnkAllPerspectiveBoxLink = new MVCViewLink("CommonLibrary.Documents.DocumentManagement.lnkAllPerspectiveBoxLink")
				{
					Controller = this,
					Id = @"lnkAllPerspectiveBoxLink",
					HelpText = translationValue,
					Title = translationValue,
					Text = translationValue,
					OpenInNewWindow = new DelegateValueWrapper<Boolean>(delegate()
					{
						return false;
					})
					};


				if (this._lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
					var _c_Id7_Values = new List<object>();
                    var _c_Id7_TextObject = this._lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
				    foreach(var _cItem in _c_Id7_TextObject.Values)
                    {
					    _c_Id7_Values.Add(new
					    {
						    key = String.Empty,
						    value = (_cItem.HasValue ? _cItem.Value : String.Empty)
					    });
    				}
                    this._lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_c_Id7_Values);
                }

				var _c_Id7_OnClick = this._lnkAllPerspectiveBoxLink.OnClick;
				{
					MVCViewElementCallActionTrigger _cId7 = new MVCViewElementCallActionTrigger();
					
					_cId7.AreaName = AREA_NAME;
					_cId7.ControllerName = @"DocumentManagement";
					_cId7.ActionName = @"Folder";
					_cId7.UseAjax = true;
					_cId7.BlockForm = true;
					_cId7.Method = HttpVerbs.Get;
					_cId7.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							Name = @"perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{
							Name = @"initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						},
						new MVCViewArgument()
						{
							Name = @"folderName",
							Value = new StringValueWrapper("All")
						}
					});
					_c_Id7_OnClick.Add(_cId7);
				}
				this.ViewData[@"lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;
                this.GetServiceActionConfiguration(new string[]{@"DocumentManagement.Folder.All"}, this._lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Creates a 2%-wide cell with no children; it reads the row field for its parent at
        /// creation time.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width = new Unit("2%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};


			}
        }
        
        /// <summary>
        /// Creates the 32%-wide cell and fills it with the tools box; the child collection must
        /// exist before the box is added to it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
					Width = new Unit("32%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};


				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the box, and through it the classification link, if this has not been
				// done yet, so the field added next is non-null.
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
        }
        
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				// Empty text used only as the box's initial help text and title.
				IValueWrapper<String> translationValue = new StringValueWrapper(String.Empty);
				
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
					HelpText = translationValue,
					Title = translationValue
						};


				// The link must exist before it is added to Fields below; if it was built earlier,
				// this call does nothing and the existing link is reused.
				this.InitializeDocClassificationListBoxLinkElement();

				// Replaces the empty initial title; the help text stays empty.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(this._lnkDocClassificationListBoxLink);

			}
        }
        
        /// <summary>
        /// Unlike the two folder links, this click leaves the controller: it redirects to
        /// DocClassificationList/Index in the "Companies" area with release name "Marketplace" and
        /// does not use Ajax.
        /// </summary>
        public virtual void InitializeDocClassificationListBoxLinkElement()
        {
            if (this._lnkDocClassificationListBoxLink == null)
			{
				IValueWrapper<String> translationValue = new StringValueWrapper("Doc Classification List");
				
				this._lnkDocClassificationListBoxLink = new MVCViewLink("CommonLibrary.Documents.DocumentManagement.lnkDocClassificationListBoxLink")
				{
					Controller = this,
					Id = @"lnkDocClassificationListBoxLink",
					HelpText = translationValue,
					Title = translationValue,
					Text = translationValue,
					OpenInNewWindow = new DelegateValueWrapper<Boolean>(delegate()
					{
						return false;
					})
				};


				if (this._lnkDocClassificationListBoxLink.Text is StringFormatValueWrapper)
                {
					var _c_Id8_Values = new List<object>();
                    var _c_Id8_TextObject = this._lnkDocClassificationListBoxLink.Text as StringFormatValueWrapper;
				    foreach(var _cItem in _c_Id8_TextObject.Values)
                    {
					    _c_Id8_Values.Add(new
					    {
						    key = String.Empty,
						    value = (_cItem.HasValue ? _cItem.Value : String.Empty)
					    });
    				}
                    this._lnkDocClassificationListBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_c_Id8_Values);
                }

				var _c_Id8_OnClick = this._lnkDocClassificationListBoxLink.OnClick;
				{
					MVCViewElementRedirectToActionTrigger _cId8 = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = "Companies",
						ControllerName = @"DocClassificationList",
						ActionName = @"Index",
						ReleaseName = "Marketplace"
					};
					_cId8.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							// prevCtxUrl and prevCtxLbl are assigned directly from the model's
							// CurrentUrl and CurrentPageName, whereas perspective and initAction
							// are turned into strings at creation time.
							Name = @"prevCtxUrl",
							Value = this.Model.CurrentUrl
						},
						new MVCViewArgument()
						{
							Name = @"prevCtxLbl",
							Value = this.Model.CurrentPageName
						},
						new MVCViewArgument()
						{
							Name = @"perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{
							Name = @"initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						}
					});
					_c_Id8_OnClick.Add(_cId8);
				}
				this.ViewData[@"lnkDocClassificationListBoxLink"] = this._lnkDocClassificationListBoxLink;
                this.GetServiceActionConfiguration(new string[]{@"DocClassificationList.Index"}, this._lnkDocClassificationListBoxLink);
            }
        }

        /// <summary>
        /// Order: base elements first, then the main form, then the search flag, grid state and
        /// extra folders; OnAfterInitializeElements is called last, after all of these.
        /// </summary>
        public override void InitializeElements()
        {
            // InitializeElements of base controller
            base.InitializeElements();
            this.InitializeMainFormElement();

            // The advanced-search setting is applied only when the model holds a value; with none,
            // the widget keeps whatever ShowAdvancedSearch it already had.
            if (this.Model.DisplayAdvancedParams.Value != null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
			}

            this.SetGridState();
            this.AddExtraFolders();

            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns null for any key other than "GridTitle" and for the Default or any other
        /// perspective, so callers must handle a missing value. For example, with LastModified and
        /// "GridTitle" it returns "Last Modified" and, when an element is given, sets that
        /// element's sentence code to the LastModified grid-title code.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element) 
        {
            IValueWrapper<String> value = null;
            switch (this.Model.CurrentPerspective)
            {
                case DocumentManagementPerspectiveEnum.LastModified:
                    
                    if (key == @"GridTitle")
					{
						value = new StringValueWrapper("Last Modified");

						// The element is optional; with a null element the text is still returned
						// and only the sentence code is skipped.
						if (element != null)
						{
							element.SetSentenceCode(@"CommonLibrary.Documents.DocumentManagement.LastModified_GridTitle");
						}
					}
					
                    break;
                case DocumentManagementPerspectiveEnum.All:
                    
                    if (key == @"GridTitle")
					{
						value = new StringValueWrapper("ALL COMPANY DOCUMENTS");

						if (element != null)
						{
							element.SetSentenceCode(@"CommonLibrary.Documents.DocumentManagement.All_GridTitle");
						}
					}
					
                    break;
                case DocumentManagementPerspectiveEnum.Default:
                
                    break;
                default:
                
                    break;
            }
		    return value;
        }

        /// <summary>
        /// Yields an empty-string wrapper for "GridTitle" under LastModified and All, and null
        /// otherwise, so an empty help text stays distinct from no help text.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<String> value = null;
            switch (this.Model.CurrentPerspective)
            {
                case DocumentManagementPerspectiveEnum.LastModified:
                    
                    if (key == @"GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    
                    break;
                case DocumentManagementPerspectiveEnum.All:
                    
                    if (key == @"GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    
                    break;
                case DocumentManagementPerspectiveEnum.Default:
                
                    break;
                default:
                
                    break;
            }
		    return value;
        }

     /// <summary>
     /// Same switch as the help-text method: an empty wrapper for "GridTitle" in the LastModified
     /// and All perspectives, and null in every other case.
     /// </summary>
     protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<String> value = null;
            switch (this.Model.CurrentPerspective)
            {
                case DocumentManagementPerspectiveEnum.LastModified:
                    
                    if (key == @"GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    
                    break;
                case DocumentManagementPerspectiveEnum.All:
                    
                    if (key == @"GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    
                    break;
                case DocumentManagementPerspectiveEnum.Default:
                
                    break;
                default:
                
                    break;
            }
		    return value;
        }

        #endregion

	}
}
