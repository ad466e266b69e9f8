/*
 * Static helpers that turn an ExternalIntegrationSecurityHistoryDataContract into its create-side
 * or update-side contract, either singly or as a list. The single-entity overloads copy
 * InternalUID and each listed field, and the update variant also copies VersionNumber. The list
 * overloads build a CustomListDataContract by calling the single-entity overload for each element
 * and carry HasMoreEntities over. A null input gives null at both levels. An empty list also gives
 * null rather than an empty container.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Security;

namespace Fenlalio.CommonLibrary.Services.Contracts.Security
{
    /// <summary>
    /// Service Contracts Adapter for Service Security
    /// </summary>
    public static class SecurityServiceContractsAdapter
    {
        /// <summary>
        /// Data Contract and Business Entity Transform Definition: ExternalIntegrationSecurityHistory to ExternalIntegrationSecurityHistoryCreate
        /// </summary>
        public static ExternalIntegrationSecurityHistoryCreateDataContract TransformToCreateAttributeGroup(ExternalIntegrationSecurityHistoryDataContract ent)
        {
            // Stays null when the source is null, so the caller gets null back instead of an empty
            // contract.
            ExternalIntegrationSecurityHistoryCreateDataContract entN = null;

            if (ent != null)
            {
                entN = new ExternalIntegrationSecurityHistoryCreateDataContract();
                if (ent != null)
                {
                    // InternalUID is not declared in the generated field list and is copied
                    // separately, so the result carries the same value as the source.
                    entN.InternalUID = ent.InternalUID;
                    }
                // Field-by-field copy, with string fields assigned by reference. A field added to
                // the source type is not carried over unless a line is added here.
                entN.CompanyCode = ent.CompanyCode;
                entN.UserCode = ent.UserCode;
                entN.OperationName = ent.OperationName;
                entN.Counter = ent.Counter;
                entN.LastMessageTime = ent.LastMessageTime;
                // Id is copied as is, so the create contract keeps whatever Id the source held,
                // including the default 0.
                entN.Id = ent.Id;
            }

            return entN;
        }
        /// <summary>
        /// Data Contract and Business Entity List Transform Definition: ExternalIntegrationSecurityHistory to ExternalIntegrationSecurityHistoryCreate
        /// </summary>
        public static CustomListDataContract<ExternalIntegrationSecurityHistoryCreateDataContract> TransformToCreateAttributeGroup(CustomList<ExternalIntegrationSecurityHistoryDataContract> ents)
        {
            // Null or empty input returns null, not an empty list. For example, zero items give
            // null, while three items give a container whose Items holds three converted entries.
            CustomListDataContract<ExternalIntegrationSecurityHistoryCreateDataContract> entsN = null;

            if (ents != null && ents.Count > 0)
            {
                entsN = new CustomListDataContract<ExternalIntegrationSecurityHistoryCreateDataContract>();
                entsN.Items = new CustomList<ExternalIntegrationSecurityHistoryCreateDataContract>();
                // Copied so the converted list reports the same HasMoreEntities value as the
                // source list.
                entsN.HasMoreEntities = ents.HasMoreEntities;
                foreach (ExternalIntegrationSecurityHistoryDataContract ent in ents)
                {
                    // Element order is kept. A null element becomes a null entry, because the
                    // single-entity overload returns null for it.
                    entsN.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return entsN;
        }
        /// <summary>
        /// Data Contract and Business Entity Transform Definition: ExternalIntegrationSecurityHistory to ExternalIntegrationSecurityHistoryUpdate
        /// </summary>
        public static ExternalIntegrationSecurityHistoryUpdateDataContract TransformToUpdateAttributeGroup(ExternalIntegrationSecurityHistoryDataContract ent)
        {
            // Follows the same null rule as the create transform.
            ExternalIntegrationSecurityHistoryUpdateDataContract entN = null;

            if (ent != null)
            {
                entN = new ExternalIntegrationSecurityHistoryUpdateDataContract();
                if (ent != null)
                {
                    entN.InternalUID = ent.InternalUID;
                    }
                entN.CompanyCode = ent.CompanyCode;
                entN.UserCode = ent.UserCode;
                entN.OperationName = ent.OperationName;
                entN.Counter = ent.Counter;
                entN.LastMessageTime = ent.LastMessageTime;
                entN.Id = ent.Id;
                // Unlike the create transform, this copies VersionNumber, which the update
                // contract declares as a required member.
                entN.VersionNumber = ent.VersionNumber;
            }

            return entN;
        }
        /// <summary>
        /// Data Contract and Business Entity List Transform Definition: ExternalIntegrationSecurityHistory to ExternalIntegrationSecurityHistoryUpdate
        /// </summary>
        public static CustomListDataContract<ExternalIntegrationSecurityHistoryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ExternalIntegrationSecurityHistoryDataContract> ents)
        {
            // Same null-or-empty rule as the create list overload; HasMoreEntities is carried over
            // and element order is kept.
            CustomListDataContract<ExternalIntegrationSecurityHistoryUpdateDataContract> entsN = null;

            if (ents != null && ents.Count > 0)
            {
                entsN = new CustomListDataContract<ExternalIntegrationSecurityHistoryUpdateDataContract>();
                entsN.Items = new CustomList<ExternalIntegrationSecurityHistoryUpdateDataContract>();
                entsN.HasMoreEntities = ents.HasMoreEntities;
                foreach (ExternalIntegrationSecurityHistoryDataContract ent in ents)
                {
                    entsN.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return entsN;
        }
    }
}
