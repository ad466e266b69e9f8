/*
 * Builds the per-row view elements of the query builder's rules repeater: a boolean select, an
 * enum select, and a table cell holding a remove link. Each builder takes the parent element, the
 * row's where-clause node and the row index. It puts the index into element ids and names, and
 * wraps visibility in delegates so it is re-evaluated against the node's current values. The
 * select builders also attach a node identifier to their bound value node, and the cell builder
 * gets its only child from the link builder.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Entities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;


namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
	public abstract partial class QueryBuilderSampleControllerGenerated : AlneDexMVCControllerBase<QueryBuilderSampleModel>
	{

		/// <summary>
		/// Creates a <see cref="MVCViewSelect"/> element, that will be added to the parent
		/// </summary>
		/// <param name="parent">Parent for the resulting element</param>
		/// <param name="item">Element value are based on</param>
		/// <param name="rowIdxRulesRepeater">Element index in the collection</param>
		public virtual MVCViewSelect InitializeFilterInputBooleanElement(MVCViewElement parent, WhereClauseModelValueNode item, int rowIdxRulesRepeater)
		{
			// One wrapper instance is shared as both help text and title, so both render empty.
			StringValueWrapper emptyStr = new StringValueWrapper("");
			// Shown only when the filter type is Field, both BomComp and AttributeName have
			// values, and the control type is SelectBoolean. Options come from the model-wide
			// BoolValues list, and an option is selected when its value equals the row's
			// FilterInputBool. For example, row 2 yields id and name "selFilterInputBoolean_2".
			var result =
				new MVCViewSelect(@"CommonLibrary.Querybuilder.QueryBuilderSample.selFilterInputBoolean@")
				{
					Controller = this,
					Id = string.Format("selFilterInputBoolean_{0}", rowIdxRulesRepeater),
					Name = string.Format("selFilterInputBoolean_{0}", rowIdxRulesRepeater),
					ValueNode = () => item.Value.FilterInputBool,
					IsVisible =
						new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.FilterType.Value, FilterTypeDataContract.Field) &&
															  item.Value.BomComp.HasValue &&
															  item.Value.AttributeName.HasValue &&
															  object.Equals(item.Value.FilterControlType.Value, FilterControlTypeDataContract.SelectBoolean)),
					ParentElement = parent,
					HelpText = emptyStr,
					Title = emptyStr,

					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN,
					ItemCreator =
						new MVCViewOptionValueNodeCollectionCreator<NieLovItemModelValueNode, NieLovItemModel>(
							base.Model.BoolValues,
							new MVCViewOptionValueNodeCreator<NieLovItemModelValueNode, NieLovItemModel>(
								filterInputBooleanItem => new MVCViewOption(null)
								{
									Text = filterInputBooleanItem.Value.Label,
									Value = filterInputBooleanItem.Value.Value,
									Selected =
										item.Value.FilterInputBool.HasValue &&
										item.Value.FilterInputBool.Value.Equals(filterInputBooleanItem.Value.Value.Value),
								}
							)
						)

				};
			// The identifier gets the same name as the select, tying the value node to this
			// element. It is skipped when the row has no value or FilterInputBool is null or
			// disabled.
			if (item.HasValue && item.Value.FilterInputBool != null && item.Value.FilterInputBool.IsEnabled)
			{
				var nodeElementId = new MVCViewElementNodeIdentifier(item.Value.FilterInputBool);
				nodeElementId.Name = string.Format("selFilterInputBoolean_{0}", rowIdxRulesRepeater);
				item.Value.FilterInputBool.NodeId = nodeElementId;
			}
			return result;
		}

		/// <summary>
		/// Creates a <see cref="MVCViewSelect"/> element, that will be added to the parent
		/// </summary>
		/// <param name="parent">Parent for the resulting element</param>
		/// <param name="item">Element value are based on</param>
		/// <param name="rowIdxRulesRepeater">Element index in the collection</param>
		public virtual MVCViewSelect InitializeFilterInputEnumElement(MVCViewElement parent, WhereClauseModelValueNode item, int rowIdxRulesRepeater)
		{
			StringValueWrapper emptyStr = new StringValueWrapper("");
			// Unlike the boolean select, the options come from the row's own LovItems, so each
			// rule row can list different values. It is visible only for the SelectEnum control
			// type.
			var result =
				new MVCViewSelect(@"CommonLibrary.Querybuilder.QueryBuilderSample.selFilterInputEnum@")
				{
					Controller = this,
					Id = string.Format("selFilterInputEnum_{0}", rowIdxRulesRepeater),
					Name = string.Format("selFilterInputEnum_{0}", rowIdxRulesRepeater),
					ValueNode = () => item.Value.FilterInputEnum,
					IsVisible =
						new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.FilterType.Value, FilterTypeDataContract.Field) &&
															  item.Value.BomComp.HasValue &&
															  item.Value.AttributeName.HasValue &&
															  object.Equals(item.Value.FilterControlType.Value, FilterControlTypeDataContract.SelectEnum)),
					ParentElement = parent,
					HelpText = emptyStr,
					Title = emptyStr,

					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN,
					ItemCreator =
						new MVCViewOptionValueNodeCollectionCreator<NieLovItemModelValueNode, NieLovItemModel>(
							item.Value.LovItems,
							new MVCViewOptionValueNodeCreator<NieLovItemModelValueNode, NieLovItemModel>(
								filterInputEnumItem => new MVCViewOption(null)
								{
									Text = filterInputEnumItem.Value.Label,
									Value = filterInputEnumItem.Value.Value,
									Selected =
										item.Value.FilterInputEnum.HasValue &&
										item.Value.FilterInputEnum.Value.Equals(filterInputEnumItem.Value.Value.Value),
								}
							)
						)

				};
			// As with the boolean select, the node identifier is named after this select and is
			// set only for a present, enabled FilterInputEnum node.
			if (item.HasValue && item.Value.FilterInputEnum != null && item.Value.FilterInputEnum.IsEnabled)
			{
				var nodeElementId = new MVCViewElementNodeIdentifier(item.Value.FilterInputEnum);
				nodeElementId.Name = string.Format("selFilterInputEnum_{0}", rowIdxRulesRepeater);
				item.Value.FilterInputEnum.NodeId = nodeElementId;
			}
			return result;
		}

		public virtual MVCViewTableCell InitializeRemoveRuleCellElement(MVCViewElement parent, WhereClauseModelValueNode item, int rowIdxRulesRepeater)
		{
			// The cell is visible only while the row's BomAttributePath has a value, which hides
			// the remove link on rows without a chosen attribute path.
			var cellElement = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = string.Format("tdRemoveRuleCell_{0}", rowIdxRulesRepeater),
					IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.BomAttributePath.HasValue),
					ParentElement = parent,
				};
			// The collection must exist before the link is added below.
			cellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var resultRemoveRuleLinkP3 = InitializeRemoveRuleLinkP3GenElement(cellElement, item, rowIdxRulesRepeater);

			cellElement.ChildElements.Add(resultRemoveRuleLinkP3);
			return cellElement;
		}

		public virtual MVCViewLink InitializeRemoveRuleLinkP3GenElement(MVCViewElement parent, WhereClauseModelValueNode item, int rowIdxRulesRepeater)
		{
			// Despite its name, this wrapper holds "x Remove" and supplies the link's help text,
			// title and visible text.
			StringValueWrapper emptyStr = new StringValueWrapper("x Remove");
			var result = new MVCViewLink(@"CommonLibrary.Querybuilder.QueryBuilderSample.lnkRemoveRuleLinkP3Gen@")
			{
				Controller = this,
				Id = string.Format("lnkRemoveRuleLinkP3Gen_{0}", rowIdxRulesRepeater),
				CssClass = @"FenlalioBlueButton NoWrapText",
				ParentElement = parent,

				HelpText = emptyStr,
				Title = emptyStr,
				Text = emptyStr,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
			};

			// When the text is a format wrapper, each format value is serialized as a name/value
			// pair into the data-sentencevalues attribute. A value that has no content becomes an
			// empty string.
			if (result.Text is StringFormatValueWrapper)
			{
				var list = new List<object>();
				var actualText = result.Text as StringFormatValueWrapper;
				foreach (var value in actualText.Values)
				{
					list.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			}
			
			// The click posts back to RemoveRule via Ajax and blocks the form while the request
			// runs. The command argument is the row index plus one, so row 0 sends 1.
			result.OnClick.Add(
				new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = @"RemoveRule",
					UseAjax = true,
					BlockForm = true,
					CommandArguments = new IntValueWrapper(rowIdxRulesRepeater + 1),
				});

			// Applies the service action configuration registered under
			// QueryBuilderSample.RemoveRule to this link.
			base.GetServiceActionConfiguration(
				new[]
				{
				@"QueryBuilderSample.RemoveRule",
				}, result);
			return result;
		}
	}
}
