/*
 * Extension methods that convert Vortalreceiver package models to service data contracts and back,
 * for package updates, simple-search result rows and simple-search parameters. Each
 * model-to-contract method copies only the model fields that hold a value. Each contract-to-model
 * method writes every field's Value and OriginalValue together. The list overloads merge an
 * incoming contract list into a node tree keyed by InternalUID: the per-item contract-to-model
 * overload either fills a new model or refreshes one already in the tree. The per-item
 * model-to-contract overload builds an outgoing list from the tree's child nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    static public partial class VortalreceiverModelsAdapter
    {
        /// <summary>
        /// Merges update contracts into the tree, or into a new tree if the given one is null. When
        /// dcs is null or empty, the list is returned as given, which may be null. For example, a
        /// tree holding models A and B, merged with contracts for B and C, has B refreshed in place
        /// and C appended, three children in all.
        /// </summary>
        public static NodeBase<FenlalioPackageModelValueNode> Transform(this NodeBase<FenlalioPackageModelValueNode> list, CustomListDataContract<FenlalioPackageUpdateDataContract> dcs)
        {
            if (dcs != null
                && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioPackageModelValueNode>();
                }

                // The paging flag always follows the latest batch, even when every item in it
                // updates an existing model.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID; ToDictionary throws if
                // two existing children share one.
                Dictionary<Guid, FenlalioPackageModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (FenlalioPackageUpdateDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        FenlalioPackageModel model = null;
                        // Passing a null model makes the per-item Transform create a fresh one.
                        model = Transform(model, dc);

                        list.AddChildNode(new FenlalioPackageModelValueNode(model));
                        // Recording the new model here means a second contract with the same
                        // InternalUID in this batch updates it rather than adding a duplicate
                        // node.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place, so its node in the tree keeps
                        // the same instance.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }



        /// <summary>
        /// Returns null for a null model; otherwise it returns a contract whose optional fields are
        /// set only where the model's wrapper exists and HasValue is true, so other fields keep the
        /// contract's defaults.
        /// </summary>
        public static FenlalioPackageSimpleSearchQueryResultSetDataContract Transform(this FenlalioPackageSimpleSearchQueryResultSetModel model)
        {



            FenlalioPackageSimpleSearchQueryResultSetDataContract dc = null;



            if (model != null)
            {
                dc = new FenlalioPackageSimpleSearchQueryResultSetDataContract();

            
        

                if(model!=null)
                    dc.InternalUID = model.InternalUID;
        
                // Each wrapper is checked for null before HasValue, so a model built without a
                // wrapper is still accepted.
                if (model.ProposalReference != null && model.ProposalReference.HasValue) dc.ProposalReference = model.ProposalReference.Value;
                if (model.SupplierVatNumber != null && model.SupplierVatNumber.HasValue) dc.SupplierVatNumber = model.SupplierVatNumber.Value;
                if (model.ProposalName != null && model.ProposalName.HasValue) dc.ProposalName = model.ProposalName.Value;
                // The double Value unwraps the wrapper and then the nullable state inside it.
                if (model.PackageState != null && model.PackageState.HasValue) dc.PackageState = model.PackageState.Value.Value;

            }



            return dc;



        }




        /// <summary>
        /// Yields null, not an empty list, when the tree is null or has no children; callers must
        /// handle that null. No paging flag is copied to the result.
        /// </summary>
        public static CustomListDataContract<FenlalioPackageSimpleSearchQueryResultSetDataContract> Transform(this NodeBase<FenlalioPackageSimpleSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<FenlalioPackageSimpleSearchQueryResultSetDataContract> dcs = null;
           
            if (models != null && models.HasChildNodes)
            {            
                dcs = new CustomListDataContract<FenlalioPackageSimpleSearchQueryResultSetDataContract>();                
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageSimpleSearchQueryResultSetDataContract>();                

                foreach (FenlalioPackageSimpleSearchQueryResultSetModelValueNode vm in models.ChildNodes)
                {                    
                    // Each child is converted by the single-model overload above, keeping the
                    // tree's order.
                    dcs.Items.Add(vm.Value.Transform());                    
                }
            }
            return dcs;
        }




        /// <summary>
        /// A null contract leaves the model untouched and returns it as passed, possibly null. The
        /// model's field wrappers are dereferenced directly, so the model type must create them on
        /// construction.
        /// </summary>
        public static FenlalioPackageSimpleSearchQueryResultSetModel Transform(this FenlalioPackageSimpleSearchQueryResultSetModel model, FenlalioPackageSimpleSearchQueryResultSetDataContract dc)
        {


            if (dc != null)
            {
                if (model == null)
                {
                    model = new FenlalioPackageSimpleSearchQueryResultSetModel();                    
                }



                                    

                model.InternalUID = dc.InternalUID;
        
                model.ProposalReference.Value = dc.ProposalReference;
                // Setting OriginalValue to the value just loaded makes the fresh model start out
                // matching the contract, so later edits can be compared against it.
                model.ProposalReference.OriginalValue = model.ProposalReference.Value;

                model.SupplierVatNumber.Value = dc.SupplierVatNumber;
                model.SupplierVatNumber.OriginalValue = model.SupplierVatNumber.Value;
                model.ProposalName.Value = dc.ProposalName;
                model.ProposalName.OriginalValue = model.ProposalName.Value;
            
                // PackageState is copied only when present, so refreshing an existing model with a
                // contract lacking a state keeps the state it had.
                if(dc.PackageState.HasValue)
                {                    
                    model.PackageState.Value = dc.PackageState;
                    model.PackageState.OriginalValue = model.PackageState.Value;
                }
        


   




            }

            

            return model;
        }



        /// <summary>
        /// Same merge as the package overload, for search-result rows: existing rows with a
        /// matching InternalUID are refreshed, new rows are appended, and a null or empty dcs
        /// returns the list unchanged.
        /// </summary>
        public static NodeBase<FenlalioPackageSimpleSearchQueryResultSetModelValueNode> Transform(this NodeBase<FenlalioPackageSimpleSearchQueryResultSetModelValueNode> list, CustomListDataContract<FenlalioPackageSimpleSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null
                && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioPackageSimpleSearchQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keys are the InternalUIDs already in the tree; a duplicate among existing
                // children makes this throw.
                Dictionary<Guid, FenlalioPackageSimpleSearchQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                


                foreach (FenlalioPackageSimpleSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        FenlalioPackageSimpleSearchQueryResultSetModel model = null;
                        model = Transform(model, dc);

                        list.AddChildNode(new FenlalioPackageSimpleSearchQueryResultSetModelValueNode(model));
                        // Registering the new row lets later contracts in this batch with the same
                        // InternalUID update it instead of adding another node.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }



        /// <summary>
        /// Returns null for a null model; each query field is copied only when its wrapper exists
        /// and has a value.
        /// </summary>
        public static FenlalioPackageSimpleSearchQueryParametersDataContract Transform(this FenlalioPackageSimpleSearchQueryParametersModel model)
        {



            FenlalioPackageSimpleSearchQueryParametersDataContract dc = null;



            if (model != null)
            {
                dc = new FenlalioPackageSimpleSearchQueryParametersDataContract();

            
        

                if(model!=null)
                    dc.InternalUID = model.InternalUID;


                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue) dc.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;


                if (model.OwnerCode != null && model.OwnerCode.HasValue) dc.OwnerCode = model.OwnerCode.Value;





                // PackagePurpose and OrderParam are nullable inside their wrappers, hence the
                // extra Value.
                if (model.PackagePurpose != null && model.PackagePurpose.HasValue) dc.PackagePurpose = model.PackagePurpose.Value.Value;





                // StartIdx and EndIdx are passed through unchanged; no check is made that StartIdx
                // is not greater than EndIdx.
                if (model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = model.StartIdx.Value;





                if (model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = model.EndIdx.Value;





                if (model.OrderParam != null && model.OrderParam.HasValue) dc.OrderParam = model.OrderParam.Value.Value;


            }



            return dc;



        }




        /// <summary>
        /// Returns null when the tree is null or empty; otherwise one parameters contract per
        /// child, in tree order.
        /// </summary>
        public static CustomListDataContract<FenlalioPackageSimpleSearchQueryParametersDataContract> Transform(this NodeBase<FenlalioPackageSimpleSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<FenlalioPackageSimpleSearchQueryParametersDataContract> dcs = null;
           
            if (models != null && models.HasChildNodes)
            {            
                dcs = new CustomListDataContract<FenlalioPackageSimpleSearchQueryParametersDataContract>();                
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageSimpleSearchQueryParametersDataContract>();                

                foreach (FenlalioPackageSimpleSearchQueryParametersModelValueNode vm in models.ChildNodes)
                {                    
                    dcs.Items.Add(vm.Value.Transform());                    
                }
            }
            return dcs;
        }




        /// <summary>
        /// RequestUniqueIdentifier, OwnerCode and PackagePurpose are always overwritten from the
        /// contract, while StartIdx, EndIdx and OrderParam change only when the contract supplies
        /// them. A null contract returns the model unchanged.
        /// </summary>
        public static FenlalioPackageSimpleSearchQueryParametersModel Transform(this FenlalioPackageSimpleSearchQueryParametersModel model, FenlalioPackageSimpleSearchQueryParametersDataContract dc)
        {


            if (dc != null)
            {
                if (model == null)
                {
                    model = new FenlalioPackageSimpleSearchQueryParametersModel();                    
                }



                                    

                model.InternalUID = dc.InternalUID;
        
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;

                model.OwnerCode.Value = dc.OwnerCode;
                model.OwnerCode.OriginalValue = model.OwnerCode.Value;
                // PackagePurpose is copied even when it is null, which clears any earlier purpose
                // on a reused model.
                model.PackagePurpose.Value = dc.PackagePurpose;
                model.PackagePurpose.OriginalValue = model.PackagePurpose.Value;







                // Skipping absent paging bounds keeps a reused model's earlier StartIdx and
                // EndIdx.
                if(dc.StartIdx.HasValue)
                {                    
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
        



            
                if(dc.EndIdx.HasValue)
                {                    
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
        


            
                if(dc.OrderParam.HasValue)
                {                    
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
        


   




            }

            

            return model;
        }



        /// <summary>
        /// Merges parameter contracts into the tree by InternalUID, refreshing matches and
        /// appending new ones; a null or empty dcs returns the list as given.
        /// </summary>
        public static NodeBase<FenlalioPackageSimpleSearchQueryParametersModelValueNode> Transform(this NodeBase<FenlalioPackageSimpleSearchQueryParametersModelValueNode> list, CustomListDataContract<FenlalioPackageSimpleSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null
                && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioPackageSimpleSearchQueryParametersModelValueNode>();
                }

                // HasMoreChildNodes mirrors HasMoreEntities from this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, FenlalioPackageSimpleSearchQueryParametersModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                


                foreach (FenlalioPackageSimpleSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        FenlalioPackageSimpleSearchQueryParametersModel model = null;
                        model = Transform(model, dc);

                        list.AddChildNode(new FenlalioPackageSimpleSearchQueryParametersModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing parameters model is refreshed in place through the per-item
                        // overload, and its return value is not needed.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }



    }
}
