// Stand-in for the AlneDex CommonBusiness event box helper that part 021 (event dispatcher agent)
// uses to tell procedure event box addresses from company ones. Addresses are read in the form
// "PPI:<marketplace code>:<procedure profile instance>" and "Company:<company code>".
// Only the members this project calls.
using System;

namespace AlneDex.CommonBusiness.Entities.Helpers
{
    public static partial class EventBoxHelper
    {
        private const string ProcedurePrefix = "PPI:";
        private const string CompanyPrefix = "Company:";

        /// <summary>True for the address of a procedure's event box.</summary>
        public static bool IsProcedureEventBoxAddress(string address)
        {
            return address != null && address.StartsWith(ProcedurePrefix, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>True for the address of a company's event box.</summary>
        public static bool IsCompanyEventBoxAddress(string address)
        {
            return address != null && address.StartsWith(CompanyPrefix, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The marketplace code of a procedure event box address; null for any other address.</summary>
        public static string GetMarketPlacesCodeFromProcedureAddress(string address)
        {
            if (!IsProcedureEventBoxAddress(address))
            {
                return null;
            }
            string rest = address.Substring(ProcedurePrefix.Length);
            int end = rest.IndexOf(':');
            return end > 0 ? rest.Substring(0, end) : null;
        }
    }
}
