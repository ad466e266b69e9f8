/*
 * Keeps one shared cache that maps an integer key, built from a WCF service type and its endpoint
 * details, to a stack of objects. New entries start as empty stacks, GetFullInfo reports each key
 * with its stack size, and RemoveSingleEntry takes those reported key strings back.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Caching
{
    public class WCFServiceChannelCache : Cache<int, Stack<object>>
    {
        private static WCFServiceChannelCache _instance;

        /// <summary>
        /// Created on first access and reused by every later call; the constructor is private, so
        /// this is the only way to reach the cache.
        /// </summary>
        public static WCFServiceChannelCache Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new WCFServiceChannelCache();
                }

                return _instance;
            }
        }

        private WCFServiceChannelCache() : base()
        {

        }

        /// <summary>
        /// XORs hash codes, using the first case that fits; svcType must not be null. With both
        /// address and binding, endpointName is left out, and a binding without an address is
        /// ignored.
        /// </summary>
        internal int GetKey(System.Type svcType, string endpointName, EndpointAddress address, System.ServiceModel.Channels.Binding binding)
        {

            // address and binding
            if (address != null && binding != null)
            {
                return svcType.GetHashCode() ^ address.Uri.OriginalString.GetHashCode() ^ binding.Name.GetHashCode();
            }

            // either from the client section or ep address
            if (endpointName != null && address != null)
            {
                return svcType.GetHashCode() ^ endpointName.GetHashCode() ^ address.Uri.OriginalString.GetHashCode();
            }

            // ep address
            if (address != null)
            {
                return svcType.GetHashCode() ^ address.Uri.OriginalString.GetHashCode();
            }

            // client section
            if (endpointName != null)
            {
                return svcType.GetHashCode() ^ endpointName.GetHashCode();
            }

            // service type only
            return svcType.GetHashCode();
        }

        /// <summary>
        /// Returns a stack
        /// </summary>
        protected override Stack<object> AddInternal(int key)
        {
            return new Stack<object>();
        }

        public override Dictionary<string, string> GetFullInfo()
        {
            Dictionary<string, string> info = new Dictionary<string, string>();
            Dictionary<int, Stack<object>> entities = GetAll();

            // return only the active keys and count
            foreach (var key in entities.Keys)
            {
                // RemoveSingleEntry expects this decimal key text back.
                info.Add(key.ToString(), string.Format(@"Count: {0}", entities[key].Count));
            }

            return info;
        }

        public override void RemoveSingleEntry(string key)
        {
            // A key that is not an integer string makes int.Parse throw.
            Remove(int.Parse(key));
        }
    }
}
