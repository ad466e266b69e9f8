/*
 * Copies certificate validation rule data contracts from the service layer into MVC models, with
 * one overload each for the read, update and create contract types. Each single-item overload
 * either fills a new model or refreshes the one passed in, setting both Value and OriginalValue of
 * every field it touches. The list overloads merge a batch of contracts into a tree node: they
 * match existing child models by InternalUID, update matches in place and append new children for
 * the rest. Only the read overload fills audit data, and only the update overload copies
 * VersionNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    /// <summary>
    /// A class that has methods to transform CertificateValidationRules DataContracts into CertificateValidationRulesModels.
    /// </summary>
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Transform the CertificateValidationRulesDataContract into a new CertificateValidationRulesModel or update it in the previous one.
        /// </summary>
        /// <param name="model">CertificateValidationRulesModel to transform. If it is null, it will be created.</param>
        /// <param name="dc">CertificateValidationRulesDataContract as data to fill model.</param>
        /// <returns>Transformed CertificateValidationRulesModel.</returns>
        public static CertificateValidationRulesModel Transform(CertificateValidationRulesModel model, CertificateValidationRulesDataContract dc)
        {
            // A null contract returns the model argument untouched, so passing null for both
            // returns null and no model is created.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateValidationRulesModel();
                }
                // InternalUID is a plain property rather than a Value/OriginalValue pair, and it
                // is the key the list overloads use to find this model again on later merges.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue straight from Value leaves the two equal after the
                // transform, so the model holds no pending change for this field.
                model.Id.OriginalValue = model.Id.Value;
                // Code is overwritten only when the contract carries one. On an existing model
                // with Code "A", a contract with null Code keeps "A". Name and ExpressionRule
                // below are copied without a check, so a null there clears them.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.ExpressionRule.Value = dc.ExpressionRule;
                model.ExpressionRule.OriginalValue = model.ExpressionRule.Value;
                if (dc.ExpressionRuleToGet != null)
                {
                    model.ExpressionRuleToGet.Value = dc.ExpressionRuleToGet;
                    model.ExpressionRuleToGet.OriginalValue = model.ExpressionRuleToGet.Value;
                }
                if (dc.ExpressionValidate != null)
                {
                    model.ExpressionValidate.Value = dc.ExpressionValidate;
                    model.ExpressionValidate.OriginalValue = model.ExpressionValidate.Value;
                }
                // The nullable id is copied only when it has a value. An existing model holding 5
                // keeps 5 when the contract's id is null.
                if (dc.RecognizedCertificateCertificateValidationRulesId.HasValue)
                {
                    model.RecognizedCertificateCertificateValidationRulesId.Value = dc.RecognizedCertificateCertificateValidationRulesId;
                    model.RecognizedCertificateCertificateValidationRulesId.OriginalValue = model.RecognizedCertificateCertificateValidationRulesId.Value;
                }
                // Audit fields are filled only for read contracts; the update and create overloads
                // do not call this helper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Tranform the list of CertificateValidationRulesDataContract into a tree of CertificateValidationRulesModels.
        /// </summary>
        /// <param name="list">CertificateValidationRulesModelValueNode to transform. If it is null, it will be created.</param>
        /// <param name="dcs">CustomListDataContract as source of CertificateValidationRulesDataContracts.</param>
        /// <returns>Transformed CertificateValidationRulesModelValueNode.</returns>
        public static NodeBase<CertificateValidationRulesModelValueNode> Transform(NodeBase<CertificateValidationRulesModelValueNode> list, CustomListDataContract<CertificateValidationRulesDataContract> dcs)
        {
            // A null or empty contract list returns the list argument as given, possibly null, and
            // leaves HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CertificateValidationRulesModelValueNode>();
                }
                // The contract list's paging flag overwrites whatever the node held before, so the
                // last merged batch decides whether more children are reported.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the children already in the node. ToDictionary throws
                // if two existing children share an InternalUID.
                Dictionary<Guid, CertificateValidationRulesModel> modelInternalIdDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CertificateValidationRulesModel model;
                foreach (CertificateValidationRulesDataContract dc in dcs.Items)
                {
                    // Matching is by InternalUID only. With children A and B and contracts B and
                    // C, B is updated in place, C is appended, and A stays, giving A, B, C.
                    // Children missing from the contracts are never removed.
                    if (!modelInternalIdDic.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CertificateValidationRulesModelValueNode(model));
                        // Registering the new model here means a second contract with the same
                        // InternalUID in this batch updates that model instead of adding another
                        // node.
                        modelInternalIdDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The node keeps its position. Only the model's fields are refreshed
                        // through the single-item overload for the same contract type.
                        Transform(modelInternalIdDic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transform the CertificateValidationRulesUpdateDataContract into a new CertificateValidationRulesModel or update it in the previous one.
        /// </summary>
        /// <param name="model">CertificateValidationRulesModel to transform. If it is null, it will be created.</param>
        /// <param name="dc">CertificateValidationRulesUpdateDataContract as data to fill model.</param>
        /// <returns>Transformed CertificateValidationRulesModel.</returns>
        public static CertificateValidationRulesModel Transform(CertificateValidationRulesModel model, CertificateValidationRulesUpdateDataContract dc)
        {
            // Follows the same field rules as the read overload. The differences are that no audit
            // data is filled and VersionNumber is copied.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateValidationRulesModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // As in the read overload, a null Code, ExpressionRuleToGet, ExpressionValidate or
                // rule id leaves the existing model's value in place.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.ExpressionRule.Value = dc.ExpressionRule;
                model.ExpressionRule.OriginalValue = model.ExpressionRule.Value;
                if (dc.ExpressionRuleToGet != null)
                {
                    model.ExpressionRuleToGet.Value = dc.ExpressionRuleToGet;
                    model.ExpressionRuleToGet.OriginalValue = model.ExpressionRuleToGet.Value;
                }
                if (dc.ExpressionValidate != null)
                {
                    model.ExpressionValidate.Value = dc.ExpressionValidate;
                    model.ExpressionValidate.OriginalValue = model.ExpressionValidate.Value;
                }
                if (dc.RecognizedCertificateCertificateValidationRulesId.HasValue)
                {
                    model.RecognizedCertificateCertificateValidationRulesId.Value = dc.RecognizedCertificateCertificateValidationRulesId;
                    model.RecognizedCertificateCertificateValidationRulesId.OriginalValue = model.RecognizedCertificateCertificateValidationRulesId.Value;
                }
                // VersionNumber is copied without a null check, and this is the only overload that
                // sets it.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Tranform the list of CertificateValidationRulesUpdateDataContract into a tree of CertificateValidationRulesModels.
        /// </summary>
        /// <param name="list">CertificateValidationRulesModelValueNode to transform. If it is null, it will be created.</param>
        /// <param name="dcs">CustomListDataContract as source of CertificateValidationRulesUpdateDataContracts.</param>
        /// <returns>Transformed CertificateValidationRulesModelValueNode.</returns>
        public static NodeBase<CertificateValidationRulesModelValueNode> Transform(NodeBase<CertificateValidationRulesModelValueNode> list, CustomListDataContract<CertificateValidationRulesUpdateDataContract> dcs)
        {
            // Same merge as the read list overload. Because each contract's static type is the
            // update contract, the calls below resolve to the update single-item overload, so
            // VersionNumber is refreshed and audit data is not.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CertificateValidationRulesModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children may have been filled by any of the contract types, since all
                // share the same model type and are matched only by InternalUID.
                Dictionary<Guid, CertificateValidationRulesModel> modelInternalIdDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CertificateValidationRulesModel model;
                foreach (CertificateValidationRulesUpdateDataContract dc in dcs.Items)
                {
                    if (!modelInternalIdDic.ContainsKey(dc.InternalUID))
                    {
                        // Creates a fresh model from this contract; a node appended here carries
                        // no audit data, unlike one built from a read contract.
                        model = Transform(null, dc);
                        list.AddChildNode(new CertificateValidationRulesModelValueNode(model));
                        modelInternalIdDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelInternalIdDic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transform the CertificateValidationRulesCreateDataContract into a new CertificateValidationRulesModel or update it in the previous one.
        /// </summary>
        /// <param name="model">CertificateValidationRulesModel to transform. If it is null, it will be created.</param>
        /// <param name="dc">CertificateValidationRulesCreateDataContract as data to fill model.</param>
        /// <returns>Transformed CertificateValidationRulesModel.</returns>
        public static CertificateValidationRulesModel Transform(CertificateValidationRulesModel model, CertificateValidationRulesCreateDataContract dc)
        {
            // The create overload copies the shared fields only. It fills neither audit data nor
            // VersionNumber, so an existing model keeps whatever values it already had for those.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateValidationRulesModel();
                }
                // As in the other overloads, InternalUID is copied plainly, so a create contract
                // can be matched against children added earlier by any overload.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.ExpressionRule.Value = dc.ExpressionRule;
                model.ExpressionRule.OriginalValue = model.ExpressionRule.Value;
                if (dc.ExpressionRuleToGet != null)
                {
                    model.ExpressionRuleToGet.Value = dc.ExpressionRuleToGet;
                    model.ExpressionRuleToGet.OriginalValue = model.ExpressionRuleToGet.Value;
                }
                if (dc.ExpressionValidate != null)
                {
                    model.ExpressionValidate.Value = dc.ExpressionValidate;
                    model.ExpressionValidate.OriginalValue = model.ExpressionValidate.Value;
                }
                // Same rule as above: a missing rule id leaves the model's previous value
                // unchanged rather than clearing it.
                if (dc.RecognizedCertificateCertificateValidationRulesId.HasValue)
                {
                    model.RecognizedCertificateCertificateValidationRulesId.Value = dc.RecognizedCertificateCertificateValidationRulesId;
                    model.RecognizedCertificateCertificateValidationRulesId.OriginalValue = model.RecognizedCertificateCertificateValidationRulesId.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Tranform the list of CertificateValidationRulesCreateDataContract into a tree of CertificateValidationRulesModels.
        /// </summary>
        /// <param name="list">CertificateValidationRulesModelValueNode to transform. If it is null, it will be created.</param>
        /// <param name="dcs">CustomListDataContract as source of CertificateValidationRulesCreateDataContracts.</param>
        /// <returns>Transformed CertificateValidationRulesModelValueNode.</returns>
        public static NodeBase<CertificateValidationRulesModelValueNode> Transform(NodeBase<CertificateValidationRulesModelValueNode> list, CustomListDataContract<CertificateValidationRulesCreateDataContract> dcs)
        {
            // Same merge as the other list overloads, applied to create contracts. Empty or null
            // input again returns the list argument untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CertificateValidationRulesModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Throws if the existing children already hold duplicate InternalUIDs, as in the
                // other list overloads.
                Dictionary<Guid, CertificateValidationRulesModel> modelInternalIdDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CertificateValidationRulesModel model;
                foreach (CertificateValidationRulesCreateDataContract dc in dcs.Items)
                {
                    if (!modelInternalIdDic.ContainsKey(dc.InternalUID))
                    {
                        // Resolves to the create single-item overload, so new children from this
                        // path carry neither audit data nor VersionNumber.
                        model = Transform(null, dc);
                        list.AddChildNode(new CertificateValidationRulesModelValueNode(model));
                        modelInternalIdDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Existing models are refreshed only in the fields the create overload
                        // copies. Audit data and VersionNumber set by earlier read or update
                        // merges stay as they were.
                        Transform(modelInternalIdDic[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the same node instance that was passed in when one was given, now holding
            // the merged children.
            return list;
        }
    }
}
