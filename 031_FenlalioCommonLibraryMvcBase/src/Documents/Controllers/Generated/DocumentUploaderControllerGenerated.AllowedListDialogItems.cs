/*
 * Builds the view elements for the allowed-list dialog: a repeater bound to Model.AllowedList, a
 * closing "</ul>" literal and an "Ok" button that closes the dialog. Each repeater row is a div
 * holding a "<li>" literal, a label bound to the item's Extension and a "</li>" literal, with
 * every id suffixed by the row index so rows stay distinct. The repeater, literal and button are
 * created lazily into controller fields behind null checks, so repeated calls keep the first
 * instances. The parent fields read as ParentElement are taken as they stand when each method
 * runs. Any element whose Text is a StringFormatValueWrapper gets its values serialized into a
 * data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Helpers;



namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
    {
	
    public virtual void InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPElement()
    {
        var controller = this;
		// The null guard makes the method idempotent: once the repeater field is set, later calls
		// do nothing.
		if (this._mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListRptBLRP == null)
		{
		    // ValueNode is a lambda, so it reads Model.AllowedList when evaluated. The elements
		    // creator further down instead receives the AllowedList instance present at this
		    // moment.
		    var bLRP = new MVCViewRepeater(null) 
		    { 
		        Controller = controller,
		        Id = "mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_rptBLRP",
				ValueNode = () => controller.Model.AllowedList,
		        ParentElement = _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList,
		    };
		    // The field is assigned before the creator is built because the row lambda below reads
		    // this field to parent each repeater element.
		    this._mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListRptBLRP = bLRP;
		
		    // The lambda does not run here; it runs once per item later, receiving that item's row
		    // index and value node.
		    var elementCreator = new MVCViewRepeaterElementCreator<FileExtensionModelValueNode>((rowIdxBLRP, item) =>
		    {
		        var bLRPE = new MVCViewRepeaterElement(this._mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListRptBLRP, rowIdxBLRP, null)
		        {
		            Controller = controller,
		        };
		
		        // Each repeater element gets one item wrapper, and the row's content is attached
		        // to that wrapper, not directly to the element.
		        var bLRPEBLE = new MVCViewRepeaterElementItem(bLRPE, null);
		        bLRPEBLE.ParentElement = bLRPE;
		        bLRPE.Items.Add(bLRPEBLE);
		
		        {
		            // The row index flows into every child id. For row 2 the div id ends in
		            // "_divBLC2_2" and its label id ends in "_divBLC2_2_lblBLCL".
		            var bLRPEBLEBLC2Element = this.InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2Element(bLRPEBLE, item, rowIdxBLRP);
		            bLRPEBLE.Elements.Add(bLRPEBLEBLC2Element);
		        }
            
		        return bLRPE;
		    });
		
		    // The creator pairs the current AllowedList node with the row lambda, which lets the
		    // repeater turn list items into row elements.
		    MVCViewRepeaterValueNodeElementsCreator<FileExtensionModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionModel> bLRPElementCreator = 
		        new MVCViewRepeaterValueNodeElementsCreator<FileExtensionModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionModel>(base.Model.AllowedList, elementCreator);
		    this._mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListRptBLRP.ElementCreator = bLRPElementCreator;
		    
		    // A node identifier is attached only when the list exists and is enabled, and its Name
		    // equals the repeater's Id, so model node and view element share one identifier.
		    if (!ReferenceEquals(base.Model.AllowedList, null) && base.Model.AllowedList.IsEnabled)
				base.Model.AllowedList.NodeId = new MVCViewElementNodeIdentifier(base.Model.AllowedList)
				{ 
				    Name ="mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_rptBLRP"
				};
		}
    }

	/// <summary>
	/// The three children are added in a fixed order: opening literal, label, closing literal.
	/// Reordering the adds reorders the children, which would move the label outside the list item
	/// markup.
	/// </summary>
	public virtual MVCViewDiv InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2Element(MVCViewElement parent, FileExtensionModelValueNode item, int rowIdxBLRP)
    {
        var controller = this;
         var bLRPEBLEBLC2 = new MVCViewDiv(null) 
        { 
            Controller = controller,
            Id =String.Format("mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_rptBLRP_rpteBLE_divBLC2_{0}", rowIdxBLRP),
            ParentElement = parent,
        };
        // The collection is created before any Add, since the children are appended to it
        // directly.
        bLRPEBLEBLC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		{
            var bLRPEBLEBLC2LI1Element = this.InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2LI1Element(bLRPEBLEBLC2, item, rowIdxBLRP);
            bLRPEBLEBLC2.ChildElements.Add(bLRPEBLEBLC2LI1Element);
		}
        {
            var bLRPEBLEBLC2BLCLElement = this.InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2BLCLElement(bLRPEBLEBLC2, item, rowIdxBLRP);
            bLRPEBLEBLC2.ChildElements.Add(bLRPEBLEBLC2BLCLElement);
		}
        {
            var bLRPEBLEBLC2LI2Element = this.InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2LI2Element(bLRPEBLEBLC2, item, rowIdxBLRP);
            bLRPEBLEBLC2.ChildElements.Add(bLRPEBLEBLC2LI2Element);
		}
        return bLRPEBLEBLC2;
    }




	/// <summary>
	/// Emits the raw "&lt;li&gt;" opening for one row; the "&lt;/li&gt;" from the LI2 method closes
	/// it inside the same row div.
	/// </summary>
	public virtual MVCViewLiteral InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2LI1Element(MVCViewElement parent, FileExtensionModelValueNode item, int rowIdxBLRP)
	{
        var controller = this;
		var bLRPEBLEBLC2LI1 = new MVCViewLiteral(null) 
        {
            Controller = controller,
            Id = String.Format("mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_rptBLRP_rpteBLE_divBLC2_{0}_litLI1", rowIdxBLRP),
            ParentElement = parent,
            Text = new StringValueWrapper(@"<li>"),
        };

        // The attribute block runs only when Text is a StringFormatValueWrapper; otherwise the
        // literal is returned with no data-sentencevalues attribute.
        if (bLRPEBLEBLC2LI1.Text is StringFormatValueWrapper)
		{
		    var stringValues = new List<object>();
		    var wrapper = bLRPEBLEBLC2LI1.Text as StringFormatValueWrapper;
		    foreach (var valueWrapper in wrapper.Values)
		    {
		        // Each value becomes an object with sv set to empty and v set to the value, or to
		        // empty when the wrapper has no value.
		        stringValues.Add(new {sv = string.Empty, v = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
		    }
		    bLRPEBLEBLC2LI1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValues);
		}

		return bLRPEBLEBLC2LI1;
	}




	/// <summary>
	/// The label shows the item's extension text. Text is null when either the item or its
	/// Extension has no value, while ValueNode stays a lambda evaluated later.
	/// </summary>
	public virtual MVCViewLabel InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2BLCLElement(MVCViewElement parent, FileExtensionModelValueNode item, int rowIdxBLRP)
    {
        var controller = this;
         var bLRPEBLEBLC2BLCL = new MVCViewLabel(null) 
        { 
            Controller = controller,
            Id = String.Format("mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_rptBLRP_rpteBLE_divBLC2_{0}_lblBLCL", rowIdxBLRP),
			ValueNode = () => item.Value.Extension,
            ParentElement = parent,
			Text = item.HasValue && item.Value.Extension.HasValue ? item.Value.Extension : null,
        };

        if (bLRPEBLEBLC2BLCL.Text is StringFormatValueWrapper)
		{
		    var stringValues = new List<object>();
		    var wrapper = bLRPEBLEBLC2BLCL.Text as StringFormatValueWrapper;
		    foreach (var valueWrapper in wrapper.Values)
		    {
		        stringValues.Add(new {sv = string.Empty, v = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
		    }
		    bLRPEBLEBLC2BLCL.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValues);
		}

		// The guard needs a present item, a non-null Extension and an enabled Extension. The
		// NodeId Name repeats the label's Id, e.g. row 0 gives "..._divBLC2_0_lblBLCL".
		if (item.HasValue && !ReferenceEquals(item.Value.Extension, null) && item.Value.Extension.IsEnabled)
			item.Value.Extension.NodeId = new MVCViewElementNodeIdentifier(item.Value.Extension)
			{ 
			    Name  = String.Format("mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_rptBLRP_rpteBLE_divBLC2_{0}_lblBLCL", rowIdxBLRP)
			};

		return bLRPEBLEBLC2BLCL;
	}




	/// <summary>
	/// Emits the raw "&lt;/li&gt;" that closes the row opened by the LI1 literal.
	/// </summary>
	public virtual MVCViewLiteral InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2LI2Element(MVCViewElement parent, FileExtensionModelValueNode item, int rowIdxBLRP)
	{
        var controller = this;
		var bLRPEBLEBLC2LI2 = new MVCViewLiteral(null) 
        {
            Controller = controller,
            Id = String.Format("mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_rptBLRP_rpteBLE_divBLC2_{0}_litLI2", rowIdxBLRP),
            ParentElement = parent,
            Text = new StringValueWrapper(@"</li>"),
        };

        if (bLRPEBLEBLC2LI2.Text is StringFormatValueWrapper)
		{
		    var stringValues = new List<object>();
		    var wrapper = bLRPEBLEBLC2LI2.Text as StringFormatValueWrapper;
		    foreach (var valueWrapper in wrapper.Values)
		    {
		        stringValues.Add(new {sv = string.Empty, v = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
		    }
		    bLRPEBLEBLC2LI2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValues);
		}

		return bLRPEBLEBLC2LI2;
	}





    /// <summary>
    /// Creates the "&lt;/ul&gt;" literal once and attaches it to the allowed-list div. Calls after
    /// the first return without change.
    /// </summary>
    public virtual void InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListUL2Element()
    {
        var controller = this;
		if (this._mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL2 == null)
		{
			_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL2 = new MVCViewLiteral(null) 
			{ 
			    Controller = controller,
			    Id = @"mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_litUL2",
				ParentElement = _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList,
                    Text = new StringValueWrapper(@"</ul>")
			};

			// Same data-sentencevalues serialization as the row literals, run only when Text is a
			// StringFormatValueWrapper.
			if (_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL2.Text is StringFormatValueWrapper)
			{
			    var stringValues = new List<object>();
			    var wrapper = _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL2.Text as StringFormatValueWrapper;
			    foreach (var valueWrapper in wrapper.Values)
			    {
			        stringValues.Add(new {sv = string.Empty, v = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
			    }
			    _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValues);
			}

		}
    }

    /// <summary>
    /// Creates the dialog's "Ok" button once, parented to the dialog field, with a click trigger.
    /// </summary>
    public virtual void InitializeAllowedListActionDialogModalElement()
    {
        var controller = this;
		if (this._btnAllowedListActionDialogModal == null)
		{
			// One wrapper instance is shared as HelpText, Title and Text, so all three carry the
			// same "Ok" value.
			var Btn = new StringValueWrapper(@"Ok");
			this._btnAllowedListActionDialogModal = new MVCViewButton("CommonLibrary.Documents.DocumentUploader.btnAllowedListActionDialogModal")
			{ 
			    Controller = controller,
			    Id = @"btnAllowedListActionDialogModal",
					CssClass = @"btn btn-sm btn-main ",
					ParentElement = _mdboxAllowedListDialog,
					HelpText = Btn,
					Title = Btn,
				Text = Btn,
			};

			if (this._btnAllowedListActionDialogModal.Text is StringFormatValueWrapper)
			{
			    var stringValues = new List<object>();
			    var wrapper = this._btnAllowedListActionDialogModal.Text as StringFormatValueWrapper;
			    foreach (var valueWrapper in wrapper.Values)
			    {
			        stringValues.Add(new {sv = string.Empty, v = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
			    }
			    this._btnAllowedListActionDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValues);
			}

				// The trigger calls the JavaScript method CloseModalDialog with the button itself
				// as first argument. It sits inside the null guard, so the handler is added only
				// once.
				this._btnAllowedListActionDialogModal.OnClick.Add(
				    new MVCViewElementJavascriptMethodCallTrigger()
				    {
                        MethodName =  @"CloseModalDialog",
						InsertThisLiteralAsFirstArgument = true
				    }
				    );
		}
    }

	}



}
