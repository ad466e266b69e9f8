/*
 * Builds the part of the message display view tree that warns while a message's asynchronous
 * document is still being processed, and also builds the third row of the main form table. Each
 * Initialize method returns at once if its backing field is already set; otherwise it creates the
 * element with its id, controller and parent, stores it, then calls its children's initializers
 * and adds them in order. Calling the outer method therefore builds the whole subtree. Fields such
 * as _frmMainFormTblMainTableTrRow1TdCell1 belong to the wider partial class, and whatever they
 * hold at build time becomes the ParentElement of the new child.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
  public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel>
  {
    public virtual void InitializeWarningPanelDownloadAllElement()
    {
      // The null check makes repeated calls no-ops, so the div and its subtree are built once per
      // controller instance.
      if (_divWarningPanelDownloadAll == null)
      {
        MessageDisplayControllerGenerated _currentController = this;
        // IsVisible is a delegate, so it is re-evaluated against the current model whenever it is
        // read. If ProcessingFinished holds false, the div is visible. If it holds true, or the
        // document or its ProcessingFinished value is absent, the div is hidden.
        MVCViewDiv _divWarningPanelDownloadAll_ = new MVCViewDiv((string) null)
        {
          Controller = (MVCControllerBase) this,
          Id = "divWarningPanelDownloadAll",
          CssClass = "RequestCanceledPanel",
          IsVisible = (IValueWrapper<bool?>) new DelegateValueWrapper<bool?>((Func<bool?>) (() => new bool?(
            Model.Message.Value.AsynchronousDocument.HasValue
            && Model.Message.Value.AsynchronousDocument.Value.ProcessingFinished.HasValue
            && !object.Equals((object) Model.Message.Value.AsynchronousDocument.Value.ProcessingFinished.Value, (object) true)))),
          ParentElement = (MVCViewElement) _frmMainFormTblMainTableTrRow1TdCell1
        };
        // The field is assigned before the children are built because
        // InitializeCheckDownloadAutoRefreshElement reads _divWarningPanelDownloadAll as its
        // ParentElement. Reversing these steps would leave that parent null.
        _currentController._divWarningPanelDownloadAll = _divWarningPanelDownloadAll_;
        _divWarningPanelDownloadAll.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeCheckDownloadAutoRefreshElement();
        _divWarningPanelDownloadAll.ChildElements.Add((MVCViewElement) _arfCheckDownloadAutoRefresh);
      }
    }

    /// <summary>
    /// Creates the polling element that watches ProcessingFinished. It holds two element sets: one
    /// shown initially and one shown on success.
    /// </summary>
    public virtual void InitializeCheckDownloadAutoRefreshElement()
    {
      if (_arfCheckDownloadAutoRefresh == null)
      {
        // ValueNode is a lambda, so ProcessingFinished is looked up only when the element asks for
        // its node, not here.
        MessageDisplayControllerGenerated _currentController = this;
        MVCViewAutoRefresh _arfCheckDownloadAutoRefresh_ = new MVCViewAutoRefresh((string) null)
        {
          Controller = (MVCControllerBase) this,
          Id = "arfCheckDownloadAutoRefresh",
          ValueNode = (Func<INode>) (() => (INode) Model.Message.Value.AsynchronousDocument.Value.ProcessingFinished),
          ParentElement = (MVCViewElement) _divWarningPanelDownloadAll,
          OnAutoRefresh = false
        };
        // Stored before the instruction and child elements are built, since those read
        // _arfCheckDownloadAutoRefresh as their AutoRefreshElement or ParentElement.
        _currentController._arfCheckDownloadAutoRefresh = _arfCheckDownloadAutoRefresh_;
        // The messageId argument takes Model.Message.Value.Id now, at build time, unlike the
        // deferred lambdas above. Model.Message must therefore hold a value when this runs.
        MVCViewArgumentCollection arguments = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>) new MVCViewArgument[1]
        {
          new MVCViewArgument()
          {
            Name = "messageId",
            Value = (IMVCViewArgumentValue) Model.Message.Value.Id
          }
        });
        // The poll calls the CheckDownloadProcess action on this controller's own area and
        // controller, using the model's ModelKey and an Interval of 5000. The script function name
        // is built from the element id, which gives
        // "CheckDownloadProcess_arfCheckDownloadAutoRefresh".
        _arfCheckDownloadAutoRefresh.AutoRefreshInstruction = new MVCViewAutoRefreshInstruction()
        {
          Controller = (MVCControllerBase) this,
          Arguments = arguments,
          ActionName = new StringValueWrapper("CheckDownloadProcess"),
          AreaName = new StringValueWrapper(AreaName),
          ControllerName = new StringValueWrapper(ControllerName),
          ModelKey = Model.ModelKey,
          Interval = 5000,
          AutoRefreshElement = _arfCheckDownloadAutoRefresh,
          JSMethodName = new StringValueWrapper("CheckDownloadProcess_" + _arfCheckDownloadAutoRefresh.Id)
        };
        // InitialElements receives the warning table, and SuccessElements receives an empty span.
        // The two collections are filled by separate initializers.
        _arfCheckDownloadAutoRefresh.InitialElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeWarningTableElement();
        _arfCheckDownloadAutoRefresh.InitialElements.Add((MVCViewElement) _tblWarningTable);
        _arfCheckDownloadAutoRefresh.SuccessElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeSpaceElement();
        _arfCheckDownloadAutoRefresh.SuccessElements.Add((MVCViewElement) _spnSpace);
        // Each step of this guard checks that the message, its document, a non-null
        // ProcessingFinished node and the node's enabled flag are all present. Only then does the
        // node get a NodeId named after the auto-refresh element, which links the watched value to
        // that element's id.
        if (Model.Message.HasValue && Model.Message.Value.AsynchronousDocument.HasValue && !object.ReferenceEquals((object) Model.Message.Value.AsynchronousDocument.Value.ProcessingFinished, (object) null) && Model.Message.Value.AsynchronousDocument.Value.ProcessingFinished.IsEnabled)
          Model.Message.Value.AsynchronousDocument.Value.ProcessingFinished.NodeId = (INodeIdentifier) new MVCViewElementNodeIdentifier((INode) Model.Message.Value.AsynchronousDocument.Value.ProcessingFinished)
          {
            Name = "arfCheckDownloadAutoRefresh"
          };
      }
    }

    public virtual void InitializeWarningTableElement()
    {
      if (_tblWarningTable == null)
      {
        // The field is set by this assignment before the row initializer runs, so the row can use
        // _tblWarningTable as its parent.
        _tblWarningTable = new MVCViewTable((string) null)
        {
          Controller = (MVCControllerBase) this,
          Id = "tblWarningTable",
          ParentElement = (MVCViewElement) _arfCheckDownloadAutoRefresh,
          ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
        InitializeWarningTableWarningRow1Element();
        _tblWarningTable.ChildElements.Add((MVCViewElement) _tblWarningTableTrWarningRow1);
      }
    }

    public virtual void InitializeWarningTableWarningRow1Element()
    {
      if (_tblWarningTableTrWarningRow1 == null)
      {
        _tblWarningTableTrWarningRow1 = new MVCViewTableRow((string) null)
        {
          Controller = (MVCControllerBase) this,
          Id = "tblWarningTable_trWarningRow1",
          ParentElement = (MVCViewElement) _tblWarningTable,
          Cells = new MVCViewTableCellCollection()
        };
        // Two cells are added in order: the warning icon in cell 1, then the message text in cell
        // 2.
        InitializeWarningTableWarningRow1WarningRow1Cell1Element();
        _tblWarningTableTrWarningRow1.Cells.Add(_tblWarningTableTrWarningRow1TdWarningRow1Cell1);
        InitializeWarningTableWarningRow1WarnigRow1Cell2Element();
        _tblWarningTableTrWarningRow1.Cells.Add(_tblWarningTableTrWarningRow1TdWarnigRow1Cell2);
      }
    }

    public virtual void InitializeWarningTableWarningRow1WarningRow1Cell1Element()
    {
      if (_tblWarningTableTrWarningRow1TdWarningRow1Cell1 == null)
      {
        _tblWarningTableTrWarningRow1TdWarningRow1Cell1 = new MVCViewTableCell((string) null)
        {
          Controller = (MVCControllerBase) this,
          Id = "tblWarningTable_trWarningRow1_tdWarningRow1Cell1",
          ParentElement = (MVCViewElement) _tblWarningTableTrWarningRow1,
          ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
        InitializeWarningP2GenElement();
        _tblWarningTableTrWarningRow1TdWarningRow1Cell1.ChildElements.Add((MVCViewElement) _imgWarningP2Gen);
      }
    }

    public virtual void InitializeWarningP2GenElement()
    {
      if (_imgWarningP2Gen == null)
      {
        // One wrapper instance is shared by HelpText and Title. Alt gets its own wrapper holding
        // the same text.
        StringValueWrapper stringValueWrapper = new StringValueWrapper("Download processing");
        // The image source is resolved through GenerateContentUrl from a relative content path.
        _imgWarningP2Gen = new MVCViewImage("CommonLibrary.Messages.MessageDisplay.imgWarningP2GenAlt")
        {
          Controller = (MVCControllerBase) this,
          Id = "imgWarningP2Gen",
          Alt = (IValueWrapper<string>) new StringValueWrapper("Download processing"),
          ParentElement = (MVCViewElement) _tblWarningTableTrWarningRow1TdWarningRow1Cell1,
          HelpText = (IValueWrapper<string>) stringValueWrapper,
          Title = (IValueWrapper<string>) stringValueWrapper,
          Source = (IValueWrapper<string>) new StringValueWrapper(GenerateContentUrl("images/warning_small.png"))
        };
      }
    }

    public virtual void InitializeWarningTableWarningRow1WarnigRow1Cell2Element()
    {
      if (_tblWarningTableTrWarningRow1TdWarnigRow1Cell2 == null)
      {
        _tblWarningTableTrWarningRow1TdWarnigRow1Cell2 = new MVCViewTableCell((string) null)
        {
          Controller = (MVCControllerBase) this,
          Id = "tblWarningTable_trWarningRow1_tdWarnigRow1Cell2",
          CssClass = "RequestCanceledMessage",
          ParentElement = (MVCViewElement) _tblWarningTableTrWarningRow1,
          ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
        InitializeWarningMessage1Element();
        _tblWarningTableTrWarningRow1TdWarnigRow1Cell2.ChildElements.Add((MVCViewElement) _spnWarningMessage1);
      }
    }

    public virtual void InitializeWarningMessage1Element()
    {
      if (_spnWarningMessage1 == null)
      {
        // One wrapper instance serves HelpText, Title and Text, so all three show the same
        // sentence.
        StringValueWrapper stringValueWrapper = new StringValueWrapper("The download process it's running in background, please wait");
        _spnWarningMessage1 = new MVCViewSpan("CommonLibrary.Messages.MessageDisplay.spnWarningMessage1")
        {
          Controller = (MVCControllerBase) this,
          Id = "spnWarningMessage1",
          ParentElement = (MVCViewElement) _tblWarningTableTrWarningRow1TdWarnigRow1Cell2,
          HelpText = (IValueWrapper<string>) stringValueWrapper,
          Title = (IValueWrapper<string>) stringValueWrapper,
          Text = (IValueWrapper<string>) stringValueWrapper
        };
        // This block runs only when Text is a StringFormatValueWrapper. It then writes a
        // data-sentencevalues attribute: a JSON list with one entry per format value, each having
        // an empty rawVal and the value's text. A value without a HasValue becomes an empty
        // string.
        if (_spnWarningMessage1.Text is StringFormatValueWrapper)
        {
          List<object> list = new List<object>();
          StringFormatValueWrapper formatValueWrapper = _spnWarningMessage1.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> formatValue in formatValueWrapper.Values)
            list.Add((object) new
            {
              rawVal = string.Empty,
              value = formatValue.HasValue ? formatValue.Value : string.Empty
            });
          // The list is serialized through the HTML-attribute helper, so the JSON is stored in the
          // element's Attributes map.
          _spnWarningMessage1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
        }
      }
    }

    /// <summary>
    /// Builds the span placed in the auto-refresh element's SuccessElements. It sets no Text, so
    /// its content depends entirely on the span's default.
    /// </summary>
    public virtual void InitializeSpaceElement()
    {
      if (_spnSpace == null)
      {
        _spnSpace = new MVCViewSpan((string) null)
        {
          Controller = (MVCControllerBase) this,
          Id = "spnSpace",
          ParentElement = (MVCViewElement) _arfCheckDownloadAutoRefresh
        };
        // This is the same format-value serialization as the warning message. Whether it runs
        // depends on the type of Text after construction.
        if (_spnSpace.Text is StringFormatValueWrapper)
        {
          List<object> list = new List<object>();
          StringFormatValueWrapper formatValueWrapper = _spnSpace.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> formatValue in formatValueWrapper.Values)
            list.Add((object) new
            {
              rawVal = string.Empty,
              value = formatValue.HasValue ? formatValue.Value : string.Empty
            });
          _spnSpace.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
        }
      }
    }

    /// <summary>
    /// Builds the main table's third row, which holds a single cell parented to
    /// _frmMainFormTblMainTable.
    /// </summary>
    public virtual void InitializeMainFormMainTableRow3Element()
    {
      if (_frmMainFormTblMainTableTrRow3 == null)
      {
        _frmMainFormTblMainTableTrRow3 = new MVCViewTableRow((string) null)
        {
          Controller = (MVCControllerBase) this,
          Id = "frmMainForm_tblMainTable_trRow3",
          ParentElement = (MVCViewElement) _frmMainFormTblMainTable,
          Cells = new MVCViewTableCellCollection()
        };
        InitializeMainFormMainTableRow3Cell1Element();
        _frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
      }
    }

    public virtual void InitializeMainFormMainTableRow3Cell1Element()
    {
      if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
      {
        _frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell((string) null)
        {
          Controller = (MVCControllerBase) this,
          Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
          ParentElement = (MVCViewElement) _frmMainFormTblMainTableTrRow3,
          ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
        // The cell holds three fieldsets: area details, body wrapper and questions. The order of
        // these Add calls sets their order among the cell's children.
        InitializeMessageAreaDetailsElement();
        _frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add((MVCViewElement) _fdsMessageAreaDetails);
        InitializeMessageBodyWrapperElement();
        _frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add((MVCViewElement) _fdsMessageBodyWrapper);
        InitializeMessageQuestionsElement();
        _frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add((MVCViewElement) _fdsMessageQuestions);
      }
    }
  }
}
