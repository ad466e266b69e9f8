/*
 * Converts balance point search rows and point activity detail rows between tree-node view models
 * and service data contracts, in both directions, plus an owner-list merge that follows the same
 * pattern. Model-to-contract overloads copy only wrapper fields that carry a value. The list
 * overloads wrap each child node's converted value in a CustomListDataContract. Contract-to-model
 * overloads fill each wrapper's Value and OriginalValue, and the list-merge overloads call them
 * per item, keyed by InternalUID, so a later page of results updates rows already in the tree
 * instead of duplicating them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Merges a batch of contracts into the node tree by InternalUID and returns the tree; when
        /// dcs is null or empty the input list is returned untouched, which may be null. For
        /// example, a tree holding A and B merged with contracts B and C updates B in place and
        /// appends C, giving A, B, C.
        /// </summary>
        public static NodeBase<ApplicationProfileOwnerModelValueNode> Transform(NodeBase<ApplicationProfileOwnerModelValueNode> list, CustomListDataContract<ApplicationProfileOwnerUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                	list = new NodeBase<ApplicationProfileOwnerModelValueNode>();
                }
                // The flag follows the latest batch, so merging a final page clears it even if an
                // earlier page set it.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Lookup of models already in the tree; ToDictionary throws if two existing
                // children share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                	{
						var model = Transform(null, dc);
						list.AddChildNode(new ApplicationProfileOwnerModelValueNode(model));
						// Registering the new model means a repeated InternalUID later in the same
						// batch updates this model rather than adding a second node.
						dict.Add(dc.InternalUID, model);
                	}
                	else
                	{
                	    // Existing models are updated in place, so the node keeps its position in
                	    // the tree.
                	    Transform(dict[dc.InternalUID], dc);
                	}
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model; otherwise a new contract in which any field whose wrapper
        /// is null or has no value stays at the contract's default.
        /// </summary>
        public static BalancePointSearchQueryResultSetDataContract Transform(BalancePointSearchQueryResultSetModel model)
        {
            BalancePointSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new BalancePointSearchQueryResultSetDataContract();
	            if (model != null)
	            {
	            	dc.InternalUID = model.InternalUID;
	            }
                if (model.BalanceId != null && model.BalanceId.HasValue)
                {
                	// The wrapper's Value is nullable here, so the second Value unwraps it once
                	// HasValue has been checked.
                	dc.BalanceId = model.BalanceId.Value.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                	dc.Name = model.Name.Value;
                }
                if (model.CreditQueueId != null && model.CreditQueueId.HasValue)
                {
                	dc.CreditQueueId = model.CreditQueueId.Value.Value;
                }
                if (model.CreditPoints != null && model.CreditPoints.HasValue)
                {
                	dc.CreditPoints = model.CreditPoints.Value.Value;
                }
                if (model.DebitPoints != null && model.DebitPoints.HasValue)
                {
                	dc.DebitPoints = model.DebitPoints.Value.Value;
                }
                if (model.Balance != null && model.Balance.HasValue)
                {
                	dc.Balance = model.Balance.Value.Value;
                }
                if (model.NotChargedPoints != null && model.NotChargedPoints.HasValue)
                {
                	// Unlike the fields above, NotChargedPoints is assigned without the second
                	// unwrap, so the contract receives the wrapper's Value as it is.
                	dc.NotChargedPoints = model.NotChargedPoints.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children, so callers must
        /// handle null. Each child's Value goes through the single-model overload, so a child
        /// holding a null value adds a null item.
        /// </summary>
        public static CustomListDataContract<BalancePointSearchQueryResultSetDataContract> Transform(NodeBase<BalancePointSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<BalancePointSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BalancePointSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<BalancePointSearchQueryResultSetDataContract>();
                foreach (var m in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(m.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Returns null when both dc and model are null; when dc is null an existing model is
        /// returned unchanged. Otherwise every field except NotChargedPoints is overwritten from
        /// dc, reusing the model passed in so the tree node that holds it sees the new values.
        /// </summary>
        public static BalancePointSearchQueryResultSetModel Transform(BalancePointSearchQueryResultSetModel model, BalancePointSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                	model = new BalancePointSearchQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                
	            model.BalanceId.Value = dc.BalanceId;
	            // OriginalValue is read back from Value after the assignment, so both hold the
	            // same value once a row is loaded from the service.
	            model.BalanceId.OriginalValue = model.BalanceId.Value; 
                
	            model.Name.Value = dc.Name;
	            model.Name.OriginalValue = model.Name.Value; 
                
	            model.CreditQueueId.Value = dc.CreditQueueId;
	            model.CreditQueueId.OriginalValue = model.CreditQueueId.Value; 
                
	            model.CreditPoints.Value = dc.CreditPoints;
	            model.CreditPoints.OriginalValue = model.CreditPoints.Value; 
                
	            model.DebitPoints.Value = dc.DebitPoints;
	            model.DebitPoints.OriginalValue = model.DebitPoints.Value; 
                
	            model.Balance.Value = dc.Balance;
	            model.Balance.OriginalValue = model.Balance.Value; 
                
	            // A null NotChargedPoints in dc leaves the model's current value in place, so on a
	            // merge an earlier value survives, and a new model keeps its default.
	            if (dc.NotChargedPoints.HasValue)
	            {
	            	model.NotChargedPoints.Value = dc.NotChargedPoints;
	            	model.NotChargedPoints.OriginalValue = model.NotChargedPoints.Value; 
	            }
                
            }
            return model;
        }

        /// <summary>
        /// Same merge as the owner overload: contracts matched by InternalUID update existing rows,
        /// unmatched ones become new child nodes, and HasMoreChildNodes takes the batch's
        /// HasMoreEntities.
        /// </summary>
        public static NodeBase<BalancePointSearchQueryResultSetModelValueNode> Transform(NodeBase<BalancePointSearchQueryResultSetModelValueNode> list, CustomListDataContract<BalancePointSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                	list = new NodeBase<BalancePointSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                	{
						var model = Transform(null, dc);
						list.AddChildNode(new BalancePointSearchQueryResultSetModelValueNode(model));
						dict.Add(dc.InternalUID, model);
                	}
                	else
                	{
                	    Transform(dict[dc.InternalUID], dc);
                	}
                }
            }
            return list;
        }

        /// <summary>
        /// Mirrors the balance point conversion for activity detail rows: a null model gives null,
        /// and each field is copied only when its wrapper exists and HasValue is true.
        /// </summary>
        public static GetPointActivityDetailByCompanyCodeQueryResultSetDataContract Transform(GetPointActivityDetailByCompanyCodeQueryResultSetModel model)
        {
            GetPointActivityDetailByCompanyCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetPointActivityDetailByCompanyCodeQueryResultSetDataContract();
	            if (model != null)
	            {
	            	dc.InternalUID = model.InternalUID;
	            }
                if (model.creditID != null && model.creditID.HasValue)
                {
                	dc.creditID = model.creditID.Value.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                	// CompanyCode and ServiceCode are assigned from Value directly, without the
                	// second unwrap used for creditID, UsedPoints, Type and the dates.
                	dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.ServiceCode != null && model.ServiceCode.HasValue)
                {
                	dc.ServiceCode = model.ServiceCode.Value;
                }
                if (model.UsedPoints != null && model.UsedPoints.HasValue)
                {
                	dc.UsedPoints = model.UsedPoints.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                	dc.Type = model.Type.Value.Value;
                }
                if (model.Date != null && model.Date.HasValue)
                {
                	dc.Date = model.Date.Value.Value;
                }
                if (model.ExpirationDate != null && model.ExpirationDate.HasValue)
                {
                	dc.ExpirationDate = model.ExpirationDate.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty contract list when there are no child nodes, matching
        /// the balance point list overload.
        /// </summary>
        public static CustomListDataContract<GetPointActivityDetailByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetPointActivityDetailByCompanyCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetPointActivityDetailByCompanyCodeQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetPointActivityDetailByCompanyCodeQueryResultSetDataContract>();
                foreach (var m in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(m.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Unlike the balance point overload, every field here, including ExpirationDate, is
        /// overwritten from dc without a HasValue check, so re-merging a row replaces all its
        /// values.
        /// </summary>
        public static GetPointActivityDetailByCompanyCodeQueryResultSetModel Transform(GetPointActivityDetailByCompanyCodeQueryResultSetModel model, GetPointActivityDetailByCompanyCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                	model = new GetPointActivityDetailByCompanyCodeQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                
	            model.creditID.Value = dc.creditID;
	            model.creditID.OriginalValue = model.creditID.Value; 
                
	            model.CompanyCode.Value = dc.CompanyCode;
	            model.CompanyCode.OriginalValue = model.CompanyCode.Value; 
                
	            model.ServiceCode.Value = dc.ServiceCode;
	            model.ServiceCode.OriginalValue = model.ServiceCode.Value; 
                
	            model.UsedPoints.Value = dc.UsedPoints;
	            model.UsedPoints.OriginalValue = model.UsedPoints.Value; 
                
	            model.Type.Value = dc.Type;
	            model.Type.OriginalValue = model.Type.Value; 
                
	            model.Date.Value = dc.Date;
	            model.Date.OriginalValue = model.Date.Value; 
                
	            model.ExpirationDate.Value = dc.ExpirationDate;
	            model.ExpirationDate.OriginalValue = model.ExpirationDate.Value; 
                
            }
            return model;
        }

    }
}
