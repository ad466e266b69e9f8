/*
 * Converts between service data contracts and MVC models for two record kinds: company-code query
 * results, which only flow from contract to model, and credit queues, which flow both ways.
 * Model-ward methods create the model when none is passed, and copy each field into both Value and
 * OriginalValue so freshly loaded values match their originals. Their list forms merge a contract
 * batch into an existing node tree keyed by InternalUID. Contract-ward methods copy only populated
 * model fields, in three flavours (plain, create and update), each with a list form that maps
 * child nodes in order.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    #region Custom NameSpaces

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;

    #endregion Custom NameSpaces

    public static partial class AppProfilesModelsAdapter
    {
        #region Translation Methods

        /// <summary>
        /// A null contract returns the incoming model unchanged, which may itself be null;
        /// otherwise a missing model is created and its CompanyCode is loaded with Value and
        /// OriginalValue kept equal.
        /// </summary>
        public static GetCompanyCodesByResourceNameQueryResultSetModel Transform(GetCompanyCodesByResourceNameQueryResultSetModel model, GetCompanyCodesByResourceNameQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyCodesByResourceNameQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;

                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
            }

            return model;
        }

        /// <summary>
        /// Transformation Method - This method will only transform the contents of the list, so if the model is null when passed in, it will keep being null after the run.
        /// </summary>
        /// <param name="list">The list that will be transformed from the data contract list</param>
        /// <param name="dcs">A List of data contracts that will be used to transform the model</param>
        /// <returns>A node with the list of models filled with the data contracts</returns>
        public static NodeBase<GetCompanyCodesByResourceNameQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyCodesByResourceNameQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyCodesByResourceNameQueryResultSetDataContract> dcs)
        {
            // An empty batch leaves the list and its HasMoreChildNodes flag exactly as they were,
            // the same as a null batch.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyCodesByResourceNameQueryResultSetModelValueNode>();
                }

                // The flag is overwritten, not combined, so after merging a second page it
                // reflects only that page's HasMoreEntities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the list by InternalUID; ToDictionary requires
                // those existing nodes to have distinct InternalUIDs.
                var internalUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetCompanyCodesByResourceNameQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: list holds A, batch is A', B, B'. A is updated in place, B is
                    // appended, and B' then finds B through the entry added below and updates it,
                    // leaving two nodes.
                    if (!internalUIDs.ContainsKey(dc.InternalUID))
                    {
                        GetCompanyCodesByResourceNameQueryResultSetModel model = Transform((GetCompanyCodesByResourceNameQueryResultSetModel)null, dc);

                        list.AddChildNode(new GetCompanyCodesByResourceNameQueryResultSetModelValueNode(model));
                        // Recording the new model here is what makes a repeated InternalUID later
                        // in the same batch update this node instead of appending a second one.
                        internalUIDs.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value can be dropped because the model passed in is non-null,
                        // so Transform fills and returns that same instance.
                        Transform(internalUIDs[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper exists and
        /// HasValue is true, so unset fields keep the contract's defaults. State, Type and Id take
        /// the inner Value of the wrapper's Value.
        /// </summary>
        public static CreditQueueDataContract Transform(CreditQueueModel model)
        {
            CreditQueueDataContract dc = null;
            if (model != null)
            {
                dc = new CreditQueueDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.QueueSentenceCode != null && model.QueueSentenceCode.HasValue)
                {
                    dc.QueueSentenceCode = model.QueueSentenceCode.Value;
                }

                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }

                if (model.UnitCost != null && model.UnitCost.HasValue)
                {
                    dc.UnitCost = model.UnitCost.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Of the three model-to-contract variants in this file, only this plain one copies
                // audit data onto the contract.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// A null node or one without children yields null rather than an empty list; otherwise
        /// each child's model is converted in child order, and a child whose Value is null adds a
        /// null entry.
        /// </summary>
        public static CustomListDataContract<CreditQueueDataContract> Transform(NodeBase<CreditQueueModelValueNode> models)
        {
            CustomListDataContract<CreditQueueDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CreditQueueDataContract>();
                dcs.Items = new CustomList<CreditQueueDataContract>();

                foreach (CreditQueueModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Builds the create contract from the same fields as the plain Transform, without audit
        /// data and without VersionNumber.
        /// </summary>
        public static CreditQueueCreateDataContract TransformToCreate(CreditQueueModel model)
        {
            CreditQueueCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CreditQueueCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.QueueSentenceCode != null && model.QueueSentenceCode.HasValue)
                {
                    dc.QueueSentenceCode = model.QueueSentenceCode.Value;
                }

                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }

                if (model.UnitCost != null && model.UnitCost.HasValue)
                {
                    dc.UnitCost = model.UnitCost.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same shape as the plain list transform: null for a null or childless node, otherwise one
        /// create contract per child in order.
        /// </summary>
        public static CustomListDataContract<CreditQueueCreateDataContract> TransformToCreate(NodeBase<CreditQueueModelValueNode> models)
        {
            CustomListDataContract<CreditQueueCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CreditQueueCreateDataContract>();
                dcs.Items = new CustomList<CreditQueueCreateDataContract>();

                foreach (CreditQueueModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Builds the update contract from the same fields as the create variant plus
        /// VersionNumber, again without audit data.
        /// </summary>
        public static CreditQueueUpdateDataContract TransformToUpdate(CreditQueueModel model)
        {
            CreditQueueUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new CreditQueueUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.QueueSentenceCode != null && model.QueueSentenceCode.HasValue)
                {
                    dc.QueueSentenceCode = model.QueueSentenceCode.Value;
                }

                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }

                if (model.UnitCost != null && model.UnitCost.HasValue)
                {
                    dc.UnitCost = model.UnitCost.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // VersionNumber is copied only in this update variant; neither the plain nor the
                // create contract receives it.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same shape as the other list transforms, producing one update contract per child in
        /// order, or null when there are no children.
        /// </summary>
        public static CustomListDataContract<CreditQueueUpdateDataContract> TransformToUpdate(NodeBase<CreditQueueModelValueNode> models)
        {
            CustomListDataContract<CreditQueueUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CreditQueueUpdateDataContract>();
                dcs.Items = new CustomList<CreditQueueUpdateDataContract>();

                foreach (CreditQueueModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// A null contract returns the incoming model as is. Id, Name, State and Type are always
        /// overwritten, while QueueSentenceCode and UnitCost change only when the contract supplies
        /// them.
        /// </summary>
        public static CreditQueueModel Transform(CreditQueueModel model, CreditQueueDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CreditQueueModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // When updating an existing model, a null QueueSentenceCode in the contract leaves
                // the model's previous value and original untouched instead of clearing them.
                if (dc.QueueSentenceCode != null)
                {
                    model.QueueSentenceCode.Value = dc.QueueSentenceCode;
                    model.QueueSentenceCode.OriginalValue = model.QueueSentenceCode.Value;
                }

                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // Example: a model with UnitCost 5 merged with a contract whose UnitCost is null
                // keeps 5 as both Value and OriginalValue.
                if (dc.UnitCost.HasValue)
                {
                    model.UnitCost.Value = dc.UnitCost;
                    model.UnitCost.OriginalValue = model.UnitCost.Value;
                }

                // Audit fields are filled from the contract after the data fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transformation Method - This method will only transform the contents of the list, so if the model is null when passed in, it will keep being null after the run.
        /// </summary>
        /// <param name="list">The list that will be transformed from the data contract list</param>
        /// <param name="dcs">A List of data contracts that will be used to transform the model</param>
        /// <returns>A node with the list of models filled with the data contracts</returns>
        public static NodeBase<CreditQueueModelValueNode> Transform(NodeBase<CreditQueueModelValueNode> list, CustomListDataContract<CreditQueueDataContract> dcs)
        {
            // Same merge as the company-code list: existing nodes with a matching InternalUID are
            // updated in place, new ones are appended, and repeats within one batch update the
            // node added earlier in that batch.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CreditQueueModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var internalUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CreditQueueDataContract dc in dcs.Items)
                {
                    if (!internalUIDs.ContainsKey(dc.InternalUID))
                    {
                        CreditQueueModel model = Transform((CreditQueueModel)null, dc);

                        list.AddChildNode(new CreditQueueModelValueNode(model));
                        internalUIDs.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model through the non-null overload path, so the
                        // node keeps its identity and position in the tree.
                        Transform(internalUIDs[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion Translation Methods
    }
}
