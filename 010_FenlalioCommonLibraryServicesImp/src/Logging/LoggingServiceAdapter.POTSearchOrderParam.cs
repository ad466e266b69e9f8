/*
 * Converts search sort-order values between the service-contract enum
 * POTSearchOrderParamDataContract and the internal POTSearchOrderParamEnum, as one part of the
 * partial LoggingServiceAdapter class. Four static Transform overloads share the name, and the
 * compiler picks one by argument type: a plain value inbound, a nullable value inbound, a
 * CustomListDataContract inbound, and a plain value outbound. The list overload calls the plain
 * inbound overload for each item, so the two must agree. Each conversion matches members by name
 * through a chain of equality checks rather than by casting numbers. Any value the chain does not
 * name throws NotSupportedException.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Logging;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;

    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a contract value to the internal member of the same name by testing 28 members one
        /// after another; for example, EventDateDESC in gives POTSearchOrderParamEnum.EventDateDESC
        /// out. Because no numeric cast is used, the two enums can number their members differently
        /// without changing the result. Adding a member to either enum needs a new check here, in
        /// the nullable overload and in the outbound overload.
        /// </summary>
        public static POTSearchOrderParamEnum Transform(POTSearchOrderParamDataContract enumDcValue)
        {
            // The checks compare underlying values, so if two contract members ever shared a
            // number, the first check in this order would win. With distinct values, the order
            // only affects how many comparisons run, from one for SessionIDASC up to 28 for
            // EventNumberDESC.
            if (enumDcValue == POTSearchOrderParamDataContract.SessionIDASC)
            {
                return POTSearchOrderParamEnum.SessionIDASC;
            }
            // Sort keys come in ASC and DESC pairs, and each half of a pair is its own member with
            // its own check, so the sort direction travels inside the member name and is not held
            // anywhere else.
            if (enumDcValue == POTSearchOrderParamDataContract.SessionIDDESC)
            {
                return POTSearchOrderParamEnum.SessionIDDESC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.CompanyCodeASC)
            {
                return POTSearchOrderParamEnum.CompanyCodeASC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.CompanyCodeDESC)
            {
                return POTSearchOrderParamEnum.CompanyCodeDESC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.UserCodeASC)
            {
                return POTSearchOrderParamEnum.UserCodeASC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.UserCodeDESC)
            {
                return POTSearchOrderParamEnum.UserCodeDESC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.RemoteHostAddressASC)
            {
                return POTSearchOrderParamEnum.RemoteHostAddressASC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.RemoteHostAddressDESC)
            {
                return POTSearchOrderParamEnum.RemoteHostAddressDESC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.FrontEndAddressASC)
            {
                return POTSearchOrderParamEnum.FrontEndAddressASC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.FrontEndAddressDESC)
            {
                return POTSearchOrderParamEnum.FrontEndAddressDESC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.BackEndAddressASC)
            {
                return POTSearchOrderParamEnum.BackEndAddressASC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.BackEndAddressDESC)
            {
                return POTSearchOrderParamEnum.BackEndAddressDESC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.EventDateASC)
            {
                return POTSearchOrderParamEnum.EventDateASC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.EventDateDESC)
            {
                return POTSearchOrderParamEnum.EventDateDESC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.FailureReasonASC)
            {
                return POTSearchOrderParamEnum.FailureReasonASC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.FailureReasonDESC)
            {
                return POTSearchOrderParamEnum.FailureReasonDESC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ResultTypeASC)
            {
                return POTSearchOrderParamEnum.ResultTypeASC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ResultTypeDESC)
            {
                return POTSearchOrderParamEnum.ResultTypeDESC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ProcessCodeBuyerSideASC)
            {
                return POTSearchOrderParamEnum.ProcessCodeBuyerSideASC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ProcessCodeBuyerSideDESC)
            {
                return POTSearchOrderParamEnum.ProcessCodeBuyerSideDESC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ProcessCodeSupplierSideASC)
            {
                return POTSearchOrderParamEnum.ProcessCodeSupplierSideASC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.ProcessCodeSupplierSideDESC)
            {
                return POTSearchOrderParamEnum.ProcessCodeSupplierSideDESC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.DocumentIdentifierASC)
            {
                return POTSearchOrderParamEnum.DocumentIdentifierASC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.DocumentIdentifierDESC)
            {
                return POTSearchOrderParamEnum.DocumentIdentifierDESC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.DocumentTypeASC)
            {
                return POTSearchOrderParamEnum.DocumentTypeASC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.DocumentTypeDESC)
            {
                return POTSearchOrderParamEnum.DocumentTypeDESC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.EventNumberASC)
            {
                return POTSearchOrderParamEnum.EventNumberASC;
            }
            if (enumDcValue == POTSearchOrderParamDataContract.EventNumberDESC)
            {
                return POTSearchOrderParamEnum.EventNumberDESC;
            }

            // Reached for any contract value that none of the checks names, including an integer
            // cast to the enum that matches no member. The exception is created without a message
            // argument, so callers see only its type.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the inbound conversion, chosen when the argument is a
        /// POTSearchOrderParamDataContract?. It lets an absent sort order pass through as null
        /// instead of reaching the throwing chain.
        /// </summary>
        public static POTSearchOrderParamEnum? Transform(POTSearchOrderParamDataContract? enumDcValue)
        {
            // Only a present value is mapped. The chain below repeats the plain overload's checks
            // in the same order rather than calling it, so both chains must be edited together to
            // stay in step.
            if (enumDcValue.HasValue)
            {
                // Worked case: passing (POTSearchOrderParamDataContract?)SessionIDASC returns
                // POTSearchOrderParamEnum.SessionIDASC on this first comparison. Passing null
                // skips every check and falls to the final return.
                if (enumDcValue.Value == POTSearchOrderParamDataContract.SessionIDASC)
                {
                    return POTSearchOrderParamEnum.SessionIDASC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.SessionIDDESC)
                {
                    return POTSearchOrderParamEnum.SessionIDDESC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.CompanyCodeASC)
                {
                    return POTSearchOrderParamEnum.CompanyCodeASC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.CompanyCodeDESC)
                {
                    return POTSearchOrderParamEnum.CompanyCodeDESC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.UserCodeASC)
                {
                    return POTSearchOrderParamEnum.UserCodeASC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.UserCodeDESC)
                {
                    return POTSearchOrderParamEnum.UserCodeDESC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.RemoteHostAddressASC)
                {
                    return POTSearchOrderParamEnum.RemoteHostAddressASC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.RemoteHostAddressDESC)
                {
                    return POTSearchOrderParamEnum.RemoteHostAddressDESC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.FrontEndAddressASC)
                {
                    return POTSearchOrderParamEnum.FrontEndAddressASC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.FrontEndAddressDESC)
                {
                    return POTSearchOrderParamEnum.FrontEndAddressDESC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.BackEndAddressASC)
                {
                    return POTSearchOrderParamEnum.BackEndAddressASC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.BackEndAddressDESC)
                {
                    return POTSearchOrderParamEnum.BackEndAddressDESC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.EventDateASC)
                {
                    return POTSearchOrderParamEnum.EventDateASC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.EventDateDESC)
                {
                    return POTSearchOrderParamEnum.EventDateDESC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.FailureReasonASC)
                {
                    return POTSearchOrderParamEnum.FailureReasonASC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.FailureReasonDESC)
                {
                    return POTSearchOrderParamEnum.FailureReasonDESC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ResultTypeASC)
                {
                    return POTSearchOrderParamEnum.ResultTypeASC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ResultTypeDESC)
                {
                    return POTSearchOrderParamEnum.ResultTypeDESC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ProcessCodeBuyerSideASC)
                {
                    return POTSearchOrderParamEnum.ProcessCodeBuyerSideASC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ProcessCodeBuyerSideDESC)
                {
                    return POTSearchOrderParamEnum.ProcessCodeBuyerSideDESC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ProcessCodeSupplierSideASC)
                {
                    return POTSearchOrderParamEnum.ProcessCodeSupplierSideASC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.ProcessCodeSupplierSideDESC)
                {
                    return POTSearchOrderParamEnum.ProcessCodeSupplierSideDESC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.DocumentIdentifierASC)
                {
                    return POTSearchOrderParamEnum.DocumentIdentifierASC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.DocumentIdentifierDESC)
                {
                    return POTSearchOrderParamEnum.DocumentIdentifierDESC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.DocumentTypeASC)
                {
                    return POTSearchOrderParamEnum.DocumentTypeASC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.DocumentTypeDESC)
                {
                    return POTSearchOrderParamEnum.DocumentTypeDESC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.EventNumberASC)
                {
                    return POTSearchOrderParamEnum.EventNumberASC;
                }
                if (enumDcValue.Value == POTSearchOrderParamDataContract.EventNumberDESC)
                {
                    return POTSearchOrderParamEnum.EventNumberDESC;
                }

                // A present value that no check names throws rather than being turned into null,
                // so a null result only ever comes from a null argument.
                throw new NotSupportedException();
            }

            // With no value there is nothing to map, so the result stays empty as well.
            return null;
        }

        /// <summary>
        /// Converts a contract list of sort orders into a CustomList by calling the plain inbound
        /// overload on each entry. The first entry with no matching name throws, and no partial
        /// list is returned.
        /// </summary>
        public static CustomList<POTSearchOrderParamEnum> Transform(CustomListDataContract<POTSearchOrderParamDataContract> enumDcListValue)
        {
            // Stays null unless the input has entries, so both a null and an empty input list give
            // null back rather than an empty CustomList.
            CustomList<POTSearchOrderParamEnum> list = null;
            // The null test comes first so that Count is never read on a null reference, since &&
            // stops at the first false operand. Examples: null gives null, Count 0 gives null, and
            // Count 2 builds a new list.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<POTSearchOrderParamEnum>();
                // The flag is copied before any item is converted, so the result carries the same
                // HasMoreEntities value as the input.
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (POTSearchOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    // Each item is converted and added in the order Items yields it; for example,
                    // items EventDateDESC then SessionIDASC are added as EventDateDESC then
                    // SessionIDASC. The argument is a non-nullable contract value, so this call
                    // binds to the plain overload, not the nullable one.
                    list.Add(Transform(enumDcValue));
                }
            }

            // The result is either null or a list holding one converted entry per item read.
            return list;
        }

        /// <summary>
        /// Reverse of the first overload: maps an internal POTSearchOrderParamEnum member to the
        /// contract member of the same name, for example UserCodeASC to
        /// POTSearchOrderParamDataContract.UserCodeASC. It tests the same 28 names in the same
        /// order. For each of those names, converting a contract value in and then back out returns
        /// the member it started from.
        /// </summary>
        public static POTSearchOrderParamDataContract Transform(POTSearchOrderParamEnum enumValue)
        {
            if (enumValue == POTSearchOrderParamEnum.SessionIDASC)
            {
                return POTSearchOrderParamDataContract.SessionIDASC;
            }
            if (enumValue == POTSearchOrderParamEnum.SessionIDDESC)
            {
                return POTSearchOrderParamDataContract.SessionIDDESC;
            }
            if (enumValue == POTSearchOrderParamEnum.CompanyCodeASC)
            {
                return POTSearchOrderParamDataContract.CompanyCodeASC;
            }
            if (enumValue == POTSearchOrderParamEnum.CompanyCodeDESC)
            {
                return POTSearchOrderParamDataContract.CompanyCodeDESC;
            }
            if (enumValue == POTSearchOrderParamEnum.UserCodeASC)
            {
                return POTSearchOrderParamDataContract.UserCodeASC;
            }
            if (enumValue == POTSearchOrderParamEnum.UserCodeDESC)
            {
                return POTSearchOrderParamDataContract.UserCodeDESC;
            }
            if (enumValue == POTSearchOrderParamEnum.RemoteHostAddressASC)
            {
                return POTSearchOrderParamDataContract.RemoteHostAddressASC;
            }
            if (enumValue == POTSearchOrderParamEnum.RemoteHostAddressDESC)
            {
                return POTSearchOrderParamDataContract.RemoteHostAddressDESC;
            }
            if (enumValue == POTSearchOrderParamEnum.FrontEndAddressASC)
            {
                return POTSearchOrderParamDataContract.FrontEndAddressASC;
            }
            if (enumValue == POTSearchOrderParamEnum.FrontEndAddressDESC)
            {
                return POTSearchOrderParamDataContract.FrontEndAddressDESC;
            }
            if (enumValue == POTSearchOrderParamEnum.BackEndAddressASC)
            {
                return POTSearchOrderParamDataContract.BackEndAddressASC;
            }
            if (enumValue == POTSearchOrderParamEnum.BackEndAddressDESC)
            {
                return POTSearchOrderParamDataContract.BackEndAddressDESC;
            }
            if (enumValue == POTSearchOrderParamEnum.EventDateASC)
            {
                return POTSearchOrderParamDataContract.EventDateASC;
            }
            if (enumValue == POTSearchOrderParamEnum.EventDateDESC)
            {
                return POTSearchOrderParamDataContract.EventDateDESC;
            }
            if (enumValue == POTSearchOrderParamEnum.FailureReasonASC)
            {
                return POTSearchOrderParamDataContract.FailureReasonASC;
            }
            if (enumValue == POTSearchOrderParamEnum.FailureReasonDESC)
            {
                return POTSearchOrderParamDataContract.FailureReasonDESC;
            }
            if (enumValue == POTSearchOrderParamEnum.ResultTypeASC)
            {
                return POTSearchOrderParamDataContract.ResultTypeASC;
            }
            if (enumValue == POTSearchOrderParamEnum.ResultTypeDESC)
            {
                return POTSearchOrderParamDataContract.ResultTypeDESC;
            }
            if (enumValue == POTSearchOrderParamEnum.ProcessCodeBuyerSideASC)
            {
                return POTSearchOrderParamDataContract.ProcessCodeBuyerSideASC;
            }
            if (enumValue == POTSearchOrderParamEnum.ProcessCodeBuyerSideDESC)
            {
                return POTSearchOrderParamDataContract.ProcessCodeBuyerSideDESC;
            }
            if (enumValue == POTSearchOrderParamEnum.ProcessCodeSupplierSideASC)
            {
                return POTSearchOrderParamDataContract.ProcessCodeSupplierSideASC;
            }
            if (enumValue == POTSearchOrderParamEnum.ProcessCodeSupplierSideDESC)
            {
                return POTSearchOrderParamDataContract.ProcessCodeSupplierSideDESC;
            }
            if (enumValue == POTSearchOrderParamEnum.DocumentIdentifierASC)
            {
                return POTSearchOrderParamDataContract.DocumentIdentifierASC;
            }
            if (enumValue == POTSearchOrderParamEnum.DocumentIdentifierDESC)
            {
                return POTSearchOrderParamDataContract.DocumentIdentifierDESC;
            }
            if (enumValue == POTSearchOrderParamEnum.DocumentTypeASC)
            {
                return POTSearchOrderParamDataContract.DocumentTypeASC;
            }
            if (enumValue == POTSearchOrderParamEnum.DocumentTypeDESC)
            {
                return POTSearchOrderParamDataContract.DocumentTypeDESC;
            }
            // An internal member with no check in this chain, such as one added later, falls
            // through to the exception below instead of being mapped to some other name.
            if (enumValue == POTSearchOrderParamEnum.EventNumberASC)
            {
                return POTSearchOrderParamDataContract.EventNumberASC;
            }
            if (enumValue == POTSearchOrderParamEnum.EventNumberDESC)
            {
                return POTSearchOrderParamDataContract.EventNumberDESC;
            }

            // Like the inbound overloads, the exception is created without a message argument, so
            // an unmapped value shows up only as the exception type and its stack trace.
            throw new NotSupportedException();
        }
    }
}
