/*
 * Converts between the service-side enums (types ending in Enum) and their data-contract
 * counterparts (types ending in DataContract) through static Transform overloads that differ only
 * by parameter type. The types covered are procedure profile scopes, default-profile ordering,
 * edit modes, profile modes and page configuration parameter types. Each scalar overload compares
 * its input against each named member in turn and returns the member of the same name on the other
 * side, throwing NotSupportedException when nothing matches. Nullable overloads map null to null
 * and otherwise repeat the same checks. List overloads wrap the scalar ones, turning a null or
 * empty list into null and carrying HasMoreEntities across.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds the contract list by calling the single-value ProcedureProfileScopeEnum overload
        /// for each element in enumeration order. A null or empty input yields null rather than an
        /// empty contract, so callers must test for null before reading Items.
        /// </summary>
        public static CustomListDataContract<ProcedureProfileScopeDataContract> Transform(CustomList<ProcedureProfileScopeEnum> enumList)
        {
            if (enumList != null && enumList.Count > 0)
            {
                CustomListDataContract<ProcedureProfileScopeDataContract> listContract = new CustomListDataContract<ProcedureProfileScopeDataContract>();
                // Items is given a fresh list here, before the loop adds to it.
                listContract.Items = new CustomList<ProcedureProfileScopeDataContract>();
                // HasMoreEntities is copied unchanged, so a paged result still reports that
                // further entities exist beyond this page. That flag is lost for an empty input,
                // because the method then returns null.
                listContract.HasMoreEntities = enumList.HasMoreEntities;
                foreach (ProcedureProfileScopeEnum enumValue in enumList)
                    listContract.Items.Add(Transform(enumValue));

                return listContract;
            }

            return null;
        }
        /// <summary>
        /// Maps by member name, not by numeric value, so the two enums can number their members
        /// differently without breaking the conversion. Example: DescriptionDESC on the contract
        /// side returns DescriptionDESC on the entity side, whatever integer each one holds.
        /// </summary>
        public static ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum Transform(ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.DescriptionASC)
                return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.DescriptionASC;

            if (enumDcValue == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.DescriptionDESC)
                return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.DescriptionDESC;

            if (enumDcValue == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.MainApplicationProfileNameASC)
                return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.MainApplicationProfileNameASC;

            if (enumDcValue == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.MainApplicationProfileNameDESC)
                return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.MainApplicationProfileNameDESC;

            if (enumDcValue == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.VersionDateASC)
                return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.VersionDateASC;

            if (enumDcValue == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.VersionDateDESC)
                return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.VersionDateDESC;

            // Reached for any value that is not one of the six named members, such as an integer
            // cast to the enum type. A member added to either enum needs a matching check here and
            // in the reverse overload, or the new value throws.
            throw new NotSupportedException();
        }
        /// <summary>
        /// Null passes through as null, meaning no ordering value was supplied. A non-null value
        /// runs the same six checks as the non-nullable overload, repeated inline rather than
        /// delegated, so a change to one copy must also be made in the other.
        /// </summary>
        public static ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum? Transform(ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.DescriptionASC)
                    return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.DescriptionASC;

                if (enumDcValue.Value == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.DescriptionDESC)
                    return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.DescriptionDESC;

                if (enumDcValue.Value == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.MainApplicationProfileNameASC)
                    return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.MainApplicationProfileNameASC;

                if (enumDcValue.Value == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.MainApplicationProfileNameDESC)
                    return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.MainApplicationProfileNameDESC;

                if (enumDcValue.Value == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.VersionDateASC)
                    return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.VersionDateASC;

                if (enumDcValue.Value == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.VersionDateDESC)
                    return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.VersionDateDESC;

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// The guard tests the contract's own Count while the loop walks Items. The result starts
        /// as null and stays null for a null or empty input. Example: Items [VersionDateASC,
        /// DescriptionDESC] with HasMoreEntities true gives a two-element list in that order with
        /// HasMoreEntities true.
        /// </summary>
        public static CustomList<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum> Transform(CustomListDataContract<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract> enumDcListValue)
        {
            CustomList<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum> entityList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                entityList = new CustomList<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum>();
                entityList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // The loop variable is the non-nullable contract type, so overload resolution
                // picks the scalar Transform above. One unmapped element throws and abandons the
                // whole conversion; no partial list is returned.
                foreach (ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract enumDcValue in enumDcListValue.Items)
                    entityList.Add(Transform(enumDcValue));
            }

            return entityList;
        }
        /// <summary>
        /// Reverse direction of the mapping above, checking the same six name pairs in the same
        /// order. The two overloads must stay in step so that a value survives a round trip
        /// unchanged.
        /// </summary>
        public static ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract Transform(ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum enumValue)
        {
            if (enumValue == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.DescriptionASC)
                return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.DescriptionASC;

            if (enumValue == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.DescriptionDESC)
                return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.DescriptionDESC;

            if (enumValue == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.MainApplicationProfileNameASC)
                return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.MainApplicationProfileNameASC;

            if (enumValue == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.MainApplicationProfileNameDESC)
                return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.MainApplicationProfileNameDESC;

            if (enumValue == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.VersionDateASC)
                return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.VersionDateASC;

            if (enumValue == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.VersionDateDESC)
                return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.VersionDateDESC;

            // Unlike the nullable overload below, this one has no null case, so every input that
            // is not one of the six named members ends here.
            throw new NotSupportedException();
        }
        /// <summary>
        /// Null in gives null out; any other value is checked inline against the same six pairs as
        /// the non-nullable reverse overload and throws when none match.
        /// </summary>
        public static ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract? Transform(ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.DescriptionASC)
                    return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.DescriptionASC;

                if (enumValue.Value == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.DescriptionDESC)
                    return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.DescriptionDESC;

                if (enumValue.Value == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.MainApplicationProfileNameASC)
                    return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.MainApplicationProfileNameASC;

                if (enumValue.Value == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.MainApplicationProfileNameDESC)
                    return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.MainApplicationProfileNameDESC;

                if (enumValue.Value == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.VersionDateASC)
                    return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.VersionDateASC;

                if (enumValue.Value == ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum.VersionDateDESC)
                    return ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract.VersionDateDESC;

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Mirror of the contract-to-entity list overload. The contract wrapper is created only
        /// when there is at least one element, and each element goes through the non-nullable
        /// entity-to-contract overload, keeping input order.
        /// </summary>
        public static CustomListDataContract<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract> Transform(CustomList<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum> enumList)
        {
            if (enumList != null && enumList.Count > 0)
            {
                CustomListDataContract<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract> listContract = new CustomListDataContract<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract>();
                listContract.Items = new CustomList<ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract>();
                // The paging flag is taken from the source CustomList so the wrapper reports the
                // same page state as the entity list it came from.
                listContract.HasMoreEntities = enumList.HasMoreEntities;
                foreach (ApplicationUserProfileGetDefaultByCompanyCodeOrderParamEnum enumValue in enumList)
                    listContract.Items.Add(Transform(enumValue));

                return listContract;
            }

            return null;
        }
        /// <summary>
        /// Edit modes have three named members; each contract value maps to the entity member of
        /// the same name. Example: CustomizeMyDashboard returns EditModesEnum.CustomizeMyDashboard.
        /// </summary>
        public static EditModesEnum Transform(EditModesDataContract enumDcValue)
        {
            if (enumDcValue == EditModesDataContract.ManagementMode)
                return EditModesEnum.ManagementMode;

            if (enumDcValue == EditModesDataContract.CustomizeMyDashboard)
                return EditModesEnum.CustomizeMyDashboard;

            if (enumDcValue == EditModesDataContract.ExternalModelKey)
                return EditModesEnum.ExternalModelKey;

            // Any edit mode outside the three checked members, including a cast integer, is
            // rejected here rather than passed through with a guessed value.
            throw new NotSupportedException();
        }
        /// <summary>
        /// Nullable form of the edit-mode conversion: no value gives null, otherwise the three
        /// checks run inline and an unknown value still throws.
        /// </summary>
        public static EditModesEnum? Transform(EditModesDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == EditModesDataContract.ManagementMode)
                    return EditModesEnum.ManagementMode;

                if (enumDcValue.Value == EditModesDataContract.CustomizeMyDashboard)
                    return EditModesEnum.CustomizeMyDashboard;

                if (enumDcValue.Value == EditModesDataContract.ExternalModelKey)
                    return EditModesEnum.ExternalModelKey;

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Returns null for a null or empty contract list; otherwise it produces one entity value
        /// per contract item in the same order, with HasMoreEntities copied over.
        /// </summary>
        public static CustomList<EditModesEnum> Transform(CustomListDataContract<EditModesDataContract> enumDcListValue)
        {
            CustomList<EditModesEnum> entityList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                entityList = new CustomList<EditModesEnum>();
                entityList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Each item goes through the scalar edit-mode overload, so a single unsupported
                // value throws out of the whole list conversion.
                foreach (EditModesDataContract enumDcValue in enumDcListValue.Items)
                    entityList.Add(Transform(enumDcValue));
            }

            return entityList;
        }
        /// <summary>
        /// Reverse edit-mode mapping using the same three name pairs; it must list the same members
        /// as the contract-to-entity overload for round trips to hold.
        /// </summary>
        public static EditModesDataContract Transform(EditModesEnum enumValue)
        {
            if (enumValue == EditModesEnum.ManagementMode)
                return EditModesDataContract.ManagementMode;

            if (enumValue == EditModesEnum.CustomizeMyDashboard)
                return EditModesDataContract.CustomizeMyDashboard;

            if (enumValue == EditModesEnum.ExternalModelKey)
                return EditModesDataContract.ExternalModelKey;

            throw new NotSupportedException();
        }
        /// <summary>
        /// Null stays null; a present value is mapped by the same three comparisons as the
        /// non-nullable reverse overload.
        /// </summary>
        public static EditModesDataContract? Transform(EditModesEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == EditModesEnum.ManagementMode)
                    return EditModesDataContract.ManagementMode;

                if (enumValue.Value == EditModesEnum.CustomizeMyDashboard)
                    return EditModesDataContract.CustomizeMyDashboard;

                if (enumValue.Value == EditModesEnum.ExternalModelKey)
                    return EditModesDataContract.ExternalModelKey;

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Wraps the edit-mode values in a new contract list only when at least one exists.
        /// Example: [ManagementMode] gives a contract with one item, ManagementMode; an empty list
        /// gives null.
        /// </summary>
        public static CustomListDataContract<EditModesDataContract> Transform(CustomList<EditModesEnum> enumList)
        {
            if (enumList != null && enumList.Count > 0)
            {
                CustomListDataContract<EditModesDataContract> listContract = new CustomListDataContract<EditModesDataContract>();
                listContract.Items = new CustomList<EditModesDataContract>();
                listContract.HasMoreEntities = enumList.HasMoreEntities;
                foreach (EditModesEnum enumValue in enumList)
                    listContract.Items.Add(Transform(enumValue));

                return listContract;
            }

            return null;
        }
        /// <summary>
        /// Profile mode has only two named members, Included and Excluded, and each maps to the
        /// member of the same name on the other side.
        /// </summary>
        public static ProfileModeEnum Transform(ProfileModeDataContract enumDcValue)
        {
            if (enumDcValue == ProfileModeDataContract.Included)
                return ProfileModeEnum.Included;

            if (enumDcValue == ProfileModeDataContract.Excluded)
                return ProfileModeEnum.Excluded;

            // Any value other than Included or Excluded ends here, so there is no default mode to
            // fall back on.
            throw new NotSupportedException();
        }
        /// <summary>
        /// A missing profile mode stays null instead of defaulting to either member; a present
        /// value follows the two checks of the scalar overload.
        /// </summary>
        public static ProfileModeEnum? Transform(ProfileModeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == ProfileModeDataContract.Included)
                    return ProfileModeEnum.Included;

                if (enumDcValue.Value == ProfileModeDataContract.Excluded)
                    return ProfileModeEnum.Excluded;

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Example: a contract whose Items are [Excluded, Included] and HasMoreEntities false
        /// becomes a two-element list [Excluded, Included] with HasMoreEntities false; a null or
        /// empty input returns null.
        /// </summary>
        public static CustomList<ProfileModeEnum> Transform(CustomListDataContract<ProfileModeDataContract> enumDcListValue)
        {
            CustomList<ProfileModeEnum> entityList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                entityList = new CustomList<ProfileModeEnum>();
                entityList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (ProfileModeDataContract enumDcValue in enumDcListValue.Items)
                    entityList.Add(Transform(enumDcValue));
            }

            return entityList;
        }
        /// <summary>
        /// Reverse profile-mode mapping with the same two name pairs, checked in the same order as
        /// the contract-to-entity overload.
        /// </summary>
        public static ProfileModeDataContract Transform(ProfileModeEnum enumValue)
        {
            if (enumValue == ProfileModeEnum.Included)
                return ProfileModeDataContract.Included;

            if (enumValue == ProfileModeEnum.Excluded)
                return ProfileModeDataContract.Excluded;

            throw new NotSupportedException();
        }
        /// <summary>
        /// Null passes through; otherwise the value is matched against Included and Excluded, and
        /// any other value throws.
        /// </summary>
        public static ProfileModeDataContract? Transform(ProfileModeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == ProfileModeEnum.Included)
                    return ProfileModeDataContract.Included;

                if (enumValue.Value == ProfileModeEnum.Excluded)
                    return ProfileModeDataContract.Excluded;

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Builds a profile-mode contract list only for a non-empty input, converting each element
        /// through the scalar overload and copying HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<ProfileModeDataContract> Transform(CustomList<ProfileModeEnum> enumList)
        {
            if (enumList != null && enumList.Count > 0)
            {
                CustomListDataContract<ProfileModeDataContract> listContract = new CustomListDataContract<ProfileModeDataContract>();
                listContract.Items = new CustomList<ProfileModeDataContract>();
                listContract.HasMoreEntities = enumList.HasMoreEntities;
                foreach (ProfileModeEnum enumValue in enumList)
                    listContract.Items.Add(Transform(enumValue));

                return listContract;
            }

            return null;
        }
        /// <summary>
        /// Page configuration parameter types have two named members, REGULAR and MACRO, matched by
        /// name like the other mappings here.
        /// </summary>
        public static PageConfigurationElementParameterTypeEnum Transform(PageConfigurationElementParameterTypeDataContract enumDcValue)
        {
            if (enumDcValue == PageConfigurationElementParameterTypeDataContract.REGULAR)
                return PageConfigurationElementParameterTypeEnum.REGULAR;

            if (enumDcValue == PageConfigurationElementParameterTypeDataContract.MACRO)
                return PageConfigurationElementParameterTypeEnum.MACRO;

            // Any parameter type other than REGULAR or MACRO ends here; a new member needs a check
            // above.
            throw new NotSupportedException();
        }
        /// <summary>
        /// A null parameter type yields null; a present one is checked against the same two members
        /// as the non-nullable overload.
        /// </summary>
        public static PageConfigurationElementParameterTypeEnum? Transform(PageConfigurationElementParameterTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == PageConfigurationElementParameterTypeDataContract.REGULAR)
                    return PageConfigurationElementParameterTypeEnum.REGULAR;

                if (enumDcValue.Value == PageConfigurationElementParameterTypeDataContract.MACRO)
                    return PageConfigurationElementParameterTypeEnum.MACRO;

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Converts a contract list of parameter types in item order and returns null for a null or
        /// empty input, so a caller cannot tell an absent list from an empty one.
        /// </summary>
        public static CustomList<PageConfigurationElementParameterTypeEnum> Transform(CustomListDataContract<PageConfigurationElementParameterTypeDataContract> enumDcListValue)
        {
            CustomList<PageConfigurationElementParameterTypeEnum> entityList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                entityList = new CustomList<PageConfigurationElementParameterTypeEnum>();
                entityList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (PageConfigurationElementParameterTypeDataContract enumDcValue in enumDcListValue.Items)
                    entityList.Add(Transform(enumDcValue));
            }

            // The result is still null here whenever the guard above failed, because no list is
            // created in that case.
            return entityList;
        }
    }
}
