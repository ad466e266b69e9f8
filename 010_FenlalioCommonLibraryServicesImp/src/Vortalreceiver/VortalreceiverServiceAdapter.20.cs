using System;


using Fenlalio.CommonLibrary.EntitiesBase;
using DomainEntities = Fenlalio.CommonLibrary.Entities.Vortalreceiver;

using ServiceContracts = Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
    {
        #region enumconnections

        // FenlalioPackageStateDataContract
        public static ServiceContracts.FenlalioPackageStateDataContract? Transform(DomainEntities.FenlalioPackageStateEnum? enumValue)
        {
            // Null stays null, but a present value that matches none of the branches below throws
            // NotSupportedException rather than falling back to a default, so adding a member to
            // FenlalioPackageStateEnum without a branch here makes every conversion of that member
            // fail.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == DomainEntities.FenlalioPackageStateEnum.Received)
                    return ServiceContracts.FenlalioPackageStateDataContract.Received;
                if (enumValue.Value == DomainEntities.FenlalioPackageStateEnum.Valid)
                    return ServiceContracts.FenlalioPackageStateDataContract.Valid;
                if (enumValue.Value == DomainEntities.FenlalioPackageStateEnum.Redirected)
                    return ServiceContracts.FenlalioPackageStateDataContract.Redirected;
                if (enumValue.Value == DomainEntities.FenlalioPackageStateEnum.Rejected)
                    return ServiceContracts.FenlalioPackageStateDataContract.Rejected;
                if (enumValue.Value == DomainEntities.FenlalioPackageStateEnum.Transmitted)
                    return ServiceContracts.FenlalioPackageStateDataContract.Transmitted;
                // Reached when the value is outside the five mapped states, including an integer
                // cast into the enum that has no named member.
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Converts a paged list of package states for the service interface; a null or empty list
        /// yields null rather than an empty contract list, so callers must handle null.
        /// </summary>
        public static CustomListDataContract<ServiceContracts.FenlalioPackageStateDataContract> Transform(CustomList<DomainEntities.FenlalioPackageStateEnum> enumList)
        {
            CustomListDataContract<ServiceContracts.FenlalioPackageStateDataContract> enumDCList = null;
            // An empty list returns null, so the interface never sees an empty Items collection
            // from this method, and the HasMoreEntities flag of an empty list is lost.
            if (enumList != null && enumList.Count > 0)
            {
                enumDCList = new CustomListDataContract<ServiceContracts.FenlalioPackageStateDataContract>();
                // Items must be created here because the contract list holds its values in Items;
                // adding to a null Items would throw.
                enumDCList.Items = new CustomList<ServiceContracts.FenlalioPackageStateDataContract>();
                // The paging flag is copied before the items so the result keeps saying whether
                // further pages exist, independent of how many items this page held.
                enumDCList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumValue in enumList)
                {
                    // Each element goes through the nullable overload, so one unknown state throws
                    // and aborts the whole list conversion with no partial result returned.
                    enumDCList.Items.Add(Transform(enumValue));
                }
            }
            return enumDCList;
        }
        // ReceiptEventDataContract
        public static DomainEntities.ReceiptEventEnum Transform(ServiceContracts.ReceiptEventDataContract enumDcValue)
        {
            // Maps a receipt event received from the interface to its internal value by name; any
            // contract value with no branch here throws NotSupportedException, so the contract and
            // internal enums must gain new members together with a branch in every overload below.
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.Transmitted)
                return DomainEntities.ReceiptEventEnum.Transmitted;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.DownloadStarted)
                return DomainEntities.ReceiptEventEnum.DownloadStarted;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.DownloadCompleted)
                return DomainEntities.ReceiptEventEnum.DownloadCompleted;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.DownloadFailed)
                return DomainEntities.ReceiptEventEnum.DownloadFailed;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.ValidationStarted)
                return DomainEntities.ReceiptEventEnum.ValidationStarted;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.ValidationCompleted)
                return DomainEntities.ReceiptEventEnum.ValidationCompleted;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.ValidationRejected)
                return DomainEntities.ReceiptEventEnum.ValidationRejected;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.ProcessingStarted)
                return DomainEntities.ReceiptEventEnum.ProcessingStarted;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.ProcessingCompleted)
                return DomainEntities.ReceiptEventEnum.ProcessingCompleted;
            if (enumDcValue == ServiceContracts.ReceiptEventDataContract.ProcessingRejected)
                return DomainEntities.ReceiptEventEnum.ProcessingRejected;
            throw new NotSupportedException();
        }
        /// <summary>
        /// Nullable form of the receipt-event conversion from the interface: null maps to null, and
        /// a present but unmapped value still throws.
        /// </summary>
        public static DomainEntities.ReceiptEventEnum? Transform(ServiceContracts.ReceiptEventDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.Transmitted)
                    return DomainEntities.ReceiptEventEnum.Transmitted;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.DownloadStarted)
                    return DomainEntities.ReceiptEventEnum.DownloadStarted;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.DownloadCompleted)
                    return DomainEntities.ReceiptEventEnum.DownloadCompleted;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.DownloadFailed)
                    return DomainEntities.ReceiptEventEnum.DownloadFailed;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.ValidationStarted)
                    return DomainEntities.ReceiptEventEnum.ValidationStarted;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.ValidationCompleted)
                    return DomainEntities.ReceiptEventEnum.ValidationCompleted;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.ValidationRejected)
                    return DomainEntities.ReceiptEventEnum.ValidationRejected;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.ProcessingStarted)
                    return DomainEntities.ReceiptEventEnum.ProcessingStarted;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.ProcessingCompleted)
                    return DomainEntities.ReceiptEventEnum.ProcessingCompleted;
                if (enumDcValue.Value == ServiceContracts.ReceiptEventDataContract.ProcessingRejected)
                    return DomainEntities.ReceiptEventEnum.ProcessingRejected;
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Converts a paged receipt-event list from the interface; null or empty input returns null
        /// instead of an empty list.
        /// </summary>
        public static CustomList<DomainEntities.ReceiptEventEnum> Transform(CustomListDataContract<ServiceContracts.ReceiptEventDataContract> enumDcListValue)
        {
            CustomList<DomainEntities.ReceiptEventEnum> enumList = null;
            // Count is read from the contract list itself while the loop below walks Items, so the
            // two must agree for every element to be converted.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<DomainEntities.ReceiptEventEnum>();
                // The paging flag is carried over so callers can still ask for the next page after
                // conversion.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var enumValue in enumDcListValue.Items)
                {
                    // An unmapped event in any position throws and no partially filled list is
                    // returned.
                    enumList.Add(Transform(enumValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Reverse direction of the receipt-event mapping; it must stay symmetric with the
        /// interface-to-internal overload so that a value survives a round trip unchanged.
        /// </summary>
        public static ServiceContracts.ReceiptEventDataContract Transform(DomainEntities.ReceiptEventEnum enumValue)
        {
            if (enumValue == DomainEntities.ReceiptEventEnum.Transmitted)
                return ServiceContracts.ReceiptEventDataContract.Transmitted;
            if (enumValue == DomainEntities.ReceiptEventEnum.DownloadStarted)
                return ServiceContracts.ReceiptEventDataContract.DownloadStarted;
            if (enumValue == DomainEntities.ReceiptEventEnum.DownloadCompleted)
                return ServiceContracts.ReceiptEventDataContract.DownloadCompleted;
            if (enumValue == DomainEntities.ReceiptEventEnum.DownloadFailed)
                return ServiceContracts.ReceiptEventDataContract.DownloadFailed;
            if (enumValue == DomainEntities.ReceiptEventEnum.ValidationStarted)
                return ServiceContracts.ReceiptEventDataContract.ValidationStarted;
            if (enumValue == DomainEntities.ReceiptEventEnum.ValidationCompleted)
                return ServiceContracts.ReceiptEventDataContract.ValidationCompleted;
            if (enumValue == DomainEntities.ReceiptEventEnum.ValidationRejected)
                return ServiceContracts.ReceiptEventDataContract.ValidationRejected;
            if (enumValue == DomainEntities.ReceiptEventEnum.ProcessingStarted)
                return ServiceContracts.ReceiptEventDataContract.ProcessingStarted;
            if (enumValue == DomainEntities.ReceiptEventEnum.ProcessingCompleted)
                return ServiceContracts.ReceiptEventDataContract.ProcessingCompleted;
            if (enumValue == DomainEntities.ReceiptEventEnum.ProcessingRejected)
                return ServiceContracts.ReceiptEventDataContract.ProcessingRejected;
            throw new NotSupportedException();
        }
        /// <summary>
        /// Nullable form of the internal-to-interface receipt-event mapping: null passes through as
        /// null and unknown values throw.
        /// </summary>
        public static ServiceContracts.ReceiptEventDataContract? Transform(DomainEntities.ReceiptEventEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.Transmitted)
                    return ServiceContracts.ReceiptEventDataContract.Transmitted;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.DownloadStarted)
                    return ServiceContracts.ReceiptEventDataContract.DownloadStarted;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.DownloadCompleted)
                    return ServiceContracts.ReceiptEventDataContract.DownloadCompleted;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.DownloadFailed)
                    return ServiceContracts.ReceiptEventDataContract.DownloadFailed;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.ValidationStarted)
                    return ServiceContracts.ReceiptEventDataContract.ValidationStarted;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.ValidationCompleted)
                    return ServiceContracts.ReceiptEventDataContract.ValidationCompleted;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.ValidationRejected)
                    return ServiceContracts.ReceiptEventDataContract.ValidationRejected;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.ProcessingStarted)
                    return ServiceContracts.ReceiptEventDataContract.ProcessingStarted;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.ProcessingCompleted)
                    return ServiceContracts.ReceiptEventDataContract.ProcessingCompleted;
                if (enumValue.Value == DomainEntities.ReceiptEventEnum.ProcessingRejected)
                    return ServiceContracts.ReceiptEventDataContract.ProcessingRejected;
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Converts a paged internal receipt-event list for the interface; null or empty input
        /// gives null, with Items built fresh before copying the paging flag.
        /// </summary>
        public static CustomListDataContract<ServiceContracts.ReceiptEventDataContract> Transform(CustomList<DomainEntities.ReceiptEventEnum> enumList)
        {
            CustomListDataContract<ServiceContracts.ReceiptEventDataContract> enumDCList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDCList = new CustomListDataContract<ServiceContracts.ReceiptEventDataContract>();
                enumDCList.Items = new CustomList<ServiceContracts.ReceiptEventDataContract>();
                enumDCList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumValue in enumList)
                {
                    // Every element is converted individually, so one unmapped event aborts the
                    // whole list.
                    enumDCList.Items.Add(Transform(enumValue));
                }
            }
            return enumDCList;
        }
        // FenlalioPackagePurposeDataContract
        public static DomainEntities.FenlalioPackagePurposeEnum Transform(ServiceContracts.FenlalioPackagePurposeDataContract enumDcValue)
        {
            // Package purpose from the interface; only Invoice, InvoiceAcknowledgment and Drawback
            // are accepted and anything else throws NotSupportedException.
            if (enumDcValue == ServiceContracts.FenlalioPackagePurposeDataContract.Invoice)
                return DomainEntities.FenlalioPackagePurposeEnum.Invoice;
            if (enumDcValue == ServiceContracts.FenlalioPackagePurposeDataContract.InvoiceAcknowledgment)
                return DomainEntities.FenlalioPackagePurposeEnum.InvoiceAcknowledgment;
            if (enumDcValue == ServiceContracts.FenlalioPackagePurposeDataContract.Drawback)
                return DomainEntities.FenlalioPackagePurposeEnum.Drawback;
            throw new NotSupportedException();
        }
        /// <summary>
        /// Null purpose stays null; a present unmapped purpose throws just like the non-nullable
        /// overload.
        /// </summary>
        public static DomainEntities.FenlalioPackagePurposeEnum? Transform(ServiceContracts.FenlalioPackagePurposeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == ServiceContracts.FenlalioPackagePurposeDataContract.Invoice)
                    return DomainEntities.FenlalioPackagePurposeEnum.Invoice;
                if (enumDcValue.Value == ServiceContracts.FenlalioPackagePurposeDataContract.InvoiceAcknowledgment)
                    return DomainEntities.FenlalioPackagePurposeEnum.InvoiceAcknowledgment;
                if (enumDcValue.Value == ServiceContracts.FenlalioPackagePurposeDataContract.Drawback)
                    return DomainEntities.FenlalioPackagePurposeEnum.Drawback;
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Paged purpose list from the interface; null or empty input returns null and
        /// HasMoreEntities is kept for paging.
        /// </summary>
        public static CustomList<DomainEntities.FenlalioPackagePurposeEnum> Transform(CustomListDataContract<ServiceContracts.FenlalioPackagePurposeDataContract> enumDcListValue)
        {
            CustomList<DomainEntities.FenlalioPackagePurposeEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<DomainEntities.FenlalioPackagePurposeEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var enumValue in enumDcListValue.Items)
                {
                    // A single unknown purpose throws and abandons the whole list.
                    enumList.Add(Transform(enumValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Internal-to-interface purpose mapping; keep its three branches matched with the reverse
        /// overload so round trips preserve the value.
        /// </summary>
        public static ServiceContracts.FenlalioPackagePurposeDataContract Transform(DomainEntities.FenlalioPackagePurposeEnum enumValue)
        {
            if (enumValue == DomainEntities.FenlalioPackagePurposeEnum.Invoice)
                return ServiceContracts.FenlalioPackagePurposeDataContract.Invoice;
            if (enumValue == DomainEntities.FenlalioPackagePurposeEnum.InvoiceAcknowledgment)
                return ServiceContracts.FenlalioPackagePurposeDataContract.InvoiceAcknowledgment;
            if (enumValue == DomainEntities.FenlalioPackagePurposeEnum.Drawback)
                return ServiceContracts.FenlalioPackagePurposeDataContract.Drawback;
            throw new NotSupportedException();
        }
        /// <summary>
        /// Nullable purpose for the interface: null in gives null out, and unmapped values throw.
        /// </summary>
        public static ServiceContracts.FenlalioPackagePurposeDataContract? Transform(DomainEntities.FenlalioPackagePurposeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == DomainEntities.FenlalioPackagePurposeEnum.Invoice)
                    return ServiceContracts.FenlalioPackagePurposeDataContract.Invoice;
                if (enumValue.Value == DomainEntities.FenlalioPackagePurposeEnum.InvoiceAcknowledgment)
                    return ServiceContracts.FenlalioPackagePurposeDataContract.InvoiceAcknowledgment;
                if (enumValue.Value == DomainEntities.FenlalioPackagePurposeEnum.Drawback)
                    return ServiceContracts.FenlalioPackagePurposeDataContract.Drawback;
                throw new NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Paged purpose list for the interface; an empty list becomes null, so its paging flag is
        /// not sent.
        /// </summary>
        public static CustomListDataContract<ServiceContracts.FenlalioPackagePurposeDataContract> Transform(CustomList<DomainEntities.FenlalioPackagePurposeEnum> enumList)
        {
            CustomListDataContract<ServiceContracts.FenlalioPackagePurposeDataContract> enumDCList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDCList = new CustomListDataContract<ServiceContracts.FenlalioPackagePurposeDataContract>();
                // Items is created explicitly because the contract list does not come with a
                // collection ready to add to.
                enumDCList.Items = new CustomList<ServiceContracts.FenlalioPackagePurposeDataContract>();
                enumDCList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var enumValue in enumList)
                {
                    enumDCList.Items.Add(Transform(enumValue));
                }
            }
            return enumDCList;
        }
        // AttachmentTypeDataContract
        public static DomainEntities.AttachmentTypeEnum Transform(ServiceContracts.AttachmentTypeDataContract enumDcValue)
        {
            // Attachment type from the interface, mapped by name across nine members; any unlisted
            // type throws NotSupportedException, so a new attachment type needs a branch here
            // before it can be received.
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.Pdf)
                return DomainEntities.AttachmentTypeEnum.Pdf;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.Xml)
                return DomainEntities.AttachmentTypeEnum.Xml;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.InvoiceXml)
                return DomainEntities.AttachmentTypeEnum.InvoiceXml;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.MinistrySignatureXml)
                return DomainEntities.AttachmentTypeEnum.MinistrySignatureXml;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.MinistrySignatureHtml)
                return DomainEntities.AttachmentTypeEnum.MinistrySignatureHtml;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.AttachmentZip)
                return DomainEntities.AttachmentTypeEnum.AttachmentZip;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.InvoiceAcknowledgmentXml)
                return DomainEntities.AttachmentTypeEnum.InvoiceAcknowledgmentXml;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.AxInvoiceXml)
                return DomainEntities.AttachmentTypeEnum.AxInvoiceXml;
            if (enumDcValue == ServiceContracts.AttachmentTypeDataContract.AxInvoiceAcknowledgmentXml)
                return DomainEntities.AttachmentTypeEnum.AxInvoiceAcknowledgmentXml;
            // Also reached for integer values cast into the contract enum that match no named
            // member.
            throw new NotSupportedException();
        }
        #endregion enumconnections


    }
}
