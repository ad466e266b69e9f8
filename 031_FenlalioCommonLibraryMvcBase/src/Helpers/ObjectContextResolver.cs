/*
 * Returns a new dictionary for an application name, mapping short entity names to the full type
 * names that ObjectContextFieldsResolver and PageIdentificationResolver use. The three
 * marketplace-side applications each get two entries; the listed common applications and any
 * unknown or null name get an empty dictionary.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers {
    public static class ObjectContextResolver {
        public static Dictionary<string, string> GetMetaUserObject(string currentApplication) {
            var retDict = new Dictionary<string, string>();
            switch (currentApplication) {
                case "Marketplace":
                case "BusinessLine":
                case "ContractsManagement":
                    // Dictionary.Add throws on a repeated key, so each short name may appear only
                    // once per case.
                    retDict.Add("Ticket", "AlneDex.Entities.Marketplace.Crm.Ticket");
                    retDict.Add("ProcurementContract", "AlneDex.Entities.Marketplace.Tendering.ProcurementContract");
                    break;
                case "CommonLibrary":
                case "CommonBusiness":
                case "Community":
                    break;
            }

            return retDict;
        }

    }
}
