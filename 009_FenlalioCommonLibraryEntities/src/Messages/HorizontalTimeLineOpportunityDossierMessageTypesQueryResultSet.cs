/*
 * Adds no members, so the MessageType property and its Fill are inherited unchanged.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region HorizontalTimeLineOpportunityDossierMessageTypesQueryResultSet
    public class HorizontalTimeLineOpportunityDossierMessageTypesQueryResultSet : HorizontalTimeLineOpportunityDossierMessageTypesQueryResultSetGenerated
    {
    }
#endregion
}
