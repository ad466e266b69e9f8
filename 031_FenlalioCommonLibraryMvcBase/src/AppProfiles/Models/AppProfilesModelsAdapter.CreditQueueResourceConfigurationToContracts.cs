using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    /// <summary>
    /// Adapter that is used to transform the models in mvc application to the data contract client equivalent
    /// </summary>
    public static partial class AppProfilesModelsAdapter {

        /// <summary>
        /// Transforms the model to a data contract.</br>
        /// Prepared for the CreditQueueResourceConfigurationModelGenerated class.
        /// </summary>
        /// <param name="model">Object containing original data</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationDataContract Transform(CreditQueueResourceConfigurationModel model) {
            // Returns null for a null model, so callers must handle a null contract as well as a
            // filled one.
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationDataContract result = null;
            if( model != null) {
                result = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationDataContract();

                // Fill base properties values and then specific ones
                // This procedure taken into consideration for
                // the doubled model properties in case of inheritance                           
                if( model != null) {
                    // The model has already been null-checked above, so this guard always passes.
                    // InternalUID is copied unconditionally, even when it is empty, because it
                    // identifies the model across the call.
                    result.InternalUID = model.InternalUID;
                }

                // Assign the properties values

                if( model.CreditQueueId != null && model.CreditQueueId.HasValue) {
                    // The explicit cast fixes the type the contract expects. If the wrapped value
                    // ever holds a wider type, the conversion can lose data, so keep the model and
                    // contract types aligned.
                    result.CreditQueueId = (long)model.CreditQueueId.Value;
                }

                if( model.MonthPeriod != null && model.MonthPeriod.HasValue) {
                    result.MonthPeriod = model.MonthPeriod.Value;
                }

                if( model.CreditsToAdd != null && model.CreditsToAdd.HasValue) {
                    result.CreditsToAdd = model.CreditsToAdd.Value;
                }

                if( model.PreLoad != null && model.PreLoad.HasValue) {
                    // The wrapped value is narrowed to int here. A change to the preload range in
                    // the model must still fit into an int.
                    result.PreLoad = (int)model.PreLoad.Value;
                }

                if( model.ExpirationPeriod != null && model.ExpirationPeriod.HasValue) {
                    result.ExpirationPeriod = model.ExpirationPeriod.Value;
                }

                if( model.ResourceName != null && model.ResourceName.HasValue) {
                    // Both the null wrapper and a wrapper without a value leave ResourceName
                    // unassigned rather than setting it to null.
                    result.ResourceName = (string)model.ResourceName.Value;
                }

                if( model.FallBackCreditQueueName != null && model.FallBackCreditQueueName.HasValue) {
                    result.FallBackCreditQueueName = (string)model.FallBackCreditQueueName.Value;
                }

                if( model.UnLimited != null && model.UnLimited.HasValue) {
                    // Visibility and limit flags are copied only when present. An absent flag
                    // keeps the contract's own default, so the wire value for "not set" is decided
                    // by the contract, not the model.
                    result.UnLimited = (bool)model.UnLimited.Value;
                }

                if( model.CanGoNegative != null && model.CanGoNegative.HasValue) {
                    result.CanGoNegative = (bool)model.CanGoNegative.Value;
                }

                if( model.IsVisible != null && model.IsVisible.HasValue) {
                    result.IsVisible = (bool)model.IsVisible.Value;
                }

                if( model.Id != null && model.Id.HasValue) {
                    result.Id = (long)model.Id.Value;
                }

                // Fill the model audit information which are needed for the server component
                ModelHelper.FillAuditData(result, model);
            }

            // A model property that is null or has no value leaves the contract property at its
            // default, so an unset field cannot be told apart from one deliberately set to the
            // type's default value.
            return result;
        }

        /// <summary>
        /// Transforms the model list to a data contract equivalent given model list as input parameter.</br>
        /// Data contracts are inherited from service contracts assemblies. </br>
        /// Prepared for the CreditQueueResourceConfigurationModelGenerated class.
        /// </summary>
        /// <param name="models">List of objects containing original data</param>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationDataContract> Transform(NodeBase<CreditQueueResourceConfigurationModelValueNode> models) {
            // A null node or one without child nodes yields null, not an empty list, so an empty
            // tree and a missing tree look the same to the caller.
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationDataContract> result = null;
            if( models != null && models.HasChildNodes) {
                result = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationDataContract>();
                result.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationDataContract>();
                // The order of the child nodes is kept one to one. A null value on a node adds a
                // null entry, because the single-item Transform returns null for it.
                foreach( CreditQueueResourceConfigurationModelValueNode node in models.ChildNodes) {
                    result.Items.Add(Transform(node.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms the model instance to a creation data contract.</br>
        /// Is being generated based on the input model. </br>
        /// The reason this method exists and also the reason it is seperated from Transform method, we are dealing with lazy services calls.</br>
        /// Prepared for the CreditQueueResourceConfigurationModelGenerated class.
        /// </summary>
        /// <param name="model">Input model instance</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCreateDataContract TransformToCreate(CreditQueueResourceConfigurationModel model) {
            // This follows the same null-in, null-out rule as Transform. It copies the same
            // fields, including Id, but adds no audit data.
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCreateDataContract result = null;
            if( model != null) {
                result = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCreateDataContract();

                // Fill base properties values and then specific ones
                // This procedure taken into consideration for
                // the doubled model properties in case of inheritance                           
                if( model != null) {
                    // This guard repeats the outer null check and always passes. InternalUID is
                    // carried over so the created item can be matched back to its model.
                    result.InternalUID = model.InternalUID;
                }

                // Assign the properties values                

                if( model.CreditQueueId != null && model.CreditQueueId.HasValue) {
                    result.CreditQueueId = (long)model.CreditQueueId.Value;
                }

                if( model.MonthPeriod != null && model.MonthPeriod.HasValue) {
                    result.MonthPeriod = model.MonthPeriod.Value;
                }

                if( model.CreditsToAdd != null && model.CreditsToAdd.HasValue) {
                    result.CreditsToAdd = model.CreditsToAdd.Value;
                }

                if( model.PreLoad != null && model.PreLoad.HasValue) {
                    result.PreLoad = (int)model.PreLoad.Value;
                }

                if( model.ExpirationPeriod != null && model.ExpirationPeriod.HasValue) {
                    result.ExpirationPeriod = model.ExpirationPeriod.Value;
                }

                if( model.ResourceName != null && model.ResourceName.HasValue) {
                    result.ResourceName = (string)model.ResourceName.Value;
                }

                if( model.FallBackCreditQueueName != null && model.FallBackCreditQueueName.HasValue) {
                    result.FallBackCreditQueueName = (string)model.FallBackCreditQueueName.Value;
                }

                if( model.UnLimited != null && model.UnLimited.HasValue) {
                    result.UnLimited = (bool)model.UnLimited.Value;
                }

                if( model.CanGoNegative != null && model.CanGoNegative.HasValue) {
                    result.CanGoNegative = (bool)model.CanGoNegative.Value;
                }

                if( model.IsVisible != null && model.IsVisible.HasValue) {
                    result.IsVisible = (bool)model.IsVisible.Value;
                }

                if( model.Id != null && model.Id.HasValue) {
                    // Id is copied into the create contract whenever the model has one, so a model
                    // reused after a read keeps its Id on creation.
                    result.Id = (long)model.Id.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms the model list to a data contract equivalent given model list as input parameter.</br>
        /// Data contracts are inherited from service contracts assemblies. </br>
        /// The reason this method exists and also the reason it is seperated from Transform method, we are dealing with lazy services calls.</br>
        /// Prepared for the CreditQueueResourceConfigurationModelGenerated class.
        /// </summary>
        /// <param name="models">List of objects containing original data</param>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCreateDataContract> TransformToCreate(NodeBase<CreditQueueResourceConfigurationModelValueNode> models) {
            // An absent tree or a tree without children gives null rather than an empty create
            // list.
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCreateDataContract> result = null;
            if( models != null && models.HasChildNodes) {
                result = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCreateDataContract>();
                result.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCreateDataContract>();
                foreach( CreditQueueResourceConfigurationModelValueNode node in models.ChildNodes) {
                    // Each node maps to exactly one create contract in node order. A null node
                    // value becomes a null item in the list.
                    result.Items.Add(TransformToCreate(node.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms the model instance to an update data contract.</br>
        /// Is being generated based on the input model. </br>
        /// The reason this method exists and also the reason it is seperated from Transform method, we are dealing with lazy services calls.</br>
        /// Prepared for the CreditQueueResourceConfigurationModelGenerated class.
        /// </summary>
        /// <param name="model">Input model instance</param>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationUpdateDataContract TransformToUpdate(CreditQueueResourceConfigurationModel model) {
            // The update contract is the only one of the three that carries VersionNumber,
            // alongside the same field set as the others.
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationUpdateDataContract result = null;
            if( model != null) {
                result = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationUpdateDataContract();

                // Fill base properties values and then specific ones
                // This procedure taken into consideration for
                // the doubled model properties in case of inheritance                           
                if( model != null) {
                    // This repeats the outer null check and always passes. InternalUID links the
                    // update contract back to its model instance.
                    result.InternalUID = model.InternalUID;
                }

                // Assign the properties values                

                if( model.CreditQueueId != null && model.CreditQueueId.HasValue) {
                    result.CreditQueueId = (long)model.CreditQueueId.Value;
                }

                if( model.MonthPeriod != null && model.MonthPeriod.HasValue) {
                    result.MonthPeriod = model.MonthPeriod.Value;
                }

                if( model.CreditsToAdd != null && model.CreditsToAdd.HasValue) {
                    result.CreditsToAdd = model.CreditsToAdd.Value;
                }

                if( model.PreLoad != null && model.PreLoad.HasValue) {
                    result.PreLoad = (int)model.PreLoad.Value;
                }

                if( model.ExpirationPeriod != null && model.ExpirationPeriod.HasValue) {
                    result.ExpirationPeriod = model.ExpirationPeriod.Value;
                }

                if( model.ResourceName != null && model.ResourceName.HasValue) {
                    result.ResourceName = (string)model.ResourceName.Value;
                }

                if( model.FallBackCreditQueueName != null && model.FallBackCreditQueueName.HasValue) {
                    result.FallBackCreditQueueName = (string)model.FallBackCreditQueueName.Value;
                }

                if( model.UnLimited != null && model.UnLimited.HasValue) {
                    result.UnLimited = (bool)model.UnLimited.Value;
                }

                if( model.CanGoNegative != null && model.CanGoNegative.HasValue) {
                    result.CanGoNegative = (bool)model.CanGoNegative.Value;
                }

                if( model.IsVisible != null && model.IsVisible.HasValue) {
                    result.IsVisible = (bool)model.IsVisible.Value;
                }

                if( model.Id != null && model.Id.HasValue) {
                    result.Id = (long)model.Id.Value;
                }

                if( model.VersionNumber != null && model.VersionNumber.HasValue) {
                    // VersionNumber is narrowed to int. If it is not set, the contract keeps its
                    // default version, and whatever the service does with that default decides how
                    // the update is handled.
                    result.VersionNumber = (int)model.VersionNumber.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms the model list to a data contract equivalent given model list as input parameter.</br>
        /// Data contracts are inherited from service contracts assemblies. </br>
        /// The reason this method exists and also the reason it is seperated from Transform method, we are dealing with lazy services calls.</br>
        /// Prepared for the CreditQueueResourceConfigurationModelGenerated class.
        /// </summary>
        /// <param name="models">List of objects containing original data</param>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationUpdateDataContract> TransformToUpdate(NodeBase<CreditQueueResourceConfigurationModelValueNode> models) {
            // Null or childless input gives null, matching the other list transforms.
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationUpdateDataContract> result = null;
            if( models != null && models.HasChildNodes) {
                result = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationUpdateDataContract>();
                result.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationUpdateDataContract>();
                foreach( CreditQueueResourceConfigurationModelValueNode node in models.ChildNodes) {
                    // The list keeps the node order one to one, and a null node value adds a null
                    // update entry.
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return result;
        }
    }
}
