/*
 * Concrete response for the search by description. Its body is the QueryResult list declared in
 * the generated base, and it adds nothing.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract]
    public class ApplicationProfileSearchByDescriptionResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ApplicationProfileSearchByDescriptionResponseMessageGenerated
    {
        public ApplicationProfileSearchByDescriptionResponseMessage() : base()
        {
        }
    }
}
