/*
 * Supplies two fixed lookup tables: GetReleases lists release names, and GetAreaByRelease maps one
 * release name to the area names filed under it. The methods share no state and are linked only by
 * matching string literals, so a caller usually enumerates GetReleases and passes each entry to
 * GetAreaByRelease. Each of the 23 release names has a matching case in the switch. Both methods
 * build a new list on every call, so a caller may add to or remove from a result without changing
 * later results.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static partial class PolicyRulesResolver
    {
        /// <summary>
        /// Returns 23 release names in a fixed order; callers that iterate it see that same order
        /// on every call.
        /// </summary>
        public static List<string> GetReleases()
        {
            // The list is rebuilt from literals per call rather than cached, so its contents
            // cannot drift between calls even if a previous caller mutated its copy.
            return new List<string>
            {
                "CommonLibrary",
                "CommonBusiness",
                "Translator",
                "ReferenceData",
                "Community",
                "Marketplace",
                "ExternalIntegration",
                "PaymentGateway",
                "FenlalioERPIntegration",
                "POT",
                "PTExternalIntegration",
                "Archive",
                "FenlalioStore",
                "FenlalioReceiver",
                "FenlalioCA",
                "STS",
                "MDAUnitTests",
                "BusinessLine",
                "ManagementConsole",
                "Guaranting",
                "EvaluationManagement",
                "Directory",
                "ContractsManagement"
            };

        }

        /// <summary>
        /// Matching uses C# string switch semantics, which is exact, ordinal and case-sensitive:
        /// "CommonLibrary" yields 24 areas while "commonlibrary" or a null argument falls through
        /// to default and yields an empty list without throwing.
        /// </summary>
        public static List<string> GetAreaByRelease(string releaseName)
        {
            // Starting from an empty list means every path returns a non-null list, including STS
            // and unknown names.
            List<string> areas = new List<string>();

            switch (releaseName)
            {
                // Yields 24 entries, 23 named areas followed by "Tests"; several names here, such
                // as "Common", "Events" and "Globalsearch", recur under other releases, so merging
                // lists across releases can produce duplicates.
                case "CommonLibrary":
                    areas.Add("Administration");
                    areas.Add("Alerts");
                    areas.Add("AppProfiles");
                    // "Archive" is both an area under CommonLibrary and a release name in
                    // GetReleases; a value on its own does not tell which role it plays.
                    areas.Add("Archive");
                    areas.Add("Batchinput");
                    areas.Add("Businesscards");
                    areas.Add("Certificatekb");
                    areas.Add("Common");
                    areas.Add("Communications");
                    areas.Add("Configuration");
                    areas.Add("Documents");
                    areas.Add("Events");
                    areas.Add("Globalsearch");
                    areas.Add("Importexport");
                    areas.Add("Indexing");
                    areas.Add("Logging");
                    areas.Add("Messages");
                    areas.Add("Querybuilder");
                    areas.Add("Security");
                    areas.Add("Selfmonitoring");
                    areas.Add("Signaturedetail");
                    areas.Add("Taskscheduler");
                    areas.Add("Vortalreceiver");

                    // Every case except STS and default appends "Tests", and in all but
                    // BusinessLine it is the final entry.
                    areas.Add("Tests");
                    break;
                case "CommonBusiness":
                    areas.Add("Categories");
                    areas.Add("Common");
                    areas.Add("Events");
                    // Spelled "Referencedata" here but "ReferenceData" under Community; with
                    // ordinal comparison these are different strings.
                    areas.Add("Referencedata");
                    areas.Add("Resources");
                    areas.Add("Timeline");

                    areas.Add("Tests");

                    break;
                case "Translator":
                    areas.Add("Core");
                    areas.Add("Globalsearch");

                    areas.Add("Tests");

                    break;

                case "ReferenceData":
                    areas.Add("Core");

                    areas.Add("Tests");

                    break;
                // Yields 30 entries: 29 named areas plus "Tests".
                case "Community":
                    areas.Add("Administration");
                    areas.Add("Administrativedocuments");
                    areas.Add("Advertising");
                    areas.Add("Applications");
                    areas.Add("App");
                    areas.Add("BiSupport");
                    areas.Add("Catalogs");
                    areas.Add("Categories");
                    areas.Add("Certificatekb");
                    areas.Add("Common");
                    areas.Add("Companies");
                    areas.Add("Credits");
                    areas.Add("Directory");
                    areas.Add("Events");
                    areas.Add("Globalsearch");
                    areas.Add("Help");
                    areas.Add("Interests");
                    areas.Add("MarketplaceSupport");
                    areas.Add("Operations");
                    areas.Add("ReferenceData");
                    areas.Add("Rides");
                    areas.Add("SimpleQuestionnaire");
                    areas.Add("SupportData");
                    areas.Add("Tendering");
                    areas.Add("Tsaproxy");
                    areas.Add("Users");
                    areas.Add("Videotutorial");
                    areas.Add("Vortalreceiver");
                    areas.Add("Vortalsecurity");

                    areas.Add("Tests");

                    break;
                // The largest list, yielding 40 entries: 39 named areas plus "Tests", appended
                // here without a separating blank line but with the same effect.
                case "Marketplace":
                    areas.Add("Administration");
                    areas.Add("Administrativedocuments");
                    areas.Add("AppProfiles");
                    areas.Add("App");
                    areas.Add("Businessunits");
                    areas.Add("CatalogsConnect");
                    areas.Add("Catalogs");
                    areas.Add("Categories");
                    areas.Add("Common");
                    areas.Add("Companies");
                    areas.Add("Credits");
                    areas.Add("Crm");
                    areas.Add("DataSheet");
                    areas.Add("Eauctions");
                    areas.Add("Events");
                    // "ExternalIntegration" appears here as an area of Marketplace and also as a
                    // release name with its own case.
                    areas.Add("ExternalIntegration");
                    areas.Add("Getstarted");
                    areas.Add("Globalsearch");
                    areas.Add("Guaranting");
                    areas.Add("LegacySupport");
                    areas.Add("Messages");
                    areas.Add("Office");
                    areas.Add("Operations");
                    areas.Add("OpportunityBudget");
                    areas.Add("PlatformAlerts");
                    areas.Add("ProcedureProfile");
                    areas.Add("ProcedureTeams");
                    areas.Add("References");
                    areas.Add("Reporting");
                    areas.Add("Restapi");
                    areas.Add("SimpleQuestionnaire");
                    areas.Add("Statistics");
                    areas.Add("TenderingSupport");
                    areas.Add("Tendering");
                    areas.Add("Users");
                    areas.Add("Vortalconnect");
                    areas.Add("Vortalreceiver");
                    areas.Add("Vortalsecurity");
                    areas.Add("Workflow");
                    areas.Add("Tests");
                    break;
                // "Eauctions" is shared with Marketplace and BusinessLine, while "Eauctionsds" and
                // "Connect" exist only here.
                case "ExternalIntegration":
                    areas.Add("ConnectFiles");
                    areas.Add("Connect");
                    areas.Add("Eauctionsds");
                    areas.Add("Eauctions");

                    areas.Add("Tests");
                    break;
                case "PaymentGateway":
                    areas.Add("Core");
                    areas.Add("Globalsearch");
                    areas.Add("Partydata");
                    areas.Add("Receiverdata");
                    areas.Add("Userdata");

                    areas.Add("Tests");

                    break;

                case "FenlalioERPIntegration":
                    areas.Add("Financial");

                    areas.Add("Tests");

                    break;
                // The release is "POT" while its single area is "Pot"; they differ only in case,
                // which matters to the exact comparison.
                case "POT":
                    areas.Add("Pot");

                    areas.Add("Tests");
                    break;
                case "PTExternalIntegration":
                    areas.Add("TenderingSupport");

                    areas.Add("Tests");
                    break;
                case "Archive":
                    areas.Add("Base");

                    areas.Add("Tests");
                    break;
                case "FenlalioStore":
                    areas.Add("Store");

                    areas.Add("Tests");
                    break;
                case "FenlalioReceiver":
                    areas.Add("Certificatekb");
                    areas.Add("Core");
                    areas.Add("Documents");
                    areas.Add("Signaturedetail");
                    areas.Add("Tsaproxy");

                    areas.Add("Tests");
                    break;

                case "FenlalioCA":
                    areas.Add("Vortalca");

                    areas.Add("Tests");
                    break;
                // Returns an empty list, which a caller cannot tell apart from the result for an
                // unrecognised release name.
                case "STS":

                    break;
                // "Test" and "Tests" are both added and are distinct entries, so this release
                // yields 7 areas.
                case "MDAUnitTests":
                    areas.Add("ActionsTests");
                    areas.Add("LoadTests");
                    areas.Add("ModelTests");
                    areas.Add("Test");
                    areas.Add("ViewElements");
                    areas.Add("Vortaltests");

                    areas.Add("Tests");

                    break;
                case "BusinessLine":
                    areas.Add("App");
                    areas.Add("DataSheet");
                    areas.Add("Eauctions");
                    areas.Add("Financial");
                    areas.Add("OpportunityBudget");
                    areas.Add("ProcedureProfile");
                    areas.Add("TenderingSupport");
                    areas.Add("Tendering");
                    areas.Add("WorkflowSupport");
                    areas.Add("Workflow");

                    areas.Add("Tests");

                    // "Editors" is added after "Tests", so BusinessLine is the one release whose
                    // list does not end with "Tests"; a caller that relies on the last entry being
                    // "Tests" would be wrong here.
                    areas.Add("Editors");
                    break;
                case "ManagementConsole":
                    areas.Add("Administration");
                    areas.Add("AdvancedAdmin");
                    areas.Add("Communication");
                    areas.Add("Core");
                    areas.Add("EventReporting");
                    areas.Add("Indexing");
                    areas.Add("Jobs");

                    areas.Add("Tests");

                    break;
                case "Guaranting":
                    areas.Add("Contracts");

                    areas.Add("Tests");
                    break;
                case "EvaluationManagement":
                    areas.Add("Common");
                    areas.Add("EvaluationScale");
                    areas.Add("Evaluation");
                    areas.Add("Teams");

                    areas.Add("Tests");
                    break;
                // The area "Directory" has the same text as this release name, and "Tests" follows
                // without a blank line, giving 4 entries.
                case "Directory":
                    areas.Add("CompanyProfiles");
                    areas.Add("Directory");
                    areas.Add("Operations");
                    areas.Add("Tests");
                    break;
                // Its three named areas all appear under BusinessLine too ("Financial",
                // "ProcedureProfile", "Tendering").
                case "ContractsManagement":
                    areas.Add("Financial");
                    areas.Add("ProcedureProfile");
                    areas.Add("Tendering");

                    areas.Add("Tests");
                    break;
                // Reached for null, an empty string, a name with different casing or any name not
                // listed above; the list stays empty.
                default:

                    break;
            }

            // The caller receives the only reference to this list and may change it freely.
            return areas;
        }


    }
}
