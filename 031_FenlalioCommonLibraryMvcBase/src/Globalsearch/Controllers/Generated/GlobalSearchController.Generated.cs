/*
 * Builds, once per controller instance, the view elements of a global search screen: a "Go"
 * button, two links that toggle the advanced search, and a multi-select grid of selected scopes.
 * Each Initialize method creates its element only while the backing field is null. It then wires
 * the element's click triggers or row layout and publishes it in ViewData under the element's Id.
 * The button and links are also passed to GetServiceActionConfiguration with the service actions
 * their triggers call. The grid reads its rows from Model.SelectedSystemObjects and marks rows as
 * checked from Model.SystemObjectsSelectionToRemove.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	
	public abstract partial class GlobalSearchControllerGenerated : AlneDexMVCControllerBase<GlobalSearchModel>
	{
		
		/// <summary>
		/// Creates the search button, which posts the advanced-search text box content to the
		/// AdvancedSearch action through AJAX.
		/// </summary>
		public virtual void InitializeGo1GenElement()
		{
			// The null check makes repeated calls return early, so triggers and ViewData entries
			// are set up once per controller instance.
			if ((this._btnGo1Gen == null))
			{
				StringValueWrapper defaultText = new StringValueWrapper("Go");
				this._btnGo1Gen = new MVCViewButton("CommonLibrary.Globalsearch.GlobalSearch.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-sm btn-main",
					HelpText = defaultText,
					Title = defaultText,
					Text = defaultText,
				};
				// When the caption is a format wrapper, each format value becomes an entry with an
				// empty Key, or an empty Value when the wrapper has none. The list is serialized
				// into data-sentencevalues. With the plain "Go" wrapper assigned just above, this
				// branch depends only on the wrapper's runtime type.
				if (this._btnGo1Gen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues= new List<object>();
					StringFormatValueWrapper textFormatValueWrapper = (this._btnGo1Gen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> stringValueWrapper in textFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty
						});
					}
					this._btnGo1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Triggers are added in order, so the setVisibility call on
				// "searchResultFriendlyText" with true is registered before the AJAX call below.
				this._btnGo1Gen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "setVisibility",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Value = new  MVCViewLiteralArgumentValue() { Value = "searchResultFriendlyText"}}, new MVCViewArgument() { Value = new  MVCViewLiteralArgumentValue() { Value = true}})
				});
				// The allWords2Search argument reads the text box through a lambda. The field is
				// therefore resolved when the argument is evaluated, not now, so the text box may
				// be initialized after this button. Its value is URI-encoded, and BlockForm is set
				// for the duration of the POST.
				this._btnGo1Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "GlobalSearch",
					ActionName = "AdvancedSearch",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
					{
						Name = "allWords2Search",
						Value = new MVCViewFormElementArgumentValue()
						{
							Element = (() => { return this._txtAllWords2SearchAdvancedGen; }),
							AddEncodeUri = true
						}
					})
				});
				// The ViewData key matches the element Id, so views look the button up as
				// "btnSearchButton".
				this.ViewData["btnSearchButton"] = this._btnGo1Gen;
				// Only "GlobalSearch.AdvancedSearch" is listed because it is the one action this
				// button's triggers call.
				this.GetServiceActionConfiguration(new List<string>() { "GlobalSearch.AdvancedSearch", }, this._btnGo1Gen);
			}
		}
		
		/// <summary>
		/// Creates the "(Back to simple search)" link. Like the advanced-search link below, it
		/// posts with no arguments to ToggleAdvancedSearch, and OpenInNewWindow always yields
		/// false.
		/// </summary>
		public virtual void InitializeCollapseFieldsP3GenElement()
		{
			if ((this._lnkCollapseFieldsP3Gen == null))
			{
				StringValueWrapper defaultText = new StringValueWrapper("(Back to simple search)");
				this._lnkCollapseFieldsP3Gen = new MVCViewLink("CommonLibrary.Globalsearch.GlobalSearch.lnkCollapseFields")
				{
					Controller = this,
					Id = "lnkCollapseFields",
					HelpText = defaultText,
					Title = defaultText,
					Text = defaultText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
				};
				if (this._lnkCollapseFieldsP3Gen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues= new List<object>();
					StringFormatValueWrapper textFormatValueWrapper = (this._lnkCollapseFieldsP3Gen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> stringValueWrapper in textFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty
						});
					}
					this._lnkCollapseFieldsP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// This trigger is the link's only click action, so the server-side
				// ToggleAdvancedSearch response alone decides which search mode is shown
				// afterwards.
				this._lnkCollapseFieldsP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "GlobalSearch",
					ActionName = "ToggleAdvancedSearch",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
				});
				this.ViewData["lnkCollapseFields"] = this._lnkCollapseFieldsP3Gen;
				this.GetServiceActionConfiguration(new List<string>() { "GlobalSearch.ToggleAdvancedSearch", }, this._lnkCollapseFieldsP3Gen);
			}
		}
		
		/// <summary>
		/// Creates the "(Advanced search)" link. Its trigger and service action are the same as the
		/// collapse link's; only the Id, caption and ViewData key differ.
		/// </summary>
		public virtual void InitializeAdvancedSearchP3GenElement()
		{
			if ((this._lnkAdvancedSearchP3Gen == null))
			{
				StringValueWrapper defaultText = new StringValueWrapper("(Advanced search)");
				this._lnkAdvancedSearchP3Gen = new MVCViewLink("CommonLibrary.Globalsearch.GlobalSearch.lnkAdvancedSearch")
				{
					Controller = this,
					Id = "lnkAdvancedSearch",
					HelpText = defaultText,
					Title = defaultText,
					Text = defaultText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
				};
				if (this._lnkAdvancedSearchP3Gen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues= new List<object>();
					StringFormatValueWrapper textFormatValueWrapper = (this._lnkAdvancedSearchP3Gen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> stringValueWrapper in textFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty
						});
					}
					this._lnkAdvancedSearchP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Posts to the same ToggleAdvancedSearch action as the collapse link, so a single
				// action serves both directions of the toggle.
				this._lnkAdvancedSearchP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "GlobalSearch",
					ActionName = "ToggleAdvancedSearch",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
				});
				this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearchP3Gen;
				this.GetServiceActionConfiguration(new List<string>() { "GlobalSearch.ToggleAdvancedSearch", }, this._lnkAdvancedSearchP3Gen);
			}
		}
		
		/// <summary>
		/// Builds the grid of selected system objects: a narrow checkbox column plus a Scope
		/// column, with rows produced lazily by a row creator. This element gets no
		/// GetServiceActionConfiguration call.
		/// </summary>
		public virtual void InitializeSelectedSystemObjectsP2GenElement()
		{
			if ((this._grdSelectedSystemObjectsP2Gen == null))
			{
				StringValueWrapper emptyStringValue = new StringValueWrapper("");
				// ValueNode is a lambda, so it reads base.Model at evaluation time. The empty
				// wrapper leaves the grid's help text and title blank.
				this._grdSelectedSystemObjectsP2Gen = new MVCViewGrid("CommonLibrary.Globalsearch.GlobalSearch.grdSelectedSystemObjects")
								{
									Controller = this,
									Id = "grdSelectedSystemObjects",
									ValueNode = (() => { return base.Model.SelectedSystemObjects; }),
									HelpText = emptyStringValue,
									Title = emptyStringValue,
									TableCssClass = "FenlalioGrid",
									IsSelectable = true,
									IsMultiSelection = true,
								};
								// The header for the selection column has empty text and no
								// ordering, and takes 5% of the width.
								MVCViewGridHeaderColumn headerCheckColumnTemp = new MVCViewGridHeaderColumn("checkHeaderColumn")
								{
									Id = "grdSelectedSystemObjects_thCheck",
									Text = new StringValueWrapper(string.Empty),
									DisplayOrderBy = false,
									Width = new System.Web.UI.WebControls.Unit("5%"),
								};
								this._grdSelectedSystemObjectsP2Gen.HeaderColumns.Add(headerCheckColumnTemp);
								
								#line 1 "Globalsearch.Generated/Controllers/SelectedSystemObjectsGrid.cs"
			// The Scope header takes 90% of the width. Row cells refer to it through HeaderId
			// "grdSelectedSystemObjects_thName".
			MVCViewGridHeaderColumn headerNameColumn = new MVCViewGridHeaderColumn("CommonLibrary.Globalsearch.GlobalSearch.tdNameP2Gen@")
																							{
																								Id = "grdSelectedSystemObjects_thName",
																								Text = new StringValueWrapper("Scope"),
																								DisplayOrderBy = false,
																								Width = new System.Web.UI.WebControls.Unit("90%"),
																							};

			this._grdSelectedSystemObjectsP2Gen.HeaderColumns.Add(headerNameColumn);

								#line default
								// The collection is passed by value here, so the creator keeps the
								// SelectedSystemObjects instance present at this moment. The
								// lambda receives each row's index and item.
								this._grdSelectedSystemObjectsP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(base.Model.SelectedSystemObjects, ((rowIdxSelectedSystemObjects, item) => {
																// Each row copies the grid's IsVisible value as it
																// is when the row is created.
																var rowSelectedSystemObjectsTemp = new MVCViewGridRow(_grdSelectedSystemObjectsP2Gen, rowIdxSelectedSystemObjects)
                                                                                                        {
                                                                                                            Controller = this,
                                                                                                            IsVisible = _grdSelectedSystemObjectsP2Gen.IsVisible
                                                                                                        };
																var tdSelectedSystemObjectsCheckTemp = new MVCViewGridColumn(rowSelectedSystemObjectsTemp)
                                                                                                        {
                                                                                                            Id = "grdSelectedSystemObjects_tdCheck",
                                                                                                            HeaderId = "grdSelectedSystemObjects_thCheck",
                                                                                                            CssClass = "GridSelectionCell",
                                                                                                        };
																rowSelectedSystemObjectsTemp.Columns.Add(tdSelectedSystemObjectsCheckTemp);
																// Ids carry the row index, for example index 2 gives
																// "grdSelectedSystemObjects_chkCheck_2". The shared
																// Name lets checked boxes post together. A box
																// starts checked only if
																// SystemObjectsSelectionToRemove has a value and
																// holds an entry whose Value equals this item's Key
																// value.
																var chkSelectedSystemObjectsCheckTemp = new MVCViewCheckBox()
                                                                                                       {
                                                                                                           Id = string.Format("grdSelectedSystemObjects_chkCheck_{0}", rowIdxSelectedSystemObjects),
                                                                                                           IsVisible = BooleanValueWrapper.TRUE,
                                                                                                           Name = "grdSelectedSystemObjects_chkCheck",
                                                                                                           IsChecked = base.Model.SystemObjectsSelectionToRemove.HasValue == true && base.Model.SystemObjectsSelectionToRemove.Value.Any(obj => obj.Value.Equals(item.Value.Key.Value))
                                                                                                       };
																chkSelectedSystemObjectsCheckTemp.Controller = this;
																tdSelectedSystemObjectsCheckTemp.Elements.Add(chkSelectedSystemObjectsCheckTemp);
																// The hidden field shares one Name across rows and
																// carries the item's Key, so each row posts its key
																// alongside the checkbox. For index 2 the Id is
																// "grdSelectedSystemObjects_tdCheck_2_chkCheck_hdfRowValue".
																var hdfRowValueTemp = new MVCViewHidden()
																{
																	Id = string.Format("grdSelectedSystemObjects_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxSelectedSystemObjects),
																	Name = "grdSelectedSystemObjects_hdfRowValue",
																	Value = item.Value.Key,
																};
																hdfRowValueTemp.Controller = this;
																tdSelectedSystemObjectsCheckTemp.Elements.Add(hdfRowValueTemp);
																
		// The name cell points at the Scope header through HeaderId and repeats its 90% width.
		MVCViewGridColumn tdSelectedSystemObjectsNameTemp = new MVCViewGridColumn(rowSelectedSystemObjectsTemp)
                                                              {
                                                                  Id = "grdSelectedSystemObjectstd_thName",
                                                                  HeaderId = "grdSelectedSystemObjects_thName",
                                                                  Width = new System.Web.UI.WebControls.Unit("90%"),
                                                              };
		rowSelectedSystemObjectsTemp.Columns.Add(tdSelectedSystemObjectsNameTemp);
				
						// The cell content comes from InitializeNameP2GenNameElement, which
						// receives the cell, the item and the row index.
						var nameLabel = InitializeNameP2GenNameElement(tdSelectedSystemObjectsNameTemp, item, rowIdxSelectedSystemObjects);
						tdSelectedSystemObjectsNameTemp.Elements.Add(nameLabel);

					
																return rowSelectedSystemObjectsTemp;
															}));

								MVCViewLabel grdSelectedSystemObjectsNodeLabel = null;
								#line 1 "Globalsearch.Generated/Controllers/SelectedSystemObjectsGrid.cs"
			// Tags the model collection with a node identifier named after the grid and uses that
			// identifier's Label as the grid's caption.
			var model = base.Model.SelectedSystemObjects;
			MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(model) 
														{
															Name = "grdSelectedSystemObjects",
														};
			// Assigning NodeId to the model collection links the data node to the grid's name
			// "grdSelectedSystemObjects".
			base.Model.SelectedSystemObjects.NodeId = nodeId;

			// The label text is taken from nodeId.Label rather than a fixed string.
			grdSelectedSystemObjectsNodeLabel = new MVCViewLabel("CommonLibrary.Globalsearch.GlobalSearch.grdSelectedSystemObjects")
													{
														Id = "SelectedSystemObjectsLabel",
														Controller = this,
														Text = nodeId.Label,
													};
			
			// Attaches the caption label to the grid, so it is published together with the grid in
			// ViewData below.
			this._grdSelectedSystemObjectsP2Gen.AssociatedLabel = grdSelectedSystemObjectsNodeLabel;

								#line default
								// The grid is stored under its Id "grdSelectedSystemObjects",
								// which views use to look it up.
								this.ViewData["grdSelectedSystemObjects"] = this._grdSelectedSystemObjectsP2Gen;

			}
		}
	}
}
