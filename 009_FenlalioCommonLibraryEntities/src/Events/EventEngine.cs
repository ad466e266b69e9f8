using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.LatePersist;

namespace Fenlalio.CommonLibrary.Entities.Events
{
    /// <summary>
    /// Raises platform events: each call records an EventRaised entry (one EventRaisedParameter per
    /// parameter, its value as text) and hands it to the late persister, like the transaction logs.
    /// When asked, the raising transaction also writes a log entry named after the event, which
    /// takes the document and process codes set on that transaction.
    /// </summary>
    public static class EventEngine
    {
        public static EventRaised RaiseEvent(string eventCatalogUID, bool success, string originApplication, string originClass,
            string userOwner, string owner, string message, IDictionary<string, object> parameters, bool createLogEntry, BusinessTransaction bt)
        {
            return RaiseEvent(eventCatalogUID, success, originApplication, originClass, userOwner, owner, message, parameters, null, createLogEntry, bt);
        }

        /// <param name="eventDescription">Description of the log entry; the message when null.</param>
        public static EventRaised RaiseEvent(string eventCatalogUID, bool success, string originApplication, string originClass,
            string userOwner, string owner, string message, IDictionary<string, object> parameters, string timeStampReference,
            bool createLogEntry, BusinessTransaction bt, string eventDescription = null)
        {
            if (string.IsNullOrEmpty(eventCatalogUID))
            {
                throw new ArgumentNullException("eventCatalogUID");
            }

            EventRaised raised = new EventRaised()
            {
                EventCatalogUID = eventCatalogUID,
                Success = success,
                OriginApplication = originApplication,
                OriginClass = originClass,
                UserOwner = userOwner,
                Owner = owner,
                Message = message,
                RaisedDate = DateTime.UtcNow,
                TimeStampReference = timeStampReference,
                ParameterValues = new EntityList<EventRaisedParameter>()
            };
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    raised.ParameterValues.Add(new EventRaisedParameter()
                    {
                        ParameterName = parameter.Key,
                        ParameterValue = parameter.Value == null ? null : parameter.Value.ToString()
                    });
                }
            }
            Persister.Instance.AddSync(raised);

            if (createLogEntry && bt != null)
            {
                bt.CreateBTLogEntry(eventCatalogUID, eventDescription ?? message, null, null, timeStampReference);
            }
            return raised;
        }
    }
}
