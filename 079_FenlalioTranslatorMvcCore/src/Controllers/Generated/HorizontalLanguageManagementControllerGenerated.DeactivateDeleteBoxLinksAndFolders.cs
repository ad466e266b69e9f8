/*
 * Builds, on first use only, the view elements for the bulk Deactivate and Delete links, the boxes
 * row's separator and folder cells, the "Views" link box and its "Last Modified" perspective link.
 * Each Initialize method checks its backing field for null, so repeat calls return without
 * rebuilding or adding a second click trigger. The calls nest: the folder-cell initializer calls
 * the link-box initializer, which calls the two perspective-link initializers before adding those
 * links as box fields. Parents are linked by reading the controller fields shared between these
 * methods. Links are also published in ViewData and passed to GetServiceActionConfiguration.
 */
using System.Collections.Generic;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{   
    public abstract partial class HorizontalLanguageManagementControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementModel>
	{
		
		
		#region Constants
		#endregion Constants

		
                
		#region Fields
        #endregion Fields
      
       
        #region Properties
        #endregion Properties
        
       
        #region Initialization methods
		/// <summary>
		/// Creates the Deactivate link once, with the same "Deactivate" wrapper as help text, title
		/// and text, so changing one wrapper changes all three. The link is set not to open a new
		/// window.
		/// </summary>
		public virtual void InitializeDeactivateBoxLinkElement()
		{
			if (_lnkDeactivateBoxLink == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Deactivate");
				this._lnkDeactivateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Translator.Core.HorizontalLanguageManagement.lnkDeactivateBoxLink")
				{
                    Controller = this,
					Id = @"lnkDeactivateBoxLink",
					HelpText = helpText,
                    Title = helpText,
					Text = helpText,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; })
				};
				// When the link text is a format wrapper, each format value becomes an entry with
				// an empty Format and the value, or an empty string when it has none. For example,
				// values "a" and an unset value serialize as
				// [{Format:"",Value:"a"},{Format:"",Value:""}] into the data-sentencevalues
				// attribute.
				if(_lnkDeactivateBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var jsonSentenceData = new List<object>();
					var stringFormatVal = _lnkDeactivateBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var item in stringFormatVal.Values)
					{
						jsonSentenceData.Add(new
						                     	{
						                     		Format = string.Empty,
													Value = item.HasValue ? item.Value : string.Empty
						                     	});
                    }
					_lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentenceData);
                }
				// A click redirects to the Deactivate action of the bulk-action controller in this
				// area. prevCtxUrl and prevCtxLbl carry the current URL and page name. Perspective
				// and InitAction are turned into strings here, so the link keeps the values they
				// had when it was first built.
				this._lnkDeactivateBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = @"HorizontalLanguageManagementBulkAction",
					ActionName = @"Deactivate",
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
					            {
					            	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					            	{
					            		Name = @"prevCtxUrl",
						            	Value = this.Model.CurrentUrl
					            	},
					            	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					            	{
					            		Name = @"prevCtxLbl",
						            	Value = this.Model.CurrentPageName
					            	},
					            	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					            	{
					            		Name = @"perspective",
						            	Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
					            	},
					            	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					            	{
					            		Name = @"initAction",
						            	Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
					            	}
					            })
				});
				
			
                // The link is stored in ViewData under the same key as its Id.
                this.ViewData["lnkDeactivateBoxLink"] = this._lnkDeactivateBoxLink;
                // The link is then passed to GetServiceActionConfiguration with the key
                // "HorizontalLanguageManagementBulkAction.Deactivate", built from the target
                // controller and action.
                GetServiceActionConfiguration(new[] {@"HorizontalLanguageManagementBulkAction.Deactivate"}, this._lnkDeactivateBoxLink);
            }
		}
		/// <summary>
		/// Mirrors the Deactivate initializer. Only the "Delete" text, the element id and key, and
		/// the target action differ.
		/// </summary>
		public virtual void InitializeDeleteBoxLinkElement()
		{
			if (_lnkDeleteBoxLink == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Delete");
				this._lnkDeleteBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Translator.Core.HorizontalLanguageManagement.lnkDeleteBoxLink")
				{
                    Controller = this,
					Id = @"lnkDeleteBoxLink",
					HelpText = helpText,
                    Title = helpText,
					Text = helpText,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; })
				};
				// Same format-wrapper handling as the Deactivate link: each value, or an empty
				// string when unset, is serialized into data-sentencevalues.
				if(_lnkDeleteBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var jsonSentenceData = new List<object>();
					var stringFormatVal = _lnkDeleteBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var item in stringFormatVal.Values)
					{
						jsonSentenceData.Add(new
						                     	{
						                     		Format = string.Empty,
													Value = item.HasValue ? item.Value : string.Empty
						                     	});
                    }
					_lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentenceData);
                }
				// Redirects to the bulk controller's Delete action with the same four arguments as
				// Deactivate: return URL and label, plus perspective and init action captured as
				// strings.
				this._lnkDeleteBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = @"HorizontalLanguageManagementBulkAction",
					ActionName = @"Delete",
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
					            {
					            	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					            	{
					            		Name = @"prevCtxUrl",
						            	Value = this.Model.CurrentUrl
					            	},
					            	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					            	{
					            		Name = @"prevCtxLbl",
						            	Value = this.Model.CurrentPageName
					            	},
					            	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					            	{
					            		Name = @"perspective",
						            	Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
					            	},
					            	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					            	{
					            		Name = @"initAction",
						            	Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
					            	}
					            })
				});
				
			
                this.ViewData["lnkDeleteBoxLink"] = this._lnkDeleteBoxLink;
                // Uses the key "HorizontalLanguageManagementBulkAction.Delete", matching the
                // redirect target above.
                GetServiceActionConfiguration(new[] {@"HorizontalLanguageManagementBulkAction.Delete"}, this._lnkDeleteBoxLink);
            }
		}
		/// <summary>
		/// Creates the narrow 2% separator cell of the boxes row. It has no child collection
		/// because it holds no content.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				// ParentElement takes whatever the boxes-row field holds when this runs. The row
				// must therefore already be initialized for the cell to be linked to it.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
                    Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
					Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				
			}
		}
		/// <summary>
		/// Creates the 32% cell that holds the folder link box. The cell gets an empty child
		/// collection first so that the box can be added to it.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
                    Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
                // The box is initialized before the Add call below. If the box field were still
                // null, the Add would insert null into the cell's children.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
                
			}
		}
		/// <summary>
		/// Creates the link-box widget for the folder cell. Its help text and title start as an
		/// empty wrapper, and the title is replaced with "Views" once the links exist.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				// The widget is tied to the "Translator" release. Its translation function ignores
				// the folder name and returns the folder label unchanged as a string wrapper.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget(@"Translator.Core.HorizontalLanguageManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
                    Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = helpText,
					Title = helpText,
					ReleaseName = @"Translator",
					TranslatedTextFunction = (folderName, folderLabel) => { return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel); }
				};
				// Both perspective links must be initialized before the two Fields.Add calls
				// below. Otherwise those calls would add whatever the fields held, null included.
				this.InitializeLastModifiedHorizontalLanguagesPerspectiveBoxLinkElement();
				this.InitializeAllHorizontalLanguagesPerspectiveBoxLinkElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Views");
                // Links are added in this order, so the box lists "Last Modified" before the
                // all-languages link.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllHorizontalLanguagesPerspectiveBoxLink);
                
			}
		}
		/// <summary>
		/// Builds the "Last Modified" perspective link. Unlike the bulk links, its click does not
		/// redirect; it calls the Folder action of this same controller.
		/// </summary>
		public virtual void InitializeLastModifiedHorizontalLanguagesPerspectiveBoxLinkElement()
		{
			if (_lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Last Modified");
				this._lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Translator.Core.HorizontalLanguageManagement.lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink")
				{
                    Controller = this,
					Id = @"lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink",
					HelpText = helpText,
                    Title = helpText,
					Text = helpText,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; })
				};
				// Same format-wrapper handling as the other links: each value, or an empty string
				// when unset, is serialized into data-sentencevalues.
				if(_lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var jsonSentenceData = new List<object>();
					var stringFormatVal = _lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var item in stringFormatVal.Values)
					{
						jsonSentenceData.Add(new
						                     	{
						                     		Format = string.Empty,
													Value = item.HasValue ? item.Value : string.Empty
						                     	});
                    }
					_lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentenceData);
                }
				// The trigger calls Folder by Ajax GET and blocks the form while the call runs.
				// Its arguments are the current perspective, the init action and the fixed folder
				// name "LastModifiedHorizontalLanguages". The perspective and init action are
				// captured as strings at build time.
				this._lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink.OnClick
				     .Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				          {
				          	AreaName = AREA_NAME,
				          	ControllerName = @"HorizontalLanguageManagement",
				          	ActionName = @"Folder",
				          	UseAjax = true,
				          	BlockForm = true,
				          	Method = System.Web.Mvc.HttpVerbs.Get,
				          	Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
				          	            {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				          	            {
				          	            	Name = @"perspective",
				          	            	Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
				          	            }
				          	            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				          	            {
				          	            	Name = @"initAction",
				          	            	Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
				          	            }
				          	            ,new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				          	            {
				          	            	Name = @"folderName",
				          	            	Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"LastModifiedHorizontalLanguages")
				          	            }
				          	            })
				          });
				// Published in ViewData under the link's own Id, like the bulk-action links.
				this.ViewData["lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink"] = this._lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink;
                // The key here adds the folder name to the controller and action, giving
                // "HorizontalLanguageManagement.Folder.LastModifiedHorizontalLanguages".
                GetServiceActionConfiguration(new[] {@"HorizontalLanguageManagement.Folder.LastModifiedHorizontalLanguages"}, this._lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink);
            }
		}
		#endregion Initialization methods
        
    }
}
