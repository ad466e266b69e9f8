/*
 * Wraps every operation of the ICoreService contract in a client-side call that reports to hooks
 * on the base class's Channel before and after the remote call runs. Each method sends the same
 * request object three ways: to BeforeRequest, to the matching method on Channel.Service, and to
 * AfterRequest, plus OnError when anything throws. Every method labels these hook calls with a key
 * made of "Translator.Core." and its own method name, so the hooks can tell calls apart. The order
 * is fixed: BeforeRequest, then the service call, then OnError only on failure, then AfterRequest
 * whether the call failed or not. Exceptions always reach the caller unchanged after the hooks
 * have run.
 */
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Abstract, so it only runs through a derived class, which may override any of the virtual
    /// operations. It implements ICoreService itself by forwarding to Channel.Service, the
    /// ICoreService that ServiceClientBase&lt;ICoreService&gt; exposes, so callers can use this
    /// class wherever the contract is expected. The class holds no fields of its own; all
    /// connection state lives in the base class.
    /// </summary>
    public abstract class CoreServiceClientGenerated : ServiceClientBase<ICoreService>, ICoreService, IService
    {
        /// <summary>
        /// Parameterless form: no endpoint data is passed, so the base class's own default setup
        /// decides where calls go.
        /// </summary>
        public CoreServiceClientGenerated()
        {
        }

        /// <summary>
        /// Passes the endpoint configuration name to the base unchanged; this class neither reads
        /// nor checks it.
        /// </summary>
        public CoreServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Passes only an EndpointAddress to the base; how the binding is then chosen is left to
        /// the base class.
        /// </summary>
        public CoreServiceClientGenerated(EndpointAddress address) : base(address)
        {
        }

        /// <summary>
        /// Passes both the endpoint name and the address to the base in that order and does nothing
        /// else.
        /// </summary>
        public CoreServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address)
        {
        }

        /// <summary>
        /// Passes an explicit EndpointAddress and System.ServiceModel Binding to the base, so the
        /// caller supplies the transport settings in code rather than by a configuration name.
        /// </summary>
        public CoreServiceClientGenerated(EndpointAddress address, Binding binding) : base(address, binding)
        {
        }

        /// <summary>
        /// Forwards to Channel.Service.SentenceGroupIndexedSearch under the key
        /// "Translator.Core.SentenceGroupIndexedSearch" and returns its response object as is; this
        /// method neither builds nor checks it. The request is passed on unchanged, with no null
        /// check.
        /// </summary>
        public virtual SentenceGroupIndexedSearchResponseMessage SentenceGroupIndexedSearch(SentenceGroupIndexedSearchRequestMessage request)
        {
            // BeforeRequest sits inside the try, so an exception it throws is also reported
            // through OnError and still followed by AfterRequest.
            try
            {
                // Runs before the remote call and receives the request object with the operation
                // key; a maintainer copying this pattern must keep the key text identical in all
                // three hook calls.
                this.Channel.BeforeRequest("Translator.Core.SentenceGroupIndexedSearch", request);
                // The return value is taken here, but the finally block still runs before the
                // caller receives it, so AfterRequest always comes after the service has replied
                // or thrown.
                return this.Channel.Service.SentenceGroupIndexedSearch(request);
            }
            catch (Exception exception)
            {
                // Catches every exception type derived from Exception, so transport faults and
                // faults raised by the hooks both go through OnError together with the failing
                // request.
                this.Channel.OnError("Translator.Core.SentenceGroupIndexedSearch", request, exception);
                // A bare throw rethrows the same exception object with its original stack trace.
                // If OnError itself throws, that new exception replaces the original one, and the
                // finally block still runs.
                throw;
            }
            finally
            {
                // Runs on success, on failure and after OnError. It receives only the key and the
                // request, never the response or the exception.
                this.Channel.AfterRequest("Translator.Core.SentenceGroupIndexedSearch", request);
            }
        }

        /// <summary>
        /// Calls Channel.Service.SaveHorizontalLanguage with hooks keyed
        /// "Translator.Core.SaveHorizontalLanguage". A derived override that skips the base call
        /// also skips all three hooks.
        /// </summary>
        public virtual SaveHorizontalLanguageResponseMessage SaveHorizontalLanguage(SaveHorizontalLanguageRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SaveHorizontalLanguage", request);
                return this.Channel.Service.SaveHorizontalLanguage(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SaveHorizontalLanguage", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SaveHorizontalLanguage", request);
            }
        }

        /// <summary>
        /// Forwards to InitLanguageSelectModel under the key
        /// "Translator.Core.InitLanguageSelectModel"; a failure is reported to OnError and then
        /// rethrown, so the caller sees the original exception.
        /// </summary>
        public virtual InitLanguageSelectModelResponseMessage InitLanguageSelectModel(InitLanguageSelectModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitLanguageSelectModel", request);
                return this.Channel.Service.InitLanguageSelectModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitLanguageSelectModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitLanguageSelectModel", request);
            }
        }

        /// <summary>
        /// Uses the key "Translator.Core.InitLocalizedSentenceGroupDisplayModel" for all three hook
        /// calls; renaming the method does not change this string, so hooks keyed on it would go on
        /// seeing the old name.
        /// </summary>
        public virtual InitLocalizedSentenceGroupDisplayModelResponseMessage InitLocalizedSentenceGroupDisplayModel(InitLocalizedSentenceGroupDisplayModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitLocalizedSentenceGroupDisplayModel", request);
                return this.Channel.Service.InitLocalizedSentenceGroupDisplayModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitLocalizedSentenceGroupDisplayModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitLocalizedSentenceGroupDisplayModel", request);
            }
        }

        /// <summary>
        /// Forwards to InitSentenceManagementModel under
        /// "Translator.Core.InitSentenceManagementModel". A null request reaches BeforeRequest, the
        /// service and AfterRequest as null, because nothing here checks it.
        /// </summary>
        public virtual InitSentenceManagementModelResponseMessage InitSentenceManagementModel(InitSentenceManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitSentenceManagementModel", request);
                return this.Channel.Service.InitSentenceManagementModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitSentenceManagementModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitSentenceManagementModel", request);
            }
        }

        /// <summary>
        /// Forwards to SentenceGetAllByLanguageAndGroup with the key
        /// "Translator.Core.SentenceGetAllByLanguageAndGroup" and hands back the service's response
        /// object directly.
        /// </summary>
        public virtual SentenceGetAllByLanguageAndGroupResponseMessage SentenceGetAllByLanguageAndGroup(SentenceGetAllByLanguageAndGroupRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SentenceGetAllByLanguageAndGroup", request);
                return this.Channel.Service.SentenceGetAllByLanguageAndGroup(request);
            }
            catch (Exception exception)
            {
                // Reports the failure with the same request the service received, so an error
                // handler can see what was sent.
                this.Channel.OnError("Translator.Core.SentenceGetAllByLanguageAndGroup", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SentenceGetAllByLanguageAndGroup", request);
            }
        }

        /// <summary>
        /// Wraps GetValuesByApplication under "Translator.Core.GetValuesByApplication"; the hook
        /// order is BeforeRequest, then the call, then OnError on failure, then AfterRequest.
        /// </summary>
        public virtual GetValuesByApplicationResponseMessage GetValuesByApplication(GetValuesByApplicationRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetValuesByApplication", request);
                return this.Channel.Service.GetValuesByApplication(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetValuesByApplication", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetValuesByApplication", request);
            }
        }

        /// <summary>
        /// Forwards to InitLanguageManagementBulkActionModel under
        /// "Translator.Core.InitLanguageManagementBulkActionModel"; because the method is virtual,
        /// a subclass can add work around the base call and keep the hooks.
        /// </summary>
        public virtual InitLanguageManagementBulkActionModelResponseMessage InitLanguageManagementBulkActionModel(InitLanguageManagementBulkActionModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitLanguageManagementBulkActionModel", request);
                return this.Channel.Service.InitLanguageManagementBulkActionModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitLanguageManagementBulkActionModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitLanguageManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Wraps GetAllActiveVerticalLanguages with hooks keyed
        /// "Translator.Core.GetAllActiveVerticalLanguages"; AfterRequest fires even when the call
        /// throws.
        /// </summary>
        public virtual GetAllActiveVerticalLanguagesResponseMessage GetAllActiveVerticalLanguages(GetAllActiveVerticalLanguagesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetAllActiveVerticalLanguages", request);
                return this.Channel.Service.GetAllActiveVerticalLanguages(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetAllActiveVerticalLanguages", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetAllActiveVerticalLanguages", request);
            }
        }

        /// <summary>
        /// Forwards to GetSentenceDataForCache under "Translator.Core.GetSentenceDataForCache";
        /// nothing is cached in this class, and the response passes straight through.
        /// </summary>
        public virtual GetSentenceDataForCacheResponseMessage GetSentenceDataForCache(GetSentenceDataForCacheRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetSentenceDataForCache", request);
                return this.Channel.Service.GetSentenceDataForCache(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetSentenceDataForCache", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetSentenceDataForCache", request);
            }
        }

        /// <summary>
        /// Forwards to SentenceGetById under "Translator.Core.SentenceGetById"; for example, a
        /// failing call produces BeforeRequest, OnError and AfterRequest with that key, in that
        /// order, and the caller then gets the exception.
        /// </summary>
        public virtual SentenceGetByIdResponseMessage SentenceGetById(SentenceGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SentenceGetById", request);
                return this.Channel.Service.SentenceGetById(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SentenceGetById", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SentenceGetById", request);
            }
        }

        /// <summary>
        /// Wraps HorizontalLanguageIndexedSearch under
        /// "Translator.Core.HorizontalLanguageIndexedSearch" and returns the service response
        /// unchanged.
        /// </summary>
        public virtual HorizontalLanguageIndexedSearchResponseMessage HorizontalLanguageIndexedSearch(HorizontalLanguageIndexedSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.HorizontalLanguageIndexedSearch", request);
                return this.Channel.Service.HorizontalLanguageIndexedSearch(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.HorizontalLanguageIndexedSearch", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.HorizontalLanguageIndexedSearch", request);
            }
        }

        /// <summary>
        /// Forwards to InitGarbageManagerModel with the key
        /// "Translator.Core.InitGarbageManagerModel"; each of the three hooks reads this.Channel on
        /// its own, in its own call.
        /// </summary>
        public virtual InitGarbageManagerModelResponseMessage InitGarbageManagerModel(InitGarbageManagerModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitGarbageManagerModel", request);
                return this.Channel.Service.InitGarbageManagerModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitGarbageManagerModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitGarbageManagerModel", request);
            }
        }

        /// <summary>
        /// Wraps GetSentenceListByFallbackSentenceId under
        /// "Translator.Core.GetSentenceListByFallbackSentenceId"; the request object is shared, not
        /// copied, between the hooks and the service call.
        /// </summary>
        public virtual GetSentenceListByFallbackSentenceIdResponseMessage GetSentenceListByFallbackSentenceId(GetSentenceListByFallbackSentenceIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetSentenceListByFallbackSentenceId", request);
                return this.Channel.Service.GetSentenceListByFallbackSentenceId(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetSentenceListByFallbackSentenceId", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetSentenceListByFallbackSentenceId", request);
            }
        }

        /// <summary>
        /// Forwards to SentenceGetByCode under "Translator.Core.SentenceGetByCode"; a successful
        /// call produces exactly one BeforeRequest and one AfterRequest, and no OnError.
        /// </summary>
        public virtual SentenceGetByCodeResponseMessage SentenceGetByCode(SentenceGetByCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SentenceGetByCode", request);
                return this.Channel.Service.SentenceGetByCode(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SentenceGetByCode", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SentenceGetByCode", request);
            }
        }

        /// <summary>
        /// Wraps GetActiveLanguages with hooks keyed "Translator.Core.GetActiveLanguages"; errors
        /// are reported, then rethrown, never swallowed.
        /// </summary>
        public virtual GetActiveLanguagesResponseMessage GetActiveLanguages(GetActiveLanguagesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetActiveLanguages", request);
                return this.Channel.Service.GetActiveLanguages(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetActiveLanguages", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetActiveLanguages", request);
            }
        }

        /// <summary>
        /// Forwards to LanguageSearchQuery under "Translator.Core.LanguageSearchQuery"; the key
        /// differs from that of LanguageSearch, so hooks can tell the two operations apart.
        /// </summary>
        public virtual LanguageSearchQueryResponseMessage LanguageSearchQuery(LanguageSearchQueryRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.LanguageSearchQuery", request);
                return this.Channel.Service.LanguageSearchQuery(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.LanguageSearchQuery", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.LanguageSearchQuery", request);
            }
        }

        /// <summary>
        /// Wraps InitStatisticsModel under "Translator.Core.InitStatisticsModel"; AfterRequest
        /// receives only the key and the request, so it cannot inspect the returned model.
        /// </summary>
        public virtual InitStatisticsModelResponseMessage InitStatisticsModel(InitStatisticsModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitStatisticsModel", request);
                return this.Channel.Service.InitStatisticsModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitStatisticsModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitStatisticsModel", request);
            }
        }

        /// <summary>
        /// Forwards to GetHorizontalLanguageByCode with key
        /// "Translator.Core.GetHorizontalLanguageByCode"; the response is returned exactly as the
        /// service produced it.
        /// </summary>
        public virtual GetHorizontalLanguageByCodeResponseMessage GetHorizontalLanguageByCode(GetHorizontalLanguageByCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetHorizontalLanguageByCode", request);
                return this.Channel.Service.GetHorizontalLanguageByCode(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetHorizontalLanguageByCode", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetHorizontalLanguageByCode", request);
            }
        }

        /// <summary>
        /// Wraps SentenceValueGetAll under "Translator.Core.SentenceValueGetAll"; an exception in
        /// BeforeRequest stops the service call but still triggers OnError and AfterRequest.
        /// </summary>
        public virtual SentenceValueGetAllResponseMessage SentenceValueGetAll(SentenceValueGetAllRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SentenceValueGetAll", request);
                return this.Channel.Service.SentenceValueGetAll(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SentenceValueGetAll", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SentenceValueGetAll", request);
            }
        }

        /// <summary>
        /// Forwards to InitSentenceEditModel under "Translator.Core.InitSentenceEditModel"; a
        /// subclass override should call this base version if it wants the hooks to keep running.
        /// </summary>
        public virtual InitSentenceEditModelResponseMessage InitSentenceEditModel(InitSentenceEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitSentenceEditModel", request);
                return this.Channel.Service.InitSentenceEditModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitSentenceEditModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitSentenceEditModel", request);
            }
        }

        /// <summary>
        /// Wraps InitLanguageSearchViewModel with hooks keyed
        /// "Translator.Core.InitLanguageSearchViewModel"; a failure goes to OnError before the
        /// exception leaves the method.
        /// </summary>
        public virtual InitLanguageSearchViewModelResponseMessage InitLanguageSearchViewModel(InitLanguageSearchViewModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitLanguageSearchViewModel", request);
                return this.Channel.Service.InitLanguageSearchViewModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitLanguageSearchViewModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitLanguageSearchViewModel", request);
            }
        }

        /// <summary>
        /// Forwards to HorizontalLanguageGetById under "Translator.Core.HorizontalLanguageGetById";
        /// a null request is not rejected here and flows through to every hook and the service.
        /// </summary>
        public virtual HorizontalLanguageGetByIdResponseMessage HorizontalLanguageGetById(HorizontalLanguageGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.HorizontalLanguageGetById", request);
                return this.Channel.Service.HorizontalLanguageGetById(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.HorizontalLanguageGetById", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.HorizontalLanguageGetById", request);
            }
        }

        /// <summary>
        /// Wraps SentenceGroupExport under "Translator.Core.SentenceGroupExport"; the export result
        /// comes back untouched from Channel.Service.
        /// </summary>
        public virtual SentenceGroupExportResponseMessage SentenceGroupExport(SentenceGroupExportRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SentenceGroupExport", request);
                return this.Channel.Service.SentenceGroupExport(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SentenceGroupExport", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SentenceGroupExport", request);
            }
        }

        /// <summary>
        /// Forwards to GetValuesByGroup with key "Translator.Core.GetValuesByGroup"; it follows the
        /// same order as GetValuesByApplication but keeps a separate key.
        /// </summary>
        public virtual GetValuesByGroupResponseMessage GetValuesByGroup(GetValuesByGroupRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetValuesByGroup", request);
                return this.Channel.Service.GetValuesByGroup(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetValuesByGroup", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetValuesByGroup", request);
            }
        }

        /// <summary>
        /// Wraps SentenceValueGetById under "Translator.Core.SentenceValueGetById"; AfterRequest
        /// still fires after OnError when the call fails.
        /// </summary>
        public virtual SentenceValueGetByIdResponseMessage SentenceValueGetById(SentenceValueGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SentenceValueGetById", request);
                return this.Channel.Service.SentenceValueGetById(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SentenceValueGetById", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SentenceValueGetById", request);
            }
        }

        /// <summary>
        /// Forwards to FindDuplicates under "Translator.Core.FindDuplicates", rethrowing any
        /// failure with the original stack trace kept.
        /// </summary>
        public virtual FindDuplicatesResponseMessage FindDuplicates(FindDuplicatesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.FindDuplicates", request);
                return this.Channel.Service.FindDuplicates(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.FindDuplicates", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.FindDuplicates", request);
            }
        }

        /// <summary>
        /// Wraps InsertSentence under "Translator.Core.InsertSentence"; the hooks see the request
        /// before and after the call, so any change the service makes to that shared object is
        /// visible to AfterRequest.
        /// </summary>
        public virtual InsertSentenceResponseMessage InsertSentence(InsertSentenceRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InsertSentence", request);
                return this.Channel.Service.InsertSentence(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InsertSentence", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InsertSentence", request);
            }
        }

        /// <summary>
        /// Forwards to GetAllLanguages under "Translator.Core.GetAllLanguages" and returns the
        /// service response directly.
        /// </summary>
        public virtual GetAllLanguagesResponseMessage GetAllLanguages(GetAllLanguagesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetAllLanguages", request);
                return this.Channel.Service.GetAllLanguages(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetAllLanguages", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetAllLanguages", request);
            }
        }

        /// <summary>
        /// Wraps LanguageSearch with hooks keyed "Translator.Core.LanguageSearch"; its key is kept
        /// separate from LanguageSearchQuery and LanguageIndexedSearch.
        /// </summary>
        public virtual LanguageSearchResponseMessage LanguageSearch(LanguageSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.LanguageSearch", request);
                return this.Channel.Service.LanguageSearch(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.LanguageSearch", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.LanguageSearch", request);
            }
        }

        /// <summary>
        /// Forwards to SentenceValuesUpdate under "Translator.Core.SentenceValuesUpdate"; if
        /// OnError throws, its exception reaches the caller in place of the service's, and
        /// AfterRequest still runs.
        /// </summary>
        public virtual SentenceValuesUpdateResponseMessage SentenceValuesUpdate(SentenceValuesUpdateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SentenceValuesUpdate", request);
                return this.Channel.Service.SentenceValuesUpdate(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SentenceValuesUpdate", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SentenceValuesUpdate", request);
            }
        }

        /// <summary>
        /// Wraps CUDHorizontalLanguage under "Translator.Core.CUDHorizontalLanguage"; the key keeps
        /// the method name's capitalisation exactly.
        /// </summary>
        public virtual CUDHorizontalLanguageResponseMessage CUDHorizontalLanguage(CUDHorizontalLanguageRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.CUDHorizontalLanguage", request);
                return this.Channel.Service.CUDHorizontalLanguage(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.CUDHorizontalLanguage", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.CUDHorizontalLanguage", request);
            }
        }

        /// <summary>
        /// Forwards to InitLanguageEditModel with key "Translator.Core.InitLanguageEditModel"; the
        /// order is BeforeRequest, the service call, OnError only on failure, then AfterRequest.
        /// </summary>
        public virtual InitLanguageEditModelResponseMessage InitLanguageEditModel(InitLanguageEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitLanguageEditModel", request);
                return this.Channel.Service.InitLanguageEditModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitLanguageEditModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitLanguageEditModel", request);
            }
        }

        /// <summary>
        /// Wraps SentenceGroupGetByCode under "Translator.Core.SentenceGroupGetByCode" and passes
        /// its response back untouched.
        /// </summary>
        public virtual SentenceGroupGetByCodeResponseMessage SentenceGroupGetByCode(SentenceGroupGetByCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SentenceGroupGetByCode", request);
                return this.Channel.Service.SentenceGroupGetByCode(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SentenceGroupGetByCode", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SentenceGroupGetByCode", request);
            }
        }

        /// <summary>
        /// Forwards to GetSentenceValueDataForCache under
        /// "Translator.Core.GetSentenceValueDataForCache"; this client holds no cache of its own.
        /// </summary>
        public virtual GetSentenceValueDataForCacheResponseMessage GetSentenceValueDataForCache(GetSentenceValueDataForCacheRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetSentenceValueDataForCache", request);
                return this.Channel.Service.GetSentenceValueDataForCache(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetSentenceValueDataForCache", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetSentenceValueDataForCache", request);
            }
        }

        /// <summary>
        /// Wraps InitHorizontalLanguageManagementModel under
        /// "Translator.Core.InitHorizontalLanguageManagementModel"; catching Exception means every
        /// failure type is reported the same way.
        /// </summary>
        public virtual InitHorizontalLanguageManagementModelResponseMessage InitHorizontalLanguageManagementModel(InitHorizontalLanguageManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitHorizontalLanguageManagementModel", request);
                return this.Channel.Service.InitHorizontalLanguageManagementModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitHorizontalLanguageManagementModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitHorizontalLanguageManagementModel", request);
            }
        }

        /// <summary>
        /// Forwards to GetLanguageByCode under "Translator.Core.GetLanguageByCode"; it is separate
        /// from GetHorizontalLanguageByCode and uses its own key.
        /// </summary>
        public virtual GetLanguageByCodeResponseMessage GetLanguageByCode(GetLanguageByCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetLanguageByCode", request);
                return this.Channel.Service.GetLanguageByCode(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetLanguageByCode", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetLanguageByCode", request);
            }
        }

        /// <summary>
        /// Wraps GetAllSentenceCodes with hooks keyed "Translator.Core.GetAllSentenceCodes";
        /// AfterRequest runs after the response has been computed but before the caller receives
        /// it.
        /// </summary>
        public virtual GetAllSentenceCodesResponseMessage GetAllSentenceCodes(GetAllSentenceCodesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetAllSentenceCodes", request);
                return this.Channel.Service.GetAllSentenceCodes(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetAllSentenceCodes", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetAllSentenceCodes", request);
            }
        }

        /// <summary>
        /// Forwards to InitLocalizedSentenceGroupEditModel under
        /// "Translator.Core.InitLocalizedSentenceGroupEditModel"; the request is passed on as the
        /// same object.
        /// </summary>
        public virtual InitLocalizedSentenceGroupEditModelResponseMessage InitLocalizedSentenceGroupEditModel(InitLocalizedSentenceGroupEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitLocalizedSentenceGroupEditModel", request);
                return this.Channel.Service.InitLocalizedSentenceGroupEditModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitLocalizedSentenceGroupEditModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitLocalizedSentenceGroupEditModel", request);
            }
        }

        /// <summary>
        /// Wraps InitSentenceValueDuplicatesModel under
        /// "Translator.Core.InitSentenceValueDuplicatesModel"; errors are reported, then rethrown.
        /// </summary>
        public virtual InitSentenceValueDuplicatesModelResponseMessage InitSentenceValueDuplicatesModel(InitSentenceValueDuplicatesModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitSentenceValueDuplicatesModel", request);
                return this.Channel.Service.InitSentenceValueDuplicatesModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitSentenceValueDuplicatesModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitSentenceValueDuplicatesModel", request);
            }
        }

        /// <summary>
        /// Forwards to ChangeChildrenLanguageState under
        /// "Translator.Core.ChangeChildrenLanguageState"; a virtual override can replace this
        /// behaviour entirely, hooks included.
        /// </summary>
        public virtual ChangeChildrenLanguageStateResponseMessage ChangeChildrenLanguageState(ChangeChildrenLanguageStateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.ChangeChildrenLanguageState", request);
                return this.Channel.Service.ChangeChildrenLanguageState(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.ChangeChildrenLanguageState", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.ChangeChildrenLanguageState", request);
            }
        }

        /// <summary>
        /// Wraps GetVerticalLanguages under "Translator.Core.GetVerticalLanguages"; its key differs
        /// from GetAllActiveVerticalLanguages, so their hook traffic stays distinct.
        /// </summary>
        public virtual GetVerticalLanguagesResponseMessage GetVerticalLanguages(GetVerticalLanguagesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetVerticalLanguages", request);
                return this.Channel.Service.GetVerticalLanguages(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetVerticalLanguages", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetVerticalLanguages", request);
            }
        }

        /// <summary>
        /// Forwards to SentenceGetSentenceValuesAllLanguages with key
        /// "Translator.Core.SentenceGetSentenceValuesAllLanguages" and returns the service's
        /// response.
        /// </summary>
        public virtual SentenceGetSentenceValuesAllLanguagesResponseMessage SentenceGetSentenceValuesAllLanguages(SentenceGetSentenceValuesAllLanguagesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SentenceGetSentenceValuesAllLanguages", request);
                return this.Channel.Service.SentenceGetSentenceValuesAllLanguages(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SentenceGetSentenceValuesAllLanguages", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SentenceGetSentenceValuesAllLanguages", request);
            }
        }

        /// <summary>
        /// Wraps GetSentenceListByCodes under "Translator.Core.GetSentenceListByCodes"; the plural
        /// key is distinct from GetSentenceListByCode's.
        /// </summary>
        public virtual GetSentenceListByCodesResponseMessage GetSentenceListByCodes(GetSentenceListByCodesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetSentenceListByCodes", request);
                return this.Channel.Service.GetSentenceListByCodes(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetSentenceListByCodes", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetSentenceListByCodes", request);
            }
        }

        /// <summary>
        /// Forwards to GetVerticalCodesByLanguageIds under
        /// "Translator.Core.GetVerticalCodesByLanguageIds"; a null request is passed on as is.
        /// </summary>
        public virtual GetVerticalCodesByLanguageIdsResponseMessage GetVerticalCodesByLanguageIds(GetVerticalCodesByLanguageIdsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetVerticalCodesByLanguageIds", request);
                return this.Channel.Service.GetVerticalCodesByLanguageIds(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetVerticalCodesByLanguageIds", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetVerticalCodesByLanguageIds", request);
            }
        }

        /// <summary>
        /// Wraps LanguageIndexedSearch under "Translator.Core.LanguageIndexedSearch"; when
        /// BeforeRequest throws, the service is never reached, yet OnError and AfterRequest both
        /// run.
        /// </summary>
        public virtual LanguageIndexedSearchResponseMessage LanguageIndexedSearch(LanguageIndexedSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.LanguageIndexedSearch", request);
                return this.Channel.Service.LanguageIndexedSearch(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.LanguageIndexedSearch", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.LanguageIndexedSearch", request);
            }
        }

        /// <summary>
        /// Forwards to SaveLanguage under "Translator.Core.SaveLanguage"; it is separate from
        /// SaveHorizontalLanguage and keyed separately.
        /// </summary>
        public virtual SaveLanguageResponseMessage SaveLanguage(SaveLanguageRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SaveLanguage", request);
                return this.Channel.Service.SaveLanguage(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SaveLanguage", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SaveLanguage", request);
            }
        }

        /// <summary>
        /// Wraps GetSentenceListByCode with key "Translator.Core.GetSentenceListByCode"; the
        /// response comes back unchanged.
        /// </summary>
        public virtual GetSentenceListByCodeResponseMessage GetSentenceListByCode(GetSentenceListByCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetSentenceListByCode", request);
                return this.Channel.Service.GetSentenceListByCode(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetSentenceListByCode", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetSentenceListByCode", request);
            }
        }

        /// <summary>
        /// Forwards to SentenceSearch under "Translator.Core.SentenceSearch"; a failure yields
        /// OnError, then AfterRequest, then the rethrown exception.
        /// </summary>
        public virtual SentenceSearchResponseMessage SentenceSearch(SentenceSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SentenceSearch", request);
                return this.Channel.Service.SentenceSearch(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SentenceSearch", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SentenceSearch", request);
            }
        }

        /// <summary>
        /// Wraps LanguageDeactivate under "Translator.Core.LanguageDeactivate"; AfterRequest is not
        /// told whether the call succeeded.
        /// </summary>
        public virtual LanguageDeactivateResponseMessage LanguageDeactivate(LanguageDeactivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.LanguageDeactivate", request);
                return this.Channel.Service.LanguageDeactivate(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.LanguageDeactivate", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.LanguageDeactivate", request);
            }
        }

        /// <summary>
        /// Forwards to InitGroupLanguageManagementModel under
        /// "Translator.Core.InitGroupLanguageManagementModel" and returns the model the service
        /// gives back.
        /// </summary>
        public virtual InitGroupLanguageManagementModelResponseMessage InitGroupLanguageManagementModel(InitGroupLanguageManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitGroupLanguageManagementModel", request);
                return this.Channel.Service.InitGroupLanguageManagementModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitGroupLanguageManagementModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitGroupLanguageManagementModel", request);
            }
        }

        /// <summary>
        /// Wraps InitSentenceDisplayModel with hooks keyed
        /// "Translator.Core.InitSentenceDisplayModel"; each of the hook calls gets the same request
        /// reference.
        /// </summary>
        public virtual InitSentenceDisplayModelResponseMessage InitSentenceDisplayModel(InitSentenceDisplayModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitSentenceDisplayModel", request);
                return this.Channel.Service.InitSentenceDisplayModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitSentenceDisplayModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitSentenceDisplayModel", request);
            }
        }

        /// <summary>
        /// Forwards to InitTranslationManagementModel under
        /// "Translator.Core.InitTranslationManagementModel"; subclasses can override it because it
        /// is virtual.
        /// </summary>
        public virtual InitTranslationManagementModelResponseMessage InitTranslationManagementModel(InitTranslationManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitTranslationManagementModel", request);
                return this.Channel.Service.InitTranslationManagementModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitTranslationManagementModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitTranslationManagementModel", request);
            }
        }

        /// <summary>
        /// Wraps InitHorizontalLanguageDisplayModel under
        /// "Translator.Core.InitHorizontalLanguageDisplayModel"; exceptions leave with their
        /// original stack trace.
        /// </summary>
        public virtual InitHorizontalLanguageDisplayModelResponseMessage InitHorizontalLanguageDisplayModel(InitHorizontalLanguageDisplayModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitHorizontalLanguageDisplayModel", request);
                return this.Channel.Service.InitHorizontalLanguageDisplayModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitHorizontalLanguageDisplayModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitHorizontalLanguageDisplayModel", request);
            }
        }

        /// <summary>
        /// Forwards to HorizontalLanguageGetAll under "Translator.Core.HorizontalLanguageGetAll";
        /// no paging or filtering is added on this side.
        /// </summary>
        public virtual HorizontalLanguageGetAllResponseMessage HorizontalLanguageGetAll(HorizontalLanguageGetAllRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.HorizontalLanguageGetAll", request);
                return this.Channel.Service.HorizontalLanguageGetAll(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.HorizontalLanguageGetAll", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.HorizontalLanguageGetAll", request);
            }
        }

        /// <summary>
        /// Wraps GetSentencesByLanguageCode with key "Translator.Core.GetSentencesByLanguageCode",
        /// passing the request straight to the service.
        /// </summary>
        public virtual GetSentencesByLanguageCodeResponseMessage GetSentencesByLanguageCode(GetSentencesByLanguageCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetSentencesByLanguageCode", request);
                return this.Channel.Service.GetSentencesByLanguageCode(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetSentencesByLanguageCode", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetSentencesByLanguageCode", request);
            }
        }

        /// <summary>
        /// Forwards to CUDSentenceValue under "Translator.Core.CUDSentenceValue"; on failure,
        /// OnError sees the exact request that was sent.
        /// </summary>
        public virtual CUDSentenceValueResponseMessage CUDSentenceValue(CUDSentenceValueRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.CUDSentenceValue", request);
                return this.Channel.Service.CUDSentenceValue(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.CUDSentenceValue", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.CUDSentenceValue", request);
            }
        }

        /// <summary>
        /// Wraps GetSentenceValue under "Translator.Core.GetSentenceValue"; its key is distinct
        /// from the SentenceValueGetAll and SentenceValueGetById keys.
        /// </summary>
        public virtual GetSentenceValueResponseMessage GetSentenceValue(GetSentenceValueRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetSentenceValue", request);
                return this.Channel.Service.GetSentenceValue(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetSentenceValue", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetSentenceValue", request);
            }
        }

        /// <summary>
        /// Forwards to HorizontalLanguageActivate under
        /// "Translator.Core.HorizontalLanguageActivate"; AfterRequest fires whatever the outcome.
        /// </summary>
        public virtual HorizontalLanguageActivateResponseMessage HorizontalLanguageActivate(HorizontalLanguageActivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.HorizontalLanguageActivate", request);
                return this.Channel.Service.HorizontalLanguageActivate(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.HorizontalLanguageActivate", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.HorizontalLanguageActivate", request);
            }
        }

        /// <summary>
        /// Wraps GetFallBackLanguage with hooks keyed "Translator.Core.GetFallBackLanguage",
        /// keeping the capital B of the method name.
        /// </summary>
        public virtual GetFallBackLanguageResponseMessage GetFallBackLanguage(GetFallBackLanguageRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetFallBackLanguage", request);
                return this.Channel.Service.GetFallBackLanguage(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetFallBackLanguage", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetFallBackLanguage", request);
            }
        }

        /// <summary>
        /// Forwards to SentenceIndexedSearch under "Translator.Core.SentenceIndexedSearch" and
        /// returns the search response untouched.
        /// </summary>
        public virtual SentenceIndexedSearchResponseMessage SentenceIndexedSearch(SentenceIndexedSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SentenceIndexedSearch", request);
                return this.Channel.Service.SentenceIndexedSearch(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SentenceIndexedSearch", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SentenceIndexedSearch", request);
            }
        }

        /// <summary>
        /// Wraps GarbageRemovalFromImportedFile under
        /// "Translator.Core.GarbageRemovalFromImportedFile"; an exception from any step is reported
        /// before it propagates.
        /// </summary>
        public virtual GarbageRemovalFromImportedFileResponseMessage GarbageRemovalFromImportedFile(GarbageRemovalFromImportedFileRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GarbageRemovalFromImportedFile", request);
                return this.Channel.Service.GarbageRemovalFromImportedFile(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GarbageRemovalFromImportedFile", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GarbageRemovalFromImportedFile", request);
            }
        }

        /// <summary>
        /// Forwards to UpdateMCVFiles under "Translator.Core.UpdateMCVFiles"; the key copies the
        /// method name exactly, letter case included.
        /// </summary>
        public virtual UpdateMCVFilesResponseMessage UpdateMCVFiles(UpdateMCVFilesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.UpdateMCVFiles", request);
                return this.Channel.Service.UpdateMCVFiles(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.UpdateMCVFiles", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.UpdateMCVFiles", request);
            }
        }

        /// <summary>
        /// Wraps DeleteLanguagesByParentLanguageIds under
        /// "Translator.Core.DeleteLanguagesByParentLanguageIds"; nothing here checks the request
        /// first, so the service receives it as given.
        /// </summary>
        public virtual DeleteLanguagesByParentLanguageIdsResponseMessage DeleteLanguagesByParentLanguageIds(DeleteLanguagesByParentLanguageIdsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.DeleteLanguagesByParentLanguageIds", request);
                return this.Channel.Service.DeleteLanguagesByParentLanguageIds(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.DeleteLanguagesByParentLanguageIds", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.DeleteLanguagesByParentLanguageIds", request);
            }
        }

        /// <summary>
        /// Forwards to GetAllSentencesByFallbackSentenceId with key
        /// "Translator.Core.GetAllSentencesByFallbackSentenceId"; this differs from the
        /// GetSentenceListByFallbackSentenceId key.
        /// </summary>
        public virtual GetAllSentencesByFallbackSentenceIdResponseMessage GetAllSentencesByFallbackSentenceId(GetAllSentencesByFallbackSentenceIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetAllSentencesByFallbackSentenceId", request);
                return this.Channel.Service.GetAllSentencesByFallbackSentenceId(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetAllSentencesByFallbackSentenceId", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetAllSentencesByFallbackSentenceId", request);
            }
        }

        /// <summary>
        /// Wraps InitLanguageDisplayModel under "Translator.Core.InitLanguageDisplayModel"; the
        /// order is BeforeRequest, the call, OnError on failure, then AfterRequest.
        /// </summary>
        public virtual InitLanguageDisplayModelResponseMessage InitLanguageDisplayModel(InitLanguageDisplayModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitLanguageDisplayModel", request);
                return this.Channel.Service.InitLanguageDisplayModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitLanguageDisplayModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitLanguageDisplayModel", request);
            }
        }

        /// <summary>
        /// Forwards to GetVerifiedLanguageForActivationOrFallbacks under
        /// "Translator.Core.GetVerifiedLanguageForActivationOrFallbacks" and returns its response
        /// directly.
        /// </summary>
        public virtual GetVerifiedLanguageForActivationOrFallbacksResponseMessage GetVerifiedLanguageForActivationOrFallbacks(GetVerifiedLanguageForActivationOrFallbacksRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.GetVerifiedLanguageForActivationOrFallbacks", request);
                return this.Channel.Service.GetVerifiedLanguageForActivationOrFallbacks(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.GetVerifiedLanguageForActivationOrFallbacks", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.GetVerifiedLanguageForActivationOrFallbacks", request);
            }
        }

        /// <summary>
        /// Wraps CountTranslations under "Translator.Core.CountTranslations"; the count is whatever
        /// the service's response carries, with nothing computed here.
        /// </summary>
        public virtual CountTranslationsResponseMessage CountTranslations(CountTranslationsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.CountTranslations", request);
                return this.Channel.Service.CountTranslations(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.CountTranslations", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.CountTranslations", request);
            }
        }

        /// <summary>
        /// Forwards to CUDSentenceGroup with key "Translator.Core.CUDSentenceGroup"; failures are
        /// rethrown after OnError and AfterRequest.
        /// </summary>
        public virtual CUDSentenceGroupResponseMessage CUDSentenceGroup(CUDSentenceGroupRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.CUDSentenceGroup", request);
                return this.Channel.Service.CUDSentenceGroup(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.CUDSentenceGroup", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.CUDSentenceGroup", request);
            }
        }

        /// <summary>
        /// Wraps LanguageActivate under "Translator.Core.LanguageActivate"; it is keyed separately
        /// from HorizontalLanguageActivate.
        /// </summary>
        public virtual LanguageActivateResponseMessage LanguageActivate(LanguageActivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.LanguageActivate", request);
                return this.Channel.Service.LanguageActivate(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.LanguageActivate", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.LanguageActivate", request);
            }
        }

        /// <summary>
        /// Forwards to HorizontalLanguageDeactivate under
        /// "Translator.Core.HorizontalLanguageDeactivate"; AfterRequest runs in the finally block
        /// on every path.
        /// </summary>
        public virtual HorizontalLanguageDeactivateResponseMessage HorizontalLanguageDeactivate(HorizontalLanguageDeactivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.HorizontalLanguageDeactivate", request);
                return this.Channel.Service.HorizontalLanguageDeactivate(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.HorizontalLanguageDeactivate", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.HorizontalLanguageDeactivate", request);
            }
        }

        /// <summary>
        /// Wraps SentenceGetAvailableTranslations with hooks keyed
        /// "Translator.Core.SentenceGetAvailableTranslations" and hands back the service response.
        /// </summary>
        public virtual SentenceGetAvailableTranslationsResponseMessage SentenceGetAvailableTranslations(SentenceGetAvailableTranslationsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SentenceGetAvailableTranslations", request);
                return this.Channel.Service.SentenceGetAvailableTranslations(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SentenceGetAvailableTranslations", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SentenceGetAvailableTranslations", request);
            }
        }

        /// <summary>
        /// Forwards to CUDSentence under "Translator.Core.CUDSentence"; an override that does not
        /// call base bypasses OnError reporting for this operation.
        /// </summary>
        public virtual CUDSentenceResponseMessage CUDSentence(CUDSentenceRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.CUDSentence", request);
                return this.Channel.Service.CUDSentence(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.CUDSentence", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.CUDSentence", request);
            }
        }

        /// <summary>
        /// Wraps InitHorizontalLanguageManagementBulkActionModel under
        /// "Translator.Core.InitHorizontalLanguageManagementBulkActionModel", with the same hook
        /// order as the non-horizontal bulk action method.
        /// </summary>
        public virtual InitHorizontalLanguageManagementBulkActionModelResponseMessage InitHorizontalLanguageManagementBulkActionModel(InitHorizontalLanguageManagementBulkActionModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitHorizontalLanguageManagementBulkActionModel", request);
                return this.Channel.Service.InitHorizontalLanguageManagementBulkActionModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitHorizontalLanguageManagementBulkActionModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitHorizontalLanguageManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Forwards to SentenceGroupImport under "Translator.Core.SentenceGroupImport"; the request
        /// object goes to the service as is.
        /// </summary>
        public virtual SentenceGroupImportResponseMessage SentenceGroupImport(SentenceGroupImportRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SentenceGroupImport", request);
                return this.Channel.Service.SentenceGroupImport(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SentenceGroupImport", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.SentenceGroupImport", request);
            }
        }

        /// <summary>
        /// Wraps CUDLanguage under "Translator.Core.CUDLanguage"; a null request is passed through
        /// unchecked.
        /// </summary>
        public virtual CUDLanguageResponseMessage CUDLanguage(CUDLanguageRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.CUDLanguage", request);
                return this.Channel.Service.CUDLanguage(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.CUDLanguage", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.CUDLanguage", request);
            }
        }

        /// <summary>
        /// Forwards to InitSentenceGroupManagementModel with key
        /// "Translator.Core.InitSentenceGroupManagementModel" and returns the model unchanged.
        /// </summary>
        public virtual InitSentenceGroupManagementModelResponseMessage InitSentenceGroupManagementModel(InitSentenceGroupManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitSentenceGroupManagementModel", request);
                return this.Channel.Service.InitSentenceGroupManagementModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitSentenceGroupManagementModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitSentenceGroupManagementModel", request);
            }
        }

        /// <summary>
        /// Wraps DeleteDuplicates under "Translator.Core.DeleteDuplicates"; it is keyed separately
        /// from FindDuplicates, so the hooks can tell the two calls apart.
        /// </summary>
        public virtual DeleteDuplicatesResponseMessage DeleteDuplicates(DeleteDuplicatesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.DeleteDuplicates", request);
                return this.Channel.Service.DeleteDuplicates(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.DeleteDuplicates", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.DeleteDuplicates", request);
            }
        }

        /// <summary>
        /// Forwards to ResourceSentencesImport under "Translator.Core.ResourceSentencesImport"; any
        /// exception is reported, then rethrown as the same object.
        /// </summary>
        public virtual ResourceSentencesImportResponseMessage ResourceSentencesImport(ResourceSentencesImportRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.ResourceSentencesImport", request);
                return this.Channel.Service.ResourceSentencesImport(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.ResourceSentencesImport", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.ResourceSentencesImport", request);
            }
        }

        /// <summary>
        /// Wraps InitLanguageManagementModel under "Translator.Core.InitLanguageManagementModel";
        /// its key differs from the bulk action variant's.
        /// </summary>
        public virtual InitLanguageManagementModelResponseMessage InitLanguageManagementModel(InitLanguageManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitLanguageManagementModel", request);
                return this.Channel.Service.InitLanguageManagementModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitLanguageManagementModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitLanguageManagementModel", request);
            }
        }

        /// <summary>
        /// Forwards to HorizontalLanguageSearch with key
        /// "Translator.Core.HorizontalLanguageSearch"; AfterRequest fires even if BeforeRequest
        /// failed.
        /// </summary>
        public virtual HorizontalLanguageSearchResponseMessage HorizontalLanguageSearch(HorizontalLanguageSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.HorizontalLanguageSearch", request);
                return this.Channel.Service.HorizontalLanguageSearch(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.HorizontalLanguageSearch", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.HorizontalLanguageSearch", request);
            }
        }

        /// <summary>
        /// Wraps UpdateSentenceTranslatorCaches under
        /// "Translator.Core.UpdateSentenceTranslatorCaches"; this class keeps no cache state of its
        /// own to update.
        /// </summary>
        public virtual UpdateSentenceTranslatorCachesResponseMessage UpdateSentenceTranslatorCaches(UpdateSentenceTranslatorCachesRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.UpdateSentenceTranslatorCaches", request);
                return this.Channel.Service.UpdateSentenceTranslatorCaches(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.UpdateSentenceTranslatorCaches", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.UpdateSentenceTranslatorCaches", request);
            }
        }

        /// <summary>
        /// Forwards to InitHorizontalLanguageEditModel under
        /// "Translator.Core.InitHorizontalLanguageEditModel" and returns the service's model
        /// directly.
        /// </summary>
        public virtual InitHorizontalLanguageEditModelResponseMessage InitHorizontalLanguageEditModel(InitHorizontalLanguageEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.InitHorizontalLanguageEditModel", request);
                return this.Channel.Service.InitHorizontalLanguageEditModel(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.InitHorizontalLanguageEditModel", request, exception);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Translator.Core.InitHorizontalLanguageEditModel", request);
            }
        }

        /// <summary>
        /// Wraps SentenceGroupSearch under "Translator.Core.SentenceGroupSearch", with the same
        /// before, error and after order as every other operation here.
        /// </summary>
        public virtual SentenceGroupSearchResponseMessage SentenceGroupSearch(SentenceGroupSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Translator.Core.SentenceGroupSearch", request);
                return this.Channel.Service.SentenceGroupSearch(request);
            }
            catch (Exception exception)
            {
                this.Channel.OnError("Translator.Core.SentenceGroupSearch", request, exception);
                throw;
            }
            finally
            {
                // The finally block is the last step before control returns to the caller, whether
                // it returns with the response or with the rethrown exception.
                this.Channel.AfterRequest("Translator.Core.SentenceGroupSearch", request);
            }
        }
    }
}
