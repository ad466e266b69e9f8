/*
 * Converts import/export configuration data between the MVC layer's models and node trees and the
 * service data contracts, in both directions. Contract-to-model methods copy each contract field
 * into a model's Value and OriginalValue. The list overloads merge a page of contracts into an
 * existing node tree by InternalUID, adding new nodes and refreshing matching ones in place.
 * Model-to-contract methods copy mapping fields one by one and skip those without a value, and
 * node-level overloads return null rather than an empty list when there are no children. All
 * members are static and keep no state between calls.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Archive;

    using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
    #endregion


    public static partial class ImportexportModelsAdapter    {

        #region Public Methods

        #region ImpExpConfigEntityPropertyUpdateDataContract

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes; otherwise it
        /// builds one update contract per child, in child order, by passing each child's Value to
        /// the single-model TransformToUpdate overload.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigEntityPropertyUpdateDataContract> TransformToUpdate(NodeBase<ImpExpConfigEntityPropertyModelValueNode> models)
        {
			CustomListDataContract<ImpExpConfigEntityPropertyUpdateDataContract> list = null;

            if(models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<ImpExpConfigEntityPropertyUpdateDataContract>();
				list.Items = new CustomList<ImpExpConfigEntityPropertyUpdateDataContract>();
                
				foreach (var item in models.ChildNodes)
				{
					list.Items.Add(TransformToUpdate(item.Value));
				}
			}

            return list;
        }

        #endregion

        #region Transform Detail to ImpExpConfigEntityPropertyModel and back

        /// <summary>
        /// Copies a detail contract into a model, creating the model when none is passed; with a
        /// null dc it returns the model argument untouched, which is null if none was passed.
        /// </summary>
        public static ImpExpConfigEntityPropertyModel Transform(ImpExpConfigEntityPropertyModel model, ImpExpConfigEntityPropertyDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ImpExpConfigEntityPropertyModel();
                }
                model.InternalUID = dc.InternalUID;
		model.Id.Value = dc.Id;
		// Setting OriginalValue to the just-copied Value makes both agree, so the loaded contract
		// data becomes the model's baseline; the same pairing repeats for every field copied
		// below.
		model.Id.OriginalValue = model.Id.Value;
		model.PropertyName.Value = dc.PropertyName;
		model.PropertyName.OriginalValue = model.PropertyName.Value;
		// Only this detail variant copies audit data; the create and update variants below skip
		// it.
		ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a page of detail contracts into a node tree and returns it; when dcs is null or
        /// empty the list argument comes back as given, even null, and HasMoreChildNodes is left
        /// unchanged.
        /// </summary>
        public static NodeBase<ImpExpConfigEntityPropertyModelValueNode> Transform(NodeBase<ImpExpConfigEntityPropertyModelValueNode> list, CustomListDataContract<ImpExpConfigEntityPropertyDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ImpExpConfigEntityPropertyModelValueNode>();
                }
                ///
                /// Set paging properties to operation value node.
                /// 
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID so each incoming contract either
                // refreshes its matching model in place or adds a new node; ToDictionary throws an
                // ArgumentException if two existing children already share an InternalUID.
                Dictionary<Guid, ImpExpConfigEntityPropertyModel> entityDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ImpExpConfigEntityPropertyModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!entityDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ImpExpConfigEntityPropertyModelValueNode(model));
                        // Recording the new model here makes a repeated InternalUID later in the
                        // same dcs refresh this node instead of adding a second one; for example,
                        // with an existing child A and dcs [A, B, B], A is refreshed, B is added
                        // once and then refreshed by the second B.
                        entityDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The returned model is not needed because the existing instance is
                        // changed in place and already sits in the tree.
                        Transform(entityDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion 

        #region ImpExpConfigEntityPropertyCreateDataContract Transform

        /// <summary>
        /// Same copy as the detail Transform, with the same null handling, but for create contracts
        /// and without audit data.
        /// </summary>
        public static ImpExpConfigEntityPropertyModel Transform(ImpExpConfigEntityPropertyModel model, ImpExpConfigEntityPropertyCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ImpExpConfigEntityPropertyModel();
                }
                model.InternalUID = dc.InternalUID;
		model.Id.Value = dc.Id;
		model.Id.OriginalValue = model.Id.Value;
		model.PropertyName.Value = dc.PropertyName;
		model.PropertyName.OriginalValue = model.PropertyName.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as for detail contracts, with the same empty-input and duplicate-UID
        /// behaviour, using the create-contract copy for each item.
        /// </summary>
        public static NodeBase<ImpExpConfigEntityPropertyModelValueNode> Transform(NodeBase<ImpExpConfigEntityPropertyModelValueNode> list, CustomListDataContract<ImpExpConfigEntityPropertyCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ImpExpConfigEntityPropertyModelValueNode>();
                }
                ///
                /// Set paging properties to operation value node.
                /// 
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, ImpExpConfigEntityPropertyModel> entityDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ImpExpConfigEntityPropertyModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!entityDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ImpExpConfigEntityPropertyModelValueNode(model));
                        entityDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(entityDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion 

        #region ImpExpConfigEntityPropertyUpdateDataContract Transform

        /// <summary>
        /// Like the create-contract copy but also takes VersionNumber, again setting its
        /// OriginalValue to the copied value.
        /// </summary>
        public static ImpExpConfigEntityPropertyModel Transform(ImpExpConfigEntityPropertyModel model, ImpExpConfigEntityPropertyUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ImpExpConfigEntityPropertyModel();
                }
                model.InternalUID = dc.InternalUID;
		model.Id.Value = dc.Id;
		model.Id.OriginalValue = model.Id.Value;
		model.PropertyName.Value = dc.PropertyName;
		model.PropertyName.OriginalValue = model.PropertyName.Value;
		model.VersionNumber.Value = dc.VersionNumber;
		model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge again, using the update-contract copy so matched models also get their
        /// VersionNumber refreshed.
        /// </summary>
        public static NodeBase<ImpExpConfigEntityPropertyModelValueNode> Transform(NodeBase<ImpExpConfigEntityPropertyModelValueNode> list, CustomListDataContract<ImpExpConfigEntityPropertyUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ImpExpConfigEntityPropertyModelValueNode>();
                }
                ///
                /// Set paging properties to operation value node.
                /// 
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, ImpExpConfigEntityPropertyModel> entityDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ImpExpConfigEntityPropertyModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!entityDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ImpExpConfigEntityPropertyModelValueNode(model));
                        entityDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(entityDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion 
    

        #region Transform to ImpExpConfigMappingDataContract

        /// <summary>
        /// Builds a mapping contract from a model and returns null for a null model; each field is
        /// copied only when its model wrapper exists and HasValue, otherwise the contract keeps its
        /// default for that field.
        /// </summary>
        public static ImpExpConfigMappingDataContract Transform(ImpExpConfigMappingModel model)
        {
            ImpExpConfigMappingDataContract dc = null;

            if (model != null)
            {
                dc = new ImpExpConfigMappingDataContract();
                #region Entity UID
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                #endregion
                if (model.IsUsedToMatch != null && model.IsUsedToMatch.HasValue)
				{
					dc.IsUsedToMatch = model.IsUsedToMatch.Value;
				}

				if (model.IsMandatory != null && model.IsMandatory.HasValue)
				{
					dc.IsMandatory = model.IsMandatory.Value;
				}

				if (model.EntityPropertyName != null && model.EntityPropertyName.HasValue)
				{
					dc.EntityPropertyName = model.EntityPropertyName.Value;
				}

				if (model.ExternalColumnName != null && model.ExternalColumnName.HasValue)
				{
					dc.ExternalColumnName = model.ExternalColumnName.Value;
				}

				if (model.ExternalColumnPosition != null && model.ExternalColumnPosition.HasValue)
				{
					dc.ExternalColumnPosition = model.ExternalColumnPosition.Value;
				}

				if (model.ExternalColumnFound != null && model.ExternalColumnFound.HasValue)
				{
					dc.ExternalColumnFound = model.ExternalColumnFound.Value;
				}

				if (model.EntityPropertyFound != null && model.EntityPropertyFound.HasValue)
				{
					dc.EntityPropertyFound = model.EntityPropertyFound.Value;
				}

				if (model.OrderNumber != null && model.OrderNumber.HasValue)
				{
					// OrderNumber reaches through the wrapper's Value to its own Value to get the
					// type the contract field holds; Id below is read the same way.
					dc.OrderNumber = model.OrderNumber.Value.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
                #region Entity Audit Data

                // Audit data is filled after all mapped fields; the create-contract conversion
                // below does not do this step.
                ModelHelper.FillAuditData(dc, model);

                #endregion
            }

            return dc;
        }

        #endregion

        #region Transform to CustomListDataContract<ImpExpConfigMappingDataContract>

        /// <summary>
        /// Returns null when models is null or has no children; otherwise one mapping contract per
        /// child, in child order, each built by the single-model Transform above and so carrying
        /// audit data.
        /// </summary>
        public static CustomListDataContract<ImpExpConfigMappingDataContract> Transform(NodeBase<ImpExpConfigMappingModelValueNode> models)
        {
            CustomListDataContract<ImpExpConfigMappingDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<ImpExpConfigMappingDataContract>();
                list.Items = new CustomList<ImpExpConfigMappingDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    list.Items.Add(Transform(item.Value));
                }
            }

            return list;
        }

        #endregion
		#region Transform to ImpExpConfigMappingCreateDataContract

        /// <summary>
        /// Same field-by-field copy as the mapping Transform above, with the same null and HasValue
        /// rules, but into a create contract and without audit data.
        /// </summary>
        public static ImpExpConfigMappingCreateDataContract TransformToCreate(ImpExpConfigMappingModel model)
        {
            ImpExpConfigMappingCreateDataContract dc = null;

            if (model != null)
            {
                dc = new ImpExpConfigMappingCreateDataContract();
                #region Entity UID
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                #endregion
                if (model.IsUsedToMatch != null && model.IsUsedToMatch.HasValue)
				{
					dc.IsUsedToMatch = model.IsUsedToMatch.Value;
				}

				if (model.IsMandatory != null && model.IsMandatory.HasValue)
				{
					dc.IsMandatory = model.IsMandatory.Value;
				}

				if (model.EntityPropertyName != null && model.EntityPropertyName.HasValue)
				{
					dc.EntityPropertyName = model.EntityPropertyName.Value;
				}

				if (model.ExternalColumnName != null && model.ExternalColumnName.HasValue)
				{
					dc.ExternalColumnName = model.ExternalColumnName.Value;
				}

				if (model.ExternalColumnPosition != null && model.ExternalColumnPosition.HasValue)
				{
					dc.ExternalColumnPosition = model.ExternalColumnPosition.Value;
				}

				if (model.ExternalColumnFound != null && model.ExternalColumnFound.HasValue)
				{
					dc.ExternalColumnFound = model.ExternalColumnFound.Value;
				}

				if (model.EntityPropertyFound != null && model.EntityPropertyFound.HasValue)
				{
					dc.EntityPropertyFound = model.EntityPropertyFound.Value;
				}

				if (model.OrderNumber != null && model.OrderNumber.HasValue)
				{
					dc.OrderNumber = model.OrderNumber.Value.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
            }

            return dc;
        }

    #endregion
        #endregion
    }
}
