/*
 * Converts values between the service's data-contract enums and the internal enums, in both
 * directions, for counter types, user-registration security questions and meta-object context
 * options. Each single-value Transform overload tests the input against every defined member in
 * turn and returns the member of the same name from the other enum. It never casts the number, so
 * the two enums' underlying integer values need not line up. The list and nullable overloads wrap
 * those per-value mappings, keep null or empty input as null, and let any unmapped value end the
 * whole conversion with a NotSupportedException.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps a nullable counter type from the data contract to the internal enum, matching by
        /// member name across all 18 counter members. A null input gives null, and a value that has
        /// no branch throws. For example, CounterTypeDataContract.CompanyCredits fails the first 13
        /// checks and returns CounterTypeEnum.CompanyCredits at the fourteenth.
        /// </summary>
        public static CounterTypeEnum? Transform(CounterTypeDataContract? enumDcValue)
        {
            // Only an input with a value reaches the mapping chain, so null can never trigger the
            // NotSupportedException below and simply falls through to the final return.
            if (enumDcValue.HasValue)
            {
                if(enumDcValue.Value == CounterTypeDataContract.BuyerProceduresInEdition)
                {
                return CounterTypeEnum.BuyerProceduresInEdition;
            }
            if(enumDcValue.Value == CounterTypeDataContract.BuyerPublished)
                {
                return CounterTypeEnum.BuyerPublished;
            }
            if(enumDcValue.Value == CounterTypeDataContract.BuyerActiveRequests)
                {
                return CounterTypeEnum.BuyerActiveRequests;
            }
            if(enumDcValue.Value == CounterTypeDataContract.BuyerUnderApproval)
                {
                return CounterTypeEnum.BuyerUnderApproval;
            }
            if(enumDcValue.Value == CounterTypeDataContract.MessagesUnread)
                {
                return CounterTypeEnum.MessagesUnread;
            }
            if(enumDcValue.Value == CounterTypeDataContract.SupplierProposalInEdition)
                {
                return CounterTypeEnum.SupplierProposalInEdition;
            }
            if(enumDcValue.Value == CounterTypeDataContract.SuppliersInterested)
                {
                return CounterTypeEnum.SuppliersInterested;
            }
            if(enumDcValue.Value == CounterTypeDataContract.SupplierDirectInvitations)
                {
                return CounterTypeEnum.SupplierDirectInvitations;
            }
            if(enumDcValue.Value == CounterTypeDataContract.SupplierPendingAwards)
                {
                return CounterTypeEnum.SupplierPendingAwards;
            }
            if(enumDcValue.Value == CounterTypeDataContract.BuyerClarifications)
                {
                return CounterTypeEnum.BuyerClarifications;
            }
            if(enumDcValue.Value == CounterTypeDataContract.SupplierClarifications)
                {
                return CounterTypeEnum.SupplierClarifications;
            }
            if(enumDcValue.Value == CounterTypeDataContract.BuyerPendingTask)
                {
                return CounterTypeEnum.BuyerPendingTask;
            }
            if(enumDcValue.Value == CounterTypeDataContract.SupplierNewReports)
                {
                return CounterTypeEnum.SupplierNewReports;
            }
            if(enumDcValue.Value == CounterTypeDataContract.CompanyCredits)
                {
                return CounterTypeEnum.CompanyCredits;
            }
            if(enumDcValue.Value == CounterTypeDataContract.RequestProposals)
                {
                return CounterTypeEnum.RequestProposals;
            }
            if(enumDcValue.Value == CounterTypeDataContract.OpportunityDossierCreatedProposals)
                {
                return CounterTypeEnum.OpportunityDossierCreatedProposals;
            }
            if(enumDcValue.Value == CounterTypeDataContract.OpportunityDossierSubmitedProposals)
                {
                return CounterTypeEnum.OpportunityDossierSubmitedProposals;
            }
            if(enumDcValue.Value == CounterTypeDataContract.OpportunityDossierInStateProposals)
                {
                return CounterTypeEnum.OpportunityDossierInStateProposals;
            }
            // Reached only for a non-null value equal to none of the listed members, such as an
            // integer cast to the enum. Such a value throws instead of being turned into null, so
            // a caller can tell "no value" apart from "unknown value".
            throw new System.NotSupportedException();
            }
            // Null in gives null out, which lets optional contract fields pass through without a
            // separate check by the caller.
            return null;
        }

        /// <summary>
        /// Turns a data-contract list of counter types into an internal CustomList, mapping each
        /// entry with the single-value Transform. Null or empty input returns null, not an empty
        /// list. For example, items [MessagesUnread, CompanyCredits] with HasMoreEntities true come
        /// back as a two-entry list with HasMoreEntities true.
        /// </summary>
        public static CustomList<CounterTypeEnum> Transform(CustomListDataContract<CounterTypeDataContract> enumDcListValue)
        {
            CustomList<CounterTypeEnum> list = null;
            // The Count check runs on the contract wrapper, but the loop reads its Items
            // collection. Callers should expect null, never an empty CustomList, when nothing was
            // sent.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<CounterTypeEnum>();
                // Copies the paging flag so the caller still knows that more results exist beyond
                // this batch.
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Entries are added in the order Items yields them, so the result keeps the source
                // order one to one, duplicates included.
                foreach (CounterTypeDataContract enumDcValue in enumDcListValue.Items)
                {
                    // If any entry has no mapping, the exception leaves this method and the list
                    // built so far is dropped. The caller gets either a full conversion or
                    // nothing.
                    list.Add(Transform(enumDcValue));
                }
            }
            return list;
        }  
        
        /// <summary>
        /// Maps a non-nullable internal counter type to its data-contract member of the same name,
        /// checking all 18 members one after another. It has no null case, so the only outcomes are
        /// a mapped value or a NotSupportedException.
        /// </summary>
        public static CounterTypeDataContract Transform(CounterTypeEnum enumValue)
        {
            if(enumValue == CounterTypeEnum.BuyerProceduresInEdition)
            {
                return CounterTypeDataContract.BuyerProceduresInEdition;
            }
            if(enumValue == CounterTypeEnum.BuyerPublished)
            {
                return CounterTypeDataContract.BuyerPublished;
            }
            if(enumValue == CounterTypeEnum.BuyerActiveRequests)
            {
                return CounterTypeDataContract.BuyerActiveRequests;
            }
            if(enumValue == CounterTypeEnum.BuyerUnderApproval)
            {
                return CounterTypeDataContract.BuyerUnderApproval;
            }
            if(enumValue == CounterTypeEnum.MessagesUnread)
            {
                return CounterTypeDataContract.MessagesUnread;
            }
            if(enumValue == CounterTypeEnum.SupplierProposalInEdition)
            {
                return CounterTypeDataContract.SupplierProposalInEdition;
            }
            if(enumValue == CounterTypeEnum.SuppliersInterested)
            {
                return CounterTypeDataContract.SuppliersInterested;
            }
            if(enumValue == CounterTypeEnum.SupplierDirectInvitations)
            {
                return CounterTypeDataContract.SupplierDirectInvitations;
            }
            if(enumValue == CounterTypeEnum.SupplierPendingAwards)
            {
                return CounterTypeDataContract.SupplierPendingAwards;
            }
            if(enumValue == CounterTypeEnum.BuyerClarifications)
            {
                return CounterTypeDataContract.BuyerClarifications;
            }
            if(enumValue == CounterTypeEnum.SupplierClarifications)
            {
                return CounterTypeDataContract.SupplierClarifications;
            }
            if(enumValue == CounterTypeEnum.BuyerPendingTask)
            {
                return CounterTypeDataContract.BuyerPendingTask;
            }
            if(enumValue == CounterTypeEnum.SupplierNewReports)
            {
                return CounterTypeDataContract.SupplierNewReports;
            }
            if(enumValue == CounterTypeEnum.CompanyCredits)
            {
                return CounterTypeDataContract.CompanyCredits;
            }
            if(enumValue == CounterTypeEnum.RequestProposals)
            {
                return CounterTypeDataContract.RequestProposals;
            }
            if(enumValue == CounterTypeEnum.OpportunityDossierCreatedProposals)
            {
                return CounterTypeDataContract.OpportunityDossierCreatedProposals;
            }
            if(enumValue == CounterTypeEnum.OpportunityDossierSubmitedProposals)
            {
                return CounterTypeDataContract.OpportunityDossierSubmitedProposals;
            }
            if(enumValue == CounterTypeEnum.OpportunityDossierInStateProposals)
            {
                return CounterTypeDataContract.OpportunityDossierInStateProposals;
            }
            // Any internal value not covered above, including a member added to CounterTypeEnum
            // without a matching branch here, ends in this exception. New members must be added to
            // every direction of the mapping.
            throw new System.NotSupportedException();
        }
        
        /// <summary>
        /// Nullable form of the internal-to-contract counter mapping. Null returns null, and the
        /// branches repeat the non-nullable overload, so the two chains must be edited together.
        /// For example, CounterTypeEnum.OpportunityDossierInStateProposals passes 17 failed checks
        /// and matches at the eighteenth.
        /// </summary>
        public static CounterTypeDataContract? Transform(CounterTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if(enumValue.Value == CounterTypeEnum.BuyerProceduresInEdition)
                {
                return CounterTypeDataContract.BuyerProceduresInEdition;
            }
            if(enumValue.Value == CounterTypeEnum.BuyerPublished)
                {
                return CounterTypeDataContract.BuyerPublished;
            }
            if(enumValue.Value == CounterTypeEnum.BuyerActiveRequests)
                {
                return CounterTypeDataContract.BuyerActiveRequests;
            }
            if(enumValue.Value == CounterTypeEnum.BuyerUnderApproval)
                {
                return CounterTypeDataContract.BuyerUnderApproval;
            }
            if(enumValue.Value == CounterTypeEnum.MessagesUnread)
                {
                return CounterTypeDataContract.MessagesUnread;
            }
            if(enumValue.Value == CounterTypeEnum.SupplierProposalInEdition)
                {
                return CounterTypeDataContract.SupplierProposalInEdition;
            }
            if(enumValue.Value == CounterTypeEnum.SuppliersInterested)
                {
                return CounterTypeDataContract.SuppliersInterested;
            }
            if(enumValue.Value == CounterTypeEnum.SupplierDirectInvitations)
                {
                return CounterTypeDataContract.SupplierDirectInvitations;
            }
            if(enumValue.Value == CounterTypeEnum.SupplierPendingAwards)
                {
                return CounterTypeDataContract.SupplierPendingAwards;
            }
            if(enumValue.Value == CounterTypeEnum.BuyerClarifications)
                {
                return CounterTypeDataContract.BuyerClarifications;
            }
            if(enumValue.Value == CounterTypeEnum.SupplierClarifications)
                {
                return CounterTypeDataContract.SupplierClarifications;
            }
            if(enumValue.Value == CounterTypeEnum.BuyerPendingTask)
                {
                return CounterTypeDataContract.BuyerPendingTask;
            }
            if(enumValue.Value == CounterTypeEnum.SupplierNewReports)
                {
                return CounterTypeDataContract.SupplierNewReports;
            }
            if(enumValue.Value == CounterTypeEnum.CompanyCredits)
                {
                return CounterTypeDataContract.CompanyCredits;
            }
            if(enumValue.Value == CounterTypeEnum.RequestProposals)
                {
                return CounterTypeDataContract.RequestProposals;
            }
            if(enumValue.Value == CounterTypeEnum.OpportunityDossierCreatedProposals)
                {
                return CounterTypeDataContract.OpportunityDossierCreatedProposals;
            }
            if(enumValue.Value == CounterTypeEnum.OpportunityDossierSubmitedProposals)
                {
                return CounterTypeDataContract.OpportunityDossierSubmitedProposals;
            }
            if(enumValue.Value == CounterTypeEnum.OpportunityDossierInStateProposals)
                {
                return CounterTypeDataContract.OpportunityDossierInStateProposals;
            }
            // Only a defined non-null value can get past this point. An unrecognised value with
            // HasValue set throws rather than returning null.
            throw new System.NotSupportedException();
            }
            // The null result lets an absent internal value become an absent contract field.
            return null;
        }
        
        /// <summary>
        /// Builds a data-contract list from an internal list of counter types, the reverse of the
        /// list conversion above, and keeps its paging flag. Null or empty input returns null, so
        /// an empty internal list is never sent as an empty contract list.
        /// </summary>
        public static CustomListDataContract<CounterTypeDataContract> Transform(CustomList<CounterTypeEnum> enumList)
        {
            CustomListDataContract<CounterTypeDataContract> list = null;
            // Here Count and the loop both use the CustomList itself, while on the contract side
            // the entries live in the separate Items collection.
            if (enumList != null && enumList.Count > 0)
            {
                list = new CustomListDataContract<CounterTypeDataContract>();
                // The contract wrapper and its inner Items list are set up separately. Items is
                // assigned here before the loop so that every Add below goes into a list this
                // method created.
                list.Items = new CustomList<CounterTypeDataContract>();
                // Copies HasMoreEntities so paging information carries over to the contract; it is
                // independent of how many entries follow.
                list.HasMoreEntities = enumList.HasMoreEntities;
                foreach (CounterTypeEnum enumValue in enumList)
                {
                    // Each element goes through the non-nullable internal-to-contract overload, so
                    // one unmapped value throws and no partly filled contract list is returned.
                    list.Items.Add(Transform(enumValue));
                }
            }
            return list;
        }        public static UserRegisterSecurityQuestionEnum Transform(UserRegisterSecurityQuestionDataContract enumDcValue) {
            // Starts the non-nullable contract-to-internal security-question mapping over its six
            // members. The last member, Define_your_question, is mapped by name like the others.
            // Any other value throws.
            if(enumDcValue == UserRegisterSecurityQuestionDataContract.What_was_your_childhood_nickname)
            {
                return UserRegisterSecurityQuestionEnum.What_was_your_childhood_nickname;
            }
            if(enumDcValue == UserRegisterSecurityQuestionDataContract.What_is_the_middle_name_of_your_grandfather)
            {
                return UserRegisterSecurityQuestionEnum.What_is_the_middle_name_of_your_grandfather;
            }
            if(enumDcValue == UserRegisterSecurityQuestionDataContract.In_what_city_or_town_was_your_first_job)
            {
                return UserRegisterSecurityQuestionEnum.In_what_city_or_town_was_your_first_job;
            }
            if(enumDcValue == UserRegisterSecurityQuestionDataContract.What_was_your_childhood_phone_number)
            {
                return UserRegisterSecurityQuestionEnum.What_was_your_childhood_phone_number;
            }
            if(enumDcValue == UserRegisterSecurityQuestionDataContract.What_was_the_last_name_of_your_primary_school_teacher)
            {
                return UserRegisterSecurityQuestionEnum.What_was_the_last_name_of_your_primary_school_teacher;
            }
            if(enumDcValue == UserRegisterSecurityQuestionDataContract.Define_your_question)
            {
                return UserRegisterSecurityQuestionEnum.Define_your_question;
            }
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Nullable security-question mapping from the contract to the internal enum. Null returns
        /// null, and a non-null value outside the six members throws. For example,
        /// What_was_your_childhood_phone_number matches at the fourth check.
        /// </summary>
        public static UserRegisterSecurityQuestionEnum? Transform(UserRegisterSecurityQuestionDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if(enumDcValue.Value == UserRegisterSecurityQuestionDataContract.What_was_your_childhood_nickname)
                {
                return UserRegisterSecurityQuestionEnum.What_was_your_childhood_nickname;
            }
            if(enumDcValue.Value == UserRegisterSecurityQuestionDataContract.What_is_the_middle_name_of_your_grandfather)
                {
                return UserRegisterSecurityQuestionEnum.What_is_the_middle_name_of_your_grandfather;
            }
            if(enumDcValue.Value == UserRegisterSecurityQuestionDataContract.In_what_city_or_town_was_your_first_job)
                {
                return UserRegisterSecurityQuestionEnum.In_what_city_or_town_was_your_first_job;
            }
            if(enumDcValue.Value == UserRegisterSecurityQuestionDataContract.What_was_your_childhood_phone_number)
                {
                return UserRegisterSecurityQuestionEnum.What_was_your_childhood_phone_number;
            }
            if(enumDcValue.Value == UserRegisterSecurityQuestionDataContract.What_was_the_last_name_of_your_primary_school_teacher)
                {
                return UserRegisterSecurityQuestionEnum.What_was_the_last_name_of_your_primary_school_teacher;
            }
            if(enumDcValue.Value == UserRegisterSecurityQuestionDataContract.Define_your_question)
                {
                return UserRegisterSecurityQuestionEnum.Define_your_question;
            }
            // As with counter types, an unknown non-null value is reported with an exception,
            // never quietly turned into null.
            throw new System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a contract list of security questions into an internal CustomList with the same
        /// order and paging flag, mapping each entry one by one. Null or empty input returns null.
        /// </summary>
        public static CustomList<UserRegisterSecurityQuestionEnum> Transform(CustomListDataContract<UserRegisterSecurityQuestionDataContract> enumDcListValue)
        {
            CustomList<UserRegisterSecurityQuestionEnum> list = null;
            // Either a null wrapper or a zero Count returns null. A caller that needs an empty
            // collection must create one itself.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                list = new CustomList<UserRegisterSecurityQuestionEnum>();
                list.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (UserRegisterSecurityQuestionDataContract enumDcValue in enumDcListValue.Items)
                {
                    list.Add(Transform(enumDcValue));
                }
            }
            return list;
        }  
        
        /// <summary>
        /// Non-nullable internal-to-contract security-question mapping over the same six members,
        /// the inverse of the contract-to-internal chain. A round trip through both gives back the
        /// starting member.
        /// </summary>
        public static UserRegisterSecurityQuestionDataContract Transform(UserRegisterSecurityQuestionEnum enumValue)
        {
            if(enumValue == UserRegisterSecurityQuestionEnum.What_was_your_childhood_nickname)
            {
                return UserRegisterSecurityQuestionDataContract.What_was_your_childhood_nickname;
            }
            if(enumValue == UserRegisterSecurityQuestionEnum.What_is_the_middle_name_of_your_grandfather)
            {
                return UserRegisterSecurityQuestionDataContract.What_is_the_middle_name_of_your_grandfather;
            }
            if(enumValue == UserRegisterSecurityQuestionEnum.In_what_city_or_town_was_your_first_job)
            {
                return UserRegisterSecurityQuestionDataContract.In_what_city_or_town_was_your_first_job;
            }
            if(enumValue == UserRegisterSecurityQuestionEnum.What_was_your_childhood_phone_number)
            {
                return UserRegisterSecurityQuestionDataContract.What_was_your_childhood_phone_number;
            }
            if(enumValue == UserRegisterSecurityQuestionEnum.What_was_the_last_name_of_your_primary_school_teacher)
            {
                return UserRegisterSecurityQuestionDataContract.What_was_the_last_name_of_your_primary_school_teacher;
            }
            if(enumValue == UserRegisterSecurityQuestionEnum.Define_your_question)
            {
                return UserRegisterSecurityQuestionDataContract.Define_your_question;
            }
            throw new System.NotSupportedException();
        }
        
        /// <summary>
        /// Nullable internal-to-contract security-question mapping. Null in gives null out, each of
        /// the six members maps to its contract twin, and anything else throws
        /// NotSupportedException.
        /// </summary>
        public static UserRegisterSecurityQuestionDataContract? Transform(UserRegisterSecurityQuestionEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if(enumValue.Value == UserRegisterSecurityQuestionEnum.What_was_your_childhood_nickname)
                {
                return UserRegisterSecurityQuestionDataContract.What_was_your_childhood_nickname;
            }
            if(enumValue.Value == UserRegisterSecurityQuestionEnum.What_is_the_middle_name_of_your_grandfather)
                {
                return UserRegisterSecurityQuestionDataContract.What_is_the_middle_name_of_your_grandfather;
            }
            if(enumValue.Value == UserRegisterSecurityQuestionEnum.In_what_city_or_town_was_your_first_job)
                {
                return UserRegisterSecurityQuestionDataContract.In_what_city_or_town_was_your_first_job;
            }
            if(enumValue.Value == UserRegisterSecurityQuestionEnum.What_was_your_childhood_phone_number)
                {
                return UserRegisterSecurityQuestionDataContract.What_was_your_childhood_phone_number;
            }
            if(enumValue.Value == UserRegisterSecurityQuestionEnum.What_was_the_last_name_of_your_primary_school_teacher)
                {
                return UserRegisterSecurityQuestionDataContract.What_was_the_last_name_of_your_primary_school_teacher;
            }
            if(enumValue.Value == UserRegisterSecurityQuestionEnum.Define_your_question)
                {
                return UserRegisterSecurityQuestionDataContract.Define_your_question;
            }
            throw new System.NotSupportedException();
            }
            return null;
        }
        
        /// <summary>
        /// Builds a contract list of security questions from an internal list. It creates both the
        /// wrapper and its Items collection, copies HasMoreEntities and maps each entry in order.
        /// Null or empty input returns null.
        /// </summary>
        public static CustomListDataContract<UserRegisterSecurityQuestionDataContract> Transform(CustomList<UserRegisterSecurityQuestionEnum> enumList)
        {
            CustomListDataContract<UserRegisterSecurityQuestionDataContract> list = null;
            if (enumList != null && enumList.Count > 0)
            {
                list = new CustomListDataContract<UserRegisterSecurityQuestionDataContract>();
                // Items is created here, separately from its wrapper, before any entry is added,
                // just as in the counter-type list conversion.
                list.Items = new CustomList<UserRegisterSecurityQuestionDataContract>();
                list.HasMoreEntities = enumList.HasMoreEntities;
                foreach (UserRegisterSecurityQuestionEnum enumValue in enumList)
                {
                    list.Items.Add(Transform(enumValue));
                }
            }
            return list;
        }        
        /// <summary>
        /// Maps a contract context option to the internal enum by name over six members: Equal,
        /// Greater, GreaterOrEqual, Lesser, LesserOrEqual and Different. For example, Lesser fails
        /// three checks and matches at the fourth.
        /// </summary>
        public static MetaObjectContextOptionEnum Transform(MetaObjectContextOptionDataContract enumDcValue)
        {
            if(enumDcValue == MetaObjectContextOptionDataContract.Equal)
            {
                return MetaObjectContextOptionEnum.Equal;
            }
            if(enumDcValue == MetaObjectContextOptionDataContract.Greater)
            {
                return MetaObjectContextOptionEnum.Greater;
            }
            if(enumDcValue == MetaObjectContextOptionDataContract.GreaterOrEqual)
            {
                return MetaObjectContextOptionEnum.GreaterOrEqual;
            }
            if(enumDcValue == MetaObjectContextOptionDataContract.Lesser)
            {
                return MetaObjectContextOptionEnum.Lesser;
            }
            if(enumDcValue == MetaObjectContextOptionDataContract.LesserOrEqual)
            {
                return MetaObjectContextOptionEnum.LesserOrEqual;
            }
            if(enumDcValue == MetaObjectContextOptionDataContract.Different)
            {
                return MetaObjectContextOptionEnum.Different;
            }
            // Any context option outside these six throws, so a caller gets an exception instead
            // of falling back to a default comparison.
            throw new System.NotSupportedException();
        }
        
    }
}
