/*
 * Builds the view elements for one row of a signatures grid from a SignatureModelValueNode and a
 * row index. Each Initialize method creates one element, links it to this controller and its
 * parent column, and gives it an Id that ends with the row index so that rows do not clash. The
 * file-detail column is built as a chain: the table builder calls the row builder, which calls the
 * cell builder, which calls the content-zone builders. Each builder adds the child it gets back to
 * its own ChildElements or Cells. The span builders use the same step to serialize format values
 * into a data attribute. Where a model field is present and enabled, an identifier carrying the
 * element's name is attached to that field.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel>
	{
		/// <summary>
		/// Builds the file-name span for one row, so row 3 gets the Id "tdFileNameP2Gen_spnName_3".
		/// Text stays null when the item has no value or its Name has no value.
		/// </summary>
		public virtual MVCViewSpan InitializeFileNameP2GenNameElement(MVCViewElement fileNameColumn, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
			var element = new MVCViewSpan(null)
			{ 
			Controller = this, 
			Id = string.Format("tdFileNameP2Gen_spnName_{0}", rowIdxSignaturesGrid), 
			ValueNode = () => item.Value.Name, 
			ParentElement = fileNameColumn, 
			Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : (IValueWrapper<string>)null};if (element.Text is StringFormatValueWrapper)
			{
			// This runs only when Text is a StringFormatValueWrapper. Each format value becomes an
			// entry with an empty CultureCode and its text, or an empty string when the value has
			// none. The list is then serialized into the data-sentencevalues attribute.
			var sentenceValues = new List<object>();
			var valueExpression = element.Text as StringFormatValueWrapper;
			foreach (var culturesText in valueExpression.Values)
			{
			sentenceValues.Add(new { CultureCode = string.Empty, Text = culturesText.HasValue ? culturesText.Value : string.Empty });
			}
			element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
            // This is reached only when the item has a value and Name is non-null and enabled. The
            // identifier takes the same string as the span's Id, which ties the model field to
            // this span.
            var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
            nodeIdentifier.Name = string.Format("tdFileNameP2Gen_spnName_{0}", rowIdxSignaturesGrid);
            item.Value.Name.NodeId = nodeIdentifier;
            }
			return element;
        }
		/// <summary>
		/// The span's visibility is a delegate over the item that checks whether IsFileValid's
		/// inner value equals true. InitializeInvalidGenElement uses the same expression compared
		/// with false.
		/// </summary>
		public virtual MVCViewSpan InitializeValidGenElement(MVCViewElement fileIsValidColumn, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
        	// A single wrapper is shared by HelpText, Title and Text, so all three show the same
        	// literal.
        	var validText = new StringValueWrapper("Valid");
			var element = new MVCViewSpan("CommonLibrary.Documents.DocumentDisplay.spnValidGen@")
			{ 
			Controller = this, 
			Id = string.Format("spnValidGen_{0}", rowIdxSignaturesGrid), 
			IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.IsFileValid.Value.Value == true), 
			ParentElement = fileIsValidColumn, 
			HelpText = validText, 
			Title = validText, 
			Text = validText};if (element.Text is StringFormatValueWrapper)
			{
			var sentenceValues = new List<object>();
			var valueExpression = element.Text as StringFormatValueWrapper;
			foreach (var culturesText in valueExpression.Values)
			{
			sentenceValues.Add(new { CultureCode = string.Empty, Text = culturesText.HasValue ? culturesText.Value : string.Empty });
			}
			element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
			return element;
        }
		public virtual MVCViewSpan InitializeInvalidGenElement(MVCViewElement fileIsValidColumn, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
        	// Mirrors the valid span, but with its own Id prefix and the "Invalid" literal for all
        	// three texts.
        	var invalidText = new StringValueWrapper("Invalid");
			var element = new MVCViewSpan("CommonLibrary.Documents.DocumentDisplay.spnInvalidGen@")
			{ 
			Controller = this, 
			Id = string.Format("spnInvalidGen_{0}", rowIdxSignaturesGrid), 
			IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.IsFileValid.Value.Value == false), 
			ParentElement = fileIsValidColumn, 
			HelpText = invalidText, 
			Title = invalidText, 
			Text = invalidText};if (element.Text is StringFormatValueWrapper)
			{
			var sentenceValues = new List<object>();
			var valueExpression = element.Text as StringFormatValueWrapper;
			foreach (var culturesText in valueExpression.Values)
			{
			sentenceValues.Add(new { CultureCode = string.Empty, Text = culturesText.HasValue ? culturesText.Value : string.Empty });
			}
			element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
			return element;
        }
		/// <summary>
		/// Builds a read-only date box, because IsEnabled is false. Its Id and Name are both
		/// "dtmbLastValidation_{row}", and both Value and ValueNode point at LastValidation.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeLastValidationElement(MVCViewElement lastValidationColumn, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
        	var emptyText = new StringValueWrapper("");
			var element = new MVCViewDateTimeBox("CommonLibrary.Documents.DocumentDisplay.dtmbLastValidation@")
			{ 
			Controller = this, 
			Id = string.Format("dtmbLastValidation_{0}", rowIdxSignaturesGrid), 
			Name = string.Format("dtmbLastValidation_{0}", rowIdxSignaturesGrid), 
			ValueNode = () => item.Value.LastValidation, 
			IsEnabled = false, 
			ParentElement = lastValidationColumn, 
			HelpText = emptyText, 
			Title = emptyText, 
			Value = item.Value.LastValidation};element.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(element, "item_LastValidation"));
			// The identifier name inserts "_txt_", so row 0 gives "dtmbLastValidation_txt_0"
			// instead of the element Id "dtmbLastValidation_0".
			if (item.HasValue && item.Value.LastValidation != null && item.Value.LastValidation.IsEnabled)
            {
            var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.LastValidation);
            nodeIdentifier.Name = string.Format("dtmbLastValidation_txt_{0}", rowIdxSignaturesGrid);
            item.Value.LastValidation.NodeId = nodeIdentifier;
            }
			return element;
        }
		/// <summary>
		/// Starts the nested table for the file-detail column. The table gets one row, and that row
		/// gets one cell.
		/// </summary>
		public virtual MVCViewTable InitializeSignaturesGridFileDetailTableSignatureElement(MVCViewElement fileDetailColumn, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
			var element = new MVCViewTable(null)
			{ 
			Controller = this, 
			Id = string.Format("grdSignaturesGrid_tdFileDetail_tblTableSignature_{0}", rowIdxSignaturesGrid), 
			CssClass = "TableSignatures", 
			ParentElement = fileDetailColumn};
			// The collection is created before the row is built and added, because the table
			// starts without one.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var row1 = InitializeSignaturesGridFileDetailTableSignatureRow1Element(element, item, rowIdxSignaturesGrid);
			element.ChildElements.Add(row1);
			return element;
        }
		public virtual MVCViewTableRow InitializeSignaturesGridFileDetailTableSignatureRow1Element(MVCViewElement parent, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
			var element = new MVCViewTableRow(null)
			{ 
			Controller = this, 
			Id = string.Format("grdSignaturesGrid_tdFileDetail_tblTableSignature_{0}_trRow1", rowIdxSignaturesGrid),
			ParentElement = parent};
			// The row needs a new Cells collection before its single cell is added.
			element.Cells = new MVCViewTableCellCollection();
			var cell1 = InitializeSignaturesGridFileDetailTableSignatureRow1Cell1Element(element, item, rowIdxSignaturesGrid);
			element.Cells.Add(cell1);
			return element;
        }
		public virtual MVCViewTableCell InitializeSignaturesGridFileDetailTableSignatureRow1Cell1Element(MVCViewElement parent, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
			var element = new MVCViewTableCell(null)
			{ 
			Controller = this, 
			Id = string.Format("grdSignaturesGrid_tdFileDetail_tblTableSignature_{0}_trRow1_tdCell1", rowIdxSignaturesGrid), 
			ParentElement = parent};
			// Two content zones are added in order: first the full signature detail, then the
			// community variant.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var ctzSignature = InitializeSignaturesGridFileDetailTableSignatureRow1Cell1SignatureElement(element, item, rowIdxSignaturesGrid);
            element.ChildElements.Add(ctzSignature);
            var ctzSignatureCommunity = InitializeSignaturesGridFileDetailTableSignatureRow1Cell1SignatureCommunityElement(element, item, rowIdxSignaturesGrid);
            element.ChildElements.Add(ctzSignatureCommunity);
			return element;
        }
		/// <summary>
		/// Builds a zone in Action mode that loads GetSignatureDetailFull from the SignatureDetail
		/// instance. It is visible when Model.InCommunity has no value or its value is false. The
		/// arguments pass the signature Id, is4Community as false through default(bool), and both
		/// process codes from the model. They also pass the language and culture read from the
		/// current user context when the zone is built. After the initializer,
		/// GetServiceActionConfiguration is called with the matching
		/// "SignatureDetail.GetSignatureDetailFull" key and the new element.
		/// </summary>
		public virtual MVCViewContentZone InitializeSignaturesGridFileDetailTableSignatureRow1Cell1SignatureElement(MVCViewElement parent, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
			var element = new MVCViewContentZone(null)
			{ 
			Controller = this, 
			Id = string.Format("grdSignaturesGrid_tdFileDetail_tblTableSignature_{0}_trRow1_tdCell1_ctzSignature", rowIdxSignaturesGrid), 
			IsVisible = new DelegateValueWrapper<bool?>(() => !Model.InCommunity.HasValue || Model.InCommunity.Value.Value == false), 
			ParentElement = parent, 
			Mode = ContentZoneModeEnum.Action, 
			MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail", 
			ActionName = "GetSignatureDetailFull", 
			Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "signatureId", Value = item.Value.Id }, new MVCViewArgument() { Name = "is4Community", Value = new BooleanValueWrapper(default(bool)) }, new MVCViewArgument() { Name = "processCodeBuyer", Value = Model.ProcessCodeBuyer }, new MVCViewArgument() { Name = "processCodeSupplier", Value = Model.ProcessCodeSupplier }, new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) } })};GetServiceActionConfiguration(new List<string>{"SignatureDetail.GetSignatureDetailFull"}, element);
			return element;
        }
	}
}
