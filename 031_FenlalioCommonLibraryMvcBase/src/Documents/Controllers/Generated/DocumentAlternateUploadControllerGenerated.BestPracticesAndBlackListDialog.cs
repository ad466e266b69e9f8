/*
 * Builds, on first request, part of the view element tree for the alternate document upload page.
 * It creates the signature opt-in span, a notice row about restricted file extensions whose link
 * opens a modal dialog, a best-practices heading row, an empty practices div, and a blacklist
 * modal dialog whose body is a one-row, one-cell table holding a scrollable div. Each Initialize
 * method creates its element only while its backing field is null, so later calls leave the
 * existing element untouched. Container methods first assign their own field, then call each
 * child's initializer and add that child, so one call on a container fills its whole subtree in
 * order. A child's ParentElement is copied from the parent field at creation time, so a parent
 * must exist before its children are built for the link to be set.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Generated Class for Controller DocumentAlternateUpload
    /// </summary>
    public abstract partial class DocumentAlternateUploadControllerGenerated :  Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAlternateUploadModel>
    {
		/// <summary>
		/// Creates the span for the signature opt-in sentence under _divAllowSignaturesIncludeDiv.
		/// The same wrapper instance is used for the text, the title and the help text, so all
		/// three always show the same string.
		/// </summary>
		public virtual void InitializeIncludeSignaturesSpanElement()
		{
			if (_spnIncludeSignaturesSpan == null)
			{
				var spnIncludeSignaturesSpanText = new StringValueWrapper("I wish to add a signature file, or validate embedded signatures.");
				
				
				_spnIncludeSignaturesSpan = new 
					MVCViewSpan("CommonLibrary.Documents.DocumentAlternateUpload.spnIncludeSignaturesSpan")
					{
						Controller = this, 
						Id = "spnIncludeSignaturesSpan",
						ParentElement = _divAllowSignaturesIncludeDiv, 
						HelpText = spnIncludeSignaturesSpanText, 
						Title = spnIncludeSignaturesSpanText, 
						
						Text = spnIncludeSignaturesSpanText, 
						
					};
				
				// Runs only when the text is a StringFormatValueWrapper. Each of its values
				// becomes a pair with an empty Key, and a value whose HasValue is false becomes an
				// empty string. For values "a" and an unset one, the list is [{Key:"", Value:"a"},
				// {Key:"", Value:""}]. The list is then serialized into the data-sentencevalues
				// attribute.
				if (_spnIncludeSignaturesSpan.Text is StringFormatValueWrapper stringFormatValue)
				{
				    var valuesList = new List<object>();
				    foreach (var valueElement in stringFormatValue.Values)
				    {
						valuesList.Add(new { Key = string.Empty, Value = valueElement.HasValue ? valueElement.Value : string.Empty });
				    }
				    _spnIncludeSignaturesSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
			}
		}
		
		/// <summary>
		/// Builds the first notice row under _divUploaderDiv. The row reads as one sentence: a span
		/// followed by a link.
		/// </summary>
		public virtual void InitializeUploaderDivFEC1Element()
		{
			if (_divUploaderDivDivFEC1 == null)
			{
				_divUploaderDivDivFEC1 = new 
					MVCViewDiv()
					{Controller = this, Id = "divUploaderDiv_divFEC1", ParentElement = _divUploaderDiv}
					;
					
				// clear:both places this row below any floated content that comes before it in the
				// uploader div.
				_divUploaderDivDivFEC1.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper("clear:both;");
				
				
				
				// The children are added span first and link second, because that order is the
				// reading order of the sentence. The div field is already assigned at this point,
				// so both children get it as their ParentElement.
				_divUploaderDivDivFEC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeForSecurityReasonsNotAllFilesEGenElement();
				_divUploaderDivDivFEC1.ChildElements.Add(_spnForSecurityReasonsNotAllFilesEGen);
				this.InitializeFELP3GenElement();
				_divUploaderDivDivFEC1.ChildElements.Add(_lnkFELP3Gen);
					
			}
		}
		
		/// <summary>
		/// Creates the leading part of the restricted-extensions sentence. Its text ends with
		/// "consult the " so that it runs on into the link text.
		/// </summary>
		public virtual void InitializeForSecurityReasonsNotAllFilesEGenElement()
		{
			if (_spnForSecurityReasonsNotAllFilesEGen == null)
			{
				var spnForSecurityReasonsNotAllFilesEGenText = new StringValueWrapper("For security reasons, not all files extensions are accepted by the platform. For more information regarding restricted file extensions, consult the ");
				
				
				_spnForSecurityReasonsNotAllFilesEGen = new 
					MVCViewSpan("CommonLibrary.Documents.DocumentAlternateUpload.spnForSecurityReasonsNotAllFilesEGen")
					{
						Controller = this, 
						Id = "spnForSecurityReasonsNotAllFilesEGen",
						ParentElement = _divUploaderDivDivFEC1, 
						HelpText = spnForSecurityReasonsNotAllFilesEGenText, 
						Title = spnForSecurityReasonsNotAllFilesEGenText, 
						
						Text = spnForSecurityReasonsNotAllFilesEGenText, 
						
					};
				
				// Same value-to-attribute conversion as for the signatures span. It applies only
				// if the text is a format wrapper.
				if (_spnForSecurityReasonsNotAllFilesEGen.Text is StringFormatValueWrapper stringFormatValue)
				{
				    var valuesList = new List<object>();
				    foreach (var valueElement in stringFormatValue.Values)
				    {
						valuesList.Add(new { Key = string.Empty, Value = valueElement.HasValue ? valueElement.Value : string.Empty });
				    }
				    _spnForSecurityReasonsNotAllFilesEGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
			}
		}
		
		/// <summary>
		/// Creates the link that completes the notice sentence. OpenInNewWindow is a delegate that
		/// returns false on every evaluation.
		/// </summary>
		public virtual void InitializeFELP3GenElement()
		{
			if (_lnkFELP3Gen == null)
			{
				var lnkFELP3GenText = new StringValueWrapper("file extensions allowed.");
				
				
				_lnkFELP3Gen = new 
					MVCViewLink("CommonLibrary.Documents.DocumentAlternateUpload.lnkFELP3Gen")
					{
						Controller = this, 
						Id = "lnkFELP3Gen",
						ParentElement = _divUploaderDivDivFEC1, 
						HelpText = lnkFELP3GenText, 
						Title = lnkFELP3GenText, 
						
						Text = lnkFELP3GenText, 
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
						
					};
				
				// Same value-to-attribute conversion as the other text elements. It runs before
				// the click trigger is attached.
				if (_lnkFELP3Gen.Text is StringFormatValueWrapper stringFormatValue)
				{
				    var valuesList = new List<object>();
				    foreach (var valueElement in stringFormatValue.Values)
				    {
						valuesList.Add(new { Key = string.Empty, Value = valueElement.HasValue ? valueElement.Value : string.Empty });
				    }
				    _lnkFELP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
				// The trigger refers to its dialog only by the Id string "mdboxAllowedListDialog".
				// That Id must match a rendered dialog exactly. It is not the mdboxBlackListDialog
				// built in this file.
				_lnkFELP3Gen.OnClick.Add(new MVCViewElementOpenModalDialogBoxTrigger()
						 {ModalDialogId = "mdboxAllowedListDialog"});
				
			}
		}
		
		/// <summary>
		/// Builds the second row under _divUploaderDiv. It holds only the best-practices heading
		/// span.
		/// </summary>
		public virtual void InitializeUploaderDivFEC3Element()
		{
			if (_divUploaderDivDivFEC3 == null)
			{
				_divUploaderDivDivFEC3 = new 
					MVCViewDiv()
					{Controller = this, Id = "divUploaderDiv_divFEC3", ParentElement = _divUploaderDiv}
					;
					
				
				
				
				_divUploaderDivDivFEC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFileUploadBestPracticesGenElement();
				_divUploaderDivDivFEC3.ChildElements.Add(_spnFileUploadBestPracticesGen);
					
			}
		}
		
		/// <summary>
		/// Creates the best-practices heading. The Underline CSS class styles it; the element
		/// itself has no click behavior.
		/// </summary>
		public virtual void InitializeFileUploadBestPracticesGenElement()
		{
			if (_spnFileUploadBestPracticesGen == null)
			{
				var spnFileUploadBestPracticesGenText = new StringValueWrapper("File Upload Best Practices");
				
				
				_spnFileUploadBestPracticesGen = new 
					MVCViewSpan("CommonLibrary.Documents.DocumentAlternateUpload.spnFileUploadBestPracticesGen")
					{
						Controller = this, 
						Id = "spnFileUploadBestPracticesGen",
						CssClass = "Underline",
						ParentElement = _divUploaderDivDivFEC3, 
						HelpText = spnFileUploadBestPracticesGenText, 
						Title = spnFileUploadBestPracticesGenText, 
						
						Text = spnFileUploadBestPracticesGenText, 
						
					};
				
				if (_spnFileUploadBestPracticesGen.Text is StringFormatValueWrapper stringFormatValue)
				{
				    var valuesList = new List<object>();
				    foreach (var valueElement in stringFormatValue.Values)
				    {
						valuesList.Add(new { Key = string.Empty, Value = valueElement.HasValue ? valueElement.Value : string.Empty });
				    }
				    _spnFileUploadBestPracticesGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
			}
		}
		
		/// <summary>
		/// Creates the practices div under _divUploaderDiv. No child collection is set here, so it
		/// starts empty.
		/// </summary>
		public virtual void InitializeBPracticesListElement()
		{
			if (_divBPracticesList == null)
			{
				
				
				
				
				_divBPracticesList = new 
					MVCViewDiv()
					{Controller = this, Id = "divBPracticesList", ParentElement = _divUploaderDiv}
					;
				
				
			}
		}
		
		/// <summary>
		/// Builds the blacklist modal dialog and its content in one call. The property setters
		/// below are reached through a cast to MVCViewModalDialogBase.
		/// </summary>
		public virtual void InitializeBlackListDialogElement()
		{
			if (_mdboxBlackListDialog == null)
			{
				var mdboxBlackListDialogText = new StringValueWrapper("");
				
				
				this._mdboxBlackListDialog = 
						
						new MVCViewModalDialog("CommonLibrary.Documents.DocumentAlternateUpload.mdboxBlackListDialog")
				{
					Controller = this, 
					Id = "mdboxBlackListDialog",
					CssClass = "bModal FenlalioModalDialogBox",
						HelpText = mdboxBlackListDialogText, 
						Title = mdboxBlackListDialogText,
				};
					
				
				((MVCViewModalDialogBase)this._mdboxBlackListDialog).DialogTitle = new StringValueWrapper("File Extension Blacklist");
				((MVCViewModalDialogBase)this._mdboxBlackListDialog).AddTitle = BooleanValueWrapper.TRUE;
				((MVCViewModalDialogBase)this._mdboxBlackListDialog).AddTitleCloseButton = BooleanValueWrapper.TRUE;
				((MVCViewModalDialogBase)this._mdboxBlackListDialog).AddActionsArea = BooleanValueWrapper.TRUE;
				((MVCViewModalDialogBase)this._mdboxBlackListDialog).AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE;
				((MVCViewModalDialogBase)this._mdboxBlackListDialog).AutoOpen = BooleanValueWrapper.FALSE;
				((MVCViewModalDialogBase)this._mdboxBlackListDialog).ScrollBar = BooleanValueWrapper.FALSE;
				((MVCViewModalDialogBase)this._mdboxBlackListDialog).EscClose = BooleanValueWrapper.TRUE;
				((MVCViewModalDialogBase)this._mdboxBlackListDialog).ModalClose = BooleanValueWrapper.TRUE;
				((MVCViewModalDialogBase)this._mdboxBlackListDialog).DialogHeight = new IntValueWrapper(300);
				((MVCViewModalDialogBase)this._mdboxBlackListDialog).DialogWidth = new IntValueWrapper(400);
				
				// The actions area contains exactly one button, which is created by its own
				// initializer before it is added.
				this._mdboxBlackListDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeBlackListActionDialogModalElement();
				this._mdboxBlackListDialog.ActionsAreaElements.Add(this._btnBlackListActionDialogModal);
				
				
				// The dialog body is the content table. The table's initializer reads
				// _mdboxBlackListDialog as its parent, so it must run after the dialog field is
				// assigned above.
				this._mdboxBlackListDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeBlackListDialogmodalContentTableElement();
				this._mdboxBlackListDialog.ChildElements.Add(this._mdboxBlackListDialogTblmodalContentTable);
				
				// The markup is hidden until the dialog is opened on the client.
				this._mdboxBlackListDialog.Attributes["Style"] = "display:none";
				
				
				// The dialog is published to the view under its Id. Because this line is inside
				// the null check, it runs only when the dialog is first created.
				this.ViewData["mdboxBlackListDialog"] = this._mdboxBlackListDialog;
			}
		}
		
		/// <summary>
		/// Creates a full-width table inside the dialog. It contains exactly one row.
		/// </summary>
		public virtual void InitializeBlackListDialogmodalContentTableElement()
		{
			if (_mdboxBlackListDialogTblmodalContentTable == null)
			{
				
				
				
				
				_mdboxBlackListDialogTblmodalContentTable = new 
					MVCViewTable()
					{Controller = this, Id = "mdboxBlackListDialog_tblmodalContentTable", Width = new Unit("100%"), ParentElement = _mdboxBlackListDialog}
					;
				
				
				_mdboxBlackListDialogTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeBlackListDialogmodalContentTablerow1Element();
				_mdboxBlackListDialogTblmodalContentTable.ChildElements.Add(_mdboxBlackListDialogTblmodalContentTableTrrow1);
					
			}
		}
		
		/// <summary>
		/// Creates the table's single row. A row holds Cells rather than ChildElements, so the cell
		/// goes into an MVCViewTableCellCollection.
		/// </summary>
		public virtual void InitializeBlackListDialogmodalContentTablerow1Element()
		{
			if (_mdboxBlackListDialogTblmodalContentTableTrrow1 == null)
			{
				
				
				
				
				_mdboxBlackListDialogTblmodalContentTableTrrow1 = new 
					MVCViewTableRow()
					{Controller = this, Id = "mdboxBlackListDialog_tblmodalContentTable_trrow1", ParentElement = _mdboxBlackListDialogTblmodalContentTable}
					;
				
				_mdboxBlackListDialogTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();				
				this.InitializeBlackListDialogmodalContentTablerow1cell1Element();
				_mdboxBlackListDialogTblmodalContentTableTrrow1.Cells.Add(this._mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1);
				
			}
		}
		
		/// <summary>
		/// Creates the row's only cell, styled with the bInfo class. It holds the scrollable list
		/// div.
		/// </summary>
		public virtual void InitializeBlackListDialogmodalContentTablerow1cell1Element()
		{
			if (_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1 == null)
			{
				
				
				_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1 = new 
					MVCViewTableCell()
					{Controller = this, Id = "mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1", CssClass = "bInfo", ParentElement = _mdboxBlackListDialogTblmodalContentTableTrrow1}
					;
				
				
				_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeBlackListDialogmodalContentTablerow1cell1BlackListElement();
				_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList);
					
					
			}
		}
		
		/// <summary>
		/// Creates the div that holds the list content. Its fixed 200px height with overflow auto
		/// keeps long content scrolling inside the 300px-high dialog instead of stretching it.
		/// </summary>
		public virtual void InitializeBlackListDialogmodalContentTablerow1cell1BlackListElement()
		{
			if (_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList == null)
			{
				
				
				
				
				_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList = new 
					MVCViewDiv()
					{Controller = this, Id = "mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList", ParentElement = _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1}
					;
					
				_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 200px; width:100%; position: relative");
				
				
				
				// Three children are added in this order: the UL1 literal, the BLRP repeater and
				// the UL2 literal. Each one is created by its own initializer just before it is
				// added, so changing this order changes the rendered order.
				_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeBlackListDialogmodalContentTablerow1cell1BlackListUL1Element();
				_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1);
				this.InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPElement();
				_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptBLRP);
				this.InitializeBlackListDialogmodalContentTablerow1cell1BlackListUL2Element();
				_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2);
					
			}
		}
    }
}
