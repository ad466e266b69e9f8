/*
 * Sends one log entry per call to the logging service through LoggingServiceClient. Both LogEvent
 * overloads build a RaiseBTLogEventRequestMessage holding a single BTLogDataContract, stamp it
 * with the current UTC time and send it with one RaiseBTLogEvent call. The entry combines the
 * caller's event details with identity and session data. The first overload reads that identity
 * from the ambient UserContext.CurrentUserContext, and the second reads it from a
 * RequestMessageInfo the caller passes in.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Holds only static methods and keeps no state between calls; each call opens and disposes its
    /// own service client.
    /// </summary>
    public class EventsHelper
    {
        /// <summary>
        /// UserContext.CurrentUserContext must be available, because every identity field is read
        /// from it. The providerName argument is stored as TSUniqueReference, and failureReason is
        /// passed through unchanged whatever the result is.
        /// </summary>
        public static void LogEvent(string clientApplicationName, string name, string documentIdentifier, string documentType, BTResultDataContract result, string failureReason,
            string processCodeBuyerSide, string processCodeSupplierSide, string eventDescription, string providerName)
        {
            // The using block disposes the client once the send returns or throws. No exception is
            // caught here, so a failing service call reaches the caller.
            using (var client = new LoggingServiceClient())
            {
                // A null or empty company code is stored as String.Empty further down, so this
                // overload never sends a null company code.
                var companyCode = UserContext.CurrentUserContext.GetCompanyCode();
                
                // The list starts empty and receives exactly one entry before the request is sent.
                var request = new RaiseBTLogEventRequestMessage(UserContext.CurrentUserContext)
                {
                    ListOfBTLogs = new CustomListDataContract<BTLogDataContract>()
                };

                request.ListOfBTLogs.Add(
                        new BTLogDataContract()
                        {
                            AuthenticationMethod = UserContext.CurrentUserContext.AuthenticationMethod,
                            ClientApplicationDateTime = DateTime.UtcNow,
                            ClientApplicationName = clientApplicationName,
                            CompanyCode = (string.IsNullOrEmpty(companyCode) ? String.Empty : companyCode),
                            DocumentIdentifier = documentIdentifier,
                            DocumentType = documentType,
                            EventDescription = eventDescription,
                            Result = result,
                            FailureReason = failureReason,
                            FrontEndAddress = UserContext.CurrentUserContext.GetFrontEndAddress(),
                            Name = name,
                            ProcessCodeBuyerSide = processCodeBuyerSide,
                            ProcessCodeSupplierSide = processCodeSupplierSide,
                            RemoteHostAddress = UserContext.CurrentUserContext.RemoteHostAddress,
                            ResponsibleUserName = UserContext.CurrentUserContext.GetUserCode(),
                            SessionID = UserContext.CurrentUserContext.GetSessionId(),
                            TimeZoneCode = UserContext.CurrentUserContext.UserTimeZoneCode,
                            TSUniqueReference = providerName
                        });

                client.RaiseBTLogEvent(request);
            }
        }

        /// <summary>
        /// Builds the same entry as the other overload, but every identity field is copied from
        /// context, so no ambient user context is needed. context must be non-null. Unlike the
        /// other overload, CompanyCode is copied as it is, so a null value stays null.
        /// </summary>
        public static void LogEvent(string clientApplicationName, string name, string documentIdentifier, string documentType, BTResultDataContract result, string failureReason,
            string processCodeBuyerSide, string processCodeSupplierSide, string eventDescription, RequestMessageInfo context, string providerName)
        {
            using (var client = new LoggingServiceClient())
            {
                var request = new RaiseBTLogEventRequestMessage(context)
                {
                    ListOfBTLogs = new CustomListDataContract<BTLogDataContract>()
                };

                request.ListOfBTLogs.Add(
                        new BTLogDataContract()
                        {
                            AuthenticationMethod = context.AuthenticationMethod,
                            ClientApplicationDateTime = DateTime.UtcNow,
                            ClientApplicationName = clientApplicationName,
                            CompanyCode = context.CompanyCode,
                            DocumentIdentifier = documentIdentifier,
                            DocumentType = documentType,
                            EventDescription = eventDescription,
                            Result = result,
                            FailureReason = failureReason,
                            FrontEndAddress = context.FrontEndAddress,
                            Name = name,
                            ProcessCodeBuyerSide = processCodeBuyerSide,
                            ProcessCodeSupplierSide = processCodeSupplierSide,
                            RemoteHostAddress = context.RemoteHostAddress,
                            ResponsibleUserName = context.UserCode,
                            SessionID = context.SessionId,
                            TimeZoneCode = context.TimeZoneCode,
                            TSUniqueReference = providerName
                        });

                client.RaiseBTLogEvent(request);
            }
        }
    }
}
