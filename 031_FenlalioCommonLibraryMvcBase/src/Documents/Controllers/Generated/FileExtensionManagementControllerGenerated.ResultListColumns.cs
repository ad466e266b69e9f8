/*
 * Builds the per-row view elements for a grid of file extension search results: four read-only
 * spans (icon, name, extension, restricted flag) and an edit link. Each method takes the parent
 * column element, the row's value node and the row index. It creates an element whose Id ends in
 * that row index, so ids stay unique per row, then tags the model value with an identifier of the
 * same name. Every method repeats a block that copies the values of a StringFormatValueWrapper
 * text into a data-sentencevalues attribute, and the edit link also builds a URL to the
 * FileExtensionEdit Update action.
 */
#region Using Directives Generated

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;
using SystemBase = System.Type;


#endregion


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
		public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>
		{
			#region Constructors

			#endregion

			#region View Element Proper

			/// <summary>
			/// Builds the icon span for one result row; rowIdxResultList only feeds the Id suffix
			/// and the NodeId name, for example row 3 gives ids ending in _3.
			/// </summary>
			public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIconColMatchingResultIconElement(MVCViewElement iconColColumn, FileExtensionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
			{
				// ValueNode is a lambda, so item.Value.Icon is read when the node is evaluated
				// rather than here; Text stays null when the row has no value or its icon has
				// none.
				var viewElement = new MVCViewSpan()
				            {
				                Controller = this,
				                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIconCol_spnMatchingResultIcon_{rowIdxResultList}",
				                ValueNode = () => item.Value.Icon,
				                ParentElement = iconColColumn,
				                Text = item.HasValue && item.Value.Icon.HasValue ? item.Value.Icon : null,
				            };
				// INITIALIZE STRING VALUEWRAPPER FOR DYNAMIC TEXTS
				if (viewElement.Text is StringFormatValueWrapper) 
				{
					// Each format value becomes one entry in this list, in the order the wrapper
					// holds them.
					List<object> sentenceValues = new List<object>();
					
					StringFormatValueWrapper format = viewElement.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> val in format.Values) {
						// ScreenCode is always empty here and Name falls back to an empty string,
						// so two values with the second missing give two entries, the second with
						// Name "".
						sentenceValues.Add(new
						{
							ScreenCode = string.Empty,
							Name = val.HasValue ? val.Value : string.Empty
						});
					}
					
					// The list is serialized with JsonHelper so client code can read the dynamic
					// sentence values from the rendered attribute.
					viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

					// The identifier is assigned only for a present, non-null and enabled value;
					// otherwise the model node keeps whatever NodeId it already had.
					if (item.HasValue && item.Value.Icon != null && item.Value.Icon.IsEnabled)
					{
						var identifier = new MVCViewElementNodeIdentifier (item.Value.Icon);
						// The name matches the span's Id exactly, which ties the model node to the
						// rendered element for this row.
						identifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIconCol_spnMatchingResultIcon_{rowIdxResultList}";
						item.Value.Icon.NodeId = identifier;
					}
				return viewElement;
			}

			/// <summary>
			/// Same steps as the icon span, applied to the Name field of the row.
			/// </summary>
			public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, FileExtensionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
			{
				// Text is the name wrapper itself when present, or null for an empty row or
				// missing name.
				var viewElement = new MVCViewSpan()
				            {
				                Controller = this,
				                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}",
				                ValueNode = () => item.Value.Name,
				                ParentElement = nameColColumn,
				                Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null,
				            };
				// INITIALIZE STRING VALUEWRAPPER FOR DYNAMIC TEXTS
				if (viewElement.Text is StringFormatValueWrapper) 
				{
					List<object> sentenceValues = new List<object>();
					
					StringFormatValueWrapper format = viewElement.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> val in format.Values) {
						sentenceValues.Add(new
						{
							ScreenCode = string.Empty,
							Name = val.HasValue ? val.Value : string.Empty
						});
					}
					
					viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

					// Only enabled, non-null names get a NodeId matching the span Id.
					if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
					{
						var identifier = new MVCViewElementNodeIdentifier (item.Value.Name);
						identifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}";
						item.Value.Name.NodeId = identifier;
					}
				return viewElement;
			}

			/// <summary>
			/// Same steps as the icon span, applied to the Extension field of the row.
			/// </summary>
			public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListExtensionColMatchingResultExtensionElement(MVCViewElement extensionColColumn, FileExtensionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
			{
				var viewElement = new MVCViewSpan()
				            {
				                Controller = this,
				                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdExtensionCol_spnMatchingResultExtension_{rowIdxResultList}",
				                ValueNode = () => item.Value.Extension,
				                ParentElement = extensionColColumn,
				                Text = item.HasValue && item.Value.Extension.HasValue ? item.Value.Extension : null,
				            };
				// INITIALIZE STRING VALUEWRAPPER FOR DYNAMIC TEXTS
				if (viewElement.Text is StringFormatValueWrapper) 
				{
					List<object> sentenceValues = new List<object>();
					
					StringFormatValueWrapper format = viewElement.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> val in format.Values) {
						sentenceValues.Add(new
						{
							ScreenCode = string.Empty,
							Name = val.HasValue ? val.Value : string.Empty
						});
					}
					
					viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

					// Only enabled, non-null extensions get a NodeId matching the span Id.
					if (item.HasValue && item.Value.Extension != null && item.Value.Extension.IsEnabled)
					{
						var identifier = new MVCViewElementNodeIdentifier (item.Value.Extension);
						identifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdExtensionCol_spnMatchingResultExtension_{rowIdxResultList}";
						item.Value.Extension.NodeId = identifier;
					}
				return viewElement;
			}

			/// <summary>
			/// Builds the span for the boolean Restricted field, which unlike the other columns
			/// shows translated text instead of the raw value.
			/// </summary>
			public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRestrictedColMatchingResultRestrictedElement(MVCViewElement restrictedColColumn, FileExtensionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
			{
				// Text chooses a TranslatorValueWrapper: true gives screen code Global.Actions.Yes
				// with default "Yes", false gives Global.Actions.No with default "No", and an
				// empty row or missing value gives null.
				var viewElement = new MVCViewSpan()
				            {
				                Controller = this,
				                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRestrictedCol_spnMatchingResultRestricted_{rowIdxResultList}",
				                ValueNode = () => item.Value.Restricted,
				                ParentElement = restrictedColColumn,
				                Text = item.HasValue && item.Value.Restricted.HasValue ? item.Value.Restricted.Value.Value ? new TranslatorValueWrapper () { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.PROPERTY_VALUES, DefaultValue = new StringValueWrapper("Yes") } : new TranslatorValueWrapper () { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.PROPERTY_VALUES, DefaultValue = new StringValueWrapper("No") } : null,
				            };
				// INITIALIZE STRING VALUEWRAPPER FOR DYNAMIC TEXTS
				if (viewElement.Text is StringFormatValueWrapper) 
				{
					List<object> sentenceValues = new List<object>();
					
					StringFormatValueWrapper format = viewElement.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> val in format.Values) {
						sentenceValues.Add(new
						{
							ScreenCode = string.Empty,
							Name = val.HasValue ? val.Value : string.Empty
						});
					}
					
					viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

					// The NodeId still points at the Restricted value node, not at the translated
					// Yes/No text shown in the span.
					if (item.HasValue && item.Value.Restricted != null && item.Value.Restricted.IsEnabled)
					{
						var identifier = new MVCViewElementNodeIdentifier (item.Value.Restricted);
						identifier.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRestrictedCol_spnMatchingResultRestricted_{rowIdxResultList}";
						item.Value.Restricted.NodeId = identifier;
					}
				return viewElement;
			}

			/// <summary>
			/// Builds the per-row edit link that navigates to the edit page for this row's file
			/// extension.
			/// </summary>
			public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, FileExtensionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show "Edit".
				StringValueWrapper value = new StringValueWrapper("Edit");
				// OpenInNewWindow is a delegate that always yields false, so the link opens in the
				// same window.
				var viewElement = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
				            {
				                Controller = this,
				                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{rowIdxResultList}",
				                ParentElement = editColColumn,
				                HelpText = value,
				                Title = value,
				                Text = value,
				                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				            };
				// INITIALIZE STRING VALUEWRAPPER FOR DYNAMIC TEXTS
				if (viewElement.Text is StringFormatValueWrapper) 
				{
					List<object> sentenceValues = new List<object>();
					
					StringFormatValueWrapper format = viewElement.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> val in format.Values) {
						sentenceValues.Add(new
						{
							ScreenCode = string.Empty,
							Name = val.HasValue ? val.Value : string.Empty
						});
					}
					
					viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

					// Three query arguments: the row's Id, plus the current page name and URL so
					// the edit page knows where it was opened from.
					MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
					           {
					                Name = "id",
					                Value = item.Value.Id,
					           }, new MVCViewArgument()
					           {
					                Name = "prevCtxLbl",
					                Value = Model.CurrentPageName,
					           }, new MVCViewArgument()
					           {
					                Name = "prevCtxUrl",
					                Value = Model.CurrentUrl,
					           }});
					// Controller is passed as null and the area is AREA_NAME, so the URL targets
					// the FileExtensionEdit action with link method Update.
					viewElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(/* controller */ null, 
						/* areaName */ AREA_NAME,
						/* actionName */ "FileExtensionEdit",
						/* linkMethodName */ "Update",
						/* argumentCollection */ arguments, 
						/* isAccessedByGlobalAserlConverter */ false,
						/* messages */ null));
				
					// Runs after Href is set, handing the link and the FileExtensionEdit.Update
					// action key to GetServiceActionConfiguration.
					GetServiceActionConfiguration(new List<string>() { "FileExtensionEdit.Update" }, viewElement);
				return viewElement;
			}

			#endregion

			#region View Elements

			#endregion
		}
}
