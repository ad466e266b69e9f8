// ---------------------------------------------------------------
// THIS FILE IS GENERATED - MANUAL ALTERATIONS MAY BE LOST
// ---------------------------------------------------------------

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>
	/// Representes the base for all Controllers extern. Automatically generated.<br />
	/// </summary>   
	/// 	<remarks>
	/// This is a automatically generated class! Manual changes may be lost!
	///	ALL elements must have ids assigned to them. Otherwise MVC Lib can not handle it.
    ///	</remarks>
    public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase <DocumentUploaderModel>
    {
		
        
	
	#region Element Initializers - element tree structure

		/// <summary>
		/// Automatically created element initializer for element with Id: tdFileDescription1P2Gen_spnFileDescription
		/// </summary>
		/// <param name="fileDescriptionColumn">Parent - FileDescriptionColumn element instance.</param>
		/// <param name="item">Data item instance that is used with current element initliazer.</param>
		/// <param name="rowIdxMultipleSFilesGrid">Zero based row index for context.</param>
		public virtual MVCViewSpan InitializeFileDescription1P2GenFileDescriptionElement(MVCViewElement fileDescriptionColumn, DocumentModelValueNode item, int rowIdxMultipleSFilesGrid)
		{
			// Text is left null when the row or its description has no value, so the span renders
			// empty and nothing is serialized below.
			MVCViewSpan fileDescription1P2GenFileDescriptionElement = new MVCViewSpan(null) 
			{ 
				Controller = this, 
				Id = string.Format("tdFileDescription1P2Gen_spnFileDescription_{0}", rowIdxMultipleSFilesGrid),
				ParentElement = fileDescriptionColumn,
				Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null
 
			};
			
			// For format-wrapped text, each format value is serialized into the
			// data-sentencevalues attribute with an empty culture code. A value that has no
			// content is written as an empty string.
			if (fileDescription1P2GenFileDescriptionElement.Text is StringFormatValueWrapper)
			{
				var culturePathValueCollection = new List<object>();
				var stringFormatValue = fileDescription1P2GenFileDescriptionElement.Text as StringFormatValueWrapper;
				
				foreach (var valueWr in stringFormatValue.Values)
				{
					culturePathValueCollection.Add(new { CultureCode = string.Empty, CulturePath = valueWr.HasValue ? valueWr.Value : string.Empty});
				}
				fileDescription1P2GenFileDescriptionElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(culturePathValueCollection);
			}
			
			return fileDescription1P2GenFileDescriptionElement;
		}
		/// <summary>
		/// Automatically created element initializer for element with Id: tdFileName1P2Gen_lnkLnkDownloadDocument
		/// </summary>
		/// <param name="fileNameColumn">Parent - FileNameColumn element instance.</param>
		/// <param name="item">Data item instance that is used with current element initliazer.</param>
		/// <param name="rowIdxMultipleSFilesGrid">Zero based row index for context.</param>
		public virtual MVCViewLink InitializeFileName1P2GenLnkDownloadDocumentElement(MVCViewElement fileNameColumn, DocumentModelValueNode item, int rowIdxMultipleSFilesGrid)
		{
			MVCViewLink fileName1P2GenLnkDownloadDocumentElement = new MVCViewLink(null) 
			{ 
				Controller = this, 
				Id = string.Format("tdFileName1P2Gen_lnkLnkDownloadDocument_{0}", rowIdxMultipleSFilesGrid),
				IsVisible = new DelegateValueWrapper<bool?>( () => 
				{ 
					// Visible when IsEncrypted is unset or false, so a row whose flag is missing
					// shows both this link and the plain-text name span.
					return (!item.Value.IsEncrypted.HasValue || object.Equals(item.Value.IsEncrypted.Value, false));
				}),
				ParentElement = fileNameColumn,
				Text = item.Value.Name,
				OpenInNewWindow = new DelegateValueWrapper<bool>( () => 
				{ 
					return false; 
				}),
			};
			
			// Same serialization as the description span. Here Text is assigned without the
			// HasValue guard the span uses, so item.Value must be present.
			if (fileName1P2GenLnkDownloadDocumentElement.Text is StringFormatValueWrapper)
			{
				var culturePathValueCollection = new List<object>();
				var stringFormatValue = fileName1P2GenLnkDownloadDocumentElement.Text as StringFormatValueWrapper;
				
				foreach (var valueWr in stringFormatValue.Values)
				{
					culturePathValueCollection.Add(new { CultureCode = string.Empty, CulturePath = valueWr.HasValue ? valueWr.Value : string.Empty});
				}
				fileName1P2GenLnkDownloadDocumentElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(culturePathValueCollection);
			}
			
			// Clicking the link sends an AJAX GET to DownloadDocument with the document id and
			// blocks the form while the request runs.
			fileName1P2GenLnkDownloadDocumentElement.OnClick
				.Add(new MVCViewElementCallActionTrigger 
				{ 
					AreaName = AREA_NAME,
					ControllerName = "DocumentUploader", 
					ActionName = "DownloadDocument",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection() 
					{ 
						new MVCViewArgument()
						{
							// This argument name must match the DownloadDocument action's
							// parameter name.
							Name = "documentId",
							Value = item.Value.Id,
						}
					},
				});
			
			// The service action key is written as "Controller.Action" and must match the
			// trigger's controller and action above.
			this.GetServiceActionConfiguration(new List<string>() 
				{ 
					 "DocumentUploader.DownloadDocument" 
				}, fileName1P2GenLnkDownloadDocumentElement);
			
			return fileName1P2GenLnkDownloadDocumentElement;
		}
		/// <summary>
		/// Automatically created element initializer for element with Id: tdFileName1P2Gen_spnFileName
		/// </summary>
		/// <param name="fileNameColumn">Parent - FileNameColumn element instance.</param>
		/// <param name="item">Data item instance that is used with current element initliazer.</param>
		/// <param name="rowIdxMultipleSFilesGrid">Zero based row index for context.</param>
		public virtual MVCViewSpan InitializeFileName1P2GenFileNameElement(MVCViewElement fileNameColumn, DocumentModelValueNode item, int rowIdxMultipleSFilesGrid)
		{
			// The name span is shown as plain text when the download link is hidden.
			MVCViewSpan fileName1P2GenFileNameElement = new MVCViewSpan(null) 
			{ 
				Controller = this, 
				Id = string.Format("tdFileName1P2Gen_spnFileName_{0}", rowIdxMultipleSFilesGrid),
				IsVisible = new DelegateValueWrapper<bool?>( () => 
				{ 
					// Visible when IsEncrypted is unset or true. Together with the download link,
					// an encrypted file shows only plain text, an unencrypted one only the link,
					// and an unset flag shows both.
					return (!item.Value.IsEncrypted.HasValue || object.Equals(item.Value.IsEncrypted.Value, true));
				}),
				ParentElement = fileNameColumn,
				Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null
 
			};
			
			if (fileName1P2GenFileNameElement.Text is StringFormatValueWrapper)
			{
				var culturePathValueCollection = new List<object>();
				var stringFormatValue = fileName1P2GenFileNameElement.Text as StringFormatValueWrapper;
				
				foreach (var valueWr in stringFormatValue.Values)
				{
					culturePathValueCollection.Add(new { CultureCode = string.Empty, CulturePath = valueWr.HasValue ? valueWr.Value : string.Empty});
				}
				fileName1P2GenFileNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(culturePathValueCollection);
			}
			
			return fileName1P2GenFileNameElement;
		}
		/// <summary>
		/// Automatically created element initializer for element with Id: tdSize1P2Gen_lblSize
		/// </summary>
		/// <param name="sizeColumn">Parent - SizeColumn element instance.</param>
		/// <param name="item">Data item instance that is used with current element initliazer.</param>
		/// <param name="rowIdxMultipleSFilesGrid">Zero based row index for context.</param>
		public virtual MVCViewLabel InitializeSize1P2GenSizeElement(MVCViewElement sizeColumn, DocumentModelValueNode item, int rowIdxMultipleSFilesGrid)
		{
			MVCViewLabel size1P2GenSizeElement = new MVCViewLabel(null) 
			{ 
				Controller = this, 
				Id = string.Format("tdSize1P2Gen_lblSize_{0}", rowIdxMultipleSFilesGrid),
				ParentElement = sizeColumn
			};
			
				// The size text is evaluated lazily through a delegate. The base GetFileSize3
				// returns null, so nothing is shown until a derived controller overrides it.
				size1P2GenSizeElement.Text = new DelegateValueWrapper<string>(() => { return GetFileSize3(item.Value.Size); });
			if (size1P2GenSizeElement.Text is StringFormatValueWrapper)
			{
				var culturePathValueCollection = new List<object>();
				var stringFormatValue = size1P2GenSizeElement.Text as StringFormatValueWrapper;
				
				foreach (var valueWr in stringFormatValue.Values)
				{
					culturePathValueCollection.Add(new { CultureCode = string.Empty, CulturePath = valueWr.HasValue ? valueWr.Value : string.Empty});
				}
				size1P2GenSizeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(culturePathValueCollection);
			}
			
			return size1P2GenSizeElement;
		}
		/// <summary>
		/// Extension point for the hand-written controller. It receives the raw size value and
		/// returns the display text, and returning null leaves the label empty.
		/// </summary>
		protected virtual string GetFileSize3(object size)
		{
			return null;
		}
		
		/// <summary>
		/// Automatically created element initializer for element with Id: divSignaturesDiv2Gen
		/// </summary>
		/// <param name="signatureColColumn">Parent - SignatureColColumn element instance.</param>
		/// <param name="item">Data item instance that is used with current element initliazer.</param>
		/// <param name="rowIdxMultipleSFilesGrid">Zero based row index for context.</param>
		public virtual MVCViewDiv InitializeSignaturesDiv2GenElement(MVCViewElement signatureColColumn, DocumentModelValueNode item, int rowIdxMultipleSFilesGrid)
		{
			MVCViewDiv signaturesDiv2GenElement = new MVCViewDiv(null) 
			{ 
				Controller = this, 
				Id = string.Format("divSignaturesDiv2Gen_{0}", rowIdxMultipleSFilesGrid),
				IsVisible = new DelegateValueWrapper<bool?>( () => 
				{ 
					// All four conditions must hold: the signed flag set and true, and a
					// signatures node present with at least one child. A signed file with no
					// signature entries keeps the div hidden.
					return (item.Value.IsSigned.HasValue && object.Equals(item.Value.IsSigned.Value, true) && item.Value.Signatures.HasValue && item.Value.Signatures.Value.ChildNodesCount > 0);
				}),
				ParentElement = signatureColColumn
			};
			
			// The child collection must exist before the repeater is added below.
			signaturesDiv2GenElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// Sub element - start -
			MVCViewRepeater signaturesDiv2GenSignaturesElement = InitializeSignaturesDiv2GenSignaturesElement(signaturesDiv2GenElement, item, rowIdxMultipleSFilesGrid);
			signaturesDiv2GenElement.ChildElements.Add(signaturesDiv2GenSignaturesElement);
			// Sub element - end -
			
			return signaturesDiv2GenElement;
		}
		/// <summary>
		/// Automatically created element initializer for element with Id: divSignaturesDiv2Gen_rptSignatures
		/// </summary>
		/// <param name="parent">Parent instance element.</param>
		/// <param name="item">Data item instance that is used with current element initliazer.</param>
		/// <param name="rowIdxMultipleSFilesGrid">Zero based row index for context.</param>
		public virtual MVCViewRepeater InitializeSignaturesDiv2GenSignaturesElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxMultipleSFilesGrid)
		{
			// The repeater Id inserts the grid row index before the suffix, so each grid row gets
			// its own signatures repeater.
			MVCViewRepeater signaturesDiv2GenSignaturesElement = new MVCViewRepeater(null) 
			{ 
				Controller = this, 
				Id = string.Format("divSignaturesDiv2Gen_{0}_rptSignatures", rowIdxMultipleSFilesGrid),
				ValueNode = () => { return item.Value.Signatures; },
				ParentElement = parent,
			};
			
			// Called once per signature with that signature's zero-based index. Each call wraps
			// one content zone in a repeater element and item.
			var repeaterElementCreator = new MVCViewRepeaterElementCreator<SignatureModelValueNode>((int rowIdxSignatures, SignatureModelValueNode signaturesItem) =>
			{
				var signaturesDiv2GenRepeaterElement = 
					new MVCViewRepeaterElement(signaturesDiv2GenSignaturesElement,
						rowIdxSignatures, 
						null) { Controller = this };
				
				var signaturesDiv2GenRepeaterElementItem = new MVCViewRepeaterElementItem(signaturesDiv2GenRepeaterElement,
					null);
				
				// The item is linked to its element both through ParentElement and through the
				// element's Items collection.
				signaturesDiv2GenRepeaterElementItem.ParentElement = signaturesDiv2GenRepeaterElement;
				signaturesDiv2GenRepeaterElement.Items.Add(signaturesDiv2GenRepeaterElementItem);
				
				// Sub element - start -
				MVCViewContentZone signaturesDiv2GenCtzReplySignatureElement = InitializeReplySignatureElement(signaturesDiv2GenRepeaterElementItem, signaturesItem, rowIdxSignatures, item, rowIdxMultipleSFilesGrid);
				signaturesDiv2GenRepeaterElementItem.Elements.Add(signaturesDiv2GenCtzReplySignatureElement);
				// Sub element - end -
				
				return signaturesDiv2GenRepeaterElement;
			});
			
			signaturesDiv2GenSignaturesElement.ElementCreator = 
				new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(item.Value.Signatures, repeaterElementCreator);
				MVCViewElementNodeIdentifier signaturesDiv2GenSignaturesElementIdentifier;
				// The node identifier is attached only when the row has a value and its signatures
				// node exists and is enabled. Otherwise the repeater keeps its element Id but the
				// value node gets no NodeId.
				if (item.HasValue && item.Value.Signatures != null && item.Value.Signatures.IsEnabled)
				{
					signaturesDiv2GenSignaturesElementIdentifier = new MVCViewElementNodeIdentifier(item.Value.Signatures);
				// This name matches the repeater Id built above, so the value node and the
				// rendered element share one identifier per grid row.
				signaturesDiv2GenSignaturesElementIdentifier.Name = string.Format("divSignaturesDiv2Gen_{0}_rptSignatures", rowIdxMultipleSFilesGrid);
				item.Value.Signatures.NodeId = signaturesDiv2GenSignaturesElementIdentifier;
				}
			
			return signaturesDiv2GenSignaturesElement;
		}
		/// <summary>
		/// Automatically created element initializer for element with Id: ctzReplySignature
		/// </summary>
		/// 
		/// <param name="parent">Parent instance element.</param>
		/// <param name="signaturesItem">Data item instance that is used with current element initliazer.</param>
		/// <param name="rowIdxSignatures">Current zero based row index.</param>
		/// <param name="item">Data item instance that is used with current element initliazer.</param>
		/// <param name="rowIdxMultipleSFilesGrid">Zero based row index for context.</param>
		public virtual MVCViewContentZone InitializeReplySignatureElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxMultipleSFilesGrid)
		{
			// The Id carries both indexes, grid row first and then signature row. Row 2, signature
			// 0 gives "ctzReplySignature_2_0", which keeps zones unique across the whole grid.
			MVCViewContentZone signaturesDiv2GenCtzReplySignatureElement = new MVCViewContentZone(null) 
			{ 
				Controller = this, 
				Id = string.Format("ctzReplySignature_{0}_{1}", rowIdxMultipleSFilesGrid, rowIdxSignatures),
				ParentElement = parent,
				Mode = ContentZoneModeEnum.Action,
				MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail",
				ActionName = "GetSignatureDetailSimple",
				Arguments = new MVCViewArgumentCollection() 
				{
					new MVCViewArgument()
					{
						Name = "signatureId",
						Value = signaturesItem.Value.Id,
					},
					new MVCViewArgument()
					{
						Name = "processCodeBuyer",
						Value = this.Model.ProcessCodeBuyer,
					},
					new MVCViewArgument()
					{
						Name = "processCodeSupplier",
						Value = this.Model.ProcessCodeSupplier,
					},
					new MVCViewArgument()
					{
						Name = "currentLanguage",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage),
					},
					new MVCViewArgument()
					{
						Name = "currentCulture",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode),
					}
				},
			};
			
			// The key must match the zone's target instance and action,
			// "SignatureDetail.GetSignatureDetailSimple".
			this.GetServiceActionConfiguration(new List<string>() 
				{ 
					 "SignatureDetail.GetSignatureDetailSimple" 
				}, signaturesDiv2GenCtzReplySignatureElement);
			
			return signaturesDiv2GenCtzReplySignatureElement;
		}
		#endregion
	}
}
