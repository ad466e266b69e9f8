/*
 * Converts between MVC tree-model nodes and service data contracts for three editable entity lists
 * and two enumeration lists. For package senders, supplier invitations and procedure rules,
 * TransformToCUDList splits an edited collection node into create, update and delete lists, using
 * the per-item TransformToCreate and TransformToUpdate overloads. The matching Transform overloads
 * go the other way: they pass a CUD contract, the current node and a fresh node to
 * ModelsAdapterHelper.TransformLists, with the per-item create and update Transform overloads as
 * callbacks. Document types and scopes are plain lists, rebuilt wholesale from a contract list,
 * and document types can also be flattened back into one.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
  public static partial class CoreModelsAdapter
  {
    /// <summary>
    /// Returns null when the model is null, or when it has neither values nor removed ids, so an
    /// untouched collection sends no contract at all. The contract and each of its three sub-lists
    /// are created lazily, so any sub-list that received nothing stays null rather than empty.
    /// </summary>
    public static FenlalioReceiverPackageSenderCUDListDataContract TransformToCUDList(FenlalioReceiverPackageSenderModelValueNodeCollectionValueNode model)
    {
      FenlalioReceiverPackageSenderCUDListDataContract result = null;
      if (model != null)
      {
        if (model.HasValue)
        {
          foreach (FenlalioReceiverPackageSenderModelValueNode item in model.Value)
          {
            // The contract is created on the first item, so a model whose HasValue is true but
            // whose Value is empty still returns null unless it has removed ids.
            result = result ?? new FenlalioReceiverPackageSenderCUDListDataContract();
            // A missing, zero or negative Id marks an unsaved item that goes to the create list.
            // For example, Ids null, 0 and 7 give two create contracts and one update contract.
            if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
            {
              // The container and its Items list are created together before the first Add, and
              // only once, so later items append to the same list.
              if (result.NewEntities == null)
              {
                result.NewEntities = new CustomListDataContract<FenlalioReceiverPackageSenderCreateDataContract>();
                result.NewEntities.Items = new CustomList<FenlalioReceiverPackageSenderCreateDataContract>();
              }
              result.NewEntities.Add(TransformToCreate(item.Value));
            }
            else
            {
              if (result.ExistingEntities == null)
              {
                result.ExistingEntities = new CustomListDataContract<FenlalioReceiverPackageSenderUpdateDataContract>();
                result.ExistingEntities.Items = new CustomList<FenlalioReceiverPackageSenderUpdateDataContract>();
              }
              result.ExistingEntities.Add(TransformToUpdate(item.Value));
            }
          }
        }
        // Removed ids are read even when HasValue is false. A collection whose items were all
        // deleted still yields a contract, for example RemovedIds {3, 5} gives DeletedEntities 3
        // and 5 with NewEntities and ExistingEntities left null.
        if (model.RemovedIds != null && model.RemovedIds.Count > 0)
        {
          result = result ?? new FenlalioReceiverPackageSenderCUDListDataContract();
          if (result.DeletedEntities == null)
          {
            result.DeletedEntities = new CustomListDataContract<long>();
            result.DeletedEntities.Items = new CustomList<long>();
          }
          // Ids are copied in order exactly as given, and duplicates are kept.
          foreach (long removedId in model.RemovedIds)
          {
            result.DeletedEntities.Add(removedId);
          }
        }
      }
      return result;
    }

    /// <summary>
    /// The explicit Func constructions select the create and update Transform overloads by
    /// signature, since the method group Transform is overloaded. The fresh NodeBase is supplied to
    /// the helper alongside the existing list.
    /// </summary>
    public static NodeBase<FenlalioReceiverPackageSenderModelValueNode> Transform(NodeBase<FenlalioReceiverPackageSenderModelValueNode> list, FenlalioReceiverPackageSenderCUDListDataContract dc)
    {
      return ModelsAdapterHelper.TransformLists<FenlalioReceiverPackageSenderCUDListDataContract, FenlalioReceiverPackageSenderCreateDataContract, FenlalioReceiverPackageSenderUpdateDataContract, FenlalioReceiverPackageSenderModelValueNode, FenlalioReceiverPackageSenderModel>(
        dc,
        list,
        new NodeBase<FenlalioReceiverPackageSenderModelValueNode>(),
        new Func<FenlalioReceiverPackageSenderModel, FenlalioReceiverPackageSenderCreateDataContract, FenlalioReceiverPackageSenderModel>(Transform),
        new Func<FenlalioReceiverPackageSenderModel, FenlalioReceiverPackageSenderUpdateDataContract, FenlalioReceiverPackageSenderModel>(Transform));
    }

    /// <summary>
    /// Same create, update and delete split as the package sender version, with the same null
    /// results, Id rule and lazily built sub-lists.
    /// </summary>
    public static SupplierInvitationCUDListDataContract TransformToCUDList(SupplierInvitationModelValueNodeCollectionValueNode model)
    {
      SupplierInvitationCUDListDataContract result = null;
      if (model != null)
      {
        if (model.HasValue)
        {
          foreach (SupplierInvitationModelValueNode item in model.Value)
          {
            result = result ?? new SupplierInvitationCUDListDataContract();
            if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
            {
              if (result.NewEntities == null)
              {
                result.NewEntities = new CustomListDataContract<SupplierInvitationCreateDataContract>();
                result.NewEntities.Items = new CustomList<SupplierInvitationCreateDataContract>();
              }
              result.NewEntities.Add(TransformToCreate(item.Value));
            }
            else
            {
              if (result.ExistingEntities == null)
              {
                result.ExistingEntities = new CustomListDataContract<SupplierInvitationUpdateDataContract>();
                result.ExistingEntities.Items = new CustomList<SupplierInvitationUpdateDataContract>();
              }
              result.ExistingEntities.Add(TransformToUpdate(item.Value));
            }
          }
        }
        if (model.RemovedIds != null && model.RemovedIds.Count > 0)
        {
          result = result ?? new SupplierInvitationCUDListDataContract();
          if (result.DeletedEntities == null)
          {
            result.DeletedEntities = new CustomListDataContract<long>();
            result.DeletedEntities.Items = new CustomList<long>();
          }
          foreach (long removedId in model.RemovedIds)
          {
            result.DeletedEntities.Add(removedId);
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Same reverse mapping as the package sender version, with the supplier invitation create and
    /// update overloads as callbacks.
    /// </summary>
    public static NodeBase<SupplierInvitationModelValueNode> Transform(NodeBase<SupplierInvitationModelValueNode> list, SupplierInvitationCUDListDataContract dc)
    {
      return ModelsAdapterHelper.TransformLists<SupplierInvitationCUDListDataContract, SupplierInvitationCreateDataContract, SupplierInvitationUpdateDataContract, SupplierInvitationModelValueNode, SupplierInvitationModel>(
        dc,
        list,
        new NodeBase<SupplierInvitationModelValueNode>(),
        new Func<SupplierInvitationModel, SupplierInvitationCreateDataContract, SupplierInvitationModel>(Transform),
        new Func<SupplierInvitationModel, SupplierInvitationUpdateDataContract, SupplierInvitationModel>(Transform));
    }

    /// <summary>
    /// Same create, update and delete split as the package sender version. Items with an Id above
    /// zero become updates, and RemovedIds become deletes even when HasValue is false.
    /// </summary>
    public static ProcedureRulesCUDListDataContract TransformToCUDList(ProcedureRulesModelValueNodeCollectionValueNode model)
    {
      ProcedureRulesCUDListDataContract result = null;
      if (model != null)
      {
        if (model.HasValue)
        {
          foreach (ProcedureRulesModelValueNode item in model.Value)
          {
            result = result ?? new ProcedureRulesCUDListDataContract();
            if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
            {
              if (result.NewEntities == null)
              {
                result.NewEntities = new CustomListDataContract<ProcedureRulesCreateDataContract>();
                result.NewEntities.Items = new CustomList<ProcedureRulesCreateDataContract>();
              }
              result.NewEntities.Add(TransformToCreate(item.Value));
            }
            else
            {
              if (result.ExistingEntities == null)
              {
                result.ExistingEntities = new CustomListDataContract<ProcedureRulesUpdateDataContract>();
                result.ExistingEntities.Items = new CustomList<ProcedureRulesUpdateDataContract>();
              }
              result.ExistingEntities.Add(TransformToUpdate(item.Value));
            }
          }
        }
        if (model.RemovedIds != null && model.RemovedIds.Count > 0)
        {
          result = result ?? new ProcedureRulesCUDListDataContract();
          if (result.DeletedEntities == null)
          {
            result.DeletedEntities = new CustomListDataContract<long>();
            result.DeletedEntities.Items = new CustomList<long>();
          }
          foreach (long removedId in model.RemovedIds)
          {
            result.DeletedEntities.Add(removedId);
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Same reverse mapping as the package sender version, with the procedure rules create and
    /// update overloads as callbacks.
    /// </summary>
    public static NodeBase<ProcedureRulesModelValueNode> Transform(NodeBase<ProcedureRulesModelValueNode> list, ProcedureRulesCUDListDataContract dc)
    {
      return ModelsAdapterHelper.TransformLists<ProcedureRulesCUDListDataContract, ProcedureRulesCreateDataContract, ProcedureRulesUpdateDataContract, ProcedureRulesModelValueNode, ProcedureRulesModel>(
        dc,
        list,
        new NodeBase<ProcedureRulesModelValueNode>(),
        new Func<ProcedureRulesModel, ProcedureRulesCreateDataContract, ProcedureRulesModel>(Transform),
        new Func<ProcedureRulesModel, ProcedureRulesUpdateDataContract, ProcedureRulesModel>(Transform));
    }

    /// <summary>
    /// Never returns null, because a null list becomes an empty node. When the contract list has
    /// entries, a new node replaces the passed one, so its old children are discarded rather than
    /// merged. When the contract list is null or empty, the given node is returned unchanged.
    /// </summary>
    public static NodeBase<DocumentTypeValueNode> Transform(NodeBase<DocumentTypeValueNode> list, CustomListDataContract<DocumentTypeDataContract> enumDcList)
    {
      if (list == null)
      {
        list = new NodeBase<DocumentTypeValueNode>();
      }
      if (enumDcList != null && enumDcList.Count > 0)
      {
        list = new NodeBase<DocumentTypeValueNode>();
        // The paging flag is carried over, so the node still records that the service held more
        // entries than it returned.
        list.HasMoreChildNodes = enumDcList.HasMoreEntities;
        foreach (DocumentTypeDataContract documentType in enumDcList.Items)
        {
          list.AddChildNode(new DocumentTypeValueNode(documentType));
        }
      }
      return list;
    }

    /// <summary>
    /// Always returns a non-null contract. Items and HasMoreEntities are set only when the node has
    /// children, so a null or childless node yields a contract whose Items is left as the
    /// constructor sets it.
    /// </summary>
    public static CustomListDataContract<DocumentTypeDataContract> Transform(NodeBase<DocumentTypeValueNode> node)
    {
      var result = new CustomListDataContract<DocumentTypeDataContract>();
      if (node != null && node.ChildNodesCount > 0)
      {
        result.Items = new CustomList<DocumentTypeDataContract>();
        result.HasMoreEntities = node.HasMoreChildNodes;
        foreach (DocumentTypeValueNode item in node.ChildNodes)
        {
          // Children with no wrapped value, or no inner value, are skipped. The output can
          // therefore hold fewer entries than ChildNodesCount, for example three children with one
          // empty give two items.
          if (item.HasValue && item.Value.HasValue)
          {
            result.Items.Add(item.Value.Value);
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Follows the same rules as the document type version: a null list becomes an empty node, a
    /// non-empty contract list replaces the node outright with HasMoreChildNodes copied, and a null
    /// or empty contract list leaves the node unchanged.
    /// </summary>
    public static NodeBase<ScopeValueNode> Transform(NodeBase<ScopeValueNode> list, CustomListDataContract<ScopeDataContract> enumDcList)
    {
      if (list == null)
      {
        list = new NodeBase<ScopeValueNode>();
      }
      if (enumDcList != null && enumDcList.Count > 0)
      {
        list = new NodeBase<ScopeValueNode>();
        list.HasMoreChildNodes = enumDcList.HasMoreEntities;
        foreach (ScopeDataContract scope in enumDcList.Items)
        {
          list.AddChildNode(new ScopeValueNode(scope));
        }
      }
      return list;
    }
  }
}
