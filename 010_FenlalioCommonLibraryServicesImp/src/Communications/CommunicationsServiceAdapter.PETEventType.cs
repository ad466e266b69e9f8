/*
 * Converts communication event-type values in both directions between the data-contract enums and
 * the entity enums, for the custom email event type and the PET event type. Each conversion is a
 * chain of explicit member-to-member comparisons, so the two enums need not share numeric values.
 * Any value the chain does not name raises NotSupportedException. Nullable overloads pass null
 * through unchanged. List overloads convert item by item and copy the HasMoreEntities paging flag.
 * All methods are static and keep no state, so they can be called in any order.
 */
using System;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region Enum Transforms

        #region CustomEmailEventTypeEnum

        /// <summary>
        /// Maps a nullable contract value to the entity member with the same name; for example,
        /// CustomEmailEventTypeDataContract.Resume gives CustomEmailEventTypeEnum.Resume, and null
        /// gives null.
        /// </summary>
        public static Nullable<CustomEmailEventTypeEnum> Transform( Nullable<CustomEmailEventTypeDataContract> enumDcValue )
        {
            // Starting from null lets a null input skip the whole chain and reach the return
            // unchanged.
            Nullable<CustomEmailEventTypeEnum> ret = null;
            if( enumDcValue != null )
            {
                // The lifted == compares the wrapped value with each member. Null was excluded
                // just above, so exactly one branch matches or the final else throws.
                if( enumDcValue == CustomEmailEventTypeDataContract.NewOppByInterest )
                {
                    ret = CustomEmailEventTypeEnum.NewOppByInterest;
                }
                else if( enumDcValue == CustomEmailEventTypeDataContract.NewOppByInvite )
                {
                    ret = CustomEmailEventTypeEnum.NewOppByInvite;
                }
                else if( enumDcValue == CustomEmailEventTypeDataContract.RelatedWithProcedure )
                {
                    ret = CustomEmailEventTypeEnum.RelatedWithProcedure;
                }
                else if( enumDcValue == CustomEmailEventTypeDataContract.Resume )
                {
                    ret = CustomEmailEventTypeEnum.Resume;
                }
                else if( enumDcValue == CustomEmailEventTypeDataContract.FenlalioComunications )
                {
                    ret = CustomEmailEventTypeEnum.FenlalioComunications;
                }
                else if( enumDcValue == CustomEmailEventTypeDataContract.Directory )
                {
                    ret = CustomEmailEventTypeEnum.Directory;
                }
                else if( enumDcValue == CustomEmailEventTypeDataContract.User )
                {
                    ret = CustomEmailEventTypeEnum.User;
                }
                else
                {
                    // Reached when a value has no branch here, such as an integer cast to the
                    // contract enum, or a contract member added without a matching branch. The
                    // caller gets an exception instead of a wrong or default event type.
                    throw new NotSupportedException();
                }
            }

            return ret;
        }
        /// <summary>
        /// Converts a contract list into an entity list, one Transform call per entry of Items,
        /// keeping the source order.
        /// </summary>
        public static CustomList<CustomEmailEventTypeEnum> Transform( CustomListDataContract<CustomEmailEventTypeDataContract> enumDcListValue )
        {
            CustomList<CustomEmailEventTypeEnum> ret = null;
            // Both null and an empty list return null rather than an empty CustomList, so callers
            // must check for null. For an empty source, its HasMoreEntities value is lost as well.
            if( enumDcListValue != null
                && enumDcListValue.Count > 0 )
            {
                ret = new CustomList<CustomEmailEventTypeEnum>();
                // The paging flag is copied as is. For example, two items with HasMoreEntities
                // true give a two-item entity list whose HasMoreEntities is also true.
                ret.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // The emptiness check above reads Count on the contract, while this loop reads
                // Items. An item with no mapping throws here, and the partly filled list is
                // abandoned rather than returned.
                foreach( CustomEmailEventTypeDataContract enumDcValue in enumDcListValue.Items )
                {
                    ret.Add( CommunicationsServiceAdapter.Transform( enumDcValue ) );
                }
            }

            return ret;
        }
        /// <summary>
        /// Maps a non-nullable entity value to the contract member with the same name; for example,
        /// CustomEmailEventTypeEnum.Directory gives CustomEmailEventTypeDataContract.Directory.
        /// </summary>
        public static CustomEmailEventTypeDataContract Transform( CustomEmailEventTypeEnum enumValue )
        {
            // This default only satisfies definite assignment. Every branch that reaches the
            // return overwrites it, and every other path throws, so the default value is never
            // handed to a caller.
            CustomEmailEventTypeDataContract ret = default( CustomEmailEventTypeDataContract );
            if( enumValue == CustomEmailEventTypeEnum.NewOppByInterest )
            {
                ret = CustomEmailEventTypeDataContract.NewOppByInterest;
            }
            else if( enumValue == CustomEmailEventTypeEnum.NewOppByInvite )
            {
                ret = CustomEmailEventTypeDataContract.NewOppByInvite;
            }
            else if( enumValue == CustomEmailEventTypeEnum.RelatedWithProcedure )
            {
                ret = CustomEmailEventTypeDataContract.RelatedWithProcedure;
            }
            else if( enumValue == CustomEmailEventTypeEnum.Resume )
            {
                ret = CustomEmailEventTypeDataContract.Resume;
            }
            else if( enumValue == CustomEmailEventTypeEnum.FenlalioComunications )
            {
                ret = CustomEmailEventTypeDataContract.FenlalioComunications;
            }
            else if( enumValue == CustomEmailEventTypeEnum.Directory )
            {
                ret = CustomEmailEventTypeDataContract.Directory;
            }
            else if( enumValue == CustomEmailEventTypeEnum.User )
            {
                ret = CustomEmailEventTypeDataContract.User;
            }
            else
            {
                // An entity value without a branch, such as one cast from an integer outside the
                // enum's members, stops here. It is not sent out as the contract's default member.
                throw new NotSupportedException();
            }

            return ret;
        }
        /// <summary>
        /// The nullable form of the entity-to-contract mapping: null in gives null out, and a
        /// present value follows the same member-by-member chain as the overload above.
        /// </summary>
        public static Nullable<CustomEmailEventTypeDataContract> Transform( Nullable<CustomEmailEventTypeEnum> enumValue )
        {
            Nullable<CustomEmailEventTypeDataContract> ret = null;
            // Checking HasValue first means none of the comparisons below ever sees a null.
            if( enumValue != null )
            {
                if( enumValue == CustomEmailEventTypeEnum.NewOppByInterest )
                {
                    ret = CustomEmailEventTypeDataContract.NewOppByInterest;
                }
                else if( enumValue == CustomEmailEventTypeEnum.NewOppByInvite )
                {
                    ret = CustomEmailEventTypeDataContract.NewOppByInvite;
                }
                else if( enumValue == CustomEmailEventTypeEnum.RelatedWithProcedure )
                {
                    ret = CustomEmailEventTypeDataContract.RelatedWithProcedure;
                }
                else if( enumValue == CustomEmailEventTypeEnum.Resume )
                {
                    ret = CustomEmailEventTypeDataContract.Resume;
                }
                else if( enumValue == CustomEmailEventTypeEnum.FenlalioComunications )
                {
                    ret = CustomEmailEventTypeDataContract.FenlalioComunications;
                }
                else if( enumValue == CustomEmailEventTypeEnum.Directory )
                {
                    ret = CustomEmailEventTypeDataContract.Directory;
                }
                else if( enumValue == CustomEmailEventTypeEnum.User )
                {
                    ret = CustomEmailEventTypeDataContract.User;
                }
                else
                {
                    // Same rule as the non-nullable overload: a present but unmapped value throws
                    // rather than turning into null.
                    throw new NotSupportedException();
                }
            }

            return ret;
        }
        /// <summary>
        /// Builds a contract list wrapper from an entity list. As with the opposite list overload,
        /// null or empty input returns null instead of an empty wrapper.
        /// </summary>
        public static CustomListDataContract<CustomEmailEventTypeDataContract> Transform( CustomList<CustomEmailEventTypeEnum> enumList )
        {
            CustomListDataContract<CustomEmailEventTypeDataContract> ret = null;
            if( enumList != null
                && enumList.Count > 0 )
            {
                ret = new CustomListDataContract<CustomEmailEventTypeDataContract>();
                // The wrapper and its Items collection are created separately. The converted
                // values are added to Items, not to the wrapper itself.
                ret.Items = new CustomList<CustomEmailEventTypeDataContract>();
                // The paging flag goes from the entity list onto the wrapper, so a partial page
                // stays marked as partial after conversion.
                ret.HasMoreEntities = enumList.HasMoreEntities;

                // Each value goes through the non-nullable entity-to-contract Transform. An
                // unsupported value throws, and no half-built wrapper is returned.
                foreach( CustomEmailEventTypeEnum enumValue in enumList )
                {
                    ret.Items.Add( CommunicationsServiceAdapter.Transform( enumValue ) );
                }
            }

            return ret;
        }
        #endregion
        #region PETEventTypeEnum

        /// <summary>
        /// Maps a non-nullable PET contract value to the entity member with the same name; for
        /// example, PETEventTypeDataContract.CUFE gives PETEventTypeEnum.CUFE. All twenty-two
        /// members are matched one by one, in the same order as the other PET mappings.
        /// </summary>
        public static PETEventTypeEnum Transform( PETEventTypeDataContract enumDcValue )
        {
            // This default is overwritten on every returning path, because the final else throws
            // instead of falling through.
            PETEventTypeEnum ret = default( PETEventTypeEnum );
            if( enumDcValue == PETEventTypeDataContract.SMS )
            {
                ret = PETEventTypeEnum.SMS;
            }
            else if( enumDcValue == PETEventTypeDataContract.Email )
            {
                ret = PETEventTypeEnum.Email;
            }
            else if( enumDcValue == PETEventTypeDataContract.INCI )
            {
                ret = PETEventTypeEnum.INCI;
            }
            else if( enumDcValue == PETEventTypeDataContract.eAuction )
            {
                ret = PETEventTypeEnum.eAuction;
            }
            else if( enumDcValue == PETEventTypeDataContract.Softlimits )
            {
                ret = PETEventTypeEnum.Softlimits;
            }
            else if( enumDcValue == PETEventTypeDataContract.INCM )
            {
                ret = PETEventTypeEnum.INCM;
            }
            else if( enumDcValue == PETEventTypeDataContract.ISVZ )
            {
                ret = PETEventTypeEnum.ISVZ;
            }
            else if( enumDcValue == PETEventTypeDataContract.ScanMarket )
            {
                ret = PETEventTypeEnum.ScanMarket;
            }
            else if( enumDcValue == PETEventTypeDataContract.Connect )
            {
                ret = PETEventTypeEnum.Connect;
            }
            else if( enumDcValue == PETEventTypeDataContract.CopyProcedureRequest )
            {
                ret = PETEventTypeEnum.CopyProcedureRequest;
            }
            else if( enumDcValue == PETEventTypeDataContract.SIIFIntegration )
            {
                ret = PETEventTypeEnum.SIIFIntegration;
            }
            else if( enumDcValue == PETEventTypeDataContract.XVergabe )
            {
                ret = PETEventTypeEnum.XVergabe;
            }
            else if( enumDcValue == PETEventTypeDataContract.LRCCommunication )
            {
                ret = PETEventTypeEnum.LRCCommunication;
            }
            else if( enumDcValue == PETEventTypeDataContract.RUPCommunication )
            {
                ret = PETEventTypeEnum.RUPCommunication;
            }
            else if( enumDcValue == PETEventTypeDataContract.BPINCode )
            {
                ret = PETEventTypeEnum.BPINCode;
            }
            else if( enumDcValue == PETEventTypeDataContract.CUFE )
            {
                ret = PETEventTypeEnum.CUFE;
            }
            else if( enumDcValue == PETEventTypeDataContract.CheckStateUser )
            {
                ret = PETEventTypeEnum.CheckStateUser;
            }
            else if( enumDcValue == PETEventTypeDataContract.RecoveryUsername )
            {
                ret = PETEventTypeEnum.RecoveryUsername;
            }
            else if( enumDcValue == PETEventTypeDataContract.UnlockUser )
            {
                ret = PETEventTypeEnum.UnlockUser;
            }
            else if( enumDcValue == PETEventTypeDataContract.RecoveryPassword )
            {
                ret = PETEventTypeEnum.RecoveryPassword;
            }
            else if( enumDcValue == PETEventTypeDataContract.InteropMinsalud )
            {
                ret = PETEventTypeEnum.InteropMinsalud;
            }
            else if( enumDcValue == PETEventTypeDataContract.SPGR )
            {
                ret = PETEventTypeEnum.SPGR;
            }
            else
            {
                // A PET member added to the contract enum needs a branch here, in the nullable
                // overload below and in the reverse mapping. Otherwise converting it throws
                // NotSupportedException.
                throw new NotSupportedException();
            }

            return ret;
        }
        /// <summary>
        /// Nullable PET contract-to-entity mapping: null returns null, and any present value
        /// follows the same twenty-two comparisons as the non-nullable overload.
        /// </summary>
        public static Nullable<PETEventTypeEnum> Transform( Nullable<PETEventTypeDataContract> enumDcValue )
        {
            Nullable<PETEventTypeEnum> ret = null;
            // The null check comes before the chain so that null maps to null instead of reaching
            // the throw at the end.
            if( enumDcValue != null )
            {
                if( enumDcValue == PETEventTypeDataContract.SMS )
                {
                    ret = PETEventTypeEnum.SMS;
                }
                else if( enumDcValue == PETEventTypeDataContract.Email )
                {
                    ret = PETEventTypeEnum.Email;
                }
                else if( enumDcValue == PETEventTypeDataContract.INCI )
                {
                    ret = PETEventTypeEnum.INCI;
                }
                else if( enumDcValue == PETEventTypeDataContract.eAuction )
                {
                    ret = PETEventTypeEnum.eAuction;
                }
                else if( enumDcValue == PETEventTypeDataContract.Softlimits )
                {
                    ret = PETEventTypeEnum.Softlimits;
                }
                else if( enumDcValue == PETEventTypeDataContract.INCM )
                {
                    ret = PETEventTypeEnum.INCM;
                }
                else if( enumDcValue == PETEventTypeDataContract.ISVZ )
                {
                    ret = PETEventTypeEnum.ISVZ;
                }
                else if( enumDcValue == PETEventTypeDataContract.ScanMarket )
                {
                    ret = PETEventTypeEnum.ScanMarket;
                }
                else if( enumDcValue == PETEventTypeDataContract.Connect )
                {
                    ret = PETEventTypeEnum.Connect;
                }
                else if( enumDcValue == PETEventTypeDataContract.CopyProcedureRequest )
                {
                    ret = PETEventTypeEnum.CopyProcedureRequest;
                }
                else if( enumDcValue == PETEventTypeDataContract.SIIFIntegration )
                {
                    ret = PETEventTypeEnum.SIIFIntegration;
                }
                else if( enumDcValue == PETEventTypeDataContract.XVergabe )
                {
                    ret = PETEventTypeEnum.XVergabe;
                }
                else if( enumDcValue == PETEventTypeDataContract.LRCCommunication )
                {
                    ret = PETEventTypeEnum.LRCCommunication;
                }
                else if( enumDcValue == PETEventTypeDataContract.RUPCommunication )
                {
                    ret = PETEventTypeEnum.RUPCommunication;
                }
                else if( enumDcValue == PETEventTypeDataContract.BPINCode )
                {
                    ret = PETEventTypeEnum.BPINCode;
                }
                else if( enumDcValue == PETEventTypeDataContract.CUFE )
                {
                    ret = PETEventTypeEnum.CUFE;
                }
                else if( enumDcValue == PETEventTypeDataContract.CheckStateUser )
                {
                    ret = PETEventTypeEnum.CheckStateUser;
                }
                else if( enumDcValue == PETEventTypeDataContract.RecoveryUsername )
                {
                    ret = PETEventTypeEnum.RecoveryUsername;
                }
                else if( enumDcValue == PETEventTypeDataContract.UnlockUser )
                {
                    ret = PETEventTypeEnum.UnlockUser;
                }
                else if( enumDcValue == PETEventTypeDataContract.RecoveryPassword )
                {
                    ret = PETEventTypeEnum.RecoveryPassword;
                }
                else if( enumDcValue == PETEventTypeDataContract.InteropMinsalud )
                {
                    ret = PETEventTypeEnum.InteropMinsalud;
                }
                else if( enumDcValue == PETEventTypeDataContract.SPGR )
                {
                    ret = PETEventTypeEnum.SPGR;
                }
                else
                {
                    // Only a present value with no matching member reaches this point; null never
                    // does.
                    throw new NotSupportedException();
                }
            }

            return ret;
        }
        /// <summary>
        /// Converts a list of PET contract values into an entity list. Null or empty input returns
        /// null, and each item is converted in source order.
        /// </summary>
        public static CustomList<PETEventTypeEnum> Transform( CustomListDataContract<PETEventTypeDataContract> enumDcListValue )
        {
            CustomList<PETEventTypeEnum> ret = null;
            // Count and Items are both read from the contract wrapper. An empty wrapper therefore
            // returns null, even if its HasMoreEntities is true.
            if( enumDcListValue != null
                && enumDcListValue.Count > 0 )
            {
                ret = new CustomList<PETEventTypeEnum>();
                // For example, a source holding SMS and Email with HasMoreEntities false gives an
                // entity list holding SMS and Email with HasMoreEntities false.
                ret.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // An item with no mapping throws from inside the loop, so the caller never
                // receives a partly converted list.
                foreach( PETEventTypeDataContract enumDcValue in enumDcListValue.Items )
                {
                    ret.Add( CommunicationsServiceAdapter.Transform( enumDcValue ) );
                }
            }

            return ret;
        }
        /// <summary>
        /// Maps a non-nullable PET entity value back to the contract member with the same name; for
        /// example, PETEventTypeEnum.RecoveryPassword gives
        /// PETEventTypeDataContract.RecoveryPassword.
        /// </summary>
        public static PETEventTypeDataContract Transform( PETEventTypeEnum enumValue )
        {
            // This is assigned only so the compiler sees a definite value. Every path that returns
            // has replaced it with an explicitly matched member.
            PETEventTypeDataContract ret = default( PETEventTypeDataContract );
            if( enumValue == PETEventTypeEnum.SMS )
            {
                ret = PETEventTypeDataContract.SMS;
            }
            else if( enumValue == PETEventTypeEnum.Email )
            {
                ret = PETEventTypeDataContract.Email;
            }
            else if( enumValue == PETEventTypeEnum.INCI )
            {
                ret = PETEventTypeDataContract.INCI;
            }
            else if( enumValue == PETEventTypeEnum.eAuction )
            {
                ret = PETEventTypeDataContract.eAuction;
            }
            else if( enumValue == PETEventTypeEnum.Softlimits )
            {
                ret = PETEventTypeDataContract.Softlimits;
            }
            else if( enumValue == PETEventTypeEnum.INCM )
            {
                ret = PETEventTypeDataContract.INCM;
            }
            else if( enumValue == PETEventTypeEnum.ISVZ )
            {
                ret = PETEventTypeDataContract.ISVZ;
            }
            else if( enumValue == PETEventTypeEnum.ScanMarket )
            {
                ret = PETEventTypeDataContract.ScanMarket;
            }
            else if( enumValue == PETEventTypeEnum.Connect )
            {
                ret = PETEventTypeDataContract.Connect;
            }
            else if( enumValue == PETEventTypeEnum.CopyProcedureRequest )
            {
                ret = PETEventTypeDataContract.CopyProcedureRequest;
            }
            else if( enumValue == PETEventTypeEnum.SIIFIntegration )
            {
                ret = PETEventTypeDataContract.SIIFIntegration;
            }
            else if( enumValue == PETEventTypeEnum.XVergabe )
            {
                ret = PETEventTypeDataContract.XVergabe;
            }
            else if( enumValue == PETEventTypeEnum.LRCCommunication )
            {
                ret = PETEventTypeDataContract.LRCCommunication;
            }
            else if( enumValue == PETEventTypeEnum.RUPCommunication )
            {
                ret = PETEventTypeDataContract.RUPCommunication;
            }
            else if( enumValue == PETEventTypeEnum.BPINCode )
            {
                ret = PETEventTypeDataContract.BPINCode;
            }
            else if( enumValue == PETEventTypeEnum.CUFE )
            {
                ret = PETEventTypeDataContract.CUFE;
            }
            else if( enumValue == PETEventTypeEnum.CheckStateUser )
            {
                ret = PETEventTypeDataContract.CheckStateUser;
            }
            else if( enumValue == PETEventTypeEnum.RecoveryUsername )
            {
                ret = PETEventTypeDataContract.RecoveryUsername;
            }
            else if( enumValue == PETEventTypeEnum.UnlockUser )
            {
                ret = PETEventTypeDataContract.UnlockUser;
            }
            else if( enumValue == PETEventTypeEnum.RecoveryPassword )
            {
                ret = PETEventTypeDataContract.RecoveryPassword;
            }
            else if( enumValue == PETEventTypeEnum.InteropMinsalud )
            {
                ret = PETEventTypeDataContract.InteropMinsalud;
            }
            else if( enumValue == PETEventTypeEnum.SPGR )
            {
                ret = PETEventTypeDataContract.SPGR;
            }
            else
            {
                // An entity value outside the listed members is rejected here, rather than being
                // passed on as the contract enum's default member.
                throw new NotSupportedException();
            }

            // At this point ret always holds the contract member matched by name from the chain
            // above.
            return ret;
        }
        #endregion
        #endregion
    }
}
