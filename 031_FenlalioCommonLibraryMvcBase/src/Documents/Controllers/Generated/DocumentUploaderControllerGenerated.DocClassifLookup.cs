/*
 * Builds the document-classification lookup on the upload form: a composite lookup element with a
 * hidden identifier field, a visible description text box and an open-view button, all bound to
 * the current document's classification description and identifier.
 * InitializeDocClassifLookupElement is the entry point. It creates the lookup first, then calls
 * the hidden, text and button initializers and attaches what they build. Typed text goes by AJAX
 * GET to an autocomplete action, whose rows come from the model's filtered classification entries.
 * Choosing a row sends both description and identifier to a refresh action. Null checks guard each
 * initializer here, so repeat calls reuse existing elements.
 */
using System.Web.Mvc;
using System.Web.Security;
using System.Security.Cryptography.X509Certificates;

using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
	{
		/// <summary>
		/// One constant feeds both the AreaName override and the AreaName of every trigger below,
		/// so routing stays in step.
		/// </summary>
		const string AREA_NAME = "Documents";

		public override string AreaName
		{ 
			get { return AREA_NAME; } 
		}
		
		/// <summary>
		/// The triggers below repeat "DocumentUploader" as a literal, so renaming here means
		/// renaming those strings as well.
		/// </summary>
		public override string ControllerName
		{ 
			get { return "DocumentUploader"; } 
		}

        /// <summary>
        /// Table cell that hosts the lookup; it is read as ParentElement when the lookup is
        /// created, so it needs to be assigned before InitializeDocClassifLookupElement runs.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell2 ;
        /// <summary>
        /// Composite lookup; stays null until InitializeDocClassifLookupElement builds it, and that
        /// null is what makes the initializer run its body.
        /// </summary>
        protected MVCViewLookup _lkpDocClassifLookup ;
        protected MVCViewHidden _hdnDocClassifLookupHidden ;
        protected MVCViewTextBox _txtDocClassifLookupText ;
        protected MVCViewButton _btnDocClassifLookupButton ;
		
		/// <summary>
		/// Builds the lookup only on the first call; later calls return without changes, so
		/// triggers and rows are never added twice.
		/// </summary>
		public virtual void InitializeDocClassifLookupElement()
		{
            if (_lkpDocClassifLookup == null)
            {
                // ValueNode is a lambda read later against the current Model, while Value and
                // HiddenValue copy the node references at construction.
                _lkpDocClassifLookup = new MVCViewLookup(null)
                {
                    Controller = this,
                    Id = @"lkpDocClassifLookup",
                    ValueNode = () => Model.SingleDocument.Value.DocClassificationDesc,
                    ParentElement = _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell2,
                    Value = Model.SingleDocument.Value.DocClassificationDesc,
                    HiddenValue = Model.SingleDocument.Value.DocClassificationUI,
                    RemoveInputText = true,
                };
                
                // Runs only after the lookup exists, because the hidden field takes
                // _lkpDocClassifLookup as its ParentElement at creation and would get null if
                // called earlier.
                InitializeDocClassifLookupHiddenElement();
                
                // Attaching the child and then setting Controller through the lookup's property
                // keeps each part tied to this controller, even if the child already existed.
                _lkpDocClassifLookup.HiddenField = _hdnDocClassifLookupHidden;
                _lkpDocClassifLookup.HiddenField.Controller = this;

                InitializeDocClassifLookupTextElement();
                
                _lkpDocClassifLookup.TextField = _txtDocClassifLookupText;
                _lkpDocClassifLookup.TextField.Controller = this;

                // The button initializer is called the same way as the hidden and text ones, and
                // its result is attached as OpenViewButton.
                InitializeDocClassifLookupButtonElement();
                
                _lkpDocClassifLookup.OpenViewButton = _btnDocClassifLookupButton;
                _lkpDocClassifLookup.OpenViewButton.Controller = this;
			
                // AutoComplete is not created here; this line relies on the lookup already holding
                // one.
                _lkpDocClassifLookup.AutoComplete.Controller = this;
                // While typing, the text box value goes URL-encoded as inputString by AJAX GET,
                // with the form blocked until the reply. The Element lambda looks up the text box
                // when the argument is built, not now.
                _lkpDocClassifLookup.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"DocumentUploader",
                    ActionName = @"DocClassificationAutoCompleteAction",
                    UseAjax  = true,
                    BlockForm  = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = @"inputString",
                            Value = new MVCViewFormElementArgumentValue()
                            { 
                                Element = () => 
                                    this._txtDocClassifLookupText,
                                
                                AddEncodeUri = true
                            }
                        }
                    )
                };
                // On selecting an entry, both the text box (docClassifDesc) and the hidden field
                // (docClassifUI) are sent, so the refresh action gets the description and the
                // identifier together.
                this._lkpDocClassifLookup.OnSelectTriggers.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = @"DocumentUploader",
                        ActionName = @"RefreshDocClassifLookup",
                        UseAjax  = true,
                        BlockForm  = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Name = @"docClassifDesc",
                                Value = new MVCViewFormElementArgumentValue()
                                { 
                                    Element = () => 
                                        this._txtDocClassifLookupText,
                                    
                                    AddEncodeUri = true
                                }
                            }
                            ,
                            new MVCViewArgument()
                            {
                                Name = @"docClassifUI",
                                Value = new MVCViewFormElementArgumentValue()
                                { 
                                    Element = () => 
                                        this._hdnDocClassifLookupHidden,
                                    
                                    AddEncodeUri = true
                                }
                            }
                        )
                    }
                );

                this._lkpDocClassifLookup.DisplayButton = true;
                
                // Called once per entry with its row index. It builds one row with a single
                // column, storing the entry's UIdent and Desc under the keys HiddenValue and
                // TextValue, matching the lookup's hidden and text fields.
                var docClassifLookupRowCreator = new MVCViewAutoCompleteRowCreator<DocClassificationEntryModelValueNode>((rowIdxDocClassifLookupAC, item) =>
                {
                    var rDocClassifLookupAC = new MVCViewAutoCompleteRow(this._lkpDocClassifLookup.AutoComplete, rowIdxDocClassifLookupAC);
                    var rDocClassifLookupACC = new MVCViewAutoCompleteColumn(rDocClassifLookupAC);
                    
                    rDocClassifLookupACC.DataKeyValues.Add(@"HiddenValue", item.Value.UIdent);
                    rDocClassifLookupACC.DataKeyValues.Add(@"TextValue", item.Value.Desc);
                    rDocClassifLookupAC.Columns.Add(rDocClassifLookupACC);
                    
                    // The visible content of the row comes from InitializeDocClassifSpanElement,
                    // given the row, the entry and the same index.
                    var cDocClassifLookupSP = this.InitializeDocClassifSpanElement(rDocClassifLookupAC, item, rowIdxDocClassifLookupAC);
                    
                    rDocClassifLookupACC.Elements.Add(cDocClassifLookupSP);
                    
                    return rDocClassifLookupAC;
                });

                // Rows are produced from Model.FilteredDocClassificationEntries, one per entry,
                // each through docClassifLookupRowCreator.
                this._lkpDocClassifLookup.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<DocClassificationEntryModelValueNode, DocClassificationEntryModel>(Model.FilteredDocClassificationEntries, docClassifLookupRowCreator);
            
                // Needs a document, a non-null description node and that node enabled. The text
                // initializer called above makes the same check and assignment, so this replaces
                // it with an equal identifier.
                if (this.Model.SingleDocument.HasValue && this.Model.SingleDocument.Value.DocClassificationDesc != null && this.Model.SingleDocument.Value.DocClassificationDesc.IsEnabled)
                {
                    var txtDocClassifLookupTextNodeId = new MVCViewElementNodeIdentifier(this.Model.SingleDocument.Value.DocClassificationDesc);
                    txtDocClassifLookupTextNodeId.Name = @"txtDocClassifLookupText";
                    
                    this.Model.SingleDocument.Value.DocClassificationDesc.NodeId = txtDocClassifLookupTextNodeId;  
                }
            }
        }
        
        /// <summary>
        /// Creates the hidden field holding the classification identifier; only the first call does
        /// this, and it parents the field to the lookup.
        /// </summary>
        public virtual void InitializeDocClassifLookupHiddenElement()
        {
            if (_hdnDocClassifLookupHidden == null)
            {
                _hdnDocClassifLookupHidden = new MVCViewHidden(null)
                {
                    Controller = this,
                    Id = @"hdnDocClassifLookupHidden",
                    Name = @"hdnDocClassifLookupHidden",
                    ValueNode = () => Model.SingleDocument.Value.DocClassificationUI,
                    ParentElement = _lkpDocClassifLookup,
                    Value = Model.SingleDocument.Value.DocClassificationUI,
                };

                // Gives the identifier node a node id only when a document exists and the node is
                // present and enabled; otherwise the node keeps whatever NodeId it had.
                if (this.Model.SingleDocument.HasValue && this.Model.SingleDocument.Value.DocClassificationUI != null && this.Model.SingleDocument.Value.DocClassificationUI.IsEnabled)
                {
                    var hdnDocClassifLookupHiddenNodeId = new MVCViewElementNodeIdentifier(this.Model.SingleDocument.Value.DocClassificationUI);
                    hdnDocClassifLookupHiddenNodeId.Name = @"txtDocClassifLookupText";
                    
                    this.Model.SingleDocument.Value.DocClassificationUI.NodeId = hdnDocClassifLookupHiddenNodeId;  
                }
            }
        }
        
        /// <summary>
        /// Creates the description text box on the first call only, bound to the same description
        /// node as the lookup itself.
        /// </summary>
        public virtual void InitializeDocClassifLookupTextElement()
        {
            if (_txtDocClassifLookupText == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both start empty and any
                // change to it shows in both.
                var txtDocClassifLookupTextStringValueWrapper = new StringValueWrapper("");

                // The constructor argument is a dotted key naming the area, controller and
                // element; MaxLength caps typed input at 300 characters.
                _txtDocClassifLookupText = new MVCViewTextBox("CommonLibrary.Documents.DocumentUploader.txtDocClassifLookupText")
                {
                    Controller = this,
                    Id = @"txtDocClassifLookupText",
                    Name = @"txtDocClassifLookupText",
                    ValueNode = () => Model.SingleDocument.Value.DocClassificationDesc,
                    ParentElement = _lkpDocClassifLookup,
                    HelpText = txtDocClassifLookupTextStringValueWrapper,
                    Title = txtDocClassifLookupTextStringValueWrapper,
                    Value = Model.SingleDocument.Value.DocClassificationDesc,
                    MaxLength = 300,
                };

                // Ties the description node to the text box by the name "txtDocClassifLookupText",
                // only for a present, non-null, enabled node.
                if (this.Model.SingleDocument.HasValue && this.Model.SingleDocument.Value.DocClassificationDesc != null && this.Model.SingleDocument.Value.DocClassificationDesc.IsEnabled)
                {
                    var txtDocClassifLookupTextNodeId = new MVCViewElementNodeIdentifier(this.Model.SingleDocument.Value.DocClassificationDesc);
                    txtDocClassifLookupTextNodeId.Name = @"txtDocClassifLookupText";
                    
                    this.Model.SingleDocument.Value.DocClassificationDesc.NodeId = txtDocClassifLookupTextNodeId;  
                }
            }
        }
    }
}
