/*
 * Builds, on first use, the compatible-versions part of a popup view tree and binds it to
 * Model.PopupsMoreInfo. A container div under the collapsible content container holds three
 * children in a fixed order: a heading label, a table that wraps a repeater, and an upgrade table.
 * The container, label, table and repeater initializers each check a field and create the element
 * only while that field is null, so the fields act as shared state across calls. Repeater rows are
 * built per compatible-version node through a creator delegate that chains row, cell, label and
 * link methods, with IDs suffixed by the row index. Visibility, text and link targets are value
 * wrappers or delegates, so they read the model when evaluated rather than when built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	public abstract partial class SystemRequirementsValidatorCommonControllerGenerated: AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel>
	{
	   /// <summary>
	   /// Does nothing once the div exists. The div field is assigned before the child initializers
	   /// run because the label and table read it as their ParentElement. If a child was already
	   /// created by an earlier direct call, its null check skips it and it keeps its earlier
	   /// parent.
	   /// </summary>
	   public virtual void InitializePopupsCompatibleVersionsContainerElement()
	   {
	    if (_divPopupsCompatibleVersionsContainer == null)
	    {
	      _divPopupsCompatibleVersionsContainer = new MVCViewDiv(null)
	      {
	        Controller = this,
	        Id = @"divPopupsCompatibleVersionsContainer",
	        IsVisible = new DelegateValueWrapper<bool?>(() => Model.PopupsMoreInfo.Value.CompatibleVersions.HasValue && Model.PopupsMoreInfo.Value.CompatibleVersions.Value.ChildNodesCount > 0 || Model.PopupsMoreInfo.Value.UpgradeLink.HasValue),
	        ParentElement = _divPopupsCollapsibleContentContainer
	      };
	      // The collection must exist before the Adds, and the order of the Adds fixes the order
	      // in which the children render: heading label, versions table, then upgrade table.
	      _divPopupsCompatibleVersionsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	      InitializePopupsCompatibleVersionsLabelElement();
	      _divPopupsCompatibleVersionsContainer.ChildElements.Add(_lblPopupsCompatibleVersionsLabel);
	      InitializePopupsCompatibleVersionsContainerPopupsCompatibleVersionsElement();
	      _divPopupsCompatibleVersionsContainer.ChildElements.Add(_divPopupsCompatibleVersionsContainerTblPopupsCompatibleVersions);
	      InitializePopupsCompatibleVersionUpgradeTableElement();
	      _divPopupsCompatibleVersionsContainer.ChildElements.Add(_tblPopupsCompatibleVersionUpgradeTable);
	    }
	  }
	
	   public virtual void InitializePopupsCompatibleVersionsLabelElement()
	   {
	    if (_lblPopupsCompatibleVersionsLabel == null)
	    {
      // One wrapper instance is shared by HelpText, Title and Text, so all three show the same
      // string.
      IValueWrapper<string> PopupsCompatibleVersionsLabelText = new StringValueWrapper("Compatible Versions");
	      _lblPopupsCompatibleVersionsLabel = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblPopupsCompatibleVersionsLabel")
	      {
	        Controller = this,
	        Id = @"lblPopupsCompatibleVersionsLabel",
	        CssClass = @"TextRules5 DocumentGroupDetailPlace HealthCheckValueLineHeight",
	        ParentElement = _divPopupsCompatibleVersionsContainer,
	        HelpText = PopupsCompatibleVersionsLabelText,
	        Title = PopupsCompatibleVersionsLabelText,
        Text = PopupsCompatibleVersionsLabelText
	      };
         
        {
          // Runs only when the label text is a format wrapper. Each format value becomes an entry
          // with an empty Name, and unset values become empty strings. For example, values "a" and
          // an unset value yield [{Name:"",Value:"a"},{Name:"",Value:""}].
          if (_lblPopupsCompatibleVersionsLabel.Text is StringFormatValueWrapper)
          {
            List<object> stringFormatSuccessCallbackParameterDataValueWrappers = new List<object>();
            StringFormatValueWrapper stringFormatValueWrapper = _lblPopupsCompatibleVersionsLabel.Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
            {
              stringFormatSuccessCallbackParameterDataValueWrappers.Add(new { Name = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
            }
            // The list is serialized with the HTML-attribute helper and stored on the element as
            // data-sentencevalues.
            _lblPopupsCompatibleVersionsLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatSuccessCallbackParameterDataValueWrappers);
          }
        }
	    }
	  }
	
	   public virtual void InitializePopupsCompatibleVersionsContainerPopupsCompatibleVersionsElement()
	   {
	    // Created once. The repeater initializer below reads this field as its ParentElement, so
	    // the field is assigned before that call.
	    if (_divPopupsCompatibleVersionsContainerTblPopupsCompatibleVersions == null)
	    {
	      _divPopupsCompatibleVersionsContainerTblPopupsCompatibleVersions = new MVCViewTable(null)
	      {
	        Controller = this,
	        Id = @"divPopupsCompatibleVersionsContainer_tblPopupsCompatibleVersions",
	        CssClass = @"HealthCheckCollapsibleIndent",
	        ParentElement = _divPopupsCompatibleVersionsContainer
	      };
	      _divPopupsCompatibleVersionsContainerTblPopupsCompatibleVersions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	      InitializePopupsCompatibleVersionsRepeaterElement();
	      _divPopupsCompatibleVersionsContainerTblPopupsCompatibleVersions.ChildElements.Add(_rptPopupsCompatibleVersionsRepeater);
	    }
	  }
	
	   public virtual void InitializePopupsCompatibleVersionsRepeaterElement()
	   {
	    if (_rptPopupsCompatibleVersionsRepeater == null)
	    {
	      // ValueNode is a lambda, so the repeater reads the CompatibleVersions node current at
	      // evaluation time rather than the one present at initialization.
	      _rptPopupsCompatibleVersionsRepeater = new MVCViewRepeater(null)
	      {
	        Controller = this,
	        Id = @"rptPopupsCompatibleVersionsRepeater",
	        ValueNode = () => Model.PopupsMoreInfo.Value.CompatibleVersions,
	        ParentElement = _divPopupsCompatibleVersionsContainerTblPopupsCompatibleVersions
	      };
	      // Called once per row with the row index and the item node. Each call builds one
	      // repeater element that holds a single item, and that item holds a single table row.
	      MVCViewRepeaterElementCreator<CompatibleVersionModelValueNode> elementCreator = new MVCViewRepeaterElementCreator<CompatibleVersionModelValueNode>((int rowIdxPopupsCompatibleVersionsRepeater, CompatibleVersionModelValueNode item) =>
          {
            
            MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(_rptPopupsCompatibleVersionsRepeater,  rowIdxPopupsCompatibleVersionsRepeater, null)
            {
              Controller = this
            };
            // The item's parent is set explicitly before it joins the element's Items.
            MVCViewRepeaterElementItem repeaterElementItem = new MVCViewRepeaterElementItem(repeaterElement, null);
            repeaterElementItem.ParentElement = repeaterElement;
            repeaterElement.Items.Add(repeaterElementItem);

            #region InitializePopupsCompatibleVersionsRowElement()

            // The row receives the repeater item as its parent, so the row's cells hang under that
            // item.
            MVCViewTableRow repeaterElementItemTableRow = InitializePopupsCompatibleVersionsRowElement(repeaterElementItem, item, rowIdxPopupsCompatibleVersionsRepeater);
            repeaterElementItem.Elements.Add(repeaterElementItemTableRow);


            #endregion

            return repeaterElement;
          });
	      // Unlike ValueNode, the CompatibleVersions node passed here is read once, when this line
	      // runs, and is paired with the per-row creator.
	      _rptPopupsCompatibleVersionsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<CompatibleVersionModelValueNode, CompatibleVersionModel>(Model.PopupsMoreInfo.Value.CompatibleVersions, elementCreator);
	      // Tags the model node with an identifier named after the repeater. This happens only
	      // when popup info has a value and the versions node exists and is enabled.
	      if (Model.PopupsMoreInfo.HasValue && Model.PopupsMoreInfo.Value.CompatibleVersions != null && Model.PopupsMoreInfo.Value.CompatibleVersions.IsEnabled)
	      {
	        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.PopupsMoreInfo.Value.CompatibleVersions);
	        nodeId.Name = @"rptPopupsCompatibleVersionsRepeater";
	        Model.PopupsMoreInfo.Value.CompatibleVersions.NodeId = nodeId;
	      }
	    }
	  }
	
	   /// <summary>
	   /// Not cached: each call returns a new row. Cells are added label first, then download link.
	   /// For row index 2 the IDs are trPopupsCompatibleVersionsRow_2,
	   /// tdPopupsCompatibleVersionLabelCell_2 and tdPopupsCompatibleVersionDownloadLinkCell_2.
	   /// </summary>
	   public virtual MVCViewTableRow InitializePopupsCompatibleVersionsRowElement(MVCViewElement parent, CompatibleVersionModelValueNode item, int rowIdxPopupsCompatibleVersionsRepeater)
	   {
	      MVCViewTableRow tr = new MVCViewTableRow(null) 
	      { 
	        Controller = this,
	        Id = string.Format(@"trPopupsCompatibleVersionsRow_{0}", rowIdxPopupsCompatibleVersionsRepeater),
	        ParentElement = parent
	      };
	      // Cells collection is created before the cell initializers so each cell can be added
	      // right after it is built.
	      tr.Cells = new MVCViewTableCellCollection();
	      
	      MVCViewTableCell popupsCompatibleVersionLabelCell = InitializePopupsCompatibleVersionLabelCellElement(tr, item, rowIdxPopupsCompatibleVersionsRepeater);
	      tr.Cells.Add(popupsCompatibleVersionLabelCell);
	      
	      MVCViewTableCell popupsCompatibleVersionDownloadLinkCell = InitializePopupsCompatibleVersionDownloadLinkCellElement(tr, item, rowIdxPopupsCompatibleVersionsRepeater);
	      tr.Cells.Add(popupsCompatibleVersionDownloadLinkCell);
	      return tr;
	    }
	  
	   /// <summary>
	   /// Builds a fresh cell per call, with the row passed in as parent, and fills it with the
	   /// version label.
	   /// </summary>
	   public virtual MVCViewTableCell InitializePopupsCompatibleVersionLabelCellElement(MVCViewElement parent, CompatibleVersionModelValueNode item, int rowIdxPopupsCompatibleVersionsRepeater)
	   {
	      MVCViewTableCell td = new MVCViewTableCell(null) 
	      {
	        Controller = this, 
	        Id = string.Format(@"tdPopupsCompatibleVersionLabelCell_{0}", rowIdxPopupsCompatibleVersionsRepeater), 
	        ParentElement = parent
	      };
	      td.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	      
	      MVCViewLabel lblPopupsCompatibleVersionLabel = InitializePopupsCompatibleVersionLabelElement(td, item, rowIdxPopupsCompatibleVersionsRepeater);
	      td.ChildElements.Add(lblPopupsCompatibleVersionLabel);
	      return td;
	    }
	  
	   public virtual MVCViewLabel InitializePopupsCompatibleVersionLabelElement(MVCViewElement parent, CompatibleVersionModelValueNode item, int rowIdxPopupsCompatibleVersionsRepeater)
	   {
	      MVCViewLabel lblPopupsCompatibleVersionLabel = new MVCViewLabel(null) 
	      { 
	        Controller = this, 
	        Id = string.Format(@"lblPopupsCompatibleVersionLabel_{0}", rowIdxPopupsCompatibleVersionsRepeater), 
	        ParentElement = parent
	      };
	      // Uses the item's VersionLabel wrapper only when both the item and its label have
	      // values; otherwise the text is null.
	      IValueWrapper<string> lblPopupsCompatibleVersionLabelTextVal = (item.HasValue && item.Value.VersionLabel.HasValue) ? item.Value.VersionLabel : null;
	      lblPopupsCompatibleVersionLabel.Text = lblPopupsCompatibleVersionLabelTextVal;
        {
          // Same step as for the heading label: format values, if any, are copied into
          // data-sentencevalues, with unset values turned into empty strings.
          if (lblPopupsCompatibleVersionLabel.Text is StringFormatValueWrapper)
          {
            List<object> stringFormatSuccessCallbackParameterDataValueWrappers = new List<object>();
            StringFormatValueWrapper stringFormatValueWrapper = lblPopupsCompatibleVersionLabel.Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
            {
              stringFormatSuccessCallbackParameterDataValueWrappers.Add(new { Name = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
            }
            lblPopupsCompatibleVersionLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatSuccessCallbackParameterDataValueWrappers);
          }
        }
	      return lblPopupsCompatibleVersionLabel;
	    }
	  
	   /// <summary>
	   /// The download cell carries the indent class and holds only the download link built for the
	   /// same item and row index.
	   /// </summary>
	   public virtual MVCViewTableCell InitializePopupsCompatibleVersionDownloadLinkCellElement(MVCViewElement parent, CompatibleVersionModelValueNode item, int rowIdxPopupsCompatibleVersionsRepeater)
	   {
	      MVCViewTableCell td = new MVCViewTableCell(null) 
	      {
	        Controller = this, 
	        Id = string.Format(@"tdPopupsCompatibleVersionDownloadLinkCell_{0}", rowIdxPopupsCompatibleVersionsRepeater), 
	        CssClass = @"HealthCheckDownloadIndent", 
	        ParentElement = parent
	      };
	      td.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	      
	      MVCViewLink lnkPopupsCompatibleVersionDownloadLink = InitializePopupsCompatibleVersionDownloadLinkElement(td, item, rowIdxPopupsCompatibleVersionsRepeater);
	      td.ChildElements.Add(lnkPopupsCompatibleVersionDownloadLink);
	      return td;
	    }
	  
	   public virtual MVCViewLink InitializePopupsCompatibleVersionDownloadLinkElement(MVCViewElement parent, CompatibleVersionModelValueNode item, int rowIdxPopupsCompatibleVersionsRepeater)
	   {
      // A single "Download" wrapper is shared by HelpText, Title and Text on every row.
      IValueWrapper<string> PopupsCompatibleVersionDownloadLinkText = new StringValueWrapper("Download");
	      MVCViewLink lnkPopupsCompatibleVersionDownloadLink = new MVCViewLink("CommonLibrary.Common.SystemRequirementsValidatorCommon.lnkPopupsCompatibleVersionDownloadLink@")
	      { 
	        Controller = this, 
	        Id = string.Format(@"lnkPopupsCompatibleVersionDownloadLink_{0}", rowIdxPopupsCompatibleVersionsRepeater),
	        IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.DownloadLink.HasValue),
	        ParentElement = parent,
	        HelpText = PopupsCompatibleVersionDownloadLinkText,
	        Title = PopupsCompatibleVersionDownloadLinkText,
          Text = PopupsCompatibleVersionDownloadLinkText,
	        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
	      };
         
        {
          if (lnkPopupsCompatibleVersionDownloadLink.Text is StringFormatValueWrapper)
          {
            List<object> stringFormatSuccessCallbackParameterDataValueWrappers = new List<object>();
            StringFormatValueWrapper stringFormatValueWrapper = lnkPopupsCompatibleVersionDownloadLink.Text as StringFormatValueWrapper;
            foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
            {
              stringFormatSuccessCallbackParameterDataValueWrappers.Add(new { Name = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
            }
            lnkPopupsCompatibleVersionDownloadLink.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatSuccessCallbackParameterDataValueWrappers);
          }
        }
	      // Href takes the DownloadLink wrapper itself, so it reflects the item's link value
	      // whenever the wrapper is read.
	      lnkPopupsCompatibleVersionDownloadLink.Href = item.Value.DownloadLink;
	      return lnkPopupsCompatibleVersionDownloadLink;
	    }
	}
	
}
