/*
 * Converts legal framework enum values between the service contract enum
 * LegalFrameworkEnumDataContract and the core enum LegalFrameworkEnumEnum, in both directions, and
 * converts whole lists of these values as well as a list of BubblePositionEnum values. Each
 * single-value converter matches the input against the 20 named members by name and returns the
 * same-named member of the other enum. Because matching is by name, the two enums may use
 * different underlying numbers. The nullable overloads pass null through. Each list overload turns
 * every element through the matching single-value overload and carries HasMoreEntities across.
 */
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
        /// Builds a contract list from a core list of bubble positions. For each element it calls
        /// the single-value Transform overload that takes a BubblePositionEnum, which C# picks by
        /// the element's static type.
        /// </summary>
        public static CustomListDataContract<BubblePositionDataContract> Transform(CustomList<BubblePositionEnum> enumList)
        {
            // Stays null unless the input has at least one element, so a caller gets null, not an
            // empty contract list, for both a null input and an empty input.
            CustomListDataContract<BubblePositionDataContract> resultCustomListDataContract = null;

            // The null check comes first and the && short-circuits, so Count is never read on a
            // null list.
            if (enumList != null && enumList.Count > 0)
            {
                resultCustomListDataContract = new CustomListDataContract<BubblePositionDataContract>();
                // The wrapper's Items starts unset, so the collection has to be created here
                // before anything can be added; the contract object holds its elements in Items
                // rather than being a list itself.
                resultCustomListDataContract.Items = new CustomList<BubblePositionDataContract>();
                // Copies the paging flag so the receiver still knows the source list was cut
                // short. For example, a 10-element page with more data behind it keeps
                // HasMoreEntities true.
                resultCustomListDataContract.HasMoreEntities = enumList.HasMoreEntities;

                // Elements are added in enumeration order, so the output keeps the input's order
                // and length. If any element fails to convert, the exception escapes and no
                // partial list is returned.
                foreach (var coreEnumValue in enumList)
                {
                    resultCustomListDataContract.Items.Add(Transform(coreEnumValue));
                }
            }
            return resultCustomListDataContract;
        }

        /// <summary>
        /// Maps a contract value to the core value with the same member name. The checks form a
        /// chain of independent equality tests, and the first match returns. Adding a member to
        /// either enum without adding a branch here makes that member reach the throw at the end.
        /// </summary>
        public static LegalFrameworkEnumEnum Transform(LegalFrameworkEnumDataContract enumDcValue)
        {
            // Comparison is against named members, not numbers. The result therefore does not
            // depend on the two enums assigning the same integer to the same name.
            if (enumDcValue == LegalFrameworkEnumDataContract.GEN1)
            {
                return LegalFrameworkEnumEnum.GEN1;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.GEN2)
            {
                return LegalFrameworkEnumEnum.GEN2;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.CCPT)
            {
                return LegalFrameworkEnumEnum.CCPT;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.CCPTA)
            {
                return LegalFrameworkEnumEnum.CCPTA;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.CCPTM)
            {
                return LegalFrameworkEnumEnum.CCPTM;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.CCPEX)
            {
                return LegalFrameworkEnumEnum.CCPEX;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.PRIVADO)
            {
                return LegalFrameworkEnumEnum.PRIVADO;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.EC200417)
            {
                return LegalFrameworkEnumEnum.EC200417;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.EC200418)
            {
                return LegalFrameworkEnumEnum.EC200418;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.CCES)
            {
                return LegalFrameworkEnumEnum.CCES;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.CCESEX)
            {
                return LegalFrameworkEnumEnum.CCESEX;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.EXCLUIDA)
            {
                return LegalFrameworkEnumEnum.EXCLUIDA;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.CZECH)
            {
                return LegalFrameworkEnumEnum.CZECH;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.CCCZEX)
            {
                return LegalFrameworkEnumEnum.CCCZEX;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.NOAPLICABLE)
            {
                return LegalFrameworkEnumEnum.NOAPLICABLE;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.VOB)
            {
                return LegalFrameworkEnumEnum.VOB;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.VOL)
            {
                return LegalFrameworkEnumEnum.VOL;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.CCESLF)
            {
                return LegalFrameworkEnumEnum.CCESLF;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.NOAPLICABLEMX)
            {
                return LegalFrameworkEnumEnum.NOAPLICABLEMX;
            }

            if (enumDcValue == LegalFrameworkEnumDataContract.BVERGG)
            {
                return LegalFrameworkEnumEnum.BVERGG;
            }

            // Reached for any value that is not one of the 20 named members, for example an
            // integer cast to the enum type that has no name. Such input is rejected rather than
            // mapped to a default.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the contract-to-core mapping. It repeats the same 20 name-for-name
        /// branches instead of delegating to the non-nullable overload, so both must be edited
        /// together when a member changes.
        /// </summary>
        public static LegalFrameworkEnumEnum? Transform(LegalFrameworkEnumDataContract? enumDcValue)
        {
            // An absent value short-circuits to the null return at the end. Only a present value
            // goes through the branch chain.
            if (enumDcValue.HasValue)
            {
                // Value is read only inside the HasValue branch, where it is known to be set.
                if (enumDcValue.Value == LegalFrameworkEnumDataContract.GEN1)
                {
                    return LegalFrameworkEnumEnum.GEN1;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.GEN2)
                {
                    return LegalFrameworkEnumEnum.GEN2;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.CCPT)
                {
                    return LegalFrameworkEnumEnum.CCPT;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.CCPTA)
                {
                    return LegalFrameworkEnumEnum.CCPTA;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.CCPTM)
                {
                    return LegalFrameworkEnumEnum.CCPTM;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.CCPEX)
                {
                    return LegalFrameworkEnumEnum.CCPEX;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.PRIVADO)
                {
                    return LegalFrameworkEnumEnum.PRIVADO;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.EC200417)
                {
                    return LegalFrameworkEnumEnum.EC200417;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.EC200418)
                {
                    return LegalFrameworkEnumEnum.EC200418;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.CCES)
                {
                    return LegalFrameworkEnumEnum.CCES;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.CCESEX)
                {
                    return LegalFrameworkEnumEnum.CCESEX;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.EXCLUIDA)
                {
                    return LegalFrameworkEnumEnum.EXCLUIDA;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.CZECH)
                {
                    return LegalFrameworkEnumEnum.CZECH;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.CCCZEX)
                {
                    return LegalFrameworkEnumEnum.CCCZEX;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.NOAPLICABLE)
                {
                    return LegalFrameworkEnumEnum.NOAPLICABLE;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.VOB)
                {
                    return LegalFrameworkEnumEnum.VOB;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.VOL)
                {
                    return LegalFrameworkEnumEnum.VOL;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.CCESLF)
                {
                    return LegalFrameworkEnumEnum.CCESLF;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.NOAPLICABLEMX)
                {
                    return LegalFrameworkEnumEnum.NOAPLICABLEMX;
                }

                if (enumDcValue.Value == LegalFrameworkEnumDataContract.BVERGG)
                {
                    return LegalFrameworkEnumEnum.BVERGG;
                }

                // A present but unnamed value throws instead of returning null. Null output
                // therefore always means the input was null, never that conversion failed.
                throw new NotSupportedException();
            }

            // Null in gives null out, with no exception.
            return null;
        }

        /// <summary>
        /// Builds a core list from a contract list. A null input or an input whose Count is zero
        /// yields null rather than an empty list.
        /// </summary>
        public static CustomList<LegalFrameworkEnumEnum> Transform(CustomListDataContract<LegalFrameworkEnumDataContract> enumDcListValue)
        {
            CustomList<LegalFrameworkEnumEnum> resultCustomList = null;

            // Count is taken from the contract wrapper, while the loop below walks its Items
            // collection, so both describe the same elements.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                resultCustomList = new CustomList<LegalFrameworkEnumEnum>();
                // The core list receives the paging flag directly, because here the list object
                // itself carries HasMoreEntities and there is no Items wrapper.
                resultCustomList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Each element has the non-nullable contract type, so the non-nullable overload is
                // called and an unnamed value throws instead of becoming null.
                foreach (var contractEnumValue in enumDcListValue.Items)
                {
                    resultCustomList.Add(Transform(contractEnumValue));
                }
            }
            // Holds the converted list only when the input had elements; otherwise it is still
            // null.
            return resultCustomList;
        }

        /// <summary>
        /// Reverse mapping, from a core value to the contract value with the same name. It mirrors
        /// the contract-to-core chain branch for branch, so the two directions round-trip for all
        /// 20 named members: GEN1 becomes GEN1 and comes back as GEN1.
        /// </summary>
        public static LegalFrameworkEnumDataContract Transform(LegalFrameworkEnumEnum enumValue)
        {
            // As in the other direction, matching is by member name, so a different underlying
            // number on either side does not change the result.
            if (enumValue == LegalFrameworkEnumEnum.GEN1)
            {
                return LegalFrameworkEnumDataContract.GEN1;
            }

            if (enumValue == LegalFrameworkEnumEnum.GEN2)
            {
                return LegalFrameworkEnumDataContract.GEN2;
            }

            if (enumValue == LegalFrameworkEnumEnum.CCPT)
            {
                return LegalFrameworkEnumDataContract.CCPT;
            }

            if (enumValue == LegalFrameworkEnumEnum.CCPTA)
            {
                return LegalFrameworkEnumDataContract.CCPTA;
            }

            if (enumValue == LegalFrameworkEnumEnum.CCPTM)
            {
                return LegalFrameworkEnumDataContract.CCPTM;
            }

            if (enumValue == LegalFrameworkEnumEnum.CCPEX)
            {
                return LegalFrameworkEnumDataContract.CCPEX;
            }

            if (enumValue == LegalFrameworkEnumEnum.PRIVADO)
            {
                return LegalFrameworkEnumDataContract.PRIVADO;
            }

            if (enumValue == LegalFrameworkEnumEnum.EC200417)
            {
                return LegalFrameworkEnumDataContract.EC200417;
            }

            if (enumValue == LegalFrameworkEnumEnum.EC200418)
            {
                return LegalFrameworkEnumDataContract.EC200418;
            }

            if (enumValue == LegalFrameworkEnumEnum.CCES)
            {
                return LegalFrameworkEnumDataContract.CCES;
            }

            if (enumValue == LegalFrameworkEnumEnum.CCESEX)
            {
                return LegalFrameworkEnumDataContract.CCESEX;
            }

            if (enumValue == LegalFrameworkEnumEnum.EXCLUIDA)
            {
                return LegalFrameworkEnumDataContract.EXCLUIDA;
            }

            if (enumValue == LegalFrameworkEnumEnum.CZECH)
            {
                return LegalFrameworkEnumDataContract.CZECH;
            }

            if (enumValue == LegalFrameworkEnumEnum.CCCZEX)
            {
                return LegalFrameworkEnumDataContract.CCCZEX;
            }

            if (enumValue == LegalFrameworkEnumEnum.NOAPLICABLE)
            {
                return LegalFrameworkEnumDataContract.NOAPLICABLE;
            }

            if (enumValue == LegalFrameworkEnumEnum.VOB)
            {
                return LegalFrameworkEnumDataContract.VOB;
            }

            if (enumValue == LegalFrameworkEnumEnum.VOL)
            {
                return LegalFrameworkEnumDataContract.VOL;
            }

            if (enumValue == LegalFrameworkEnumEnum.CCESLF)
            {
                return LegalFrameworkEnumDataContract.CCESLF;
            }

            if (enumValue == LegalFrameworkEnumEnum.NOAPLICABLEMX)
            {
                return LegalFrameworkEnumDataContract.NOAPLICABLEMX;
            }

            if (enumValue == LegalFrameworkEnumEnum.BVERGG)
            {
                return LegalFrameworkEnumDataContract.BVERGG;
            }

            // Any core value outside the 20 named members ends here, so an unnamed value cannot be
            // sent over the contract.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable core-to-contract form. It has its own copy of the 20 branches, which must be
        /// kept in step with the non-nullable overload and with both contract-to-core overloads.
        /// </summary>
        public static LegalFrameworkEnumDataContract? Transform(LegalFrameworkEnumEnum? enumValue)
        {
            // When the input has no value, every branch is skipped and null is returned.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == LegalFrameworkEnumEnum.GEN1)
                {
                    return LegalFrameworkEnumDataContract.GEN1;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.GEN2)
                {
                    return LegalFrameworkEnumDataContract.GEN2;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.CCPT)
                {
                    return LegalFrameworkEnumDataContract.CCPT;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.CCPTA)
                {
                    return LegalFrameworkEnumDataContract.CCPTA;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.CCPTM)
                {
                    return LegalFrameworkEnumDataContract.CCPTM;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.CCPEX)
                {
                    return LegalFrameworkEnumDataContract.CCPEX;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.PRIVADO)
                {
                    return LegalFrameworkEnumDataContract.PRIVADO;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.EC200417)
                {
                    return LegalFrameworkEnumDataContract.EC200417;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.EC200418)
                {
                    return LegalFrameworkEnumDataContract.EC200418;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.CCES)
                {
                    return LegalFrameworkEnumDataContract.CCES;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.CCESEX)
                {
                    return LegalFrameworkEnumDataContract.CCESEX;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.EXCLUIDA)
                {
                    return LegalFrameworkEnumDataContract.EXCLUIDA;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.CZECH)
                {
                    return LegalFrameworkEnumDataContract.CZECH;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.CCCZEX)
                {
                    return LegalFrameworkEnumDataContract.CCCZEX;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.NOAPLICABLE)
                {
                    return LegalFrameworkEnumDataContract.NOAPLICABLE;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.VOB)
                {
                    return LegalFrameworkEnumDataContract.VOB;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.VOL)
                {
                    return LegalFrameworkEnumDataContract.VOL;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.CCESLF)
                {
                    return LegalFrameworkEnumDataContract.CCESLF;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.NOAPLICABLEMX)
                {
                    return LegalFrameworkEnumDataContract.NOAPLICABLEMX;
                }

                if (enumValue.Value == LegalFrameworkEnumEnum.BVERGG)
                {
                    return LegalFrameworkEnumDataContract.BVERGG;
                }

                // A present but unmatched value throws here rather than being turned into null,
                // matching the behaviour of the nullable contract-to-core overload.
                throw new NotSupportedException();
            }

            // Only a null input reaches this point.
            return null;
        }

        /// <summary>
        /// Builds a contract list from a core list, following the same steps as the bubble position
        /// overload, but with legal framework elements converted by the non-nullable
        /// core-to-contract mapping.
        /// </summary>
        public static CustomListDataContract<LegalFrameworkEnumDataContract> Transform(CustomList<LegalFrameworkEnumEnum> enumList)
        {
            CustomListDataContract<LegalFrameworkEnumDataContract> resultCustomListDataContract = null;

            // A null list and an empty list both produce a null result. Callers that want an empty
            // contract list must handle null themselves.
            if (enumList != null && enumList.Count > 0)
            {
                resultCustomListDataContract = new CustomListDataContract<LegalFrameworkEnumDataContract>();
                // The contract wrapper exposes its elements through Items, which must be assigned
                // before the loop adds to it.
                resultCustomListDataContract.Items = new CustomList<LegalFrameworkEnumDataContract>();
                // Keeps the paging indicator intact across the conversion; no other list property
                // is copied.
                resultCustomListDataContract.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var coreEnumValue in enumList)
                {
                    // Output order matches input order, so a core list such as GEN1, CCES, VOB
                    // becomes a contract list GEN1, CCES, VOB. An unnamed element aborts the whole
                    // conversion with NotSupportedException.
                    resultCustomListDataContract.Items.Add(Transform(coreEnumValue));
                }
            }
            // Null when the input was null or empty; otherwise a wrapper whose Items has the same
            // number of elements as the input.
            return resultCustomListDataContract;
        }
    }
}
