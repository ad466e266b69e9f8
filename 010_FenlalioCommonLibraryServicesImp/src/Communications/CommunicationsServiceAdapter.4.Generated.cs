/*
 * Converts communication records between the entity types used inside the service and the data
 * contracts passed across the service boundary. Digest notification items convert both ways,
 * platform external items only from contract to entity, and mail contacts only from entity to
 * contract. Each single-object converter returns null for null input; otherwise it builds a new
 * target and copies fields one at a time, handing nested values such as State, Periciodity and
 * AlertGroupCode to other Transform overloads of this partial class. The list overloads pass the
 * single-object converter to helpers on ServiceAdapterBase, which apply it across the collection.
 */
#region Using directives
using System.Linq;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Entities.Communications;
#endregion

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    /// <summary>
    /// Adapter Class for conversion between Entities and Contracts.
    /// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {

        #region PlatformExternalItem - PlatformExternalItemUpdateDataContract

        /// <summary>
        /// Builds a PlatformExternalItem from an update contract, or returns null when the contract
        /// is null. Plain fields are copied as they are. Strings and nullable values are copied
        /// only when set, so a missing value leaves the property as the new entity was constructed
        /// instead of overwriting it with null.
        /// </summary>
        public static PlatformExternalItem Transform(PlatformExternalItemUpdateDataContract GeneratedPrimaryParameter)
        {
            PlatformExternalItem convertedObj = null;

            if(GeneratedPrimaryParameter != null)
            {
                convertedObj = new PlatformExternalItem();

                // Properties from EntityDataContract class...
                convertedObj.InternalUID = GeneratedPrimaryParameter.InternalUID;

                // Properties from PlatformExternalItemUpdateDataContractGenerated class...


                if((GeneratedPrimaryParameter.Id > 0))
                {
                    // MarkOld runs only when the Id is positive, before the remaining fields are
                    // filled. For example, Id 42 marks the entity old, while Id 0 or a negative Id
                    // leaves it in its freshly constructed state.
                    convertedObj.MarkOld();
                }

                convertedObj.InternalIdentifier = GeneratedPrimaryParameter.InternalIdentifier;

                if((GeneratedPrimaryParameter.ExternalIdentifier != null))
                {
                    convertedObj.ExternalIdentifier = GeneratedPrimaryParameter.ExternalIdentifier;
                }

                convertedObj.IntegrationName = GeneratedPrimaryParameter.IntegrationName;

                convertedObj.OperationUniqueName = GeneratedPrimaryParameter.OperationUniqueName;

                // State is not assigned directly but converted through another Transform overload
                // of this class, so it depends on that overload accepting every value the contract
                // can carry.
                convertedObj.State = Transform(GeneratedPrimaryParameter.State);

                convertedObj.From = GeneratedPrimaryParameter.From;

                // SentDate, ResponseDate and RetryDate are nullable, and the HasValue checks leave
                // the entity's own default in place when the contract carries no date.
                if(GeneratedPrimaryParameter.SentDate.HasValue)
                {
                    convertedObj.SentDate = GeneratedPrimaryParameter.SentDate;
                }

                convertedObj.InternalData = GeneratedPrimaryParameter.InternalData;

                if((GeneratedPrimaryParameter.ExternalIntegrationSetting != null)) // Value type
                {
                    convertedObj.ExternalIntegrationSetting = GeneratedPrimaryParameter.ExternalIntegrationSetting;
                }

                if((GeneratedPrimaryParameter.ContextData != null))
                {
                    convertedObj.ContextData = GeneratedPrimaryParameter.ContextData;
                }

                if((GeneratedPrimaryParameter.Message != null))
                {
                    convertedObj.Message = GeneratedPrimaryParameter.Message;
                }

                convertedObj.To = GeneratedPrimaryParameter.To;

                if(GeneratedPrimaryParameter.ResponseDate.HasValue)
                {
                    convertedObj.ResponseDate = GeneratedPrimaryParameter.ResponseDate;
                }

                if((GeneratedPrimaryParameter.Response != null))
                {
                    convertedObj.Response = GeneratedPrimaryParameter.Response;
                }

                if((GeneratedPrimaryParameter.CompanyCode != null))
                {
                    convertedObj.CompanyCode = GeneratedPrimaryParameter.CompanyCode;
                }

                if((GeneratedPrimaryParameter.UserCode != null))
                {
                    convertedObj.UserCode = GeneratedPrimaryParameter.UserCode;
                }

                // RetryCounter is copied unconditionally, so the entity always takes the
                // contract's count, including 0.
                convertedObj.RetryCounter = GeneratedPrimaryParameter.RetryCounter;

                if((GeneratedPrimaryParameter.ErrorMessage != null))
                {
                    convertedObj.ErrorMessage = GeneratedPrimaryParameter.ErrorMessage;
                }

                if(GeneratedPrimaryParameter.RetryDate.HasValue)
                {
                    convertedObj.RetryDate = GeneratedPrimaryParameter.RetryDate;
                }

                if((GeneratedPrimaryParameter.ExecutedBy != null))
                {
                    convertedObj.ExecutedBy = GeneratedPrimaryParameter.ExecutedBy;
                }

                if((GeneratedPrimaryParameter.CatalogName != null))
                {
                    convertedObj.CatalogName = GeneratedPrimaryParameter.CatalogName;
                }

                if((GeneratedPrimaryParameter.CatalogVersion != null)) // Value type
                {
                    convertedObj.CatalogVersion = GeneratedPrimaryParameter.CatalogVersion;
                }

                if((GeneratedPrimaryParameter.PPI != null))
                {
                    convertedObj.PPI = GeneratedPrimaryParameter.PPI;
                }

                if((GeneratedPrimaryParameter.DocumentType != null))
                {
                    convertedObj.DocumentType = GeneratedPrimaryParameter.DocumentType;
                }

                if((GeneratedPrimaryParameter.IntegrationRequestDate != null)) // Value type
                {
                    convertedObj.IntegrationRequestDate = GeneratedPrimaryParameter.IntegrationRequestDate;
                }

                if((GeneratedPrimaryParameter.VisibleInManager != null)) // Value type
                {
                    convertedObj.VisibleInManager = GeneratedPrimaryParameter.VisibleInManager;
                }

                // From base entity
                convertedObj.Id = GeneratedPrimaryParameter.Id;

                // From entity
                convertedObj.VersionNumber = GeneratedPrimaryParameter.VersionNumber;


            }

            // For null input the null check is skipped and convertedObj is still null here, so
            // callers must handle a null result.
            return convertedObj;
        }

        public static EntityList<PlatformExternalItem> Transform(CustomListDataContract<PlatformExternalItemUpdateDataContract> dcs)
        {
            // Passes the single-item Transform as a delegate, and overload resolution picks the
            // version that takes PlatformExternalItemUpdateDataContract from the type arguments.
            // Walking the list, and handling a null or empty list, is up to the ServiceAdapterBase
            // helper.
            return TransformDataContractListToEntityList<PlatformExternalItem, PlatformExternalItemUpdateDataContract>(dcs, Transform);
        }

        #endregion


        #region DigestNotificationItem - DigestNotificationItemCreateDataContract

        /// <summary>
        /// Converts a DigestNotificationItem entity into a create contract and returns null for a
        /// null entity. This direction has no MarkOld step. Instead, audit fields are filled
        /// through SOAAdapter right after InternalUID, and the remaining data fields follow the
        /// same copy-when-set pattern as the reverse converter.
        /// </summary>
        public static DigestNotificationItemCreateDataContract TransformToCreateAttributeGroup(DigestNotificationItem ent)
        {
            DigestNotificationItemCreateDataContract convertedObj = null;

            if(ent != null)
            {
                convertedObj = new DigestNotificationItemCreateDataContract();

                // Properties from EntityDataContract class...
                convertedObj.InternalUID = ent.InternalUID;

                // The audit values come from SOAAdapter rather than from assignments in this
                // method, so any change to which audit fields reach the contract is made there.
                SOAAdapter.SetAuditFieldsInDataContract(ent, convertedObj);

                // Properties from DigestNotificationItemCreateDataContractGenerated class...


                convertedObj.State = Transform(ent.State);

                // Timestamp and RetryCounter are copied without a null check, unlike the optional
                // string fields that follow.
                convertedObj.Timestamp = ent.Timestamp;

                convertedObj.RetryCounter = ent.RetryCounter;

                if((ent.ErrorMessage != null))
                {
                    convertedObj.ErrorMessage = ent.ErrorMessage;
                }

                if((ent.CompanyCode != null))
                {
                    convertedObj.CompanyCode = ent.CompanyCode;
                }

                if((ent.UserEmail != null))
                {
                    convertedObj.UserEmail = ent.UserEmail;
                }

                if((ent.ContentClassName != null))
                {
                    convertedObj.ContentClassName = ent.ContentClassName;
                }

                if((ent.InterestTitle != null))
                {
                    convertedObj.InterestTitle = ent.InterestTitle;
                }

                if((ent.ContentData != null))
                {
                    convertedObj.ContentData = ent.ContentData;
                }

                if((ent.EventDescription != null))
                {
                    convertedObj.EventDescription = ent.EventDescription;
                }

                // Periciodity and AlertGroupCode, like State, are converted through their own
                // Transform overloads rather than assigned.
                convertedObj.Periciodity = Transform(ent.Periciodity);

                // AlertGroupId is nullable. When it has no value, the contract keeps its
                // constructed default.
                if(ent.AlertGroupId.HasValue)
                {
                    convertedObj.AlertGroupId = ent.AlertGroupId;
                }

                convertedObj.ResumeDigestOnly = ent.ResumeDigestOnly;

                convertedObj.AlertGroupCode = Transform(ent.AlertGroupCode);

                // From base entity
                convertedObj.Id = ent.Id;

                // UniqueIdentifier is copied after Id with no check, so the contract always takes
                // whatever identifier the entity holds.
                convertedObj.UniqueIdentifier = ent.UniqueIdentifier;


            }

            return convertedObj;
        }

        public static CustomListDataContract<DigestNotificationItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<DigestNotificationItem> ents)
        {
            // Converts a whole list of entities by passing the single-item
            // TransformToCreateAttributeGroup to the ServiceAdapterBase helper. The CustomList
            // parameter picks this overload over the single-entity one.
            return TransformEntityListToDataContractList<DigestNotificationItemCreateDataContract, DigestNotificationItem>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a DigestNotificationItem from a create contract. It copies the same data fields
        /// as TransformToCreateAttributeGroup, with the same null and HasValue checks, and returns
        /// null for a null contract. Audit fields are not assigned here.
        /// </summary>
        public static DigestNotificationItem Transform(DigestNotificationItemCreateDataContract GeneratedPrimaryParameter)
        {
            DigestNotificationItem convertedObj = null;

            if(GeneratedPrimaryParameter != null)
            {
                convertedObj = new DigestNotificationItem();

                // Properties from EntityDataContract class...
                convertedObj.InternalUID = GeneratedPrimaryParameter.InternalUID;

                // Properties from DigestNotificationItemCreateDataContractGenerated class...


                if((GeneratedPrimaryParameter.Id > 0))
                {
                    // A positive Id marks the rebuilt entity old. For example, Id 5 triggers
                    // MarkOld, while Id 0 leaves a new entity whose Id is then set to 0 further
                    // down.
                    convertedObj.MarkOld();
                }

                convertedObj.State = Transform(GeneratedPrimaryParameter.State);

                convertedObj.Timestamp = GeneratedPrimaryParameter.Timestamp;

                convertedObj.RetryCounter = GeneratedPrimaryParameter.RetryCounter;

                if((GeneratedPrimaryParameter.ErrorMessage != null))
                {
                    convertedObj.ErrorMessage = GeneratedPrimaryParameter.ErrorMessage;
                }

                if((GeneratedPrimaryParameter.CompanyCode != null))
                {
                    convertedObj.CompanyCode = GeneratedPrimaryParameter.CompanyCode;
                }

                if((GeneratedPrimaryParameter.UserEmail != null))
                {
                    convertedObj.UserEmail = GeneratedPrimaryParameter.UserEmail;
                }

                if((GeneratedPrimaryParameter.ContentClassName != null))
                {
                    convertedObj.ContentClassName = GeneratedPrimaryParameter.ContentClassName;
                }

                if((GeneratedPrimaryParameter.InterestTitle != null))
                {
                    convertedObj.InterestTitle = GeneratedPrimaryParameter.InterestTitle;
                }

                if((GeneratedPrimaryParameter.ContentData != null))
                {
                    convertedObj.ContentData = GeneratedPrimaryParameter.ContentData;
                }

                if((GeneratedPrimaryParameter.EventDescription != null))
                {
                    convertedObj.EventDescription = GeneratedPrimaryParameter.EventDescription;
                }

                convertedObj.Periciodity = Transform(GeneratedPrimaryParameter.Periciodity);

                if(GeneratedPrimaryParameter.AlertGroupId.HasValue)
                {
                    convertedObj.AlertGroupId = GeneratedPrimaryParameter.AlertGroupId;
                }

                convertedObj.ResumeDigestOnly = GeneratedPrimaryParameter.ResumeDigestOnly;

                // AlertGroupCode goes back through a Transform overload, mirroring the
                // entity-to-contract direction.
                convertedObj.AlertGroupCode = Transform(GeneratedPrimaryParameter.AlertGroupCode);

                // From base entity
                convertedObj.Id = GeneratedPrimaryParameter.Id;

                // Id and then UniqueIdentifier are set last, after MarkOld has already run, so the
                // Id check above reads the contract rather than the entity.
                convertedObj.UniqueIdentifier = GeneratedPrimaryParameter.UniqueIdentifier;


            }

            return convertedObj;
        }

        public static EntityList<DigestNotificationItem> Transform(CustomListDataContract<DigestNotificationItemCreateDataContract> dcs)
        {
            // Contract-list counterpart of the method above. The delegate resolves to the
            // Transform overload that takes DigestNotificationItemCreateDataContract.
            return TransformDataContractListToEntityList<DigestNotificationItem, DigestNotificationItemCreateDataContract>(dcs, Transform);
        }

        #endregion


        #region MailContact - MailContactCreateDataContract

        /// <summary>
        /// Converts a MailContact entity into a create contract, or returns null for a null entity.
        /// Audit fields go through SOAAdapter as for digest items. EmailAddress is always copied,
        /// while DisplayName and the two message identifiers are copied only when present.
        /// </summary>
        public static MailContactCreateDataContract TransformToCreateAttributeGroup(MailContact ent)
        {
            MailContactCreateDataContract convertedObj = null;

            if(ent != null)
            {
                convertedObj = new MailContactCreateDataContract();

                // Properties from EntityDataContract class...
                convertedObj.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, convertedObj);

                // Properties from MailContactCreateDataContractGenerated class...

                convertedObj.EmailAddress = ent.EmailAddress;

                if((ent.DisplayName != null))
                {
                    convertedObj.DisplayName = ent.DisplayName;
                }

                // From base entity
                convertedObj.Id = ent.Id;

                // Each message identifier is copied only when set. A contact holding just one of
                // them leaves the other at the contract's constructed default.
                if(ent.MailMessageReceiversId.HasValue)
                {
                    convertedObj.MailMessageReceiversId = ent.MailMessageReceiversId;
                }

                if((ent.MailMessageSenderId != null)) // Value type
                {
                    convertedObj.MailMessageSenderId = ent.MailMessageSenderId;
                }


            }

            return convertedObj;
        }

        public static CustomListDataContract<MailContactCreateDataContract> TransformToCreateAttributeGroup(CustomList<MailContact> ents)
        {
            // Converts a list of mail contacts by passing the single-item
            // TransformToCreateAttributeGroup to the ServiceAdapterBase helper. List iteration and
            // null handling stay with that helper.
            return TransformEntityListToDataContractList<MailContactCreateDataContract, MailContact>(ents, TransformToCreateAttributeGroup);
        }

        #endregion



    }
}
