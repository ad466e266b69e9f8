/*
 * Converts values of three enum families (event types, alert group codes and integration states)
 * between the entity enums in the Entities namespace and the same-named data-contract enums in the
 * Services.Contracts namespace, using static Transform overloads that share no state. Each
 * single-value overload tests the input against one member after another and returns the member of
 * the other enum with the same name, so the numeric values of the two enums never matter. A value
 * that matches nothing reaches a NotSupportedException. Nullable overloads pass null straight
 * through. List overloads build a result only for a non-null list with at least one item, copy
 * HasMoreEntities, and convert each element through a Transform overload, so one unmatched element
 * aborts the whole list.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using CommContracts = Fenlalio.CommonLibrary.Services.Contracts.Communications;

using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region TRANSFORM ENUMS

            #region PETEventTypeEnum
                
                /// <summary>
                /// Maps a nullable entity event type to the nullable contract event type. Null
                /// returns null at once. Any other value falls through the comparisons until it
                /// meets the member with the same name. For example, PETEventTypeEnum.CUFE passes
                /// the first fifteen tests and returns PETEventTypeDataContract.CUFE. A value named
                /// in none of the lines below throws. That covers a member later added to
                /// PETEventTypeEnum without a matching line here, and any integer cast to the enum
                /// outside its named members.
                /// </summary>
                public static Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract? Transform(PETEventTypeEnum? enumValue)
                {
                    // This null check has to come first, because reading Value on a Nullable that
                    // has no value throws InvalidOperationException instead of reaching the
                    // mapping chain.
                    if (enumValue == null ) return null;
                    if (enumValue.Value == PETEventTypeEnum.SMS ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.SMS;
                    if (enumValue.Value == PETEventTypeEnum.Email ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.Email;
                    if (enumValue.Value == PETEventTypeEnum.INCI ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.INCI;
                    if (enumValue.Value == PETEventTypeEnum.eAuction ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.eAuction;
                    if (enumValue.Value == PETEventTypeEnum.Softlimits ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.Softlimits;
                    if (enumValue.Value == PETEventTypeEnum.INCM ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.INCM;
                    if (enumValue.Value == PETEventTypeEnum.ISVZ ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.ISVZ;
                    if (enumValue.Value == PETEventTypeEnum.ScanMarket ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.ScanMarket;
                    if (enumValue.Value == PETEventTypeEnum.Connect ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.Connect;
                    if (enumValue.Value == PETEventTypeEnum.CopyProcedureRequest ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.CopyProcedureRequest;
                    if (enumValue.Value == PETEventTypeEnum.SIIFIntegration ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.SIIFIntegration;
                    if (enumValue.Value == PETEventTypeEnum.XVergabe ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.XVergabe;
                    if (enumValue.Value == PETEventTypeEnum.LRCCommunication ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.LRCCommunication;
                    if (enumValue.Value == PETEventTypeEnum.RUPCommunication ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.RUPCommunication;
                    if (enumValue.Value == PETEventTypeEnum.BPINCode ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.BPINCode;
                    if (enumValue.Value == PETEventTypeEnum.CUFE ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.CUFE;
                    if (enumValue.Value == PETEventTypeEnum.CheckStateUser ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.CheckStateUser;
                    if (enumValue.Value == PETEventTypeEnum.RecoveryUsername ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.RecoveryUsername;
                    if (enumValue.Value == PETEventTypeEnum.UnlockUser ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.UnlockUser;
                    if (enumValue.Value == PETEventTypeEnum.RecoveryPassword ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.RecoveryPassword;
                    if (enumValue.Value == PETEventTypeEnum.InteropMinsalud ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.InteropMinsalud;
                    if (enumValue.Value == PETEventTypeEnum.SPGR ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.SPGR;


                    // Only values with no matching line reach here. The exception carries no
                    // message, so a caller sees only the exception type and not which value
                    // failed.
                    throw new NotSupportedException();
                }

                /// <summary>
                /// Converts an entity list of event types into a contract list wrapper. A null
                /// input and a list with zero items both return null rather than an empty wrapper.
                /// Any other list produces a wrapper whose Items holds one converted value per
                /// input element, in the same order, with HasMoreEntities copied across.
                /// </summary>
                public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<PETEventTypeEnum> enumList)
                {
                    Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract> enumDcList = null;

                    // Count is checked only after the null test, so a null list short-circuits
                    // safely. An empty list also returns null, which means any HasMoreEntities
                    // flag on it is not carried over.
                    if (enumList != null && enumList.Count > 0)
                    {
                        enumDcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract>();
                        // The loop below adds into this list, so it is assigned before the first
                        // Add.
                        enumDcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract>();
                        // The flag is copied as-is so that the contract side reports the same
                        // more-entities state as the input list.
                        enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                        foreach (PETEventTypeEnum enumValue in enumList)
                        {
                            // If any element has no mapping, the exception leaves this method and
                            // the wrapper built so far is never returned. Callers therefore get
                            // either a fully converted list or an exception, never a partial
                            // result.
                            enumDcList.Items.Add(Transform(enumValue));
                        }
                    }

                    return enumDcList;

                }

            #endregion

            #region AlertGroupCodesEnum


                /// <summary>
                /// Maps a non-nullable contract alert group code to the entity enum by member name.
                /// There are eight recognised codes. For example,
                /// AlertGroupCodesDataContract.Resume passes the first three tests and returns
                /// AlertGroupCodesEnum.Resume. Anything else throws. Element conversion in the
                /// contract-to-entity list overload below comes through here.
                /// </summary>
                public static Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract enumDcValue)
                {
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.NewOpportunitiesByInterest ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.NewOpportunitiesByInterest;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.NewOpportunitiesByInvitation ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.NewOpportunitiesByInvitation;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.RelatedWithProcedures ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.RelatedWithProcedures;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.Resume ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.Resume;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.FenlalioComunications ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.FenlalioComunications;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.User ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.User;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.NewUpdatedAnnualPurchasingPlan ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.NewUpdatedAnnualPurchasingPlan;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.RelatedWithContracts ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.RelatedWithContracts;


                    // This is reached by any contract value outside the eight tested members, for
                    // example a value received on the contract side that has no entity counterpart
                    // here.
                    throw new NotSupportedException();

                }

                /// <summary>
                /// Nullable form of the contract-to-entity alert group mapping. It returns null for
                /// null and otherwise repeats the same eight name-to-name tests, so any change to
                /// the alert group members has to be made in this chain and in the non-nullable one
                /// above.
                /// </summary>
                public static AlertGroupCodesEnum? Transform(AlertGroupCodesDataContract? enumDcValue)
                {
                    // An absent code stays absent instead of being turned into a default member.
                    // Without this line, the Value reads below would throw on null.
                    if (enumDcValue == null ) return null;

                    if (enumDcValue.Value == AlertGroupCodesDataContract.NewOpportunitiesByInterest ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.NewOpportunitiesByInterest;
                    if (enumDcValue.Value == AlertGroupCodesDataContract.NewOpportunitiesByInvitation ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.NewOpportunitiesByInvitation;
                    if (enumDcValue.Value == AlertGroupCodesDataContract.RelatedWithProcedures ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.RelatedWithProcedures;
                    if (enumDcValue.Value == AlertGroupCodesDataContract.Resume ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.Resume;
                    if (enumDcValue.Value == AlertGroupCodesDataContract.FenlalioComunications ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.FenlalioComunications;
                    if (enumDcValue.Value == AlertGroupCodesDataContract.User ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.User;
                    if (enumDcValue.Value == AlertGroupCodesDataContract.NewUpdatedAnnualPurchasingPlan ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.NewUpdatedAnnualPurchasingPlan;
                    if (enumDcValue.Value == AlertGroupCodesDataContract.RelatedWithContracts ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.RelatedWithContracts;

                    // Unknown non-null values throw here exactly as in the non-nullable overload,
                    // so wrapping a value in a Nullable does not soften the failure.
                    throw new NotSupportedException();
                    
                }

                /// <summary>
                /// Turns a contract list wrapper of alert group codes into an entity CustomList.
                /// For example, a wrapper with Items [User, Resume] and HasMoreEntities true yields
                /// a CustomList holding AlertGroupCodesEnum.User and AlertGroupCodesEnum.Resume,
                /// with HasMoreEntities true. A null wrapper, or one whose Count is zero, gives
                /// null.
                /// </summary>
                public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract> enumDcListValue)
                {
                    Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum> enumCustomList = null;
                    // The guard reads Count on the wrapper, but the elements are then taken from
                    // its Items property.
                    if (enumDcListValue != null && enumDcListValue.Count > 0)
                    {
                        enumCustomList = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum>();
                        // The flag is copied before the elements are added, so it stays set
                        // whatever happens in the loop. An exception in the loop still discards
                        // the whole list.
                        enumCustomList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                        foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract enumDataContract in enumDcListValue.Items)
                        {
                            // Each element is a non-nullable contract value, so this call resolves
                            // to the non-nullable contract-to-entity overload, which throws on an
                            // unmapped code.
                            enumCustomList.Add(Transform(enumDataContract) );
                        }
                    }
                    return enumCustomList;               


                }

                /// <summary>
                /// Reverse of the contract-to-entity mapping, from the entity alert group code to
                /// the same-named contract member. The eight tested members match those in the
                /// opposite direction, so a round trip of any listed member returns the value it
                /// started with. A member missing from either chain breaks that symmetry and throws
                /// on the side that lacks it.
                /// </summary>
                public static Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract Transform(Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum enumValue)
                {
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.NewOpportunitiesByInterest ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.NewOpportunitiesByInterest;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.NewOpportunitiesByInvitation ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.NewOpportunitiesByInvitation;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.RelatedWithProcedures ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.RelatedWithProcedures;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.Resume ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.Resume;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.FenlalioComunications ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.FenlalioComunications;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.User ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.User;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.NewUpdatedAnnualPurchasingPlan ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.NewUpdatedAnnualPurchasingPlan;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.RelatedWithContracts ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.RelatedWithContracts;


                    // This is reached when the entity value has no contract counterpart in the
                    // comparisons above.
                    throw new NotSupportedException();
                }

                /// <summary>
                /// Nullable entity-to-contract alert group mapping. Null maps to null, and any
                /// other value goes through the same eight comparisons as the non-nullable overload
                /// and throws NotSupportedException when none match.
                /// </summary>
                public static Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract? Transform(Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum? enumValue)
                {
                    if (enumValue == null ) return null;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.NewOpportunitiesByInterest ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.NewOpportunitiesByInterest;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.NewOpportunitiesByInvitation ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.NewOpportunitiesByInvitation;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.RelatedWithProcedures ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.RelatedWithProcedures;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.Resume ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.Resume;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.FenlalioComunications ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.FenlalioComunications;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.User ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.User;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.NewUpdatedAnnualPurchasingPlan ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.NewUpdatedAnnualPurchasingPlan;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.RelatedWithContracts ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.RelatedWithContracts;


                    // The throw applies only to non-null values that match none of the eight
                    // members, since null has already returned.
                    throw new NotSupportedException();
                }

                /// <summary>
                /// Builds a contract list wrapper from an entity CustomList of alert group codes.
                /// It returns null for a null list or a list with zero items. Otherwise it creates
                /// the wrapper, gives it a new Items list, copies HasMoreEntities, and appends one
                /// converted code per element in input order. For example,
                /// [NewOpportunitiesByInterest] gives a wrapper whose Items holds the contract
                /// NewOpportunitiesByInterest.
                /// </summary>
                public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<AlertGroupCodesEnum> enumList)
                {
                    Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract> enumDcList = null;
                    if (enumList != null && enumList.Count > 0)
                    {
                        enumDcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract>();
                        // Items is assigned here because the loop below adds into the wrapper's
                        // Items and never into the wrapper itself.
                        enumDcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract>();
                        enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                        foreach (AlertGroupCodesEnum enumValue in enumList)
                        {
                            // The loop variable is a non-nullable AlertGroupCodesEnum, so the
                            // non-nullable entity-to-contract overload is chosen. Its exception on
                            // an unmapped value stops the loop and the method.
                            enumDcList.Items.Add(Transform(enumValue) );
                        }
                    }

                    return enumDcList;

                }

            #endregion

            #region IntegrationStateEnum


                /// <summary>
                /// Maps a contract integration state to the entity state of the same name. Eight
                /// states are recognised, from Pending through ToBeProcessedConnect. For example,
                /// WaitingForRetry passes the five earlier tests and returns
                /// IntegrationStateEnum.WaitingForRetry. Any other value throws. The
                /// contract-to-entity list overload converts each of its elements through this
                /// method.
                /// </summary>
                public static Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract enumDcValue)
                {
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.Pending ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Pending;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.Processed ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Processed;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.Failed ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Failed;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.Sent ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Sent;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.InProcess ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.InProcess;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.WaitingForRetry ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.WaitingForRetry;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.Archived ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Archived;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.ToBeProcessedConnect ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.ToBeProcessedConnect;


                    // This is reached when the contract value is none of the eight listed states.
                    throw new NotSupportedException();

                }

                /// <summary>
                /// Nullable contract-to-entity integration state mapping. It returns null for null
                /// and otherwise uses the same eight name matches as the non-nullable overload
                /// above, so changes to the state list belong in both chains.
                /// </summary>
                public static IntegrationStateEnum? Transform(IntegrationStateDataContract? enumDcValue)
                {
                    // This keeps a missing state as null, and it has to run before the Value reads
                    // below, which would throw on null.
                    if (enumDcValue == null ) return null;

                    if (enumDcValue.Value == IntegrationStateDataContract.Pending ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Pending;
                    if (enumDcValue.Value == IntegrationStateDataContract.Processed ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Processed;
                    if (enumDcValue.Value == IntegrationStateDataContract.Failed ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Failed;
                    if (enumDcValue.Value == IntegrationStateDataContract.Sent ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Sent;
                    if (enumDcValue.Value == IntegrationStateDataContract.InProcess ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.InProcess;
                    if (enumDcValue.Value == IntegrationStateDataContract.WaitingForRetry ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.WaitingForRetry;
                    if (enumDcValue.Value == IntegrationStateDataContract.Archived ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Archived;
                    if (enumDcValue.Value == IntegrationStateDataContract.ToBeProcessedConnect ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.ToBeProcessedConnect;

                    // A non-null state outside the eight listed members throws here.
                    throw new NotSupportedException();
                    
                }

                /// <summary>
                /// Converts a contract list wrapper of integration states into an entity
                /// CustomList. It returns null for a null wrapper or a zero Count. Otherwise the
                /// new list copies HasMoreEntities and gets one entity state per element of Items,
                /// in order. For example, Items [Pending, Failed] becomes a list holding
                /// IntegrationStateEnum.Pending and IntegrationStateEnum.Failed.
                /// </summary>
                public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract> enumDcListValue)
                {
                    Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum> enumCustomList = null;
                    if (enumDcListValue != null && enumDcListValue.Count > 0)
                    {
                        enumCustomList = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum>();
                        enumCustomList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                        foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract enumDataContract in enumDcListValue.Items)
                        {
                            // This resolves to the non-nullable contract-to-entity integration
                            // state overload. One unmapped state throws out of the method, and no
                            // partial list is returned.
                            enumCustomList.Add(Transform(enumDataContract) );
                        }
                    }
                    return enumCustomList;               


                }

                /// <summary>
                /// Maps an entity integration state to the contract state of the same name. It
                /// tests the same eight members as the contract-to-entity overload, so every listed
                /// state survives a conversion in both directions unchanged. For example,
                /// IntegrationStateEnum.Archived returns IntegrationStateDataContract.Archived.
                /// </summary>
                public static Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract Transform(Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum enumValue)
                {
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Pending ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.Pending;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Processed ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.Processed;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Failed ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.Failed;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Sent ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.Sent;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.InProcess ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.InProcess;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.WaitingForRetry ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.WaitingForRetry;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.Archived ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.Archived;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.ToBeProcessedConnect ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.ToBeProcessedConnect;


                    // This is reached by an entity state outside the eight listed members, such as
                    // a member added to IntegrationStateEnum without a matching line above.
                    throw new NotSupportedException();
                }


            #endregion

            #endregion //TRANSFORM ENUMS
    }
}
