/*
 * Builds the per-row view elements for a result list grid. Each method takes the column element
 * that will parent the new element, the row's value node and the zero-based row index, and appends
 * that index to the element Id so every row gets distinct Ids. Three methods create spans whose
 * text comes from one string field of the row. The other two create links that carry the row Id
 * and the current page context to the edit or detail action. All of them add a JSON
 * sentence-values attribute when the text is a format wrapper.
 */
#pragma warning disable 1591
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	// Mvc.Controller
	public abstract partial class ApplicationProfileManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementModel>
	{
		#region Initializer methods
		
		/// <summary>
		/// Creates the description cell span for one row. The span's Id is also written back to the
		/// row's Description node, so the model value and the rendered span share one identifier.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement descriptionColColumn, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationUserProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// ValueNode is a lambda, so item.Value.Description is read only when the element
			// evaluates it, not when the span is built.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Description,
				ParentElement = descriptionColColumn
			};

			// Text becomes null when the row has no value or when its Description wrapper holds no
			// value. It is set to the Description wrapper itself only when both are present.
			element.Text = item.HasValue ? (item.Value.Description.HasValue ? item.Value.Description : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null) : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;
			if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				// Each format argument becomes an object with an empty sentence and its value, and
				// a missing value becomes an empty string. For example, arguments "A" and a
				// missing one give [{sentence:"",value:"A"},{sentence:"",value:""}].
				List<object> sentenceValues = new List<object>();
				var stringFormatValueWrapper = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in stringFormatValueWrapper.Values)
				{
					sentenceValues.Add(new { sentence = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}

				// The list is serialized for an HTML attribute, so the array keeps one entry per
				// format argument, in the wrapper's order.
				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// A node identifier is attached only for a present, non-null and enabled Description.
			// Disabled or missing values keep whatever NodeId they already had.
			if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
			{
				var mvcNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
				// The identifier name is the same string as the span Id, including the row index
				// suffix, so the two must stay in sync if either format changes.
				mvcNodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
				item.Value.Description.NodeId = mvcNodeIdentifier;
			}
			return element;
		}

		/// <summary>
		/// Works the same way as the description cell, but reads the IsDefaultProfileText field and
		/// uses Ids under the IsDefault column.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsDefaultColMatchingResultIsDefaultProfileTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement isDefaultColColumn, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationUserProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsDefaultCol_spnMatchingResultIsDefaultProfileText_{0}", rowIdxResultList),
				ValueNode = () => item.Value.IsDefaultProfileText,
				ParentElement = isDefaultColColumn
			};

			// Text is null unless the row has a value and its IsDefaultProfileText wrapper reports
			// a value.
			element.Text = item.HasValue ? (item.Value.IsDefaultProfileText.HasValue ? item.Value.IsDefaultProfileText : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null) : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;
			if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var stringFormatValueWrapper = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in stringFormatValueWrapper.Values)
				{
					sentenceValues.Add(new { sentence = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}

				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// This sets NodeId on the row's IsDefaultProfileText wrapper, so calling this method
			// changes the model item as well as returning a span.
			if (item.HasValue && item.Value.IsDefaultProfileText != null && item.Value.IsDefaultProfileText.IsEnabled)
			{
				var mvcNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.IsDefaultProfileText);
				mvcNodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsDefaultCol_spnMatchingResultIsDefaultProfileText_{0}", rowIdxResultList);
				item.Value.IsDefaultProfileText.NodeId = mvcNodeIdentifier;
			}
			return element;
		}

		/// <summary>
		/// Works the same way as the description cell, but for MainApplicationProfileName, placed
		/// under the main template name column.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMainTemplateNameMatchingResultMainApplicationProfileNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement mainTemplateNameColumn, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationUserProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMainTemplateName_spnMatchingResultMainApplicationProfileName_{0}", rowIdxResultList),
				ValueNode = () => item.Value.MainApplicationProfileName,
				ParentElement = mainTemplateNameColumn
			};

			element.Text = item.HasValue ? (item.Value.MainApplicationProfileName.HasValue ? item.Value.MainApplicationProfileName : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null) : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;
			if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var stringFormatValueWrapper = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in stringFormatValueWrapper.Values)
				{
					sentenceValues.Add(new { sentence = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}

				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The name matches the span Id built above. Row 3, for example, ends both strings with
			// "_3".
			if (item.HasValue && item.Value.MainApplicationProfileName != null && item.Value.MainApplicationProfileName.IsEnabled)
			{
				var mvcNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.MainApplicationProfileName);
				mvcNodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMainTemplateName_spnMatchingResultMainApplicationProfileName_{0}", rowIdxResultList);
				item.Value.MainApplicationProfileName.NodeId = mvcNodeIdentifier;
			}
			return element;
		}

		/// <summary>
		/// Builds the Edit link for one row. Its Href targets the Update action of
		/// ApplicationUserProfileEdit in this controller's area and passes the row Id plus
		/// return-context values.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement editColColumn, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationUserProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One wrapper instance serves as help text, title and visible text, so all three show
			// "Edit".
			var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
			// The constructor receives a fixed key ending in "@" instead of the per-row Id; the
			// row index appears only in Id.
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
				ParentElement = editColColumn,
				HelpText = text,
				Title = text,
				Text = text,
				OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
			};
			
			// This walks up from the column through ParentElement until it finds an element
			// assignable to MVCViewForm. It relies on ParentElement having been set in the
			// initializer above.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parentForm = element.ParentElement;
			while (parentForm != null && !typeof(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm).IsAssignableFrom(parentForm.GetType()))
			{
				parentForm = parentForm.ParentElement;
			}
			// When no ancestor is a form, the loop ends at null and ParentForm stays unassigned.
			if (parentForm != null)
			{
				element.ParentForm = parentForm as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm;
			}
			// Text here is a StringValueWrapper. The attribute is added only if that wrapper is
			// also a StringFormatValueWrapper.
			if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var stringFormatValueWrapper = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in stringFormatValueWrapper.Values)
				{
					sentenceValues.Add(new { sentence = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}

				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The arguments are the row's Id, the current page name and URL (so the target page
			// can offer a way back) and the selected company code for administrative mode.
			var arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
			{
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					// This reads item.Value directly, without the HasValue check used by the span
					// initializers.
					Name = "id",
					Value = item.Value.Id
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "prevCtxLbl",
					Value = Model.CurrentPageName
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "prevCtxUrl",
					Value = Model.CurrentUrl
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "administrativeModeSelectedCompanyCode",
					Value = Model.AdministrativeModeSelectedCompanyCode
				}
			};

			// CreateUrl receives null as its first argument, AREA_NAME as the area, then the
			// controller and action names and the argument collection. The resulting string is
			// wrapped as a fixed Href.
			element.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "ApplicationUserProfileEdit", "Update", arguments));

			// The link is handed to GetServiceActionConfiguration together with the key of the
			// action it targets, "ApplicationUserProfileEdit.Update".
			GetServiceActionConfiguration(new string[]{ "ApplicationUserProfileEdit.Update" }, element);
			return element;
		}

		/// <summary>
		/// Builds the Detail link for one row. It follows the same steps as the Edit link, but uses
		/// the text "Detail" and targets the Detail action.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationUserProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
			var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
				ParentElement = detailColColumn,
				HelpText = text,
				Title = text,
				Text = text,
				OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
			};
			
			// This finds the nearest form ancestor in the same way as the Edit link, and leaves
			// ParentForm unset when none is found.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parentForm = element.ParentElement;
			while (parentForm != null && !typeof(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm).IsAssignableFrom(parentForm.GetType()))
			{
				parentForm = parentForm.ParentElement;
			}
			if (parentForm != null)
			{
				element.ParentForm = parentForm as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm;
			}
			if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var stringFormatValueWrapper = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in stringFormatValueWrapper.Values)
				{
					sentenceValues.Add(new { sentence = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}

				element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			var arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
			{
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					// These are the same four arguments as the Edit link, so both links pass the
					// same context to ApplicationUserProfileEdit.
					Name = "id",
					Value = item.Value.Id
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "prevCtxLbl",
					Value = Model.CurrentPageName
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "prevCtxUrl",
					Value = Model.CurrentUrl
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "administrativeModeSelectedCompanyCode",
					Value = Model.AdministrativeModeSelectedCompanyCode
				}
			};

			// Only the action name "Detail" differs from the Edit link's URL. The area and
			// controller are the same.
			element.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "ApplicationUserProfileEdit", "Detail", arguments));

			// The configuration key "ApplicationUserProfileEdit.Detail" must name the same
			// controller and action as the Href built above.
			GetServiceActionConfiguration(new string[]{ "ApplicationUserProfileEdit.Detail" }, element);
			return element;
		}
		
		#endregion
	}
}
#pragma warning restore 1591
