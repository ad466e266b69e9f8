/*
 * Translates logging values between the service contract types (Svc) and the entity types (Ent and
 * the Entities namespace) in both directions, as one part of the partial adapter class. Each of
 * three enums has six Transform overloads: a single value, a nullable value and a list, each way.
 * The nullable overloads repeat the same member-by-member switch as the single-value ones, and the
 * list overloads call the single-value overload for each element. Values are matched by member
 * name, so each pair of enums converts correctly even if their numeric values differ, and a value
 * outside the listed cases throws NotSupportedException. The composite overloads check an
 * execution point's runtime type and pass it to the overload for its concrete log type.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Ent = Fenlalio.CommonLibrary.Entities.Logging;
using Svc  = Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    /// <summary>
    /// Adapter class for translating the service message contracts for the LoggingService into entity associations and vice-versa.  
    /// </summary>
    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
        #region Enum translations

        #region BTBillingStateEnum

        /// <summary>
        /// Maps a contract billing state to the entity enum one member at a time. Because C# lets
        /// any integer be cast to an enum, a value with no named member, such as
        /// (BTBillingStateDataContract)99, reaches the default branch and throws instead of passing
        /// through unchanged.
        /// </summary>
        public static Ent.BTBillingStateEnum Transform(Svc.BTBillingStateDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case Svc.BTBillingStateDataContract.Skipped:
                    return Ent.BTBillingStateEnum.Skipped;
                case Svc.BTBillingStateDataContract.Waiting:
                    return Ent.BTBillingStateEnum.Waiting;
                case Svc.BTBillingStateDataContract.InProgress:
                    return Ent.BTBillingStateEnum.InProgress;
                case Svc.BTBillingStateDataContract.Done:
                    return Ent.BTBillingStateEnum.Done;
                case Svc.BTBillingStateDataContract.NotBilled:
                    return Ent.BTBillingStateEnum.NotBilled;
                // Keeps the two enums in step: a member added to the contract without a matching
                // case here will throw NotSupportedException at runtime rather than fail to
                // compile.
                default:
                    throw new NotSupportedException();
            }
        }

        
        /// <summary>
        /// Nullable variant: a null input yields null, and any other value follows the same mapping
        /// as the non-nullable overload, so Waiting becomes the entity Waiting as a nullable value.
        /// </summary>
        public static Nullable<Ent.BTBillingStateEnum> Transform(Nullable<Svc.BTBillingStateDataContract> enumDcValue)
        {
            // The null test comes first because reading Value on an empty nullable would throw
            // InvalidOperationException.
            if (enumDcValue != null)
            {
                switch (enumDcValue.Value)
                {
                    case Svc.BTBillingStateDataContract.Skipped:
                        return Ent.BTBillingStateEnum.Skipped;
                    case Svc.BTBillingStateDataContract.Waiting:
                        return Ent.BTBillingStateEnum.Waiting;
                    case Svc.BTBillingStateDataContract.InProgress:
                        return Ent.BTBillingStateEnum.InProgress;
                    case Svc.BTBillingStateDataContract.Done:
                        return Ent.BTBillingStateEnum.Done;
                    case Svc.BTBillingStateDataContract.NotBilled:
                        return Ent.BTBillingStateEnum.NotBilled;
                    default:
                        throw new NotSupportedException();
                }
            }
            // Reached only when the input had no value; every non-null path either returns inside
            // the switch or throws.
            return null;
        }

        /// <summary>
        /// Converts a contract list into an entity list element by element and copies the
        /// HasMoreEntities paging flag. A null list and a list whose Count is zero both produce
        /// null, not an empty list, so callers must check for null.
        /// </summary>
        public static CustomList<Ent.BTBillingStateEnum> Transform(CustomListDataContract<Svc.BTBillingStateDataContract> enumDcListValue)
        {
            CustomList<Ent.BTBillingStateEnum> enumList = null;
            // Example: a list with Count 0 and HasMoreEntities true returns null, so that flag
            // does not reach the caller; a list holding Waiting and Done with HasMoreEntities true
            // returns an entity list of Waiting, Done with HasMoreEntities true.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<Ent.BTBillingStateEnum>();

                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // The emptiness check reads Count on the contract list, but the loop walks its
                // Items collection. Elements are non-nullable, so each call binds to the
                // single-value overload, and an unmapped element throws, so no partly built list
                // is returned.
                foreach (var enumDcValue in enumDcListValue.Items)
                {
                    enumList.Add(Transform(enumDcValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Reverse of the contract-to-entity billing mapping; an entity value with no case here
        /// throws NotSupportedException in the same way.
        /// </summary>
        public static Svc.BTBillingStateDataContract Transform(Ent.BTBillingStateEnum enumValue)
        {
            switch (enumValue)
            {
                case Ent.BTBillingStateEnum.Skipped:
                    return Svc.BTBillingStateDataContract.Skipped;
                case Ent.BTBillingStateEnum.Waiting:
                    return Svc.BTBillingStateDataContract.Waiting;
                case Ent.BTBillingStateEnum.InProgress:
                    return Svc.BTBillingStateDataContract.InProgress;
                case Ent.BTBillingStateEnum.Done:
                    return Svc.BTBillingStateDataContract.Done;
                case Ent.BTBillingStateEnum.NotBilled:
                    return Svc.BTBillingStateDataContract.NotBilled;
                default:
                    throw new NotSupportedException();
            }
        }

        
        /// <summary>
        /// Nullable entity-to-contract variant; null maps to null, and any other value goes through
        /// the switch below.
        /// </summary>
        public static Nullable<Svc.BTBillingStateDataContract> Transform(Nullable<Ent.BTBillingStateEnum> enumValue)
        {
            if (enumValue != null)
            {
                switch (enumValue.Value)
                {
                    case Ent.BTBillingStateEnum.Skipped:
                        return Svc.BTBillingStateDataContract.Skipped;
                    case Ent.BTBillingStateEnum.Waiting:
                        return Svc.BTBillingStateDataContract.Waiting;
                    case Ent.BTBillingStateEnum.InProgress:
                        return Svc.BTBillingStateDataContract.InProgress;
                    case Ent.BTBillingStateEnum.Done:
                        return Svc.BTBillingStateDataContract.Done;
                    case Ent.BTBillingStateEnum.NotBilled:
                        return Svc.BTBillingStateDataContract.NotBilled;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a contract list from an entity list: Items is assigned a new CustomList,
        /// HasMoreEntities is copied, and each value is converted by the single-value overload.
        /// Null or empty input returns null.
        /// </summary>
        public static CustomListDataContract<Svc.BTBillingStateDataContract> Transform(CustomList<Ent.BTBillingStateEnum> enumList)
        {
            CustomListDataContract<Svc.BTBillingStateDataContract> enumDcList = null;
            // Same rule as the inbound list: a Count of zero and a null list both give null, so
            // the receiver cannot tell an empty list from no list.
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<Svc.BTBillingStateDataContract>();

                // The loop below adds through Items, so Items is set before the loop starts.
                enumDcList.Items = new CustomList<Svc.BTBillingStateDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                // Iterates the entity list itself, not an Items property as on the contract side,
                // and converts each value with the single-value overload.
                foreach (var enumVal in enumList)
                {
                    enumDcList.Items.Add(Transform(enumVal));
                }
            }
            return enumDcList;
        }

        #endregion

        #region NIELogIndexStateEnum

        /// <summary>
        /// Maps the seven named index states, including the three Skipped variants, to the entity
        /// member of the same name; any other value throws NotSupportedException.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum Transform(Svc.NIELogIndexStateDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case Svc.NIELogIndexStateDataContract.Done:
                    return Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.Done;
                case Svc.NIELogIndexStateDataContract.Skipped:
                    return Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.Skipped;
                case Svc.NIELogIndexStateDataContract.Waiting:
                    return Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.Waiting;
                case Svc.NIELogIndexStateDataContract.InProgress:
                    return Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.InProgress;
                case Svc.NIELogIndexStateDataContract.SkippedWithError:
                    return Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.SkippedWithError;
                case Svc.NIELogIndexStateDataContract.SkippedDuplicate:
                    return Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.SkippedDuplicate;
                case Svc.NIELogIndexStateDataContract.SkippedNotFound:
                    return Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.SkippedNotFound;
                default:
                    throw new NotSupportedException();
            }
        }

        
        /// <summary>
        /// Nullable form of the index-state mapping: null passes through as null, and a value such
        /// as SkippedDuplicate becomes the entity SkippedDuplicate.
        /// </summary>
        public static Nullable<Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum> Transform(Nullable<Svc.NIELogIndexStateDataContract> enumDcValue)
        {
            if (enumDcValue != null)
            {
                switch (enumDcValue.Value)
                {
                    case Svc.NIELogIndexStateDataContract.Done:
                        return Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.Done;
                    case Svc.NIELogIndexStateDataContract.Skipped:
                        return Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.Skipped;
                    case Svc.NIELogIndexStateDataContract.Waiting:
                        return Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.Waiting;
                    case Svc.NIELogIndexStateDataContract.InProgress:
                        return Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.InProgress;
                    case Svc.NIELogIndexStateDataContract.SkippedWithError:
                        return Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.SkippedWithError;
                    case Svc.NIELogIndexStateDataContract.SkippedDuplicate:
                        return Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.SkippedDuplicate;
                    case Svc.NIELogIndexStateDataContract.SkippedNotFound:
                        return Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.SkippedNotFound;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// List form for index states: null or zero-count input returns null; otherwise every
        /// element goes through the single-value overload and HasMoreEntities is copied.
        /// </summary>
        public static CustomList<Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum> Transform(CustomListDataContract<Svc.NIELogIndexStateDataContract> enumDcListValue)
        {
            CustomList<Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum>();

                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (var enumDcValue in enumDcListValue.Items)
                {
                    enumList.Add(Transform(enumDcValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Entity-to-contract index-state mapping with the same seven cases. This switch and the
        /// contract-to-entity one must be kept in step so that a value survives a round trip.
        /// </summary>
        public static Svc.NIELogIndexStateDataContract Transform(Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum enumValue)
        {
            switch (enumValue)
            {
                case Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.Done:
                    return Svc.NIELogIndexStateDataContract.Done;
                case Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.Skipped:
                    return Svc.NIELogIndexStateDataContract.Skipped;
                case Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.Waiting:
                    return Svc.NIELogIndexStateDataContract.Waiting;
                case Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.InProgress:
                    return Svc.NIELogIndexStateDataContract.InProgress;
                case Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.SkippedWithError:
                    return Svc.NIELogIndexStateDataContract.SkippedWithError;
                case Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.SkippedDuplicate:
                    return Svc.NIELogIndexStateDataContract.SkippedDuplicate;
                case Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.SkippedNotFound:
                    return Svc.NIELogIndexStateDataContract.SkippedNotFound;
                default:
                    throw new NotSupportedException();
            }
        }

        
        /// <summary>
        /// Nullable entity-to-contract index state; an empty nullable is handled before the switch
        /// and yields null.
        /// </summary>
        public static Nullable<Svc.NIELogIndexStateDataContract> Transform(Nullable<Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum> enumValue)
        {
            if (enumValue != null)
            {
                switch (enumValue.Value)
                {
                    case Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.Done:
                        return Svc.NIELogIndexStateDataContract.Done;
                    case Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.Skipped:
                        return Svc.NIELogIndexStateDataContract.Skipped;
                    case Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.Waiting:
                        return Svc.NIELogIndexStateDataContract.Waiting;
                    case Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.InProgress:
                        return Svc.NIELogIndexStateDataContract.InProgress;
                    case Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.SkippedWithError:
                        return Svc.NIELogIndexStateDataContract.SkippedWithError;
                    case Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.SkippedDuplicate:
                        return Svc.NIELogIndexStateDataContract.SkippedDuplicate;
                    case Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum.SkippedNotFound:
                        return Svc.NIELogIndexStateDataContract.SkippedNotFound;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a contract list of index states with a new Items collection, the copied
        /// HasMoreEntities flag and one converted value per entity; null or empty input gives null.
        /// </summary>
        public static CustomListDataContract<Svc.NIELogIndexStateDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.NIELogIndexStateEnum> enumList)
        {
            CustomListDataContract<Svc.NIELogIndexStateDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<Svc.NIELogIndexStateDataContract>();

                enumDcList.Items = new CustomList<Svc.NIELogIndexStateDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var enumVal in enumList)
                {
                    enumDcList.Items.Add(Transform(enumVal));
                }
            }
            return enumDcList;
        }

        #endregion

        #region NIEActionEnum

        /// <summary>
        /// Maps the four contract actions Create, Update, Delete and Read to the entity enum; any
        /// other value throws NotSupportedException.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.NIEActionEnum Transform(Svc.NIEActionDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case Svc.NIEActionDataContract.Create:
                    return Fenlalio.CommonLibrary.Entities.NIEActionEnum.Create;
                case Svc.NIEActionDataContract.Update:
                    return Fenlalio.CommonLibrary.Entities.NIEActionEnum.Update;
                case Svc.NIEActionDataContract.Delete:
                    return Fenlalio.CommonLibrary.Entities.NIEActionEnum.Delete;
                case Svc.NIEActionDataContract.Read:
                    return Fenlalio.CommonLibrary.Entities.NIEActionEnum.Read;
                default:
                    throw new NotSupportedException();
            }
        }

        
        /// <summary>
        /// Nullable action mapping: null stays null, Delete becomes the entity Delete, and a value
        /// with no named member throws.
        /// </summary>
        public static Nullable<Fenlalio.CommonLibrary.Entities.NIEActionEnum> Transform(Nullable<Svc.NIEActionDataContract> enumDcValue)
        {
            if (enumDcValue != null)
            {
                switch (enumDcValue.Value)
                {
                    case Svc.NIEActionDataContract.Create:
                        return Fenlalio.CommonLibrary.Entities.NIEActionEnum.Create;
                    case Svc.NIEActionDataContract.Update:
                        return Fenlalio.CommonLibrary.Entities.NIEActionEnum.Update;
                    case Svc.NIEActionDataContract.Delete:
                        return Fenlalio.CommonLibrary.Entities.NIEActionEnum.Delete;
                    case Svc.NIEActionDataContract.Read:
                        return Fenlalio.CommonLibrary.Entities.NIEActionEnum.Read;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// Converts a contract action list. A two-element list of Create and Read returns an entity
        /// list of Create, Read, while a null list or a Count of zero returns null.
        /// </summary>
        public static CustomList<Fenlalio.CommonLibrary.Entities.NIEActionEnum> Transform(CustomListDataContract<Svc.NIEActionDataContract> enumDcListValue)
        {
            CustomList<Fenlalio.CommonLibrary.Entities.NIEActionEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<Fenlalio.CommonLibrary.Entities.NIEActionEnum>();

                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (var enumDcValue in enumDcListValue.Items)
                {
                    enumList.Add(Transform(enumDcValue));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Reverse action mapping. The cases are listed as Create, Delete, Update, Read, in a
        /// different order from the inbound switch; this has no effect because each case matches
        /// exactly one member.
        /// </summary>
        public static Svc.NIEActionDataContract Transform(Fenlalio.CommonLibrary.Entities.NIEActionEnum enumValue)
        {
            switch (enumValue)
            {
                case Fenlalio.CommonLibrary.Entities.NIEActionEnum.Create:
                    return Svc.NIEActionDataContract.Create;
                case Fenlalio.CommonLibrary.Entities.NIEActionEnum.Delete:
                    return Svc.NIEActionDataContract.Delete;
                case Fenlalio.CommonLibrary.Entities.NIEActionEnum.Update:
                    return Svc.NIEActionDataContract.Update;
                case Fenlalio.CommonLibrary.Entities.NIEActionEnum.Read:
                    return Svc.NIEActionDataContract.Read;
                default:
                    throw new NotSupportedException();
            }
        }

        
        /// <summary>
        /// Nullable entity-to-contract action mapping; an empty nullable returns null before the
        /// switch is reached.
        /// </summary>
        public static Nullable<Svc.NIEActionDataContract> Transform(Nullable<Fenlalio.CommonLibrary.Entities.NIEActionEnum> enumValue)
        {
            if (enumValue != null)
            {
                switch (enumValue.Value)
                {
                    case Fenlalio.CommonLibrary.Entities.NIEActionEnum.Create:
                        return Svc.NIEActionDataContract.Create;
                    case Fenlalio.CommonLibrary.Entities.NIEActionEnum.Delete:
                        return Svc.NIEActionDataContract.Delete;
                    case Fenlalio.CommonLibrary.Entities.NIEActionEnum.Update:
                        return Svc.NIEActionDataContract.Update;
                    case Fenlalio.CommonLibrary.Entities.NIEActionEnum.Read:
                        return Svc.NIEActionDataContract.Read;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// Converts an entity action list to a contract list: Items is assigned before the loop
        /// fills it, HasMoreEntities is copied, and null or empty input yields null.
        /// </summary>
        public static CustomListDataContract<Svc.NIEActionDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.NIEActionEnum> enumList)
        {
            CustomListDataContract<Svc.NIEActionDataContract> enumDcList = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumDcList = new CustomListDataContract<Svc.NIEActionDataContract>();

                enumDcList.Items = new CustomList<Svc.NIEActionDataContract>();
                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (var enumVal in enumList)
                {
                    enumDcList.Items.Add(Transform(enumVal));
                }
            }
            return enumDcList;
        }

        #endregion

        #endregion

        #region Composite translations
        /// <summary>
        /// Finds the concrete log type of an execution-point contract at runtime and passes it to
        /// the Transform overload for that type. A null argument, or an implementation that none of
        /// the checks below match, returns null instead of throwing, unlike the enum mappings.
        /// </summary>
        public static Ent.IExecutionPoint Transform(Svc.IExecutionPointDataContract dc)
        {
            Ent.IExecutionPoint ent = null;

            // The checks run in order and the first match wins. Because is also matches derived
            // classes, a type that derives from one tested earlier would go to that earlier
            // overload, so a more derived type needs its check placed above its base.
            if (dc is Svc.StoredProcedureLogDataContract)
            {
                // The cast makes overload resolution pick the concrete-type overload; with the
                // interface as the static type, the call would bind to this same method again and
                // recurse without end.
                ent = Transform((Svc.StoredProcedureLogDataContract)dc);
            }
            else if (dc is Svc.BTLogDataContract)
            {
                ent = Transform((Svc.BTLogDataContract)dc);
            }
            else if (dc is Svc.ServiceOperationExecutionLogDataContract)
            {
                ent = Transform((Svc.ServiceOperationExecutionLogDataContract)dc);
            }
            else if (dc is Svc.ServiceOperationCallLogDataContract)
            {
                ent = Transform((Svc.ServiceOperationCallLogDataContract)dc);
            }
            else if (dc is Svc.MVCRequestLogDataContract)
            {
                ent = Transform((Svc.MVCRequestLogDataContract)dc);
            }
    
            // Still null when dc was null or matched none of the five types.
            return ent;
        }

        /// <summary>
        /// Entity-to-contract counterpart of the dispatcher above. It tests the same five concrete
        /// log types in the same order and returns null for null or for any other implementation.
        /// </summary>
        public static Svc.IExecutionPointDataContract Transform(Ent.IExecutionPoint ent)
        {
            Svc.IExecutionPointDataContract dc = null;

            if (ent is Ent.StoredProcedureLog)
            {
                // Cast for the same reason as in the contract-to-entity dispatcher: it selects the
                // concrete overload instead of calling this method again.
                dc = Transform((Ent.StoredProcedureLog)ent);
            }
            else if (ent is Ent.BTLog)
            {
                dc = Transform((Ent.BTLog)ent);
            }
            else if (ent is Ent.ServiceOperationExecutionLog)
            {
                dc = Transform((Ent.ServiceOperationExecutionLog)ent);
            }
            else if (ent is Ent.ServiceOperationCallLog)
            {
                dc = Transform((Ent.ServiceOperationCallLog)ent);
            }
            else if (ent is Ent.MVCRequestLog)
            {
                dc = Transform((Ent.MVCRequestLog)ent);
            }
            // Callers get null, not an exception, for an execution point of an unrecognised type,
            // so they must check for null before using the result.
            return dc;
        }
        #endregion
    }
}
