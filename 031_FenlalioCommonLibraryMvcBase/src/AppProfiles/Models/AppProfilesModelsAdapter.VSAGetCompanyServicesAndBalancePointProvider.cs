/*
 * Converts company-services query parameters and balance-point provider result rows between UI
 * models and service data contracts, in both directions. Model-to-contract overloads copy only the
 * fields whose model wrapper holds a value, and a list overload maps each child node of a tree
 * through them. Contract-to-model overloads overwrite a model, creating one when none is passed,
 * and set each field's OriginalValue equal to its new Value. The list variants merge contracts
 * into an existing node tree keyed by InternalUID, updating matching nodes in place and appending
 * new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        #region VSAGetCompanyServicesQueryParameters

public static VSAGetCompanyServicesQueryParametersDataContract Transform(VSAGetCompanyServicesQueryParametersModel model)
{
	// A null model yields a null contract rather than an empty one.
	VSAGetCompanyServicesQueryParametersDataContract dc = null;
	if (model != null)
	{
		dc = new VSAGetCompanyServicesQueryParametersDataContract();
		if (model != null)
		{
			dc.InternalUID = model.InternalUID;
		}
		// A field whose wrapper is null or has no value keeps the contract's default, so an unset
		// model field cannot be told apart from a default on the service side.
		if (model.CompanyCode != null && model.CompanyCode.HasValue)
		{
			dc.CompanyCode = model.CompanyCode.Value;
		}
		if (model.FromDate != null && model.FromDate.HasValue)
		{
			dc.FromDate = model.FromDate.Value;
		}
		if (model.ToDate != null && model.ToDate.HasValue)
		{
			dc.ToDate = model.ToDate.Value;
		}
		if (model.MaxResults != null && model.MaxResults.HasValue)
		{
			// The wrapper's Value is itself nullable here, so it is unwrapped a second time,
			// relying on HasValue to mean the inner value is present.
			dc.MaxResults = model.MaxResults.Value.Value;
		}
		if (model.StartIdx != null && model.StartIdx.HasValue)
		{
			dc.StartIdx = model.StartIdx.Value;
		}
		if (model.EndIdx != null && model.EndIdx.HasValue)
		{
			dc.EndIdx = model.EndIdx.Value;
		}
	}
	return dc;
}

public static CustomListDataContract<VSAGetCompanyServicesQueryParametersDataContract> Transform(NodeBase<VSAGetCompanyServicesQueryParametersModelValueNode> models)
{
	CustomListDataContract<VSAGetCompanyServicesQueryParametersDataContract> dcs = null;
	// A null tree, or one without child nodes, yields null instead of an empty list.
	if (models != null && models.HasChildNodes)
	{
		dcs = new CustomListDataContract<VSAGetCompanyServicesQueryParametersDataContract>();
		dcs.Items = new Collections.CustomList<VSAGetCompanyServicesQueryParametersDataContract>();
		foreach (VSAGetCompanyServicesQueryParametersModelValueNode node in models.ChildNodes)
		{
			// Children are mapped in tree order, and each goes through the single-model overload
			// above.
			dcs.Items.Add(Transform(node.Value));
		}
	}
	return dcs;
}

public static VSAGetCompanyServicesQueryParametersModel Transform(VSAGetCompanyServicesQueryParametersModel model, VSAGetCompanyServicesQueryParametersDataContract dc)
{
	if (dc != null)
	{
		if (model == null)
		{
			model = new VSAGetCompanyServicesQueryParametersModel();
		}
		model.InternalUID = dc.InternalUID;
		// CompanyCode and MaxResults are copied unconditionally, while the nullable dates and
		// indexes below are copied only when present, so an absent contract value leaves the
		// model's earlier value in place.
		model.CompanyCode.Value = dc.CompanyCode;
		// Value and OriginalValue are kept equal after loading, so the stored baseline matches
		// what came from the service.
		model.CompanyCode.OriginalValue = model.CompanyCode.Value;
		if (dc.FromDate.HasValue)
		{
			model.FromDate.Value = dc.FromDate;
			model.FromDate.OriginalValue = model.FromDate.Value;
		}
		if (dc.ToDate.HasValue)
		{
			model.ToDate.Value = dc.ToDate;
			model.ToDate.OriginalValue = model.ToDate.Value;
		}
		model.MaxResults.Value = dc.MaxResults;
		model.MaxResults.OriginalValue = model.MaxResults.Value;
		if (dc.StartIdx.HasValue)
		{
			model.StartIdx.Value = dc.StartIdx;
			model.StartIdx.OriginalValue = model.StartIdx.Value;
		}
		if (dc.EndIdx.HasValue)
		{
			model.EndIdx.Value = dc.EndIdx;
			model.EndIdx.OriginalValue = model.EndIdx.Value;
		}
	}
	return model;
}

public static NodeBase<VSAGetCompanyServicesQueryParametersModelValueNode> Transform(NodeBase<VSAGetCompanyServicesQueryParametersModelValueNode> list, CustomListDataContract<VSAGetCompanyServicesQueryParametersDataContract> dcs)
{
	// A null or empty contract list returns the tree untouched, which is still null if null was
	// passed.
	if (dcs != null && dcs.Count > 0)
	{
		if (list == null)
		{
			list = new NodeBase<VSAGetCompanyServicesQueryParametersModelValueNode>();
		}
		// The paging flag is taken from the contract list, so it reflects only the latest batch
		// merged.
		list.HasMoreChildNodes = dcs.HasMoreEntities;
		// The index is built from nodes already in the tree; two existing nodes with the same
		// InternalUID make ToDictionary throw.
		Dictionary<Guid, VSAGetCompanyServicesQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		foreach (VSAGetCompanyServicesQueryParametersDataContract dc in dcs.Items)
		{
			if (!dict.ContainsKey(dc.InternalUID))
			{
				VSAGetCompanyServicesQueryParametersModel node = Transform((VSAGetCompanyServicesQueryParametersModel)null, dc);
				list.AddChildNode(new VSAGetCompanyServicesQueryParametersModelValueNode(node));
				// Registering the new model means a repeated InternalUID later in the same batch
				// updates this node instead of adding another; for the batch [A, B, A], two nodes
				// are added and the second A's values win.
				dict.Add(dc.InternalUID, node);
			}
			else
			{
				// Existing nodes are updated in place, so their position in the tree stays the
				// same.
				Transform(dict[dc.InternalUID], dc);
			}
		}
	}
	return list;
}

        #endregion
        #region GetBalancePointProviderByCompanyCodeQueryResultSet

public static GetBalancePointProviderByCompanyCodeQueryResultSetDataContract Transform(GetBalancePointProviderByCompanyCodeQueryResultSetModel model)
{
	GetBalancePointProviderByCompanyCodeQueryResultSetDataContract dc = null;
	if (model != null)
	{
		dc = new GetBalancePointProviderByCompanyCodeQueryResultSetDataContract();
		if (model != null)
		{
			dc.InternalUID = model.InternalUID;
		}
		// As in the query-parameter mapping, unset wrappers leave contract defaults; the numeric
		// and flag fields unwrap a nested nullable.
		if (model.CreditPoints != null && model.CreditPoints.HasValue)
		{
			dc.CreditPoints = model.CreditPoints.Value.Value;
		}
		if (model.DebitPoints != null && model.DebitPoints.HasValue)
		{
			dc.DebitPoints = model.DebitPoints.Value.Value;
		}
		if (model.FallBackCreditQueueName != null && model.FallBackCreditQueueName.HasValue)
		{
			// The queue name is taken directly from the wrapper without a second unwrap.
			dc.FallBackCreditQueueName = model.FallBackCreditQueueName.Value;
		}
		if (model.CanGoNegative != null && model.CanGoNegative.HasValue)
		{
			dc.CanGoNegative = model.CanGoNegative.Value.Value;
		}
		if (model.UnLimited != null && model.UnLimited.HasValue)
		{
			dc.UnLimited = model.UnLimited.Value.Value;
		}
	}
	return dc;
}

public static CustomListDataContract<GetBalancePointProviderByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNode> models)
{
	CustomListDataContract<GetBalancePointProviderByCompanyCodeQueryResultSetDataContract> dcs = null;
	if (models != null && models.HasChildNodes)
	{
		dcs = new CustomListDataContract<GetBalancePointProviderByCompanyCodeQueryResultSetDataContract>();
		dcs.Items = new Collections.CustomList<GetBalancePointProviderByCompanyCodeQueryResultSetDataContract>();
		foreach (GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNode node in models.ChildNodes)
		{
			dcs.Items.Add(Transform(node.Value));
		}
	}
	return dcs;
}

public static GetBalancePointProviderByCompanyCodeQueryResultSetModel Transform(GetBalancePointProviderByCompanyCodeQueryResultSetModel model, GetBalancePointProviderByCompanyCodeQueryResultSetDataContract dc)
{
	if (dc != null)
	{
		if (model == null)
		{
			model = new GetBalancePointProviderByCompanyCodeQueryResultSetModel();
		}
		model.InternalUID = dc.InternalUID;
		// All five fields are overwritten unconditionally, so contract defaults replace whatever
		// the model held.
		model.CreditPoints.Value = dc.CreditPoints;
		model.CreditPoints.OriginalValue = model.CreditPoints.Value;
		model.DebitPoints.Value = dc.DebitPoints;
		model.DebitPoints.OriginalValue = model.DebitPoints.Value;
		model.FallBackCreditQueueName.Value = dc.FallBackCreditQueueName;
		model.FallBackCreditQueueName.OriginalValue = model.FallBackCreditQueueName.Value;
		model.CanGoNegative.Value = dc.CanGoNegative;
		model.CanGoNegative.OriginalValue = model.CanGoNegative.Value;
		model.UnLimited.Value = dc.UnLimited;
		model.UnLimited.OriginalValue = model.UnLimited.Value;
	}
	return model;
}

public static NodeBase<GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetBalancePointProviderByCompanyCodeQueryResultSetDataContract> dcs)
{
	if (dcs != null && dcs.Count > 0)
	{
		if (list == null)
		{
			list = new NodeBase<GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNode>();
		}
		// The merge follows the same InternalUID rules as the query-parameter list above.
		list.HasMoreChildNodes = dcs.HasMoreEntities;
		Dictionary<Guid, GetBalancePointProviderByCompanyCodeQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		foreach (GetBalancePointProviderByCompanyCodeQueryResultSetDataContract dc in dcs.Items)
		{
			if (!dict.ContainsKey(dc.InternalUID))
			{
				GetBalancePointProviderByCompanyCodeQueryResultSetModel node = Transform((GetBalancePointProviderByCompanyCodeQueryResultSetModel)null, dc);
				list.AddChildNode(new GetBalancePointProviderByCompanyCodeQueryResultSetModelValueNode(node));
				dict.Add(dc.InternalUID, node);
			}
			else
			{
				// A matching node is refreshed in place and its baseline reset to the contract's
				// values.
				Transform(dict[dc.InternalUID], dc);
			}
		}
	}
	return list;
}

        #endregion
    }
}
