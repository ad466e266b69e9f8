/*
 * Builds, on first use, the view elements of a dialog that lists the model's blacklisted file
 * extensions as an HTML list, plus the dialog's Ok button. The opening and closing list tags are
 * plain literals stored in controller fields. Between them, a repeater bound to Model.BlackList
 * creates one div per row, holding an "<li>" literal, a label bound to that row's Extension and an
 * "</li>" literal. Each element gets the controller, a fixed or row-indexed id and a parent, and
 * enabled model nodes receive a node identifier carrying that same id. The list markup comes out
 * well formed only if the opening literal, the repeater and the closing literal render in that
 * sequence inside the same container.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{    
    public abstract partial class DocumentAlternateUploadControllerGenerated:AlneDexMVCControllerBase<DocumentAlternateUploadModel>
    {
		/// <summary>
		/// Creates the literal that emits the opening "&lt;ul&gt;" tag of the blacklist. Its parent
		/// is the blacklist container field as it stands at this moment, so that container should
		/// be initialized first; if the field is still null, the literal gets a null ParentElement.
		/// </summary>
		public virtual void InitializeBlackListDialogmodalContentTablerow1cell1BlackListUL1Element()
        {
            // The guard makes repeated calls harmless: a second call keeps the existing literal
            // and its attributes instead of building a new one.
            if (_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1 == null)
            {
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1 = 
                    new MVCViewLiteral(null)
                    {
                        Controller = this,
                        Id = "mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_litUL1",
                        ParentElement = _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList,
                        Text = new StringValueWrapper("<ul>"),
                    };
                                                                                                            // When the text is a format wrapper, its argument
                                                                                                            // values are exported to the client. Each value
                                                                                                            // becomes an object with an empty wrapperName and
                                                                                                            // the value, or an empty string when the value is
                                                                                                            // absent. For two values, "pdf" and an absent one,
                                                                                                            // the list holds ("", "pdf") and ("", "").
                                                                                                            if(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1.Text is StringFormatValueWrapper)
                            {
                                List<object> sentenceValues = new List<object>();
                                StringFormatValueWrapper stringFormatValueWrapper = _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1.Text as StringFormatValueWrapper;
                                foreach (var val in stringFormatValueWrapper.Values)
                                {
                                    sentenceValues.Add(new
                                    {
                                        wrapperName = "",

                                        value = val.HasValue ? val.Value : ""

                                    });
                                }
                                // Assigning through the indexer replaces any earlier
                                // data-sentencevalues value on this element rather than appending
                                // to it.
                                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                            }
                                                        }
        }



		/// <summary>
		/// Creates, only once, the repeater that renders one entry per node of Model.BlackList;
		/// later calls return without touching the existing repeater or its element creator.
		/// </summary>
		public virtual void InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPElement()
        {
            if (_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptBLRP == null)
            {
                // Declared before the repeater so the row factory can be built after the repeater
                // exists and refer to it through the field.
                MVCViewRepeaterElementCreator<FileExtensionModelValueNode> repeaterBLRPCreator = null;

                                                // ValueNode is a lambda, so Model.BlackList is read
                                                // whenever the repeater asks for its value node,
                                                // whereas the element creator below receives the
                                                // BlackList instance current at this call.
                                                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptBLRP =
                    new MVCViewRepeater(null)
                    {
                        Controller = this,
                        Id = "mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptBLRP",
                        ValueNode = () => Model.BlackList,
                        ParentElement = _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList,
                    };

                // The row factory takes row index n and its node and builds a repeater element
                // wrapping a single item; that item holds the div produced for the row. Row 0
                // therefore yields repeater element, then item, then a div whose id ends in
                // "_divBLC2_0".
                repeaterBLRPCreator = (rowIdxBLRP, item) =>
                {
                    // The repeater element is tied to the repeater field and the row index; the
                    // item receives it both through its constructor and as ParentElement, and is
                    // added to Items so the row renders it.
                    MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptBLRP, rowIdxBLRP, null)
                    {
                        Controller = this,
                    };
                    MVCViewRepeaterElementItem repeaterElementItem = new MVCViewRepeaterElementItem(repeaterElement, null);
                    repeaterElementItem.ParentElement = repeaterElement;
                    repeaterElement.Items.Add(repeaterElementItem);

                    // The div and its three children receive the item as parent and the row index
                    // for their ids.
                    MVCViewDiv divBLC2 = InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2Element(repeaterElementItem, item, rowIdxBLRP);
                    repeaterElementItem.Elements.Add(divBLC2);

                    return repeaterElement;
                };
                
                // Connects the factory to the repeater through a creator typed over
                // FileExtensionModelValueNode and FileExtensionModel, fed with the current
                // BlackList.
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptBLRP.ElementCreator = 
                new MVCViewRepeaterValueNodeElementsCreator<FileExtensionModelValueNode, FileExtensionModel>(
                    Model.BlackList, repeaterBLRPCreator);

								// Only an existing, enabled BlackList node gets a node identifier,
								// whose name equals the repeater id and so links the model node to
								// this element; a null or disabled list is left without one.
								if (!object.ReferenceEquals(Model.BlackList, null) && Model.BlackList.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.BlackList);
					nodeIdentifier.Name = "mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptBLRP";
					Model.BlackList.NodeId = nodeIdentifier;
				}
            }
        }




        /// <summary>
        /// Builds the per-row container div whose children are, in order, the "&lt;li&gt;" literal,
        /// the extension label and the "&lt;/li&gt;" literal; that order is what makes each row
        /// render as one list item. Unlike the static elements, these are created fresh on every
        /// call and not cached in fields.
        /// </summary>
        public virtual MVCViewDiv InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2Element(MVCViewElement parent, FileExtensionModelValueNode item , int rowIdxBLRP)        {
            MVCViewDiv element = new MVCViewDiv(null)
            {
                Controller = this,
                Id = string.Format("mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptBLRP_rpteBLE_divBLC2_{0}",  rowIdxBLRP),
                ParentElement = parent,
            };
            // The child collection is created here because the Add calls below need it to be
            // non-null.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                                MVCViewLiteral divBlackList = InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2LI1Element(element, item , rowIdxBLRP);
            element.ChildElements.Add(divBlackList);

                                                MVCViewLabel divBlackList2 = InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2BLCLElement(element, item , rowIdxBLRP);
            element.ChildElements.Add(divBlackList2);

                                                MVCViewLiteral divBlackList3 = InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2LI2Element(element, item , rowIdxBLRP);
            element.ChildElements.Add(divBlackList3);

            return element;
        }





        /// <summary>
        /// Creates the row literal emitting "&lt;li&gt;"; the row index in the id keeps ids unique
        /// across rows, so row 2 ends in "_divBLC2_2_litLI1". The item argument is not read.
        /// </summary>
        public virtual MVCViewLiteral InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2LI1Element(MVCViewElement parent, FileExtensionModelValueNode item , int rowIdxBLRP)        {
            MVCViewLiteral element = new MVCViewLiteral(null)
            {
                Controller = this,
                Id = string.Format("mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptBLRP_rpteBLE_divBLC2_{0}_litLI1",  rowIdxBLRP),
                ParentElement = parent,
                Text = new StringValueWrapper("<li>"),
            };
                                                                                                                                                            // Same export of format values into
                                                                                                                                                            // data-sentencevalues as for the list literal; for
                                                                                                                                                            // other text types nothing is added.
                                                                                                                                                            if(element.Text is StringFormatValueWrapper)
                            {
                                List<object> sentenceValues = new List<object>();
                                StringFormatValueWrapper stringFormatValueWrapper = element.Text as StringFormatValueWrapper;
                                foreach (var val in stringFormatValueWrapper.Values)
                                {
                                    sentenceValues.Add(new
                                    {
                                        wrapperName = "",

                                        value = val.HasValue ? val.Value : ""

                                    });
                                }
                                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                            }
                                            return element;
        }

        /// <summary>
        /// Creates the label showing the row's file extension. ValueNode defers reading
        /// item.Value.Extension until the label asks for it, while Text is fixed at this point.
        /// </summary>
        public virtual MVCViewLabel InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2BLCLElement(MVCViewElement parent, FileExtensionModelValueNode item , int rowIdxBLRP)        {
            // Text is the Extension node itself when the row has a value and that node has a
            // value; otherwise Text is null, so an empty row yields a label without text.
            MVCViewLabel element = new MVCViewLabel(null)
            {
                Controller = this,
                Id = string.Format("mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptBLRP_rpteBLE_divBLC2_{0}_lblBLCL",  rowIdxBLRP),
                                ValueNode = () => item.Value.Extension,
                                ParentElement = parent,
                Text = item.HasValue  && item.Value.Extension.HasValue ? item.Value.Extension : null,
            };
                                            // If the Extension node is a format wrapper, its
                                            // values are exported into data-sentencevalues in the
                                            // same way as the literals.
                                            if(element.Text is StringFormatValueWrapper)
                            {
                                List<object> sentenceValues = new List<object>();
                                StringFormatValueWrapper stringFormatValueWrapper = element.Text as StringFormatValueWrapper;
                                foreach (var val in stringFormatValueWrapper.Values)
                                {
                                    sentenceValues.Add(new
                                    {
                                        wrapperName = "",

                                        value = val.HasValue ? val.Value : ""

                                    });
                                }
                                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                            }
                                                                                                                            
				// Enabled Extension nodes of rows that have a value get a node identifier named
				// exactly like the label id, such as "..._divBLC2_4_lblBLCL" for row 4, so each
				// row's model node maps to its own label.
				if(item.HasValue  && !object.ReferenceEquals(item.Value.Extension, null) && item.Value.Extension.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Extension);
					nodeIdentifier.Name = string.Format("mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptBLRP_rpteBLE_divBLC2_{0}_lblBLCL",  rowIdxBLRP);
					item.Value.Extension.NodeId = nodeIdentifier;
				}
            return element;
        }

        /// <summary>
        /// Creates the row literal emitting "&lt;/li&gt;", which closes the item opened by the
        /// "&lt;li&gt;" literal; its id ends in "_litLI2" after the row index.
        /// </summary>
        public virtual MVCViewLiteral InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2LI2Element(MVCViewElement parent, FileExtensionModelValueNode item , int rowIdxBLRP)        {
            MVCViewLiteral element = new MVCViewLiteral(null)
            {
                Controller = this,
                Id = string.Format("mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptBLRP_rpteBLE_divBLC2_{0}_litLI2",  rowIdxBLRP),
                ParentElement = parent,
                Text = new StringValueWrapper("</li>"),
            };
                                                                                                                                                            if(element.Text is StringFormatValueWrapper)
                            {
                                List<object> sentenceValues = new List<object>();
                                StringFormatValueWrapper stringFormatValueWrapper = element.Text as StringFormatValueWrapper;
                                foreach (var val in stringFormatValueWrapper.Values)
                                {
                                    sentenceValues.Add(new
                                    {
                                        wrapperName = "",

                                        value = val.HasValue ? val.Value : ""

                                    });
                                }
                                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                            }
                                            return element;
        }




		/// <summary>
		/// Creates the literal emitting the closing "&lt;/ul&gt;" under the same container field as
		/// the opening literal; like that one, it is built once and reads the container at call
		/// time.
		/// </summary>
		public virtual void InitializeBlackListDialogmodalContentTablerow1cell1BlackListUL2Element()
        {
            if (_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2 == null)
            {
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2 = 
                    new MVCViewLiteral(null)
                    {
                        Controller = this,
                        Id = "mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_litUL2",
                        ParentElement = _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList,
                        Text = new StringValueWrapper("</ul>"),
                    };
                                                                                                            // Same format-value export as the opening literal,
                                                                                                            // applied to the closing tag's text.
                                                                                                            if(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Text is StringFormatValueWrapper)
                            {
                                List<object> sentenceValues = new List<object>();
                                StringFormatValueWrapper stringFormatValueWrapper = _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Text as StringFormatValueWrapper;
                                foreach (var val in stringFormatValueWrapper.Values)
                                {
                                    sentenceValues.Add(new
                                    {
                                        wrapperName = "",

                                        value = val.HasValue ? val.Value : ""

                                    });
                                }
                                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                            }
                                                        }
        }




		/// <summary>
		/// Creates the dialog's Ok button once, parented to the dialog field as it stands at call
		/// time, and wires its client-side click.
		/// </summary>
		public virtual void InitializeBlackListActionDialogModalElement()
        {
            if (_btnBlackListActionDialogModal == null)
            {
	                // A single wrapper serves as help text, title and visible text, so all three
	                // show "Ok" and stay the same object.
	                IValueWrapper<string> btnBlackListActionDialogModalHelpText = new StringValueWrapper("Ok");
                
                _btnBlackListActionDialogModal =
                new MVCViewButton("CommonLibrary.Documents.DocumentAlternateUpload.btnBlackListActionDialogModal")
                {
                	Controller = this,
                    Id = "btnBlackListActionDialogModal",
                    CssClass = "btn btn-sm btn-secondary",
                    ParentElement = this._mdboxBlackListDialog,
					HelpText = btnBlackListActionDialogModalHelpText,
					Title = btnBlackListActionDialogModalHelpText,
                    Text = btnBlackListActionDialogModalHelpText,
                };
                                // The button's text goes through the same format-value export as
                                // the literals before the click trigger is attached.
                                if(_btnBlackListActionDialogModal.Text is StringFormatValueWrapper)
                            {
                                List<object> sentenceValues = new List<object>();
                                StringFormatValueWrapper stringFormatValueWrapper = _btnBlackListActionDialogModal.Text as StringFormatValueWrapper;
                                foreach (var val in stringFormatValueWrapper.Values)
                                {
                                    sentenceValues.Add(new
                                    {
                                        wrapperName = "",

                                        value = val.HasValue ? val.Value : ""

                                    });
                                }
                                _btnBlackListActionDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);

                            }
                
               // A click runs a client-side call to CloseModalDialog with
               // InsertThisLiteralAsFirstArgument set; no server-side handler is attached here.
               _btnBlackListActionDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true});
            }
        }

    }
}
