/*
 * Converts sentence view models, whose fields are tree nodes that may be missing or empty, into
 * two service data contracts: a full update contract and a smaller code contract. Each
 * single-model method builds a contract only for a non-null model. It copies InternalUID, then
 * copies each field only when that field's node exists and reports a value, so the remaining
 * fields keep the values a new contract starts with. The list overloads walk the child nodes of a
 * parent node and call the matching single-model overload for each child, in enumeration order. No
 * state is kept between calls.
 */
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Builds the update contract field by field, and each field is checked on its own. For
        /// example, a model whose Code node holds a value but whose Description node is null yields
        /// a contract with Code set and Description untouched.
        /// </summary>
        public static SentenceUpdateDataContract TransformToUpdate(SentenceModel model)
        {
            // Stays null and is returned as null when no model is passed.
            SentenceUpdateDataContract dataContract = null;
            
            if (model != null)
            {
                dataContract = new SentenceUpdateDataContract();
                
                if (model != null)
                {
                    // InternalUID is read through the MVCModelBase cast and copied for every
                    // non-null model, with no node check.
                    dataContract.InternalUID = ((MVCModelBase)model).InternalUID;
                }
                if (model.Code != null && ((ValueNodeBase<string, INode>)model.Code).HasValue)
                {
                    dataContract.Code = ((ValueNodeBase<string, INode>)model.Code).Value;
                }
                if (model.DeployPackageVersion != null && ((ValueNodeBase<string, INode>)model.DeployPackageVersion).HasValue)
                {
                    dataContract.DeployPackageVersion = ((ValueNodeBase<string, INode>)model.DeployPackageVersion).Value;
                }
                if (model.Description != null && ((ValueNodeBase<string, INode>)model.Description).HasValue)
                {
                    dataContract.Description = ((ValueNodeBase<string, INode>)model.Description).Value;
                }
                if (model.State != null && ((ValueNodeBase<SentenceStateDataContract?, INode>)model.State).HasValue)
                {
                    // The second .Value unwraps the nullable enum held by the node, because the
                    // contract's State property is assigned a non-nullable value here.
                    dataContract.State = ((ValueNodeBase<SentenceStateDataContract?, INode>)model.State).Value.Value;
                }
                if (model.SentenceType != null && ((ValueNodeBase<SentenceTypeDataContract?, INode>)model.SentenceType).HasValue)
                {
                    dataContract.SentenceType = ((ValueNodeBase<SentenceTypeDataContract?, INode>)model.SentenceType).Value.Value;
                }
                if (model.CreatedFromImport != null && ((ValueNodeBase<bool?, INode>)model.CreatedFromImport).HasValue)
                {
                    dataContract.CreatedFromImport = ((ValueNodeBase<bool?, INode>)model.CreatedFromImport).Value.Value;
                }
                if (model.FallBackSentenceId != null && ((ValueNodeBase<long?, INode>)model.FallBackSentenceId).HasValue)
                {
                    // Unlike Id, FallBackSentenceId is assigned the node's nullable long as is, so
                    // the contract property accepts null.
                    dataContract.FallBackSentenceId = ((ValueNodeBase<long?, INode>)model.FallBackSentenceId).Value;
                }
                if (model.MvcValue != null && ((ValueNodeBase<string, INode>)model.MvcValue).HasValue)
                {
                    dataContract.MvcValue = ((ValueNodeBase<string, INode>)model.MvcValue).Value;
                }
                if (model.Values != null)
                {
                    // Values has no HasValue check. Any non-null Values node is handed to
                    // TransformToCUDList, and its result replaces the contract's list.
                    dataContract.Values = TransformToCUDList(model.Values);
                }
                if (model.MigNewCode != null && ((ValueNodeBase<string, INode>)model.MigNewCode).HasValue)
                {
                    dataContract.MigNewCode = ((ValueNodeBase<string, INode>)model.MigNewCode).Value;
                }
                if (model.MigOldCode != null && ((ValueNodeBase<string, INode>)model.MigOldCode).HasValue)
                {
                    dataContract.MigOldCode = ((ValueNodeBase<string, INode>)model.MigOldCode).Value;
                }
                if (model.MigFriendlyId != null && ((ValueNodeBase<string, INode>)model.MigFriendlyId).HasValue)
                {
                    dataContract.MigFriendlyId = ((ValueNodeBase<string, INode>)model.MigFriendlyId).Value;
                }
                if (model.MigRealFullPath != null && ((ValueNodeBase<string, INode>)model.MigRealFullPath).HasValue)
                {
                    dataContract.MigRealFullPath = ((ValueNodeBase<string, INode>)model.MigRealFullPath).Value;
                }
                if (model.MigMvcFilePath != null && ((ValueNodeBase<string, INode>)model.MigMvcFilePath).HasValue)
                {
                    dataContract.MigMvcFilePath = ((ValueNodeBase<string, INode>)model.MigMvcFilePath).Value;
                }
                if (model.MigAdditionalInfo != null && ((ValueNodeBase<string, INode>)model.MigAdditionalInfo).HasValue)
                {
                    dataContract.MigAdditionalInfo = ((ValueNodeBase<string, INode>)model.MigAdditionalInfo).Value;
                }
                if (model.Id != null && ((ValueNodeBase<long?, INode>)model.Id).HasValue)
                {
                    // Id is unwrapped to a non-nullable long. The GroupId assignment below keeps
                    // its nullable value.
                    dataContract.Id = ((ValueNodeBase<long?, INode>)model.Id).Value.Value;
                }
                if (model.GroupId != null && ((ValueNodeBase<long?, INode>)model.GroupId).HasValue)
                {
                    dataContract.GroupId = ((ValueNodeBase<long?, INode>)model.GroupId).Value;
                }
                if (model.VersionNumber != null && ((ValueNodeBase<int?, INode>)model.VersionNumber).HasValue)
                {
                    // VersionNumber is unwrapped from int? the same way as Id.
                    dataContract.VersionNumber = ((ValueNodeBase<int?, INode>)model.VersionNumber).Value.Value;
                }
            }
            return dataContract;
        }
        
        /// <summary>
        /// Turns every child of a node into an update contract by calling the single-model
        /// TransformToUpdate once per child.
        /// </summary>
        public static CustomListDataContract<SentenceUpdateDataContract> TransformToUpdate(NodeBase<SentenceModelValueNode> models)
        {
            CustomListDataContract<SentenceUpdateDataContract> dataContractList = null;
            
            // A null node, or one with no children, returns null rather than an empty list. So a
            // parent with zero children gives the caller null.
            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<SentenceUpdateDataContract>();
                // Items is created before the loop so that each converted child can be added to
                // it.
                dataContractList.Items = new CommonLibrary.Collections.CustomList<SentenceUpdateDataContract>();
                
                var childItems = models.ChildNodes;
                // Each child is cast to read its SentenceModel value. If a child holds a null
                // model, TransformToUpdate returns null and that null is passed to Add, so the
                // list keeps one entry per child.
                foreach (SentenceModelValueNode childModel in childItems)
                {
                    dataContractList.Items.Add(TransformToUpdate(((ValueNodeBase<SentenceModel, INode>)childModel).Value));
                }
            }
            return dataContractList;
        }
        
        /// <summary>
        /// Builds the smaller code contract. It copies only InternalUID, Id, Code and SentenceType,
        /// each under the same exists-and-has-value check as the update transform.
        /// </summary>
        public static SentenceCodeDataContract TransformToCode(SentenceModel model)
        {
            SentenceCodeDataContract dataContract = null;
            
            if (model != null)
            {
                dataContract = new SentenceCodeDataContract();
                
                if (model != null)
                {
                    dataContract.InternalUID = ((MVCModelBase)model).InternalUID;
                }
                if (model.Id != null && ((ValueNodeBase<long?, INode>)model.Id).HasValue)
                {
                    // Id is unwrapped to a non-nullable long, matching the update contract.
                    dataContract.Id = ((ValueNodeBase<long?, INode>)model.Id).Value.Value;
                }
                if (model.Code != null && ((ValueNodeBase<string, INode>)model.Code).HasValue)
                {
                    dataContract.Code = ((ValueNodeBase<string, INode>)model.Code).Value;
                }
                if (model.SentenceType != null && ((ValueNodeBase<SentenceTypeDataContract?, INode>)model.SentenceType).HasValue)
                {
                    // SentenceType is unwrapped from its nullable enum before it is assigned.
                    dataContract.SentenceType = ((ValueNodeBase<SentenceTypeDataContract?, INode>)model.SentenceType).Value.Value;
                }
            }
            return dataContract;
        }
        
        /// <summary>
        /// Follows the same pattern as the update list overload: it returns null for a null or
        /// childless node, otherwise one TransformToCode result per child.
        /// </summary>
        public static CustomListDataContract<SentenceCodeDataContract> TransformToCode(NodeBase<SentenceModelValueNode> models)
        {
            CustomListDataContract<SentenceCodeDataContract> dataContractList = null;
            
            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<SentenceCodeDataContract>();
                dataContractList.Items = new CommonLibrary.Collections.CustomList<SentenceCodeDataContract>();
                
                var childItems = models.ChildNodes;
                foreach (SentenceModelValueNode childModel in childItems)
                {
                    // Each child's model value goes through the single-model TransformToCode, so a
                    // child holding a null model adds a null entry.
                    dataContractList.Items.Add(TransformToCode(((ValueNodeBase<SentenceModel, INode>)childModel).Value));
                }
            }
            return dataContractList;
        }
    }
}
