using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Security.Models
{
   /// <summary>
   /// Model adapter for ExternalIntegrationSecurityHistoryModel
   /// </summary>
   public static class SecurityModelsAdapter
   {
      #region Public methods
      /// <summary>
      /// Transforms <paramref name="model"/> into <see cref="ExternalIntegrationSecurityHistoryDataContract"/>
      /// </summary>
      /// <param name="model"><see cref="ExternalIntegrationSecurityHistoryModel"/> to transform</param>
      /// <returns><see cref="ExternalIntegrationSecurityHistoryDataContract"/> if <paramref name="model"/> is not null, otherwise NULL</returns>
      public static ExternalIntegrationSecurityHistoryDataContract Transform(ExternalIntegrationSecurityHistoryModel model)
      {
         ExternalIntegrationSecurityHistoryDataContract dc = null;
         if (model != null)
         {
            dc = new ExternalIntegrationSecurityHistoryDataContract();
            
      dc.InternalUID = model.InternalUID;
            // Fields whose wrapper is null or has no value are skipped, leaving the contract's
            // default in place.
            if (model.CompanyCode != null && model.CompanyCode.HasValue)
            {
               dc.CompanyCode = model.CompanyCode.Value;
            }
            if (model.UserCode != null && model.UserCode.HasValue)
            {
               dc.UserCode = model.UserCode.Value;
            }
            if (model.OperationName != null && model.OperationName.HasValue)
            {
               dc.OperationName = model.OperationName.Value;
            }
            if (model.Counter != null && model.Counter.HasValue)
            {
               // Counter, LastMessageTime and Id hold a nullable inside the wrapper, hence the
               // second Value; a wrapper that has a value but holds a null nullable throws here.
               dc.Counter = model.Counter.Value.Value;
            }
            if (model.LastMessageTime != null && model.LastMessageTime.HasValue)
            {
               dc.LastMessageTime = model.LastMessageTime.Value.Value;
            }
            if (model.Id != null && model.Id.HasValue)
            {
               dc.Id = model.Id.Value.Value;
            }

            // Only the plain contract gets audit data; the create and update contracts are built
            // without it.
            Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
         }
         return dc;
      }

      /// <summary>
      /// Transforms <paramref name="models"/> into <see cref="ExternalIntegrationSecurityHistoryDataContract"/> list
      /// </summary>
      /// <param name="models"><see cref="ExternalIntegrationSecurityHistoryDataContract"/> models collection to transform</param>
      /// <returns><see cref="ExternalIntegrationSecurityHistoryDataContract"/>s list if <paramref name="models"/> is not null, otherwise NULL</returns>
      public static CustomListDataContract<ExternalIntegrationSecurityHistoryDataContract> Transform(NodeBase<ExternalIntegrationSecurityHistoryModelValueNode> models)
      {
         CustomListDataContract<ExternalIntegrationSecurityHistoryDataContract> dcs = null;
         // A list with no children returns null, not an empty contract list.
         if (models != null && models.HasChildNodes)
         {
            dcs = new CustomListDataContract<ExternalIntegrationSecurityHistoryDataContract>();
            dcs.Items = new CustomList<ExternalIntegrationSecurityHistoryDataContract>();
            foreach (var model in models.ChildNodes)
            {
               // Each child's Value goes through the single-model Transform, so a null Value adds
               // a null item.
               dcs.Items.Add(Transform(model.Value));
            }
         }
         return dcs;
      }
      /// <summary>
      /// Transforms <paramref name="model"/> into <see cref="ExternalIntegrationSecurityHistoryCreateDataContract"/>
      /// </summary>
      /// <param name="model"><see cref="ExternalIntegrationSecurityHistoryModel"/> to transform</param>
      /// <returns><see cref="ExternalIntegrationSecurityHistoryCreateDataContract"/> if <paramref name="model"/> is not null, otherwise NULL</returns>
      public static ExternalIntegrationSecurityHistoryCreateDataContract TransformToCreate(ExternalIntegrationSecurityHistoryModel model)
      {
         ExternalIntegrationSecurityHistoryCreateDataContract dc = null;
         if (model != null)
         {
            dc = new ExternalIntegrationSecurityHistoryCreateDataContract();
            
      dc.InternalUID = model.InternalUID;
            // Same field rules as Transform; the create contract carries no VersionNumber and no
            // audit data.
            if (model.CompanyCode != null && model.CompanyCode.HasValue)
            {
               dc.CompanyCode = model.CompanyCode.Value;
            }
            if (model.UserCode != null && model.UserCode.HasValue)
            {
               dc.UserCode = model.UserCode.Value;
            }
            if (model.OperationName != null && model.OperationName.HasValue)
            {
               dc.OperationName = model.OperationName.Value;
            }
            if (model.Counter != null && model.Counter.HasValue)
            {
               dc.Counter = model.Counter.Value.Value;
            }
            if (model.LastMessageTime != null && model.LastMessageTime.HasValue)
            {
               dc.LastMessageTime = model.LastMessageTime.Value.Value;
            }
            if (model.Id != null && model.Id.HasValue)
            {
               dc.Id = model.Id.Value.Value;
            }         
         }
         return dc;
      }

      /// <summary>
      /// Transforms <paramref name="models"/> into <see cref="ExternalIntegrationSecurityHistoryCreateDataContract"/> list
      /// </summary>
      /// <param name="models"><see cref="ExternalIntegrationSecurityHistoryCreateDataContract"/> models collection to transform</param>
      /// <returns><see cref="ExternalIntegrationSecurityHistoryCreateDataContract"/>s list if <paramref name="models"/> is not null, otherwise NULL</returns>
      public static CustomListDataContract<ExternalIntegrationSecurityHistoryCreateDataContract> TransformToCreate(NodeBase<ExternalIntegrationSecurityHistoryModelValueNode> models)
      {
         CustomListDataContract<ExternalIntegrationSecurityHistoryCreateDataContract> dcs = null;
         // A list with no children returns null, not an empty contract list.
         if (models != null && models.HasChildNodes)
         {
            dcs = new CustomListDataContract<ExternalIntegrationSecurityHistoryCreateDataContract>();
            dcs.Items = new CustomList<ExternalIntegrationSecurityHistoryCreateDataContract>();
            foreach (var model in models.ChildNodes)
            {
               dcs.Items.Add(TransformToCreate(model.Value));
            }
         }
         return dcs;
      }
      /// <summary>
      /// Transforms <paramref name="model"/> into <see cref="ExternalIntegrationSecurityHistoryUpdateDataContract"/>
      /// </summary>
      /// <param name="model"><see cref="ExternalIntegrationSecurityHistoryModel"/> to transform</param>
      /// <returns><see cref="ExternalIntegrationSecurityHistoryUpdateDataContract"/> if <paramref name="model"/> is not null, otherwise NULL</returns>
      public static ExternalIntegrationSecurityHistoryUpdateDataContract TransformToUpdate(ExternalIntegrationSecurityHistoryModel model)
      {
         ExternalIntegrationSecurityHistoryUpdateDataContract dc = null;
         if (model != null)
         {
            dc = new ExternalIntegrationSecurityHistoryUpdateDataContract();
            
      dc.InternalUID = model.InternalUID;
            // Same field rules as Transform, with VersionNumber added for the update.
            if (model.CompanyCode != null && model.CompanyCode.HasValue)
            {
               dc.CompanyCode = model.CompanyCode.Value;
            }
            if (model.UserCode != null && model.UserCode.HasValue)
            {
               dc.UserCode = model.UserCode.Value;
            }
            if (model.OperationName != null && model.OperationName.HasValue)
            {
               dc.OperationName = model.OperationName.Value;
            }
            if (model.Counter != null && model.Counter.HasValue)
            {
               dc.Counter = model.Counter.Value.Value;
            }
            if (model.LastMessageTime != null && model.LastMessageTime.HasValue)
            {
               dc.LastMessageTime = model.LastMessageTime.Value.Value;
            }
            if (model.Id != null && model.Id.HasValue)
            {
               dc.Id = model.Id.Value.Value;
            }
            // When VersionNumber is unset, the contract keeps its default version.
            if (model.VersionNumber != null && model.VersionNumber.HasValue)
            {
               dc.VersionNumber = model.VersionNumber.Value.Value;
            }         
         }
         return dc;
      }
      
      /// <summary>
      /// Transforms <paramref name="models"/> into <see cref="ExternalIntegrationSecurityHistoryUpdateDataContract"/> list
      /// </summary>
      /// <param name="models"><see cref="ExternalIntegrationSecurityHistoryUpdateDataContract"/> models collection to transform</param>
      /// <returns><see cref="ExternalIntegrationSecurityHistoryUpdateDataContract"/>s list if <paramref name="models"/> is not null, otherwise NULL</returns>
      public static CustomListDataContract<ExternalIntegrationSecurityHistoryUpdateDataContract> TransformToUpdate(NodeBase<ExternalIntegrationSecurityHistoryModelValueNode> models)
      {
         CustomListDataContract<ExternalIntegrationSecurityHistoryUpdateDataContract> dcs = null;
         // A list with no children returns null, not an empty contract list.
         if (models != null && models.HasChildNodes)
         {
            dcs = new CustomListDataContract<ExternalIntegrationSecurityHistoryUpdateDataContract>();
            dcs.Items = new CustomList<ExternalIntegrationSecurityHistoryUpdateDataContract>();
            foreach (var model in models.ChildNodes)
            {
               dcs.Items.Add(TransformToUpdate(model.Value));
            }
         }
         return dcs;
      }
      
      /// <summary>
      /// Transforms <paramref name="dc"/> data contract from service into <see cref="ExternalIntegrationSecurityHistoryModel"/> model
      /// </summary>
      /// <param name="model">Model that props will be assigned</param>
      /// <param name="dc">Data contract to transform</param>
      /// <returns><see cref="ExternalIntegrationSecurityHistoryModel"/> if <paramref name="dc"/> is not null, otherwise NULL</returns>
      public static ExternalIntegrationSecurityHistoryModel Transform(ExternalIntegrationSecurityHistoryModel model, ExternalIntegrationSecurityHistoryDataContract dc)
      {
         if (dc != null)
         {
            if (model == null)
            {
               model = new ExternalIntegrationSecurityHistoryModel();
            }          
            model.InternalUID = dc.InternalUID;
            
            // Every Value is copied into OriginalValue so the freshly loaded model starts with no
            // pending changes.
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
               model.CompanyCode.Value = dc.CompanyCode;
               model.CompanyCode.OriginalValue = model.CompanyCode.Value;
               model.UserCode.Value = dc.UserCode;
               model.UserCode.OriginalValue = model.UserCode.Value;
               // A null OperationName leaves the model's current value and original value in
               // place, so a reused model keeps its earlier name.
               if (dc.OperationName != null)
               {
               model.OperationName.Value = dc.OperationName;
               model.OperationName.OriginalValue = model.OperationName.Value;
               }
               model.Counter.Value = dc.Counter;
               model.Counter.OriginalValue = model.Counter.Value;
               model.LastMessageTime.Value = dc.LastMessageTime;
               model.LastMessageTime.OriginalValue = model.LastMessageTime.Value;

            // Audit data is filled only on this read-contract path; the create and update
            // overloads copy no audit fields.
            ModelAdapterHelper.FillModelAudit(model, dc);
         }         
         return model;
      }

      /// <summary>
      /// /// Transforms <paramref name="dc"/> data contract from service into <see cref="ExternalIntegrationSecurityHistoryModelValueNode"/> model list
      /// </summary>
      /// <param name="list">Existing custom list that will be updated</param>
      /// <param name="dcs">Collection of data contracts to transform to list</param>
      /// <returns><see cref="NodeBase <ExternalIntegrationSecurityHistoryModelValueNode>"/> if <paramref name="dcs"/> is not null and has items, otherwise NULL</returns>
      public static NodeBase<ExternalIntegrationSecurityHistoryModelValueNode> Transform(NodeBase<ExternalIntegrationSecurityHistoryModelValueNode> list,
         CustomListDataContract<ExternalIntegrationSecurityHistoryDataContract> dcs)
      {         
         // A null or empty dcs returns the incoming list as is, which may itself be null.
         if (dcs != null && dcs.Count > 0)
         {
            if (list == null)
            {
               list = new NodeBase<ExternalIntegrationSecurityHistoryModelValueNode>();
            }
            // Copied only when dcs has items; an empty or null dcs leaves the flag and the list
            // untouched.
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // Keys existing children by InternalUID so that data contracts already shown on the
            // page update the same model objects instead of adding second nodes. ToDictionary
            // throws if two existing children share an InternalUID.
            Dictionary<Guid, ExternalIntegrationSecurityHistoryModel> dicRef = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (var dc in dcs.Items)
            {
               // A contract whose InternalUID is not yet known gets a new node; when the same
               // InternalUID appears twice in dcs, the later contract overwrites the model built
               // from the earlier one.
               if (!dicRef.ContainsKey(dc.InternalUID))
               {
                  var model = Transform(null, dc);
                  list.AddChildNode(new ExternalIntegrationSecurityHistoryModelValueNode(model));
                  // Use this to synchronize two lists - current (list) and new items (dcs) to prevent multiple transforms of the same object due to multiple appearances of an object
                  // in the data contract
                  dicRef.Add(dc.InternalUID, model);
               }
               else
               {
                  // Transform existing models using same reference objects
                  Transform(dicRef[dc.InternalUID], dc);
               }
            }
         }
         return list;
      }
      /// <summary>
      /// Transforms <paramref name="dc"/> data contract from service into <see cref="ExternalIntegrationSecurityHistoryModel"/> model
      /// </summary>
      /// <param name="model">Model that props will be assigned</param>
      /// <param name="dc">Data contract to transform</param>
      /// <returns><see cref="ExternalIntegrationSecurityHistoryModel"/> if <paramref name="dc"/> is not null, otherwise NULL</returns>
      public static ExternalIntegrationSecurityHistoryModel Transform(ExternalIntegrationSecurityHistoryModel model, ExternalIntegrationSecurityHistoryCreateDataContract dc)
      {
         if (dc != null)
         {
            if (model == null)
            {
               model = new ExternalIntegrationSecurityHistoryModel();
            }          
            // Unlike the read-contract overload, no audit data is copied here.
            model.InternalUID = dc.InternalUID;
            
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
               model.CompanyCode.Value = dc.CompanyCode;
               model.CompanyCode.OriginalValue = model.CompanyCode.Value;
               model.UserCode.Value = dc.UserCode;
               model.UserCode.OriginalValue = model.UserCode.Value;
               // A null name keeps whatever the model already held.
               if (dc.OperationName != null)
               {
               model.OperationName.Value = dc.OperationName;
               model.OperationName.OriginalValue = model.OperationName.Value;
               }
               model.Counter.Value = dc.Counter;
               model.Counter.OriginalValue = model.Counter.Value;
               model.LastMessageTime.Value = dc.LastMessageTime;
               model.LastMessageTime.OriginalValue = model.LastMessageTime.Value;

         }         
         return model;
      }

      /// <summary>
      /// /// Transforms <paramref name="dc"/> data contract from service into <see cref="ExternalIntegrationSecurityHistoryModelValueNode"/> model list
      /// </summary>
      /// <param name="list">Existing custom list that will be updated</param>
      /// <param name="dcs">Collection of data contracts to transform to list</param>
      /// <returns><see cref="NodeBase <ExternalIntegrationSecurityHistoryModelValueNode>"/> if <paramref name="dcs"/> is not null and has items, otherwise NULL</returns>
      public static NodeBase<ExternalIntegrationSecurityHistoryModelValueNode> Transform(NodeBase<ExternalIntegrationSecurityHistoryModelValueNode> list,
         CustomListDataContract<ExternalIntegrationSecurityHistoryCreateDataContract> dcs)
      {         
         // Same merge as the read-contract overload, for create contracts: null or empty input
         // returns the list unchanged.
         if (dcs != null && dcs.Count > 0)
         {
            if (list == null)
            {
               list = new NodeBase<ExternalIntegrationSecurityHistoryModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // Throws if existing children share an InternalUID.
            Dictionary<Guid, ExternalIntegrationSecurityHistoryModel> dicRef = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (var dc in dcs.Items)
            {
               if (!dicRef.ContainsKey(dc.InternalUID))
               {
                  var model = Transform(null, dc);
                  list.AddChildNode(new ExternalIntegrationSecurityHistoryModelValueNode(model));
                  // Use this to synchronize two lists - current (list) and new items (dcs) to prevent multiple transforms of the same object due to multiple appearances of an object
                  // in the data contract
                  dicRef.Add(dc.InternalUID, model);
               }
               else
               {
                  // Transform existing models using same reference objects
                  Transform(dicRef[dc.InternalUID], dc);
               }
            }
         }
         return list;
      }
      /// <summary>
      /// Transforms <paramref name="dc"/> data contract from service into <see cref="ExternalIntegrationSecurityHistoryModel"/> model
      /// </summary>
      /// <param name="model">Model that props will be assigned</param>
      /// <param name="dc">Data contract to transform</param>
      /// <returns><see cref="ExternalIntegrationSecurityHistoryModel"/> if <paramref name="dc"/> is not null, otherwise NULL</returns>
      public static ExternalIntegrationSecurityHistoryModel Transform(ExternalIntegrationSecurityHistoryModel model, ExternalIntegrationSecurityHistoryUpdateDataContract dc)
      {
         if (dc != null)
         {
            if (model == null)
            {
               model = new ExternalIntegrationSecurityHistoryModel();
            }          
            // Unlike the read-contract overload, no audit data is copied here.
            model.InternalUID = dc.InternalUID;
            
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
               model.CompanyCode.Value = dc.CompanyCode;
               model.CompanyCode.OriginalValue = model.CompanyCode.Value;
               model.UserCode.Value = dc.UserCode;
               model.UserCode.OriginalValue = model.UserCode.Value;
               // A null name keeps whatever the model already held.
               if (dc.OperationName != null)
               {
               model.OperationName.Value = dc.OperationName;
               model.OperationName.OriginalValue = model.OperationName.Value;
               }
               model.Counter.Value = dc.Counter;
               model.Counter.OriginalValue = model.Counter.Value;
               model.LastMessageTime.Value = dc.LastMessageTime;
               model.LastMessageTime.OriginalValue = model.LastMessageTime.Value;
               // VersionNumber is taken only from update contracts; the read and create overloads
               // leave it as it was.
               model.VersionNumber.Value = dc.VersionNumber;
               model.VersionNumber.OriginalValue = model.VersionNumber.Value;

         }         
         return model;
      }

      /// <summary>
      /// /// Transforms <paramref name="dc"/> data contract from service into <see cref="ExternalIntegrationSecurityHistoryModelValueNode"/> model list
      /// </summary>
      /// <param name="list">Existing custom list that will be updated</param>
      /// <param name="dcs">Collection of data contracts to transform to list</param>
      /// <returns><see cref="NodeBase <ExternalIntegrationSecurityHistoryModelValueNode>"/> if <paramref name="dcs"/> is not null and has items, otherwise NULL</returns>
      public static NodeBase<ExternalIntegrationSecurityHistoryModelValueNode> Transform(NodeBase<ExternalIntegrationSecurityHistoryModelValueNode> list,
         CustomListDataContract<ExternalIntegrationSecurityHistoryUpdateDataContract> dcs)
      {         
         // Same merge as the other overloads, for update contracts, which also carry VersionNumber
         // into the models.
         if (dcs != null && dcs.Count > 0)
         {
            if (list == null)
            {
               list = new NodeBase<ExternalIntegrationSecurityHistoryModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // Throws if existing children share an InternalUID.
            Dictionary<Guid, ExternalIntegrationSecurityHistoryModel> dicRef = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (var dc in dcs.Items)
            {
               if (!dicRef.ContainsKey(dc.InternalUID))
               {
                  var model = Transform(null, dc);
                  list.AddChildNode(new ExternalIntegrationSecurityHistoryModelValueNode(model));
                  // Use this to synchronize two lists - current (list) and new items (dcs) to prevent multiple transforms of the same object due to multiple appearances of an object
                  // in the data contract
                  dicRef.Add(dc.InternalUID, model);
               }
               else
               {
                  // Transform existing models using same reference objects
                  Transform(dicRef[dc.InternalUID], dc);
               }
            }
         }
         return list;
      }

      /// <summary>
      /// Transforms <paramref name="model"/> into <see cref="ExternalIntegrationSecurityHistoryCUDListDataContract"/>
      /// </summary>
      /// <param name="model"><see cref="ExternalIntegrationSecurityHistoryModelValueNodeCollectionValueNode"/> to transform</param>
      /// <returns><see cref="ExternalIntegrationSecurityHistoryCUDListDataContract"/> if <paramref name="model"/> is not null, otherwise NULL</returns>
      public static ExternalIntegrationSecurityHistoryCUDListDataContract TransformToCUDList(ExternalIntegrationSecurityHistoryModelValueNodeCollectionValueNode model)
      {
         // Stays null unless at least one entry or removed Id exists, so an empty collection with
         // no removals yields null rather than an empty batch.
         ExternalIntegrationSecurityHistoryCUDListDataContract dc = null;
         if (model != null)
         {
            if (model.HasValue)
            {
               foreach (var childModel in model.Value)
               {
                  // Entries with no Id, or an Id of zero or less, are sent as new; every entry
                  // with a positive Id is sent as an update, whether or not it changed. The &&
                  // binds tighter than ||, so this reads as (has Id and Id <= 0) or (no Id).
                  if (childModel.Value.Id.HasValue && childModel.Value.Id.Value <= 0 || !childModel.Value.Id.HasValue)
                  {
                     // The batch and each of its three lists are created on first use only; a list
                     // that received nothing stays null instead of empty.
                     if (dc == null)
                     {
                        dc = new ExternalIntegrationSecurityHistoryCUDListDataContract();
                     }
                     if (dc.NewEntities == null)
                     {
                        dc.NewEntities = new CustomListDataContract<ExternalIntegrationSecurityHistoryCreateDataContract>();
                        dc.NewEntities.Items = new CustomList<ExternalIntegrationSecurityHistoryCreateDataContract>();
                     }
                     dc.NewEntities.Add(TransformToCreate(childModel.Value));
                  }
                  else 
                  {
                     if (dc == null)
                     {
                        dc = new ExternalIntegrationSecurityHistoryCUDListDataContract();
                     }
                     if (dc.ExistingEntities == null)
                     {
                        dc.ExistingEntities = new CustomListDataContract<ExternalIntegrationSecurityHistoryUpdateDataContract>();
                        dc.ExistingEntities.Items = new CustomList<ExternalIntegrationSecurityHistoryUpdateDataContract>();
                     }
                     dc.ExistingEntities.Add(TransformToUpdate(childModel.Value));
                  }
               }
            }

            // Removals are read even when the collection itself has no value, so a batch can hold
            // only deleted Ids.
            if (model.RemovedIds != null && model.RemovedIds.Count > 0)
            {
               if (dc == null)
               {
                  dc = new ExternalIntegrationSecurityHistoryCUDListDataContract();
               }
               if (dc.DeletedEntities == null)
               {
                  dc.DeletedEntities = new CustomListDataContract<long>();
                  dc.DeletedEntities.Items = new CustomList<long>();
               }
               // Ids are copied as given; duplicates in RemovedIds are passed on unchanged.
               foreach (var id in model.RemovedIds)
               {
                  dc.DeletedEntities.Add(id);
               }
            }
         }
         return dc;
      }

      /// <summary>
      /// Transforms <paramref name="dc"/> data contract from service into <see cref="ExternalIntegrationSecurityHistoryModelValueNode"/> models list
      /// </summary>
      public static NodeBase<ExternalIntegrationSecurityHistoryModelValueNode> Transform(
         NodeBase<ExternalIntegrationSecurityHistoryModelValueNode> list, ExternalIntegrationSecurityHistoryCUDListDataContract dc)
      {
         // Merges the batch's create and update contracts into the list through the create and
         // update Transform overloads given here, working on a fresh node collection.
         return ModelsAdapterHelper.TransformLists<ExternalIntegrationSecurityHistoryCUDListDataContract, ExternalIntegrationSecurityHistoryCreateDataContract,
            ExternalIntegrationSecurityHistoryUpdateDataContract, ExternalIntegrationSecurityHistoryModelValueNode, ExternalIntegrationSecurityHistoryModel>(dc, list,
            new NodeBase<ExternalIntegrationSecurityHistoryModelValueNode>(), Transform, Transform);
      }
      #endregion Public methods
   }
}
