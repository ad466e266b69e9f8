using System;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Maps enum values between the service contract types and the business types. Each value is
    /// matched by member name, not by number, so the two enums may number their members
    /// differently. A member added to either side needs a branch in every overload for that enum,
    /// in both directions, or it will throw at run time.
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Nullable form: null in gives null out, and any non-null value must map or the method
        /// throws.
        /// </summary>
        public static GlobalViewObjectTypeEnum? Transform(GlobalViewObjectTypeDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == GlobalViewObjectTypeDataContract.Announcement)
                    return GlobalViewObjectTypeEnum.Announcement;
                if (enumDcValue == GlobalViewObjectTypeDataContract.Bid)
                    return GlobalViewObjectTypeEnum.Bid;
                if (enumDcValue == GlobalViewObjectTypeDataContract.Community)
                    return GlobalViewObjectTypeEnum.Community;
                if (enumDcValue == GlobalViewObjectTypeDataContract.Organization)
                    return GlobalViewObjectTypeEnum.Organization;
                if (enumDcValue == GlobalViewObjectTypeDataContract.Project)
                    return GlobalViewObjectTypeEnum.Project;
                // Reached only when a value is present but matches no known member, for example an
                // integer cast to the enum that is not defined. A null input never gets here; it
                // returns null on the next line.
                throw new NotSupportedException();
            }
            return null;
        }

        public static CustomList<GlobalViewObjectTypeEnum> Transform(CustomListDataContract<GlobalViewObjectTypeDataContract> enumDcListValue)
        {
            CustomList<GlobalViewObjectTypeEnum> list = null;

            // A null or empty list both come back as null, never as an empty list, so callers
            // cannot tell the two apart. HasMoreEntities is copied only when there is at least one
            // item. An empty page that says more entities exist loses that flag.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<GlobalViewObjectTypeEnum>();

                list.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Each item is converted one by one. If any item is unknown, NotSupportedException
                // ends the whole call and no partial list is returned.
                foreach (GlobalViewObjectTypeDataContract entity in enumDcListValue.Items)
                    list.Add(CommonServiceAdapter.Transform(entity));
            }

            return list;
        }

        /// <summary>
        /// Non-nullable form: there is no fallback value, so an unmapped member always throws.
        /// </summary>
        public static GlobalViewObjectTypeDataContract Transform(GlobalViewObjectTypeEnum enumValue)
        {
            if (enumValue == GlobalViewObjectTypeEnum.Announcement)
                return GlobalViewObjectTypeDataContract.Announcement;
            if (enumValue == GlobalViewObjectTypeEnum.Bid)
                return GlobalViewObjectTypeDataContract.Bid;
            if (enumValue == GlobalViewObjectTypeEnum.Community)
                return GlobalViewObjectTypeDataContract.Community;
            if (enumValue == GlobalViewObjectTypeEnum.Organization)
                return GlobalViewObjectTypeDataContract.Organization;
            if (enumValue == GlobalViewObjectTypeEnum.Project)
                return GlobalViewObjectTypeDataContract.Project;

            throw new NotSupportedException();
        }

        /// <summary>
        /// Null passes through as null. Only a present but unknown value throws.
        /// </summary>
        public static GlobalViewObjectTypeDataContract? Transform(GlobalViewObjectTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == GlobalViewObjectTypeEnum.Announcement)
                    return GlobalViewObjectTypeDataContract.Announcement;
                if (enumValue.Value == GlobalViewObjectTypeEnum.Bid)
                    return GlobalViewObjectTypeDataContract.Bid;
                if (enumValue.Value == GlobalViewObjectTypeEnum.Community)
                    return GlobalViewObjectTypeDataContract.Community;
                if (enumValue.Value == GlobalViewObjectTypeEnum.Organization)
                    return GlobalViewObjectTypeDataContract.Organization;
                if (enumValue.Value == GlobalViewObjectTypeEnum.Project)
                    return GlobalViewObjectTypeDataContract.Project;
                throw new NotSupportedException();
            }
            return null;
        }

        public static CustomListDataContract<GlobalViewObjectTypeDataContract> Transform(CustomList<GlobalViewObjectTypeEnum> enumList)
        {
            CustomListDataContract<GlobalViewObjectTypeDataContract> list = null;

            // Same rule as the other direction: a null or empty input gives null. A non-empty
            // input gives a wrapper whose Items list is always set.
            if (enumList != null && enumList.Count > 0)
            {
                list = new CustomListDataContract<GlobalViewObjectTypeDataContract>();
                // Items is created before the loop because the loop adds to it directly. Without
                // this line, the first Add would find no list to add to.
                list.Items = new CustomList<GlobalViewObjectTypeDataContract>();

                // Keeps the paging flag, so the client still knows the server holds more entries
                // than this page.
                list.HasMoreEntities = enumList.HasMoreEntities;

                foreach (GlobalViewObjectTypeEnum entity in enumList)
                    list.Items.Add(CommonServiceAdapter.Transform(entity));
            }

            return list;
        }

        /// <summary>
        /// None is a real member and maps to None. It is not treated as missing; only a null
        /// nullable input yields null.
        /// </summary>
        public static AcceptedBidsFormatEnum Transform(AcceptedBidsFormatDataContract enumDcValue)
        {
            if (enumDcValue == AcceptedBidsFormatDataContract.None)
                return AcceptedBidsFormatEnum.None;
            if (enumDcValue == AcceptedBidsFormatDataContract.Compact)
                return AcceptedBidsFormatEnum.Compact;
            if (enumDcValue == AcceptedBidsFormatDataContract.Full)
                return AcceptedBidsFormatEnum.Full;

            throw new NotSupportedException();
        }

        /// <summary>
        /// Null stays null, so "not specified" is never turned into None.
        /// </summary>
        public static AcceptedBidsFormatEnum? Transform(AcceptedBidsFormatDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == AcceptedBidsFormatDataContract.None)
                    return AcceptedBidsFormatEnum.None;
                if (enumDcValue.Value == AcceptedBidsFormatDataContract.Compact)
                    return AcceptedBidsFormatEnum.Compact;
                if (enumDcValue.Value == AcceptedBidsFormatDataContract.Full)
                    return AcceptedBidsFormatEnum.Full;
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Reads the count from the wrapper but walks the wrapper's Items. Both must describe the
        /// same entries for the result to hold every item.
        /// </summary>
        public static CustomList<AcceptedBidsFormatEnum> Transform(CustomListDataContract<AcceptedBidsFormatDataContract> enumDcListValue)
        {
            CustomList<AcceptedBidsFormatEnum> list = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<AcceptedBidsFormatEnum>();

                list.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (AcceptedBidsFormatDataContract entity in enumDcListValue.Items)
                    list.Add(CommonServiceAdapter.Transform(entity));
            }

            return list;
        }

        public static AcceptedBidsFormatDataContract Transform(AcceptedBidsFormatEnum enumValue)
        {
            if (enumValue == AcceptedBidsFormatEnum.None)
                return AcceptedBidsFormatDataContract.None;
            if (enumValue == AcceptedBidsFormatEnum.Compact)
                return AcceptedBidsFormatDataContract.Compact;
            if (enumValue == AcceptedBidsFormatEnum.Full)
                return AcceptedBidsFormatDataContract.Full;

            throw new NotSupportedException();
        }

        public static AcceptedBidsFormatDataContract? Transform(AcceptedBidsFormatEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == AcceptedBidsFormatEnum.None)
                    return AcceptedBidsFormatDataContract.None;
                if (enumValue.Value == AcceptedBidsFormatEnum.Compact)
                    return AcceptedBidsFormatDataContract.Compact;
                if (enumValue.Value == AcceptedBidsFormatEnum.Full)
                    return AcceptedBidsFormatDataContract.Full;
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Business list to contract list. The output wrapper is newly built, and paging is carried
        /// over through HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<AcceptedBidsFormatDataContract> Transform(CustomList<AcceptedBidsFormatEnum> enumList)
        {
            CustomListDataContract<AcceptedBidsFormatDataContract> list = null;

            if (enumList != null && enumList.Count > 0)
            {
                list = new CustomListDataContract<AcceptedBidsFormatDataContract>();
                list.Items = new CustomList<AcceptedBidsFormatDataContract>();

                list.HasMoreEntities = enumList.HasMoreEntities;

                foreach (AcceptedBidsFormatEnum entity in enumList)
                    list.Items.Add(CommonServiceAdapter.Transform(entity));
            }

            return list;
        }

        /// <summary>
        /// Sort field for content item searches, mapped one to one by name. The member names
        /// spelled "Resposible" must stay spelled the same way in both enums, or the branches no
        /// longer match.
        /// </summary>
        public static ContentItemSearchOrderParamEnum Transform(ContentItemSearchOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == ContentItemSearchOrderParamDataContract.CreationDate)
                return ContentItemSearchOrderParamEnum.CreationDate;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.DataSourceId)
                return ContentItemSearchOrderParamEnum.DataSourceId;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.Domain)
                return ContentItemSearchOrderParamEnum.Domain;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.ExternalIndicator)
                return ContentItemSearchOrderParamEnum.ExternalIndicator;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.ExternalResposibleCompany)
                return ContentItemSearchOrderParamEnum.ExternalResposibleCompany;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.ExternalResposiblePerson)
                return ContentItemSearchOrderParamEnum.ExternalResposiblePerson;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.Id)
                return ContentItemSearchOrderParamEnum.Id;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.ModificationDate)
                return ContentItemSearchOrderParamEnum.ModificationDate;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.ObjectType)
                return ContentItemSearchOrderParamEnum.ObjectType;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.OriginalUri)
                return ContentItemSearchOrderParamEnum.OriginalUri;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.Title)
                return ContentItemSearchOrderParamEnum.Title;
            if (enumDcValue == ContentItemSearchOrderParamDataContract.TypeId)
                return ContentItemSearchOrderParamEnum.TypeId;
            
            // Any sort field without a branch above throws rather than falling back to a default
            // order.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null means no sort field was given and returns null. A given but unknown field throws.
        /// </summary>
        public static ContentItemSearchOrderParamEnum? Transform(ContentItemSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.CreationDate)
                    return ContentItemSearchOrderParamEnum.CreationDate;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.DataSourceId)
                    return ContentItemSearchOrderParamEnum.DataSourceId;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.Domain)
                    return ContentItemSearchOrderParamEnum.Domain;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.ExternalIndicator)
                    return ContentItemSearchOrderParamEnum.ExternalIndicator;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.ExternalResposibleCompany)
                    return ContentItemSearchOrderParamEnum.ExternalResposibleCompany;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.ExternalResposiblePerson)
                    return ContentItemSearchOrderParamEnum.ExternalResposiblePerson;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.Id)
                    return ContentItemSearchOrderParamEnum.Id;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.ModificationDate)
                    return ContentItemSearchOrderParamEnum.ModificationDate;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.ObjectType)
                    return ContentItemSearchOrderParamEnum.ObjectType;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.OriginalUri)
                    return ContentItemSearchOrderParamEnum.OriginalUri;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.Title)
                    return ContentItemSearchOrderParamEnum.Title;
                if (enumDcValue.Value == ContentItemSearchOrderParamDataContract.TypeId)
                    return ContentItemSearchOrderParamEnum.TypeId;

                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// A null or empty list of sort fields gives null, not an empty list. The order of the
        /// fields is kept, since items are added in the order they are read.
        /// </summary>
        public static CustomList<ContentItemSearchOrderParamEnum> Transform(CustomListDataContract<ContentItemSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<ContentItemSearchOrderParamEnum> list = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<ContentItemSearchOrderParamEnum>();

                list.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (ContentItemSearchOrderParamDataContract entity in enumDcListValue.Items)
                    list.Add(CommonServiceAdapter.Transform(entity));
            }

            return list;
        }

        /// <summary>
        /// Reverse of the contract-to-business mapping for sort fields. Keep both mappings in step
        /// when a field is added or renamed.
        /// </summary>
        public static ContentItemSearchOrderParamDataContract Transform(ContentItemSearchOrderParamEnum enumValue)
        {
            if (enumValue == ContentItemSearchOrderParamEnum.CreationDate)
                return ContentItemSearchOrderParamDataContract.CreationDate;
            if (enumValue == ContentItemSearchOrderParamEnum.DataSourceId)
                return ContentItemSearchOrderParamDataContract.DataSourceId;
            if (enumValue == ContentItemSearchOrderParamEnum.Domain)
                return ContentItemSearchOrderParamDataContract.Domain;
            if (enumValue == ContentItemSearchOrderParamEnum.ExternalIndicator)
                return ContentItemSearchOrderParamDataContract.ExternalIndicator;
            if (enumValue == ContentItemSearchOrderParamEnum.ExternalResposibleCompany)
                return ContentItemSearchOrderParamDataContract.ExternalResposibleCompany;
            if (enumValue == ContentItemSearchOrderParamEnum.ExternalResposiblePerson)
                return ContentItemSearchOrderParamDataContract.ExternalResposiblePerson;
            if (enumValue == ContentItemSearchOrderParamEnum.Id)
                return ContentItemSearchOrderParamDataContract.Id;
            if (enumValue == ContentItemSearchOrderParamEnum.ModificationDate)
                return ContentItemSearchOrderParamDataContract.ModificationDate;
            if (enumValue == ContentItemSearchOrderParamEnum.ObjectType)
                return ContentItemSearchOrderParamDataContract.ObjectType;
            if (enumValue == ContentItemSearchOrderParamEnum.OriginalUri)
                return ContentItemSearchOrderParamDataContract.OriginalUri;
            if (enumValue == ContentItemSearchOrderParamEnum.Title)
                return ContentItemSearchOrderParamDataContract.Title;
            if (enumValue == ContentItemSearchOrderParamEnum.TypeId)
                return ContentItemSearchOrderParamDataContract.TypeId;

            // An unmapped sort field always ends here; no value is passed through unconverted.
            throw new NotSupportedException();
        }
    }
}
