/*
 * Converts quick access area models into the plain, create and update data contracts, and merges
 * application user profile query results from data contracts into models. Incoming merges reuse an
 * existing model or node when one is passed and create one otherwise. The list merge matches rows
 * by InternalUID. Outgoing conversions copy an optional field only when its wrapper is non-null
 * and HasValue, so the contract keeps its default for anything unset. The list overloads map each
 * child node with the matching single-item method, and all methods are static with no shared
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
		/// <summary>
		/// A null dc returns the model argument untouched, which may itself be null. A null model
		/// gets a new instance, and an existing one is overwritten in place, so callers holding
		/// that reference see the new values.
		/// </summary>
		public static GetApplicationUserProfilesByOwnerQueryResultSetModel Transform(GetApplicationUserProfilesByOwnerQueryResultSetModel model, GetApplicationUserProfilesByOwnerQueryResultSetDataContract dc)
		{
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetApplicationUserProfilesByOwnerQueryResultSetModel();
                }

                // InternalUID is assigned directly rather than through a Value/OriginalValue pair,
                // and the list merge uses it as the lookup key.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each OriginalValue is copied from the Value just set, so after loading every
                // field's Value and OriginalValue hold the same data from dc.
                model.Id.OriginalValue = model.Id.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;
                model.OwnerCode.Value = dc.OwnerCode;
                model.OwnerCode.OriginalValue = model.OwnerCode.Value;
                model.IsFromBU.Value = dc.IsFromBU;
                model.IsFromBU.OriginalValue = model.IsFromBU.Value;
                model.RelatedBU.Value = dc.RelatedBU;
                model.RelatedBU.OriginalValue = model.RelatedBU.Value;
                model.RelatedBUId.Value = dc.RelatedBUId;
                model.RelatedBUId.OriginalValue = model.RelatedBUId.Value;
            }

			return model;
		}
	
		/// <summary>
		/// Merges dcs into the tree's child nodes. Null or empty dcs return list unchanged
		/// (possibly null), and HasMoreChildNodes is left as it was.
		/// </summary>
		public static NodeBase<GetApplicationUserProfilesByOwnerQueryResultSetModelValueNode> Transform(NodeBase<GetApplicationUserProfilesByOwnerQueryResultSetModelValueNode> list, CustomListDataContract<GetApplicationUserProfilesByOwnerQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetApplicationUserProfilesByOwnerQueryResultSetModelValueNode>();
				}

				// Paging flag: true means the service reported more rows than dcs holds.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing children by InternalUID so incoming rows can update them.
				// ToDictionary throws ArgumentException if two existing children share an
				// InternalUID.
				Dictionary<Guid, GetApplicationUserProfilesByOwnerQueryResultSetModel> items = list.ToDictionary(o => o.Value.InternalUID,o => o.Value);
                GetApplicationUserProfilesByOwnerQueryResultSetModel model;
		
				foreach (var dc in dcs.Items)
				{
					// A new InternalUID is added to the dictionary right after its node is
					// created. A repeat later in the same dcs then updates that model instead of
					// adding a second node; for rows A, B, A the result is two nodes, with A
					// holding the second A's values.
					if (!items.ContainsKey(dc.InternalUID))
					{
						model = Transform((GetApplicationUserProfilesByOwnerQueryResultSetModel)null, dc);
						list.AddChildNode(new GetApplicationUserProfilesByOwnerQueryResultSetModelValueNode(model));
						items.Add(dc.InternalUID, model);
					}
					else
					{
						// Known rows are updated in place and keep their node. Children whose
						// InternalUID is absent from dcs are never removed by this merge.
						Transform(items[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

        /// <summary>
        /// A null model yields a null contract. Fields whose wrapper is null or has no value are
        /// skipped and keep the contract's defaults.
        /// </summary>
        public static QuickAccessAreaDataContract Transform(QuickAccessAreaModel model)
        {
            QuickAccessAreaDataContract dc = null;

            if (model != null)
            {
                dc = new QuickAccessAreaDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.Title != null && model.Title.HasValue)
                {
                    dc.Title = model.Title.Value;
                }

                if (model.MaxEntries != null && model.MaxEntries.HasValue)
                {
                    // The second .Value reads the value held inside the wrapper's Value.
                    dc.MaxEntries = model.MaxEntries.Value.Value;
                }

                if (model.TargetQuery != null && model.TargetQuery.HasValue)
                {
                    dc.TargetQuery = model.TargetQuery.Value;
                }

                if (model.ManagementPerspective != null && model.ManagementPerspective.HasValue)
                {
                    dc.ManagementPerspective = model.ManagementPerspective.Value;
                }

                if (model.AccessArea != null && model.AccessArea.HasValue)
                {
                    dc.AccessArea = model.AccessArea.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Only this plain conversion fills audit data from the model; the create and
                // update conversions do not call it.
                MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// A null tree or one without child nodes yields null, not an empty list. Each child's
        /// Value is converted in node order, and a null Value becomes a null entry because the
        /// single-item overload returns null for it.
        /// </summary>
        public static CustomListDataContract<QuickAccessAreaDataContract> Transform(NodeBase<QuickAccessAreaModelValueNode> models)
        {
            CustomListDataContract<QuickAccessAreaDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<QuickAccessAreaDataContract>();
                dcs.Items = new Collections.CustomList<QuickAccessAreaDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Copies the same fields as the plain conversion, but without audit data. A null model
        /// gives null.
        /// </summary>
        public static QuickAccessAreaCreateDataContract TransformToCreate(QuickAccessAreaModel model)
        {
            QuickAccessAreaCreateDataContract dc = null;

            if (model != null)
            {
                dc = new QuickAccessAreaCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.Title != null && model.Title.HasValue)
                {
                    dc.Title = model.Title.Value;
                }

                if (model.MaxEntries != null && model.MaxEntries.HasValue)
                {
                    dc.MaxEntries = model.MaxEntries.Value.Value;
                }

                if (model.TargetQuery != null && model.TargetQuery.HasValue)
                {
                    dc.TargetQuery = model.TargetQuery.Value;
                }

                if (model.ManagementPerspective != null && model.ManagementPerspective.HasValue)
                {
                    dc.ManagementPerspective = model.ManagementPerspective.Value;
                }

                if (model.AccessArea != null && model.AccessArea.HasValue)
                {
                    dc.AccessArea = model.AccessArea.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same shape as the plain list conversion: null when there are no child nodes, otherwise
        /// one create contract per child in order.
        /// </summary>
        public static CustomListDataContract<QuickAccessAreaCreateDataContract> TransformToCreate(NodeBase<QuickAccessAreaModelValueNode> models)
        {
            CustomListDataContract<QuickAccessAreaCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<QuickAccessAreaCreateDataContract>();
                dcs.Items = new Collections.CustomList<QuickAccessAreaCreateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Copies the same fields as the create conversion plus VersionNumber, and fills no audit
        /// data.
        /// </summary>
        public static QuickAccessAreaUpdateDataContract TransformToUpdate(QuickAccessAreaModel model)
        {
            QuickAccessAreaUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new QuickAccessAreaUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.Title != null && model.Title.HasValue)
                {
                    dc.Title = model.Title.Value;
                }

                if (model.MaxEntries != null && model.MaxEntries.HasValue)
                {
                    dc.MaxEntries = model.MaxEntries.Value.Value;
                }

                if (model.TargetQuery != null && model.TargetQuery.HasValue)
                {
                    dc.TargetQuery = model.TargetQuery.Value;
                }

                if (model.ManagementPerspective != null && model.ManagementPerspective.HasValue)
                {
                    dc.ManagementPerspective = model.ManagementPerspective.Value;
                }

                if (model.AccessArea != null && model.AccessArea.HasValue)
                {
                    dc.AccessArea = model.AccessArea.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // VersionNumber is copied only here; the plain and create contracts never receive
                // it.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Null when there are no child nodes, otherwise one update contract per child in node
        /// order.
        /// </summary>
        public static CustomListDataContract<QuickAccessAreaUpdateDataContract> TransformToUpdate(NodeBase<QuickAccessAreaModelValueNode> models)
        {
            CustomListDataContract<QuickAccessAreaUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<QuickAccessAreaUpdateDataContract>();
                dcs.Items = new Collections.CustomList<QuickAccessAreaUpdateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dcs;
        }
    }
}
