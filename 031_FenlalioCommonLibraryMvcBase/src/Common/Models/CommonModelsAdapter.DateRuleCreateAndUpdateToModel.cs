/*
 * Copies date-rule create and update data contracts into DateRuleModel view models, either filling
 * a new model or merging into an existing one. Each copied value is written to the field's Value
 * and then to its OriginalValue, so both hold the same content afterwards. Nested Condition and
 * SpecificWorkingHours contracts go through other Transform overloads of this partial class,
 * passing in the model's current value. The list overloads merge a contract list into a NodeBase
 * by InternalUID and reuse the single-item overload for each entry. The update path differs from
 * the create path only in also copying VersionNumber.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	public static partial class CommonModelsAdapter
	{
		#region DateRuleModel

		#region Create

		/// <summary>
		/// When dc is null the model is returned as passed, which may be null; otherwise a missing
		/// model is created and then overwritten from dc.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModel Transform(Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModel();
				}

				// InternalUID, Id, ValidationMessage, Target and Type are copied without checks,
				// so a null in dc clears them. The optional fields below change only when dc
				// supplies a value.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Copying Value into OriginalValue right after each assignment leaves the field's
				// original and current values equal.
				model.Id.OriginalValue = model.Id.Value;

				model.ValidationMessage.Value = dc.ValidationMessage;
				model.ValidationMessage.OriginalValue = model.ValidationMessage.Value;

				model.Target.Value = dc.Target;
				model.Target.OriginalValue = model.Target.Value;

				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;

				// For example, merging a dc whose MinNumber is null into a model holding 5 leaves
				// 5 in place and does not touch its OriginalValue.
				if (dc.MinNumber.HasValue)
				{
					model.MinNumber.Value = dc.MinNumber;
					model.MinNumber.OriginalValue = model.MinNumber.Value;
				}

				if (dc.MaxNumber.HasValue)
				{
					model.MaxNumber.Value = dc.MaxNumber;
					model.MaxNumber.OriginalValue = model.MaxNumber.Value;
				}

				if (dc.CurrencyCode != null)
				{
					model.CurrencyCode.Value = dc.CurrencyCode;
					model.CurrencyCode.OriginalValue = model.CurrencyCode.Value;
				}

				if (dc.RequestUniqueName != null)
				{
					model.RequestUniqueName.Value = dc.RequestUniqueName;
					model.RequestUniqueName.OriginalValue = model.RequestUniqueName.Value;
				}

				if (dc.OpeningEnvelopeIndex.HasValue)
				{
					model.OpeningEnvelopeIndex.Value = dc.OpeningEnvelopeIndex;
					model.OpeningEnvelopeIndex.OriginalValue = model.OpeningEnvelopeIndex.Value;
				}

				if (dc.Condition != null)
				{
					// The existing nested value is passed in, so the Condition overload can merge
					// into it instead of building a fresh object.
					model.Condition.Value = Transform(model.Condition.Value, dc.Condition);
					model.Condition.OriginalValue = model.Condition.Value;
				}

				if (dc.UseDefaultWorkingHours.HasValue)
				{
					model.UseDefaultWorkingHours.Value = dc.UseDefaultWorkingHours;
					model.UseDefaultWorkingHours.OriginalValue = model.UseDefaultWorkingHours.Value;
				}

				if (dc.SpecificWorkingHours != null)
				{
					// SpecificWorkingHours follows the same pattern as Condition, delegating to
					// the matching overload with the current value.
					model.SpecificWorkingHours.Value = Transform(model.SpecificWorkingHours.Value, dc.SpecificWorkingHours);
					model.SpecificWorkingHours.OriginalValue = model.SpecificWorkingHours.Value;
				}
			}

			return model;
		}

		/// <summary>
		/// Merges a contract list into a tree of value nodes. For a null or empty dcs the list
		/// comes back as given, even null, and HasMoreChildNodes is left unchanged.
		/// </summary>
		public static NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModelValueNode> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes existing children by InternalUID. ToDictionary throws if two existing
				// children share an InternalUID.
				var modelsByID = list.ToDictionary(
					o => o.Value.InternalUID, o => o.Value
				);

				Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModel newModel;

				foreach (var itemDc in dcs.Items)
				{
					// For example, with children A and C and contracts A and B, A is updated in
					// place, B is appended as a new node, and C is kept because nothing is
					// removed.
					if (!modelsByID.ContainsKey(itemDc.InternalUID))
					{
						newModel = Transform(null, itemDc);

						list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModelValueNode(newModel));
						// Adding the new model to the index makes a later contract in dcs with the
						// same InternalUID update that model instead of appending a second node.
						modelsByID.Add(itemDc.InternalUID, newModel);
					}
					else
					{
						Transform(modelsByID[itemDc.InternalUID], itemDc);
					}
				}
			}

			return list;
		}

		#endregion

		#region Update

		/// <summary>
		/// Same mapping as the create overload, with the VersionNumber copy added at the end.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModel Transform(Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.ValidationMessage.Value = dc.ValidationMessage;
				model.ValidationMessage.OriginalValue = model.ValidationMessage.Value;

				model.Target.Value = dc.Target;
				model.Target.OriginalValue = model.Target.Value;

				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;

				if (dc.MinNumber.HasValue)
				{
					model.MinNumber.Value = dc.MinNumber;
					model.MinNumber.OriginalValue = model.MinNumber.Value;
				}

				if (dc.MaxNumber.HasValue)
				{
					model.MaxNumber.Value = dc.MaxNumber;
					model.MaxNumber.OriginalValue = model.MaxNumber.Value;
				}

				if (dc.CurrencyCode != null)
				{
					model.CurrencyCode.Value = dc.CurrencyCode;
					model.CurrencyCode.OriginalValue = model.CurrencyCode.Value;
				}

				if (dc.RequestUniqueName != null)
				{
					model.RequestUniqueName.Value = dc.RequestUniqueName;
					model.RequestUniqueName.OriginalValue = model.RequestUniqueName.Value;
				}

				if (dc.OpeningEnvelopeIndex.HasValue)
				{
					model.OpeningEnvelopeIndex.Value = dc.OpeningEnvelopeIndex;
					model.OpeningEnvelopeIndex.OriginalValue = model.OpeningEnvelopeIndex.Value;
				}

				if (dc.Condition != null)
				{
					model.Condition.Value = Transform(model.Condition.Value, dc.Condition);
					model.Condition.OriginalValue = model.Condition.Value;
				}

				if (dc.UseDefaultWorkingHours.HasValue)
				{
					model.UseDefaultWorkingHours.Value = dc.UseDefaultWorkingHours;
					model.UseDefaultWorkingHours.OriginalValue = model.UseDefaultWorkingHours.Value;
				}

				if (dc.SpecificWorkingHours != null)
				{
					model.SpecificWorkingHours.Value = Transform(model.SpecificWorkingHours.Value, dc.SpecificWorkingHours);
					model.SpecificWorkingHours.OriginalValue = model.SpecificWorkingHours.Value;
				}

				// VersionNumber is copied without checks, so the model always takes the version
				// carried by the update contract.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		/// <summary>
		/// Same merge-by-InternalUID logic as the create list overload, but applied through the
		/// update single-item overload.
		/// </summary>
		public static NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModelValueNode> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var modelsByID = list.ToDictionary(
					o => o.Value.InternalUID, o => o.Value
				);

				Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModel newModel;

				foreach (var itemDc in dcs.Items)
				{
					if (!modelsByID.ContainsKey(itemDc.InternalUID))
					{
						newModel = Transform(null, itemDc);

						list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.DateRuleModelValueNode(newModel));
						modelsByID.Add(itemDc.InternalUID, newModel);
					}
					else
					{
						Transform(modelsByID[itemDc.InternalUID], itemDc);
					}
				}
			}

			return list;
		}

		#endregion

		#endregion
	}
}
