/*
 * Converts a language reference-data model into service data contracts of three kinds: a general
 * contract, a create contract and an update contract, each with a single-item method and a list
 * method. A single-item method copies a field only when its model node is non-null and has a
 * value, and otherwise leaves the field as the new contract has it. Multi-language fields are
 * rebuilt entry by entry. A list method walks the child nodes of a tree node and calls the
 * matching single-item method on each child's value. Only the general transform also fills audit
 * data.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter 
    {
        
        /// <summary>
        /// Returns null for a null model; otherwise builds a new contract from the model's
        /// populated nodes plus its audit data.
        /// </summary>
        public static LanguageRefDataDataContract Transform(LanguageRefDataModel model)
        {
            LanguageRefDataDataContract result = null;
            if (model != null) {
                result = new LanguageRefDataDataContract();
                // InternalUID is copied with no value check, so it reaches the contract even when
                // the other nodes are empty.
                if (model != null) result.InternalUID = model.InternalUID; 
                // Each scalar node is checked for null and for HasValue, so a missing node and an
                // empty node both leave the contract field untouched. For example, if Code639_2_T
                // holds no value, result.Code639_2_T keeps whatever the new contract started with.
                if (model.Code639_2_T != null && model.Code639_2_T.HasValue) result.Code639_2_T = model.Code639_2_T.Value; 
                if (model.Code639_2_B3 != null && model.Code639_2_B3.HasValue) result.Code639_2_B3 = model.Code639_2_B3.Value; 
                if (model.LanguageFamily != null && model.LanguageFamily.HasValue) result.LanguageFamily = model.LanguageFamily.Value; 
                if (model.Description != null && model.Description.HasValue) 
                {
                    // The collection is created only when the node has a value. Each entry from
                    // GetAllValues becomes a new Language/Value pair, so a description with
                    // English and French entries becomes a collection of two items in the same
                    // order. Every entry makes a new contract item, so a change to the result does
                    // not write back into the model's node objects.
                    result.Description = new MultiLanguageDataContractValueCollection<string>(); foreach (var descriptionModelNode in model.Description.GetAllValues()) {
                        result.Description.Add(new MultiLanguageDataContractValue<string>() 
                          {
                             Language = descriptionModelNode.Language,
                             Value = descriptionModelNode.Value});
                    }
                }
                if (model.Code != null && model.Code.HasValue) result.Code = model.Code.Value; 
                if (model.Version != null && model.Version.HasValue) result.Version = model.Version.Value; 
                if (model.Norm != null && model.Norm.HasValue) result.Norm = model.Norm.Value; 
                // IsActive reads one level deeper than the other fields: the node's Value has its
                // own Value, and that inner value is what the contract stores. HasValue is checked
                // only on the node.
                if (model.IsActive != null && model.IsActive.HasValue) result.IsActive = model.IsActive.Value.Value; 
                if (model.HtmlCode != null && model.HtmlCode.HasValue) 
                {
                    // HtmlCode is copied entry by entry in the same way as Description, into its
                    // own new collection.
                    result.HtmlCode = new MultiLanguageDataContractValueCollection<string>(); foreach (var htmlCode0ModelNode in model.HtmlCode.GetAllValues()) {
                        result.HtmlCode.Add(new MultiLanguageDataContractValue<string>() 
                          {
                             Language = htmlCode0ModelNode.Language,
                             Value = htmlCode0ModelNode.Value});
                    }
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) result.DefaultLanguage = model.DefaultLanguage.Value; 
                 // Audit data is filled after all other fields and only in this general transform.
                 // The create and update contracts never receive it.
                 ModelHelper.FillAuditData(result, model);
            }
            return result;
        }
        
        /// <summary>
        /// Maps every child of a tree node to a general contract, keeping the child order.
        /// </summary>
        public static CustomListDataContract<LanguageRefDataDataContract> Transform(NodeBase<LanguageRefDataModelValueNode> models)
        {
            CustomListDataContract<LanguageRefDataDataContract> result = null;
            // Returns null rather than an empty list when the node is null or has no children, so
            // callers must handle null for an empty input.
            if (models != null && models.HasChildNodes) {
                result = new CustomListDataContract<LanguageRefDataDataContract>();
                result.Items = new CustomList<LanguageRefDataDataContract>();
                foreach (LanguageRefDataModelValueNode modelNode in models.ChildNodes) {
                    // Each child's Value goes through the single-item Transform. A child whose
                    // Value is null therefore yields a null result, and that result is added as
                    // is.
                    result.Items.Add(Transform(modelNode.Value));
                }
            }
            return result;
        } 
        
        /// <summary>
        /// Uses the same field mapping as Transform, but produces the create contract and does not
        /// call the audit step.
        /// </summary>
        public static LanguageRefDataCreateDataContract TransformToCreate(LanguageRefDataModel model)
        {
            LanguageRefDataCreateDataContract result = null;
            if (model != null) {
                result = new LanguageRefDataCreateDataContract();
                // InternalUID is carried into the create contract without a value check, just as
                // it is for the other contracts.
                if (model != null) result.InternalUID = model.InternalUID; 
                if (model.Code639_2_T != null && model.Code639_2_T.HasValue) result.Code639_2_T = model.Code639_2_T.Value; 
                if (model.Code639_2_B3 != null && model.Code639_2_B3.HasValue) result.Code639_2_B3 = model.Code639_2_B3.Value; 
                if (model.LanguageFamily != null && model.LanguageFamily.HasValue) result.LanguageFamily = model.LanguageFamily.Value; 
                if (model.Description != null && model.Description.HasValue) 
                {
                    result.Description = new MultiLanguageDataContractValueCollection<string>(); foreach (var descriptionModelNode in model.Description.GetAllValues()) {
                        result.Description.Add(new MultiLanguageDataContractValue<string>() 
                          {
                             Language = descriptionModelNode.Language,
                             Value = descriptionModelNode.Value});
                    }
                }
                if (model.Code != null && model.Code.HasValue) result.Code = model.Code.Value; 
                if (model.Version != null && model.Version.HasValue) result.Version = model.Version.Value; 
                if (model.Norm != null && model.Norm.HasValue) result.Norm = model.Norm.Value; 
                if (model.IsActive != null && model.IsActive.HasValue) result.IsActive = model.IsActive.Value.Value; 
                if (model.HtmlCode != null && model.HtmlCode.HasValue) 
                {
                    result.HtmlCode = new MultiLanguageDataContractValueCollection<string>(); foreach (var htmlCode0ModelNode in model.HtmlCode.GetAllValues()) {
                        result.HtmlCode.Add(new MultiLanguageDataContractValue<string>() 
                          {
                             Language = htmlCode0ModelNode.Language,
                             Value = htmlCode0ModelNode.Value});
                    }
                }
                // The method ends here without filling audit data, which is the only difference in
                // behavior from Transform.
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) result.DefaultLanguage = model.DefaultLanguage.Value; 
                 
            }
            return result;
        }
        
        /// <summary>
        /// Builds the create contract list from the node's children. It returns null for a null or
        /// childless node, as the general list method does.
        /// </summary>
        public static CustomListDataContract<LanguageRefDataCreateDataContract> TransformToCreate(NodeBase<LanguageRefDataModelValueNode> models)
        {
            CustomListDataContract<LanguageRefDataCreateDataContract> result = null;
            if (models != null && models.HasChildNodes) {
                result = new CustomListDataContract<LanguageRefDataCreateDataContract>();
                result.Items = new CustomList<LanguageRefDataCreateDataContract>();
                foreach (LanguageRefDataModelValueNode modelNode in models.ChildNodes) {
                    // Each child's Value is mapped with the single-item TransformToCreate, so a
                    // child with a null Value adds a null item.
                    result.Items.Add(TransformToCreate(modelNode.Value));
                }
            }
            return result;
        } 
        
        /// <summary>
        /// Uses the same field mapping as TransformToCreate, but produces the update contract.
        /// Audit data is not filled here either.
        /// </summary>
        public static LanguageRefDataUpdateDataContract TransformToUpdate(LanguageRefDataModel model)
        {
            LanguageRefDataUpdateDataContract result = null;
            if (model != null) {
                result = new LanguageRefDataUpdateDataContract();
                // InternalUID is copied without a value check, so it always reaches the update
                // contract when the model is non-null.
                if (model != null) result.InternalUID = model.InternalUID; 
                if (model.Code639_2_T != null && model.Code639_2_T.HasValue) result.Code639_2_T = model.Code639_2_T.Value; 
                if (model.Code639_2_B3 != null && model.Code639_2_B3.HasValue) result.Code639_2_B3 = model.Code639_2_B3.Value; 
                if (model.LanguageFamily != null && model.LanguageFamily.HasValue) result.LanguageFamily = model.LanguageFamily.Value; 
                if (model.Description != null && model.Description.HasValue) 
                {
                    result.Description = new MultiLanguageDataContractValueCollection<string>(); foreach (var descriptionModelNode in model.Description.GetAllValues()) {
                        result.Description.Add(new MultiLanguageDataContractValue<string>() 
                          {
                             Language = descriptionModelNode.Language,
                             Value = descriptionModelNode.Value});
                    }
                }
                if (model.Code != null && model.Code.HasValue) result.Code = model.Code.Value; 
                if (model.Version != null && model.Version.HasValue) result.Version = model.Version.Value; 
                if (model.Norm != null && model.Norm.HasValue) result.Norm = model.Norm.Value; 
                if (model.IsActive != null && model.IsActive.HasValue) result.IsActive = model.IsActive.Value.Value; 
                if (model.HtmlCode != null && model.HtmlCode.HasValue) 
                {
                    result.HtmlCode = new MultiLanguageDataContractValueCollection<string>(); foreach (var htmlCode0ModelNode in model.HtmlCode.GetAllValues()) {
                        result.HtmlCode.Add(new MultiLanguageDataContractValue<string>() 
                          {
                             Language = htmlCode0ModelNode.Language,
                             Value = htmlCode0ModelNode.Value});
                    }
                }
                // DefaultLanguage is the last field copied. No audit step follows, unlike in
                // Transform.
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) result.DefaultLanguage = model.DefaultLanguage.Value; 
                 
            }
            return result;
        }
        
        /// <summary>
        /// Builds the update contract list from the node's children. It returns null when the node
        /// is null or has no children.
        /// </summary>
        public static CustomListDataContract<LanguageRefDataUpdateDataContract> TransformToUpdate(NodeBase<LanguageRefDataModelValueNode> models)
        {
            CustomListDataContract<LanguageRefDataUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes) {
                result = new CustomListDataContract<LanguageRefDataUpdateDataContract>();
                result.Items = new CustomList<LanguageRefDataUpdateDataContract>();
                foreach (LanguageRefDataModelValueNode modelNode in models.ChildNodes) {
                    // Each child's Value is mapped with the single-item TransformToUpdate, so a
                    // child with a null Value adds a null item to the list.
                    result.Items.Add(TransformToUpdate(modelNode.Value));
                }
            }
            return result;
        } 
        
    } // CoreModelsAdapter
}
