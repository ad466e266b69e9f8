/*
 * Converts alert entities to and from the data contracts the service layer exchanges, for
 * home-page alerts, alert group recipients and home-page alert dismissals. Each single-item method
 * returns null for null input; otherwise it builds a new target and copies fields one by one. Each
 * list method hands its single-item counterpart, as a method group, to a ServiceAdapterBase
 * helper. Going from entity to contract also copies audit fields through SOAAdapter. Going from
 * contract to entity, a positive Id makes the entity be marked old, and VersionNumber is carried
 * over. Nested Owners collections are converted by CommonServiceAdapter.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Alerts
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    using Fenlalio.CommonLibrary.Entities.Alerts;
    using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated;
    public partial class AlertsServiceAdapter : ServiceAdapterBase
        {

            /// <summary>
            /// Copies every alert field except VersionNumber, which only
            /// TransformToUpdateAttributeGroup carries out to a contract.
            /// </summary>
            public static HomePageAlertDataContract Transform(HomePageAlert ent)
            {
                HomePageAlertDataContract result = null;
                if(ent != null)
                {
                    result = new HomePageAlertDataContract();
                    result.InternalUID = ent.InternalUID;
                    // Audit fields go from entity to contract only; none of the contract-to-entity
                    // methods copy them back.
                    SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                    result.Owner = ent.Owner;
                    result.Body = ent.Body;
                    // With a null Title the contract keeps whatever its constructor gave it,
                    // rather than having null written over it.
                    if(ent.Title != null)
                    {
                    	result.Title = ent.Title;
                    }
                    result.HasTranslatorPlaceHolders = ent.HasTranslatorPlaceHolders;
                    result.When = ent.When;
                    if(ent.Owners != null)
                    {
                    	// Owners is converted element by element by CommonServiceAdapter, not
                    	// shared by reference; null Owners leaves the contract's default in place.
                    	result.Owners = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.Owners);
                    }
                    result.Id = ent.Id;
                }
                return result;
            }

            /// <summary>
            /// The method group Transform resolves to the HomePageAlert overload above, because the
            /// helper's delegate takes the element type of ents.
            /// </summary>
            public static CustomListDataContract<HomePageAlertDataContract> Transform(CustomList<HomePageAlert> ents)
            {
                return ServiceAdapterBase.TransformEntityListToDataContractList(ents, Transform);
            }

            /// <summary>
            /// Rebuilds an entity from a contract. Audit fields are not restored, but VersionNumber
            /// is.
            /// </summary>
            public static HomePageAlert Transform(HomePageAlertDataContract dc)
            {
                HomePageAlert result = null;
                if(dc != null)
                {
                    result = new HomePageAlert();
                    result.InternalUID = dc.InternalUID;
                    // Only a positive Id triggers MarkOld. For example, Id 42 calls MarkOld, while
                    // Id 0 or -1 leaves the entity as the constructor left it.
                    if(dc.Id > 0)
                    {
                        result.MarkOld();
                    }
                    result.Owner = dc.Owner;
                    result.Body = dc.Body;
                    if(dc.Title != null)
                    {
                    	result.Title = dc.Title;
                    }
                    result.HasTranslatorPlaceHolders = dc.HasTranslatorPlaceHolders;
                    result.When = dc.When;
                    if(dc.Owners != null)
                    {
                    	result.Owners = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.Owners);
                    }
                    // Id is assigned after the MarkOld decision, which reads dc.Id directly rather
                    // than the entity's own Id.
                    result.Id = dc.Id;
                    result.VersionNumber = dc.VersionNumber;
                }
                return result;
            }

            /// <summary>
            /// Passes the contract-to-entity overload as the per-item converter and returns an
            /// EntityList rather than a CustomList.
            /// </summary>
            public static EntityList<HomePageAlert> Transform(CustomListDataContract<HomePageAlertDataContract> dcs)
            {
                return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
            }

            /// <summary>
            /// Maps a recipient that can target the caller, the caller's companies or groups, a
            /// business unit or user code, an email address or an SMS number. Each reference-typed
            /// field is copied only when non-null.
            /// </summary>
            public static AlertGroupRecipientDataContract Transform(AlertGroupRecipient ent)
            {
                AlertGroupRecipientDataContract result = null;
                if(ent != null)
                {
                    result = new AlertGroupRecipientDataContract();
                    result.InternalUID = ent.InternalUID;
                    SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                    if(ent.Name != null)
                    {
                    	result.Name = ent.Name;
                    }
                    // The three SendTo flags are copied without any guard, so they always
                    // overwrite the contract's defaults.
                    result.SendToMe = ent.SendToMe;
                    result.SendToMyCompanies = ent.SendToMyCompanies;
                    result.SendToMyGroups = ent.SendToMyGroups;
                    if(ent.TargetBusinessUnitCode != null)
                    {
                    	result.TargetBusinessUnitCode = ent.TargetBusinessUnitCode;
                    }
                    if(ent.TargetUserCode != null)
                    {
                    	result.TargetUserCode = ent.TargetUserCode;
                    }
                    if(ent.EmailAddress != null)
                    {
                    	result.EmailAddress = ent.EmailAddress;
                    }
                    if(ent.SecuritySMSNumber != null)
                    {
                    	result.SecuritySMSNumber = ent.SecuritySMSNumber;
                    }
                    result.Id = ent.Id;
                    // Each of the three parent ids is checked on its own, so a recipient can carry
                    // any combination of email, SMS and home-page group ids, including none.
                    if(ent.AlertGroupEmailRecipientsId != null)
                    {
                    	result.AlertGroupEmailRecipientsId = ent.AlertGroupEmailRecipientsId;
                    }
                    if(ent.AlertGroupSmsRecipientsId != null)
                    {
                    	result.AlertGroupSmsRecipientsId = ent.AlertGroupSmsRecipientsId;
                    }
                    if(ent.AlertGroupHomePageRecipientsId != null)
                    {
                    	result.AlertGroupHomePageRecipientsId = ent.AlertGroupHomePageRecipientsId;
                    }
                }
                return result;
            }
            
            /// <summary>
            /// The single-item converter is chosen by overload resolution on AlertGroupRecipient,
            /// the element type of ents.
            /// </summary>
            public static CustomListDataContract<AlertGroupRecipientDataContract> Transform(CustomList<AlertGroupRecipient> ents)
            {
                return ServiceAdapterBase.TransformEntityListToDataContractList(ents, Transform);
            }

            /// <summary>
            /// Applies the same null guards as the forward direction. It adds MarkOld for a
            /// positive Id and copies VersionNumber, which the forward direction leaves out.
            /// </summary>
            public static AlertGroupRecipient Transform(AlertGroupRecipientDataContract dc)
            {
                AlertGroupRecipient result = null;
                if(dc != null)
                {
                    result = new AlertGroupRecipient();
                    result.InternalUID = dc.InternalUID;
                    if(dc.Id > 0)
                    {
                        result.MarkOld();
                    }
                    if(dc.Name != null)
                    {
                    	result.Name = dc.Name;
                    }
                    result.SendToMe = dc.SendToMe;
                    result.SendToMyCompanies = dc.SendToMyCompanies;
                    result.SendToMyGroups = dc.SendToMyGroups;
                    if(dc.TargetBusinessUnitCode != null)
                    {
                    	result.TargetBusinessUnitCode = dc.TargetBusinessUnitCode;
                    }
                    if(dc.TargetUserCode != null)
                    {
                    	result.TargetUserCode = dc.TargetUserCode;
                    }
                    if(dc.EmailAddress != null)
                    {
                    	result.EmailAddress = dc.EmailAddress;
                    }
                    if(dc.SecuritySMSNumber != null)
                    {
                    	result.SecuritySMSNumber = dc.SecuritySMSNumber;
                    }
                    // Id is copied unconditionally even though MarkOld depended on it being
                    // positive; an Id of 0 still lands on the entity.
                    result.Id = dc.Id;
                    if(dc.AlertGroupEmailRecipientsId != null)
                    {
                    	result.AlertGroupEmailRecipientsId = dc.AlertGroupEmailRecipientsId;
                    }
                    if(dc.AlertGroupSmsRecipientsId != null)
                    {
                    	result.AlertGroupSmsRecipientsId = dc.AlertGroupSmsRecipientsId;
                    }
                    if(dc.AlertGroupHomePageRecipientsId != null)
                    {
                    	result.AlertGroupHomePageRecipientsId = dc.AlertGroupHomePageRecipientsId;
                    }
                    // VersionNumber comes only from the contract, so the entity ends up with the
                    // version the caller sent.
                    result.VersionNumber = dc.VersionNumber;
                }
                return result;
            }

            /// <summary>
            /// Uses the AlertGroupRecipientDataContract overload as the per-item converter.
            /// </summary>
            public static EntityList<AlertGroupRecipient> Transform(CustomListDataContract<AlertGroupRecipientDataContract> dcs)
            {
                return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
            }

            /// <summary>
            /// Builds the update contract. It has the same field mapping as
            /// Transform(HomePageAlert) plus VersionNumber, so the version read from the entity
            /// travels with the update. It needs its own name because C# cannot overload on return
            /// type alone, and Transform(HomePageAlert) already exists.
            /// </summary>
            public static HomePageAlertUpdateDataContract TransformToUpdateAttributeGroup(HomePageAlert ent)
            {
                HomePageAlertUpdateDataContract result = null;
                if(ent != null)
                {
                    result = new HomePageAlertUpdateDataContract();
                    result.InternalUID = ent.InternalUID;
                    SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                    result.Owner = ent.Owner;
                    result.Body = ent.Body;
                    if(ent.Title != null)
                    {
                    	result.Title = ent.Title;
                    }
                    result.HasTranslatorPlaceHolders = ent.HasTranslatorPlaceHolders;
                    result.When = ent.When;
                    if(ent.Owners != null)
                    {
                    	result.Owners = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.Owners);
                    }
                    result.Id = ent.Id;
                    // Only this entity-to-contract method copies VersionNumber.
                    result.VersionNumber = ent.VersionNumber;
                }
                return result;
            }
            
            /// <summary>
            /// The distinct name is what lets the helper bind to this converter rather than the
            /// plain Transform overload.
            /// </summary>
            public static CustomListDataContract<HomePageAlertUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<HomePageAlert> ents)
            {
                return ServiceAdapterBase.TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
            }

            /// <summary>
            /// Has the same body as the HomePageAlertDataContract overload. Which one runs is fixed
            /// by the compile-time type of the argument.
            /// </summary>
            public static HomePageAlert Transform(HomePageAlertUpdateDataContract dc)
            {
                HomePageAlert result = null;
                if(dc != null)
                {
                    result = new HomePageAlert();
                    result.InternalUID = dc.InternalUID;
                    // As in the other reverse converters, only a positive Id marks the entity old.
                    if(dc.Id > 0)
                    {
                        result.MarkOld();
                    }
                    result.Owner = dc.Owner;
                    result.Body = dc.Body;
                    if(dc.Title != null)
                    {
                    	result.Title = dc.Title;
                    }
                    result.HasTranslatorPlaceHolders = dc.HasTranslatorPlaceHolders;
                    result.When = dc.When;
                    if(dc.Owners != null)
                    {
                    	result.Owners = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.Owners);
                    }
                    result.Id = dc.Id;
                    result.VersionNumber = dc.VersionNumber;
                }
                return result;
            }

            /// <summary>
            /// The helper binds to the update-contract overload because dcs holds
            /// HomePageAlertUpdateDataContract elements.
            /// </summary>
            public static EntityList<HomePageAlert> Transform(CustomListDataContract<HomePageAlertUpdateDataContract> dcs)
            {
                return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
            }

            /// <summary>
            /// Maps a dismissal to its create contract. It copies the alert id, user code, company
            /// code and Id with no null guards, so null values pass straight through. VersionNumber
            /// is not copied.
            /// </summary>
            public static HomePageAlertDismissCreateDataContract TransformToCreateAttributeGroup(HomePageAlertDismiss ent)
            {
                HomePageAlertDismissCreateDataContract result = null;
                if(ent != null)
                {
                    result = new HomePageAlertDismissCreateDataContract();
                    result.InternalUID = ent.InternalUID;
                    SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                    result.HomePageAlertId = ent.HomePageAlertId;
                    result.UserCode = ent.UserCode;
                    result.CompanyCode = ent.CompanyCode;
                    result.Id = ent.Id;
                }
                return result;
            }
            
            /// <summary>
            /// Passes TransformToCreateAttributeGroup explicitly, since no Transform overload
            /// accepts a HomePageAlertDismiss.
            /// </summary>
            public static CustomListDataContract<HomePageAlertDismissCreateDataContract> TransformToCreateAttributeGroup(CustomList<HomePageAlertDismiss> ents)
            {
                return ServiceAdapterBase.TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
            }
                        
        }
}
