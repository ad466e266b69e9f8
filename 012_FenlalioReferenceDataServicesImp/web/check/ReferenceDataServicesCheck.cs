// Check of the hosted ReferenceData services (web/start.sh check): calls GetReferenceDataVersion and Ping of
// Core/CoreService.svc through the project's own CoreServiceClient (endpoint "ReferenceDataCore" of the
// .exe.config that start.sh writes) and prints what answered. The reference set asked for is the first
// argument (default LocationRefData; the loader 047 writes the versions). Then Ping of Tests/TestsService.svc
// through the project's TestsServiceClient (endpoint "ReferenceDataTests"). Exit code 0 when all answered.
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

public static class ReferenceDataServicesCheck
{
    public static int Main(string[] args)
    {
        string referenceDataName = args.Length > 0 ? args[0] : "LocationRefData";
        try
        {
            using (var client = new CoreServiceClient("ReferenceDataCore"))
            {
                var info = RequestMessageInfoFactory.GetDefaultRequestMessageInfo();
                var request = new GetReferenceDataVersionRequestMessage(info);
                request.ReferenceDataName = referenceDataName;
                request.GetAuditFields = false;
                var response = client.GetReferenceDataVersion(request);
                Console.WriteLine("GetReferenceDataVersion {0}: {1} version(s)", referenceDataName, response.QueryResult == null ? 0 : response.QueryResult.Count);
                if (response.QueryResult != null)
                {
                    for (int i = 0; i < response.QueryResult.Count; i++)
                    {
                        var version = response.QueryResult[i];
                        Console.WriteLine("  {0} {1} {2} {3}", version.Id, version.ReferenceDataName, version.Version, version.Norm);
                    }
                }
                // Ping after the operation: Ping opens the channel itself, and an operation after it on
                // the same channel would call Open again (WCFServiceChannel.BeforeRequest).
                client.Ping(new PingRequestMessage());
                Console.WriteLine("Ping: answered");
            }
            using (var client = new Fenlalio.ReferenceData.Services.Contracts.Tests.TestsServiceClient("ReferenceDataTests"))
            {
                client.Ping(new PingRequestMessage());
                Console.WriteLine("Ping Tests: answered");
            }
            return 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine("FAILED: " + ex);
            return 1;
        }
    }
}
