/*
 * Returns a dictionary for a full entity type name, mapping numeric page identifiers, kept as
 * strings, to a pair of a perspective name and a description. Each call builds a fresh dictionary.
 * A name that matches no case, null included, yields an empty one.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers {
    public static class PageIdentificationResolver {
        public static Dictionary<string, KeyValuePair<string, string>> GetPageIdentification(string objectName) {
            var pageIdentification = new Dictionary<string, KeyValuePair<string, string>>();

            // Keys must be unique within a case, because Dictionary.Add throws ArgumentException
            // on a repeated key. Perspective names may repeat, however: "Default" is stored under
            // both 14000016 and 14000007.
            switch (objectName) {
                case "AlneDex.Entities.Marketplace.Crm.Ticket":
                    pageIdentification.Add("14000016", new KeyValuePair<string, string>("Default", "Default"));
                    pageIdentification.Add("14000025", new KeyValuePair<string, string>("CreateTicket", "Create new ticket perspective."));
                    pageIdentification.Add("14000034", new KeyValuePair<string, string>("UpdateTicket", "Update ticket perspective."));
                    pageIdentification.Add("14000007", new KeyValuePair<string, string>("Default", "Default"));
                    break;
                case "AlneDex.Entities.Marketplace.Tendering.ProcurementContract":
                    // Lookups go by identifier, not by perspective name. "Update", for example, is
                    // reached from 23001521 and also from 23000027, and only the description
                    // differs between the two.
                    pageIdentification.Add("23001512", new KeyValuePair<string, string>("Default", "Default"));
                    pageIdentification.Add("23001521", new KeyValuePair<string, string>("Update", "Update"));
                    pageIdentification.Add("23001530", new KeyValuePair<string, string>("View", "View"));
                    pageIdentification.Add("23001549", new KeyValuePair<string, string>("Modification", "Modification"));
                    pageIdentification.Add("23000009", new KeyValuePair<string, string>("Default", "Default"));
                    pageIdentification.Add("23000018", new KeyValuePair<string, string>("Create", "Create new contract perspective."));
                    pageIdentification.Add("23000027", new KeyValuePair<string, string>("Update", "Update contract perspective."));
                    pageIdentification.Add("23000036", new KeyValuePair<string, string>("View", "View contract perspective."));
                    pageIdentification.Add("23001150", new KeyValuePair<string, string>("ProcurementContractModification", "ProcurementContractModification perspective."));

                    break;
            }

            return pageIdentification;
        }
    }
}
