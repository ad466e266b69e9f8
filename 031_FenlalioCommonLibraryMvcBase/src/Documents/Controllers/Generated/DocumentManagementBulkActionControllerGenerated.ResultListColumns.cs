/*
 * Builds the per-row view elements of the result list grid: an image for the image type and text
 * spans for classification description, description, name, user code and upload date. Each method
 * receives the column element it belongs under, the row's value node and the row index. The index
 * is appended to every element Id, so the same column yields a distinct Id on each row. Four of
 * the span builders follow one pattern: take text from the model value, copy any format values
 * into a data attribute, and link an enabled model value back to the span through a node
 * identifier.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentManagementBulkActionControllerGenerated :  AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
	{
		/// <summary>
		/// Returns an image whose Source is the row's ImageType value, placed under the given
		/// column element.
		/// </summary>
		public virtual MVCViewImage InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListimageTypeimageElement(MVCViewElement imageTypeColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One wrapper instance is shared by HelpText and Title, so both show the same hover
			// text; Alt gets its own wrapper with the same text.
			var hoverTextWrapper = new  StringValueWrapper(@"ImageType");
			var imageElement = new  MVCViewImage("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdimageType_imgimage@Alt")
			{
				Controller = this,
				Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdimageType_imgimage_{0}", rowIdxResultList),
				Alt = new StringValueWrapper(@"ImageType"),
				ParentElement = imageTypeColumn,
				HelpText = hoverTextWrapper,
				Title = hoverTextWrapper,
				Source = item.Value.ImageType,
			};
			return imageElement;
		}
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocClassifDescColMatchingResultDocClassificationDescElement(MVCViewElement docClassifDescColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// ValueNode is a lambda, so item.Value.DocClassificationDesc is read each time it is
			// invoked, not when the span is built.
			var element = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocClassifDescCol_spnMatchingResultDocClassificationDesc_{0}", rowIdxResultList),
				ValueNode = () => item.Value.DocClassificationDesc,
				ParentElement = docClassifDescColColumn,
			};
			// The && short-circuits, so the field's HasValue is only read when the row itself has
			// a value; either missing value leaves Text null.
			element.Text = item.HasValue && item.Value.DocClassificationDesc.HasValue ? item.Value.DocClassificationDesc : null;
			// A null Text fails the is test, so the attribute is only written when the text is a
			// StringFormatValueWrapper.
			if (element.Text is StringFormatValueWrapper)
			{
				var listofFormatValues = new List<object>();
				var stringFormatWrapper = element.Text as StringFormatValueWrapper;
				foreach (var formatValue in stringFormatWrapper.Values)
				{
					// Each format value becomes a pair with an always-empty key; an unset value
					// becomes an empty string. For example, values "A" and unset produce
					// [{key:"",value:"A"},{key:"",value:""}].
					var keySelector = formatValue.HasValue ? formatValue.Value : string.Empty;
					listofFormatValues.Add(new { key = string.Empty, value = keySelector });
				}
				// The list is serialized into the data-sentencevalues attribute, so the format
				// values are carried in the rendered markup as well as in the wrapper.
				element.Attributes["data-sentencevalues"] = listofFormatValues.SerializeToHtmlAttribute<List<object>>();
			}
			// This tests for null rather than HasValue, so a field that is present but has no
			// value can still receive a node identifier when it is enabled.
			if (item.HasValue && item.Value.DocClassificationDesc != null)
			{
				if (item.Value.DocClassificationDesc.IsEnabled)
				{
					// The identifier's Name is set to the same string as the span's Id, which ties
					// this model value to the element on this row.
					var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.DocClassificationDesc);
					nodeIdentifier.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocClassifDescCol_spnMatchingResultDocClassificationDesc_{0}", rowIdxResultList);
					item.Value.DocClassificationDesc.NodeId = nodeIdentifier;
				}
			}
			return element;
		}
		/// <summary>
		/// Same steps as the classification span, applied to the row's Description value.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(MVCViewElement descriptionColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var element = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Description,
				ParentElement = descriptionColColumn,
			};
			// Text stays null when either the row or its Description has no value.
			element.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
			if (element.Text is StringFormatValueWrapper)
			{
				var listofFormatValues = new List<object>();
				var stringFormatWrapper = element.Text as StringFormatValueWrapper;
				foreach (var formatValue in stringFormatWrapper.Values)
				{
					var keySelector = formatValue.HasValue ? formatValue.Value : string.Empty;
					listofFormatValues.Add(new { key = string.Empty, value = keySelector });
				}
				element.Attributes["data-sentencevalues"] = listofFormatValues.SerializeToHtmlAttribute<List<object>>();
			}
			// A disabled Description keeps whatever NodeId it already had, because the assignment
			// below only runs for enabled values.
			if (item.HasValue && item.Value.Description != null)
			{
				if (item.Value.Description.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
					nodeIdentifier.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
					item.Value.Description.NodeId = nodeIdentifier;
				}
			}
			return element;
		}
		/// <summary>
		/// Same steps as the classification span, applied to the row's Name value.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var element = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Name,
				ParentElement = nameColColumn,
			};
			// The wrapper itself becomes the span text, so a StringFormatValueWrapper name reaches
			// the format branch below.
			element.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
			if (element.Text is StringFormatValueWrapper)
			{
				var listofFormatValues = new List<object>();
				var stringFormatWrapper = element.Text as StringFormatValueWrapper;
				foreach (var formatValue in stringFormatWrapper.Values)
				{
					var keySelector = formatValue.HasValue ? formatValue.Value : string.Empty;
					listofFormatValues.Add(new { key = string.Empty, value = keySelector });
				}
				element.Attributes["data-sentencevalues"] = listofFormatValues.SerializeToHtmlAttribute<List<object>>();
			}
			// The node identifier is only created when Name is non-null and enabled.
			if (item.HasValue && item.Value.Name != null)
			{
				if (item.Value.Name.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
					nodeIdentifier.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
					item.Value.Name.NodeId = nodeIdentifier;
				}
			}
			return element;
		}
		/// <summary>
		/// Same steps as the classification span, applied to the row's UserCode value.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUserCodeColMatchingResultUserCodeElement(MVCViewElement userCodeColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var element = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUserCodeCol_spnMatchingResultUserCode_{0}", rowIdxResultList),
				ValueNode = () => item.Value.UserCode,
				ParentElement = userCodeColColumn,
			};
			// Text stays null when either the row or its UserCode has no value.
			element.Text = item.HasValue && item.Value.UserCode.HasValue ? item.Value.UserCode : null;
			if (element.Text is StringFormatValueWrapper)
			{
				var listofFormatValues = new List<object>();
				var stringFormatWrapper = element.Text as StringFormatValueWrapper;
				foreach (var formatValue in stringFormatWrapper.Values)
				{
					var keySelector = formatValue.HasValue ? formatValue.Value : string.Empty;
					listofFormatValues.Add(new { key = string.Empty, value = keySelector });
				}
				element.Attributes["data-sentencevalues"] = listofFormatValues.SerializeToHtmlAttribute<List<object>>();
			}
			// An enabled UserCode gets a NodeId whose Name matches this row's span Id.
			if (item.HasValue && item.Value.UserCode != null)
			{
				if (item.Value.UserCode.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.UserCode);
					nodeIdentifier.Name = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUserCodeCol_spnMatchingResultUserCode_{0}", rowIdxResultList);
					item.Value.UserCode.NodeId = nodeIdentifier;
				}
			}
			return element;
		}
		/// <summary>
		/// Unlike the other spans, this one sets no ValueNode and assigns no node identifier; it
		/// only shows a formatted date.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUploadDateColMatchingResultUploadedDateTimeElement(MVCViewElement uploadDateColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var element = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUploadDateCol_spnMatchingResultUploadedDateTime_{0}", rowIdxResultList),
				ParentElement = uploadDateColColumn,
			};
			// The upload date is converted by DateHelper into a string wrapper for display;
			// ConvertToTimeZone in the helper's name is the only hint about time zones.
			element.Text = Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.UploadedDateTime.Value);
			// If the date helper returns a StringFormatValueWrapper, its values are copied into
			// data-sentencevalues the same way as in the other spans.
			if (element.Text is StringFormatValueWrapper)
			{
				var listofFormatValues = new List<object>();
				var stringFormatWrapper = element.Text as StringFormatValueWrapper;
				foreach (var formatValue in stringFormatWrapper.Values)
				{
					var keySelector = formatValue.HasValue ? formatValue.Value : string.Empty;
					listofFormatValues.Add(new { key = string.Empty, value = keySelector });
				}
				element.Attributes["data-sentencevalues"] = listofFormatValues.SerializeToHtmlAttribute<List<object>>();
			}
			// The caller receives the span with its parent already set to the upload date column.
			return element;
		}
	}
}
