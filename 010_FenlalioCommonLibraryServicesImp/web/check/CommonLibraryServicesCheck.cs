// Check of the hosted common services (web/start.sh check): Ping on every service (a
// ServiceClientBase<I...Service> on the endpoint of the same name in the .exe.config that start.sh
// writes), then ImpExpConfigSave and ImpExpConfigSearch of Importexport/ImportexportService.svc through
// the project's own ImportexportServiceClient (tables of database/09_importexport.sql), and
// FileBaseConfigurationsGetAll of Common/CommonService.svc through CommonServiceClient. Prints what
// answered; exit code 0 when all answered, the search found the saved configuration and the
// file-base configuration was read.
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;

/// <summary>
/// Every step below returns 0 or 1 and catches its own exceptions, so a failing service never stops
/// the later steps and Main only has to add the results up.
/// </summary>
public static class CommonLibraryServicesCheck
{
    public static int Main()
    {
        // Counts failed steps: for example, two pings that fail plus a search that finds nothing
        // gives 3, which prints "check: 3 failed".
        int failed = 0;
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Administration.IAdministrationService>("Administration");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.IBatchinputService>("Batchinput");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Communications.ICommunicationsService>("Communications");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Configuration.IConfigurationService>("Configuration");
        failed += Ping<IImportexportService>("Importexport");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Logging.ILoggingService>("Logging");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Security.ISecurityService>("Security");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.ISelfmonitoringService>("Selfmonitoring");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Tests.ITestsService>("Tests");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.IVortalreceiverService>("Vortalreceiver");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.IAppProfilesService>("AppProfiles");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Documents.IDocumentsService>("Documents");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Messages.IMessagesService>("Messages");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Common.ICommonService>("Common");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Alerts.IAlertsService>("Alerts");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Archive.IArchiveService>("Archive");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.IBusinesscardsService>("Businesscards");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ICertificatekbService>("Certificatekb");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Events.IEventsService>("Events");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.IGlobalsearchService>("Globalsearch");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Indexing.IIndexingService>("Indexing");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.IQuerybuilderService>("Querybuilder");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail.ISignaturedetailService>("Signaturedetail");
        failed += Ping<Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.ITaskschedulerService>("Taskscheduler");
        // The save-and-search step does not depend on the Importexport ping above; it runs and is
        // counted even when that ping failed.
        failed += SaveAndSearch();
        failed += FileBaseConfigurations();
        Console.WriteLine(failed == 0 ? "check: all answered" : "check: " + failed + " failed");
        // The process exit code is only 0 or 1, never the failure count, which appears only in the
        // printed line.
        return failed == 0 ? 0 : 1;
    }

    /// <summary>
    /// Builds a client of contract T from the named endpoint and calls Ping. Any exception from
    /// construction, the call or the disposal at the end of the using block counts as one failure,
    /// and the full exception text is printed.
    /// </summary>
    private static int Ping<T>(string endpointName) where T : class, IService
    {
        try
        {
            using (var client = new ServiceClientBase<T>(endpointName))
            {
                // The reply is discarded: returning without an exception is all that counts as
                // answered.
                client.Ping(new PingRequestMessage());
            }
            Console.WriteLine("Ping {0}: answered", endpointName);
            return 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine("Ping {0}: FAILED: {1}", endpointName, ex);
            return 1;
        }
    }

    // One configuration saved under a fresh object name, then searched by that name.
    private static int SaveAndSearch()
    {
        try
        {
            // A new GUID in the name makes the later search by name match only the row saved in
            // this run; the check never deletes what it saved, so each run adds one configuration.
            string objectName = "Check-" + Guid.NewGuid();
            // The same request information is used for both the save and the search request.
            var info = RequestMessageInfoFactory.GetDefaultRequestMessageInfo();
            long savedId;
            using (var client = new ImportexportServiceClient("Importexport"))
            {
                var save = new ImpExpConfigSaveRequestMessage(info);
                save.CurrentImpExpConfig = new ImpExpConfigDataContract { ObjectName = objectName, KeyOwner = "check", IsPublic = true, CompanyCode = "SYSTEM", Description = "check of web/start.sh" };
                // A null response or a null SavedImpExpConfig throws here; the catch below reports
                // it as a failure.
                savedId = client.ImpExpConfigSave(save).SavedImpExpConfig.Id;
                Console.WriteLine("ImpExpConfigSave: Id {0} ({1})", savedId, objectName);
            }
            // The search goes through a second client, created after the first has been disposed.
            using (var client = new ImportexportServiceClient("Importexport"))
            {
                var search = new ImpExpConfigSearchRequestMessage(info);
                search.QueryParameters = new ImpExpConfigSearchQueryParametersDataContract { ObjectName = objectName };
                var result = client.ImpExpConfigSearch(search).QueryResult;
                // A null QueryResult is treated as no results, so the loop and the check below
                // never index a null list.
                int count = result == null ? 0 : result.Count;
                Console.WriteLine("ImpExpConfigSearch: {0} configuration(s)", count);
                for (int i = 0; i < count; i++)
                {
                    Console.WriteLine("  {0} {1} {2} {3}", result[i].Id, result[i].ObjectName, result[i].KeyOwner, result[i].IsPublic);
                }
                // Passes only when exactly one row came back and its Id is the one just saved. Two
                // rows fail even if the first one matches, and so does one row with another Id.
                return count == 1 && result[0].Id == savedId ? 0 : 1;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("ImpExpConfigSave/ImpExpConfigSearch: FAILED: " + ex);
            return 1;
        }
    }

    /// <summary>
    /// Passes when the Common service returns at least one file-base configuration, whatever its
    /// values.
    /// </summary>
    private static int FileBaseConfigurations()
    {
        try
        {
            using (var client = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient("Common"))
            {
                var request = new Fenlalio.CommonLibrary.Services.Contracts.Common.FileBaseConfigurationsGetAllRequestMessage(RequestMessageInfoFactory.GetDefaultRequestMessageInfo());
                var result = client.FileBaseConfigurationsGetAll(request).QueryResult;
                int count = result == null ? 0 : result.Count;
                // Only the first row's size is printed; the count test keeps an empty list from
                // being indexed.
                Console.WriteLine("FileBaseConfigurationsGetAll: {0} configuration(s){1}", count, count > 0 ? ", " + result[0].MaxAllowedFileSizeInMegaBytes + " MB" : "");
                return count > 0 ? 0 : 1;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("FileBaseConfigurationsGetAll: FAILED: " + ex);
            return 1;
        }
    }
}
