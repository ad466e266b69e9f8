using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Adapter between web-service data contracts and internal entity types. The conversion method
    /// shown here is static and uses no state from the base adapter.
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a field type received through the web service onto the internal field type of the
        /// same name. The mapping goes by member name, never by numeric value, so the two enums may
        /// number their members differently. A null input gives null. A value that has a member
        /// here but no branch below throws rather than being passed through.
        /// </summary>
        public static ContractDetailModificationDetailFieldTypeEnum? Transform(ContractDetailModificationDetailFieldTypeDataContract? enumDcValue)
        {
            // An absent field type is not an error. It skips every comparison and returns null at
            // the end, so callers get an empty result instead of an exception.
            if (enumDcValue.HasValue)
            {
                // Each test compares the enum's underlying value. If two data-contract members
                // ever shared a number, the first branch listed would win for both. With distinct
                // numbers, the order of these branches has no effect on the result.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BusinessAreaId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BusinessAreaId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BusinessAreaName)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BusinessAreaName;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ExunitId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ExunitId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ExunitName)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ExunitName;
                }
                // ExecutionCountryCode, ExecutionCountry and the later ExecutionCountryId are
                // three separate members, and each is carried over on its own.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ExecutionCountryCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ExecutionCountryCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ExecutionCountry)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ExecutionCountry;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ExecutionPlace)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ExecutionPlace;
                }
                // DeliveryCountryCode, DeliveryCountry and the later DeliveryCountryId likewise
                // map one to one.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DeliveryCountryCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DeliveryCountryCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DeliveryCountry)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DeliveryCountry;
                }
                // CpvCode, CpvName, CpvId and Cpv2Id through Cpv5Id are all distinct field types.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.CpvCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.CpvCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.CpvName)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.CpvName;
                }
                // SourceInstitutionId here and SourceinstitutionId further down are separate
                // members in both enums, differing only in the case of one letter. Each maps to
                // its own counterpart, so neither may be merged into the other.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SourceInstitutionId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SourceInstitutionId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SourceInstitution)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SourceInstitution;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.OriginTypeCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.OriginTypeCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.OriginType)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.OriginType;
                }
                // CreationDate and the later CreateDate are separate members and map separately.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.CreationDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.CreationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ArchiveDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ArchiveDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ModifyDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ModifyDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SignedDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SignedDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AllowCommunicationPartner)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AllowCommunicationPartner;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NutsBeCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NutsBeCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NutsBeName)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NutsBeName;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NutsCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NutsCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NutsName)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NutsName;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DueDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DueDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Archived)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Archived;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.OriginFlowDescription)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.OriginFlowDescription;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.OriginId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.OriginId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsDirectContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IsDirectContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NutsIIcode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NutsIIcode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NutsIIname)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NutsIIname;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsUeFunded)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IsUeFunded;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsOffline)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IsOffline;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsXmlImport)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IsXmlImport;
                }
                // The counters come in pairs, one ending in AllContract and one in Local. Each
                // half of a pair maps only to the internal member with the same suffix.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfTendersAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfTendersAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfNonNationalTendersAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfNonNationalTendersAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfConcurrentsAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfConcurrentsAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfRetractedConcurrentsAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfRetractedConcurrentsAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfNonPortugueseConcurrentsAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfNonPortugueseConcurrentsAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfExcludedConcurrentsAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfExcludedConcurrentsAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfNonNationalExcludedConcurrentsAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfNonNationalExcludedConcurrentsAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AmountWithVatAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AmountWithVatAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AmountWithoutVatAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AmountWithoutVatAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BasePriceWithoutVatAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BasePriceWithoutVatAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AmountWithVatLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AmountWithVatLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AmountWithoutVatLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AmountWithoutVatLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.BasePriceWithoutVatLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.BasePriceWithoutVatLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfTendersLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfTendersLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfNonNationalTendersLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfNonNationalTendersLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfConcurrentsLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfConcurrentsLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfRetractedConcurrentsLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfRetractedConcurrentsLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfNonPortugueseConcurrentsLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfNonPortugueseConcurrentsLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfExcludedConcurrentsLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfExcludedConcurrentsLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfNonNationalExcludedConcurrentsLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfNonNationalExcludedConcurrentsLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfArchivedTendersLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfArchivedTendersLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfArchivedTendersAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfArchivedTendersAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfDisqualifiedLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfDisqualifiedLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfDisqualifiedAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfDisqualifiedAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfExcludedLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfExcludedLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfExcludedAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfExcludedAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfPresentedNotAdmittedTendersLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfPresentedNotAdmittedTendersLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfPresentedNotAdmittedTendersAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfPresentedNotAdmittedTendersAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfExcludedTendersLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfExcludedTendersLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfExcludedTendersAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfExcludedTendersAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfRetractedConcurrentBeforeDeadlineLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfRetractedConcurrentBeforeDeadlineLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfRetractedConcurrentBeforeDeadlineAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfRetractedConcurrentBeforeDeadlineAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfRetractedConcurrentAfterDeadlineLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfRetractedConcurrentAfterDeadlineLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NumberOfRetractedConcurrentAfterDeadlineAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NumberOfRetractedConcurrentAfterDeadlineAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProposalSignedDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProposalSignedDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.TenderDeadlineDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.TenderDeadlineDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.TenderPublicationDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.TenderPublicationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.CurrentActivityTypeId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.CurrentActivityTypeId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.CurrentActivityType)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.CurrentActivityType;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.CountryId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.CountryId;
                }
                // Version and the later RowVersion are separate members and are not
                // interchangeable here.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Version)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Version;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractDetailStateId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractDetailStateId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractIdDetailOrigin)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractIdDetailOrigin;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SupplierNumber)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SupplierNumber;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsPreContractDetail)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IsPreContractDetail;
                }
                // XAttribute1 to XAttribute5 sit here; XAttribute6 to XAttribute23 follow further
                // down. Each number maps to the internal member with the same number.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute1)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute1;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute2)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute2;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute3)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute3;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute4)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute4;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute5)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute5;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Title)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Title;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Description)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Description;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ContractTypeId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ContractTypeId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.CpvId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.CpvId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AuctionBaseId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AuctionBaseId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AuctionBaseStateId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AuctionBaseStateId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ExternalReference)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ExternalReference;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.DeliveryCountryId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.DeliveryCountryId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ExecutionCountryId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ExecutionCountryId;
                }
                // Distinct from SourceInstitutionId above: the names differ in the case of the
                // "i", and each keeps its own internal value.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SourceinstitutionId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SourceinstitutionId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.OriginTypeId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.OriginTypeId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NutsBeId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NutsBeId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.NutsId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.NutsId;
                }
                // Separate from CreationDate above; each has its own internal counterpart.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.CreateDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.CreateDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AllowSyncWithContractSurvey)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AllowSyncWithContractSurvey;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IntrastatValidated)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IntrastatValidated;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsLocked)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IsLocked;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsPreviousProcedureDialog)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IsPreviousProcedureDialog;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PrepaymentRate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PrepaymentRate;
                }
                // The SysData members mirror many plain members, such as AmountWithVatLocal. They
                // are distinct field types and map only to the internal SysData member of the same
                // name, never to the plain one.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataAmountWithVatLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataAmountWithVatLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataAmountWithVatAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataAmountWithVatAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataBasePriceWithoutTaxAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataBasePriceWithoutTaxAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataBasePriceWithoutTaxLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataBasePriceWithoutTaxLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfConcurrentsAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfConcurrentsAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfConcurrentsLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfConcurrentsLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfExcludedConcurrentsAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfExcludedConcurrentsAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfExcludedConcurrentsLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfExcludedConcurrentsLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfNonNationalConcurrentsAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfNonNationalConcurrentsAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfNonNationalConcurrentsLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfNonNationalConcurrentsLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfNonNationalExcludedConcurrentsAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfNonNationalExcludedConcurrentsAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfNonNationalExcludedConcurrentsLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfNonNationalExcludedConcurrentsLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfNonNationalTendersAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfNonNationalTendersAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfNonNationalTendersLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfNonNationalTendersLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfNonPortugueseConcurrentsAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfNonPortugueseConcurrentsAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfNonPortugueseConcurrentsLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfNonPortugueseConcurrentsLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfRetractedConcurrentsAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfRetractedConcurrentsAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfRetractedConcurrentsLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfRetractedConcurrentsLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfTendersAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfTendersAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfTendersLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfTendersLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataAmountWithoutVatAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataAmountWithoutVatAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataAmountWithoutVatLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataAmountWithoutVatLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfArchivedTendersAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfArchivedTendersAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfArchivedTendersLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfArchivedTendersLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfDisqualifiedAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfDisqualifiedAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfDisqualifiedLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfDisqualifiedLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfExcludedAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfExcludedAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfExcludedLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfExcludedLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfExcludedTendersAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfExcludedTendersAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfExcludedTendersLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfExcludedTendersLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfPresentedNotAdmittedTendersAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfPresentedNotAdmittedTendersAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfPresentedNotAdmittedTendersLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfPresentedNotAdmittedTendersLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfRetractedConcurrentAfterDeadlineAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfRetractedConcurrentAfterDeadlineAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfRetractedConcurrentAfterDeadlineLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfRetractedConcurrentAfterDeadlineLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfRetractedConcurrentBeforeDeadlineAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfRetractedConcurrentBeforeDeadlineAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataNumberOfRetractedConcurrentBeforeDeadlineLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataNumberOfRetractedConcurrentBeforeDeadlineLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataProposalSignedDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataProposalSignedDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataPublicationDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataPublicationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataTenderDeadlineDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataTenderDeadlineDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SubLocality)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SubLocality;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProposalDueDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProposalDueDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProposalAmountWithoutVatLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProposalAmountWithoutVatLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProposalAmountWithoutVatAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProposalAmountWithoutVatAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataProposalAmountWithoutVatLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataProposalAmountWithoutVatLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataProposalAmountWithoutVatAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataProposalAmountWithoutVatAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IntrastatSubmitedCount)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IntrastatSubmitedCount;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IntrastatSuppliers)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IntrastatSuppliers;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PurchasersList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PurchasersList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AwardProcedureDateWaitTimeInDaysLocal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AwardProcedureDateWaitTimeInDaysLocal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AwardProcedureDateWaitTimeInDaysAllContract)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AwardProcedureDateWaitTimeInDaysAllContract;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SusbcontractingWaitTimeInDays)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SusbcontractingWaitTimeInDays;
                }
                // Continues the numbered XAttribute series begun above, again one to one by
                // number.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute6)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute6;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute7)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute7;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute8)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute8;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute9)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute9;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute10)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute10;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute11)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute11;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute12)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute12;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute13)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute13;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute14)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute14;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute15)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute15;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute16)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute16;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute17)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute17;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute18)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute18;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute19)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute19;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute20)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute20;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute21)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute21;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute22)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute22;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.XAttribute23)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.XAttribute23;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.CopyAttachments)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.CopyAttachments;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.CopyLineItems)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.CopyLineItems;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.CopyRequirements)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.CopyRequirements;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.CopySelectionCriteria)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.CopySelectionCriteria;
                }
                // The Gp members map one to one by name, like all the others.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpApprovalBaseTypeCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpApprovalBaseTypeCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpApprovalBaseTypeId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpApprovalBaseTypeId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpApprovalNumber)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpApprovalNumber;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpApprovalTypeCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpApprovalTypeCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpApprovalTypeId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpApprovalTypeId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpCandidateName)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpCandidateName;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpCandidateNif)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpCandidateNif;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpCandidatePromoterName)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpCandidatePromoterName;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpCandidatePromoterNif)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpCandidatePromoterNif;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpDateSentNoApprovalRgpd)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpDateSentNoApprovalRgpd;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpFundCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpFundCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpFundId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpFundId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpOperationInternalCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpOperationInternalCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpOperationName)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpOperationName;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpOperationNumber)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpOperationNumber;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpOperationProgramCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpOperationProgramCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpOperationProgramId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpOperationProgramId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpOrganizationId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpOrganizationId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpOrganizationName)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpOrganizationName;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpOrganizationNif)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpOrganizationNif;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpProgramCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpProgramCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpProgramId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpProgramId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpProjectNumber)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpProjectNumber;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpRegionCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpRegionCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpRegionId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpRegionId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.GpSentNoApprovalRgpd)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.GpSentNoApprovalRgpd;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IsTribal)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IsTribal;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LocalityCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LocalityCode;
                }
                // Members with a trailing 2 are separate from the plain ones; LocalityCode2 does
                // not fall back to LocalityCode.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LocalityCode2)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LocalityCode2;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LocalityId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LocalityId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LocalityId2)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LocalityId2;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LocalityName)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LocalityName;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.LocalityName2)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.LocalityName2;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ModalityCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ModalityCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ModalityDescription)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ModalityDescription;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ModalityId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ModalityId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.OriginReferenceRelation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.OriginReferenceRelation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProjectStartDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProjectStartDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ReferenceRelation)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ReferenceRelation;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.RegionsList)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.RegionsList;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.RepeatProgramCodeFromOperationProgramCode)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.RepeatProgramCodeFromOperationProgramCode;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.RepeatProgramIdFromOperationProgramId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.RepeatProgramIdFromOperationProgramId;
                }
                // Kept apart from Version above, with its own internal value.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.RowVersion)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.RowVersion;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataTenderPublicationDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataTenderPublicationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AwardPublicationReferenceNumber)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AwardPublicationReferenceNumber;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.RequestPublicationReferenceNumber)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.RequestPublicationReferenceNumber;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PublicationCountry)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PublicationCountry;
                }
                // The numbered Country, Cpv, ProcedureTypeId, PublicationCountry and
                // AwardPublicationReferenceNumber members each map to the internal member with the
                // same number. The unnumbered member is not a substitute for any of them.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Country2Id)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Country2Id;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Country3Id)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Country3Id;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Country4Id)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Country4Id;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Country5Id)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Country5Id;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Cpv2Id)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Cpv2Id;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Cpv3Id)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Cpv3Id;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Cpv4Id)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Cpv4Id;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.Cpv5Id)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.Cpv5Id;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProcedureTypeId)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProcedureTypeId;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProcedureTypeId2)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProcedureTypeId2;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProcedureTypeId3)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProcedureTypeId3;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProcedureTypeId4)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProcedureTypeId4;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.ProcedureTypeId5)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.ProcedureTypeId5;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataProposalPublicationDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataProposalPublicationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AllowSyncWithAppealProcess)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AllowSyncWithAppealProcess;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataAwardPublicationDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataAwardPublicationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataAwardPublicationEventNumber)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataAwardPublicationEventNumber;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataAwardPublicationReferenceNumber)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataAwardPublicationReferenceNumber;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataRequestPublicationDate)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataRequestPublicationDate;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataRequestPublicationEventNumber)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataRequestPublicationEventNumber;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.SysDataRequestPublicationReferenceNumber)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.SysDataRequestPublicationReferenceNumber;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.IntrastatSuppliersCountries)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.IntrastatSuppliersCountries;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PublicationCountry2)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PublicationCountry2;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PublicationCountry3)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PublicationCountry3;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PublicationCountry4)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PublicationCountry4;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.PublicationCountry5)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.PublicationCountry5;
                }
                // The series stops at 4. A higher number added to the data contract would reach
                // the exception below until it gets a branch.
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AwardPublicationReferenceNumber2)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AwardPublicationReferenceNumber2;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AwardPublicationReferenceNumber3)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AwardPublicationReferenceNumber3;
                }
                if (enumDcValue.Value == ContractDetailModificationDetailFieldTypeDataContract.AwardPublicationReferenceNumber4)
                {
                    return ContractDetailModificationDetailFieldTypeEnum.AwardPublicationReferenceNumber4;
                }
                // Reached by any value that no branch above matches. This covers a data-contract
                // member added without a branch here, and a raw number cast into the data-contract
                // enum that names no member. Throwing here keeps an unknown field type from being
                // stored as some other field. A new member must get its own branch above, or calls
                // with it will fail.
                throw new NotSupportedException();
            }
            // Only reached when the input has no value. Every non-null input either returns inside
            // the block above or throws.
            return null;
        }
    }
}
