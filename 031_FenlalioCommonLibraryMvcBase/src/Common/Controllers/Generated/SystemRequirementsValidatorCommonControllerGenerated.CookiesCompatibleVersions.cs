/*
 * Builds the cookies section of a system-requirements view as a tree of view elements bound to
 * Model.CookiesMoreInfo. A collapsible container holds a description label and a
 * compatible-versions container. That container holds a heading label, a table whose repeater
 * emits one row per compatible version, and an upgrade table. Each container initializer creates
 * its element once into a field, then calls its child initializers and adds the resulting fields
 * in order, so the parent field is already set when children read it as ParentElement. Repeater
 * rows are built on demand with the row index, which makes each row's element Ids unique.
 */
using System;
using System.Security;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using log4net;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Services.Contracts;
using Newtonsoft.Json;



// This class represents the controller for script "SystemRequirementsValidator.CommonControllerScript.xml" ,
// which was generated automatically at 08/03/2018 20:46:08
// NOTE: THIS IS A GENERATED CLASS, PLEASE DO NOT MODIFY THIS CLASS MANUALLY!


namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	/// <summary>
	/// Partial Class for the controller SystemRequirementsValidatorCommonController
	/// </summary>
	abstract public partial class SystemRequirementsValidatorCommonControllerGenerated : AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel> 
	{
		/// <summary>
		/// Initialization method for element "divCookiesCollapsibleContentContainer" 
		/// </summary>
		virtual public void InitializeCookiesCollapsibleContentContainerElement()
		{    
			// The null check makes repeated calls reuse the existing container and its children
			// instead of building a second subtree.
			if ( (_divCookiesCollapsibleContentContainer == null) )
			{
				// ParentElement takes whatever _sumCookiesCollapsibleWidget holds at this moment,
				// so the widget must be initialized before this method runs for the link to be
				// set.
				_divCookiesCollapsibleContentContainer = new MVCViewDiv(null)
				{ 
					Controller = this,      
					Id = "divCookiesCollapsibleContentContainer",
					CssClass = "HealthCheckCollapsibleIndent",
					ParentElement = _sumCookiesCollapsibleWidget
				};
				
			
	
				// The collection must exist before the Add calls below; the field is assigned
				// first so the children created next get this container as their ParentElement.
				_divCookiesCollapsibleContentContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				{
					// Each child is initialized before it is added, so Add receives the created
					// element rather than a null field; the add order sets the order of the
					// children.
					InitializeCookiesDescriptionLabelElement();
					_divCookiesCollapsibleContentContainer.ChildElements.Add(_lblCookiesDescriptionLabel);
					InitializeCookiesCompatibleVersionsContainerElement();
					_divCookiesCollapsibleContentContainer.ChildElements.Add(_divCookiesCompatibleVersionsContainer);
				}
			}
	  } 
	 
		/// <summary>
		/// Initialization method for element "lblCookiesDescriptionLabel" 
		/// </summary>
		virtual public void InitializeCookiesDescriptionLabelElement()
		{    
			if ( (_lblCookiesDescriptionLabel == null) )
			{
				_lblCookiesDescriptionLabel = new MVCViewLabel(null)
				{ 
					Controller = this,      
					Id = "lblCookiesDescriptionLabel",
					CssClass = @"TextRules5 DocumentGroupDetailPlace",
					IsVisible = new DelegateValueWrapper<bool?>(()=>
					Model.CookiesMoreInfo.Value.Description.HasValue),
					ParentElement = _divCookiesCollapsibleContentContainer
				};
				
				  
				
				/*  Initializes "Text" value.*/ 
				{	
					// Text is the description wrapper only when both CookiesMoreInfo and its
					// Description have a value, otherwise null; a null Text fails the type test
					// below, so no attribute is written.
					_lblCookiesDescriptionLabel.Text = Model.CookiesMoreInfo.HasValue && Model.CookiesMoreInfo.Value.Description.HasValue ? Model.CookiesMoreInfo.Value.Description : null;
					// A format wrapper gets its values exposed to the page as JSON in
					// data-sentencevalues, one entry per value with an empty ResourceKey.
					if (_lblCookiesDescriptionLabel.Text is StringFormatValueWrapper)
					{
						List<dynamic> sentenceCompositions = new List<dynamic>();
						StringFormatValueWrapper sfvw = (_lblCookiesDescriptionLabel.Text as StringFormatValueWrapper);
						foreach (IValueWrapper<string> value in sfvw.Values)
						{
							// A value without content becomes an empty string, so two values where
							// only the first has content serialize as entries with ResourceValue
							// "v1" and "".
							sentenceCompositions.Add(new { ResourceKey = string.Empty, ResourceValue = value.HasValue ? value.Value : String.Empty });
						}
						_lblCookiesDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceCompositions);
					}
				}
				
				
			}
	  } 
	 
		/// <summary>
		/// Initialization method for element "divCookiesCompatibleVersionsContainer" 
		/// </summary>
		virtual public void InitializeCookiesCompatibleVersionsContainerElement()
		{    
			// Same create-once pattern as the outer container; its children read this field as
			// their parent.
			if ( (_divCookiesCompatibleVersionsContainer == null) )
			{
				_divCookiesCompatibleVersionsContainer = new MVCViewDiv(null)
				{ 
					Controller = this,      
					Id = "divCookiesCompatibleVersionsContainer",
					IsVisible = new DelegateValueWrapper<bool?>(()=>
					Model.CookiesMoreInfo.Value.CompatibleVersions.HasValue && Model.CookiesMoreInfo.Value.CompatibleVersions.Value.ChildNodesCount > 0 || Model.CookiesMoreInfo.Value.UpgradeLink.HasValue),
					ParentElement = _divCookiesCollapsibleContentContainer
				};
				
			
	
				_divCookiesCompatibleVersionsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				{
					// Order of adds fixes render order: heading label, versions table, then
					// upgrade table.
					InitializeCookiesCompatibleVersionsLabelElement();
					_divCookiesCompatibleVersionsContainer.ChildElements.Add(_lblCookiesCompatibleVersionsLabel);
					InitializeCookiesCompatibleVersionsContainerCookiesCompatibleVersionsElement();
					_divCookiesCompatibleVersionsContainer.ChildElements.Add(_divCookiesCompatibleVersionsContainerTblCookiesCompatibleVersions);
					InitializeCookiesCompatibleVersionUpgradeTableElement();
					_divCookiesCompatibleVersionsContainer.ChildElements.Add(_tblCookiesCompatibleVersionUpgradeTable);
				}
			}
	  } 
	 
		/// <summary>
		/// Initialization method for component "CommonLibrary.Common.SystemRequirementsValidatorCommon.lblCookiesCompatibleVersionsLabel" label
		/// </summary> 
		virtual public void InitializeCookiesCompatibleVersionsLabelElement()
		{    
			if ( (_lblCookiesCompatibleVersionsLabel == null) )
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper commonTextResource = new StringValueWrapper("Compatible Versions");
				{
					// The label is built with a resource key in its constructor, unlike the other
					// elements here, which pass null.
					_lblCookiesCompatibleVersionsLabel = new MVCViewLabel(
						"CommonLibrary.Common.SystemRequirementsValidatorCommon.lblCookiesCompatibleVersionsLabel"
					)
					{ 
						Controller = this,
						Id = "lblCookiesCompatibleVersionsLabel",
						CssClass = "TextRules5 DocumentGroupDetailPlace HealthCheckValueLineHeight",
						ParentElement = _divCookiesCompatibleVersionsContainer,
						
						
						HelpText = commonTextResource,
						Title = commonTextResource,
						Text = commonTextResource
					}; 
				}
			
				
			   /*  Initializes "Text" value.*/ 
				{	
					// Same sentence-values step as the description label, applied to the shared
					// text wrapper.
					if (_lblCookiesCompatibleVersionsLabel.Text is StringFormatValueWrapper)
					{
						List<dynamic> sentenceCompositions = new List<dynamic>();
						StringFormatValueWrapper sfvw = (_lblCookiesCompatibleVersionsLabel.Text as StringFormatValueWrapper);
						foreach (IValueWrapper<string> value in sfvw.Values)
						{
							sentenceCompositions.Add(new { ResourceKey = string.Empty, ResourceValue = value.HasValue ? value.Value : String.Empty });
						}
						_lblCookiesCompatibleVersionsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceCompositions);
					}
				}
				
				
			}
	  } 
	 
		/// <summary>
		/// Initialization method for element "divCookiesCompatibleVersionsContainerTblCookiesCompatibleVersions" 
		/// </summary>
		virtual public void InitializeCookiesCompatibleVersionsContainerCookiesCompatibleVersionsElement()
		{    
			// The table is the parent the repeater links to, so it is assigned before the repeater
			// is initialized.
			if ( (_divCookiesCompatibleVersionsContainerTblCookiesCompatibleVersions == null) )
			{
				// The Id joins the container and table names with an underscore.
				_divCookiesCompatibleVersionsContainerTblCookiesCompatibleVersions = new MVCViewTable(null)
				{ 
					Controller = this,      
					Id = "divCookiesCompatibleVersionsContainer_tblCookiesCompatibleVersions",
					CssClass = "HealthCheckCollapsibleIndent",
					ParentElement = _divCookiesCompatibleVersionsContainer
				};
				
			
	
				_divCookiesCompatibleVersionsContainerTblCookiesCompatibleVersions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				{
					// The repeater is the table's only child; rows come from the repeater, not
					// from this method.
					InitializeCookiesCompatibleVersionsRepeaterElement();
					_divCookiesCompatibleVersionsContainerTblCookiesCompatibleVersions.ChildElements.Add(_rptCookiesCompatibleVersionsRepeater);
				}
			}
	  } 
	 
		/// <summary>
		/// Initialization method for element "rptCookiesCompatibleVersionsRepeater" 
		/// </summary>
		virtual public void InitializeCookiesCompatibleVersionsRepeaterElement()
		{    
			if ( (_rptCookiesCompatibleVersionsRepeater == null) )
			{
				// ValueNode is a lambda, so the repeater reads CompatibleVersions when it
				// evaluates it rather than now.
				_rptCookiesCompatibleVersionsRepeater = new MVCViewRepeater(null)
				{ 
					Controller = this,      
					Id = "rptCookiesCompatibleVersionsRepeater",
					ValueNode = ()=>
					Model.CookiesMoreInfo.Value.CompatibleVersions,
					ParentElement = _divCookiesCompatibleVersionsContainerTblCookiesCompatibleVersions
				};
				
				  
				MVCViewRepeaterElementCreator<CompatibleVersionModelValueNode> rowElemCreatorCookiesCompatibleVersionsRepeater = null; 
				// For each item, the creator makes one repeater element at the given row index
				// holding a single item, and places the table row built for that index inside that
				// item.
				rowElemCreatorCookiesCompatibleVersionsRepeater = (rowIdxCookiesCompatibleVersionsRepeater, item) => 
				{
					MVCViewRepeaterElement rowCookiesCompatibleVersionsRepeater = (MVCViewRepeaterElement) new MVCViewRepeaterElement(_rptCookiesCompatibleVersionsRepeater, rowIdxCookiesCompatibleVersionsRepeater) { Controller = this };
					MVCViewRepeaterElementItem item1 = new MVCViewRepeaterElementItem(rowCookiesCompatibleVersionsRepeater) { ParentElement = rowCookiesCompatibleVersionsRepeater };
					rowCookiesCompatibleVersionsRepeater.Items.Add(item1);
				    
					MVCViewTableRow tr = InitializeCookiesCompatibleVersionsRowElement(item1, item, rowIdxCookiesCompatibleVersionsRepeater);
					item1.Elements.Add(tr);
					
					
					return rowCookiesCompatibleVersionsRepeater;
				};
				
				// The element creator receives the CompatibleVersions node read at this point,
				// together with the row creator above.
				_rptCookiesCompatibleVersionsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<CompatibleVersionModelValueNode, CompatibleVersionModel>(
					Model.CookiesMoreInfo.Value.CompatibleVersions, 
				 rowElemCreatorCookiesCompatibleVersionsRepeater
				);
				
				// The node is tagged with the repeater name only when CookiesMoreInfo has a value,
				// its CompatibleVersions is not null and is enabled; otherwise NodeId is left
				// unchanged.
				if (Model.CookiesMoreInfo.HasValue && Model.CookiesMoreInfo.Value.CompatibleVersions != null && Model.CookiesMoreInfo.Value.CompatibleVersions.IsEnabled)
				{
					MVCViewElementNodeIdentifier elementId = new MVCViewElementNodeIdentifier(Model.CookiesMoreInfo.Value.CompatibleVersions);
					elementId.Name = "rptCookiesCompatibleVersionsRepeater";
					Model.CookiesMoreInfo.Value.CompatibleVersions.NodeId = elementId;
				}
				
				
			}
	  } 
	  
	  /// <summary>
	  /// Initialization method for group "CommonLibrary.Common.SystemRequirementsValidatorCommon.tr-CookiesCompatibleVersions" that is contained in the repeater rptCookiesCompatibleVersionsRepeater named "SystemRequirementsValidator.CommonControllerScript.rptCookiesCompatibleVersionsRepeater"
	  /// </summary>
	  /// ///	<param name="parent">Group's parent element</param>///	<param name="item">The repeater item with which the element will be bind to.</param>
	  virtual public MVCViewTableRow InitializeCookiesCompatibleVersionsRowElement(MVCViewElement parent, CompatibleVersionModelValueNode item, int rowIdxCookiesCompatibleVersionsRepeater)
		{	 
			// Rows are not cached in fields: every call builds a new row. The Id embeds the row
			// index, so index 2 gives "trCookiesCompatibleVersionsRow_2".
			MVCViewTableRow tr = new MVCViewTableRow(null)
			{
        		Controller = this,
                Id = string.Format("trCookiesCompatibleVersionsRow_{0}", rowIdxCookiesCompatibleVersionsRepeater),
				ParentElement = parent
                
            };
			
			// The cell collection must exist before the cells are added.
			tr.Cells = new MVCViewTableCellCollection();
			
			// The label cell is added before the download-link cell, which fixes the column order;
			// both receive the row as parent and the same item and index.
			MVCViewTableCell tdCookiesCompatibleVersionLabelCell = InitializeCookiesCompatibleVersionLabelCellElement(tr, item, rowIdxCookiesCompatibleVersionsRepeater);
			tr.Cells.Add(tdCookiesCompatibleVersionLabelCell);
			MVCViewTableCell tdCookiesCompatibleVersionDownloadLinkCell = InitializeCookiesCompatibleVersionDownloadLinkCellElement(tr, item, rowIdxCookiesCompatibleVersionsRepeater);
			tr.Cells.Add(tdCookiesCompatibleVersionDownloadLinkCell);
			
			return tr;
			
		}
			  
	  /// <summary>
	  /// Initialization method for group "CommonLibrary.Common.SystemRequirementsValidatorCommon.td-CookiesCompatibleVersionLabelCell" that is contained in the repeater trCookiesCompatibleVersionsRow named "SystemRequirementsValidator.CommonControllerScript.trCookiesCompatibleVersionsRow"
	  /// </summary>
	  /// //	<param name="item">The repeater item with which the element will be bind to.</param>
	  virtual public MVCViewTableCell InitializeCookiesCompatibleVersionLabelCellElement(MVCViewElement parent, CompatibleVersionModelValueNode item, int rowIdxCookiesCompatibleVersionsRepeater)
		{	 
			// Also built fresh on each call. Index 0 gives the Id
			// "tdCookiesCompatibleVersionLabelCell_0", which keeps cells distinct across rows.
			MVCViewTableCell group = new MVCViewTableCell(null)
			{
        		Controller = this,
                Id = string.Format("tdCookiesCompatibleVersionLabelCell_{0}", rowIdxCookiesCompatibleVersionsRepeater),
				ParentElement = parent
                
            };
			
			
			// The label is created with this cell as its parent and the same item and row index,
			// then added as the cell's only child.
			group.ChildElements = new MVCViewElementCollection<MVCViewElement>();{
				MVCViewLabel lblCookiesCompatibleVersionLabel = InitializeCookiesCompatibleVersionLabelElement(group, item, rowIdxCookiesCompatibleVersionsRepeater);
				group.ChildElements.Add(lblCookiesCompatibleVersionLabel);
			}
			
			return group;
			
		}

	}
}
