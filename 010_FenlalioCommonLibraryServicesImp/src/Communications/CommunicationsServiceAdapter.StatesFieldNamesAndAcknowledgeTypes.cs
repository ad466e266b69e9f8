/*
 * Converts communication enumerations between the entity model and the service contract model. It
 * covers integration states, address field names, acknowledgement types and digest notification
 * states. Every conversion is an overload of the static Transform method, and the compiler picks
 * the overload from the argument type, so the direction of a call is set only by what is passed
 * in. Single values are mapped by comparing named members, never by casting the underlying number,
 * and a value with no matching branch raises NotSupportedException. Nullable overloads return an
 * absent value as absent, and list overloads push each element through a single-value overload
 * while carrying the paging flag across.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    using System;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    using OldestStatesEnum = Entities.Communications.IntegrationStateEnum;
    using NewStatesEnum = Services.Contracts.Communications.IntegrationStateDataContract;

    using FieldNamesEnum = Entities.Communications.AddressFieldNameEnum;
    using NewFieldNamesEnum = Services.Contracts.Communications.AddressFieldNameDataContract;

    using AcknowledgeTypesEnum = Entities.Communications.AcknowledgeTypeEnum;
    using NewAcknowledgeTypesEnum = Services.Contracts.Communications.AcknowledgeTypeDataContract;

    using OldestNotificationStatesEnum = Entities.Communications.DigestNotificationStateEnum;
    using NewNotificationStatesEnum = Services.Contracts.Communications.DigestNotificationStateDataContract;

    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region "Integration State Enumeration Conversions"

        /// <summary>
        /// Converts an optional entity integration state to its contract counterpart. Each member
        /// is matched by an explicit comparison, so the two enums may give their members different
        /// integers: an entity Failed yields a contract Failed whatever numbers back the two.
        /// </summary>
        public static Nullable<NewStatesEnum> Transform(Nullable<OldestStatesEnum> enumValue)
        {
            // An absent input skips every comparison and falls through to the empty result at the
            // end.
            if (enumValue != null)
            {
                if (enumValue.Value == OldestStatesEnum.Pending)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.Pending);
                }
                if (enumValue.Value == OldestStatesEnum.Processed)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.Processed);
                }
                if (enumValue.Value == OldestStatesEnum.Failed)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.Failed);
                }
                if (enumValue.Value == OldestStatesEnum.Sent)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.Sent);
                }
                if (enumValue.Value == OldestStatesEnum.InProcess)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.InProcess);
                }
                if (enumValue.Value == OldestStatesEnum.WaitingForRetry)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.WaitingForRetry);
                }
                if (enumValue.Value == OldestStatesEnum.Archived)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.Archived);
                }
                if (enumValue.Value == OldestStatesEnum.ToBeProcessedConnect)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.ToBeProcessedConnect);
                }
                // Reached by a present value that has no branch above. This includes an integer
                // cast into the enum and any entity member added without a matching line here.
                throw new NotSupportedException();
            }
            // Returns a Nullable with HasValue false, so null in gives null out rather than a
            // default member.
            return new Nullable<NewStatesEnum>();
        }

        /// <summary>
        /// Converts an entity list of integration states to a contract list, keeping element order
        /// and duplicates.
        /// </summary>
        public static CustomListDataContract<NewStatesEnum> Transform(CustomList<OldestStatesEnum> enumList)
        {
            // Stays null unless the input has at least one element, so callers get null both for a
            // null list and for an empty one.
            CustomListDataContract<NewStatesEnum> dcList = null;

            // Short-circuit evaluation keeps Count from being read on a null list.
            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<NewStatesEnum>();

                // Items is created before any Add, since the contract list is filled through this
                // collection.
                dcList.Items = new CustomList<NewStatesEnum>();
                // Copies the paging flag so the receiver still knows whether more entities exist
                // beyond this page.
                dcList.HasMoreEntities = enumList.HasMoreEntities;

                // Each element goes through the Transform overload resolved for its element type.
                // If any element throws, the exception escapes and no partial list is returned.
                foreach (OldestStatesEnum enumItem in enumList)
                {
                    dcList.Items.Add(Transform(enumItem));
                }
            }

            // Either null or a contract list holding one converted item for each input item.
            return dcList;
        }

        #endregion

        #region "Address Field Name Enumeration Conversions"

        /// <summary>
        /// Maps an address field name from the contract to the entity model, one member to the
        /// same-named member.
        /// </summary>
        public static FieldNamesEnum Transform(NewFieldNamesEnum enumDcValue)
        {
            // Unlike the nullable overloads, this one has no absent case. Every call either
            // returns a member or throws.
            if (enumDcValue == NewFieldNamesEnum.Code)
            {
                return FieldNamesEnum.Code;
            }
            if (enumDcValue == NewFieldNamesEnum.Operation)
            {
                return FieldNamesEnum.Operation;
            }
            if (enumDcValue == NewFieldNamesEnum.Mode)
            {
                return FieldNamesEnum.Mode;
            }
            if (enumDcValue == NewFieldNamesEnum.Scope)
            {
                return FieldNamesEnum.Scope;
            }
            if (enumDcValue == NewFieldNamesEnum.Phone)
            {
                return FieldNamesEnum.Phone;
            }
            if (enumDcValue == NewFieldNamesEnum.Mail)
            {
                return FieldNamesEnum.Mail;
            }
            if (enumDcValue == NewFieldNamesEnum.Contract)
            {
                return FieldNamesEnum.Contract;
            }
            if (enumDcValue == NewFieldNamesEnum.Identifier)
            {
                return FieldNamesEnum.Identifier;
            }
            if (enumDcValue == NewFieldNamesEnum.Other)
            {
                return FieldNamesEnum.Other;
            }
            if (enumDcValue == NewFieldNamesEnum.ContractModification)
            {
                return FieldNamesEnum.ContractModification;
            }
            // Any contract value outside these ten members ends here, including an undefined
            // number received in a message.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Optional form of the contract-to-entity field name mapping. Absent stays absent, and
        /// each present member maps to the entity member of the same name.
        /// </summary>
        public static Nullable<FieldNamesEnum> Transform(Nullable<NewFieldNamesEnum> enumDcValue)
        {
            // Only a present value is compared. A null Nullable goes straight to the empty result.
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == NewFieldNamesEnum.Code)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.Code);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.Operation)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.Operation);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.Mode)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.Mode);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.Scope)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.Scope);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.Phone)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.Phone);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.Mail)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.Mail);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.Contract)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.Contract);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.Identifier)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.Identifier);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.Other)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.Other);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.ContractModification)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.ContractModification);
                }
                // As in the non-nullable overload, a present but unlisted value throws instead of
                // being turned into null.
                throw new NotSupportedException();
            }
            // An empty Nullable of the entity type stands for the absent input.
            return new Nullable<FieldNamesEnum>();
        }

        /// <summary>
        /// Contract-to-entity list conversion for field names. Null or empty input gives null, and
        /// any other input gives a new entity list in the same order.
        /// </summary>
        public static CustomList<FieldNamesEnum> Transform(CustomListDataContract<NewFieldNamesEnum> enumDcListValue)
        {
            // Remains null unless the contract list holds elements.
            CustomList<FieldNamesEnum> enumList = null;

            // Emptiness is judged by the contract list's own Count, while the elements themselves
            // are read from its Items collection below.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<FieldNamesEnum>();

                // Copies the paging flag from the contract list to the entity list so the
                // more-entities indication survives the conversion.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Each contract element is mapped by the non-nullable overload above, so a single
                // unknown element aborts the whole conversion.
                foreach (NewFieldNamesEnum enumValue in enumDcListValue.Items)
                {
                   enumList.Add(Transform(enumValue));
                }
            }

            // Returns a new entity list or null, never an empty list.
            return enumList;
        }

        /// <summary>
        /// Entity-to-contract field name mapping, the mirror of the contract-to-entity overload. A
        /// round trip keeps the member: entity Mail gives contract Mail, which gives entity Mail
        /// again.
        /// </summary>
        public static NewFieldNamesEnum Transform(FieldNamesEnum enumValue)
        {
            if (enumValue == FieldNamesEnum.Code)
            {
                return NewFieldNamesEnum.Code;
            }
            if (enumValue == FieldNamesEnum.Operation)
            {
                return NewFieldNamesEnum.Operation;
            }
            if (enumValue == FieldNamesEnum.Mode)
            {
                return NewFieldNamesEnum.Mode;
            }
            if (enumValue == FieldNamesEnum.Scope)
            {
                return NewFieldNamesEnum.Scope;
            }
            if (enumValue == FieldNamesEnum.Phone)
            {
                return NewFieldNamesEnum.Phone;
            }
            if (enumValue == FieldNamesEnum.Mail)
            {
                return NewFieldNamesEnum.Mail;
            }
            if (enumValue == FieldNamesEnum.Contract)
            {
                return NewFieldNamesEnum.Contract;
            }
            if (enumValue == FieldNamesEnum.Identifier)
            {
                return NewFieldNamesEnum.Identifier;
            }
            if (enumValue == FieldNamesEnum.Other)
            {
                return NewFieldNamesEnum.Other;
            }
            if (enumValue == FieldNamesEnum.ContractModification)
            {
                return NewFieldNamesEnum.ContractModification;
            }
            // An entity value with no branch throws rather than being mapped to a guessed contract
            // member.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Optional entity-to-contract field name mapping. Absent input gives an empty Nullable,
        /// and each present member gives the contract member of the same name.
        /// </summary>
        public static Nullable<NewFieldNamesEnum> Transform(Nullable<FieldNamesEnum> enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == FieldNamesEnum.Code)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.Code);
                }
                if (enumValue.Value == FieldNamesEnum.Operation)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.Operation);
                }
                if (enumValue.Value == FieldNamesEnum.Mode)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.Mode);
                }
                if (enumValue.Value == FieldNamesEnum.Scope)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.Scope);
                }
                if (enumValue.Value == FieldNamesEnum.Phone)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.Phone);
                }
                if (enumValue.Value == FieldNamesEnum.Mail)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.Mail);
                }
                if (enumValue.Value == FieldNamesEnum.Contract)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.Contract);
                }
                if (enumValue.Value == FieldNamesEnum.Identifier)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.Identifier);
                }
                if (enumValue.Value == FieldNamesEnum.Other)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.Other);
                }
                if (enumValue.Value == FieldNamesEnum.ContractModification)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.ContractModification);
                }
                // A present value with no branch throws; only a truly absent input yields null.
                throw new NotSupportedException();
            }
            // Absent entity field name maps to an absent contract field name.
            return new Nullable<NewFieldNamesEnum>();
        }

        /// <summary>
        /// Entity-to-contract list conversion for field names, shaped like the integration state
        /// list conversion. It returns null for null or empty input; otherwise it fills Items in
        /// order and copies the paging flag.
        /// </summary>
        public static CustomListDataContract<NewFieldNamesEnum> Transform(CustomList<FieldNamesEnum> enumList)
        {
            CustomListDataContract<NewFieldNamesEnum> dcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<NewFieldNamesEnum>();

                // The contract list's Items collection must exist before the loop adds to it, so
                // it is created here.
                dcList.Items = new CustomList<NewFieldNamesEnum>();
                dcList.HasMoreEntities = enumList.HasMoreEntities;

                // Order is kept, so an entity list [Phone, Mail, Phone] becomes a contract list
                // [Phone, Mail, Phone].
                foreach (FieldNamesEnum enumItem in enumList)
                {
                    dcList.Items.Add(Transform(enumItem));
                }
            }

            // Null for no input elements; otherwise a contract list of the same length as the
            // input.
            return dcList;
        }

        #endregion

        #region "Acknowledge Types Enumeration Conversions"

        /// <summary>
        /// Maps an acknowledgement channel from the contract to the entity model.
        /// </summary>
        public static AcknowledgeTypesEnum Transform(NewAcknowledgeTypesEnum enumDcValue)
        {
            // Three acknowledgement types are recognised. None is an ordinary member, so mapping
            // it returns a value rather than signalling absence.
            if (enumDcValue == NewAcknowledgeTypesEnum.None)
            {
                return AcknowledgeTypesEnum.None;
            }
            if (enumDcValue == NewAcknowledgeTypesEnum.Delivered)
            {
                return AcknowledgeTypesEnum.Delivered;
            }
            if (enumDcValue == NewAcknowledgeTypesEnum.Processed)
            {
                return AcknowledgeTypesEnum.Processed;
            }
            // Any other contract acknowledgement value throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Optional contract-to-entity acknowledgement mapping that keeps absence and None apart.
        /// Null maps to an empty Nullable, while None maps to a Nullable holding None.
        /// </summary>
        public static Nullable<AcknowledgeTypesEnum> Transform(Nullable<NewAcknowledgeTypesEnum> enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == NewAcknowledgeTypesEnum.None)
                {
                    return new Nullable<AcknowledgeTypesEnum>(AcknowledgeTypesEnum.None);
                }
                if (enumDcValue.Value == NewAcknowledgeTypesEnum.Delivered)
                {
                    return new Nullable<AcknowledgeTypesEnum>(AcknowledgeTypesEnum.Delivered);
                }
                if (enumDcValue.Value == NewAcknowledgeTypesEnum.Processed)
                {
                    return new Nullable<AcknowledgeTypesEnum>(AcknowledgeTypesEnum.Processed);
                }
                // A present value outside the three members throws instead of becoming null.
                throw new NotSupportedException();
            }
            return new Nullable<AcknowledgeTypesEnum>();
        }

        /// <summary>
        /// Contract-to-entity list conversion for acknowledgement types. It returns null for a null
        /// or empty contract list.
        /// </summary>
        public static CustomList<AcknowledgeTypesEnum> Transform(CustomListDataContract<NewAcknowledgeTypesEnum> enumDcListValue)
        {
            CustomList<AcknowledgeTypesEnum> enumList = null;

            // Count is read only after the null check has passed.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<AcknowledgeTypesEnum>();

                // The paging flag is carried from the contract list to the entity list.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                // Elements are mapped one by one and duplicates are kept, so [Delivered,
                // Delivered] yields two entity Delivered entries.
                foreach (NewAcknowledgeTypesEnum enumValue in enumDcListValue.Items)
                {
                    enumList.Add(Transform(enumValue));
                }
            }

            return enumList;
        }

        /// <summary>
        /// Entity-to-contract acknowledgement mapping, the inverse of the contract-to-entity
        /// overload for the same three members.
        /// </summary>
        public static NewAcknowledgeTypesEnum Transform(AcknowledgeTypesEnum enumValue)
        {
            if (enumValue == AcknowledgeTypesEnum.None)
            {
                return NewAcknowledgeTypesEnum.None;
            }
            if (enumValue == AcknowledgeTypesEnum.Delivered)
            {
                return NewAcknowledgeTypesEnum.Delivered;
            }
            if (enumValue == AcknowledgeTypesEnum.Processed)
            {
                return NewAcknowledgeTypesEnum.Processed;
            }
            // An entity acknowledgement value with no branch throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Optional entity-to-contract acknowledgement mapping. An empty input stays empty, and
        /// None, Delivered and Processed each map to the same-named contract member.
        /// </summary>
        public static Nullable<NewAcknowledgeTypesEnum> Transform(Nullable<AcknowledgeTypesEnum> enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == AcknowledgeTypesEnum.None)
                {
                    return new Nullable<NewAcknowledgeTypesEnum>(NewAcknowledgeTypesEnum.None);
                }
                if (enumValue.Value == AcknowledgeTypesEnum.Delivered)
                {
                    return new Nullable<NewAcknowledgeTypesEnum>(NewAcknowledgeTypesEnum.Delivered);
                }
                if (enumValue.Value == AcknowledgeTypesEnum.Processed)
                {
                    return new Nullable<NewAcknowledgeTypesEnum>(NewAcknowledgeTypesEnum.Processed);
                }
                // Present but unlisted values throw rather than producing null.
                throw new NotSupportedException();
            }
            return new Nullable<NewAcknowledgeTypesEnum>();
        }

        /// <summary>
        /// Entity-to-contract list conversion for acknowledgement types, using the same
        /// null-or-empty rule and paging-flag copy as the other entity list conversions.
        /// </summary>
        public static CustomListDataContract<NewAcknowledgeTypesEnum> Transform(CustomList<AcknowledgeTypesEnum> enumList)
        {
            CustomListDataContract<NewAcknowledgeTypesEnum> dcList = null;

            // An empty entity list gives null rather than an empty contract list.
            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<NewAcknowledgeTypesEnum>();

                // Items is created explicitly before elements are added through it.
                dcList.Items = new CustomList<NewAcknowledgeTypesEnum>();
                dcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (AcknowledgeTypesEnum enumItem in enumList)
                {
                    // Each element goes through the single-value entity overload, so an unlisted
                    // element aborts the conversion with NotSupportedException.
                    dcList.Items.Add(Transform(enumItem));
                }
            }

            return dcList;
        }

        #endregion

        #region "Notification State Enumeration Conversions"

        /// <summary>
        /// Maps a digest notification state from the contract to the entity model.
        /// </summary>
        public static OldestNotificationStatesEnum Transform(NewNotificationStatesEnum enumDcValue)
        {
            // Four digest notification states are recognised, each mapped to the entity member of
            // the same name.
            if (enumDcValue == NewNotificationStatesEnum.Waiting)
            {
                return OldestNotificationStatesEnum.Waiting;
            }
            if (enumDcValue == NewNotificationStatesEnum.Processed)
            {
                return OldestNotificationStatesEnum.Processed;
            }
            if (enumDcValue == NewNotificationStatesEnum.Failed)
            {
                return OldestNotificationStatesEnum.Failed;
            }
            if (enumDcValue == NewNotificationStatesEnum.Sending)
            {
                return OldestNotificationStatesEnum.Sending;
            }
            // Any other contract notification state throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Optional contract-to-entity notification state mapping. Absent input gives an empty
        /// Nullable, and a present unlisted value throws.
        /// </summary>
        public static Nullable<OldestNotificationStatesEnum> Transform(Nullable<NewNotificationStatesEnum> enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == NewNotificationStatesEnum.Waiting)
                {
                    return new Nullable<OldestNotificationStatesEnum>(OldestNotificationStatesEnum.Waiting);
                }
                if (enumDcValue.Value == NewNotificationStatesEnum.Processed)
                {
                    return new Nullable<OldestNotificationStatesEnum>(OldestNotificationStatesEnum.Processed);
                }
                if (enumDcValue.Value == NewNotificationStatesEnum.Failed)
                {
                    return new Nullable<OldestNotificationStatesEnum>(OldestNotificationStatesEnum.Failed);
                }
                if (enumDcValue.Value == NewNotificationStatesEnum.Sending)
                {
                    return new Nullable<OldestNotificationStatesEnum>(OldestNotificationStatesEnum.Sending);
                }
                // A present value outside the four members ends here.
                throw new NotSupportedException();
            }
            // Empty Nullable for an absent contract notification state.
            return new Nullable<OldestNotificationStatesEnum>();
        }

        /// <summary>
        /// Contract-to-entity list conversion for notification states. Null or empty input gives
        /// null; otherwise the entity list keeps the contract order and paging flag.
        /// </summary>
        public static CustomList<OldestNotificationStatesEnum> Transform(CustomListDataContract<NewNotificationStatesEnum> enumDcListValue)
        {
            CustomList<OldestNotificationStatesEnum> enumList = null;

            // Both a null list and a list with Count zero leave the result null.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<OldestNotificationStatesEnum>();

                // Copies the paging flag before the elements are converted.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (NewNotificationStatesEnum enumValue in enumDcListValue.Items)
                {
                    // Each element is mapped by the non-nullable notification overload, so an
                    // unknown state aborts the whole list.
                    enumList.Add(Transform(enumValue));
                }
            }

            return enumList;
        }

        /// <summary>
        /// Entity-to-contract digest notification state mapping by member name. A member added to
        /// either enum needs a branch here and in the contract-to-entity overload, or conversions
        /// in that direction throw.
        /// </summary>
        public static NewNotificationStatesEnum Transform(OldestNotificationStatesEnum enumValue)
        {
            if (enumValue == OldestNotificationStatesEnum.Waiting)
            {
                return NewNotificationStatesEnum.Waiting;
            }
            if (enumValue == OldestNotificationStatesEnum.Processed)
            {
                return NewNotificationStatesEnum.Processed;
            }
            if (enumValue == OldestNotificationStatesEnum.Failed)
            {
                return NewNotificationStatesEnum.Failed;
            }
            if (enumValue == OldestNotificationStatesEnum.Sending)
            {
                return NewNotificationStatesEnum.Sending;
            }
            // An entity notification state with no branch throws rather than picking a contract
            // member.
            throw new NotSupportedException();
        }

        #endregion

    }
}
