/*
 * Converts column-mapping view models for import/export configuration to and from service data
 * contracts, in both directions. The outgoing direction flattens the child nodes of a NodeBase
 * tree into a CustomListDataContract, with one create or update contract per node. The incoming
 * direction builds new models from contracts or refreshes existing ones in place. Each loaded
 * field gets Value and OriginalValue set together. InternalUID is the key that pairs an incoming
 * contract with the model already held in the tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    public static partial class ImportexportModelsAdapter
    {
        #region ImpExpConfigMappingDataContract
                
        /// <summary>
        /// Transform ImpExpConfigMappingModel objects to a list of ImpExpConfigMappingCreateDataContract objects.
        /// </summary>  
        public static CustomListDataContract<ImpExpConfigMappingCreateDataContract> TransformToCreate(NodeBase<ImpExpConfigMappingModelValueNode> models)
        {
            // The result stays null unless there is at least one child node, so callers must
            // handle a null list for both a null tree and an empty one.
            CustomListDataContract<ImpExpConfigMappingCreateDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ImpExpConfigMappingCreateDataContract>();
                dataContracts.Items = new CustomList<ImpExpConfigMappingCreateDataContract>();
        
                foreach (var node in models.ChildNodes)
                {
                    // Each child is converted by the single-model TransformToCreate overload, so
                    // the output keeps the tree's child order, one item per node.
                    dataContracts.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dataContracts;
        }

        /// <summary>
        /// Transform ImpExpConfigMappingModel object to ImpExpConfigMappingUpdateDataContract object.
        /// </summary>  
        public static ImpExpConfigMappingUpdateDataContract TransformToUpdate(ImpExpConfigMappingModel model)
        {
            // A null model gives a null contract. Any property whose wrapper is missing or has no
            // value is left at whatever the new contract starts with.
            ImpExpConfigMappingUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ImpExpConfigMappingUpdateDataContract();
        
                // InternalUID is copied only when the model also derives from MVCEntityModelBase.
                if (model is MVCEntityModelBase)
                {
                    dataContract.InternalUID = (model as MVCEntityModelBase).InternalUID;
                }        
                // Each wrapper is checked for null before HasValue is read, because reading
                // HasValue on a null wrapper would throw.
                if (model.IsUsedToMatch != null && model.IsUsedToMatch.HasValue)
                {
                    dataContract.IsUsedToMatch = model.IsUsedToMatch.Value;
                }                          
                if (model.IsMandatory != null && model.IsMandatory.HasValue)
                {
                    dataContract.IsMandatory = model.IsMandatory.Value;
                }                          
                if (model.EntityPropertyName != null && model.EntityPropertyName.HasValue)
                {
                    dataContract.EntityPropertyName = model.EntityPropertyName.Value;
                }                          
                if (model.ExternalColumnName != null && model.ExternalColumnName.HasValue)
                {
                    dataContract.ExternalColumnName = model.ExternalColumnName.Value;
                }                          
                if (model.ExternalColumnPosition != null && model.ExternalColumnPosition.HasValue)
                {
                    dataContract.ExternalColumnPosition = model.ExternalColumnPosition.Value;
                }                          
                if (model.ExternalColumnFound != null && model.ExternalColumnFound.HasValue)
                {
                    dataContract.ExternalColumnFound = model.ExternalColumnFound.Value;
                }                          
                if (model.EntityPropertyFound != null && model.EntityPropertyFound.HasValue)
                {
                    dataContract.EntityPropertyFound = model.EntityPropertyFound.Value;
                }                          
                if (model.OrderNumber != null && model.OrderNumber.HasValue)
                {
                    // For OrderNumber, Id and VersionNumber the wrapper's Value is itself
                    // nullable, so it is unwrapped a second time to assign the contract's plain
                    // value.
                    dataContract.OrderNumber = model.OrderNumber.Value.Value;
                }                          
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Transform ImpExpConfigMappingModel objects to a list of ImpExpConfigMappingUpdateDataContract objects.
        /// </summary>  
        public static CustomListDataContract<ImpExpConfigMappingUpdateDataContract> TransformToUpdate(NodeBase<ImpExpConfigMappingModelValueNode> models)
        {
            // This has the same null-or-empty rule as the create list: without child nodes the
            // caller gets null rather than an empty list.
            CustomListDataContract<ImpExpConfigMappingUpdateDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ImpExpConfigMappingUpdateDataContract>();
                dataContracts.Items = new CustomList<ImpExpConfigMappingUpdateDataContract>();
        
                foreach (var node in models.ChildNodes)
                {
                    // Each node's value goes through the single-model TransformToUpdate above, one
                    // contract per child, in child order.
                    dataContracts.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dataContracts;
        }

        /// <summary>
        /// Transform ImpExpConfigMappingDataContract object to ImpExpConfigMappingModel object.
        /// </summary>      
        public static ImpExpConfigMappingModel Transform(ImpExpConfigMappingModel model, ImpExpConfigMappingDataContract dc)
        {
            // With a null contract the passed model comes back untouched, which may be null.
            if (dc != null)
            {
                // A model is created only when none is given. Otherwise the caller's instance is
                // updated in place and returned.
                if (model == null)
                {
                    model = new ImpExpConfigMappingModel();
                }
                // InternalUID, Id and OrderNumber are copied unconditionally. A null in the
                // contract therefore overwrites them, while every other field below is skipped on
                // null and keeps its current model value.
                model.InternalUID = dc.InternalUID;  
                {
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                }                      
                if (dc.IsUsedToMatch != null)
                {
                    model.IsUsedToMatch.Value = dc.IsUsedToMatch;
                    // Setting OriginalValue to the value just loaded leaves Value and
                    // OriginalValue equal for this field after loading.
                    model.IsUsedToMatch.OriginalValue = model.IsUsedToMatch.Value;
                }
                if (dc.IsMandatory != null)
                {
                    model.IsMandatory.Value = dc.IsMandatory;
                    model.IsMandatory.OriginalValue = model.IsMandatory.Value;
                }
                if (dc.EntityPropertyName != null)
                {
                    model.EntityPropertyName.Value = dc.EntityPropertyName;
                    model.EntityPropertyName.OriginalValue = model.EntityPropertyName.Value;
                }
                if (dc.ExternalColumnName != null)
                {
                    model.ExternalColumnName.Value = dc.ExternalColumnName;
                    model.ExternalColumnName.OriginalValue = model.ExternalColumnName.Value;
                }
                if (dc.ExternalColumnPosition != null)
                {
                    model.ExternalColumnPosition.Value = dc.ExternalColumnPosition;
                    model.ExternalColumnPosition.OriginalValue = model.ExternalColumnPosition.Value;
                }                      
                if (dc.ExternalColumnFound != null)
                {
                    model.ExternalColumnFound.Value = dc.ExternalColumnFound;
                    model.ExternalColumnFound.OriginalValue = model.ExternalColumnFound.Value;
                }
                if (dc.EntityPropertyFound != null)
                {
                    model.EntityPropertyFound.Value = dc.EntityPropertyFound;
                    model.EntityPropertyFound.OriginalValue = model.EntityPropertyFound.Value;
                }
                {
                    model.OrderNumber.Value = dc.OrderNumber;
                    model.OrderNumber.OriginalValue = model.OrderNumber.Value;
                }

                // Audit fields come last, from ModelAdapterHelper.FillModelAudit, after all mapped
                // fields are set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            // The same instance is returned whether it was passed in or created here.
            return model;
        }

        /// <summary>
        /// Transform CustomListDataContract of ImpExpConfigMappingDataContract objects to NodeBase of ImpExpConfigMappingModel objects.
        /// </summary>
        public static NodeBase<ImpExpConfigMappingModelValueNode> Transform(NodeBase<ImpExpConfigMappingModelValueNode> list, CustomListDataContract<ImpExpConfigMappingDataContract> dcs)
        {
            // A null or empty contract list returns the given tree unchanged, even if that tree is
            // null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ImpExpConfigMappingModelValueNode>();
                }
                // The paging flag is copied from the contract list so the tree reports whether
                // more entities exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // ToDictionary throws if two existing nodes share an InternalUID, so the tree must
                // hold distinct keys before merging.
                Dictionary<Guid, ImpExpConfigMappingModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Unknown keys become new child nodes and known keys update the existing model
                    // in place. Nodes absent from the contract list stay as they are.
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        ImpExpConfigMappingModel model = Transform(null, dc);
                        list.AddChildNode(new ImpExpConfigMappingModelValueNode(model));
                        // The new model is added to the map as well, so a later contract with the
                        // same InternalUID updates this model instead of adding a second node. For
                        // example, with A already in the tree and contracts A, B, B, the result is
                        // two nodes: A refreshed, and B added once then refreshed.
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The returned model is ignored because the update lands on the same
                        // instance the map already holds.
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }

            // The caller gets the same tree instance back, or a new one if null was passed and
            // contracts were present.
            return list;
        }

        /// <summary>
        /// Transform ImpExpConfigMappingCreateDataContract object to ImpExpConfigMappingModel object.
        /// </summary>      
        public static ImpExpConfigMappingModel Transform(ImpExpConfigMappingModel model, ImpExpConfigMappingCreateDataContract dc)
        {
            // This follows the same rules as the overload for the plain data contract, but no
            // audit fill follows the field copies.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ImpExpConfigMappingModel();
                }
                // As above, InternalUID, Id and OrderNumber are taken even when null. The
                // remaining fields change only when the contract supplies a value.
                model.InternalUID = dc.InternalUID;  
                {
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                }                      
                if (dc.IsUsedToMatch != null)
                {
                    model.IsUsedToMatch.Value = dc.IsUsedToMatch;
                    model.IsUsedToMatch.OriginalValue = model.IsUsedToMatch.Value;
                }
                if (dc.IsMandatory != null)
                {
                    model.IsMandatory.Value = dc.IsMandatory;
                    model.IsMandatory.OriginalValue = model.IsMandatory.Value;
                }
                if (dc.EntityPropertyName != null)
                {
                    model.EntityPropertyName.Value = dc.EntityPropertyName;
                    model.EntityPropertyName.OriginalValue = model.EntityPropertyName.Value;
                }
                if (dc.ExternalColumnName != null)
                {
                    model.ExternalColumnName.Value = dc.ExternalColumnName;
                    model.ExternalColumnName.OriginalValue = model.ExternalColumnName.Value;
                }
                if (dc.ExternalColumnPosition != null)
                {
                    model.ExternalColumnPosition.Value = dc.ExternalColumnPosition;
                    model.ExternalColumnPosition.OriginalValue = model.ExternalColumnPosition.Value;
                }                      
                if (dc.ExternalColumnFound != null)
                {
                    model.ExternalColumnFound.Value = dc.ExternalColumnFound;
                    model.ExternalColumnFound.OriginalValue = model.ExternalColumnFound.Value;
                }
                if (dc.EntityPropertyFound != null)
                {
                    model.EntityPropertyFound.Value = dc.EntityPropertyFound;
                    model.EntityPropertyFound.OriginalValue = model.EntityPropertyFound.Value;
                }
                {
                    // OrderNumber is assigned outside any null check, so its OriginalValue is
                    // reset to the contract's value every time.
                    model.OrderNumber.Value = dc.OrderNumber;
                    model.OrderNumber.OriginalValue = model.OrderNumber.Value;
                }
            }

            // A null contract leaves the model as given, possibly null.
            return model;
        }


        #endregion

    }

}
