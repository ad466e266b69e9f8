/*
 * Converts culture reference-data view models, in which each field is a tree value node that may
 * or may not carry a value, into culture data contracts for the service layer. Each field is
 * copied only when its node exists and reports HasValue, so an absent field leaves the contract
 * member unset rather than overwritten. Transform builds the full contract and also fills audit
 * data, while TransformToCreate builds the create contract from the same fields without audit
 * data. The collection overloads walk the child nodes of a tree node and call the single-model
 * overload on each node's value, keeping child order.
 */
using System;
using System.Linq;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    /// <summary>
    ///Deals with the transformation from models to data contracts
    /// </summary>
    public static partial class CoreModelsAdapter
    {
        #region CULTURES

        /// <summary>
        /// Transforms the specified transformation.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static CultureRefDataDataContract Transform(Fenlalio.ReferenceData.Mvc.Core.Models.CultureRefDataModel model)
        {
            // Stays null when no model is given, so callers receive null rather than an empty
            // contract.
            CultureRefDataDataContract dataContract = null;

            // Every mapping below runs only inside this guard, so no model member is read on a
            // null model.
            if (model != null)
            {
                dataContract = new CultureRefDataDataContract();

                //Map ref data information
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;

                //Map the Description
                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection is created only when Description holds values; otherwise
                    // the contract's Description is left unset.
                    dataContract.Description = new MultiLanguageDataContractValueCollection<System.String>();

                    // Each localized node becomes one Language/Value pair, so a description with
                    // two language entries yields a collection of two items, in the order
                    // GetAllValues returns them.
                    foreach (LocalizedStringValueNode value in model.Description.GetAllValues())
                        dataContract.Description.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                }

                //Map the code
                if (model.Code != null && model.Code.HasValue)
                    dataContract.Code = model.Code.Value;

                //Map the IsActive
                if (model.IsActive != null && model.IsActive.HasValue)
                    dataContract.IsActive = model.IsActive.Value.Value;

                //Map the HtmlCode
                if (model.HtmlCode != null && model.HtmlCode.HasValue)
                {
                    // HtmlCode is a multi-language field like Description and gets its own
                    // collection only when it holds values.
                    dataContract.HtmlCode = new MultiLanguageDataContractValueCollection<System.String>();

                    // Copies every language entry of HtmlCode as a separate pair.
                    foreach (LocalizedStringValueNode value in model.HtmlCode.GetAllValues())
                        dataContract.HtmlCode.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                }

                //Map the Version
                if (model.Version != null && model.Version.HasValue)
                    dataContract.Version = model.Version.Value;

                //Map the Norm
                if (model.Norm != null && model.Norm.HasValue)
                    dataContract.Norm = model.Norm.Value;

                //Map the Resources
                if (model.Resources != null && model.Resources.HasValue)
                {
                    // Resources follows the same rule: a new collection exists only if the model
                    // node has values.
                    dataContract.Resources = new MultiLanguageDataContractValueCollection<System.String>();

                    // One contract entry is added per localized Resources value.
                    foreach (LocalizedStringValueNode value in model.Resources.GetAllValues())
                        dataContract.Resources.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                }

                //Map the DefaultLanguage
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;

                //Map the audit information
                ModelHelper.FillAuditData(dataContract, model);
            }

            // Holds the mapped contract with audit data filled in, or null for a null model.
            return dataContract;
        }

        /// <summary>
        /// Transforms the specified transformation collection.
        /// </summary>
        /// <param name="models">The transformation collection.</param>
        /// <returns></returns>
        public static CustomListDataContract<CultureRefDataDataContract> Transform(NodeBase<ReferenceData.Mvc.Core.Models.CultureRefDataModelValueNode> models)
        {
            // Null is returned both for a null tree node and for one with no children; callers
            // never get an empty list from this overload.
            CustomListDataContract<CultureRefDataDataContract> dataContracts = null;

            // HasChildNodes is checked before allocating, which is what produces null instead of
            // an empty list.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<CultureRefDataDataContract>();
                // Items must be assigned explicitly, since the loop adds straight into it.
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CultureRefDataDataContract>();

                // Each child is converted by the single-model Transform; a child whose Value is
                // null adds a null entry, because that overload returns null for a null model.
                foreach (ReferenceData.Mvc.Core.Models.CultureRefDataModelValueNode node in models.ChildNodes)
                    dataContracts.Items.Add(Transform(node.Value));

            }

            // Holds one contract per child node in child order, or null.
            return dataContracts;
        }


        /// <summary>
        /// Transforms the specified transformation.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static CultureRefDataCreateDataContract TransformToCreate(Fenlalio.ReferenceData.Mvc.Core.Models.CultureRefDataModel model)
        {
            // Null is returned for a null model, as in Transform.
            CultureRefDataCreateDataContract dataContract = null;

            // All field mapping is nested here, so a null model skips it entirely.
            if (model != null)
            {
                // The create contract gets the same field-by-field mapping as Transform but,
                // unlike it, no FillAuditData call.
                dataContract = new CultureRefDataCreateDataContract();

                //Map ref data information
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;

                //Map the Description
                if (model.Description != null && model.Description.HasValue)
                {
                    // Description gets a new collection only when the model node holds values.
                    dataContract.Description = new MultiLanguageDataContractValueCollection<System.String>();

                    // Each localized description becomes one Language/Value entry.
                    foreach (LocalizedStringValueNode value in model.Description.GetAllValues())
                        dataContract.Description.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                }

                //Map the code
                if (model.Code != null && model.Code.HasValue)
                    dataContract.Code = model.Code.Value;

                //Map the IsActive
                if (model.IsActive != null && model.IsActive.HasValue)
                    dataContract.IsActive = model.IsActive.Value.Value;

                //Map the HtmlCode
                if (model.HtmlCode != null && model.HtmlCode.HasValue)
                {
                    // HtmlCode is copied as a multi-language collection only when it has values.
                    dataContract.HtmlCode = new MultiLanguageDataContractValueCollection<System.String>();

                    // One pair is added per HtmlCode language value.
                    foreach (LocalizedStringValueNode value in model.HtmlCode.GetAllValues())
                        dataContract.HtmlCode.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                }

                //Map the Version
                if (model.Version != null && model.Version.HasValue)
                    dataContract.Version = model.Version.Value;

                //Map the Norm
                if (model.Norm != null && model.Norm.HasValue)
                    dataContract.Norm = model.Norm.Value;

                //Map the Resources
                if (model.Resources != null && model.Resources.HasValue)
                {
                    // Resources gets a collection only when values are present.
                    dataContract.Resources = new MultiLanguageDataContractValueCollection<System.String>();

                    // Each localized Resources value is copied as one entry.
                    foreach (LocalizedStringValueNode value in model.Resources.GetAllValues())
                        dataContract.Resources.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                }

                //Map the DefaultLanguage
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;

            }

            // Holds the create contract without audit data, or null for a null model.
            return dataContract;
        }

        /// <summary>
        /// Transforms the specified transformation collection.
        /// </summary>
        /// <param name="models">The transformation collection.</param>
        /// <returns></returns>
        public static CustomListDataContract<CultureRefDataCreateDataContract> TransformToCreate(NodeBase<ReferenceData.Mvc.Core.Models.CultureRefDataModelValueNode> models)
        {
            // Stays null for a null node or a node without children.
            CustomListDataContract<CultureRefDataCreateDataContract> dataContracts = null;

            // Same guard as the Transform collection overload, so an empty tree yields null.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<CultureRefDataCreateDataContract>();
                // Items is allocated here so the loop can add to it.
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CultureRefDataCreateDataContract>();

                // Each child value is mapped by the single-model TransformToCreate, so a null
                // child value adds a null entry.
                foreach (ReferenceData.Mvc.Core.Models.CultureRefDataModelValueNode node in models.ChildNodes)
                    dataContracts.Items.Add(TransformToCreate(node.Value));
            }

            // Returns one create contract per child in child order, or null.
            return dataContracts;
        }
        #endregion
    }


}
