namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;
    using System;

    /// <summary>
    /// Service Adapter. </summary>
    public partial class AppProfilesServiceAdapter: Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Transforms a CreditsCount into a CreditsCountUpdateDataContract. </summary>
        /// <param name="ent">
        /// CreditsCount. </param>
        /// <returns>
        /// CreditsCountUpdateDataContract. </returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditsCountUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.AppProfiles.CreditsCount ent)
        {
            // Returns null for a null entity, so callers and the list overload must accept null
            // results.
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditsCountUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditsCountUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.ActionType = ent.ActionType;
                // An empty NumberOfCredits is not copied, so the contract keeps whatever its
                // constructor set instead of receiving null.
                if ((ent.NumberOfCredits.HasValue == true))
                {
                    //HasValue
                    dc.NumberOfCredits = ent.NumberOfCredits;
                }
                dc.NumberOfCreditsByMonth = ent.NumberOfCreditsByMonth;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Transforms a CustomList of CreditsCount into a CustomListDataContract of CreditsCountUpdateDataContract. </summary>
        /// <param name="ents">
        /// CustomList of CreditsCount. </param>
        /// <returns>
        /// CustomListDataContract of CreditsCountUpdateDataContract. </returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditsCountUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.CreditsCount> ents)
        {
            // Each element goes through the single-item overload above; the same call is reused so
            // both paths keep the same skipping and marking rules.
            return ServiceAdapterBase.TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditsCountUpdateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.CreditsCount>(ents, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms a CreditsCountUpdateDataContract into a CreditsCount. </summary>
        /// <param name="dc">
        /// CreditsCountUpdateDataContract. </param>
        /// <returns>
        /// CreditsCount. </returns>
        public static Fenlalio.CommonLibrary.Entities.AppProfiles.CreditsCount Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditsCountUpdateDataContract dc)
        {
            // A null contract gives a null entity rather than an empty one.
            Fenlalio.CommonLibrary.Entities.AppProfiles.CreditsCount ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.AppProfiles.CreditsCount();
                ent.InternalUID = dc.InternalUID;
                // An Id above zero means the record already exists, so MarkOld keeps it from being
                // saved as new; Id 0 or a negative Id leaves it new.
                if ((dc.Id > 0))
                {
                    ent.MarkOld();
                }

                ent.ActionType = dc.ActionType;
                // Copied only when present, so an entity setter is never called with null; the
                // entity keeps its own default for an absent value.
                if ((dc.NumberOfCredits.HasValue == true))
                {
                    ent.NumberOfCredits = dc.NumberOfCredits;
                }
                ent.NumberOfCreditsByMonth = dc.NumberOfCreditsByMonth;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Transforms a CustomListDataContract of CreditsCountUpdateDataContract into an EntityList of CreditsCount. </summary>
        /// <param name="dcs">
        /// CustomListDataContract of CreditsCountUpdateDataContract. </param>
        /// <returns>
        /// EntityList of CreditsCount. </returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.CreditsCount> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditsCountUpdateDataContract> dcs)
        {
            // Each contract is converted with the single-item Transform, so every element gets the
            // Id-based MarkOld check.
            return ServiceAdapterBase.TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.CreditsCount, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditsCountUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms a MenuItem into a MenuItemCreateDataContract. </summary>
        /// <param name="ent">
        /// MenuItem. </param>
        /// <returns>
        /// MenuItemCreateDataContract. </returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // Type is always converted, unlike Scope, which is converted only when it has a
                // value.
                dc.Type = Transform(ent.Type);
                // Null strings are skipped so the contract field is left unset instead of
                // explicitly null; ReleaseName, ScreenCode and FallBackLabel are copied even when
                // null.
                if ((ent.Name != null))
                {
                    dc.Name = ent.Name;
                }
                dc.ReleaseName = ent.ReleaseName;
                dc.ScreenCode = ent.ScreenCode;
                if ((ent.ActionName != null))
                {
                    dc.ActionName = ent.ActionName;
                }
                if ((ent.Description != null))
                {
                    dc.Description = ent.Description;
                }
                dc.FallBackLabel = ent.FallBackLabel;
                dc.Checked = ent.Checked;
                dc.Default = ent.Default;
                dc.Order = ent.Order;
                if ((ent.ImageSource != null))
                {
                    dc.ImageSource = ent.ImageSource;
                }
                if ((ent.SentenceCode != null))
                {
                    dc.SentenceCode = ent.SentenceCode;
                }
                if ((ent.IsProcedureProfileSentenceCode.HasValue == true))
                {
                    //HasValue
                    dc.IsProcedureProfileSentenceCode = ent.IsProcedureProfileSentenceCode;
                }
                if ((ent.Url != null))
                {
                    dc.Url = ent.Url;
                }
                // Scope is nullable; converting it only when set avoids passing an empty value
                // into the Transform overload.
                if ((ent.Scope.HasValue == true))
                {
                    //HasValue
                    dc.Scope = Transform(ent.Scope);
                }
                if ((ent.DescriptionSentenceCode != null))
                {
                    dc.DescriptionSentenceCode = ent.DescriptionSentenceCode;
                }
                // SubItems are converted recursively through the list overload, so each sub-item
                // is itself a MenuItem that follows these same rules; a null list leaves the
                // contract's list untouched.
                if ((ent.SubItems != null))
                {
                    dc.SubItems = Transform(ent.SubItems);
                }
                // Parameters are converted only when the list exists; a null list is skipped
                // rather than turned into an empty one.
                if ((ent.Parameters != null))
                {
                    dc.Parameters = Transform(ent.Parameters);
                }
                // Id is copied after the child lists, which does not depend on it; the old-or-new
                // marking on the way back is decided from this value alone.
                dc.Id = ent.Id;
                {
                    // The foreign keys below are copied only when they hold a value, so a missing
                    // link is never sent as an explicit null.
                    long? __refValue = ent.ConfigurationId;
                    if ((__refValue.HasValue == true))
                    {
                        dc.ConfigurationId = ent.ConfigurationId;
                    }
                    //Ignoring ConfigurationId because is nullable and has no value when assigning back  
                }
                {
                    long? __refValue = ent.ParentItemId;
                    if ((__refValue.HasValue == true))
                    {
                        dc.ParentItemId = ent.ParentItemId;
                    }
                    //Ignoring ParentItemId because is nullable and has no value when assigning back  
                }
                {
                    long? __refValue = ent.ApplicationUserProfileTopMenuItemsId;
                    if ((__refValue.HasValue == true))
                    {
                        dc.ApplicationUserProfileTopMenuItemsId = ent.ApplicationUserProfileTopMenuItemsId;
                    }
                    //Ignoring ApplicationUserProfileTopMenuItemsId because is nullable and has no value when assigning back  
                }
                {
                    long? __refValue = ent.ApplicationUserProfileExcludedMenuItemsId;
                    if ((__refValue.HasValue == true))
                    {
                        dc.ApplicationUserProfileExcludedMenuItemsId = ent.ApplicationUserProfileExcludedMenuItemsId;
                    }
                    //Ignoring ApplicationUserProfileExcludedMenuItemsId because is nullable and has no value when assigning back  
                }
                {
                    long? __refValue = ent.ApplicationUserProfileIncludedMenuItemsId;
                    if ((__refValue.HasValue == true))
                    {
                        dc.ApplicationUserProfileIncludedMenuItemsId = ent.ApplicationUserProfileIncludedMenuItemsId;
                    }
                    //Ignoring ApplicationUserProfileIncludedMenuItemsId because is nullable and has no value when assigning back  
                }
                // Same rule as the other foreign keys, written without the local copy.
                if ((ent.ApplicationUserProfileQuickAccessLinksId.HasValue == true))
                {
                    dc.ApplicationUserProfileQuickAccessLinksId = ent.ApplicationUserProfileQuickAccessLinksId;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms a CustomList of MenuItem into a CustomListDataContract of MenuItemCreateDataContract. </summary>
        /// <param name="ents">
        /// CustomList of MenuItem. </param>
        /// <returns>
        /// CustomListDataContract of MenuItemCreateDataContract. </returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemCreateDataContract, Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem>(ents, TransformToCreateAttributeGroup);
        }
        /// <summary>
        /// Transforms a MenuItemCreateDataContract into a MenuItem. </summary>
        /// <param name="dc">
        /// MenuItemCreateDataContract. </param>
        /// <returns>
        /// MenuItem. </returns>
        public static Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem();
                ent.InternalUID = dc.InternalUID;
                // Same rule as for credits: a positive Id marks the menu item old so saving
                // updates it instead of inserting it; Id 0 stays new.
                if ((dc.Id > 0))
                {
                    ent.MarkOld();
                }

                // Type is always assigned back; a contract with no Type still produces a value
                // from the conversion.
                ent.Type = Transform(dc.Type);
                if ((dc.Name != null))
                {
                    ent.Name = dc.Name;
                }
                ent.ReleaseName = dc.ReleaseName;
                ent.ScreenCode = dc.ScreenCode;
                if ((dc.ActionName != null))
                {
                    ent.ActionName = dc.ActionName;
                }
                if ((dc.Description != null))
                {
                    ent.Description = dc.Description;
                }
                ent.FallBackLabel = dc.FallBackLabel;
                ent.Checked = dc.Checked;
                ent.Default = dc.Default;
                ent.Order = dc.Order;
                if ((dc.ImageSource != null))
                {
                    ent.ImageSource = dc.ImageSource;
                }
                if ((dc.SentenceCode != null))
                {
                    ent.SentenceCode = dc.SentenceCode;
                }
                if ((dc.IsProcedureProfileSentenceCode.HasValue == true))
                {
                    ent.IsProcedureProfileSentenceCode = dc.IsProcedureProfileSentenceCode;
                }
                if ((dc.Url != null))
                {
                    ent.Url = dc.Url;
                }
                if ((dc.Scope.HasValue == true))
                {
                    ent.Scope = Transform(dc.Scope);
                }
                if ((dc.DescriptionSentenceCode != null))
                {
                    ent.DescriptionSentenceCode = dc.DescriptionSentenceCode;
                }
                // Child items and parameters become entity lists, and each child contract with a
                // positive Id is marked old on its own.
                if ((dc.SubItems != null))
                {
                    ent.SubItems = Transform(dc.SubItems);
                }
                if ((dc.Parameters != null))
                {
                    ent.Parameters = Transform(dc.Parameters);
                }
                ent.Id = dc.Id;
                {
                    // An absent foreign key leaves the entity property at its default, since the
                    // setter cannot tell an unspecified value from null.
                    long? __refValue = dc.ConfigurationId;
                    if ((__refValue.HasValue == true))
                    {
                        ent.ConfigurationId = dc.ConfigurationId;
                    }
                    //Ignoring ConfigurationId because is nullable and it was not specified in the DataContract thus the setter can't recognize it as null
                }
                {
                    long? __refValue = dc.ParentItemId;
                    if ((__refValue.HasValue == true))
                    {
                        ent.ParentItemId = dc.ParentItemId;
                    }
                    //Ignoring ParentItemId because is nullable and it was not specified in the DataContract thus the setter can't recognize it as null
                }
                {
                    long? __refValue = dc.ApplicationUserProfileTopMenuItemsId;
                    if ((__refValue.HasValue == true))
                    {
                        ent.ApplicationUserProfileTopMenuItemsId = dc.ApplicationUserProfileTopMenuItemsId;
                    }
                    //Ignoring ApplicationUserProfileTopMenuItemsId because is nullable and it was not specified in the DataContract thus the setter can't recognize it as null
                }
                {
                    long? __refValue = dc.ApplicationUserProfileExcludedMenuItemsId;
                    if ((__refValue.HasValue == true))
                    {
                        ent.ApplicationUserProfileExcludedMenuItemsId = dc.ApplicationUserProfileExcludedMenuItemsId;
                    }
                    //Ignoring ApplicationUserProfileExcludedMenuItemsId because is nullable and it was not specified in the DataContract thus the setter can't recognize it as null
                }
                {
                    long? __refValue = dc.ApplicationUserProfileIncludedMenuItemsId;
                    if ((__refValue.HasValue == true))
                    {
                        ent.ApplicationUserProfileIncludedMenuItemsId = dc.ApplicationUserProfileIncludedMenuItemsId;
                    }
                    //Ignoring ApplicationUserProfileIncludedMenuItemsId because is nullable and it was not specified in the DataContract thus the setter can't recognize it as null
                }
                // QuickAccessLinksId follows the same skip-when-empty rule as the other foreign
                // keys.
                if ((dc.ApplicationUserProfileQuickAccessLinksId.HasValue == true))
                {
                    ent.ApplicationUserProfileQuickAccessLinksId = dc.ApplicationUserProfileQuickAccessLinksId;
                }
            }
            // Returns null when the contract was null.
            return ent;
        }

        /// <summary>
        /// Transforms a CustomListDataContract of MenuItemCreateDataContract into an EntityList of MenuItem. </summary>
        /// <param name="dcs">
        /// CustomListDataContract of MenuItemCreateDataContract. </param>
        /// <returns>
        /// EntityList of MenuItem. </returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemCreateDataContract> dcs)
        {
            // Converts every contract with the single-item Transform, so nested sub-items and the
            // MarkOld rule apply to each element.
            return ServiceAdapterBase.TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemCreateDataContract>(dcs, Transform);
        }
    }
}
