// Stand-in for what the Community administration service keeps of the translator scopes: the market,
// portal and company criteria a user selects for a scope (a horizontal language's code), kept in this
// process's memory. SaveSelectedScopeCriterias stores them, GetSelectedScopeCriterias reads them back
// and GetCurrentScope answers the scope whose criteria match a session's company, market and portal.
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Services.Community.Contracts
{
    internal static class StandInScopeCriterias
    {
        private static readonly Dictionary<string, SaveSelectedScopeCriteriasRequestMessage> criterias =
            new Dictionary<string, SaveSelectedScopeCriteriasRequestMessage>(StringComparer.OrdinalIgnoreCase);

        internal static void Save(SaveSelectedScopeCriteriasRequestMessage request)
        {
            lock (criterias)
            {
                criterias[request.CurrentScopeCode] = request;
            }
        }

        internal static GetSelectedScopeCriteriasResponseMessage GetSelected(GetSelectedScopeCriteriasRequestMessage request)
        {
            var response = new GetSelectedScopeCriteriasResponseMessage();
            SaveSelectedScopeCriteriasRequestMessage saved;
            lock (criterias)
            {
                if (request.ScopeCode == null || !criterias.TryGetValue(request.ScopeCode, out saved))
                {
                    return response;
                }
            }
            response.MarketCode = saved.MarketCode;
            response.PortalCode = saved.PortalCode;
            response.CompanyCode = saved.CompanyCode;
            return response;
        }

        /// <summary>
        /// The scope whose every criterion given matches the request (a criterion left empty matches any
        /// value); none when no scope was saved with criteria that match.
        /// </summary>
        internal static GetCurrentScopeResponseMessage GetCurrent(GetCurrentScopeRequestMessage request)
        {
            lock (criterias)
            {
                var scope = criterias.Values.FirstOrDefault(c =>
                    (string.IsNullOrEmpty(c.MarketCode) || c.MarketCode == request.MarketCode)
                    && (string.IsNullOrEmpty(c.PortalCode) || c.PortalCode == request.PortalCode)
                    && (string.IsNullOrEmpty(c.CompanyCode) || c.CompanyCode == request.CompanyCode)
                    && !(string.IsNullOrEmpty(c.MarketCode) && string.IsNullOrEmpty(c.PortalCode) && string.IsNullOrEmpty(c.CompanyCode)));
                return new GetCurrentScopeResponseMessage { CurrentScopeCode = scope == null ? null : scope.CurrentScopeCode };
            }
        }
    }
}
