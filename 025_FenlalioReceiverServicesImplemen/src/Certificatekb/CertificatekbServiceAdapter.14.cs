using System;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Services.Implementation;
using Fenlalio.Receiver.Entities.Certificatekb;
using EntityDataContract = Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    /// <summary>
    /// Static converters between the business enums in Entities.Certificatekb and their data
    /// contract twins in the service contracts. Each pair of enums is mapped member by member by
    /// name, never by numeric value, so the two enums may number their members differently without
    /// breaking the mapping. Adding a member to either enum needs a matching case in every switch
    /// below for that enum. Otherwise the new value throws NotSupportedException at run time,
    /// because nothing checks this when the code is compiled.
    /// </summary>
    public class CertificatekbServiceAdapter : CommonLibrary.SOA.ServiceAdapterBase
    {
        #region ExpressionRuleEnum and its data contract equivalent

        /// <summary>
        /// Transform ExpressionRuleEnum to equivalent DatatContract value
        /// </summary>
        /// <param name="enumValue">ExpressionRuleEnum enum value</param>
        /// <returns>EntityDataContract.ExpressionRuleDataContrac enum value</returns>
        public static EntityDataContract.ExpressionRuleDataContract Transform (Entities.Certificatekb.ExpressionRuleEnum enumValue)
        {
            // Each business rule kind maps to the data contract member of the same name. A value
            // outside the listed cases, such as an integer cast to the enum, falls through to the
            // throw below.
            switch(enumValue)
            {
                case Entities.Certificatekb.ExpressionRuleEnum.CSharp:
                    return EntityDataContract.ExpressionRuleDataContract.CSharp;
                case Entities.Certificatekb.ExpressionRuleEnum.SqlExpression:
                    return EntityDataContract.ExpressionRuleDataContract.SqlExpression;
                case Entities.Certificatekb.ExpressionRuleEnum.WebService:
                    return EntityDataContract.ExpressionRuleDataContract.WebService;
                case Entities.Certificatekb.ExpressionRuleEnum.LoggingEntityErrorCode:
                    return EntityDataContract.ExpressionRuleDataContract.LoggingEntityErrorCode;
                case Entities.Certificatekb.ExpressionRuleEnum.QualifyiedCertificate_Class:
                    return EntityDataContract.ExpressionRuleDataContract.QualifyiedCertificate_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.TechnicalGuidelines2_Class:
                    return EntityDataContract.ExpressionRuleDataContract.TechnicalGuidelines2_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.TechnicalGuidelines3_Class:
                    return EntityDataContract.ExpressionRuleDataContract.TechnicalGuidelines3_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.RahmenvertragLieteranten_Class:
                    return EntityDataContract.ExpressionRuleDataContract.RahmenvertragLieteranten_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.AuthenticationForYourCompetietor_Class:
                    return EntityDataContract.ExpressionRuleDataContract.AuthenticationForYourCompetietor_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.ContractDateCheck_Class:
                    return EntityDataContract.ExpressionRuleDataContract.ContractDateCheck_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.NoExistingCertificate_Class:
                    return EntityDataContract.ExpressionRuleDataContract.NoExistingCertificate_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.NoExistingCertificate2_Class:
                    return EntityDataContract.ExpressionRuleDataContract.NoExistingCertificate2_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.QES_Class:
                    return EntityDataContract.ExpressionRuleDataContract.QES_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.EmailTransfercode_Class:
                    return EntityDataContract.ExpressionRuleDataContract.EmailTransfercode_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.IndependentT_Class:
                    return EntityDataContract.ExpressionRuleDataContract.IndependentT_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.PreventDoubleConnection_Class:
                    return EntityDataContract.ExpressionRuleDataContract.PreventDoubleConnection_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.OneQESPerCompany_Class:
                    return EntityDataContract.ExpressionRuleDataContract.OneQESPerCompany_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.OneQESCPerCompany_Class:
                    return EntityDataContract.ExpressionRuleDataContract.OneQESCPerCompany_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.PersonalDataForYouCertificate_Class:
                    return EntityDataContract.ExpressionRuleDataContract.PersonalDataForYouCertificate_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.AdditionalCriteria_Class:
                    return EntityDataContract.ExpressionRuleDataContract.AdditionalCriteria_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.Qualification_Class:
                    return EntityDataContract.ExpressionRuleDataContract.Qualification_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.Job_Class:
                    return EntityDataContract.ExpressionRuleDataContract.Job_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.Scope_Class:
                    return EntityDataContract.ExpressionRuleDataContract.Scope_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.ListOfGroup_Class:
                    return EntityDataContract.ExpressionRuleDataContract.ListOfGroup_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.Sign2018_Class:
                    return EntityDataContract.ExpressionRuleDataContract.Sign2018_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.Certificate_Class:
                    return EntityDataContract.ExpressionRuleDataContract.Certificate_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.Privacy_Class:
                    return EntityDataContract.ExpressionRuleDataContract.Privacy_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.CommercialLicence_Class:
                    return EntityDataContract.ExpressionRuleDataContract.CommercialLicence_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.AdditionalStepRequired_Class:
                    return EntityDataContract.ExpressionRuleDataContract.AdditionalStepRequired_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.NoAdditionalStepRequired_Class:
                    return EntityDataContract.ExpressionRuleDataContract.NoAdditionalStepRequired_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.MobileTAN_Class:
                    return EntityDataContract.ExpressionRuleDataContract.MobileTAN_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.MobileTAN_1vs2_Class:
                    return EntityDataContract.ExpressionRuleDataContract.MobileTAN_1vs2_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.Verifying_Class:
                    return EntityDataContract.ExpressionRuleDataContract.Verifying_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.Transactionnumber_Class:
                    return EntityDataContract.ExpressionRuleDataContract.Transactionnumber_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.Applicant_Class:
                    return EntityDataContract.ExpressionRuleDataContract.Applicant_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.Identification_24_Class:
                    return EntityDataContract.ExpressionRuleDataContract.Identification_24_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.CompanyName_Class:
                    return EntityDataContract.ExpressionRuleDataContract.CompanyName_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.MobileTAN_Validate_Class:
                    return EntityDataContract.ExpressionRuleDataContract.MobileTAN_Validate_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.MobileTAN_Second_Class:
                    return EntityDataContract.ExpressionRuleDataContract.MobileTAN_Second_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.Identification_24_Validate_Class:
                    return EntityDataContract.ExpressionRuleDataContract.Identification_24_Validate_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.Identification_24_Second_Class:
                    return EntityDataContract.ExpressionRuleDataContract.Identification_24_Second_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.CompanyName_Validate_Class:
                    return EntityDataContract.ExpressionRuleDataContract.CompanyName_Validate_Class;
                case Entities.Certificatekb.ExpressionRuleEnum.CompanyName_Second_Class:
                    return EntityDataContract.ExpressionRuleDataContract.CompanyName_Second_Class;
            }
            // Reached only by a value that no case above handles. Throwing here, instead of
            // returning a default, keeps an unknown rule kind from being sent silently as some
            // other kind.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transform nullable ExpressionRuleEnum to equivalent nullable DatatContract value
        /// </summary>
        /// <param name="enumValue">ExpressionRuleEnum nullable enum value</param>
        /// <returns>EntityDataContract.ExpressionRuleDataContrac nullable enum value</returns>
        public static EntityDataContract.ExpressionRuleDataContract? Transform (Entities.Certificatekb.ExpressionRuleEnum? enumValue)
        {
            // Null passes through as null. Only a present value is switched on, and the cases
            // repeat those of the non-nullable overload, so the two lists must be kept in step
            // when members are added.
            if(enumValue.HasValue)
            {
                switch(enumValue.Value)
                {
                    case Entities.Certificatekb.ExpressionRuleEnum.CSharp:
                        return EntityDataContract.ExpressionRuleDataContract.CSharp;
                    case Entities.Certificatekb.ExpressionRuleEnum.SqlExpression:
                        return EntityDataContract.ExpressionRuleDataContract.SqlExpression;
                    case Entities.Certificatekb.ExpressionRuleEnum.WebService:
                        return EntityDataContract.ExpressionRuleDataContract.WebService;
                    case Entities.Certificatekb.ExpressionRuleEnum.LoggingEntityErrorCode:
                        return EntityDataContract.ExpressionRuleDataContract.LoggingEntityErrorCode;
                    case Entities.Certificatekb.ExpressionRuleEnum.QualifyiedCertificate_Class:
                        return EntityDataContract.ExpressionRuleDataContract.QualifyiedCertificate_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.TechnicalGuidelines2_Class:
                        return EntityDataContract.ExpressionRuleDataContract.TechnicalGuidelines2_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.TechnicalGuidelines3_Class:
                        return EntityDataContract.ExpressionRuleDataContract.TechnicalGuidelines3_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.RahmenvertragLieteranten_Class:
                        return EntityDataContract.ExpressionRuleDataContract.RahmenvertragLieteranten_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.AuthenticationForYourCompetietor_Class:
                        return EntityDataContract.ExpressionRuleDataContract.AuthenticationForYourCompetietor_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.ContractDateCheck_Class:
                        return EntityDataContract.ExpressionRuleDataContract.ContractDateCheck_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.NoExistingCertificate_Class:
                        return EntityDataContract.ExpressionRuleDataContract.NoExistingCertificate_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.NoExistingCertificate2_Class:
                        return EntityDataContract.ExpressionRuleDataContract.NoExistingCertificate2_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.QES_Class:
                        return EntityDataContract.ExpressionRuleDataContract.QES_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.EmailTransfercode_Class:
                        return EntityDataContract.ExpressionRuleDataContract.EmailTransfercode_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.IndependentT_Class:
                        return EntityDataContract.ExpressionRuleDataContract.IndependentT_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.PreventDoubleConnection_Class:
                        return EntityDataContract.ExpressionRuleDataContract.PreventDoubleConnection_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.OneQESPerCompany_Class:
                        return EntityDataContract.ExpressionRuleDataContract.OneQESPerCompany_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.OneQESCPerCompany_Class:
                        return EntityDataContract.ExpressionRuleDataContract.OneQESCPerCompany_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.PersonalDataForYouCertificate_Class:
                        return EntityDataContract.ExpressionRuleDataContract.PersonalDataForYouCertificate_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.AdditionalCriteria_Class:
                        return EntityDataContract.ExpressionRuleDataContract.AdditionalCriteria_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.Qualification_Class:
                        return EntityDataContract.ExpressionRuleDataContract.Qualification_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.Job_Class:
                        return EntityDataContract.ExpressionRuleDataContract.Job_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.Scope_Class:
                        return EntityDataContract.ExpressionRuleDataContract.Scope_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.ListOfGroup_Class:
                        return EntityDataContract.ExpressionRuleDataContract.ListOfGroup_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.Sign2018_Class:
                        return EntityDataContract.ExpressionRuleDataContract.Sign2018_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.Certificate_Class:
                        return EntityDataContract.ExpressionRuleDataContract.Certificate_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.Privacy_Class:
                        return EntityDataContract.ExpressionRuleDataContract.Privacy_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.CommercialLicence_Class:
                        return EntityDataContract.ExpressionRuleDataContract.CommercialLicence_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.AdditionalStepRequired_Class:
                        return EntityDataContract.ExpressionRuleDataContract.AdditionalStepRequired_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.NoAdditionalStepRequired_Class:
                        return EntityDataContract.ExpressionRuleDataContract.NoAdditionalStepRequired_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.MobileTAN_Class:
                        return EntityDataContract.ExpressionRuleDataContract.MobileTAN_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.MobileTAN_1vs2_Class:
                        return EntityDataContract.ExpressionRuleDataContract.MobileTAN_1vs2_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.Verifying_Class:
                        return EntityDataContract.ExpressionRuleDataContract.Verifying_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.Transactionnumber_Class:
                        return EntityDataContract.ExpressionRuleDataContract.Transactionnumber_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.Applicant_Class:
                        return EntityDataContract.ExpressionRuleDataContract.Applicant_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.Identification_24_Class:
                        return EntityDataContract.ExpressionRuleDataContract.Identification_24_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.CompanyName_Class:
                        return EntityDataContract.ExpressionRuleDataContract.CompanyName_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.MobileTAN_Validate_Class:
                        return EntityDataContract.ExpressionRuleDataContract.MobileTAN_Validate_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.MobileTAN_Second_Class:
                        return EntityDataContract.ExpressionRuleDataContract.MobileTAN_Second_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.Identification_24_Validate_Class:
                        return EntityDataContract.ExpressionRuleDataContract.Identification_24_Validate_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.Identification_24_Second_Class:
                        return EntityDataContract.ExpressionRuleDataContract.Identification_24_Second_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.CompanyName_Validate_Class:
                        return EntityDataContract.ExpressionRuleDataContract.CompanyName_Validate_Class;
                    case Entities.Certificatekb.ExpressionRuleEnum.CompanyName_Second_Class:
                        return EntityDataContract.ExpressionRuleDataContract.CompanyName_Second_Class;
                }
                // A present but unmapped value still throws, so null is the only input that does
                // not produce a data contract value or an exception.
                throw new NotSupportedException();
            }

            // A missing rule kind stays missing on the data contract side rather than turning into
            // a default member.
            return null;
        }

        /// <summary>
        /// Transform CustomList of ExpressionRuleEnum to equivalent CustomListDataContract value
        /// </summary>
        /// <param name="enumList">CustomList of ExpressionRuleEnum enum value</param>
        /// <returns>CustomListDataContract equivalent for given CustomList of ExpressionRuleEnum enum value</returns>
        public static CommonLibrary.SOA.CustomListDataContract<EntityDataContract.ExpressionRuleDataContract> Transform(CommonLibrary.Collections.CustomList<Entities.Certificatekb.ExpressionRuleEnum> enumList)
        {
            // Stays null unless the input holds at least one item.
            CommonLibrary.SOA.CustomListDataContract<EntityDataContract.ExpressionRuleDataContract> datacontractEnumList = null;
            // An empty list gives null, just as a null list does, so callers never receive an
            // empty data contract list from this method and must treat null as "no items". A list
            // of three rules gives a data contract with three items in the same order.
            if (enumList != null && enumList.Count > 0)
            {
                // A fresh container and a fresh item list are created for each call, so the result
                // shares no collection instance with the input list.
                datacontractEnumList = new CommonLibrary.SOA.CustomListDataContract<EntityDataContract.ExpressionRuleDataContract>();
                datacontractEnumList.Items = new CommonLibrary.Collections.CustomList<EntityDataContract.ExpressionRuleDataContract>();
                // The paging flag is copied so that a caller reading a partial page still knows
                // more entities exist beyond it. It is set before the items are added, but its
                // value does not depend on them.
                datacontractEnumList.HasMoreEntities = enumList.HasMoreEntities;
                foreach (Entities.Certificatekb.ExpressionRuleEnum enumValue in enumList)
                {
                    // The argument is the non-nullable enum, so this call picks the single-value
                    // overload rather than the nullable one or this list overload. An unmapped
                    // value throws here, partway through the loop, and the partly built list is
                    // never returned.
                    datacontractEnumList.Items.Add(Transform(enumValue));
                }
            }
            return datacontractEnumList;
        }
        #endregion
        #region CertificateQualificationTypeEnum and its data contract equivalent

        /// <summary>
        /// Transform CertificateQualificationTypeDataContract to CertificateQualificationTypeEnum value
        /// </summary>
        /// <param name="enumDcValue">EntityDataContract.CertificateQualificationTypeDataContract enum value</param>
        /// <returns>Entities.Certificatekb.CertificateQualificationTypeEnum equivalent enum value for the given CertificateQualificationTypeDataContract</returns>
        public static Entities.Certificatekb.CertificateQualificationTypeEnum Transform (EntityDataContract.CertificateQualificationTypeDataContract enumDcValue)
        {
            // Data contract to business direction: the three qualification types map by name. Any
            // other value, such as an integer cast to the enum, reaches the throw.
            switch(enumDcValue)
            {
                case EntityDataContract.CertificateQualificationTypeDataContract.Int:
                    return Entities.Certificatekb.CertificateQualificationTypeEnum.Int;
                case EntityDataContract.CertificateQualificationTypeDataContract.Ext:
                    return Entities.Certificatekb.CertificateQualificationTypeEnum.Ext;
                case EntityDataContract.CertificateQualificationTypeDataContract.IntFirst:
                    return Entities.Certificatekb.CertificateQualificationTypeEnum.IntFirst;
            }

            // An unknown qualification type received from a caller is refused rather than guessed
            // at.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transform Nullable CertificateQualificationTypeDataContract to CertificateQualificationTypeEnum Nullable value
        /// </summary>
        /// <param name="enumDcValue">EntityDataContract.CertificateQualificationTypeDataContract Nullable enum value</param>
        /// <returns>Entities.Certificatekb.CertificateQualificationTypeEnum Nullable equivalent enum value for the given CertificateQualificationTypeDataContract Nullable</returns>
        public static Entities.Certificatekb.CertificateQualificationTypeEnum? Transform (EntityDataContract.CertificateQualificationTypeDataContract? enumDcValue)
        {
            // Null in gives null out. A present value goes through the same three cases as the
            // non-nullable overload, so both lists must change together.
            if (enumDcValue.HasValue)
            {
                switch(enumDcValue.Value)
                {
                    case EntityDataContract.CertificateQualificationTypeDataContract.Int:
                        return Entities.Certificatekb.CertificateQualificationTypeEnum.Int;
                    case EntityDataContract.CertificateQualificationTypeDataContract.Ext:
                        return Entities.Certificatekb.CertificateQualificationTypeEnum.Ext;
                    case EntityDataContract.CertificateQualificationTypeDataContract.IntFirst:
                        return Entities.Certificatekb.CertificateQualificationTypeEnum.IntFirst;
                }

                // A present value that is not one of the three mapped members still throws, so
                // null is never returned for an actual value.
                throw new NotSupportedException();
            }

            // An absent qualification type stays absent in the business model.
            return null;
        }

        /// <summary>
        /// Transform CertificateQualificationType CustomListDataContract value to CustomList of CertificateQualificationTypeEnum value
        /// </summary>
        /// <param name="enumDcListValue">EntityDataContract.CertificateQualificationTypeDataContract CustomListDataContract value</param>
        /// <returns>Entities.Certificatekb.CertificateQualificationTypeEnum equivalent CustomList value for the given EntityDataContract.CertificateQualificationTypeDataContract CustomListDataContract value</returns>
        public static CommonLibrary.Collections.CustomList<Entities.Certificatekb.CertificateQualificationTypeEnum> Transform(CommonLibrary.SOA.CustomListDataContract<EntityDataContract.CertificateQualificationTypeDataContract> enumDcListValue)
        {
            // Stays null unless the data contract list has at least one item.
            CommonLibrary.Collections.CustomList<Entities.Certificatekb.CertificateQualificationTypeEnum> enumList = null;
            // An empty data contract list gives null, just as a null one does, so the business
            // layer never receives an empty CustomList from here. The emptiness check is made on
            // the data contract itself, while the loop below reads its Items collection.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                // A new business list is built for each call, so changes to it do not touch the
                // data contract that was passed in.
                enumList = new CommonLibrary.Collections.CustomList<Entities.Certificatekb.CertificateQualificationTypeEnum>();
                // The paging flag is carried back from the data contract so the business layer
                // keeps knowing whether this is only a partial page of results.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (EntityDataContract.CertificateQualificationTypeDataContract datacontractEnum in enumDcListValue.Items)
                {
                    // The loop variable is the non-nullable data contract enum, so this call
                    // resolves to the single-value overload. An unmapped item throws
                    // NotSupportedException and abandons the whole list.
                    enumList.Add(Transform(datacontractEnum));
                }
            }
            return enumList;
        }

        /// <summary>
        ///  Transform CertificateQualificationTypeEnum to CertificateQualificationTypeDataContract value
        /// </summary>
        /// <param name="enumValue">Entities.Certificatekb.CertificateQualificationTypeEnum enum value</param>
        /// <returns> EntityDataContract.CertificateQualificationTypeDataContract equivalent value for the given Entities.Certificatekb.CertificateQualificationTypeEnum value</returns>
        public static EntityDataContract.CertificateQualificationTypeDataContract Transform (Entities.Certificatekb.CertificateQualificationTypeEnum enumValue)
        {
            // Business to data contract direction, the reverse of the overload above. Each of
            // these cases must line up with a case there so that a value converted out and back
            // again ends up as the same member. For example, IntFirst becomes IntFirst in both
            // directions.
            switch(enumValue)
            {
                case Entities.Certificatekb.CertificateQualificationTypeEnum.Int:
                    return EntityDataContract.CertificateQualificationTypeDataContract.Int;
                case Entities.Certificatekb.CertificateQualificationTypeEnum.Ext:
                    return EntityDataContract.CertificateQualificationTypeDataContract.Ext;
                case Entities.Certificatekb.CertificateQualificationTypeEnum.IntFirst:
                    return EntityDataContract.CertificateQualificationTypeDataContract.IntFirst;
            }
            // An unmapped business value throws rather than being sent to callers as some other
            // qualification type.
            throw new NotSupportedException();
        }
        #endregion

    }
}
