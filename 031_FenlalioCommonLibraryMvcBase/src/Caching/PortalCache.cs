/*
 * Maps portal codes to portal ids obtained from the administration service, behind a lazily
 * created singleton. AddInternal sends the key as the portal code and returns the result's Id, or
 * null when there is no query result. GetFullInfo lists each cached code with its id.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Caching
{
    using Fenlalio.CommonLibrary.Caching;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Web;

    public class PortalCache : Cache<string, long?>
    {
        private static PortalCache _instance = null;
        /// <summary>
        /// Created on the first read of Instance and kept for later reads; the private constructor
        /// leaves no other way to create one.
        /// </summary>
        public static PortalCache Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new PortalCache();
                }
                return _instance;
            }
        }

        protected override long? AddInternal(string key)
        {
            using (AdministrationServiceClient client = new AdministrationServiceClient())
            {
                PortalGetByCodeRequestMessage request = new PortalGetByCodeRequestMessage(UserContext.CurrentUserContext)
                {
                    PortalCode = key
                };
                PortalGetByCodeResponseMessage response = client.PortalGetByCode(request);

                // An unknown portal code comes back as a null result, which is returned as null
                // rather than raising an error.
                if (response.QueryResult != null)
                {
                    return response.QueryResult.Id;
                }

                return null;
            }
        }
        private PortalCache()
        {
        }

        public override Dictionary<string, string> GetFullInfo()
        {
            ConcurrentDictionary<string, string> portals = new ConcurrentDictionary<string, string>();

            Dictionary<string, long?> allPortals = GetAll();

            foreach (string key in allPortals.Keys)
            {
                // A null id prints as "Value: 0", the same text as an id of 0, and an id of 42
                // prints as "Value: 42".
                portals.TryAdd(key, string.Format("Value: {0}", allPortals[key].HasValue ? allPortals[key].Value : 0));
            }

            return new Dictionary<string, string>(portals);
        }

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }

    }
}
