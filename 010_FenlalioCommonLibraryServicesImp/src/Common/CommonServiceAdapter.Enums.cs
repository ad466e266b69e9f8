namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Converts a paged list of core bubble positions into its data contract. A null or empty
        /// input yields null, not an empty contract, so callers must check for null.
        /// HasMoreEntities is copied so the paging state survives the conversion.
        /// </summary>
        public static CustomListDataContract<BubblePositionDataContract> Transform(CustomList<BubblePositionEnum> enumList)
        {
            CustomListDataContract<BubblePositionDataContract> resultCustomListDataContract = null;

            // Count is checked before anything is built, so an empty list never produces a
            // contract with an empty Items collection.
            if (enumList != null && enumList.Count > 0)
            {
                resultCustomListDataContract = new CustomListDataContract<BubblePositionDataContract>();
                // Items is created here before the loop adds to it; the loop depends on it being
                // set.
                resultCustomListDataContract.Items = new CustomList<BubblePositionDataContract>();
                resultCustomListDataContract.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var coreEnumValue in enumList)
                {
                    // Each element goes through the single-value Transform overload for bubble
                    // positions. If that call throws, no partial list is returned.
                    resultCustomListDataContract.Items.Add(Transform(coreEnumValue));
                }
            }
            return resultCustomListDataContract;
        }

        /// <summary>
        /// Maps a contract legal-framework code to the core enum by matching names one by one, not
        /// by casting the underlying number. The two enums can therefore differ in numeric values
        /// without breaking the mapping. Any value not listed, including an undefined number cast
        /// to the enum, throws NotSupportedException. A new member must be added here and in the
        /// other three single-value overloads, or it fails at run time.
        /// </summary>
        public static LegalFrameworkEnumEnum Transform(LegalFrameworkEnumDataContract enumDcValue)
        {
            if (enumDcValue == LegalFrameworkEnumDataContract.FenlalioZalletecAs)
            {
                return LegalFrameworkEnumEnum.FenlalioZalletecAs;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.WelmerixAs)
            {
                return LegalFrameworkEnumEnum.WelmerixAs;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.WelmerixSro)
            {
                return LegalFrameworkEnumEnum.WelmerixSro;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.WelmerixKft)
            {
                return LegalFrameworkEnumEnum.WelmerixKft;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.PrivanoSro)
            {
                return LegalFrameworkEnumEnum.PrivanoSro;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.SelritoKft)
            {
                return LegalFrameworkEnumEnum.SelritoKft;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.LorrifenUp)
            {
                return LegalFrameworkEnumEnum.LorrifenUp;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.QuataNixAs)
            {
                return LegalFrameworkEnumEnum.QuataNixAs;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.QuataNixOÜ)
            {
                return LegalFrameworkEnumEnum.QuataNixOÜ;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.QuataNixSro)
            {
                return LegalFrameworkEnumEnum.QuataNixSro;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.QuataNixKft)
            {
                return LegalFrameworkEnumEnum.QuataNixKft;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.QuataNixUp)
            {
                return LegalFrameworkEnumEnum.QuataNixUp;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.QuataNixSp)
            {
                return LegalFrameworkEnumEnum.QuataNixSp;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.QuataNixLtd)
            {
                return LegalFrameworkEnumEnum.QuataNixLtd;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.QuataNixGmbH)
            {
                return LegalFrameworkEnumEnum.QuataNixGmbH;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.QuataNixKdaa)
            {
                return LegalFrameworkEnumEnum.QuataNixKdaa;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.QuataNixBv)
            {
                return LegalFrameworkEnumEnum.QuataNixBv;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.QuataNixSL)
            {
                return LegalFrameworkEnumEnum.QuataNixSL;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.QuataNixAB)
            {
                return LegalFrameworkEnumEnum.QuataNixAB;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.PririnixD)
            {
                return LegalFrameworkEnumEnum.PririnixD;
            }

            // Reached only when no listed member matched. The exception carries no message, so the
            // failing value is not reported.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable variant of the contract-to-core mapping. A missing value passes through as
        /// null. A present but unknown value still throws rather than turning into null. Its list
        /// of members must stay in step with the non-nullable overload.
        /// </summary>
        public static LegalFrameworkEnumEnum? Transform(LegalFrameworkEnumDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == LegalFrameworkEnumDataContract.FenlalioZalletecAs)
                {
                    return LegalFrameworkEnumEnum.FenlalioZalletecAs;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.WelmerixAs)
                {
                    return LegalFrameworkEnumEnum.WelmerixAs;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.WelmerixSro)
                {
                    return LegalFrameworkEnumEnum.WelmerixSro;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.WelmerixKft)
                {
                    return LegalFrameworkEnumEnum.WelmerixKft;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.PrivanoSro)
                {
                    return LegalFrameworkEnumEnum.PrivanoSro;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.SelritoKft)
                {
                    return LegalFrameworkEnumEnum.SelritoKft;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.LorrifenUp)
                {
                    return LegalFrameworkEnumEnum.LorrifenUp;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.QuataNixAs)
                {
                    return LegalFrameworkEnumEnum.QuataNixAs;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.QuataNixOÜ)
                {
                    return LegalFrameworkEnumEnum.QuataNixOÜ;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.QuataNixSro)
                {
                    return LegalFrameworkEnumEnum.QuataNixSro;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.QuataNixKft)
                {
                    return LegalFrameworkEnumEnum.QuataNixKft;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.QuataNixUp)
                {
                    return LegalFrameworkEnumEnum.QuataNixUp;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.QuataNixSp)
                {
                    return LegalFrameworkEnumEnum.QuataNixSp;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.QuataNixLtd)
                {
                    return LegalFrameworkEnumEnum.QuataNixLtd;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.QuataNixGmbH)
                {
                    return LegalFrameworkEnumEnum.QuataNixGmbH;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.QuataNixKdaa)
                {
                    return LegalFrameworkEnumEnum.QuataNixKdaa;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.QuataNixBv)
                {
                    return LegalFrameworkEnumEnum.QuataNixBv;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.QuataNixSL)
                {
                    return LegalFrameworkEnumEnum.QuataNixSL;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.QuataNixAB)
                {
                    return LegalFrameworkEnumEnum.QuataNixAB;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.PririnixD)
                {
                    return LegalFrameworkEnumEnum.PririnixD;
                }

                // A present value that matched nothing is treated as an error, just as in the
                // non-nullable overload.
                throw new NotSupportedException();
            }

            // Null in gives null out; no default member is substituted.
            return null;
        }

        /// <summary>
        /// Converts a paged contract list back to a core list. A null or empty contract yields
        /// null. HasMoreEntities carries over so later page requests still work.
        /// </summary>
        public static CustomList<LegalFrameworkEnumEnum> Transform(CustomListDataContract<LegalFrameworkEnumDataContract> enumDcListValue)
        {
            CustomList<LegalFrameworkEnumEnum> resultCustomList = null;

            // The emptiness test uses the contract's own Count, while the loop reads Items. Both
            // must describe the same elements.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                resultCustomList = new CustomList<LegalFrameworkEnumEnum>();
                resultCustomList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (var contractEnumValue in enumDcListValue.Items)
                {
                    // One unknown code anywhere in the list makes the whole call throw, so no
                    // partially converted list is returned.
                    resultCustomList.Add(Transform(contractEnumValue));
                }
            }
            return resultCustomList;
        }

        /// <summary>
        /// Maps a core legal-framework code to its contract counterpart by name. Members not listed
        /// throw NotSupportedException, so new core members must be added here before they can be
        /// sent through the service.
        /// </summary>
        public static LegalFrameworkEnumDataContract Transform(LegalFrameworkEnumEnum enumValue)
        {
            if (enumValue == LegalFrameworkEnumEnum.FenlalioZalletecAs)
            {
                return LegalFrameworkEnumDataContract.FenlalioZalletecAs;
            }

            if (enumValue == LegalFrameworkEnumEnum.WelmerixAs)
            {
                return LegalFrameworkEnumDataContract.WelmerixAs;
            }

            if (enumValue == LegalFrameworkEnumEnum.WelmerixSro)
            {
                return LegalFrameworkEnumDataContract.WelmerixSro;
            }

            if (enumValue == LegalFrameworkEnumEnum.WelmerixKft)
            {
                return LegalFrameworkEnumDataContract.WelmerixKft;
            }

            if (enumValue == LegalFrameworkEnumEnum.PrivanoSro)
            {
                return LegalFrameworkEnumDataContract.PrivanoSro;
            }

            if (enumValue == LegalFrameworkEnumEnum.SelritoKft)
            {
                return LegalFrameworkEnumDataContract.SelritoKft;
            }

            if (enumValue == LegalFrameworkEnumEnum.LorrifenUp)
            {
                return LegalFrameworkEnumDataContract.LorrifenUp;
            }

            if (enumValue == LegalFrameworkEnumEnum.QuataNixAs)
            {
                return LegalFrameworkEnumDataContract.QuataNixAs;
            }

            if (enumValue == LegalFrameworkEnumEnum.QuataNixOÜ)
            {
                return LegalFrameworkEnumDataContract.QuataNixOÜ;
            }

            if (enumValue == LegalFrameworkEnumEnum.QuataNixSro)
            {
                return LegalFrameworkEnumDataContract.QuataNixSro;
            }

            if (enumValue == LegalFrameworkEnumEnum.QuataNixKft)
            {
                return LegalFrameworkEnumDataContract.QuataNixKft;
            }

            if (enumValue == LegalFrameworkEnumEnum.QuataNixUp)
            {
                return LegalFrameworkEnumDataContract.QuataNixUp;
            }

            if (enumValue == LegalFrameworkEnumEnum.QuataNixSp)
            {
                return LegalFrameworkEnumDataContract.QuataNixSp;
            }

            if (enumValue == LegalFrameworkEnumEnum.QuataNixLtd)
            {
                return LegalFrameworkEnumDataContract.QuataNixLtd;
            }

            if (enumValue == LegalFrameworkEnumEnum.QuataNixGmbH)
            {
                return LegalFrameworkEnumDataContract.QuataNixGmbH;
            }

            if (enumValue == LegalFrameworkEnumEnum.QuataNixKdaa)
            {
                return LegalFrameworkEnumDataContract.QuataNixKdaa;
            }

            if (enumValue == LegalFrameworkEnumEnum.QuataNixBv)
            {
                return LegalFrameworkEnumDataContract.QuataNixBv;
            }

            if (enumValue == LegalFrameworkEnumEnum.QuataNixSL)
            {
                return LegalFrameworkEnumDataContract.QuataNixSL;
            }

            if (enumValue == LegalFrameworkEnumEnum.QuataNixAB)
            {
                return LegalFrameworkEnumDataContract.QuataNixAB;
            }

            if (enumValue == LegalFrameworkEnumEnum.PririnixD)
            {
                return LegalFrameworkEnumDataContract.PririnixD;
            }

            // No listed member matched, so the value has no contract counterpart.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable variant of the core-to-contract mapping. Null stays null, and an unknown
        /// present value throws. It must list the same members as the non-nullable overload.
        /// </summary>
        public static LegalFrameworkEnumDataContract? Transform(LegalFrameworkEnumEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == LegalFrameworkEnumEnum.FenlalioZalletecAs)
                {
                    return LegalFrameworkEnumDataContract.FenlalioZalletecAs;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.WelmerixAs)
                {
                    return LegalFrameworkEnumDataContract.WelmerixAs;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.WelmerixSro)
                {
                    return LegalFrameworkEnumDataContract.WelmerixSro;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.WelmerixKft)
                {
                    return LegalFrameworkEnumDataContract.WelmerixKft;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.PrivanoSro)
                {
                    return LegalFrameworkEnumDataContract.PrivanoSro;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.SelritoKft)
                {
                    return LegalFrameworkEnumDataContract.SelritoKft;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.LorrifenUp)
                {
                    return LegalFrameworkEnumDataContract.LorrifenUp;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.QuataNixAs)
                {
                    return LegalFrameworkEnumDataContract.QuataNixAs;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.QuataNixOÜ)
                {
                    return LegalFrameworkEnumDataContract.QuataNixOÜ;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.QuataNixSro)
                {
                    return LegalFrameworkEnumDataContract.QuataNixSro;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.QuataNixKft)
                {
                    return LegalFrameworkEnumDataContract.QuataNixKft;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.QuataNixUp)
                {
                    return LegalFrameworkEnumDataContract.QuataNixUp;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.QuataNixSp)
                {
                    return LegalFrameworkEnumDataContract.QuataNixSp;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.QuataNixLtd)
                {
                    return LegalFrameworkEnumDataContract.QuataNixLtd;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.QuataNixGmbH)
                {
                    return LegalFrameworkEnumDataContract.QuataNixGmbH;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.QuataNixKdaa)
                {
                    return LegalFrameworkEnumDataContract.QuataNixKdaa;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.QuataNixBv)
                {
                    return LegalFrameworkEnumDataContract.QuataNixBv;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.QuataNixSL)
                {
                    return LegalFrameworkEnumDataContract.QuataNixSL;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.QuataNixAB)
                {
                    return LegalFrameworkEnumDataContract.QuataNixAB;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.PririnixD)
                {
                    return LegalFrameworkEnumDataContract.PririnixD;
                }

                // A present value that matched nothing is treated as an error, not turned into
                // null.
                throw new NotSupportedException();
            }

            // Absence of a value is passed through unchanged.
            return null;
        }

        /// <summary>
        /// Converts a paged core list of legal-framework codes into a data contract. Null or empty
        /// input yields null. The paging flag is copied.
        /// </summary>
        public static CustomListDataContract<LegalFrameworkEnumDataContract> Transform(CustomList<LegalFrameworkEnumEnum> enumList)
        {
            CustomListDataContract<LegalFrameworkEnumDataContract> resultCustomListDataContract = null;

            if (enumList != null && enumList.Count > 0)
            {
                resultCustomListDataContract = new CustomListDataContract<LegalFrameworkEnumDataContract>();
                // Items must exist before the loop appends converted values.
                resultCustomListDataContract.Items = new CustomList<LegalFrameworkEnumDataContract>();
                resultCustomListDataContract.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var coreEnumValue in enumList)
                {
                    // Each element uses the non-nullable core-to-contract overload. An unmapped
                    // code aborts the whole conversion.
                    resultCustomListDataContract.Items.Add(Transform(coreEnumValue));
                }
            }
            return resultCustomListDataContract;
        }
    }
}
