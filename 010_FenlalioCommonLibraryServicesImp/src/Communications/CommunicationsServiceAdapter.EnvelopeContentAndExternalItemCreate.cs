/*
 * Converts communication envelope and external item entities to and from their service data
 * contracts, one field at a time. Each single-item method returns null for null input and
 * otherwise builds a new object. Each list overload passes its single-item method to a shared
 * base-class helper, which applies it to each element. Optional fields are copied only when the
 * source value is non-null; the others are copied directly, and enum-like fields go through other
 * Transform overloads. Only the entity-to-contract paths copy audit fields, and the external item
 * reverse path uses the incoming Id to decide whether the entity counts as new.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    using Entities.Communications;
    using SOA;
    using Collections;
    using Services.Contracts.Communications;

    /// <summary>
    /// Adapter for the Communications service.
    /// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region Iteration Methods

        #region CommunicationEnvelope

        /// <summary>
        /// Transforms the specified entity into the content attribute group contract data representation.
        /// </summary>
        /// <param name="ent">The entity.</param>
        /// <returns>Returns the contract/datacontract.</returns>
        public static CommunicationEnvelopeContentDataContract TransformToContentAttributeGroup(CommunicationEnvelope ent)
        {
            // Starting from null means a null entity produces a null contract rather than an empty
            // one, so callers must check the result.
            CommunicationEnvelopeContentDataContract ret = null;
            if (ent != null)
            {
                ret = new CommunicationEnvelopeContentDataContract();
                ret.InternalUID = ent.InternalUID;
                // Audit fields are copied through the SOA helper here, but the reverse Transform
                // for this contract does not set them, so a round trip from contract back to
                // entity does not carry them.
                SOAAdapter.SetAuditFieldsInDataContract(ent, ret);
                ret.GlobalIdentifier = ent.GlobalIdentifier;
                // Each guarded copy leaves the contract's own default in place when the entity
                // value is null, instead of assigning null over it.
                if (ent.CompanyCode != null) { ret.CompanyCode = ent.CompanyCode; }
                if (ent.UserCode != null) { ret.UserCode = ent.UserCode; }
                // ContentType is always converted, but OriginalContentType is converted only when
                // present, so a missing original type never reaches the converting overload.
                ret.ContentType = Transform(ent.ContentType);
                if (ent.OriginalContentType != null) { ret.OriginalContentType = Transform(ent.OriginalContentType); }
                if (ent.ContentClassName != null) { ret.ContentClassName = ent.ContentClassName; }
                // ContentData has no null check, so a null value passes straight through.
                ret.ContentData = ent.ContentData;
                ret.Priority = Transform(ent.Priority);

            }
            return ret;
        }

        /// <summary>
        /// Transforms the specified list of entities into a list of the content attribute group contract data representation.
        /// </summary>
        /// <param name="ents">The entity list.</param>
        /// <returns>Returns the contract/datacontract.</returns>
        public static CustomListDataContract<CommunicationEnvelopeContentDataContract> TransformToContentAttributeGroup(CustomList<CommunicationEnvelope> ents)
        {
            // The method group resolves to the single-entity overload above; the base helper calls
            // it once for each element of the list.
            return TransformEntityListToDataContractList(ents, TransformToContentAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified dc into an entity.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns>Returns the entity.</returns>
        public static CommunicationEnvelope Transform(CommunicationEnvelopeContentDataContract dc)
        {
            // Null in, null out, matching the entity-to-contract direction.
            CommunicationEnvelope ret = null;
            if (dc != null)
            {
                ret = new CommunicationEnvelope();
                // No audit fields are restored on this path; only the content fields below are
                // mapped back.
                ret.InternalUID = dc.InternalUID;
                ret.GlobalIdentifier = dc.GlobalIdentifier;
                if (dc.CompanyCode != null) { ret.CompanyCode = dc.CompanyCode; }
                if (dc.UserCode != null) { ret.UserCode = dc.UserCode; }
                // ContentType and Priority go through their converters unconditionally, as in the
                // forward direction, so a change to one side's field list should be mirrored on
                // the other.
                ret.ContentType = Transform(dc.ContentType);
                if (dc.OriginalContentType != null) { ret.OriginalContentType = Transform(dc.OriginalContentType); }
                if (dc.ContentClassName != null) { ret.ContentClassName = dc.ContentClassName; }
                ret.ContentData = dc.ContentData;
                ret.Priority = Transform(dc.Priority);
            }
            return ret;
        }

        /// <summary>
        /// Transforms the list of data contracts into an entity list
        /// </summary>
        /// <param name="dcs">The dcs.</param>
        /// <returns>Returns the entitylist.</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<CommunicationEnvelope> Transform(CustomListDataContract<CommunicationEnvelopeContentDataContract> dcs)
        {
            // The explicit type arguments tie the helper to the element and result types, so the
            // Transform method group binds to the overload that takes this content contract.
            return TransformDataContractListToEntityList<CommunicationEnvelope, CommunicationEnvelopeContentDataContract>(dcs, Transform);
        }

        #endregion

        #region PlatformExternalItem

        /// <summary>
        /// Transforms the specified entity into the create attribute group contract data representation.
        /// </summary>
        /// <param name="ent">The entity.</param>
        /// <returns>Returns the contract/datacontract.</returns>
        public static PlatformExternalItemCreateDataContract TransformToCreateAttributeGroup(PlatformExternalItem ent)
        {
            // A null entity returns null, so list conversion and callers see null rather than an
            // empty create contract.
            PlatformExternalItemCreateDataContract ret = null;
            if (ent != null)
            {
                ret = new PlatformExternalItemCreateDataContract();
                ret.InternalUID = ent.InternalUID;
                // Audit fields are set right after InternalUID, before the business fields, and
                // are not read back by the reverse Transform below.
                SOAAdapter.SetAuditFieldsInDataContract(ent, ret);
                ret.InternalIdentifier = ent.InternalIdentifier;
                if (ent.ExternalIdentifier != null) { ret.ExternalIdentifier = ent.ExternalIdentifier; }
                ret.IntegrationName = ent.IntegrationName;
                ret.OperationUniqueName = ent.OperationUniqueName;
                // State is converted through another Transform overload, while From, To,
                // InternalData and RetryCounter are copied without a null check.
                ret.State = Transform(ent.State);
                ret.From = ent.From;
                // Optional dates and texts are copied only when non-null, so a missing SentDate or
                // Response keeps the contract's default.
                if (ent.SentDate != null) { ret.SentDate = ent.SentDate; }
                ret.InternalData = ent.InternalData;
                if (ent.ExternalIntegrationSetting != null) { ret.ExternalIntegrationSetting = ent.ExternalIntegrationSetting; }
                if (ent.ContextData != null) { ret.ContextData = ent.ContextData; }
                if (ent.Message != null) { ret.Message = ent.Message; }
                ret.To = ent.To;
                if (ent.ResponseDate != null) { ret.ResponseDate = ent.ResponseDate; }
                if (ent.Response != null) { ret.Response = ent.Response; }
                if (ent.CompanyCode != null) { ret.CompanyCode = ent.CompanyCode; }
                if (ent.UserCode != null) { ret.UserCode = ent.UserCode; }
                ret.RetryCounter = ent.RetryCounter;
                if (ent.ErrorMessage != null) { ret.ErrorMessage = ent.ErrorMessage; }
                if (ent.RetryDate != null) { ret.RetryDate = ent.RetryDate; }
                if (ent.ExecutedBy != null) { ret.ExecutedBy = ent.ExecutedBy; }
                if (ent.CatalogName != null) { ret.CatalogName = ent.CatalogName; }
                if (ent.CatalogVersion != null) { ret.CatalogVersion = ent.CatalogVersion; }
                if (ent.PPI != null) { ret.PPI = ent.PPI; }
                if (ent.DocumentType != null) { ret.DocumentType = ent.DocumentType; }
                if (ent.IntegrationRequestDate != null) { ret.IntegrationRequestDate = ent.IntegrationRequestDate; }
                if (ent.VisibleInManager != null) { ret.VisibleInManager = ent.VisibleInManager; }
                // Id is copied last. The reverse Transform uses it to decide whether the rebuilt
                // entity is marked as existing.
                ret.Id = ent.Id;

            }
            return ret;
        }

        /// <summary>
        /// Transforms the specified list of entities into a list of the create attribute group contract data representation.
        /// </summary>
        /// <param name="ents">The entity list.</param>
        /// <returns>Returns the contract/datacontract.</returns>
        public static CustomListDataContract<PlatformExternalItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<PlatformExternalItem> ents)
        {
            // Each element goes through the single-item create mapping, so the list result has the
            // same field rules as the single conversion.
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified dc into an entity.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns>Returns the entity.</returns>
        public static PlatformExternalItem Transform(PlatformExternalItemCreateDataContract dc)
        {
            // Null in, null out, as in the other reverse mapping.
            PlatformExternalItem ret = null;
            if (dc != null)
            {
                ret = new PlatformExternalItem();
                ret.InternalUID = dc.InternalUID;
                // A positive Id marks the new entity as already existing, through MarkOld. For
                // example, Id 42 is marked old, while Id 0 or a negative Id leaves it in its
                // default new state. The check reads dc.Id, not ret.Id, because ret.Id is only
                // assigned at the end.
                if (dc.Id > 0) { ret.MarkOld(); }
                ret.InternalIdentifier = dc.InternalIdentifier;
                if (dc.ExternalIdentifier != null) { ret.ExternalIdentifier = dc.ExternalIdentifier; }
                ret.IntegrationName = dc.IntegrationName;
                ret.OperationUniqueName = dc.OperationUniqueName;
                // State is converted back through the matching overload, pairing with the
                // conversion in the create mapping.
                ret.State = Transform(dc.State);
                ret.From = dc.From;
                if (dc.SentDate != null) { ret.SentDate = dc.SentDate; }
                ret.InternalData = dc.InternalData;
                if (dc.ExternalIntegrationSetting != null) { ret.ExternalIntegrationSetting = dc.ExternalIntegrationSetting; }
                if (dc.ContextData != null) { ret.ContextData = dc.ContextData; }
                if (dc.Message != null) { ret.Message = dc.Message; }
                ret.To = dc.To;
                if (dc.ResponseDate != null) { ret.ResponseDate = dc.ResponseDate; }
                if (dc.Response != null) { ret.Response = dc.Response; }
                if (dc.CompanyCode != null) { ret.CompanyCode = dc.CompanyCode; }
                if (dc.UserCode != null) { ret.UserCode = dc.UserCode; }
                // RetryCounter is copied as is, with no guard, so the contract's value always
                // replaces the entity default.
                ret.RetryCounter = dc.RetryCounter;
                if (dc.ErrorMessage != null) { ret.ErrorMessage = dc.ErrorMessage; }
                if (dc.RetryDate != null) { ret.RetryDate = dc.RetryDate; }
                if (dc.ExecutedBy != null) { ret.ExecutedBy = dc.ExecutedBy; }
                if (dc.CatalogName != null) { ret.CatalogName = dc.CatalogName; }
                if (dc.CatalogVersion != null) { ret.CatalogVersion = dc.CatalogVersion; }
                if (dc.PPI != null) { ret.PPI = dc.PPI; }
                if (dc.DocumentType != null) { ret.DocumentType = dc.DocumentType; }
                if (dc.IntegrationRequestDate != null) { ret.IntegrationRequestDate = dc.IntegrationRequestDate; }
                if (dc.VisibleInManager != null) { ret.VisibleInManager = dc.VisibleInManager; }
                // Id is assigned after all other fields and after the MarkOld decision, so the
                // entity ends up carrying the same Id that decided its state.
                ret.Id = dc.Id;
            }
            return ret;
        }

        #endregion

        #endregion
    }
}
