/*
 * Converts document-type values in both directions between the service's data-contract enum and
 * the entity enum, as single values, as nullable values and as lists. Each single-value conversion
 * matches the thirteen members by name, so the two enums' numeric values never need to agree. The
 * list overloads call the non-nullable single-value overload once per item and copy the
 * HasMoreEntities flag across. Any value outside the thirteen named members raises
 * NotSupportedException, so a member added to either enum needs a matching line in all four
 * single-value methods.
 */
using System;
using System.Diagnostics;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    public partial class VortalreceiverServiceAdapter : CommonLibrary.SOA.ServiceAdapterBase
    {

		# region Transformation Methods

		/// <summary>
		/// Maps one contract value to the entity member of the same name by testing each member in
		/// turn; for example DocumentTypeDataContract.Event returns DocumentTypeEnum.Event.
		/// </summary>
		public static DocumentTypeEnum Transform(DocumentTypeDataContract enumDcValue)
		{
            if (enumDcValue == DocumentTypeDataContract.Procedure) return DocumentTypeEnum.Procedure;
            if (enumDcValue == DocumentTypeDataContract.Proposal) return DocumentTypeEnum.Proposal;
            if (enumDcValue == DocumentTypeDataContract.Solution) return DocumentTypeEnum.Solution;
            if (enumDcValue == DocumentTypeDataContract.Application) return DocumentTypeEnum.Application;
            if (enumDcValue == DocumentTypeDataContract.Message) return DocumentTypeEnum.Message;
            if (enumDcValue == DocumentTypeDataContract.Appendix) return DocumentTypeEnum.Appendix;
            if (enumDcValue == DocumentTypeDataContract.AwardNotice) return DocumentTypeEnum.AwardNotice;
            if (enumDcValue == DocumentTypeDataContract.Event) return DocumentTypeEnum.Event;
            if (enumDcValue == DocumentTypeDataContract.PreliminaryReport) return DocumentTypeEnum.PreliminaryReport;
            if (enumDcValue == DocumentTypeDataContract.FinalReport) return DocumentTypeEnum.FinalReport;
            if (enumDcValue == DocumentTypeDataContract.BiddersList) return DocumentTypeEnum.BiddersList;
            if (enumDcValue == DocumentTypeDataContract.BidsList) return DocumentTypeEnum.BidsList;
            if (enumDcValue == DocumentTypeDataContract.AttestationDocuments) return DocumentTypeEnum.AttestationDocuments;

            // Reached only when the value equals none of the thirteen members, such as an integer
            // cast to the enum, so the caller gets an exception rather than a default member.
            throw new NotSupportedException();
		}
		/// <summary>
		/// Same mapping as the non-nullable overload, except that a null input passes through as
		/// null.
		/// </summary>
		public static DocumentTypeEnum? Transform(DocumentTypeDataContract? enumDcValue)
		{
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == DocumentTypeDataContract.Procedure) return DocumentTypeEnum.Procedure;
                if (enumDcValue.Value == DocumentTypeDataContract.Proposal) return DocumentTypeEnum.Proposal;
                if (enumDcValue.Value == DocumentTypeDataContract.Solution) return DocumentTypeEnum.Solution;
                if (enumDcValue.Value == DocumentTypeDataContract.Application) return DocumentTypeEnum.Application;
                if (enumDcValue.Value == DocumentTypeDataContract.Message) return DocumentTypeEnum.Message;
                if (enumDcValue.Value == DocumentTypeDataContract.Appendix) return DocumentTypeEnum.Appendix;
                if (enumDcValue.Value == DocumentTypeDataContract.AwardNotice) return DocumentTypeEnum.AwardNotice;
                if (enumDcValue.Value == DocumentTypeDataContract.Event) return DocumentTypeEnum.Event;
                if (enumDcValue.Value == DocumentTypeDataContract.PreliminaryReport) return DocumentTypeEnum.PreliminaryReport;
                if (enumDcValue.Value == DocumentTypeDataContract.FinalReport) return DocumentTypeEnum.FinalReport;
                if (enumDcValue.Value == DocumentTypeDataContract.BiddersList) return DocumentTypeEnum.BiddersList;
                if (enumDcValue.Value == DocumentTypeDataContract.BidsList) return DocumentTypeEnum.BidsList;
                if (enumDcValue.Value == DocumentTypeDataContract.AttestationDocuments) return DocumentTypeEnum.AttestationDocuments;

                // A non-null value that matches no member still throws, so null is the only input
                // that yields null.
                throw new NotSupportedException();
            }
            return null;
		}

        /// <summary>
        /// Converts a contract list into an entity list, keeping item order; a null or empty input
        /// gives null, not an empty list.
        /// </summary>
        public static CommonLibrary.Collections.CustomList<DocumentTypeEnum> Transform(CommonLibrary.SOA.CustomListDataContract<DocumentTypeDataContract> enumDcListValue)
        {
            CommonLibrary.Collections.CustomList<DocumentTypeEnum> documentTypeEnumCustomList = null;

            // Count is checked before the list is built, so an input with zero items takes the
            // same path as a null input.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                documentTypeEnumCustomList = new CommonLibrary.Collections.CustomList<DocumentTypeEnum>();
                // Keeps the paging flag, so a caller can still tell whether more entities exist
                // beyond this page.
                documentTypeEnumCustomList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // The items come from the contract's Items collection, while the emptiness test
                // above uses the contract's own Count.
                foreach (DocumentTypeDataContract documentTypeDataContract in enumDcListValue.Items)
                {
                    // Resolves to the non-nullable overload, so any unknown item throws and the
                    // partly filled list is discarded.
                    documentTypeEnumCustomList.Add(Transform(documentTypeDataContract));
                }
            }
            return documentTypeEnumCustomList;
		}

		/// <summary>
		/// Reverse of the contract-to-entity mapping, again by member name;
		/// DocumentTypeEnum.BidsList becomes DocumentTypeDataContract.BidsList.
		/// </summary>
		public static DocumentTypeDataContract Transform(DocumentTypeEnum enumValue)
		{
            if (enumValue == DocumentTypeEnum.Procedure) return DocumentTypeDataContract.Procedure;
            if (enumValue == DocumentTypeEnum.Proposal) return DocumentTypeDataContract.Proposal;
            if (enumValue == DocumentTypeEnum.Solution) return DocumentTypeDataContract.Solution;
            if (enumValue == DocumentTypeEnum.Application) return DocumentTypeDataContract.Application;
            if (enumValue == DocumentTypeEnum.Message) return DocumentTypeDataContract.Message;
            if (enumValue == DocumentTypeEnum.Appendix) return DocumentTypeDataContract.Appendix;
            if (enumValue == DocumentTypeEnum.AwardNotice) return DocumentTypeDataContract.AwardNotice;
            if (enumValue == DocumentTypeEnum.Event) return DocumentTypeDataContract.Event;
            if (enumValue == DocumentTypeEnum.PreliminaryReport) return DocumentTypeDataContract.PreliminaryReport;
            if (enumValue == DocumentTypeEnum.FinalReport) return DocumentTypeDataContract.FinalReport;
            if (enumValue == DocumentTypeEnum.BiddersList) return DocumentTypeDataContract.BiddersList;
            if (enumValue == DocumentTypeEnum.BidsList) return DocumentTypeDataContract.BidsList;
            if (enumValue == DocumentTypeEnum.AttestationDocuments) return DocumentTypeDataContract.AttestationDocuments;

            // Any entity value not named above, for example an integer cast to the enum, ends
            // here.
            throw new NotSupportedException();
		}
		/// <summary>
		/// A null input returns null, and a non-null value is mapped exactly as in the non-nullable
		/// overload.
		/// </summary>
		public static DocumentTypeDataContract? Transform(DocumentTypeEnum? enumValue)
		{
            if (enumValue.HasValue)
            {
                if (enumValue.Value == DocumentTypeEnum.Procedure) return DocumentTypeDataContract.Procedure;
                if (enumValue.Value == DocumentTypeEnum.Proposal) return DocumentTypeDataContract.Proposal;
                if (enumValue.Value == DocumentTypeEnum.Solution) return DocumentTypeDataContract.Solution;
                if (enumValue.Value == DocumentTypeEnum.Application) return DocumentTypeDataContract.Application;
                if (enumValue.Value == DocumentTypeEnum.Message) return DocumentTypeDataContract.Message;
                if (enumValue.Value == DocumentTypeEnum.Appendix) return DocumentTypeDataContract.Appendix;
                if (enumValue.Value == DocumentTypeEnum.AwardNotice) return DocumentTypeDataContract.AwardNotice;
                if (enumValue.Value == DocumentTypeEnum.Event) return DocumentTypeDataContract.Event;
                if (enumValue.Value == DocumentTypeEnum.PreliminaryReport) return DocumentTypeDataContract.PreliminaryReport;
                if (enumValue.Value == DocumentTypeEnum.FinalReport) return DocumentTypeDataContract.FinalReport;
                if (enumValue.Value == DocumentTypeEnum.BiddersList) return DocumentTypeDataContract.BiddersList;
                if (enumValue.Value == DocumentTypeEnum.BidsList) return DocumentTypeDataContract.BidsList;
                if (enumValue.Value == DocumentTypeEnum.AttestationDocuments) return DocumentTypeDataContract.AttestationDocuments;

                throw new NotSupportedException();
            }
            return null;
		}
        /// <summary>
        /// Wraps converted entity values in a contract list for sending back through the service; a
        /// null or empty input gives null.
        /// </summary>
        public static CommonLibrary.SOA.CustomListDataContract<DocumentTypeDataContract> Transform(CommonLibrary.Collections.CustomList<DocumentTypeEnum> enumList)
        {
            CommonLibrary.SOA.CustomListDataContract<DocumentTypeDataContract> DocumentTypeDataContractList = null;
            if (enumList != null && enumList.Count > 0)
            {
                DocumentTypeDataContractList = new CommonLibrary.SOA.CustomListDataContract<DocumentTypeDataContract>();
                // Items is assigned a fresh list here before the loop adds to it, since the
                // contract keeps its values in this inner collection.
                DocumentTypeDataContractList.Items = new CommonLibrary.Collections.CustomList<DocumentTypeDataContract>();
                // Copied before any items are added, so the flag describes the same page as the
                // source list.
                DocumentTypeDataContractList.HasMoreEntities = enumList.HasMoreEntities;

                // Enumerates the entity list directly, unlike the other direction, which reads
                // through an Items property.
                foreach (DocumentTypeEnum documentTypeEnum in enumList)
                {
                    // Each item goes through the non-nullable overload; with three items of
                    // Procedure, Event and FinalReport, Items ends up holding the three matching
                    // contract members in that order.
                    DocumentTypeDataContractList.Items.Add(Transform(documentTypeEnum));
                }
            }
            // Null whenever the input was null or had a Count of zero; otherwise the populated
            // contract list.
            return DocumentTypeDataContractList;
		}

		# endregion

	
    }
}
