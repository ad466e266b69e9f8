// Check of the hosted Translator services (web/start.sh check): calls GetAllLanguages and Ping of
// Core/CoreService.svc through the project's own CoreServiceClient (endpoint "TranslatorCore" of
// the .exe.config that start.sh writes), then Ping of Common/CommonService.svc through the project's
// CommonServiceClient (endpoint "TranslatorCommon"), and prints what answered. Exit code 0 when all answered.
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

public static class TranslatorServicesCheck
{
    public static int Main()
    {
        try
        {
            using (var client = new CoreServiceClient("TranslatorCore"))
            {
                var info = RequestMessageInfoFactory.GetDefaultRequestMessageInfo();
                var response = client.GetAllLanguages(new GetAllLanguagesRequestMessage(info));
                Console.WriteLine("GetAllLanguages: {0} language(s)", response.Languages == null ? 0 : response.Languages.Count);
                if (response.Languages != null)
                {
                    for (int i = 0; i < response.Languages.Count; i++)
                    {
                        var language = response.Languages[i];
                        Console.WriteLine("  {0} {1} {2}", language.Id, language.Code, language.Name);
                    }
                }
                // Ping after the operation: Ping opens the channel itself, and an operation after it on
                // the same channel would call Open again (WCFServiceChannel.BeforeRequest).
                client.Ping(new PingRequestMessage());
                Console.WriteLine("Ping: answered");
            }
            using (var client = new Fenlalio.Translator.Services.Contracts.Common.CommonServiceClient("TranslatorCommon"))
            {
                client.Ping(new PingRequestMessage());
                Console.WriteLine("Ping Common: answered");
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
