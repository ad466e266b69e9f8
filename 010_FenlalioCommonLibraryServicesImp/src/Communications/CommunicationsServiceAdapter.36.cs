using System;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using CommContracts = Fenlalio.CommonLibrary.Services.Contracts.Communications;

using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    /// <summary>
    /// Maps communication enums between the entity layer and the service-contract layer, one
    /// Transform overload per direction and shape (plain, nullable, list). Every mapping matches
    /// members by name, never by numeric value, so the two enums may number their members
    /// differently. Any value without a matching line throws NotSupportedException, including an
    /// integer cast into the enum that names no member.
    /// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region TRANSFORM ENUMS

            #region PETEventTypeEnum
                
                /// <summary>
                /// Maps a nullable internal event type to its contract value. Null maps to null,
                /// and every named member maps to the contract member of the same name. A new
                /// PETEventTypeEnum member needs its own line here, or it throws at runtime.
                /// </summary>
                public static Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract? Transform(PETEventTypeEnum? enumValue)
                {
                    if (enumValue == null ) return null;
                    if (enumValue.Value == PETEventTypeEnum.Login ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.Login;
                    if (enumValue.Value == PETEventTypeEnum.ActiveUsersCountChange ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.ActiveUsersCountChange;
                    if (enumValue.Value == PETEventTypeEnum.AlertAccept ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.AlertAccept;
                    if (enumValue.Value == PETEventTypeEnum.AlertRead ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.AlertRead;
                    if (enumValue.Value == PETEventTypeEnum.AlertCreate ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.AlertCreate;
                    if (enumValue.Value == PETEventTypeEnum.AlertDelete ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.AlertDelete;
                    if (enumValue.Value == PETEventTypeEnum.NotificationCreate ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.NotificationCreate;
                    if (enumValue.Value == PETEventTypeEnum.MessageReceive ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.MessageReceive;
                    if (enumValue.Value == PETEventTypeEnum.MessageSend ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.MessageSend;
                    if (enumValue.Value == PETEventTypeEnum.Logout ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.Logout;
                    if (enumValue.Value == PETEventTypeEnum.AccountStatusChanged ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.AccountStatusChanged;
                    if (enumValue.Value == PETEventTypeEnum.WindowStateChanged ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.WindowStateChanged;
                    if (enumValue.Value == PETEventTypeEnum.SystemUpdate ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.SystemUpdate;
                    if (enumValue.Value == PETEventTypeEnum.DashboardConfigChanged ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.DashboardConfigChanged;
                    if (enumValue.Value == PETEventTypeEnum.TimeTravel ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.TimeTravel;
                    if (enumValue.Value == PETEventTypeEnum.MessageReceiptRead ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.MessageReceiptRead;
                    if (enumValue.Value == PETEventTypeEnum.MessageReceiptDelete ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.MessageReceiptDelete;
                    if (enumValue.Value == PETEventTypeEnum.SendAlertWhenIdle ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.SendAlertWhenIdle;
                    if (enumValue.Value == PETEventTypeEnum.ExportBulkAlertMessages ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.ExportBulkAlertMessages;
                    if (enumValue.Value == PETEventTypeEnum.NotificationRead ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.NotificationRead;
                    if (enumValue.Value == PETEventTypeEnum.NotificationDelete ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.NotificationDelete;
                    if (enumValue.Value == PETEventTypeEnum.MessageDelete ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract.MessageDelete;


                    // This line is reached only for a non-null value that matched none of the
                    // names above.
                    throw new NotSupportedException();
                }

                /// <summary>
                /// Builds the contract list for event types: null or empty in gives null out.
                /// Otherwise the result has a fresh Items list and the same HasMoreEntities flag as
                /// the input.
                /// </summary>
                public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<PETEventTypeEnum> enumList)
                {
                    Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract> enumDcList = null;

                    // A null or empty list gives back null, not an empty list. In that case the
                    // HasMoreEntities flag of an empty input is not carried over, so callers must
                    // treat null as "no entries" and not read the flag from it.
                    if (enumList != null && enumList.Count > 0)
                    {
                        enumDcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract>();
                        enumDcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract>();
                        // The flag is copied before the items are mapped. If any item throws, the
                        // whole call fails and no partly filled list is returned.
                        enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                        // Items keep their input order and duplicates are kept one for one. For
                        // example, [Login, Login, Logout] maps to three contract items in the same
                        // order.
                        foreach (PETEventTypeEnum enumValue in enumList)
                        {
                            // enumValue is a non-nullable PETEventTypeEnum, so it converts to the
                            // nullable overload above, the only single-value PET overload. That
                            // call returns null only for null input, so .Value cannot fail here.
                            // An unmapped value throws from that overload instead.
                            enumDcList.Items.Add(Transform(enumValue).Value );
                        }
                    }

                    return enumDcList;

                }

            #endregion

            #region AlertGroupCodesEnum


                /// <summary>
                /// Plain contract-to-entity mapping for alert group codes. The input cannot be
                /// null, so an unmatched value always ends in NotSupportedException.
                /// </summary>
                public static Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract enumDcValue)
                {
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.ADMIN ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.ADMIN;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.TRD ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.TRD;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.SR ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.SR;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.ED ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.ED;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.OP ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.OP;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.MM ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.MM;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.BI ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.BI;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.OT ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.OT;


                    throw new NotSupportedException();

                }

                /// <summary>
                /// Nullable form of the mapping above. Null passes through as null; any other value
                /// follows the same name-for-name table.
                /// </summary>
                public static AlertGroupCodesEnum? Transform(AlertGroupCodesDataContract? enumDcValue)
                {
                    if (enumDcValue == null ) return null;

                    if (enumDcValue.Value == AlertGroupCodesDataContract.ADMIN ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.ADMIN;
                    if (enumDcValue.Value == AlertGroupCodesDataContract.TRD ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.TRD;
                    if (enumDcValue.Value == AlertGroupCodesDataContract.SR ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.SR;
                    if (enumDcValue.Value == AlertGroupCodesDataContract.ED ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.ED;
                    if (enumDcValue.Value == AlertGroupCodesDataContract.OP ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.OP;
                    if (enumDcValue.Value == AlertGroupCodesDataContract.MM ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.MM;
                    if (enumDcValue.Value == AlertGroupCodesDataContract.BI ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.BI;
                    if (enumDcValue.Value == AlertGroupCodesDataContract.OT ) return Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.OT;

                    throw new NotSupportedException();
                    
                }

                /// <summary>
                /// Converts a contract list of alert group codes to an entity list. Null or empty
                /// in gives null out; otherwise order, duplicates and the HasMoreEntities flag are
                /// kept.
                /// </summary>
                public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract> enumDcListValue)
                {
                    Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum> enumCustomList = null;
                    // Count is checked on the contract list, but the loop below reads Items. The
                    // two must agree for every entry to be mapped.
                    if (enumDcListValue != null && enumDcListValue.Count > 0)
                    {
                        enumCustomList = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum>();
                        enumCustomList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                        foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract enumDataContract in enumDcListValue.Items)
                        {
                            // enumDataContract is non-nullable, so this picks the plain
                            // contract-to-entity overload, not the nullable one. An unmapped value
                            // throws and aborts the whole list.
                            enumCustomList.Add(Transform(enumDataContract) );
                        }
                    }
                    return enumCustomList;               


                }

                /// <summary>
                /// Plain entity-to-contract mapping for alert group codes. This table must list the
                /// same eight members as the reverse table, or a round trip will throw on the
                /// member that is missing from one side.
                /// </summary>
                public static Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract Transform(Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum enumValue)
                {
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.ADMIN ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.ADMIN;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.TRD ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.TRD;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.SR ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.SR;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.ED ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.ED;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.OP ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.OP;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.MM ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.MM;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.BI ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.BI;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.OT ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.OT;


                    throw new NotSupportedException();
                }

                /// <summary>
                /// Nullable entity-to-contract form. Null passes through; any other value that
                /// matches no name throws.
                /// </summary>
                public static Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract? Transform(Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum? enumValue)
                {
                    if (enumValue == null ) return null;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.ADMIN ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.ADMIN;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.TRD ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.TRD;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.SR ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.SR;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.ED ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.ED;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.OP ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.OP;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.MM ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.MM;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.BI ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.BI;
                    if (enumValue.Value == Fenlalio.CommonLibrary.Entities.Communications.AlertGroupCodesEnum.OT ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract.OT;


                    throw new NotSupportedException();
                }

                /// <summary>
                /// Converts an entity list of alert group codes to a contract list. Null or empty
                /// in gives null out.
                /// </summary>
                public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<AlertGroupCodesEnum> enumList)
                {
                    Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract> enumDcList = null;
                    if (enumList != null && enumList.Count > 0)
                    {
                        enumDcList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract>();
                        enumDcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract>();
                        enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                        foreach (AlertGroupCodesEnum enumValue in enumList)
                        {
                            // enumValue is non-nullable here, so the exact plain overload is
                            // chosen and its non-nullable result goes straight into Items.
                            enumDcList.Items.Add(Transform(enumValue) );
                        }
                    }

                    return enumDcList;

                }

            #endregion

            #region IntegrationStateEnum


                /// <summary>
                /// Plain contract-to-entity mapping for integration states. Each of the eight
                /// states maps to the entity member of the same name.
                /// </summary>
                public static Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract enumDcValue)
                {
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.IN_PROCESS ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.IN_PROCESS;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.INTEGRATED ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.INTEGRATED;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.CONN_ERROR ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.CONN_ERROR;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.FORMAT_ERROR ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.FORMAT_ERROR;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.ERROR ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.ERROR;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.PROCESS_IN_PROGRESS ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.PROCESS_IN_PROGRESS;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.PROCESS_COMPLETED ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.PROCESS_COMPLETED;
                    if (enumDcValue == Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.PROCESS_ERROR ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.PROCESS_ERROR;


                    throw new NotSupportedException();

                }

                /// <summary>
                /// Nullable form. Null gives null, and unmatched values throw exactly as in the
                /// plain overload.
                /// </summary>
                public static IntegrationStateEnum? Transform(IntegrationStateDataContract? enumDcValue)
                {
                    if (enumDcValue == null ) return null;

                    if (enumDcValue.Value == IntegrationStateDataContract.IN_PROCESS ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.IN_PROCESS;
                    if (enumDcValue.Value == IntegrationStateDataContract.INTEGRATED ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.INTEGRATED;
                    if (enumDcValue.Value == IntegrationStateDataContract.CONN_ERROR ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.CONN_ERROR;
                    if (enumDcValue.Value == IntegrationStateDataContract.FORMAT_ERROR ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.FORMAT_ERROR;
                    if (enumDcValue.Value == IntegrationStateDataContract.ERROR ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.ERROR;
                    if (enumDcValue.Value == IntegrationStateDataContract.PROCESS_IN_PROGRESS ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.PROCESS_IN_PROGRESS;
                    if (enumDcValue.Value == IntegrationStateDataContract.PROCESS_COMPLETED ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.PROCESS_COMPLETED;
                    if (enumDcValue.Value == IntegrationStateDataContract.PROCESS_ERROR ) return Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.PROCESS_ERROR;

                    throw new NotSupportedException();
                    
                }

                /// <summary>
                /// Converts a contract list of integration states to an entity list, keeping order
                /// and the HasMoreEntities flag. Null or empty in gives null out.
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
                            // This uses the plain overload because the loop variable is
                            // non-nullable. One unmapped state fails the whole list.
                            enumCustomList.Add(Transform(enumDataContract) );
                        }
                    }
                    return enumCustomList;               


                }

                /// <summary>
                /// Entity-to-contract mapping for integration states. This table must list the same
                /// members as the reverse table for values to survive a round trip.
                /// </summary>
                public static Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract Transform(Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum enumValue)
                {
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.IN_PROCESS ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.IN_PROCESS;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.INTEGRATED ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.INTEGRATED;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.CONN_ERROR ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.CONN_ERROR;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.FORMAT_ERROR ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.FORMAT_ERROR;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.ERROR ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.ERROR;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.PROCESS_IN_PROGRESS ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.PROCESS_IN_PROGRESS;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.PROCESS_COMPLETED ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.PROCESS_COMPLETED;
                    if (enumValue == Fenlalio.CommonLibrary.Entities.Communications.IntegrationStateEnum.PROCESS_ERROR ) return Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract.PROCESS_ERROR;


                    throw new NotSupportedException();
                }


            #endregion

            #endregion //TRANSFORM ENUMS
    }
}
