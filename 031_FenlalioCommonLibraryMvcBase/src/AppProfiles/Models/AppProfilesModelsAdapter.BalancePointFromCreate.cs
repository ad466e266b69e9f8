/*
 * Copies balance point create data contracts into BalancePointModel instances and merges lists of
 * them into a tree node keyed by InternalUID. For each field, the single-item overload sets Value
 * and then sets OriginalValue to match, so the two agree right after loading. The list overload
 * calls the single-item overload for every contract. It appends a child node for each InternalUID
 * it has not seen and updates already present models in place.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	public static partial class AppProfilesModelsAdapter
	{
		/// <summary>
		/// Returns model as passed, even null, when dc is null; otherwise fills model, creating one
		/// first if it is null.
		/// </summary>
		public static BalancePointModel Transform(BalancePointModel model, BalancePointCreateDataContract dc)
		{
		    if (dc != null)
		    {
		        model = model ?? new BalancePointModel();

		        model.InternalUID = dc.InternalUID;

		        model.Id.Value = dc.Id;
		        // OriginalValue is set from Value after the assignment, giving each field a
		        // baseline equal to the loaded value.
		        model.Id.OriginalValue = model.Id.Value;

		        model.UnLimited.Value = dc.UnLimited;
		        model.UnLimited.OriginalValue = model.UnLimited.Value;

		        model.CompanyCode.Value = dc.CompanyCode;
		        model.CompanyCode.OriginalValue = model.CompanyCode.Value;

		        // A null UserCode leaves the model's existing UserCode and its OriginalValue as
		        // they were, so updating an existing model keeps its earlier code.
		        if (dc.UserCode != null)
		        {
		            model.UserCode.Value = dc.UserCode;
		            model.UserCode.OriginalValue = model.UserCode.Value;
		        }

		        model.CreditQueueId.Value = dc.CreditQueueId;
		        model.CreditQueueId.OriginalValue = model.CreditQueueId.Value;

		        model.CreditPoints.Value = dc.CreditPoints;
		        model.CreditPoints.OriginalValue = model.CreditPoints.Value;

		        model.DebitPoints.Value = dc.DebitPoints;
		        model.DebitPoints.OriginalValue = model.DebitPoints.Value;

		        model.OriginalCreditPoints.Value = dc.OriginalCreditPoints;
		        model.OriginalCreditPoints.OriginalValue = model.OriginalCreditPoints.Value;

		        model.OriginalDebitPoints.Value = dc.OriginalDebitPoints;
		        model.OriginalDebitPoints.OriginalValue = model.OriginalDebitPoints.Value;

		        model.Balance.Value = dc.Balance;
		        model.Balance.OriginalValue = model.Balance.Value;

		        model.PreviousBalance.Value = dc.PreviousBalance;
		        model.PreviousBalance.OriginalValue = model.PreviousBalance.Value;

		        model.NotChargedPoints.Value = dc.NotChargedPoints;
		        model.NotChargedPoints.OriginalValue = model.NotChargedPoints.Value;

		        model.FirstMovement.Value = dc.FirstMovement;
		        model.FirstMovement.OriginalValue = model.FirstMovement.Value;

		        model.LastMovement.Value = dc.LastMovement;
		        model.LastMovement.OriginalValue = model.LastMovement.Value;

		        model.IsVisible.Value = dc.IsVisible;
		        model.IsVisible.OriginalValue = model.IsVisible.Value;

		        // As with UserCode, a null name keeps whatever the model already held.
		        if (dc.FallBackCreditQueueName != null)
		        {
		            model.FallBackCreditQueueName.Value = dc.FallBackCreditQueueName;
		            model.FallBackCreditQueueName.OriginalValue = model.FallBackCreditQueueName.Value;
		        }

		        model.CanGoNegative.Value = dc.CanGoNegative;
		        model.CanGoNegative.OriginalValue = model.CanGoNegative.Value;
		    }

		    return model;
		}

		public static NodeBase<BalancePointModelValueNode> Transform(NodeBase<BalancePointModelValueNode> list, CustomListDataContract<BalancePointCreateDataContract> dcs)
		{
		    // A null or empty dcs returns list untouched, even null, and leaves HasMoreChildNodes
		    // unchanged.
		    if (dcs != null && dcs.Count > 0)
		    {
		        list = list ?? new NodeBase<BalancePointModelValueNode>();

		        list.HasMoreChildNodes = dcs.HasMoreEntities;

		        // ToDictionary throws if two existing child nodes share an InternalUID.
		        var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

		        BalancePointModel item;

		        foreach (var dc in dcs.Items)
		        {
		            // Example: list holds UID A and dcs holds A, B, B. A is updated in place, the
		            // first B adds a node, and the second B updates that node.
		            if (!dictionary.ContainsKey(dc.InternalUID))
		            {
		                item = Transform((BalancePointModel)null, dc);

		                list.AddChildNode(new BalancePointModelValueNode(item));

		                dictionary.Add(dc.InternalUID, item);
		            }
		            else
		            {
		                // The returned model is ignored because the existing instance is changed
		                // in place.
		                Transform(dictionary[dc.InternalUID], dc);
		            }
		        }
		    }

		    return list;
		}
	}

}
