/*
 * Converts between alerts service data contracts and MVC models. For search query parameters, data
 * flows from contract to model: a single contract is copied field by field into a new or existing
 * model, and the list overload merges a batch of contracts into a node tree, matching them by
 * InternalUID. For home page alerts, data flows from model to contract: a model becomes a plain,
 * update or create contract, and each list overload maps every child node through the matching
 * single-item form. Model fields are wrappers, and a field is copied only when the source actually
 * holds a value.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Helpers = Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    using Services = Fenlalio.CommonLibrary.Services.Contracts;

	public static partial class AlertsModelsAdapter
	{
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        public static AlertGroupSearchQueryParametersModel Transform(
                AlertGroupSearchQueryParametersModel model,
                Services.Alerts.AlertGroupSearchQueryParametersDataContract dc)
        {
            // A null contract returns the model exactly as passed in, possibly null, without
            // creating anything.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AlertGroupSearchQueryParametersModel();
                }

				// InternalUID is copied unconditionally because the list overload uses it as the
				// key that matches contracts to existing models.
				model.InternalUID = dc.InternalUID;

				// Null contract fields are skipped, so a reused model keeps its earlier value for
				// that field instead of being cleared.
				if (dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					// Copying Value into OriginalValue records the loaded value as the field's
					// baseline, so both are equal right after a load; every field below follows
					// the same pattern.
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}

				if (dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}

				if (dc.OwnerCode != null)
				{
					model.OwnerCode.Value = dc.OwnerCode;
					model.OwnerCode.OriginalValue = model.OwnerCode.Value;
				}

				if (dc.OwnerType != null)
				{
					model.OwnerType.Value = dc.OwnerType;
					model.OwnerType.OriginalValue = model.OwnerType.Value;
				}

				if (dc.Active != null)
				{
					model.Active.Value = dc.Active;
					model.Active.OriginalValue = model.Active.Value;
				}

				if (dc.CreateDateFrom != null)
				{
					model.CreateDateFrom.Value = dc.CreateDateFrom;
					model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
				}

				if (dc.CreateDateTo != null)
				{
					model.CreateDateTo.Value = dc.CreateDateTo;
					model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
				}

				if (dc.StartIdx != null)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}

				if (dc.EndIdx != null)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}

				if (dc.OrderParam != null)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}

				if (dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
			}

            // Returns the same instance when a model was passed in, so callers may ignore the
            // result in that case.
            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        public static NodeBase<AlertGroupSearchQueryParametersModelValueNode> Transform(
                NodeBase<AlertGroupSearchQueryParametersModelValueNode> list,
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Alerts.AlertGroupSearchQueryParametersDataContract> dcs)
        {
            // A null or empty batch leaves the list untouched, including its HasMoreChildNodes
            // flag, and returns it as given, possibly null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AlertGroupSearchQueryParametersModelValueNode>();
                }

                // Overwritten on every non-empty batch, so the flag reflects only the most recent
                // batch and not the accumulated list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the list by InternalUID; ToDictionary throws if
                // two existing nodes share the same InternalUID.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // For example, a batch with UIDs A, B, A on an empty list adds nodes A and B,
                    // and the second A then updates node A in place.
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);

                        list.AddChildNode(new AlertGroupSearchQueryParametersModelValueNode(model));
                        // Registering the new model here makes a later contract in the same batch
                        // with this InternalUID update this model rather than add a duplicate
                        // node.
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is mutated in place, so the returned reference is not
                        // needed.
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        public static Services.Alerts.HomePageAlertDataContract Transform(
                HomePageAlertModel model
        )
        {
            // A null model produces a null contract rather than an empty one.
            Services.Alerts.HomePageAlertDataContract dc = null;
            if (model != null)
            {
                dc = new Services.Alerts.HomePageAlertDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
				
				// A field is copied only if its wrapper exists and HasValue is true; otherwise the
				// contract field keeps its default value.
				if (model.Owner != null && model.Owner.HasValue)
				{
					dc.Owner = model.Owner.Value;
				}

				if (model.Body != null && model.Body.HasValue)
				{
					dc.Body = model.Body.Value;
				}

				if (model.Title != null && model.Title.HasValue)
				{
					dc.Title = model.Title.Value;
				}

				if (model.HasTranslatorPlaceHolders != null && model.HasTranslatorPlaceHolders.HasValue)
				{
					// The second .Value unwraps the nullable held by the wrapper into the
					// contract's non-nullable field.
					dc.HasTranslatorPlaceHolders = model.HasTranslatorPlaceHolders.Value.Value;
				}

				if (model.When != null && model.When.HasValue)
				{
					dc.When = model.When.Value.Value;
				}

				if (model.Owners != null)
				{
				    // Owners is copied whenever the collection exists, even if it is empty, and is
				    // converted by CommonModelsAdapter.TransformToCUDList.
				    dc.Owners = CommonModelsAdapter.TransformToCUDList(model.Owners);
				}

				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}

				// Audit data is filled only for this plain contract; the update and create forms
				// below do not call FillAuditData.
				ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Alerts.HomePageAlertDataContract> Transform(
                NodeBase<HomePageAlertModelValueNode> models
        )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Alerts.HomePageAlertDataContract> dcs = null;
            // A null tree or one with no child nodes yields null rather than an empty contract
            // list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Alerts.HomePageAlertDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Each child is converted independently, in child order; a child whose Value
                    // is null adds a null item, since the single-item form returns null.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
		
        /// <summary>
        /// Transforms to update.
        /// </summary>
        /// <param name="model">The model.</param>
        public static Services.Alerts.HomePageAlertUpdateDataContract TransformToUpdate(
                HomePageAlertModel model
        )
        {
            // Mirrors the plain contract mapping, but without audit data and with VersionNumber
            // added.
            Services.Alerts.HomePageAlertUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new Services.Alerts.HomePageAlertUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
				
				if (model.Owner != null && model.Owner.HasValue)
				{
					dc.Owner = model.Owner.Value;
				}

				if (model.Body != null && model.Body.HasValue)
				{
					dc.Body = model.Body.Value;
				}

				if (model.Title != null && model.Title.HasValue)
				{
					dc.Title = model.Title.Value;
				}

				if (model.HasTranslatorPlaceHolders != null && model.HasTranslatorPlaceHolders.HasValue)
				{
					dc.HasTranslatorPlaceHolders = model.HasTranslatorPlaceHolders.Value.Value;
				}

				if (model.When != null && model.When.HasValue)
				{
					dc.When = model.When.Value.Value;
				}

				if (model.Owners != null)
				{
				    dc.Owners = CommonModelsAdapter.TransformToCUDList(model.Owners);
				}

				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}

				// VersionNumber is copied only into the update contract; the plain and create
				// forms do not carry it.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
            }

            // Null is returned only when the model was null.
            return dc;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Alerts.HomePageAlertUpdateDataContract> TransformToUpdate(
                NodeBase<HomePageAlertModelValueNode> models
        )
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Alerts.HomePageAlertUpdateDataContract> dcs = null;
            // The same empty rule as the plain list form applies: no children means a null result.
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Alerts.HomePageAlertUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertUpdateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // Each child goes through TransformToUpdate, so every item carries
                    // VersionNumber when its model has one.
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dcs;
        }
		
        /// <summary>
        /// Transforms to create.
        /// </summary>
        /// <param name="model">The model.</param>
        public static Services.Alerts.HomePageAlertCreateDataContract TransformToCreate(
                HomePageAlertModel model
        )
        {
            // Copies the same fields as the plain contract, without audit data or VersionNumber.
            Services.Alerts.HomePageAlertCreateDataContract dc = null;
            if (model != null)
            {
                dc = new Services.Alerts.HomePageAlertCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
				
				if (model.Owner != null && model.Owner.HasValue)
				{
					dc.Owner = model.Owner.Value;
				}

				if (model.Body != null && model.Body.HasValue)
				{
					dc.Body = model.Body.Value;
				}

				if (model.Title != null && model.Title.HasValue)
				{
					dc.Title = model.Title.Value;
				}

				if (model.HasTranslatorPlaceHolders != null && model.HasTranslatorPlaceHolders.HasValue)
				{
					dc.HasTranslatorPlaceHolders = model.HasTranslatorPlaceHolders.Value.Value;
				}

				if (model.When != null && model.When.HasValue)
				{
					dc.When = model.When.Value.Value;
				}

				if (model.Owners != null)
				{
				    dc.Owners = CommonModelsAdapter.TransformToCUDList(model.Owners);
				}

				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
            }

            // Id is still copied when present, so a create contract may carry an identifier taken
            // from the model.
            return dc;
        }
    }
}
