/*
 * Server-side base for services: it implements the IService health operations and supplies Execute
 * and ExecuteExternalIntegration, which derived services wrap around each operation. Both wrappers
 * validate the request and run the operation inside a new ExecutionContext. They optionally log
 * oversized responses, convert every exception into a FaultException of string, and persist an
 * execution-time log when timing is enabled.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.LatePersist;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.SOA
{
    public class ServiceImplementationBase : IService
    {
        public void Ping(PingRequestMessage request)
        {
            // Uses a BasicThreadBlocker; the two-argument overload accepts any IThreadManager for
            // the sleep.
            Ping(new BasicThreadBlocker(), request);
        }

        public void Ping(IThreadManager threadMananger, PingRequestMessage request)
        {
            // A null or non-positive BESleep skips the sleep; a positive value is passed to
            // threadMananger.Sleep unchanged.
            if ((request.BESleep != null) && (request.BESleep.Value > 0))
            {
                threadMananger.Sleep(request.BESleep.Value);
            }
            // The database ping runs only when GoToDB is true, with DBSleep, or 0 when DBSleep is
            // null.
            if ((request.GoToDB != null) && request.GoToDB.Value)
            {
                BTLogGenerated.Repository.Ping(request.DBSleep != null ? request.DBSleep.Value : 0);
            }
        }

        /// <summary>
        /// Always throws, with a fixed message and the code ExceptionCode. It is not routed through
        /// Execute, so it is not wrapped into a fault here.
        /// </summary>
        public void PingWithError()
        {
            throw new FenlalioBaseException("This is a custom exception message!", "ExceptionCode");
        }

        /// <summary>
        /// Returns an empty collection unless a derived class overrides IntegrationTestInternal to
        /// add results.
        /// </summary>
        public IntegrationTestResultDataContractCollection IntegrationTest()
        {
            IntegrationTestResultDataContractCollection result = new IntegrationTestResultDataContractCollection();
            IntegrationTestInternal(result);
            return result;
        }

        /// <summary>
        /// Derived services pass the request and the operation body; the response is returned
        /// unchanged unless the body throws.
        /// </summary>
        protected Resp Execute<Req, Resp>(Req request, Func<Req, Resp> implementation)
                    where Req : RequestMessageDataContract
                    where Resp : ResponseMessageDataContract
        {
            // A null request throws ArgumentNullException, while a request without Info throws
            // NullReferenceException. Both checks run before any context or timing is started.
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (request.Info == null)
            {
                throw new NullReferenceException("The request message Info property is null!");
            }
            // A host can leave an ambient transaction on its threads (Mono's WCF opens the listener of a
            // service's metadata endpoint, a WSHttpBinding with transaction flow, inside a TransactionScope
            // it never disposes): an operation called outside any business transaction runs outside it.
            using (Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext == null ? new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Suppress) : null)
            using (ExecutionContext context = new ExecutionContext(request.Info.ExecutionContextId != null ? request.Info.ExecutionContextId.Value : Guid.NewGuid()))
            {
                // sw stays null unless timing is enabled; the finally block re-tests the same
                // condition before touching it.
                System.Diagnostics.Stopwatch sw = null;
                try
                {
                    // Timing starts when either the global instrumentation setting or the caller's
                    // ActivateLogging flag is on.
                    if (CommonSettings.InstrumentationEnabled || request.Info.ActivateLogging)
                    {
                        sw = new System.Diagnostics.Stopwatch();
                        sw.Start();
                    }
                    // The body runs inside the new context and, when no business transaction is
                    // current, inside the suppressing scope set up above.
                    var response = implementation(request);
                    if (CommonSettings.LogDataContractSizeInEachWcfRequest)
                    {
                        var responseLength = response.SerializeToHtml().Length;
                        // Only responses whose SerializeToHtml text exceeds 50000 characters are
                        // logged, with the request's length alongside; a response of exactly 50000
                        // is not.
                        if (responseLength > 50000)
                        {
                            var message = string.Format("{0} has request size of {1}, and response size of {2}.", implementation, request.SerializeToHtml().Length, responseLength);
                            LogHelper.Instance.Info(message);
                        }
                    }
                    return response;
                }
                catch (FenlalioBaseException ex)
                {
                    throw new System.ServiceModel.FaultException<string>(ex.GetAllMessagesAndStackTrace(), 
                                                                        (ex.GetAllMessagesAndStackTrace()),
                                                                        new System.ServiceModel.FaultCode(ex.Code));
                }
                catch (Exception ex)
                {
                    throw new System.ServiceModel.FaultException<string>(ex.GetAllMessagesAndStackTrace(), 
                                                                        (ex.GetAllMessagesAndStackTrace()),
                                                                        new System.ServiceModel.FaultCode("Exception"));
                }
                finally
                {
                    // Runs after both a normal return and a fault. Logging failures are caught and
                    // sent to LogHelper, so they never replace the response or the fault being
                    // thrown.
                    if (CommonSettings.InstrumentationEnabled || request.Info.ActivateLogging)
                    {
                        try
                        {
                            sw.Stop();
                            var log = new ServiceOperationExecutionLog();
                            // Elapsed milliseconds are stored as an int; for example, 1234 ms of
                            // elapsed time gives an ExecutionTime of 1234.
                            log.ExecutionTime = Convert.ToInt32(sw.ElapsedMilliseconds);
                            log.Name = implementation.Method.Name;
                            log.UniqueId = Guid.NewGuid();
                            // Links the log to this call's ExecutionContext, while UniqueId gives
                            // the log entry its own new Guid.
                            log.ExecutionUniqueId = context.UniqueId;
                            log.CompanyCode = request.Info.CompanyCode;
                            log.UserCode = request.Info.UserCode;
                            Persister.Instance.AddAsync(log);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Instance.Error(ex);
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Same wrapper for external integration messages. It still requires request.Info, but
        /// times the call only when CommonSettings.InstrumentationEnabled is set.
        /// </summary>
        protected RespEI ExecuteExternalIntegration<ReqEI, RespEI>(ReqEI request, Func<ReqEI, RespEI> implementation)
                    where ReqEI : RequestMessageExternalIntegrationDataContract
                    where RespEI : ResponseMessageExternalIntegrationDataContract
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (request.Info == null)
            {
                throw new NullReferenceException("The request message Info property is null!");
            }
            // A host can leave an ambient transaction on its threads (Mono's WCF opens the listener of a
            // service's metadata endpoint, a WSHttpBinding with transaction flow, inside a TransactionScope
            // it never disposes): an operation called outside any business transaction runs outside it.
            using (Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext == null ? new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Suppress) : null)
            using (ExecutionContext context = new ExecutionContext(request.Info.ExecutionContextId != null ? request.Info.ExecutionContextId.Value : Guid.NewGuid()))
            {
                System.Diagnostics.Stopwatch sw = null;
                try
                {
                    if (CommonSettings.InstrumentationEnabled)
                    {
                        sw = new System.Diagnostics.Stopwatch();
                        sw.Start();
                    }
                    var response = implementation(request);
                    if (CommonSettings.LogDataContractSizeInEachWcfRequest)
                    {
                        var responseLength = response.SerializeToHtml().Length;
                        if (responseLength > 50000)
                        {
                            var message = string.Format("{0} has request size of {1}, and response size of {2}.", implementation, request.SerializeToHtml().Length, responseLength);
                            LogHelper.Instance.Info(message);
                        }
                    }
                    return response;
                }
                catch (FenlalioBaseException ex)
                {
                    throw new System.ServiceModel.FaultException<string>(ex.GetAllMessagesAndStackTrace(),
                                                                            (ex.GetAllMessagesAndStackTrace()),
                                                                            new System.ServiceModel.FaultCode(ex.Code));
                }
                catch (Exception ex)
                {
                    throw new System.ServiceModel.FaultException<string>(ex.GetAllMessagesAndStackTrace(),
                                                                            (ex.GetAllMessagesAndStackTrace()),
                                                                            new System.ServiceModel.FaultCode("Exception"));
                }
                finally
                {
                    if (CommonSettings.InstrumentationEnabled)
                    {
                        try
                        {
                            sw.Stop();
                            // Unlike the log in Execute, this one carries no CompanyCode or
                            // UserCode.
                            var log = new ServiceOperationExecutionLog();
                            log.ExecutionTime = Convert.ToInt32(sw.ElapsedMilliseconds);
                            log.Name = implementation.Method.Name;
                            log.UniqueId = Guid.NewGuid();
                            log.ExecutionUniqueId = context.UniqueId;
                            Persister.Instance.AddAsync(log);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Instance.Error(ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// No-op hook; overrides fill col, and whatever they add is what IntegrationTest returns.
        /// </summary>
        protected virtual void IntegrationTestInternal(IntegrationTestResultDataContractCollection col)
        {

        }
    }
}
