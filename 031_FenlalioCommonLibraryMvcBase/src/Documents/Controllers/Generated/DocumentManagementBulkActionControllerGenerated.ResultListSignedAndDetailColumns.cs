/*
 * Builds the per-row view elements for two columns of the bulk-action result grid: a span showing
 * a row's signature count and a "Detail" link to the document display page. Both methods take the
 * column element, the row's value node and the row index, and put that index at the end of a fixed
 * element Id so each row's element is distinct. When an element's text is a format wrapper, both
 * serialize its parts into a data-sentencevalues attribute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
  public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
  {
    /// <summary>
    /// Creates the signature-count span for one result row, parented to the given column. For row
    /// index 3 the Id ends in "_3".
    /// </summary>
    public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsSignedColMatchingResultCountSignatureElement(MVCViewElement isSignedColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
    {
      MVCViewSpan mvcViewSpan = new MVCViewSpan((string) null);
      mvcViewSpan.Controller = (MVCControllerBase) this;
      mvcViewSpan.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsSignedCol_spnMatchingResultCountSignature_{0}", rowIdxResultList);
      // The lambda reads item.Value.CountSignature each time it is invoked, not when the span is
      // built.
      mvcViewSpan.ValueNode = (Func<INode>) (() => (INode) item.Value.CountSignature);
      mvcViewSpan.ParentElement = isSignedColColumn;
      // Text stays null when the row has no value or the count has none, so the format-wrapper
      // branch below is then skipped.
      mvcViewSpan.Text = item.HasValue && item.Value.CountSignature.HasValue ? (IValueWrapper<string>) item.Value.CountSignature : (IValueWrapper<string>) null;
      List<object> list;
      StringFormatValueWrapper formatValueWrapper;
      // Each formatted value becomes a pair with an empty Key; a value that is not set is written
      // as an empty string.
      if (mvcViewSpan.Text is StringFormatValueWrapper)
      {
        list = new List<object>();
        formatValueWrapper = mvcViewSpan.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> value in formatValueWrapper.Values)
        {
          list.Add((object) new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
        }
        mvcViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
      }
      // Only an enabled count node gets an identifier, and its name equals the span Id, so the
      // node and the span share one identifier string.
      if (item.HasValue && item.Value.CountSignature != null && item.Value.CountSignature.IsEnabled)
      {
        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier((INode) item.Value.CountSignature);
        nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsSignedCol_spnMatchingResultCountSignature_{0}", rowIdxResultList);
        item.Value.CountSignature.NodeId = (INodeIdentifier) nodeIdentifier;
      }
      return mvcViewSpan;
    }

    /// <summary>
    /// Creates the "Detail" link for one result row, pointing to the document display page for that
    /// row's document.
    /// </summary>
    public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
    {
      // One wrapper object serves as help text, title and visible text.
      StringValueWrapper title = new StringValueWrapper("Detail");
      MVCViewLink mvcViewLink = new MVCViewLink("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
      {
        Controller = (MVCControllerBase) this,
        Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
        ParentElement = detailColColumn,
        HelpText = (IValueWrapper<string>) title,
        Title = (IValueWrapper<string>) title,
        Text = (IValueWrapper<string>) title,
        OpenInNewWindow = (IValueWrapper<bool>) new DelegateValueWrapper<bool>((Func<bool>) (() => false))
      };
      List<object> list;
      StringFormatValueWrapper formatValueWrapper;
      if (mvcViewLink.Text is StringFormatValueWrapper)
      {
        list = new List<object>();
        formatValueWrapper = mvcViewLink.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> value in formatValueWrapper.Values)
        {
          list.Add((object) new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
        }
        mvcViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
      }
      // The URL carries the row document's id plus the current page's name and URL under the
      // prevCtxLbl and prevCtxUrl argument names.
      MVCViewArgumentCollection viewArgumentCollection1 = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>) new MVCViewArgument[3]
      {
        new MVCViewArgument()
        {
          Name = "id",
          Value = (IMVCViewArgumentValue) (item.Value as DocumentIndexedSearchQueryResultSetModel).Id
        },
        new MVCViewArgument()
        {
          Name = "prevCtxLbl",
          Value = (IMVCViewArgumentValue) (this.Model as DocumentManagementBulkActionModel).CurrentPageName
        },
        new MVCViewArgument()
        {
          Name = "prevCtxUrl",
          Value = (IMVCViewArgumentValue) (this.Model as DocumentManagementBulkActionModel).CurrentUrl
        }
      });
      // The URL targets the DocumentDisplay controller's Index action within this controller's
      // area.
      mvcViewLink.Href = (IValueWrapper<string>) new StringValueWrapper(MVCHelper.CreateUrl((string) null, AREA_NAME, "DocumentDisplay", "Index", viewArgumentCollection1, false, (IEnumerable<IMessage>) null));
      // Passes the link together with the name of the action it targets, "DocumentDisplay.Index".
      this.GetServiceActionConfiguration((IList<string>) new string[1]
      {
        "DocumentDisplay.Index"
      }, (MVCViewElement) mvcViewLink);
      return mvcViewLink;
    }
  }
}
