/*
 * Converts long key/value pairs and global view search parameters between MVC models and service
 * data contracts, in both directions. Model-to-contract methods copy only the model fields that
 * hold a value and return null for null input. Contract-to-model methods fill a given model or
 * create one, and set each field's OriginalValue equal to its new Value. The tree overloads merge
 * contracts into a node tree by InternalUID, so a list returned by a service can be merged
 * repeatedly into the same tree without duplicating nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.Services.Contracts.Common;

using ISolutionLib = Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region LongValuePairModel Transforms

        /// <summary>
        /// Builds a create-contract list from the child nodes of a tree, converting each node's
        /// model with the single-model TransformToCreate overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LongValuePairModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract> dcs = null;
            // A null tree or a tree with no children yields null rather than an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract>();

                foreach(LongValuePairModelValueNode node in models.ChildNodes)
                {
                    // Children are added in tree order, and each node's model is converted
                    // independently.
                    dcs.Items.Add(TransformToCreate(node.Value));
                }

            }

            return dcs;
        }

        /// <summary>
        /// Builds an update contract from a model, or returns null when the model is null.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairUpdateDataContract TransformToUpdate(LongValuePairModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its wrapper exists and holds a value; otherwise
                // the contract keeps the default it was created with.
                if (model.Key != null && model.Key.HasValue)
                {
                    // Key and Id hold a nullable value, so the second .Value unwraps it after
                    // HasValue has confirmed it is set.
                    dc.Key = model.Key.Value.Value;
                }

                if (model.Value != null && model.Value.HasValue)
                {
                    dc.Value = model.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Same shape as the create-list overload: null for a null or childless tree, otherwise one
        /// update contract per child node, in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LongValuePairModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairUpdateDataContract>();

                foreach(LongValuePairModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }

            }

            return dcs;
        }

        /// <summary>
        /// Fills the given model from a general contract, creating a new model when none is passed;
        /// a null contract returns the model unchanged, possibly null.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel Transform(Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;

                // Setting OriginalValue to the value just loaded makes the loaded value the
                // baseline for the field.
                model.Id.OriginalValue = model.Id.Value;

                model.Key.Value = dc.Key;

                model.Key.OriginalValue = model.Key.Value;

                // A null Value in the contract leaves the model's existing Value and OriginalValue
                // as they were, so an existing model keeps its earlier value.
                if (dc.Value != null)
                {
                    model.Value.Value = dc.Value;

                    model.Value.OriginalValue = model.Value.Value;
                }

                // Only this overload copies audit data; the create and update overloads below do
                // not call FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a contract list into a tree: new InternalUIDs become new child nodes, known ones
        /// update their existing model in place.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LongValuePairModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LongValuePairModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairDataContract> dcs)
        {
            // A null or empty list returns the tree unchanged, which may still be null; existing
            // nodes are never removed.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LongValuePairModelValueNode>();
                }

                // Copies the service's paging flag to the tree, overwriting any earlier value with
                // the latest list's flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The index is built from the current children; if the tree already holds two
                // nodes with the same InternalUID, ToDictionary throws.
                Dictionary<System.Guid, Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel> items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (LongValuePairDataContract dc in dcs.Items)
                {
                    if (!items.ContainsKey(dc.InternalUID))
                    {
                        Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel model = CommonModelsAdapter.Transform(null, dc);

                        list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModelValueNode(model));

                        // Registering the new model right away means a later contract with the
                        // same InternalUID updates it instead of adding a second node; for
                        // example, a tree holding A merged with [A, B, B] updates A, adds B once,
                        // then updates B again.
                        items.Add(dc.InternalUID, model);

                    }
                    else
                    {
                        // The model is modified in place, so the node already in the tree reflects
                        // the change without being replaced.
                        CommonModelsAdapter.Transform(items[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Fills a model from a create contract; unlike the general overload it sets no audit
        /// fields and no version number.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel Transform(Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;

                model.Id.OriginalValue = model.Id.Value;

                model.Key.Value = dc.Key;

                model.Key.OriginalValue = model.Key.Value;

                if (dc.Value != null)
                {
                    model.Value.Value = dc.Value;

                    model.Value.OriginalValue = model.Value.Value;
                }

            }

            return model;
        }

        /// <summary>
        /// Merge logic is the same as the general-contract overload, but uses the create-contract
        /// Transform for each item.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LongValuePairModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LongValuePairModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LongValuePairModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<System.Guid, Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel> items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (LongValuePairCreateDataContract dc in dcs.Items)
                {
                    if (!items.ContainsKey(dc.InternalUID))
                    {
                        Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel model = CommonModelsAdapter.Transform(null, dc);

                        list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModelValueNode(model));

                        items.Add(dc.InternalUID, model);

                    }
                    else
                    {
                        CommonModelsAdapter.Transform(items[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Fills a model from an update contract, which adds the version number to the fields the
        /// other overloads copy.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel Transform(Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;

                model.Id.OriginalValue = model.Id.Value;

                model.Key.Value = dc.Key;

                model.Key.OriginalValue = model.Key.Value;

                if (dc.Value != null)
                {
                    model.Value.Value = dc.Value;

                    model.Value.OriginalValue = model.Value.Value;
                }

                // The version number is copied unconditionally, so an existing model's version
                // always takes the contract's value.
                model.VersionNumber.Value = dc.VersionNumber;

                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }

        /// <summary>
        /// Merge logic is the same as the other tree overloads, but uses the update-contract
        /// Transform for each item.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LongValuePairModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LongValuePairModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LongValuePairModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<System.Guid, Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel> items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (LongValuePairUpdateDataContract dc in dcs.Items)
                {
                    if (!items.ContainsKey(dc.InternalUID))
                    {
                        Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel model = CommonModelsAdapter.Transform(null, dc);

                        list.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModelValueNode(model));

                        items.Add(dc.InternalUID, model);

                    }
                    else
                    {
                        CommonModelsAdapter.Transform(items[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region GlobalViewSearchQueryParametersModel Transforms

        /// <summary>
        /// Builds a search-parameter contract from a model, or returns null when the model is null;
        /// fields without a value keep the contract's defaults.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewSearchQueryParametersDataContract Transform(Fenlalio.CommonLibrary.MvcBase.Common.Models.GlobalViewSearchQueryParametersModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewSearchQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.ObjectType != null && model.ObjectType.HasValue)
                {
                    // ObjectType holds a nullable value, so it is unwrapped here; the other three
                    // fields are assigned as they are.
                    dc.ObjectType = model.ObjectType.Value.Value;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }

                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }

                if (model.ObjectId != null && model.ObjectId.HasValue)
                {
                    dc.ObjectId = model.ObjectId.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Converts each child node's model with the single-model Transform above; a null or
        /// childless tree yields null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewSearchQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GlobalViewSearchQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewSearchQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewSearchQueryParametersDataContract>();

                foreach(GlobalViewSearchQueryParametersModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }

            }

            return dcs;
        }

        /// <summary>
        /// Fills a search-parameter model from a contract, creating the model if needed; a null
        /// contract returns the model unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.Common.Models.GlobalViewSearchQueryParametersModel Transform(Fenlalio.CommonLibrary.MvcBase.Common.Models.GlobalViewSearchQueryParametersModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new Fenlalio.CommonLibrary.MvcBase.Common.Models.GlobalViewSearchQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;

                // ObjectType and CompanyCode are always overwritten, even on an existing model.
                model.ObjectType.Value = dc.ObjectType;

                model.ObjectType.OriginalValue = model.ObjectType.Value;

                model.CompanyCode.Value = dc.CompanyCode;

                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                // UserCode and ObjectId are copied only when present, so an existing model keeps
                // its earlier values for them.
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;

                    model.UserCode.OriginalValue = model.UserCode.Value;
                }

                // ObjectId is tested with HasValue because it is a nullable value type, while
                // UserCode is tested against null.
                if (dc.ObjectId.HasValue)
                {
                    model.ObjectId.Value = dc.ObjectId;

                    model.ObjectId.OriginalValue = model.ObjectId.Value;
                }

            }

            return model;
        }

        #endregion
	}
}
