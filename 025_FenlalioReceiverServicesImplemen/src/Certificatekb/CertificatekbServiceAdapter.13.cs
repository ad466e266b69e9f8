using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Entities.Certificatekb;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {
        #region SOA object transformation routines
        /// <summary>
        /// This maps each ExpressionRuleDataContract member to the ExpressionRuleEnum member of the
        /// same name. Members are compared by name, not cast by number, so the two enums may order
        /// or number their members differently. Every case returns at once, which makes the order
        /// of the checks irrelevant.
        /// </summary>
        public static ExpressionRuleEnum Transform(Contracts.Certificatekb.ExpressionRuleDataContract enumDcValue)
        {
            // NotDefined is a real member with its own mapping, not the failure path. An explicit
            // NotDefined converts quietly, while an unknown value throws.
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.NotDefined)
                return ExpressionRuleEnum.NotDefined;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsLowerO)
                return ExpressionRuleEnum.ContainsLowerO;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsUpperV)
                return ExpressionRuleEnum.ContainsUpperV;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsSlovakDiacritics)
                return ExpressionRuleEnum.ContainsSlovakDiacritics;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasAtsignUpsidedown)
                return ExpressionRuleEnum.HasAtsignUpsidedown;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasAtsignUprightBackwards)
                return ExpressionRuleEnum.HasAtsignUprightBackwards;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasAtsignUpsidedownBackwards)
                return ExpressionRuleEnum.HasAtsignUpsidedownBackwards;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsDot)
                return ExpressionRuleEnum.ContainsDot;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsComma)
                return ExpressionRuleEnum.ContainsComma;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsRobotSemicolon)
                return ExpressionRuleEnum.ContainsRobotSemicolon;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsTwoUpsidedowCommas)
                return ExpressionRuleEnum.ContainsTwoUpsidedowCommas;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasQuestionmarkBackwards)
                return ExpressionRuleEnum.HasQuestionmarkBackwards;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasQuestionmarkUpsidedown)
                return ExpressionRuleEnum.HasQuestionmarkUpsidedown;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasQuestionmarkUpsidedownBackwards)
                return ExpressionRuleEnum.HasQuestionmarkUpsidedownBackwards;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasBackslashBackwards)
                return ExpressionRuleEnum.HasBackslashBackwards;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsGreaterThen6)
                return ExpressionRuleEnum.ContainsGreaterThen6;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsGreaterThen9)
                return ExpressionRuleEnum.ContainsGreaterThen9;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasCrossedOut2)
                return ExpressionRuleEnum.HasCrossedOut2;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsStraightUnderscore)
                return ExpressionRuleEnum.ContainsStraightUnderscore;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasApostropheBackwards)
                return ExpressionRuleEnum.HasApostropheBackwards;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsReversedComma)
                return ExpressionRuleEnum.ContainsReversedComma;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsExclamationmark)
                return ExpressionRuleEnum.ContainsExclamationmark;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsExclamationquestionmark)
                return ExpressionRuleEnum.ContainsExclamationquestionmark;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsExclamationmarkBackwards)
                return ExpressionRuleEnum.ContainsExclamationmarkBackwards;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsExclamationmarkUpsidedown)
                return ExpressionRuleEnum.ContainsExclamationmarkUpsidedown;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsDivisionSlash)
                return ExpressionRuleEnum.ContainsDivisionSlash;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsBackslash)
                return ExpressionRuleEnum.ContainsBackslash;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsBackslashOverhanging)
                return ExpressionRuleEnum.ContainsBackslashOverhanging;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsOverhangingSlash)
                return ExpressionRuleEnum.ContainsOverhangingSlash;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasLineThroughO)
                return ExpressionRuleEnum.HasLineThroughO;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasLineThroughOUpsidedown)
                return ExpressionRuleEnum.HasLineThroughOUpsidedown;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasLineThroughOUpsidedownBackwards)
                return ExpressionRuleEnum.HasLineThroughOUpsidedownBackwards;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasLineThroughZero)
                return ExpressionRuleEnum.HasLineThroughZero;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasNotchedUpsidedown6)
                return ExpressionRuleEnum.HasNotchedUpsidedown6;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.IsRectoverso9)
                return ExpressionRuleEnum.IsRectoverso9;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.HasHorizontalFilling)
                return ExpressionRuleEnum.HasHorizontalFilling;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsLowerL)
                return ExpressionRuleEnum.ContainsLowerL;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsLowerZ)
                return ExpressionRuleEnum.ContainsLowerZ;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsLowerS)
                return ExpressionRuleEnum.ContainsLowerS;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsOverhangingZ)
                return ExpressionRuleEnum.ContainsOverhangingZ;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.IsRightwardConvex)
                return ExpressionRuleEnum.IsRightwardConvex;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.IsLeftwardConvex)
                return ExpressionRuleEnum.IsLeftwardConvex;
            if (enumDcValue == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsLowerG)
                return ExpressionRuleEnum.ContainsLowerG;

            // A contract value with no matching case lands here. This can happen when a member is
            // added to ExpressionRuleDataContract but not to this chain, or when a caller sends an
            // integer that is not a defined member. Adding a rule means adding a case here and in
            // the nullable overload below, or that rule will throw here.
            throw new NotSupportedException();
        }

        /// <summary>
        /// The nullable form of the rule conversion. It repeats the same one-to-one,
        /// member-for-member mapping rather than calling the non-nullable overload. Both lists must
        /// be kept identical, or the same value will convert differently depending on which
        /// overload the compiler picks.
        /// </summary>
        public static ExpressionRuleEnum? Transform(Contracts.Certificatekb.ExpressionRuleDataContract? enumDcValue)
        {
            // Only a value that is present is checked against the mapping. A missing value skips
            // the whole chain.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.NotDefined)
                    return ExpressionRuleEnum.NotDefined;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsLowerO)
                    return ExpressionRuleEnum.ContainsLowerO;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsUpperV)
                    return ExpressionRuleEnum.ContainsUpperV;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsSlovakDiacritics)
                    return ExpressionRuleEnum.ContainsSlovakDiacritics;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasAtsignUpsidedown)
                    return ExpressionRuleEnum.HasAtsignUpsidedown;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasAtsignUprightBackwards)
                    return ExpressionRuleEnum.HasAtsignUprightBackwards;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasAtsignUpsidedownBackwards)
                    return ExpressionRuleEnum.HasAtsignUpsidedownBackwards;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsDot)
                    return ExpressionRuleEnum.ContainsDot;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsComma)
                    return ExpressionRuleEnum.ContainsComma;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsRobotSemicolon)
                    return ExpressionRuleEnum.ContainsRobotSemicolon;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsTwoUpsidedowCommas)
                    return ExpressionRuleEnum.ContainsTwoUpsidedowCommas;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasQuestionmarkBackwards)
                    return ExpressionRuleEnum.HasQuestionmarkBackwards;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasQuestionmarkUpsidedown)
                    return ExpressionRuleEnum.HasQuestionmarkUpsidedown;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasQuestionmarkUpsidedownBackwards)
                    return ExpressionRuleEnum.HasQuestionmarkUpsidedownBackwards;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasBackslashBackwards)
                    return ExpressionRuleEnum.HasBackslashBackwards;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsGreaterThen6)
                    return ExpressionRuleEnum.ContainsGreaterThen6;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsGreaterThen9)
                    return ExpressionRuleEnum.ContainsGreaterThen9;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasCrossedOut2)
                    return ExpressionRuleEnum.HasCrossedOut2;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsStraightUnderscore)
                    return ExpressionRuleEnum.ContainsStraightUnderscore;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasApostropheBackwards)
                    return ExpressionRuleEnum.HasApostropheBackwards;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsReversedComma)
                    return ExpressionRuleEnum.ContainsReversedComma;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsExclamationmark)
                    return ExpressionRuleEnum.ContainsExclamationmark;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsExclamationquestionmark)
                    return ExpressionRuleEnum.ContainsExclamationquestionmark;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsExclamationmarkBackwards)
                    return ExpressionRuleEnum.ContainsExclamationmarkBackwards;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsExclamationmarkUpsidedown)
                    return ExpressionRuleEnum.ContainsExclamationmarkUpsidedown;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsDivisionSlash)
                    return ExpressionRuleEnum.ContainsDivisionSlash;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsBackslash)
                    return ExpressionRuleEnum.ContainsBackslash;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsBackslashOverhanging)
                    return ExpressionRuleEnum.ContainsBackslashOverhanging;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsOverhangingSlash)
                    return ExpressionRuleEnum.ContainsOverhangingSlash;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasLineThroughO)
                    return ExpressionRuleEnum.HasLineThroughO;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasLineThroughOUpsidedown)
                    return ExpressionRuleEnum.HasLineThroughOUpsidedown;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasLineThroughOUpsidedownBackwards)
                    return ExpressionRuleEnum.HasLineThroughOUpsidedownBackwards;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasLineThroughZero)
                    return ExpressionRuleEnum.HasLineThroughZero;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasNotchedUpsidedown6)
                    return ExpressionRuleEnum.HasNotchedUpsidedown6;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.IsRectoverso9)
                    return ExpressionRuleEnum.IsRectoverso9;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.HasHorizontalFilling)
                    return ExpressionRuleEnum.HasHorizontalFilling;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsLowerL)
                    return ExpressionRuleEnum.ContainsLowerL;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsLowerZ)
                    return ExpressionRuleEnum.ContainsLowerZ;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsLowerS)
                    return ExpressionRuleEnum.ContainsLowerS;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsOverhangingZ)
                    return ExpressionRuleEnum.ContainsOverhangingZ;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.IsRightwardConvex)
                    return ExpressionRuleEnum.IsRightwardConvex;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.IsLeftwardConvex)
                    return ExpressionRuleEnum.IsLeftwardConvex;
                if (enumDcValue.Value == Contracts.Certificatekb.ExpressionRuleDataContract.ContainsLowerG)
                    return ExpressionRuleEnum.ContainsLowerG;

                // A present value that is not mapped throws exactly like the non-nullable
                // overload. Only a missing value is allowed through, and it becomes null.
                throw new NotSupportedException();
            }

            // Null maps to null rather than to NotDefined. The two stay distinct, so an absent
            // value is not read as an explicit NotDefined.
            return null;
        }

        /// <summary>
        /// This converts a contract page of rules into the internal list. The per-item conversion
        /// picks the non-nullable Transform because the items are plain enum values.
        /// </summary>
        public static CustomList<ExpressionRuleEnum> Transform(CustomListDataContract<Contracts.Certificatekb.ExpressionRuleDataContract> enumDcListValue)
        {
            CustomList<ExpressionRuleEnum> returnValue = null;

            // A null list and an empty list both give null, not an empty CustomList. A caller must
            // check for null before counting or iterating the result, even when the service
            // returned zero items.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                returnValue = new CustomList<ExpressionRuleEnum>();
                // HasMoreEntities is copied across so the paging flag survives the conversion.
                // Without it the caller could not tell a partial page from the final one.
                returnValue.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Each item goes through the non-nullable overload, so one unmapped rule anywhere
                // in the page makes the whole list conversion throw NotSupportedException. Items
                // come out in the same order as the input.
                foreach (var item in enumDcListValue.Items)
                    returnValue.Add(Transform(item));
            }

            return returnValue;
        }

        /// <summary>
        /// This builds the outgoing contract page from an internal list of distinguished names,
        /// carrying the items and the paging flag.
        /// </summary>
        public static CustomListDataContract<Contracts.Certificatekb.DistinguishedNamesDataContract> Transform(CustomList<DistinguishedNamesEnum> enumList)
        {
            CustomListDataContract<Contracts.Certificatekb.DistinguishedNamesDataContract> returnValue = null;

            // As with the rule list, a null or empty input list gives null rather than an empty
            // contract. A page with no entries therefore crosses the boundary as null and loses
            // its HasMoreEntities flag.
            if (enumList != null && enumList.Count > 0)
            {
                // The contract object does not get a list from this code, so Items is set straight
                // after construction. The Add calls below need it to be non-null.
                returnValue = new CustomListDataContract<Contracts.Certificatekb.DistinguishedNamesDataContract>();
                returnValue.Items = new CustomList<Contracts.Certificatekb.DistinguishedNamesDataContract>();
                returnValue.HasMoreEntities = enumList.HasMoreEntities;

                // Transform(item) is the single-value DistinguishedNamesEnum overload, which sits
                // elsewhere in this partial class. Any exception it raises for a value it does not
                // map ends the whole loop, and the caller gets no partial list.
                foreach (var item in enumList)
                    returnValue.Items.Add(Transform(item));
            }

            return returnValue;
        }
        #endregion
    }
}
