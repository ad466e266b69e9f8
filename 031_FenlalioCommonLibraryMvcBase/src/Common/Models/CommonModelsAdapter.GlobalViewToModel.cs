/*
 * Turns GlobalView data contracts into GlobalViewModel objects and tree nodes, and turns a tree of
 * models back into a list of update contracts. Each single-item Transform copies contract fields
 * into the model's column objects and sets every copied column's OriginalValue to the value just
 * loaded. Each list Transform indexes the tree's existing child models by InternalUID, then builds
 * and appends a new node for each unknown contract or refreshes the matching model in place. There
 * are three contract kinds (full view, object version, create), and each has a single-item and a
 * list overload.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region Update



        /// <summary>
        /// Builds one update contract per child node, in child order, by passing each node's model
        /// to the TransformToUpdate overload that takes a single model.
        /// </summary>
        public static CustomListDataContract<GlobalViewUpdateDataContract> TransformToUpdate(NodeBase<GlobalViewModelValueNode> models)
        {
            // Stays null unless the tree has at least one child, so a null or childless tree
            // yields null rather than an empty list.
            CustomListDataContract<GlobalViewUpdateDataContract> lst = null;
            if (models != null && models.HasChildNodes)
            {
                lst = new CustomListDataContract<GlobalViewUpdateDataContract> {Items = new CustomList<GlobalViewUpdateDataContract>()};

                foreach (var valueNode in models.ChildNodes)
                {
                    lst.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }

            return lst;
        }


        /// <summary>
        /// A null contract returns the model argument unchanged, which may itself be null. A null
        /// model with a non-null contract gets a fresh GlobalViewModel, so callers always receive
        /// the filled instance through the return value.
        /// </summary>
        public static GlobalViewModel Transform(GlobalViewModel model, GlobalViewDataContract dc)
        {

                  if (dc != null)
                  {

                    if (model == null)
                    {
                       model = new GlobalViewModel ();
                    }
                         // Table columns
                              
                                                                                   
                         model.InternalUID = dc.InternalUID;
                                      // Setting OriginalValue right after Value makes each loaded
                                      // column start with both values equal.
                                      model.Id.Value = dc.Id;
                                                  model.Id.OriginalValue = model.Id.Value;
                                                  model.ObjectType.Value = dc.ObjectType;
                                                  model.ObjectType.OriginalValue = model.ObjectType.Value;
                                      model.ObjectId.Value = dc.ObjectId;
                                                  model.ObjectId.OriginalValue = model.ObjectId.Value;
                                      model.CompanyCode.Value = dc.CompanyCode;
                                                  model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                                      model.UserCode.Value = dc.UserCode;
                                                  model.UserCode.OriginalValue = model.UserCode.Value;
                                      // ObjectVersion and ViewDateTime are copied only when
                                      // non-null, so on a reused model a null in the contract
                                      // keeps the earlier value instead of clearing it.
                                      if (dc.ObjectVersion !=null)
                  {
                                    model.ObjectVersion.Value = dc.ObjectVersion;
                                                  model.ObjectVersion.OriginalValue = model.ObjectVersion.Value;
                                      }
                                      if (dc.ViewDateTime !=null)
                  {
                                    model.ViewDateTime.Value = dc.ViewDateTime;
                                                  model.ViewDateTime.OriginalValue = model.ViewDateTime.Value;
                                      }

                              
                          
                          
                                      

                              // Entity audit data
                                   ModelAdapterHelper.FillModelAudit(model, dc); 
                                      
                    
                  }

            // The returned reference is the argument itself unless a new model was created above.
            return model;

        }

        /// <summary>
        /// Merges a batch of full-view contracts into the tree and returns it. A null or empty
        /// batch returns the list argument untouched, which can be null. For example, a tree
        /// holding A and B plus a batch of B and C updates B's model in place and appends C, giving
        /// A, B, C.
        /// </summary>
        public static NodeBase<GlobalViewModelValueNode> Transform(NodeBase<GlobalViewModelValueNode> list, CustomListDataContract<GlobalViewDataContract> dcs)
        {

                  if (dcs != null && dcs.Count > 0)
                  {

                      if (list == null)
                      {
                         list = new NodeBase<GlobalViewModelValueNode>();
                      }
                      // Overwritten on every non-empty call, so the flag reflects only the most
                      // recent batch.
                      list.HasMoreChildNodes = dcs.HasMoreEntities;


                      // Lookup of the models already in the tree, keyed by InternalUID.
                      // ToDictionary throws if two existing nodes share an InternalUID.
                      var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                      GlobalViewModel tmp;

                      foreach (var dc in dcs.Items)
                      {
                          if (dict.ContainsKey(dc.InternalUID) == false)
                          {
                          
                             // Passing null makes the single-item overload allocate a new model.
                             tmp = Transform(null, dc);
                             list.AddChildNode(new GlobalViewModelValueNode(tmp));

                             // Registering the new model means a later contract in the same batch
                             // with the same InternalUID updates this model instead of appending a
                             // second node.
                             dict.Add(dc.InternalUID, tmp);
                              
                          }
                          else
                          {
                             // The return value is not needed because a non-null model is filled
                             // in place and returned as the same reference.
                             Transform(dict[dc.InternalUID], dc); 
                          }

                      }
                    
                  }

                  return list;            
        }


        /// <summary>
        /// Fills only Id, ObjectVersion and VersionNumber. On a reused model every other column
        /// keeps its current values, and no audit data is filled here.
        /// </summary>
        public static GlobalViewModel Transform(GlobalViewModel model, GlobalViewObjectVersionDataContract dc)
        {

                  if (dc != null)
                  {

                    if (model == null)
                    {
                       model = new GlobalViewModel ();
                    }
                         // Table columns
                              
                                                                                   
                         model.InternalUID = dc.InternalUID;
                                      model.Id.Value = dc.Id;
                                                  model.Id.OriginalValue = model.Id.Value;
                                      // Skipped when null, so an existing ObjectVersion survives a
                                      // contract that lacks one.
                                      if (dc.ObjectVersion !=null)
                  {
                                    model.ObjectVersion.Value = dc.ObjectVersion;
                                                  model.ObjectVersion.OriginalValue = model.ObjectVersion.Value;
                                      }
                                      model.VersionNumber.Value = dc.VersionNumber;
                                                  model.VersionNumber.OriginalValue = model.VersionNumber.Value;

                              
                          
                          
            
                    
                  }

            return model;

        }

        /// <summary>
        /// Same merge-by-InternalUID as the full-view list overload, but each item goes through the
        /// object-version overload, so matched models only have their version-related columns
        /// refreshed.
        /// </summary>
        public static NodeBase<GlobalViewModelValueNode> Transform(NodeBase<GlobalViewModelValueNode> list, CustomListDataContract<GlobalViewObjectVersionDataContract> dcs)
        {

                  if (dcs != null && dcs.Count > 0)
                  {

                      if (list == null)
                      {
                         list = new NodeBase<GlobalViewModelValueNode>();
                      }
                      // Like the other list overloads, this replaces any earlier value with the
                      // current batch's flag.
                      list.HasMoreChildNodes = dcs.HasMoreEntities;


                      var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                      GlobalViewModel tmp;

                      foreach (var dc in dcs.Items)
                      {
                          if (dict.ContainsKey(dc.InternalUID) == false)
                          {
                          
                             tmp = Transform(null, dc);
                             list.AddChildNode(new GlobalViewModelValueNode(tmp));

                             dict.Add(dc.InternalUID, tmp);
                              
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
        /// Copies the same columns as the full-view overload, with the same null checks on
        /// ObjectVersion and ViewDateTime, but never calls the audit fill, so audit fields on the
        /// model are left as they were.
        /// </summary>
        public static GlobalViewModel Transform(GlobalViewModel model, GlobalViewCreateDataContract dc)
        {

                  if (dc != null)
                  {

                    if (model == null)
                    {
                       model = new GlobalViewModel ();
                    }
                         // Table columns
                              
                                                                                   
                         model.InternalUID = dc.InternalUID;
                                      model.Id.Value = dc.Id;
                                                  model.Id.OriginalValue = model.Id.Value;
                                                  model.ObjectType.Value = dc.ObjectType;
                                                  model.ObjectType.OriginalValue = model.ObjectType.Value;
                                      model.ObjectId.Value = dc.ObjectId;
                                                  model.ObjectId.OriginalValue = model.ObjectId.Value;
                                      model.CompanyCode.Value = dc.CompanyCode;
                                                  model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                                      model.UserCode.Value = dc.UserCode;
                                                  model.UserCode.OriginalValue = model.UserCode.Value;
                                      if (dc.ObjectVersion !=null)
                  {
                                    model.ObjectVersion.Value = dc.ObjectVersion;
                                                  model.ObjectVersion.OriginalValue = model.ObjectVersion.Value;
                                      }
                                      if (dc.ViewDateTime !=null)
                  {
                                    model.ViewDateTime.Value = dc.ViewDateTime;
                                                  model.ViewDateTime.OriginalValue = model.ViewDateTime.Value;
                                      }

                              
                          
                          
                                      

                              
                                      
                    
                  }

            return model;

        }

        /// <summary>
        /// Same merge-by-InternalUID as the other list overloads, applied to create contracts:
        /// unknown InternalUIDs become new nodes, and known ones refresh the existing model.
        /// </summary>
        public static NodeBase<GlobalViewModelValueNode> Transform(NodeBase<GlobalViewModelValueNode> list, CustomListDataContract<GlobalViewCreateDataContract> dcs)
        {

                  if (dcs != null && dcs.Count > 0)
                  {

                      if (list == null)
                      {
                         list = new NodeBase<GlobalViewModelValueNode>();
                      }
                      list.HasMoreChildNodes = dcs.HasMoreEntities;


                      // As in the other list overloads, duplicate InternalUIDs among the tree's
                      // existing nodes make this call throw before any contract is processed.
                      var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                      GlobalViewModel tmp;

                      foreach (var dc in dcs.Items)
                      {
                          if (dict.ContainsKey(dc.InternalUID) == false)
                          {
                          
                             tmp = Transform(null, dc);
                             list.AddChildNode(new GlobalViewModelValueNode(tmp));

                             dict.Add(dc.InternalUID, tmp);
                              
                          }
                          else
                          {
                             Transform(dict[dc.InternalUID], dc); 
                          }

                      }
                    
                  }

                  // The list is returned even when nothing was merged, and is null if both
                  // arguments were null or the batch was empty.
                  return list;            
        }
        #endregion
        
    }
}
