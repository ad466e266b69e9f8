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
		/// Maps a data contract document type to the business enum by member name, one case per
		/// member, so the two enums may differ in their numeric values. The four single-value
		/// mappings must list the same members, or a round trip will throw.
		/// </summary>
		public static DocumentTypeEnum Transform(DocumentTypeDataContract enumDcValue)
		{
            if (enumDcValue == DocumentTypeDataContract.Bi) return DocumentTypeEnum.Bi;
            if (enumDcValue == DocumentTypeDataContract.Param) return DocumentTypeEnum.Param;
            if (enumDcValue == DocumentTypeDataContract.Fbi) return DocumentTypeEnum.Fbi;
            if (enumDcValue == DocumentTypeDataContract.Budget) return DocumentTypeEnum.Budget;
            if (enumDcValue == DocumentTypeDataContract.Q32) return DocumentTypeEnum.Q32;
            if (enumDcValue == DocumentTypeDataContract.Q29) return DocumentTypeEnum.Q29;
            if (enumDcValue == DocumentTypeDataContract.Q31) return DocumentTypeEnum.Q31;
            if (enumDcValue == DocumentTypeDataContract.Q33) return DocumentTypeEnum.Q33;
            if (enumDcValue == DocumentTypeDataContract.Debug) return DocumentTypeEnum.Debug;
            if (enumDcValue == DocumentTypeDataContract.SpecialistNote) return DocumentTypeEnum.SpecialistNote;
            if (enumDcValue == DocumentTypeDataContract.SpecialistProposal) return DocumentTypeEnum.SpecialistProposal;
            if (enumDcValue == DocumentTypeDataContract.IdData) return DocumentTypeEnum.IdData;
            if (enumDcValue == DocumentTypeDataContract.FlowData) return DocumentTypeEnum.FlowData;

            // Reached for any value without a case above, including a member added to the data
            // contract enum later or an integer cast to the enum that names no member. Every new
            // member needs a line here and in the three other single-value mappings.
            throw new NotSupportedException();
		}
		public static DocumentTypeEnum? Transform(DocumentTypeDataContract? enumDcValue)
		{
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == DocumentTypeDataContract.Bi) return DocumentTypeEnum.Bi;
                if (enumDcValue.Value == DocumentTypeDataContract.Param) return DocumentTypeEnum.Param;
                if (enumDcValue.Value == DocumentTypeDataContract.Fbi) return DocumentTypeEnum.Fbi;
                if (enumDcValue.Value == DocumentTypeDataContract.Budget) return DocumentTypeEnum.Budget;
                if (enumDcValue.Value == DocumentTypeDataContract.Q32) return DocumentTypeEnum.Q32;
                if (enumDcValue.Value == DocumentTypeDataContract.Q29) return DocumentTypeEnum.Q29;
                if (enumDcValue.Value == DocumentTypeDataContract.Q31) return DocumentTypeEnum.Q31;
                if (enumDcValue.Value == DocumentTypeDataContract.Q33) return DocumentTypeEnum.Q33;
                if (enumDcValue.Value == DocumentTypeDataContract.Debug) return DocumentTypeEnum.Debug;
                if (enumDcValue.Value == DocumentTypeDataContract.SpecialistNote) return DocumentTypeEnum.SpecialistNote;
                if (enumDcValue.Value == DocumentTypeDataContract.SpecialistProposal) return DocumentTypeEnum.SpecialistProposal;
                if (enumDcValue.Value == DocumentTypeDataContract.IdData) return DocumentTypeEnum.IdData;
                if (enumDcValue.Value == DocumentTypeDataContract.FlowData) return DocumentTypeEnum.FlowData;

                // An unmapped value throws here just as in the non-nullable overload; only a
                // missing value maps to null.
                throw new NotSupportedException();
            }
            return null;
		}

        /// <summary>
        /// Converts an incoming service list to a business list, keeping its more-results flag.
        /// </summary>
        public static CommonLibrary.Collections.CustomList<DocumentTypeEnum> Transform(CommonLibrary.SOA.CustomListDataContract<DocumentTypeDataContract> enumDcListValue)
        {
            CommonLibrary.Collections.CustomList<DocumentTypeEnum> documentTypeEnumCustomList = null;

            // A null list and an empty list both come back as null, never as an empty list, so
            // callers must null-check the result even when they passed an empty list. The
            // more-results flag of an empty input is therefore dropped.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                documentTypeEnumCustomList = new CommonLibrary.Collections.CustomList<DocumentTypeEnum>();
                // The flag is copied before the items, so a page that was truncated by the service
                // stays marked as having more results after conversion.
                documentTypeEnumCustomList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (DocumentTypeDataContract documentTypeDataContract in enumDcListValue.Items)
                {
                    // Each item goes through the non-nullable overload, so a value with no
                    // matching case throws NotSupportedException and the whole list conversion
                    // fails rather than skipping that item.
                    documentTypeEnumCustomList.Add(Transform(documentTypeDataContract));
                }
            }
            return documentTypeEnumCustomList;
		}

		/// <summary>
		/// Reverse of the mapping above, business enum to data contract. Keep the cases in step
		/// with it so that every business value can be sent back over the service.
		/// </summary>
		public static DocumentTypeDataContract Transform(DocumentTypeEnum enumValue)
		{
            if (enumValue == DocumentTypeEnum.Bi) return DocumentTypeDataContract.Bi;
            if (enumValue == DocumentTypeEnum.Param) return DocumentTypeDataContract.Param;
            if (enumValue == DocumentTypeEnum.Fbi) return DocumentTypeDataContract.Fbi;
            if (enumValue == DocumentTypeEnum.Budget) return DocumentTypeDataContract.Budget;
            if (enumValue == DocumentTypeEnum.Q32) return DocumentTypeDataContract.Q32;
            if (enumValue == DocumentTypeEnum.Q29) return DocumentTypeDataContract.Q29;
            if (enumValue == DocumentTypeEnum.Q31) return DocumentTypeDataContract.Q31;
            if (enumValue == DocumentTypeEnum.Q33) return DocumentTypeDataContract.Q33;
            if (enumValue == DocumentTypeEnum.Debug) return DocumentTypeDataContract.Debug;
            if (enumValue == DocumentTypeEnum.SpecialistNote) return DocumentTypeDataContract.SpecialistNote;
            if (enumValue == DocumentTypeEnum.SpecialistProposal) return DocumentTypeDataContract.SpecialistProposal;
            if (enumValue == DocumentTypeEnum.IdData) return DocumentTypeDataContract.IdData;
            if (enumValue == DocumentTypeEnum.FlowData) return DocumentTypeDataContract.FlowData;

            // Reached for a business value with no data contract counterpart; it throws rather
            // than send an undefined value over the wire.
            throw new NotSupportedException();
		}
		public static DocumentTypeDataContract? Transform(DocumentTypeEnum? enumValue)
		{
            if (enumValue.HasValue)
            {
                if (enumValue.Value == DocumentTypeEnum.Bi) return DocumentTypeDataContract.Bi;
                if (enumValue.Value == DocumentTypeEnum.Param) return DocumentTypeDataContract.Param;
                if (enumValue.Value == DocumentTypeEnum.Fbi) return DocumentTypeDataContract.Fbi;
                if (enumValue.Value == DocumentTypeEnum.Budget) return DocumentTypeDataContract.Budget;
                if (enumValue.Value == DocumentTypeEnum.Q32) return DocumentTypeDataContract.Q32;
                if (enumValue.Value == DocumentTypeEnum.Q29) return DocumentTypeDataContract.Q29;
                if (enumValue.Value == DocumentTypeEnum.Q31) return DocumentTypeDataContract.Q31;
                if (enumValue.Value == DocumentTypeEnum.Q33) return DocumentTypeDataContract.Q33;
                if (enumValue.Value == DocumentTypeEnum.Debug) return DocumentTypeDataContract.Debug;
                if (enumValue.Value == DocumentTypeEnum.SpecialistNote) return DocumentTypeDataContract.SpecialistNote;
                if (enumValue.Value == DocumentTypeEnum.SpecialistProposal) return DocumentTypeDataContract.SpecialistProposal;
                if (enumValue.Value == DocumentTypeEnum.IdData) return DocumentTypeDataContract.IdData;
                if (enumValue.Value == DocumentTypeEnum.FlowData) return DocumentTypeDataContract.FlowData;

                throw new NotSupportedException();
            }
            return null;
		}
        /// <summary>
        /// Converts a business list to a service list for sending, keeping its more-results flag.
        /// </summary>
        public static CommonLibrary.SOA.CustomListDataContract<DocumentTypeDataContract> Transform(CommonLibrary.Collections.CustomList<DocumentTypeEnum> enumList)
        {
            CommonLibrary.SOA.CustomListDataContract<DocumentTypeDataContract> DocumentTypeDataContractList = null;
            // As in the inbound direction, a null or empty list yields null rather than an empty
            // data contract, and the more-results flag of an empty input is lost.
            if (enumList != null && enumList.Count > 0)
            {
                DocumentTypeDataContractList = new CommonLibrary.SOA.CustomListDataContract<DocumentTypeDataContract>();
                // Items starts out unset on a new data contract list, so it is assigned here
                // before anything is added; the loop below relies on it being non-null.
                DocumentTypeDataContractList.Items = new CommonLibrary.Collections.CustomList<DocumentTypeDataContract>();
                DocumentTypeDataContractList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (DocumentTypeEnum documentTypeEnum in enumList)
                {
                    DocumentTypeDataContractList.Items.Add(Transform(documentTypeEnum));
                }
            }
            return DocumentTypeDataContractList;
		}

		# endregion

	
    }
}
