// Stand-in for the AlneDex procurement procedure profile engine helper that part 036 (finish
// publish contract create receipt consumer agent) uses to find the catalog of a procedure profile
// instance: the procedure profile store cannot be reached in this deployment, so the lookup fails
// as a data access does when its database is down. Only the members this project calls.
using System;

namespace AlneDex.ProcurementProcedureProfile.Engine.Entities
{
    public static partial class ProcedureProfileHelper
    {
        /// <summary>The catalog name of the procedure profile of the given instance.</summary>
        public static string GetCatalogName(string ppiUniqueIdentifier)
        {
            throw new InvalidOperationException("The AlneDex procedure profile store is not available in this deployment (ProcedureProfileHelper.GetCatalogName " + ppiUniqueIdentifier + ").");
        }
    }
}
