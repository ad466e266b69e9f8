// Check of the hosted Receiver services (web/start.sh check), through the project's own CoreServiceClient
// (endpoint "ReceiverCore" of the .exe.config that start.sh writes): SubmitCountryXML stores two countries
// and InitProposalEditModel reads them back; SubmitProcedureRules stores the rules of one contract notice,
// which 001's FileFactory then reads back from the same configuration folder; then Ping. Through
// TsaproxyServiceClient (endpoint "ReceiverTsaproxy"): ValidateRFC3161TimeStamp of a response that is no
// RFC 3161 time stamp must answer false; then Ping. Prints what answered; exit code 0 when all answered as
// expected. None of these operations goes to the database.
using System;
using System.Text;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Entities.Helpers;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;

public static class ReceiverServicesCheck
{
    public static int Main()
    {
        try
        {
            using (var client = new CoreServiceClient("ReceiverCore"))
            {
                // The countries file: Country elements (attributes as Country.SerializeToXml writes them) in one
                // document, read back by FileFactory.GetCountryList.
                var countriesXML = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><Countries>");
                foreach (var pair in new[] { new[] { "PT", "Portugal" }, new[] { "ES", "Spain" } })
                {
                    countriesXML.AppendFormat("<{0} Code=\"{1}\" Name=\"{2}\" />", Country.CLASS_NAME, pair[0], pair[1]);
                }
                countriesXML.Append("</Countries>");
                var submitCountries = new SubmitCountryXMLRequestMessage(RequestMessageInfoFactory.GetDefaultRequestMessageInfo());
                submitCountries.CountriesXML = countriesXML.ToString();
                Console.WriteLine("SubmitCountryXML: Success={0}", client.SubmitCountryXML(submitCountries).Success);

                var init = client.InitProposalEditModel(new InitProposalEditModelRequestMessage(RequestMessageInfoFactory.GetDefaultRequestMessageInfo()));
                int countries = init.CountryList == null ? 0 : init.CountryList.Count;
                Console.WriteLine("InitProposalEditModel: {0} country(ies)", countries);
                for (int i = 0; i < countries; i++)
                {
                    Console.WriteLine("  {0} {1}", init.CountryList[i].Code, init.CountryList[i].Name);
                }

                string contractNotice = "CHECK-" + DateTime.Now.ToString("yyyyMMddHHmmss");
                var rules = new ProcedureRulesDataContract();
                rules.ContractNoticeUniqueIdentifier = contractNotice;
                rules.Country = "PT";
                rules.BuyerCompanyCode = "999999999";
                rules.BuyerName = "Check buyer";
                rules.ProcedureType = ProcedureTypeDataContract.Open;
                var submitRules = new SubmitProcedureRulesRequestMessage(RequestMessageInfoFactory.GetDefaultRequestMessageInfo());
                submitRules.ProcedureRules = rules;
                Console.WriteLine("SubmitProcedureRules {0}: Success={1}", contractNotice, client.SubmitProcedureRules(submitRules).Success);

                ProcedureRules saved = FileFactory.GetProcedureConfiguration(contractNotice);
                Console.WriteLine("  read back: {0} {1} {2} {3} {4}", saved.ContractNoticeUniqueIdentifier, saved.Country,
                    saved.BuyerCompanyCode, saved.BuyerName, saved.ProcedureType);

                // Ping after the operations: Ping opens the channel itself, and an operation after it on
                // the same channel would call Open again (WCFServiceChannel.BeforeRequest).
                client.Ping(new PingRequestMessage());
                Console.WriteLine("Ping: answered");
                bool coreOk = countries == 2 && saved.BuyerName == rules.BuyerName;

                bool validated;
                using (var tsaproxy = new TsaproxyServiceClient("ReceiverTsaproxy"))
                {
                    var validate = new ValidateRFC3161TimeStampRequestMessage(RequestMessageInfoFactory.GetDefaultRequestMessageInfo());
                    validate.TimeStampObject = Convert.ToBase64String(Encoding.UTF8.GetBytes("not a time-stamp response"));
                    validate.Data = "check data";
                    validate.DataType = TsaDataTypeDataContract.Data;
                    validated = tsaproxy.ValidateRFC3161TimeStamp(validate).Result;
                    Console.WriteLine("Tsaproxy ValidateRFC3161TimeStamp (no time stamp): Result={0}", validated);
                    tsaproxy.Ping(new PingRequestMessage());
                    Console.WriteLine("Tsaproxy Ping: answered");
                }
                return coreOk && !validated ? 0 : 1;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("FAILED: " + ex);
            return 1;
        }
    }
}
