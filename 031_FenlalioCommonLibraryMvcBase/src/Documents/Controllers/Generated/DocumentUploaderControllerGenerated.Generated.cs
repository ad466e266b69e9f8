    /*
     * Builds, on demand, part of the document uploader page's tree of view elements: message spans
     * and a link inside the message cell, and a nested chain of table rows, cells and tables
     * ending in the upload fieldset. Each initializer creates its element only while the backing
     * field is still null. It sets the element's Controller, Id and ParentElement and, for
     * containers, creates the child collection, runs the child's initializer and adds the child. A
     * child reads its parent's field when it is constructed, so the parent must be assigned first.
     * Visibility rules are delegates that read Model.CurrentPerspective each time they are
     * evaluated, not when the element is built.
     */
    using System.Collections.Generic;
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Services.Community.Contracts;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
  public abstract partial class DocumentUploaderControllerGenerated: AlneDexMVCControllerBase<DocumentUploaderModel>
  {

    public virtual void InitializeMessageBElement()
    {
      // The null check makes this idempotent: a second call keeps the existing span and its
      // settings rather than rebuilding it.
      if(this._spnMessageB == null)
      {
        // One wrapper instance serves as help text, tooltip and visible text, so all three always
        // show the same sentence.
        StringValueWrapper _sentence_String_0 = new StringValueWrapper("  or ask ");
        this._spnMessageB = new MVCViewSpan("CommonLibrary.Documents.DocumentUploader.spnMessageB")
        {
          Controller = this,
          Id = "spnMessageB",
          IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignature) || !object.Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleSignature) || !object.Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignatureInclude) || !object.Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.SingleSignatureInclude) || !object.Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude)),
          ParentElement = this._trMsgRTdMsgC,
          HelpText = _sentence_String_0,
          Title = _sentence_String_0,
          Text = _sentence_String_0
        };
        // Only text held in a StringFormatValueWrapper gets the client-side sentence arguments;
        // plain text skips this block and the attribute is left unset.
        if(this._spnMessageB.Text is StringFormatValueWrapper)
        {
          List<object> _sencentenceFormatArguments_List_0 = new List<object>();
          StringFormatValueWrapper _spnMessageBText_StringFormatValueWrapper_0 = this._spnMessageB.Text as StringFormatValueWrapper;
          // Each format argument becomes one list entry, in the order the wrapper enumerates its
          // Values, so client code can pair them with the placeholders by position.
          foreach(IValueWrapper<string>  _Value_Enumerable_0 in _spnMessageBText_StringFormatValueWrapper_0.Values)
          {
            // Each entry is a key/value pair with an empty key; an argument without a value is
            // written as an empty string, so the list length always matches the number of
            // arguments. For example, two arguments where the second has no value give two
            // entries, the second with value "".
            _sencentenceFormatArguments_List_0.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, _Value_Enumerable_0.HasValue ? _Value_Enumerable_0.Value : string.Empty));
          }
          
          // The list is serialized to JSON through the helper for HTML attributes and stored as
          // data-sentencevalues, replacing any earlier value under that key.
          this._spnMessageB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_sencentenceFormatArguments_List_0);
        }
        
      }
      
    }
    
    public virtual void InitializeMessageBSElement()
    {
      // Same lazy pattern as the other spans: built once and parented to the message cell, but
      // with no visibility rule of its own.
      if(this._spnMessageBS == null)
      {
        StringValueWrapper _sentence_String_0 = new StringValueWrapper("  ask ");
        this._spnMessageBS = new MVCViewSpan("CommonLibrary.Documents.DocumentUploader.spnMessageBS")
        {
          Controller = this,
          Id = "spnMessageBS",
          ParentElement = this._trMsgRTdMsgC,
          HelpText = _sentence_String_0,
          Title = _sentence_String_0,
          Text = _sentence_String_0
        };
        // Same handling as for spnMessageB: format arguments are copied into data-sentencevalues
        // only when the text is a format wrapper.
        if(this._spnMessageBS.Text is StringFormatValueWrapper)
        {
          List<object> _sencentenceFormatArguments_List_0 = new List<object>();
          StringFormatValueWrapper _spnMessageBSText_StringFormatValueWrapper_0 = this._spnMessageBS.Text as StringFormatValueWrapper;
          foreach(IValueWrapper<string>  _Value_Enumerable_0 in _spnMessageBSText_StringFormatValueWrapper_0.Values)
          {
            // A missing value becomes an empty string, so no entry is null in the serialized list.
            _sencentenceFormatArguments_List_0.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, _Value_Enumerable_0.HasValue ? _Value_Enumerable_0.Value : string.Empty));
          }
          
          this._spnMessageBS.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_sencentenceFormatArguments_List_0);
        }
        
      }
      
    }
    
    public virtual void InitializeAlternateUpdloadEndElement()
    {
      // The link is built once; clearing the field would let a later call build a second link and
      // add another click trigger.
      if(this._lnkAlternateUpdloadEnd == null)
      {
        StringValueWrapper _Text_String_0 = new StringValueWrapper("Smarty");
        this._lnkAlternateUpdloadEnd = new MVCViewLink("CommonLibrary.Documents.DocumentUploader.lnkAlternateUpdloadEnd")
        {
          Controller = this,
          Id = "lnkAlternateUpdloadEnd",
          ParentElement = this._trMsgRTdMsgC,
          HelpText = _Text_String_0,
          Title = _Text_String_0,
          Text = _Text_String_0,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
        };
        // Same sentence-argument handling as the spans; it has to run before the trigger is added
        // only in the sense that both run inside the one-time build.
        if(this._lnkAlternateUpdloadEnd.Text is StringFormatValueWrapper)
        {
          List<object> _sencentenceFormatArguments_List_0 = new List<object>();
          StringFormatValueWrapper _lnkAlternateUpdloadEndText_StringFormatValueWrapper_0 = this._lnkAlternateUpdloadEnd.Text as StringFormatValueWrapper;
          foreach(IValueWrapper<string>  _Value_Enumerable_0 in _lnkAlternateUpdloadEndText_StringFormatValueWrapper_0.Values)
          {
            _sencentenceFormatArguments_List_0.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, _Value_Enumerable_0.HasValue ? _Value_Enumerable_0.Value : string.Empty));
          }
          
          this._lnkAlternateUpdloadEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_sencentenceFormatArguments_List_0);
        }
        
        // The click trigger is registered only inside the null check, so repeated initializer
        // calls don't stack duplicate handlers. The named method is called with
        // InsertThisLiteralAsFirstArgument set to false.
        this._lnkAlternateUpdloadEnd.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){ MethodName = "GotoJavaWiki",InsertThisLiteralAsFirstArgument = false});
      }
      
    }
    
    public virtual void InitializeMessageCElement()
    {
      // Last of the message elements parented to _trMsgRTdMsgC, with the same lazy build and
      // shared-text setup as the others.
      if(this._spnMessageC == null)
      {
        StringValueWrapper _sentence_String_0 = new StringValueWrapper(" for more information.");
        this._spnMessageC = new MVCViewSpan("CommonLibrary.Documents.DocumentUploader.spnMessageC")
        {
          Controller = this,
          Id = "spnMessageC",
          ParentElement = this._trMsgRTdMsgC,
          HelpText = _sentence_String_0,
          Title = _sentence_String_0,
          Text = _sentence_String_0
        };
        // Format arguments, if any, go to data-sentencevalues exactly as in the other message
        // elements.
        if(this._spnMessageC.Text is StringFormatValueWrapper)
        {
          List<object> _sencentenceFormatArguments_List_0 = new List<object>();
          StringFormatValueWrapper _spnMessageCText_StringFormatValueWrapper_0 = this._spnMessageC.Text as StringFormatValueWrapper;
          foreach(IValueWrapper<string>  _Value_Enumerable_0 in _spnMessageCText_StringFormatValueWrapper_0.Values)
          {
            _sencentenceFormatArguments_List_0.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, _Value_Enumerable_0.HasValue ? _Value_Enumerable_0.Value : string.Empty));
          }
          
          this._spnMessageC.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_sencentenceFormatArguments_List_0);
        }
        
      }
      
    }
    
    public virtual void InitializeMainFormMainTableMRSP1Element()
    {
      // The row is hidden when the model's perspective is MultiSignatureMessagesInclude. Because
      // the delegate reads the model at evaluation time, a perspective change after construction
      // still takes effect.
      if(this._frmMainFormTblMainTableTrMRSP1 == null)
      {
        this._frmMainFormTblMainTableTrMRSP1 = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = "frmMainForm_tblMainTable_trMRSP1",
          IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude)),
          ParentElement = this._frmMainFormTblMainTable
        };
        // The cell collection must exist before the child is added; the cell's initializer is
        // called after the row field is assigned, so the cell gets this row as its parent.
        this._frmMainFormTblMainTableTrMRSP1.Cells = new MVCViewTableCellCollection();
        this.InitializeMainFormMainTableMRSP1MRSP1Element();
        // Adds whatever the field holds after initialization, so an already built cell is added to
        // this new row rather than a fresh one.
        this._frmMainFormTblMainTableTrMRSP1.Cells.Add(this._frmMainFormTblMainTableTrMRSP1TdMRSP1);
      }
      
    }
    
    public virtual void InitializeMainFormMainTableMRSP1MRSP1Element()
    {
      if(this._frmMainFormTblMainTableTrMRSP1TdMRSP1 == null)
      {
        // A bare cell with no children or visibility rule; it shows or hides with its parent row.
        this._frmMainFormTblMainTableTrMRSP1TdMRSP1 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "frmMainForm_tblMainTable_trMRSP1_tdMRSP1",
          ParentElement = this._frmMainFormTblMainTableTrMRSP1
        };
      }
      
    }
    
    public virtual void InitializeMainFormMainTableMainR1Element()
    {
      if(this._frmMainFormTblMainTableTrMainR1 == null)
      {
        // Same visibility rule as trMRSP1: hidden only for the MultiSignatureMessagesInclude
        // perspective. This row carries the whole upload form below it.
        this._frmMainFormTblMainTableTrMainR1 = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = "frmMainForm_tblMainTable_trMainR1",
          IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude)),
          ParentElement = this._frmMainFormTblMainTable
        };
        // Order matters here: the row field is already set, so the cell built by the next call
        // takes this row as its ParentElement.
        this._frmMainFormTblMainTableTrMainR1.Cells = new MVCViewTableCellCollection();
        this.InitializeMainFormMainTableMainR1MainC1Element();
        this._frmMainFormTblMainTableTrMainR1.Cells.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1);
      }
      
    }
    
    public virtual void InitializeMainFormMainTableMainR1MainC1Element()
    {
      if(this._frmMainFormTblMainTableTrMainR1TdMainC1 == null)
      {
        this._frmMainFormTblMainTableTrMainR1TdMainC1 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1",
          ParentElement = this._frmMainFormTblMainTableTrMainR1
        };
        // Cells use ChildElements, not Cells, to hold nested content; the collection is created
        // before the nested table is built and added.
        this._frmMainFormTblMainTableTrMainR1TdMainC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeMainFormMainTableMainR1MainC1MainTElement();
        this._frmMainFormTblMainTableTrMainR1TdMainC1.ChildElements.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainT);
      }
      
    }
    
    public virtual void InitializeMainFormMainTableMainR1MainC1MainTElement()
    {
      if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainT == null)
      {
        // The nested table gets the CSS class "Form". Its parent is the cell assigned just before
        // this initializer runs.
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainT = new MVCViewTable(null)
        {
          Controller = this,
          Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT",
          CssClass = "Form",
          ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1
        };
        // The table's rows are held in ChildElements as general view elements rather than in a
        // Cells collection.
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeMainFormMainTableMainR1MainC1MainTMainR2Element();
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainT.ChildElements.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2);
      }
      
    }
    
    public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2Element()
    {
      if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2 == null)
      {
        // A plain row with no visibility rule; it and its contents follow the visibility of
        // trMainR1 further up.
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2 = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2",
          ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainT
        };
        // Same row pattern: create Cells, build the single cell with this row as its parent, then
        // add it.
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2.Cells = new MVCViewTableCellCollection();
        this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2Element();
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2.Cells.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2);
      }
      
    }
    
    public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2Element()
    {
      if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2 == null)
      {
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2",
          ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2
        };
        // The cell holds one child, the upload fieldset, built by the next call.
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadElement();
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2.ChildElements.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload);
      }
      
    }
    
    public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadElement()
    {
      if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload == null)
      {
        // Help text and tooltip come from the perspective placeholder helpers under the key
        // "FieldSetLegend", so they can vary with the current perspective.
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload = new MVCViewFieldSet(null)
        {
          Controller = this,
          Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload",
          ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2,
          HelpText = this.InitializePerspectivePlaceholderHelpText("FieldSetLegend"),
          Title = this.InitializePerspectivePlaceholderToolTip("FieldSetLegend")
        };
        // The legend is set after the object initializer because the helper takes the fieldset
        // itself as an argument, and the field is null until the constructor result has been
        // assigned.
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload.Legend = this.InitializePerspectivePlaceholderValue("FieldSetLegend", this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload);
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The four child tables are built and added in this order, which sets their order in
        // ChildElements. Each is added right after its initializer assigns the field, so the add
        // never uses a field that hasn't been initialized yet.
        this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiElement();
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload.ChildElements.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMulti);
        this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUElement();
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload.ChildElements.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU);
        // The signature tables come after the Multi and SU tables. Reordering these pairs changes
        // the fieldset's child order but not the parent each table was given.
        this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiSignatureElement();
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload.ChildElements.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignature);
        this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureElement();
        this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload.ChildElements.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignature);
      }
      
    }

  }
}
