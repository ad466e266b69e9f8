using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    public class CertificatekbServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Outbound batch conversion of certificate records. The base-class helper splits the list
        /// into create and update contracts, and TransformToUpdateAttributeGroup supplies the
        /// attribute group each update item carries.
        /// </summary>
        public static CertificateInfoCUDListDataContract Transform(CommonLibrary.Entities.EntityList<CertificateInfo> list)
        {
            return TransformEntityListToCUDDataContractList<CertificateInfoCUDListDataContract, CertificateInfoCreateDataContract, CertificateInfoUpdateDataContract, CertificateInfo>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Inbound batch conversion of business certificate receivers. The two Transform arguments
        /// resolve by overload to the create-contract and update-contract converters, so those
        /// overloads must exist with matching signatures or this call stops compiling.
        /// </summary>
        public static CommonLibrary.Entities.EntityList<BusinessCertificateReceiver> Transform(BusinessCertificateReceiverCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<BusinessCertificateReceiverCUDListDataContract, BusinessCertificateReceiverCreateDataContract, BusinessCertificateReceiverUpdateDataContract, BusinessCertificateReceiver>(dc, Transform, Transform);
        }

        /// <summary>
        /// Outbound counterpart of the receiver conversion above, using the same update
        /// attribute-group callback as the certificate records.
        /// </summary>
        public static BusinessCertificateReceiverCUDListDataContract Transform(CommonLibrary.Entities.EntityList<BusinessCertificateReceiver> list)
        {
            return TransformEntityListToCUDDataContractList<BusinessCertificateReceiverCUDListDataContract, BusinessCertificateReceiverCreateDataContract, BusinessCertificateReceiverUpdateDataContract, BusinessCertificateReceiver>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Maps each contract name part to the internal member of the same name, matching by name
        /// rather than by numeric value, so the two enums may declare their members in different
        /// orders.
        /// </summary>
        public static DistinguishedNamesEnum Transform(DistinguishedNamesDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case DistinguishedNamesDataContract.CN:
                    return DistinguishedNamesEnum.CN;
                case DistinguishedNamesDataContract.OU1:
                    return DistinguishedNamesEnum.OU1;
                case DistinguishedNamesDataContract.OU2:
                    return DistinguishedNamesEnum.OU2;
                case DistinguishedNamesDataContract.OU__KE__:
                    return DistinguishedNamesEnum.OU__KE__;
                case DistinguishedNamesDataContract.OU__KPC__:
                    return DistinguishedNamesEnum.OU__KPC__;
                case DistinguishedNamesDataContract.OU__KSK__:
                    return DistinguishedNamesEnum.OU__KSK__;
                case DistinguishedNamesDataContract.OU__LP__:
                    return DistinguishedNamesEnum.OU__LP__;
                case DistinguishedNamesDataContract.OU__LRS__:
                    return DistinguishedNamesEnum.OU__LRS__;
                case DistinguishedNamesDataContract.OU__MSP__:
                    return DistinguishedNamesEnum.OU__MSP__;
                case DistinguishedNamesDataContract.OU__MSV__:
                    return DistinguishedNamesEnum.OU__MSV__;
                case DistinguishedNamesDataContract.OU__NM__:
                    return DistinguishedNamesEnum.OU__NM__;
                case DistinguishedNamesDataContract.OU__OSP__:
                    return DistinguishedNamesEnum.OU__OSP__;
                case DistinguishedNamesDataContract.OU__PV__:
                    return DistinguishedNamesEnum.OU__PV__;
                case DistinguishedNamesDataContract.OU__RS__:
                    return DistinguishedNamesEnum.OU__RS__;
                case DistinguishedNamesDataContract.OU__RVS__:
                    return DistinguishedNamesEnum.OU__RVS__;
                case DistinguishedNamesDataContract.OU__SSP__:
                    return DistinguishedNamesEnum.OU__SSP__;
                case DistinguishedNamesDataContract.OU__SUS__:
                    return DistinguishedNamesEnum.OU__SUS__;
                case DistinguishedNamesDataContract.OU__SVS__:
                    return DistinguishedNamesEnum.OU__SVS__;
                case DistinguishedNamesDataContract.OU__UP__:
                    return DistinguishedNamesEnum.OU__UP__;
                case DistinguishedNamesDataContract.OU__XE__:
                    return DistinguishedNamesEnum.OU__XE__;
                case DistinguishedNamesDataContract.O:
                    return DistinguishedNamesEnum.O;
                case DistinguishedNamesDataContract.C:
                    return DistinguishedNamesEnum.C;
            }
            // Any value without a case, such as an undefined numeric cast or a member added to the
            // contract enum but not mapped here, throws instead of falling back to a default, so a
            // new member must be added to all four switches.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Nullable variant: a null input passes through as null rather than throwing, so an
        /// omitted optional field stays unset. A non-null value follows the same mapping and throws
        /// on unmapped values exactly like the non-nullable overload.
        /// </summary>
        public static DistinguishedNamesEnum? Transform(DistinguishedNamesDataContract? enumDcValue)
        {
            if (enumDcValue == null)
                return null;

            switch (enumDcValue.Value)
            {
                case DistinguishedNamesDataContract.CN:
                    return DistinguishedNamesEnum.CN;
                case DistinguishedNamesDataContract.OU1:
                    return DistinguishedNamesEnum.OU1;
                case DistinguishedNamesDataContract.OU2:
                    return DistinguishedNamesEnum.OU2;
                case DistinguishedNamesDataContract.OU__KE__:
                    return DistinguishedNamesEnum.OU__KE__;
                case DistinguishedNamesDataContract.OU__KPC__:
                    return DistinguishedNamesEnum.OU__KPC__;
                case DistinguishedNamesDataContract.OU__KSK__:
                    return DistinguishedNamesEnum.OU__KSK__;
                case DistinguishedNamesDataContract.OU__LP__:
                    return DistinguishedNamesEnum.OU__LP__;
                case DistinguishedNamesDataContract.OU__LRS__:
                    return DistinguishedNamesEnum.OU__LRS__;
                case DistinguishedNamesDataContract.OU__MSP__:
                    return DistinguishedNamesEnum.OU__MSP__;
                case DistinguishedNamesDataContract.OU__MSV__:
                    return DistinguishedNamesEnum.OU__MSV__;
                case DistinguishedNamesDataContract.OU__NM__:
                    return DistinguishedNamesEnum.OU__NM__;
                case DistinguishedNamesDataContract.OU__OSP__:
                    return DistinguishedNamesEnum.OU__OSP__;
                case DistinguishedNamesDataContract.OU__PV__:
                    return DistinguishedNamesEnum.OU__PV__;
                case DistinguishedNamesDataContract.OU__RS__:
                    return DistinguishedNamesEnum.OU__RS__;
                case DistinguishedNamesDataContract.OU__RVS__:
                    return DistinguishedNamesEnum.OU__RVS__;
                case DistinguishedNamesDataContract.OU__SSP__:
                    return DistinguishedNamesEnum.OU__SSP__;
                case DistinguishedNamesDataContract.OU__SUS__:
                    return DistinguishedNamesEnum.OU__SUS__;
                case DistinguishedNamesDataContract.OU__SVS__:
                    return DistinguishedNamesEnum.OU__SVS__;
                case DistinguishedNamesDataContract.OU__UP__:
                    return DistinguishedNamesEnum.OU__UP__;
                case DistinguishedNamesDataContract.OU__XE__:
                    return DistinguishedNamesEnum.OU__XE__;
                case DistinguishedNamesDataContract.O:
                    return DistinguishedNamesEnum.O;
                case DistinguishedNamesDataContract.C:
                    return DistinguishedNamesEnum.C;
            }
            // Reached only for a non-null value that no case matches.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Converts a list of contract name parts. A null or empty input yields null, not an empty
        /// list, so callers must null-check the result. For example, a list of zero items returns
        /// null, while a list holding CN and O returns a two-item list in the same order.
        /// </summary>
        public static CommonLibrary.Collections.CustomList<DistinguishedNamesEnum> Transform(CustomListDataContract<DistinguishedNamesDataContract> enumDcListValue)
        {
            CommonLibrary.Collections.CustomList<DistinguishedNamesEnum> enumList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CommonLibrary.Collections.CustomList<DistinguishedNamesEnum>();
                // Carries the paging flag over so callers can still tell the list is partial. An
                // empty input is returned as null, so its flag is dropped even if it was set.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach(var item in enumDcListValue.Items)
                {
                    // Resolves to the non-nullable overload, so one unmapped item throws
                    // NotSupportedException and aborts the whole list conversion, with no partial
                    // result.
                    enumList.Add(Transform(item));
                }
            }

            return enumList;
        }

        /// <summary>
        /// Reverse mapping, internal to contract. It must stay a mirror of the contract-to-internal
        /// switch so that a value converted in and back out returns unchanged, for example OU__KE__
        /// to OU__KE__ and back.
        /// </summary>
        public static DistinguishedNamesDataContract Transform(DistinguishedNamesEnum enumValue)
        {
            switch (enumValue)
            {
                case DistinguishedNamesEnum.CN:
                    return DistinguishedNamesDataContract.CN;
                case DistinguishedNamesEnum.OU1:
                    return DistinguishedNamesDataContract.OU1;
                case DistinguishedNamesEnum.OU2:
                    return DistinguishedNamesDataContract.OU2;
                case DistinguishedNamesEnum.OU__KE__:
                    return DistinguishedNamesDataContract.OU__KE__;
                case DistinguishedNamesEnum.OU__KPC__:
                    return DistinguishedNamesDataContract.OU__KPC__;
                case DistinguishedNamesEnum.OU__KSK__:
                    return DistinguishedNamesDataContract.OU__KSK__;
                case DistinguishedNamesEnum.OU__LP__:
                    return DistinguishedNamesDataContract.OU__LP__;
                case DistinguishedNamesEnum.OU__LRS__:
                    return DistinguishedNamesDataContract.OU__LRS__;
                case DistinguishedNamesEnum.OU__MSP__:
                    return DistinguishedNamesDataContract.OU__MSP__;
                case DistinguishedNamesEnum.OU__MSV__:
                    return DistinguishedNamesDataContract.OU__MSV__;
                case DistinguishedNamesEnum.OU__NM__:
                    return DistinguishedNamesDataContract.OU__NM__;
                case DistinguishedNamesEnum.OU__OSP__:
                    return DistinguishedNamesDataContract.OU__OSP__;
                case DistinguishedNamesEnum.OU__PV__:
                    return DistinguishedNamesDataContract.OU__PV__;
                case DistinguishedNamesEnum.OU__RS__:
                    return DistinguishedNamesDataContract.OU__RS__;
                case DistinguishedNamesEnum.OU__RVS__:
                    return DistinguishedNamesDataContract.OU__RVS__;
                case DistinguishedNamesEnum.OU__SSP__:
                    return DistinguishedNamesDataContract.OU__SSP__;
                case DistinguishedNamesEnum.OU__SUS__:
                    return DistinguishedNamesDataContract.OU__SUS__;
                case DistinguishedNamesEnum.OU__SVS__:
                    return DistinguishedNamesDataContract.OU__SVS__;
                case DistinguishedNamesEnum.OU__UP__:
                    return DistinguishedNamesDataContract.OU__UP__;
                case DistinguishedNamesEnum.OU__XE__:
                    return DistinguishedNamesDataContract.OU__XE__;
                case DistinguishedNamesEnum.O:
                    return DistinguishedNamesDataContract.O;
                case DistinguishedNamesEnum.C:
                    return DistinguishedNamesDataContract.C;
            }
            // Unmapped internal values throw, so a member present only in the internal enum cannot
            // be sent out silently.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Nullable reverse mapping: null passes through as null, and any other value uses the same
        /// member-by-name mapping as the non-nullable overload.
        /// </summary>
        public static DistinguishedNamesDataContract? Transform(DistinguishedNamesEnum? enumValue)
        {
            if (enumValue == null)
                return null;

            switch (enumValue.Value)
            {
                case DistinguishedNamesEnum.CN:
                    return DistinguishedNamesDataContract.CN;
                case DistinguishedNamesEnum.OU1:
                    return DistinguishedNamesDataContract.OU1;
                case DistinguishedNamesEnum.OU2:
                    return DistinguishedNamesDataContract.OU2;
                case DistinguishedNamesEnum.OU__KE__:
                    return DistinguishedNamesDataContract.OU__KE__;
                case DistinguishedNamesEnum.OU__KPC__:
                    return DistinguishedNamesDataContract.OU__KPC__;
                case DistinguishedNamesEnum.OU__KSK__:
                    return DistinguishedNamesDataContract.OU__KSK__;
                case DistinguishedNamesEnum.OU__LP__:
                    return DistinguishedNamesDataContract.OU__LP__;
                case DistinguishedNamesEnum.OU__LRS__:
                    return DistinguishedNamesDataContract.OU__LRS__;
                case DistinguishedNamesEnum.OU__MSP__:
                    return DistinguishedNamesDataContract.OU__MSP__;
                case DistinguishedNamesEnum.OU__MSV__:
                    return DistinguishedNamesDataContract.OU__MSV__;
                case DistinguishedNamesEnum.OU__NM__:
                    return DistinguishedNamesDataContract.OU__NM__;
                case DistinguishedNamesEnum.OU__OSP__:
                    return DistinguishedNamesDataContract.OU__OSP__;
                case DistinguishedNamesEnum.OU__PV__:
                    return DistinguishedNamesDataContract.OU__PV__;
                case DistinguishedNamesEnum.OU__RS__:
                    return DistinguishedNamesDataContract.OU__RS__;
                case DistinguishedNamesEnum.OU__RVS__:
                    return DistinguishedNamesDataContract.OU__RVS__;
                case DistinguishedNamesEnum.OU__SSP__:
                    return DistinguishedNamesDataContract.OU__SSP__;
                case DistinguishedNamesEnum.OU__SUS__:
                    return DistinguishedNamesDataContract.OU__SUS__;
                case DistinguishedNamesEnum.OU__SVS__:
                    return DistinguishedNamesDataContract.OU__SVS__;
                case DistinguishedNamesEnum.OU__UP__:
                    return DistinguishedNamesDataContract.OU__UP__;
                case DistinguishedNamesEnum.OU__XE__:
                    return DistinguishedNamesDataContract.OU__XE__;
                case DistinguishedNamesEnum.O:
                    return DistinguishedNamesDataContract.O;
                case DistinguishedNamesEnum.C:
                    return DistinguishedNamesDataContract.C;
            }
            throw new System.NotSupportedException();
        }
    }
}
