/*
 * Builds part of a controller's view-element tree for a system requirements page: one table row
 * per compatible Java version, a single upgrade table holding one link, and the PDF section with
 * its header container and title label. The repeater methods build new elements on every call, add
 * the row index to each id and return the element to the caller. The other methods fill controller
 * fields lazily behind null guards. Each of these assigns its own field, calls the child
 * initializers and adds the filled child fields to its collection. Because a child takes the
 * parent field as ParentElement when it is built, the chain should be started from the top
 * element.
 */
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;

using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Extensions;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common.Logging;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
  /// <summary>
  /// SystemRequirementsValidatorCommon controller class
  /// </summary>
  public abstract partial class SystemRequirementsValidatorCommonControllerGenerated : AlneDexMVCControllerBase<SystemRequirementsValidatorCommonModel>
  {
		#region Initialize view element methods
	
    /// <summary>
    /// Row Element: defines the behavior of the element: trJavaCompatibleVersionsRow
    /// </summary>
    /// <param name="parent">The parent view element</param>
    /// <param name="item">The provided data for generation</param>
    /// <param name="rowIdxJavaCompatibleVersionsRepeater">The row id used for repeater elements</param>
    /// <returns>MVCViewTableRow</returns>
    public virtual MVCViewTableRow InitializeJavaCompatibleVersionsRowElement(MVCViewElement parent, CompatibleVersionModelValueNode
      item, int rowIdxJavaCompatibleVersionsRepeater)
    {
      // The row is rebuilt on every call with nothing cached, and the index keeps repeated ids
      // distinct: row index 3 gives "trJavaCompatibleVersionsRow_3", and its cells become
      // "tdJavaCompatibleVersionLabelCell_3" and so on.
      MVCViewTableRow element = new MVCViewTableRow(null)
      {
        Controller = this,
        Id = string.Format("trJavaCompatibleVersionsRow_{0}", rowIdxJavaCompatibleVersionsRepeater),
        ParentElement = parent,
      };
      // Cells is created before the cell initializers run so they can be added. The label cell is
      // added first, so it renders as the first column and the download cell as the second.
      element.Cells = new MVCViewTableCellCollection();
      MVCViewTableCell elementTdJavaCompatibleVersionLabelCell = InitializeJavaCompatibleVersionLabelCellElement(element,
        item, rowIdxJavaCompatibleVersionsRepeater);
      element.Cells.Add(elementTdJavaCompatibleVersionLabelCell);
      MVCViewTableCell elementTdJavaCompatibleVersionDownloadLinkCell = InitializeJavaCompatibleVersionDownloadLinkCellElement(element,
        item, rowIdxJavaCompatibleVersionsRepeater);
      element.Cells.Add(elementTdJavaCompatibleVersionDownloadLinkCell);
      return element;
    }
    /// <summary>
    /// Cell Element: defines the behavior of the element: tdJavaCompatibleVersionLabelCell
    /// </summary>
    /// <param name="parent">The parent view element</param>
    /// <param name="item">The provided data for generation</param>
    /// <param name="rowIdxJavaCompatibleVersionsRepeater">The row id used for repeater elements</param>
    /// <returns>MVCViewTableCell</returns>
    public virtual MVCViewTableCell InitializeJavaCompatibleVersionLabelCellElement(MVCViewElement parent, CompatibleVersionModelValueNode
      item, int rowIdxJavaCompatibleVersionsRepeater)
    {
      // Same pattern as the row: a new cell per call, parented to the row passed in, with its id
      // suffixed by the same row index.
      MVCViewTableCell element = new MVCViewTableCell(null)
      {
        Controller = this,
        Id = string.Format("tdJavaCompatibleVersionLabelCell_{0}", rowIdxJavaCompatibleVersionsRepeater),
        ParentElement = parent,
      };
      element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      MVCViewLabel elementLblJavaCompatibleVersionLabel = InitializeJavaCompatibleVersionLabelElement(element, item,
        rowIdxJavaCompatibleVersionsRepeater);
      element.ChildElements.Add(elementLblJavaCompatibleVersionLabel);
      return element;
    }
    /// <summary>
    /// Label Element: defines the behavior of the element: lblJavaCompatibleVersionLabel
    /// </summary>
    /// <param name="parent">The parent view element</param>
    /// <param name="item">The provided data for generation</param>
    /// <param name="rowIdxJavaCompatibleVersionsRepeater">The row id used for repeater elements</param>
    /// <returns>MVCViewLabel</returns>
    public virtual MVCViewLabel InitializeJavaCompatibleVersionLabelElement(MVCViewElement parent, CompatibleVersionModelValueNode
      item, int rowIdxJavaCompatibleVersionsRepeater)
    {
      // Text gets the version label wrapper only when both the item and its VersionLabel have
      // values; otherwise it is null.
      MVCViewLabel element = new MVCViewLabel(null)
      {
        Controller = this,
        Id = string.Format("lblJavaCompatibleVersionLabel_{0}", rowIdxJavaCompatibleVersionsRepeater),
        ParentElement = parent,
        Text = item.HasValue && item.Value.VersionLabel.HasValue ? item.Value.VersionLabel : null,
      };
      // The is-test is false when Text is null, so an empty item gets no data-sentencevalues
      // attribute. For a format wrapper, each value becomes a pair with an empty key. A missing
      // value becomes an empty string, so the list always has as many entries as format.Values:
      // values (v1, missing) give [{key:"",value:v1},{key:"",value:""}].
      if (element.Text is StringFormatValueWrapper)
      {
        List<object> data = new List<object>();
        StringFormatValueWrapper format = element.Text as StringFormatValueWrapper;
        foreach (var eachValue in format.Values)
        {
          data.Add(new
          {
            key = string.Empty, 
            value = eachValue.HasValue ? eachValue.Value : string.Empty
          });
        }
        // The list is stored as an HTML attribute through JsonHelper.SerializeToHtmlAttribute,
        // replacing any earlier value under the same key.
        element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.
          SerializeToHtmlAttribute(data);
      }
      return element;
    }
    /// <summary>
    /// Cell Element: defines the behavior of the element: tdJavaCompatibleVersionDownloadLinkCell
    /// </summary>
    /// <param name="parent">The parent view element</param>
    /// <param name="item">The provided data for generation</param>
    /// <param name="rowIdxJavaCompatibleVersionsRepeater">The row id used for repeater elements</param>
    /// <returns>MVCViewTableCell</returns>
    public virtual MVCViewTableCell InitializeJavaCompatibleVersionDownloadLinkCellElement(MVCViewElement parent,
      CompatibleVersionModelValueNode item, int rowIdxJavaCompatibleVersionsRepeater)
    {
      // Besides the row-indexed id, this cell carries the HealthCheckDownloadIndent CSS class that
      // the label cell lacks.
      MVCViewTableCell element = new MVCViewTableCell(null)
      {
        Controller = this,
        Id = string.Format("tdJavaCompatibleVersionDownloadLinkCell_{0}", rowIdxJavaCompatibleVersionsRepeater),
        CssClass = "HealthCheckDownloadIndent",
        ParentElement = parent,
      };
      // The collection must exist before the link initializer's result is added to it.
      element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      MVCViewLink elementLnkJavaCompatibleVersionDownloadLink = InitializeJavaCompatibleVersionDownloadLinkElement(element,
        item, rowIdxJavaCompatibleVersionsRepeater);
      element.ChildElements.Add(elementLnkJavaCompatibleVersionDownloadLink);
      return element;
    }
    /// <summary>
    /// Link Element: defines the behavior of the element: lnkJavaCompatibleVersionDownloadLink
    /// </summary>
    /// <param name="parent">The parent view element</param>
    /// <param name="item">The provided data for generation</param>
    /// <param name="rowIdxJavaCompatibleVersionsRepeater">The row id used for repeater elements</param>
    /// <returns>MVCViewLink</returns>
    public virtual MVCViewLink InitializeJavaCompatibleVersionDownloadLinkElement(MVCViewElement parent, CompatibleVersionModelValueNode
      item, int rowIdxJavaCompatibleVersionsRepeater)
    {
      // A single wrapper instance is shared by HelpText, Title and Text, so all three show the
      // same "Download" string.
      StringValueWrapper sharedValue = new StringValueWrapper("Download");
      // IsVisible is a delegate, so item.Value.DownloadLink is checked each time visibility is
      // read, not once at construction. OpenInNewWindow is a delegate that always returns false.
      MVCViewLink element = new MVCViewLink("CommonLibrary.Common.SystemRequirementsValidatorCommon.lnkJavaCompatibleVersionDownloadLink@")
      {
        Controller = this,
        Id = string.Format("lnkJavaCompatibleVersionDownloadLink_{0}", rowIdxJavaCompatibleVersionsRepeater),
        IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.DownloadLink.
          HasValue),
        ParentElement = parent,
        HelpText = sharedValue,
        Title = sharedValue,
        Text = sharedValue,
        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
      };
      // Same serialization as the label: the format values, or empty strings for missing ones, go
      // into data-sentencevalues only when Text is a StringFormatValueWrapper.
      if (element.Text is StringFormatValueWrapper)
      {
        List<object> data = new List<object>();
        StringFormatValueWrapper format = element.Text as StringFormatValueWrapper;
        foreach (var eachValue in format.Values)
        {
          data.Add(new
          {
            key = string.Empty, 
            value = eachValue.HasValue ? eachValue.Value : string.Empty
          });
        }
        element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.
          SerializeToHtmlAttribute(data);
      }
      // Href is set after the initializer from the same DownloadLink value whose HasValue drives
      // IsVisible. The explicit cast exposes it through IValueWrapper<string>.
      element.Href = (IValueWrapper<string>)item.Value.DownloadLink;
      return element;
    }
    /// <summary>
    /// Table Element: defines the behavior of the element: tblJavaCompatibleVersionUpgradeTable
    /// </summary>
    public virtual void InitializeJavaCompatibleVersionUpgradeTableElement()
    {
      // The null guard makes repeated calls keep the existing table and its subtree rather than
      // rebuilding them.
      if (_tblJavaCompatibleVersionUpgradeTable == null)
      {
        var instance = this;
        // ParentElement reads _divJavaCompatibleVersionsContainer at this moment, so that
        // container should be initialized first or the parent stays null. IsVisible re-reads
        // Model.JavaMoreInfo.Value.UpgradeLink on every evaluation.
        instance._tblJavaCompatibleVersionUpgradeTable = new MVCViewTable(null)
        {
          Controller = this,
          Id = "tblJavaCompatibleVersionUpgradeTable",
          CssClass = "HealthCheckCollapsibleIndent",
          IsVisible = new DelegateValueWrapper<bool?>(() => Model.JavaMoreInfo.Value.UpgradeLink.HasValue),
          ParentElement = _divJavaCompatibleVersionsContainer,
        };
        // The child collection is created before the row is initialized and added.
        _tblJavaCompatibleVersionUpgradeTable.ChildElements = new MVCViewElementCollection<MVCViewElement
          >();
        // The field is already assigned at this point, which matters because the row initializer
        // uses it as the row's ParentElement.
        InitializeJavaCompatibleVersionUpgradeRowElement();
        // The row field is added whether it was just created or already existed. A row built
        // before this table would still hold the parent it captured at that time.
        _tblJavaCompatibleVersionUpgradeTable.ChildElements.Add(_trJavaCompatibleVersionUpgradeRow);
      }
    }
    /// <summary>
    /// Row Element: defines the behavior of the element: trJavaCompatibleVersionUpgradeRow
    /// </summary>
    public virtual void InitializeJavaCompatibleVersionUpgradeRowElement()
    {
      // Built once, like the table; its parent is whatever _tblJavaCompatibleVersionUpgradeTable
      // holds when this first runs.
      if (_trJavaCompatibleVersionUpgradeRow == null)
      {
        _trJavaCompatibleVersionUpgradeRow = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = "trJavaCompatibleVersionUpgradeRow",
          ParentElement = _tblJavaCompatibleVersionUpgradeTable,
        };
        // Cells is created before the single upgrade cell is initialized and added.
        _trJavaCompatibleVersionUpgradeRow.Cells = new MVCViewTableCellCollection();
        InitializeJavaCompatibleVersionUpgradeCellElement();
        _trJavaCompatibleVersionUpgradeRow.Cells.Add(_tdJavaCompatibleVersionUpgradeCell);
      }
    }
    /// <summary>
    /// Cell Element: defines the behavior of the element: tdJavaCompatibleVersionUpgradeCell
    /// </summary>
    public virtual void InitializeJavaCompatibleVersionUpgradeCellElement()
    {
      // Built once; the cell takes _trJavaCompatibleVersionUpgradeRow as its parent, so the row
      // field should be set before this runs.
      if (_tdJavaCompatibleVersionUpgradeCell == null)
      {
        _tdJavaCompatibleVersionUpgradeCell = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "tdJavaCompatibleVersionUpgradeCell",
          ParentElement = _trJavaCompatibleVersionUpgradeRow,
        };
        // The collection is created before the link initializer fills _lnkJavaUpgradeLink, which
        // is then added as the cell's only child.
        _tdJavaCompatibleVersionUpgradeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeJavaUpgradeLinkElement();
        _tdJavaCompatibleVersionUpgradeCell.ChildElements.Add(_lnkJavaUpgradeLink);
      }
    }
    /// <summary>
    /// Link Element: defines the behavior of the element: lnkJavaUpgradeLink
    /// </summary>
    public virtual void InitializeJavaUpgradeLinkElement()
    {
      if (_lnkJavaUpgradeLink == null)
      {
        // One "Upgrade" wrapper is shared by HelpText, Title and Text, as with the download link.
        StringValueWrapper sharedValue = new StringValueWrapper("Upgrade");
        // OpenInNewWindow is a delegate that always returns false. The line-height CSS class sits
        // on the link itself, not on its cell.
        _lnkJavaUpgradeLink = new MVCViewLink("CommonLibrary.Common.SystemRequirementsValidatorCommon.lnkJavaUpgradeLink")
        {
          Controller = this,
          Id = "lnkJavaUpgradeLink",
          CssClass = "HealthCheckValueLineHeight",
          ParentElement = _tdJavaCompatibleVersionUpgradeCell,
          HelpText = sharedValue,
          Title = sharedValue,
          Text = sharedValue,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
        };
        // The format values, or empty strings for missing ones, are serialized into
        // data-sentencevalues only when Text is a StringFormatValueWrapper.
        if (_lnkJavaUpgradeLink.Text is StringFormatValueWrapper)
        {
          List<object> data = new List<object>();
          StringFormatValueWrapper format = _lnkJavaUpgradeLink.Text as StringFormatValueWrapper;
          foreach (var eachValue in format.Values)
          {
            data.Add(new
            {
              key = string.Empty, 
              value = eachValue.HasValue ? eachValue.Value : string.Empty
            });
          }
          _lnkJavaUpgradeLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.
            JsonHelper.SerializeToHtmlAttribute(data);
        }
        // Href takes the UpgradeLink wrapper object once, at initialization, while the table's
        // IsVisible delegate looks up Model.JavaMoreInfo again on each evaluation.
        _lnkJavaUpgradeLink.Href = (IValueWrapper<string>)Model.JavaMoreInfo.Value.UpgradeLink;
      }
    }
    /// <summary>
    /// Div Element: defines the behavior of the element: divPDF
    /// </summary>
    public virtual void InitializePDFElement()
    {
      // Built once; the div hangs under _frmMainForm as read at this point and carries the
      // HealthCheckModule class.
      if (_divPDF == null)
      {
        _divPDF = new MVCViewDiv(null)
        {
          Controller = this,
          Id = "divPDF",
          CssClass = "HealthCheckModule",
          ParentElement = _frmMainForm,
        };
        _divPDF.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The header container is added before the collapsible widget, and this order sets their
        // order among the div's children.
        InitializePDFHeaderContainerElement();
        _divPDF.ChildElements.Add(_divPDFHeaderContainer);
        InitializePDFCollapsibleWidgetElement();
        _divPDF.ChildElements.Add(_sumPDFCollapsibleWidget);
      }
    }
    /// <summary>
    /// Div Element: defines the behavior of the element: divPDFHeaderContainer
    /// </summary>
    public virtual void InitializePDFHeaderContainerElement()
    {
      // Built once; _divPDF must already be set because it becomes this container's ParentElement.
      if (_divPDFHeaderContainer == null)
      {
        _divPDFHeaderContainer = new MVCViewDiv(null)
        {
          Controller = this,
          Id = "divPDFHeaderContainer",
          ParentElement = _divPDF,
        };
        // Five children are added in a fixed sequence, which sets their render order: title label,
        // value label, OK div, not-OK div and loading image.
        _divPDFHeaderContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializePDFTitleLabelElement();
        _divPDFHeaderContainer.ChildElements.Add(_lblPDFTitleLabel);
        InitializePDFValueLabelElement();
        _divPDFHeaderContainer.ChildElements.Add(_lblPDFValueLabel);
        InitializePDFValueButtonOKElement();
        _divPDFHeaderContainer.ChildElements.Add(_divPDFValueButtonOK);
        InitializePDFValueButtonNotOKElement();
        _divPDFHeaderContainer.ChildElements.Add(_divPDFValueButtonNotOK);
        InitializePDFLoadingImageElement();
        _divPDFHeaderContainer.ChildElements.Add(_divPDFLoadingImage);
      }
    }
    /// <summary>
    /// Label Element: defines the behavior of the element: lblPDFTitleLabel
    /// </summary>
    public virtual void InitializePDFTitleLabelElement()
    {
      // Built once; the label takes _divPDFHeaderContainer, which is assigned before this is
      // called from the container's initializer.
      if (_lblPDFTitleLabel == null)
      {
        // One "Acrobat Reader" wrapper is shared by HelpText, Title and Text, so all three show
        // the same string.
        StringValueWrapper sharedValue = new StringValueWrapper("Acrobat Reader");
        _lblPDFTitleLabel = new MVCViewLabel("CommonLibrary.Common.SystemRequirementsValidatorCommon.lblPDFTitleLabel")
        {
          Controller = this,
          Id = "lblPDFTitleLabel",
          CssClass = "HealthCheckTitle HealthCheckTitleLineHeight",
          ParentElement = _divPDFHeaderContainer,
          HelpText = sharedValue,
          Title = sharedValue,
          Text = sharedValue,
        };
        // The format values, or empty strings for missing ones, are serialized into
        // data-sentencevalues only when Text is a StringFormatValueWrapper.
        if (_lblPDFTitleLabel.Text is StringFormatValueWrapper)
        {
          List<object> data = new List<object>();
          StringFormatValueWrapper format = _lblPDFTitleLabel.Text as StringFormatValueWrapper;
          foreach (var eachValue in format.Values)
          {
            data.Add(new
            {
              key = string.Empty, 
              value = eachValue.HasValue ? eachValue.Value : string.Empty
            });
          }
          _lblPDFTitleLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.
            JsonHelper.SerializeToHtmlAttribute(data);
        }
      }
    }
    #endregion
  }
}
