/*
 * Converts Certificatekb service data contracts to and from the tree-node models used by MVC
 * views. Business certificates go both ways: a paged list of create contracts is merged into an
 * existing node by InternalUID, and an edited collection is split into a CUD list of new, existing
 * and deleted entities by Id and RemovedIds. For each of five enums, one Transform builds a node
 * of value nodes from a contract list, and its counterpart flattens a node back. Both directions
 * copy the has-more flag, so paging state survives the round trip.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
   using System.Linq;
   using Fenlalio.CommonLibrary.MvcLib.Models;
   using Fenlalio.CommonLibrary.MvcLib.TreeModel;

   using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
   using Fenlalio.CommonLibrary.SOA;
   using Fenlalio.CommonLibrary.MvcLib.Helpers;
   using Fenlalio.CommonLibrary.MvcBase.Archive.Models;

   public static partial class CertificatekbModelsAdapter
   {
      /// <summary>
      /// Lista supra com data contracts recebido do serviço.
      /// </summary>
      public static NodeBase<BusinessCertificateModelValueNode> Transform(NodeBase<BusinessCertificateModelValueNode> list, CustomListDataContract<BusinessCertificateCreateDataContract> dcs)
      {
         // Null or empty input leaves the list untouched, so a null list comes back null; only
         // non-empty input creates one.
         if ((dcs != null) && dcs.Count > 0)
         {
            // Caso não tenha sido passado uma base.
            if (list == null)
            {
               list = new NodeBase<BusinessCertificateModelValueNode>();
            }


            // The paging flag comes from the latest batch and overwrites whatever the list had
            // before.
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // Para possibilitar update dos itens da lista.
            var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            // The dictionary above indexes the list's current models by InternalUID, and
            // ToDictionary throws if two existing nodes share one. Each new model is added to it
            // as well, so a UID repeated inside dcs is created once and then updated: Items [A, A]
            // with an empty list gives one node, built from the first A and refreshed from the
            // second.
            BusinessCertificateModel model;

            // Percorrer todos os data contracts recebidos do serviço.
            foreach (var dc in dcs.Items)
            {
               // Caso não exista na lista passada, acrescenta.
               if (!models.ContainsKey(dc.InternalUID))
               {
                  model = Transform(null, dc);
                  list.AddChildNode(new BusinessCertificateModelValueNode(model));
                  models.Add(dc.InternalUID, model);
               }
                  // Atualiza item na lista.
               else
               {
                  // The return value is discarded, so this update takes effect only through
                  // changes made to the model instance the node already holds, and the node keeps
                  // its place in the list.
                  Transform(models[dc.InternalUID], dc);
               }
            }
         }

         return list;
      }

      /// <summary>
      /// Transforma modelo em CUD list.
      /// </summary>
      public static BusinessCertificateCUDListDataContract TransformToCUDList(BusinessCertificateModelValueNodeCollectionValueNode model)
      {
         // Stays null until some item or removed id needs it, so a model with nothing to save
         // yields null rather than an empty CUD list.
         BusinessCertificateCUDListDataContract dc = null;

         if (model != null)
         {
            if (model.HasValue)
            {
               foreach (var item in model.Value)
               {
                  // Se ainda não foi salvo adiciona ao CUD como novo.
                  if (!item.Value.Id.HasValue || (item.Value.Id.Value <= 0))
                  {
                     if (dc == null)
                     {
                        dc = new BusinessCertificateCUDListDataContract();
                     }

                     if (dc.NewEntities == null)
                     {
                        dc.NewEntities = new CustomListDataContract<BusinessCertificateCreateDataContract>();
                        dc.NewEntities.Items = new Collections.CustomList<BusinessCertificateCreateDataContract>();
                     }

                     dc.NewEntities.Add(TransformToCreate(item.Value));
                     // The continue skips the update branch, so each item lands in exactly one of
                     // the two lists.
                     continue;
                  }

                  if (dc == null)
                  {
                     dc = new BusinessCertificateCUDListDataContract();
                  }

                  if (dc.ExistingEntities == null)
                  {
                     dc.ExistingEntities = new CustomListDataContract<BusinessCertificateUpdateDataContract>();
                     dc.ExistingEntities.Items = new Collections.CustomList<BusinessCertificateUpdateDataContract>();
                  }

                  dc.ExistingEntities.Add(TransformToUpdate(item.Value));
               }
            }

            // Deletions are gathered even when model.HasValue is false, so a collection emptied of
            // all items still reports them. For example, RemovedIds {7, 9} alone gives a CUD list
            // whose only part is DeletedEntities [7, 9].
            if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
            {
               if (dc == null)
               {
                  dc = new BusinessCertificateCUDListDataContract();
               }

               if (dc.DeletedEntities == null)
               {
                  dc.DeletedEntities = new CustomListDataContract<long>();
                  dc.DeletedEntities.Items = new Collections.CustomList<long>();
               }

               foreach (var removedId in model.RemovedIds)
               {
                  dc.DeletedEntities.Add(removedId);
               }
            }
         }

         return dc;
      }

      public static NodeBase<BusinessCertificateModelValueNode> Transform(NodeBase<BusinessCertificateModelValueNode> list,
         BusinessCertificateCUDListDataContract dc)
      {
         // Hands the CUD contract, the current list and a fresh empty node to
         // ModelsAdapterHelper.TransformLists, together with two Transform method groups. The
         // helper's delegate parameter types decide which Transform overloads are bound, and its
         // result is returned as is.
         return ModelsAdapterHelper.TransformLists<BusinessCertificateCUDListDataContract, BusinessCertificateCreateDataContract, BusinessCertificateUpdateDataContract, BusinessCertificateModelValueNode, BusinessCertificateModel>
            (dc, list, new NodeBase<BusinessCertificateModelValueNode>(), Transform, Transform);
      }

      /// <summary>
      /// Transforma uma colecção de dataset em uma colecção de modelo
      /// </summary>
      public static NodeBase<CertificateQualificationTypeValueNode> Transform(
         NodeBase<CertificateQualificationTypeValueNode> list, CustomListDataContract<CertificateQualificationTypeDataContract> enumDcList)
      {
         // A null list becomes an empty node, which is returned when there are no contracts. When
         // there are contracts, a fresh node replaces it and any list passed in, so children
         // already passed in are not merged.
         if (list == null)
         {
            list = new NodeBase<CertificateQualificationTypeValueNode>();
         }

         if ((enumDcList != null) && enumDcList.Count > 0)
         {
            list = new NodeBase<CertificateQualificationTypeValueNode>();
            // Each enum value becomes its own child, in input order, duplicates included.
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;

            foreach (var dc in enumDcList.Items)
            {
               list.AddChildNode(new CertificateQualificationTypeValueNode(dc));
            }
         }

         return list;
      }

      public static CustomListDataContract<CertificateQualificationTypeDataContract> Transform(
         NodeBase<CertificateQualificationTypeValueNode> node)
      {
         // A null or childless node yields this empty contract; Items is not assigned on that path
         // and HasMoreEntities is not copied.
         CustomListDataContract<CertificateQualificationTypeDataContract> customListContract = new CustomListDataContract<CertificateQualificationTypeDataContract>();

         if (node != null && node.ChildNodesCount > 0)
         {
            customListContract = new CustomListDataContract<CertificateQualificationTypeDataContract>();
            customListContract.Items = new Collections.CustomList<CertificateQualificationTypeDataContract>();

            customListContract.HasMoreEntities = node.HasMoreChildNodes;


            foreach (CertificateQualificationTypeValueNode childNode in node.ChildNodes)
            {
               // Children without a value are skipped, so three children with one empty give a
               // contract of two items, while HasMoreEntities still mirrors the node.
               if(childNode.HasValue && childNode.Value.HasValue)
               {
                  customListContract.Items.Add(childNode.Value.Value);
               }
            }
         }
         return customListContract;
      }

      /// <summary>
      /// Transforma uma colecção de dataset em uma colecção de modelo
      /// </summary>
      public static NodeBase<ValidityValueNode> Transform(
         NodeBase<ValidityValueNode> list, CustomListDataContract<ValidityDataContract> enumDcList)
      {
         // Same shape as the qualification-type overload: a null list becomes an empty node, but
         // any non-empty ValidityDataContract list is loaded into a brand-new node.
         if (list == null)
         {
            list = new NodeBase<ValidityValueNode>();
         }

         if ((enumDcList != null) && enumDcList.Count > 0)
         {
            list = new NodeBase<ValidityValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;

            foreach (var dc in enumDcList.Items)
            {
               list.AddChildNode(new ValidityValueNode(dc));
            }
         }

         return list;
      }

      public static CustomListDataContract<ValidityDataContract> Transform(
         NodeBase<ValidityValueNode> node)
      {
         // Reverse of the overload above; null or childless input gives an empty contract without
         // copying the paging flag.
         CustomListDataContract<ValidityDataContract> customListContract = new CustomListDataContract<ValidityDataContract>();

         if (node != null && node.ChildNodesCount > 0)
         {
            customListContract = new CustomListDataContract<ValidityDataContract>();
            customListContract.Items = new Collections.CustomList<ValidityDataContract>();

            customListContract.HasMoreEntities = node.HasMoreChildNodes;


            foreach (ValidityValueNode childNode in node.ChildNodes)
            {
               // Skips children whose node value or enum value is missing, as in the
               // qualification-type overload.
               if (childNode.HasValue && childNode.Value.HasValue)
               {
                  customListContract.Items.Add(childNode.Value.Value);
               }
            }
         }
         return customListContract;
      }

      /// <summary>
      /// Transforma uma colecção de dataset em uma colecção de modelo
      /// </summary>
      public static NodeBase<DistinguishedNamesValueNode> Transform(
         NodeBase<DistinguishedNamesValueNode> list, CustomListDataContract<DistinguishedNamesDataContract> enumDcList)
      {
         if (list == null)
         {
            list = new NodeBase<DistinguishedNamesValueNode>();
         }

         if ((enumDcList != null) && enumDcList.Count > 0)
         {
            // DistinguishedNames nodes are built the same way: one child per contract value, in
            // order, on a new node whose has-more flag mirrors the input.
            list = new NodeBase<DistinguishedNamesValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;

            foreach (var dc in enumDcList.Items)
            {
               list.AddChildNode(new DistinguishedNamesValueNode(dc));
            }
         }

         return list;
      }

      public static CustomListDataContract<DistinguishedNamesDataContract> Transform(
         NodeBase<DistinguishedNamesValueNode> node)
      {
         CustomListDataContract<DistinguishedNamesDataContract> customListContract = new CustomListDataContract<DistinguishedNamesDataContract>();

         // HasMoreEntities is assigned only inside this branch, so for an empty node this method
         // leaves it unset.
         if (node != null && node.ChildNodesCount > 0)
         {
            customListContract = new CustomListDataContract<DistinguishedNamesDataContract>();
            customListContract.Items = new Collections.CustomList<DistinguishedNamesDataContract>();

            customListContract.HasMoreEntities = node.HasMoreChildNodes;


            foreach (DistinguishedNamesValueNode childNode in node.ChildNodes)
            {
               if (childNode.HasValue && childNode.Value.HasValue)
               {
                  customListContract.Items.Add(childNode.Value.Value);
               }
            }
         }
         return customListContract;
      }

      /// <summary>
      /// Transforma uma colecção de dataset em uma colecção de modelo
      /// </summary>
      public static NodeBase<KeyUsageValueNode> Transform(
         NodeBase<KeyUsageValueNode> list, CustomListDataContract<KeyUsageDataContract> enumDcList)
      {
         if (list == null)
         {
            list = new NodeBase<KeyUsageValueNode>();
         }

         if ((enumDcList != null) && enumDcList.Count > 0)
         {
            // KeyUsage values follow the same rebuild; the passed list matters only when
            // enumDcList is null or empty, in which case it comes back unchanged.
            list = new NodeBase<KeyUsageValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;

            foreach (var dc in enumDcList.Items)
            {
               list.AddChildNode(new KeyUsageValueNode(dc));
            }
         }

         return list;
      }

      public static CustomListDataContract<KeyUsageDataContract> Transform(
         NodeBase<KeyUsageValueNode> node)
      {
         CustomListDataContract<KeyUsageDataContract> customListContract = new CustomListDataContract<KeyUsageDataContract>();

         if (node != null && node.ChildNodesCount > 0)
         {
            customListContract = new CustomListDataContract<KeyUsageDataContract>();
            customListContract.Items = new Collections.CustomList<KeyUsageDataContract>();

            customListContract.HasMoreEntities = node.HasMoreChildNodes;


            foreach (KeyUsageValueNode childNode in node.ChildNodes)
            {
               // A KeyUsage child counts only when both the node and its nullable enum value are
               // present.
               if (childNode.HasValue && childNode.Value.HasValue)
               {
                  customListContract.Items.Add(childNode.Value.Value);
               }
            }
         }
         return customListContract;
      }

      /// <summary>
      /// Transforma uma colecção de dataset em uma colecção de modelo
      /// </summary>
      public static NodeBase<ActionTypeValueNode> Transform(
         NodeBase<ActionTypeValueNode> list, CustomListDataContract<ActionTypeDataContract> enumDcList)
      {
         if (list == null)
         {
            list = new NodeBase<ActionTypeValueNode>();
         }

         if ((enumDcList != null) && enumDcList.Count > 0)
         {
            // ActionType nodes are rebuilt from scratch in the same way, with HasMoreChildNodes
            // copied before children are added.
            list = new NodeBase<ActionTypeValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;

            foreach (var dc in enumDcList.Items)
            {
               list.AddChildNode(new ActionTypeValueNode(dc));
            }
         }

         return list;
      }

      public static CustomListDataContract<ActionTypeDataContract> Transform(
         NodeBase<ActionTypeValueNode> node)
      {
         CustomListDataContract<ActionTypeDataContract> customListContract = new CustomListDataContract<ActionTypeDataContract>();

         if (node != null && node.ChildNodesCount > 0)
         {
            customListContract = new CustomListDataContract<ActionTypeDataContract>();
            customListContract.Items = new Collections.CustomList<ActionTypeDataContract>();

            // The has-more flag is copied before the loop, so it holds even if every child is
            // skipped and Items ends up empty.
            customListContract.HasMoreEntities = node.HasMoreChildNodes;


            foreach (ActionTypeValueNode childNode in node.ChildNodes)
            {
               if (childNode.HasValue && childNode.Value.HasValue)
               {
                  customListContract.Items.Add(childNode.Value.Value);
               }
            }
         }
         return customListContract;
      }
   }
}
