/*
 * Turns validation message object contracts into ValidationMessage instances.
 * CreateValidationMessage copies the text and asks GetMessageType to map the contract type onto
 * MessageType. The static CreateValidationMessages applies that conversion to each item of a list.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name = "ValidationMessageObject", Namespace = "http://services.example/commonlibrary/Common")]
    public class ValidationMessageObjectDataContract : ValidationMessageObjectDataContractGenerated
    {
        /// <summary>
        /// Creates a Validation Message from this Validation Message Object.
        /// </summary>
        public ValidationMessage CreateValidationMessage()
        {
            ValidationMessage validationMessage;

            validationMessage = new ValidationMessage();
            // Only text and type are copied; Id is not carried into the ValidationMessage.
            validationMessage.Text = this.MessageText;
            validationMessage.MessageType = this.GetMessageType();

            return validationMessage;
        }

        /// <summary>
        /// Maps the Validation Message Type from the data contract into a message type.
        /// </summary>
        public MessageType GetMessageType()
        {
            MessageType messageType;

            // Info maps to Information, and the other two named values map to the MessageType
            // members of the same name.
            switch (Type)
            {
                case ValidationMessageTypeDataContract.Error:
                    messageType = MessageType.Error;
                    break;
                case ValidationMessageTypeDataContract.Info:
                    messageType = MessageType.Information;
                    break;
                case ValidationMessageTypeDataContract.Warning:
                    messageType = MessageType.Warning;
                    break;
                // Any other Type value, including one not named above, becomes Confirmation
                // instead of throwing.
                default:
                    messageType = MessageType.Confirmation;
                    break;
            }

            return messageType;
        }

        /// <summary>
        /// Creates the Validation Messages from a given list of Validation Message Object Data Contracts.
        /// </summary>
        public static CustomList<ValidationMessage> CreateValidationMessages(CustomList<ValidationMessageObjectDataContract> validationMessageObjects)
        {
            CustomList<ValidationMessage> validationMessages;

            // Null or empty input returns null, not an empty list, so callers must null-check the
            // result.
            validationMessages = null;
            if (validationMessageObjects != null && validationMessageObjects.Count > 0)
            {
                validationMessages = new CustomList<ValidationMessage>();
                // The output keeps the input's enumeration order. A null item in the list throws
                // NullReferenceException on the call below. For example, items (Error, "A") and
                // (Info, "B") yield two messages typed Error and Information.
                foreach (var validationMessageObject in validationMessageObjects)
                {
                    validationMessages.Add(validationMessageObject.CreateValidationMessage());
                }
            }

            return validationMessages;
        }

    }
}
