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
        /// Maps an integration state from the entity model to the contract sent over the service.
        /// Values are matched by member name, not by their numeric value, so the two enums may
        /// number their members differently.
        /// </summary>
        public static Nullable<NewStatesEnum> Transform(Nullable<OldestStatesEnum> enumValue)
        {
            // A missing state stays missing. Null maps to null and is never turned into None.
            if (enumValue != null)
            {
                if (enumValue.Value == OldestStatesEnum.None)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.None);
                }
                if (enumValue.Value == OldestStatesEnum.Processing)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.Processing);
                }
                if (enumValue.Value == OldestStatesEnum.Processed)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.Processed);
                }
                if (enumValue.Value == OldestStatesEnum.ProcessingError)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.ProcessingError);
                }
                if (enumValue.Value == OldestStatesEnum.Sent)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.Sent);
                }
                if (enumValue.Value == OldestStatesEnum.SendingError)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.SendingError);
                }
                if (enumValue.Value == OldestStatesEnum.Received)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.Received);
                }
                if (enumValue.Value == OldestStatesEnum.ReceivingError)
                {
                    return new Nullable<NewStatesEnum>(NewStatesEnum.ReceivingError);
                }
                // This is reached by any value the checks above do not name, such as an integer
                // cast to the enum. A member added to either enum needs a branch here, or
                // converting it throws.
                throw new NotSupportedException();
            }
            return new Nullable<NewStatesEnum>();
        }

        /// <summary>
        /// Each element goes through the single-value conversion, so one unmapped state aborts the
        /// whole list with NotSupportedException. No partial list is returned.
        /// </summary>
        public static CustomListDataContract<NewStatesEnum> Transform(CustomList<OldestStatesEnum> enumList)
        {
            CustomListDataContract<NewStatesEnum> dcList = null;

            // A null or empty list gives null, not an empty contract list. Callers must treat null
            // as "no entries", and an empty page is never sent over the wire.
            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<NewStatesEnum>();

                dcList.Items = new CustomList<NewStatesEnum>();
                // HasMoreEntities is copied so the caller still knows whether more pages follow.
                // Losing it would make a partial page look like the complete result.
                dcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (OldestStatesEnum enumItem in enumList)
                {
                    dcList.Items.Add(Transform(enumItem));
                }
            }

            return dcList;
        }

        #endregion

        #region "Address Field Name Enumeration Conversions"

        /// <summary>
        /// Maps an address field name from the contract to the entity model, one member to the
        /// same-named member. There are ten supported values: None and AddressLine1 to
        /// AddressLine9.
        /// </summary>
        public static FieldNamesEnum Transform(NewFieldNamesEnum enumDcValue)
        {
            if (enumDcValue == NewFieldNamesEnum.None)
            {
                return FieldNamesEnum.None;
            }
            if (enumDcValue == NewFieldNamesEnum.AddressLine1)
            {
                return FieldNamesEnum.AddressLine1;
            }
            if (enumDcValue == NewFieldNamesEnum.AddressLine2)
            {
                return FieldNamesEnum.AddressLine2;
            }
            if (enumDcValue == NewFieldNamesEnum.AddressLine3)
            {
                return FieldNamesEnum.AddressLine3;
            }
            if (enumDcValue == NewFieldNamesEnum.AddressLine4)
            {
                return FieldNamesEnum.AddressLine4;
            }
            if (enumDcValue == NewFieldNamesEnum.AddressLine5)
            {
                return FieldNamesEnum.AddressLine5;
            }
            if (enumDcValue == NewFieldNamesEnum.AddressLine6)
            {
                return FieldNamesEnum.AddressLine6;
            }
            if (enumDcValue == NewFieldNamesEnum.AddressLine7)
            {
                return FieldNamesEnum.AddressLine7;
            }
            if (enumDcValue == NewFieldNamesEnum.AddressLine8)
            {
                return FieldNamesEnum.AddressLine8;
            }
            if (enumDcValue == NewFieldNamesEnum.AddressLine9)
            {
                return FieldNamesEnum.AddressLine9;
            }
            // An address line outside 1 to 9, or any other undefined value, is rejected rather
            // than passed through.
            throw new NotSupportedException();
        }

        /// <summary>
        /// This is the nullable form of the contract-to-entity field name mapping. Null gives null,
        /// and any other value follows the same table as the non-nullable overload.
        /// </summary>
        public static Nullable<FieldNamesEnum> Transform(Nullable<NewFieldNamesEnum> enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == NewFieldNamesEnum.None)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.None);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.AddressLine1)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.AddressLine1);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.AddressLine2)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.AddressLine2);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.AddressLine3)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.AddressLine3);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.AddressLine4)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.AddressLine4);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.AddressLine5)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.AddressLine5);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.AddressLine6)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.AddressLine6);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.AddressLine7)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.AddressLine7);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.AddressLine8)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.AddressLine8);
                }
                if (enumDcValue.Value == NewFieldNamesEnum.AddressLine9)
                {
                    return new Nullable<FieldNamesEnum>(FieldNamesEnum.AddressLine9);
                }
                // This must stay in step with the non-nullable overload. Both throw for the same
                // values.
                throw new NotSupportedException();
            }
            return new Nullable<FieldNamesEnum>();
        }

        /// <summary>
        /// Converts a paged contract list back into an entity list. A null or empty input gives
        /// null. Element order and the HasMoreEntities paging flag are kept.
        /// </summary>
        public static CustomList<FieldNamesEnum> Transform(CustomListDataContract<NewFieldNamesEnum> enumDcListValue)
        {
            CustomList<FieldNamesEnum> enumList = null;

            // Emptiness is judged by the contract's own Count, while the loop below reads its
            // Items.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<FieldNamesEnum>();

                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (NewFieldNamesEnum enumValue in enumDcListValue.Items)
                {
                   // An unmapped field name throws here and discards the elements already
                   // converted.
                   enumList.Add(Transform(enumValue));
                }
            }

            return enumList;
        }

        /// <summary>
        /// Maps an address field name from the entity model to the contract. It is the inverse of
        /// the contract-to-entity mapping, so a value converted there and back comes out unchanged.
        /// </summary>
        public static NewFieldNamesEnum Transform(FieldNamesEnum enumValue)
        {
            if (enumValue == FieldNamesEnum.None)
            {
                return NewFieldNamesEnum.None;
            }
            if (enumValue == FieldNamesEnum.AddressLine1)
            {
                return NewFieldNamesEnum.AddressLine1;
            }
            if (enumValue == FieldNamesEnum.AddressLine2)
            {
                return NewFieldNamesEnum.AddressLine2;
            }
            if (enumValue == FieldNamesEnum.AddressLine3)
            {
                return NewFieldNamesEnum.AddressLine3;
            }
            if (enumValue == FieldNamesEnum.AddressLine4)
            {
                return NewFieldNamesEnum.AddressLine4;
            }
            if (enumValue == FieldNamesEnum.AddressLine5)
            {
                return NewFieldNamesEnum.AddressLine5;
            }
            if (enumValue == FieldNamesEnum.AddressLine6)
            {
                return NewFieldNamesEnum.AddressLine6;
            }
            if (enumValue == FieldNamesEnum.AddressLine7)
            {
                return NewFieldNamesEnum.AddressLine7;
            }
            if (enumValue == FieldNamesEnum.AddressLine8)
            {
                return NewFieldNamesEnum.AddressLine8;
            }
            if (enumValue == FieldNamesEnum.AddressLine9)
            {
                return NewFieldNamesEnum.AddressLine9;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// This is the nullable form of the entity-to-contract field name mapping. An absent value
        /// stays absent instead of becoming None.
        /// </summary>
        public static Nullable<NewFieldNamesEnum> Transform(Nullable<FieldNamesEnum> enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == FieldNamesEnum.None)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.None);
                }
                if (enumValue.Value == FieldNamesEnum.AddressLine1)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.AddressLine1);
                }
                if (enumValue.Value == FieldNamesEnum.AddressLine2)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.AddressLine2);
                }
                if (enumValue.Value == FieldNamesEnum.AddressLine3)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.AddressLine3);
                }
                if (enumValue.Value == FieldNamesEnum.AddressLine4)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.AddressLine4);
                }
                if (enumValue.Value == FieldNamesEnum.AddressLine5)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.AddressLine5);
                }
                if (enumValue.Value == FieldNamesEnum.AddressLine6)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.AddressLine6);
                }
                if (enumValue.Value == FieldNamesEnum.AddressLine7)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.AddressLine7);
                }
                if (enumValue.Value == FieldNamesEnum.AddressLine8)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.AddressLine8);
                }
                if (enumValue.Value == FieldNamesEnum.AddressLine9)
                {
                    return new Nullable<NewFieldNamesEnum>(NewFieldNamesEnum.AddressLine9);
                }
                throw new NotSupportedException();
            }
            return new Nullable<NewFieldNamesEnum>();
        }

        /// <summary>
        /// Builds the contract list sent over the service. A null or empty input gives null.
        /// Otherwise the output has the same length and order as the input.
        /// </summary>
        public static CustomListDataContract<NewFieldNamesEnum> Transform(CustomList<FieldNamesEnum> enumList)
        {
            CustomListDataContract<NewFieldNamesEnum> dcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<NewFieldNamesEnum>();

                dcList.Items = new CustomList<NewFieldNamesEnum>();
                // The paging flag travels with the converted items so the client can ask for the
                // next page.
                dcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (FieldNamesEnum enumItem in enumList)
                {
                    dcList.Items.Add(Transform(enumItem));
                }
            }

            return dcList;
        }

        #endregion

        #region "Acknowledge Types Enumeration Conversions"

        /// <summary>
        /// Maps an acknowledgement channel from the contract to the entity model. Only Email, SMS
        /// and Postal are accepted. Unlike the other enums handled here, it has no None member.
        /// </summary>
        public static AcknowledgeTypesEnum Transform(NewAcknowledgeTypesEnum enumDcValue)
        {
            if (enumDcValue == NewAcknowledgeTypesEnum.Email)
            {
                return AcknowledgeTypesEnum.Email;
            }
            if (enumDcValue == NewAcknowledgeTypesEnum.SMS)
            {
                return AcknowledgeTypesEnum.SMS;
            }
            if (enumDcValue == NewAcknowledgeTypesEnum.Postal)
            {
                return AcknowledgeTypesEnum.Postal;
            }
            // Any channel other than the three above throws, so a new channel must be added in
            // both directions.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null means no channel was given and is returned as null. A supplied but unmapped channel
        /// throws.
        /// </summary>
        public static Nullable<AcknowledgeTypesEnum> Transform(Nullable<NewAcknowledgeTypesEnum> enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == NewAcknowledgeTypesEnum.Email)
                {
                    return new Nullable<AcknowledgeTypesEnum>(AcknowledgeTypesEnum.Email);
                }
                if (enumDcValue.Value == NewAcknowledgeTypesEnum.SMS)
                {
                    return new Nullable<AcknowledgeTypesEnum>(AcknowledgeTypesEnum.SMS);
                }
                if (enumDcValue.Value == NewAcknowledgeTypesEnum.Postal)
                {
                    return new Nullable<AcknowledgeTypesEnum>(AcknowledgeTypesEnum.Postal);
                }
                throw new NotSupportedException();
            }
            return new Nullable<AcknowledgeTypesEnum>();
        }

        /// <summary>
        /// Converts a paged list of channels into the entity model. A null or empty input gives
        /// null, and one unmapped element fails the whole call.
        /// </summary>
        public static CustomList<AcknowledgeTypesEnum> Transform(CustomListDataContract<NewAcknowledgeTypesEnum> enumDcListValue)
        {
            CustomList<AcknowledgeTypesEnum> enumList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<AcknowledgeTypesEnum>();

                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (NewAcknowledgeTypesEnum enumValue in enumDcListValue.Items)
                {
                    enumList.Add(Transform(enumValue));
                }
            }

            return enumList;
        }

        /// <summary>
        /// Maps an acknowledgement channel from the entity model to the contract. It mirrors the
        /// contract-to-entity mapping above.
        /// </summary>
        public static NewAcknowledgeTypesEnum Transform(AcknowledgeTypesEnum enumValue)
        {
            if (enumValue == AcknowledgeTypesEnum.Email)
            {
                return NewAcknowledgeTypesEnum.Email;
            }
            if (enumValue == AcknowledgeTypesEnum.SMS)
            {
                return NewAcknowledgeTypesEnum.SMS;
            }
            if (enumValue == AcknowledgeTypesEnum.Postal)
            {
                return NewAcknowledgeTypesEnum.Postal;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// This is the nullable entity-to-contract channel mapping. Null passes through as null.
        /// </summary>
        public static Nullable<NewAcknowledgeTypesEnum> Transform(Nullable<AcknowledgeTypesEnum> enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == AcknowledgeTypesEnum.Email)
                {
                    return new Nullable<NewAcknowledgeTypesEnum>(NewAcknowledgeTypesEnum.Email);
                }
                if (enumValue.Value == AcknowledgeTypesEnum.SMS)
                {
                    return new Nullable<NewAcknowledgeTypesEnum>(NewAcknowledgeTypesEnum.SMS);
                }
                if (enumValue.Value == AcknowledgeTypesEnum.Postal)
                {
                    return new Nullable<NewAcknowledgeTypesEnum>(NewAcknowledgeTypesEnum.Postal);
                }
                throw new NotSupportedException();
            }
            return new Nullable<NewAcknowledgeTypesEnum>();
        }

        /// <summary>
        /// Null or empty input gives null. Otherwise each channel is converted in order and
        /// HasMoreEntities is kept.
        /// </summary>
        public static CustomListDataContract<NewAcknowledgeTypesEnum> Transform(CustomList<AcknowledgeTypesEnum> enumList)
        {
            CustomListDataContract<NewAcknowledgeTypesEnum> dcList = null;

            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<NewAcknowledgeTypesEnum>();

                dcList.Items = new CustomList<NewAcknowledgeTypesEnum>();
                dcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (AcknowledgeTypesEnum enumItem in enumList)
                {
                    dcList.Items.Add(Transform(enumItem));
                }
            }

            return dcList;
        }

        #endregion

        #region "Notification State Enumeration Conversions"

        /// <summary>
        /// Maps a digest notification state from the contract to the entity model. Members are
        /// matched by name, including the TransmitionError spelling used by both enums.
        /// </summary>
        public static OldestNotificationStatesEnum Transform(NewNotificationStatesEnum enumDcValue)
        {
            if (enumDcValue == NewNotificationStatesEnum.None)
            {
                return OldestNotificationStatesEnum.None;
            }
            if (enumDcValue == NewNotificationStatesEnum.Pending)
            {
                return OldestNotificationStatesEnum.Pending;
            }
            if (enumDcValue == NewNotificationStatesEnum.Sent)
            {
                return OldestNotificationStatesEnum.Sent;
            }
            if (enumDcValue == NewNotificationStatesEnum.TransmitionError)
            {
                return OldestNotificationStatesEnum.TransmitionError;
            }
            // A state not listed above throws instead of being sent on as an undefined entity
            // value.
            throw new NotSupportedException();
        }

        /// <summary>
        /// This is the nullable contract-to-entity notification state mapping. Null gives null.
        /// </summary>
        public static Nullable<OldestNotificationStatesEnum> Transform(Nullable<NewNotificationStatesEnum> enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == NewNotificationStatesEnum.None)
                {
                    return new Nullable<OldestNotificationStatesEnum>(OldestNotificationStatesEnum.None);
                }
                if (enumDcValue.Value == NewNotificationStatesEnum.Pending)
                {
                    return new Nullable<OldestNotificationStatesEnum>(OldestNotificationStatesEnum.Pending);
                }
                if (enumDcValue.Value == NewNotificationStatesEnum.Sent)
                {
                    return new Nullable<OldestNotificationStatesEnum>(OldestNotificationStatesEnum.Sent);
                }
                if (enumDcValue.Value == NewNotificationStatesEnum.TransmitionError)
                {
                    return new Nullable<OldestNotificationStatesEnum>(OldestNotificationStatesEnum.TransmitionError);
                }
                throw new NotSupportedException();
            }
            return new Nullable<OldestNotificationStatesEnum>();
        }

        /// <summary>
        /// Converts a paged list of notification states into the entity model. Empty or null input
        /// gives null, and the paging flag is copied.
        /// </summary>
        public static CustomList<OldestNotificationStatesEnum> Transform(CustomListDataContract<NewNotificationStatesEnum> enumDcListValue)
        {
            CustomList<OldestNotificationStatesEnum> enumList = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<OldestNotificationStatesEnum>();

                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (NewNotificationStatesEnum enumValue in enumDcListValue.Items)
                {
                    enumList.Add(Transform(enumValue));
                }
            }

            return enumList;
        }

        /// <summary>
        /// Maps a digest notification state from the entity model to the contract, member by
        /// member. It is the inverse of the contract-to-entity mapping.
        /// </summary>
        public static NewNotificationStatesEnum Transform(OldestNotificationStatesEnum enumValue)
        {
            if (enumValue == OldestNotificationStatesEnum.None)
            {
                return NewNotificationStatesEnum.None;
            }
            if (enumValue == OldestNotificationStatesEnum.Pending)
            {
                return NewNotificationStatesEnum.Pending;
            }
            if (enumValue == OldestNotificationStatesEnum.Sent)
            {
                return NewNotificationStatesEnum.Sent;
            }
            if (enumValue == OldestNotificationStatesEnum.TransmitionError)
            {
                return NewNotificationStatesEnum.TransmitionError;
            }
            // A state added to the entity enum must also be mapped here, or sending it over the
            // service throws.
            throw new NotSupportedException();
        }

        #endregion

    }
}
