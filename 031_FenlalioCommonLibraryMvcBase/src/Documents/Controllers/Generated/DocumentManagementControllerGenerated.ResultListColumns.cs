/*
 * Builds the view elements for the cells of each row in the search result grid. These are one
 * image for the image-type column, plus one span each for the classification description,
 * description, name and user code columns. Each method takes the column element, the row's result
 * node and the row index, and appends the row index to the element Id so ids differ across rows.
 * The four span methods share one shape: they set the text from the matching model value, copy the
 * values of a format wrapper into a data attribute, and, when the model value is enabled, stamp it
 * with a node identifier named like the span's Id.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
	{
		
		/// <summary>
		/// Creates the image for one row's image-type cell, with its source taken straight from the
		/// row's ImageType value. The same "ImageType" wrapper instance serves as both HelpText and
		/// Title, and the row index makes the Id unique: row 2 ends in "_imgimage_2".
		/// </summary>
		public virtual MVCViewImage InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListimageTypeimageElement(MVCViewElement imageTypeColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, global::System.Int32 rowIdxResultList)
		{
			var strWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ImageType");
			MVCViewImage MVCViewImage = new MVCViewImage("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdimageType_imgimage@Alt")
			{
				Controller = this,
				Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdimageType_imgimage_{0}", rowIdxResultList),
				Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ImageType"),
				ParentElement = imageTypeColumn,
				HelpText = strWrapper,
				Title = strWrapper,
				Source = item.Value.ImageType,



			};
			
			return MVCViewImage;
		}
		
		/// <summary>
		/// Creates the span for one row's classification description cell. The description, name
		/// and user code methods below repeat these exact steps for their own model value, so a
		/// change here usually belongs in all four.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDocClassifDescColMatchingResultDocClassificationDescElement(MVCViewElement docClassifDescColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, global::System.Int32 rowIdxResultList)
		{
			
			// ValueNode is a lambda capturing item, so it reads item.Value.DocClassificationDesc
			// each time it is invoked rather than once at construction.
			MVCViewSpan mvcViewSpan1 = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocClassifDescCol_spnMatchingResultDocClassificationDesc_{0}", rowIdxResultList),
				ValueNode = () => item.Value.DocClassificationDesc,
				ParentElement = docClassifDescColColumn
			};

			// Text stays null when the row or the description has no value, and a null then fails
			// the type test below, so no data attribute is written.
			mvcViewSpan1.Text = (item.HasValue && item.Value.DocClassificationDesc.HasValue) ? item.Value.DocClassificationDesc : null;

		// Only a format wrapper carries separate values. Each becomes an entry with an empty
		// Formatter and either its value or an empty string when that value is missing: a wrapper
		// with a set value "A" and one unset value yields two entries, Value "A" and Value "".
		if(mvcViewSpan1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var values = new List<object>();
				var format = mvcViewSpan1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var val in format.Values)
				{
					values.Add(new { Formatter = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
				}
				// The entries are serialized through JsonHelper.SerializeToHtmlAttribute and
				// stored under the data-sentencevalues attribute of this span.
				mvcViewSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// Missing or disabled values get no identifier. For an enabled one, the identifier's
			// Name repeats the span's Id string; row 5 gives
			// "..._spnMatchingResultDocClassificationDesc_5", tying the model node to the rendered
			// span.
			if(item.HasValue && item.Value.DocClassificationDesc != null && item.Value.DocClassificationDesc.IsEnabled)
			{
				var mvcViewSpan1NodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.DocClassificationDesc)
				{
					Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDocClassifDescCol_spnMatchingResultDocClassificationDesc_{0}", rowIdxResultList)
				};

				// This writes onto the row's model node, so building the element also changes the
				// model that item refers to.
				item.Value.DocClassificationDesc.NodeId = mvcViewSpan1NodeIdentifier;
			}
		
			
			return mvcViewSpan1;
		}
		
		/// <summary>
		/// Same steps as the classification description span, reading item.Value.Description and
		/// using the tdDescriptionCol ids.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(MVCViewElement descriptionColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, global::System.Int32 rowIdxResultList)
		{
			
			MVCViewSpan mvcViewSpan2 = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Description,
				ParentElement = descriptionColColumn
			};

			mvcViewSpan2.Text = (item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null;

		if(mvcViewSpan2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var values = new List<object>();
				var format = mvcViewSpan2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var val in format.Values)
				{
					values.Add(new { Formatter = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
				}
				mvcViewSpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// As above, the description node is stamped only when the row has a value and
			// Description is non-null and enabled.
			if(item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
			{
				var mvcViewSpan2NodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description)
				{
					Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList)
				};

				item.Value.Description.NodeId = mvcViewSpan2NodeIdentifier;
			}
		
			
			return mvcViewSpan2;
		}
		
		/// <summary>
		/// Same steps for the name column, bound to item.Value.Name with the tdNameCol ids.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, global::System.Int32 rowIdxResultList)
		{
			
			MVCViewSpan mvcViewSpan3 = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Name,
				ParentElement = nameColColumn
			};

			mvcViewSpan3.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;

		if(mvcViewSpan3.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var values = new List<object>();
				var format = mvcViewSpan3.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var val in format.Values)
				{
					values.Add(new { Formatter = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
				}
				mvcViewSpan3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// The name node receives its NodeId under the same three conditions, with a Name equal
			// to the span's Id for this row.
			if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				var mvcViewSpan3NodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name)
				{
					Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList)
				};

				item.Value.Name.NodeId = mvcViewSpan3NodeIdentifier;
			}
		
			
			return mvcViewSpan3;
		}
		
		/// <summary>
		/// Same steps for the user code column, bound to item.Value.UserCode with the tdUserCodeCol
		/// ids.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUserCodeColMatchingResultUserCodeElement(MVCViewElement userCodeColColumn, DocumentIndexedSearchQueryResultSetModelValueNode item, global::System.Int32 rowIdxResultList)
		{
			
			MVCViewSpan mvcViewSpan4 = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUserCodeCol_spnMatchingResultUserCode_{0}", rowIdxResultList),
				ValueNode = () => item.Value.UserCode,
				ParentElement = userCodeColColumn
			};

			mvcViewSpan4.Text = (item.HasValue && item.Value.UserCode.HasValue) ? item.Value.UserCode : null;

		if(mvcViewSpan4.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var values = new List<object>();
				var format = mvcViewSpan4.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var val in format.Values)
				{
					values.Add(new { Formatter = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
				}
				mvcViewSpan4.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// As in the other spans, a NodeId is assigned only when the row has a value and
			// UserCode is non-null and enabled; otherwise the node is left unchanged.
			if(item.HasValue && item.Value.UserCode != null && item.Value.UserCode.IsEnabled)
			{
				var mvcViewSpan4NodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.UserCode)
				{
					Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUserCodeCol_spnMatchingResultUserCode_{0}", rowIdxResultList)
				};

				item.Value.UserCode.NodeId = mvcViewSpan4NodeIdentifier;
			}
		
			
			return mvcViewSpan4;
		}			
	}
}
