using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    /// <summary>
    /// Core service adapter
    /// </summary>
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps an internal sentence type to its contract counterpart by member name, not by
        /// numeric value, so the two enums may number their members differently. A member added to
        /// SentenceTypeEnum needs its own branch here, or it throws NotSupportedException.
        /// </summary>
        public static SentenceTypeDataContract Transform(SentenceTypeEnum enumValue)
        {
            if (enumValue == SentenceTypeEnum.orderParameter)
                return SentenceTypeDataContract.orderParameter;
            if (enumValue == SentenceTypeEnum.mailPleaseRegisterContent2_NEW)
                return SentenceTypeDataContract.mailPleaseRegisterContent2_NEW;
            if (enumValue == SentenceTypeEnum.mailPleaseRegisterContent1_NEW)
                return SentenceTypeDataContract.mailPleaseRegisterContent1_NEW;
            if (enumValue == SentenceTypeEnum.CollectorAnalizerWindowEnd)
                return SentenceTypeDataContract.CollectorAnalizerWindowEnd;
            if (enumValue == SentenceTypeEnum.CollectorAnalizerWindowStart)
                return SentenceTypeDataContract.CollectorAnalizerWindowStart;
            if (enumValue == SentenceTypeEnum.ErrorSendingMail)
                return SentenceTypeDataContract.ErrorSendingMail;
            if (enumValue == SentenceTypeEnum.SendingMail)
                return SentenceTypeDataContract.SendingMail;
            if (enumValue == SentenceTypeEnum.ShowAt)
                return SentenceTypeDataContract.ShowAt;
            if (enumValue == SentenceTypeEnum.OrWhereNameCountry)
                return SentenceTypeDataContract.OrWhereNameCountry;
            if (enumValue == SentenceTypeEnum.OrWhereNameCity)
                return SentenceTypeDataContract.OrWhereNameCity;
            if (enumValue == SentenceTypeEnum.WelcomeToFenlalioProfessionalCommunity)
                return SentenceTypeDataContract.WelcomeToFenlalioProfessionalCommunity;
            if (enumValue == SentenceTypeEnum.orderStockSelect)
                return SentenceTypeDataContract.orderStockSelect;
            if (enumValue == SentenceTypeEnum.mailPleaseRegisterContent2)
                return SentenceTypeDataContract.mailPleaseRegisterContent2;
            if (enumValue == SentenceTypeEnum.mailPleaseRegisterContent1)
                return SentenceTypeDataContract.mailPleaseRegisterContent1;
            if (enumValue == SentenceTypeEnum.lessThen)
                return SentenceTypeDataContract.lessThen;
            if (enumValue == SentenceTypeEnum.ContactInformation)
                return SentenceTypeDataContract.ContactInformation;
            if (enumValue == SentenceTypeEnum.siteComponetTextBox)
                return SentenceTypeDataContract.siteComponetTextBox;
            if (enumValue == SentenceTypeEnum.siteComponetDataGrid)
                return SentenceTypeDataContract.siteComponetDataGrid;
            if (enumValue == SentenceTypeEnum.siteComponetText)
                return SentenceTypeDataContract.siteComponetText;
            if (enumValue == SentenceTypeEnum.siteComponetButton)
                return SentenceTypeDataContract.siteComponetButton;
            if (enumValue == SentenceTypeEnum.siteComponetLabel)
                return SentenceTypeDataContract.siteComponetLabel;
            if (enumValue == SentenceTypeEnum.siteComponetLink)
                return SentenceTypeDataContract.siteComponetLink;
            // This is reached by any value with no branch above, including an integer cast to
            // SentenceTypeEnum that names no member.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null stays null. A non-null value follows the same name-by-name mapping as the
        /// non-nullable overload and throws NotSupportedException for an unmapped value.
        /// </summary>
        public static SentenceTypeDataContract? Transform(SentenceTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == SentenceTypeEnum.orderParameter)
                    return SentenceTypeDataContract.orderParameter;
                if (enumValue == SentenceTypeEnum.mailPleaseRegisterContent2_NEW)
                    return SentenceTypeDataContract.mailPleaseRegisterContent2_NEW;
                if (enumValue == SentenceTypeEnum.mailPleaseRegisterContent1_NEW)
                    return SentenceTypeDataContract.mailPleaseRegisterContent1_NEW;
                if (enumValue == SentenceTypeEnum.CollectorAnalizerWindowEnd)
                    return SentenceTypeDataContract.CollectorAnalizerWindowEnd;
                if (enumValue == SentenceTypeEnum.CollectorAnalizerWindowStart)
                    return SentenceTypeDataContract.CollectorAnalizerWindowStart;
                if (enumValue == SentenceTypeEnum.ErrorSendingMail)
                    return SentenceTypeDataContract.ErrorSendingMail;
                if (enumValue == SentenceTypeEnum.SendingMail)
                    return SentenceTypeDataContract.SendingMail;
                if (enumValue == SentenceTypeEnum.ShowAt)
                    return SentenceTypeDataContract.ShowAt;
                if (enumValue == SentenceTypeEnum.OrWhereNameCountry)
                    return SentenceTypeDataContract.OrWhereNameCountry;
                if (enumValue == SentenceTypeEnum.OrWhereNameCity)
                    return SentenceTypeDataContract.OrWhereNameCity;
                if (enumValue == SentenceTypeEnum.WelcomeToFenlalioProfessionalCommunity)
                    return SentenceTypeDataContract.WelcomeToFenlalioProfessionalCommunity;
                if (enumValue == SentenceTypeEnum.orderStockSelect)
                    return SentenceTypeDataContract.orderStockSelect;
                if (enumValue == SentenceTypeEnum.mailPleaseRegisterContent2)
                    return SentenceTypeDataContract.mailPleaseRegisterContent2;
                if (enumValue == SentenceTypeEnum.mailPleaseRegisterContent1)
                    return SentenceTypeDataContract.mailPleaseRegisterContent1;
                if (enumValue == SentenceTypeEnum.lessThen)
                    return SentenceTypeDataContract.lessThen;
                if (enumValue == SentenceTypeEnum.ContactInformation)
                    return SentenceTypeDataContract.ContactInformation;
                if (enumValue == SentenceTypeEnum.siteComponetTextBox)
                    return SentenceTypeDataContract.siteComponetTextBox;
                if (enumValue == SentenceTypeEnum.siteComponetDataGrid)
                    return SentenceTypeDataContract.siteComponetDataGrid;
                if (enumValue == SentenceTypeEnum.siteComponetText)
                    return SentenceTypeDataContract.siteComponetText;
                if (enumValue == SentenceTypeEnum.siteComponetButton)
                    return SentenceTypeDataContract.siteComponetButton;
                if (enumValue == SentenceTypeEnum.siteComponetLabel)
                    return SentenceTypeDataContract.siteComponetLabel;
                if (enumValue == SentenceTypeEnum.siteComponetLink)
                    return SentenceTypeDataContract.siteComponetLink;
                // A value that is present but unmapped throws rather than turning into null, so
                // callers can tell "not given" from "not supported".
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Returns null, not an empty list, when the input is null or has no items, so callers must
        /// check the result for null. Items keep their order, and HasMoreEntities is copied so
        /// paging information survives the conversion.
        /// </summary>
        public static CustomListDataContract<SentenceTypeDataContract> Transform(CustomList<SentenceTypeEnum> enumList)
        {
            CustomListDataContract<SentenceTypeDataContract> resultList = null;
            // The Count check makes an empty page produce null, so an empty list and a missing
            // list look the same to the caller.
            if (enumList != null && enumList.Count > 0)
            {
                resultList = new CustomListDataContract<SentenceTypeDataContract>();
                // The contract list is created with its Items collection assigned here, and the
                // loop below adds to it. Without this line the Add calls would have nothing to add
                // to.
                resultList.Items = new CustomList<SentenceTypeDataContract>();
                resultList.HasMoreEntities = enumList.HasMoreEntities;
                // One unmapped element throws NotSupportedException and discards the whole list.
                // No partial result is returned.
                foreach (SentenceTypeEnum enumValue in enumList)
                {
                    resultList.Items.Add(Transform(enumValue));
                }
            }
            return resultList;
        }

        /// <summary>
        /// Converts the requested sort order for cached sentence values from the contract into the
        /// internal model. Only LanguageIdAsc and LanguageIdDesc are mapped, and any other value
        /// throws NotSupportedException.
        /// </summary>
        public static GetSentenceValueDataForCacheOrderParamEnum Transform(GetSentenceValueDataForCacheOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == GetSentenceValueDataForCacheOrderParamDataContract.LanguageIdAsc)
                return GetSentenceValueDataForCacheOrderParamEnum.LanguageIdAsc;
            if (enumDcValue == GetSentenceValueDataForCacheOrderParamDataContract.LanguageIdDesc)
                return GetSentenceValueDataForCacheOrderParamEnum.LanguageIdDesc;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null means no order was requested and is passed on as null. A non-null value outside the
        /// two mapped orders throws.
        /// </summary>
        public static GetSentenceValueDataForCacheOrderParamEnum? Transform(GetSentenceValueDataForCacheOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == GetSentenceValueDataForCacheOrderParamDataContract.LanguageIdAsc)
                    return GetSentenceValueDataForCacheOrderParamEnum.LanguageIdAsc;
                if (enumDcValue == GetSentenceValueDataForCacheOrderParamDataContract.LanguageIdDesc)
                    return GetSentenceValueDataForCacheOrderParamEnum.LanguageIdDesc;
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Returns null for a null or empty contract list. Otherwise it returns an internal list
        /// with the same order and the same HasMoreEntities flag. The emptiness check reads Count
        /// on the contract list itself, while the loop reads from its Items.
        /// </summary>
        public static CustomList<GetSentenceValueDataForCacheOrderParamEnum> Transform(CustomListDataContract<GetSentenceValueDataForCacheOrderParamDataContract> enumDcListValue)
        {
            CustomList<GetSentenceValueDataForCacheOrderParamEnum> resultList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                resultList = new CustomList<GetSentenceValueDataForCacheOrderParamEnum>();
                resultList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Each element goes through the single-value overload, so one unsupported order
                // aborts the whole conversion.
                foreach (GetSentenceValueDataForCacheOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    resultList.Add(Transform(enumDcValue));
                }
            }
            return resultList;
        }

        /// <summary>
        /// Reverse direction of the contract-to-internal sort order mapping above. The two must
        /// list the same members, or a value could convert one way and throw the other way.
        /// </summary>
        public static GetSentenceValueDataForCacheOrderParamDataContract Transform(GetSentenceValueDataForCacheOrderParamEnum enumValue)
        {
            if (enumValue == GetSentenceValueDataForCacheOrderParamEnum.LanguageIdAsc)
                return GetSentenceValueDataForCacheOrderParamDataContract.LanguageIdAsc;
            if (enumValue == GetSentenceValueDataForCacheOrderParamEnum.LanguageIdDesc)
                return GetSentenceValueDataForCacheOrderParamDataContract.LanguageIdDesc;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null stays null. A present but unmapped value throws NotSupportedException.
        /// </summary>
        public static GetSentenceValueDataForCacheOrderParamDataContract? Transform(GetSentenceValueDataForCacheOrderParamEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue == GetSentenceValueDataForCacheOrderParamEnum.LanguageIdAsc)
                    return GetSentenceValueDataForCacheOrderParamDataContract.LanguageIdAsc;
                if (enumValue == GetSentenceValueDataForCacheOrderParamEnum.LanguageIdDesc)
                    return GetSentenceValueDataForCacheOrderParamDataContract.LanguageIdDesc;
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Same null-for-empty rule as the other list conversions. An input of zero items yields
        /// null, not an empty contract list.
        /// </summary>
        public static CustomListDataContract<GetSentenceValueDataForCacheOrderParamDataContract> Transform(CustomList<GetSentenceValueDataForCacheOrderParamEnum> enumList)
        {
            CustomListDataContract<GetSentenceValueDataForCacheOrderParamDataContract> resultList = null;
            if (enumList != null && enumList.Count > 0)
            {
                resultList = new CustomListDataContract<GetSentenceValueDataForCacheOrderParamDataContract>();
                // Items must be assigned before the loop, which adds to it.
                resultList.Items = new CustomList<GetSentenceValueDataForCacheOrderParamDataContract>();
                resultList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (GetSentenceValueDataForCacheOrderParamEnum enumValue in enumList)
                {
                    resultList.Items.Add(Transform(enumValue));
                }
            }
            return resultList;
        }

        /// <summary>
        /// Converts a sentence group from the contract into the internal model by member name. A
        /// group added to the contract enum without a branch here throws NotSupportedException.
        /// </summary>
        public static SentenceGroupTypeEnum Transform(SentenceGroupTypeDataContract enumDcValue)
        {
            if (enumDcValue == SentenceGroupTypeDataContract.DataTransfer)
                return SentenceGroupTypeEnum.DataTransfer;
            if (enumDcValue == SentenceGroupTypeDataContract.SearchResult)
                return SentenceGroupTypeEnum.SearchResult;
            if (enumDcValue == SentenceGroupTypeDataContract.PreviewAdvertisment)
                return SentenceGroupTypeEnum.PreviewAdvertisment;
            if (enumDcValue == SentenceGroupTypeDataContract.ManageYourAdvertisment)
                return SentenceGroupTypeEnum.ManageYourAdvertisment;
            if (enumDcValue == SentenceGroupTypeDataContract.Service)
                return SentenceGroupTypeEnum.Service;
            if (enumDcValue == SentenceGroupTypeDataContract.MasterPage)
                return SentenceGroupTypeEnum.MasterPage;
            if (enumDcValue == SentenceGroupTypeDataContract.MyAdvertismentsList)
                return SentenceGroupTypeEnum.MyAdvertismentsList;
            if (enumDcValue == SentenceGroupTypeDataContract.Order)
                return SentenceGroupTypeEnum.Order;
            if (enumDcValue == SentenceGroupTypeDataContract.MyResult)
                return SentenceGroupTypeEnum.MyResult;
            if (enumDcValue == SentenceGroupTypeDataContract.Invoice)
                return SentenceGroupTypeEnum.Invoice;
            if (enumDcValue == SentenceGroupTypeDataContract.EMail)
                return SentenceGroupTypeEnum.EMail;
            if (enumDcValue == SentenceGroupTypeDataContract.Header)
                return SentenceGroupTypeEnum.Header;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null in, null out. Non-null values use the same twelve mappings as the non-nullable
        /// overload.
        /// </summary>
        public static SentenceGroupTypeEnum? Transform(SentenceGroupTypeDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue == SentenceGroupTypeDataContract.DataTransfer)
                    return SentenceGroupTypeEnum.DataTransfer;
                if (enumDcValue == SentenceGroupTypeDataContract.SearchResult)
                    return SentenceGroupTypeEnum.SearchResult;
                if (enumDcValue == SentenceGroupTypeDataContract.PreviewAdvertisment)
                    return SentenceGroupTypeEnum.PreviewAdvertisment;
                if (enumDcValue == SentenceGroupTypeDataContract.ManageYourAdvertisment)
                    return SentenceGroupTypeEnum.ManageYourAdvertisment;
                if (enumDcValue == SentenceGroupTypeDataContract.Service)
                    return SentenceGroupTypeEnum.Service;
                if (enumDcValue == SentenceGroupTypeDataContract.MasterPage)
                    return SentenceGroupTypeEnum.MasterPage;
                if (enumDcValue == SentenceGroupTypeDataContract.MyAdvertismentsList)
                    return SentenceGroupTypeEnum.MyAdvertismentsList;
                if (enumDcValue == SentenceGroupTypeDataContract.Order)
                    return SentenceGroupTypeEnum.Order;
                if (enumDcValue == SentenceGroupTypeDataContract.MyResult)
                    return SentenceGroupTypeEnum.MyResult;
                if (enumDcValue == SentenceGroupTypeDataContract.Invoice)
                    return SentenceGroupTypeEnum.Invoice;
                if (enumDcValue == SentenceGroupTypeDataContract.EMail)
                    return SentenceGroupTypeEnum.EMail;
                if (enumDcValue == SentenceGroupTypeDataContract.Header)
                    return SentenceGroupTypeEnum.Header;
                // A present but unrecognised group throws instead of becoming null.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Returns null for a null or empty contract list, and otherwise an internal list in the
        /// same order with HasMoreEntities copied. A single unsupported group makes the whole call
        /// throw.
        /// </summary>
        public static CustomList<SentenceGroupTypeEnum> Transform(CustomListDataContract<SentenceGroupTypeDataContract> enumDcListValue)
        {
            CustomList<SentenceGroupTypeEnum> resultList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                resultList = new CustomList<SentenceGroupTypeEnum>();
                resultList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (SentenceGroupTypeDataContract enumDcValue in enumDcListValue.Items)
                {
                    resultList.Add(Transform(enumDcValue));
                }
            }
            return resultList;
        }

        /// <summary>
        /// Reverse of the group mapping above. Keep both methods in step so that every group
        /// converts in both directions.
        /// </summary>
        public static SentenceGroupTypeDataContract Transform(SentenceGroupTypeEnum enumValue)
        {
            if (enumValue == SentenceGroupTypeEnum.DataTransfer)
                return SentenceGroupTypeDataContract.DataTransfer;
            if (enumValue == SentenceGroupTypeEnum.SearchResult)
                return SentenceGroupTypeDataContract.SearchResult;
            if (enumValue == SentenceGroupTypeEnum.PreviewAdvertisment)
                return SentenceGroupTypeDataContract.PreviewAdvertisment;
            if (enumValue == SentenceGroupTypeEnum.ManageYourAdvertisment)
                return SentenceGroupTypeDataContract.ManageYourAdvertisment;
            if (enumValue == SentenceGroupTypeEnum.Service)
                return SentenceGroupTypeDataContract.Service;
            if (enumValue == SentenceGroupTypeEnum.MasterPage)
                return SentenceGroupTypeDataContract.MasterPage;
            if (enumValue == SentenceGroupTypeEnum.MyAdvertismentsList)
                return SentenceGroupTypeDataContract.MyAdvertismentsList;
            if (enumValue == SentenceGroupTypeEnum.Order)
                return SentenceGroupTypeDataContract.Order;
            if (enumValue == SentenceGroupTypeEnum.MyResult)
                return SentenceGroupTypeDataContract.MyResult;
            if (enumValue == SentenceGroupTypeEnum.Invoice)
                return SentenceGroupTypeDataContract.Invoice;
            if (enumValue == SentenceGroupTypeEnum.EMail)
                return SentenceGroupTypeDataContract.EMail;
            if (enumValue == SentenceGroupTypeEnum.Header)
                return SentenceGroupTypeDataContract.Header;
            // This is reached by any SentenceGroupTypeEnum value with no branch above, including
            // undefined numeric casts.
            throw new NotSupportedException();
        }
    }
}
