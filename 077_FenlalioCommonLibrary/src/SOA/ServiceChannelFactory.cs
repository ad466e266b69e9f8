/*
 * Keeps the process-wide IServiceChannelFactory that ServiceClientBase uses to obtain and release
 * channels. The static constructor picks it once through ResetInstance. The Instance setter lets
 * code replace it at any time, and ResetInstance restores the registered or default factory.
 */
using Fenlalio.CommonLibrary.AOP;

namespace Fenlalio.CommonLibrary.SOA
{
    public static class ServiceChannelFactory
    {
        private static IServiceChannelFactory _instance;

        static ServiceChannelFactory()
        {
            ResetInstance();
        }

        /// <summary>
        /// Holds the singleton instance of the IServiceChannelFactory
        /// </summary>
        public static IServiceChannelFactory Instance
        {
            get
            {
                return _instance;
            }
            set
            {
                _instance = value;
            }
        }

        /// <summary>
        /// Resets the Instance to the object that is registered in the ServiceLocator for the type IServiceChannelFactory
        /// </summary>
        public static void ResetInstance()
        {
            // When the ServiceLocator returns nothing for the interface, a
            // DefaultServiceChannelFactory over a WCFServiceChannelCreator is used instead.
            var channelFactory = ServiceLocator.GetService<IServiceChannelFactory>(false);
            if (channelFactory == null)
            {
                _instance = new DefaultServiceChannelFactory(new WCFServiceChannelCreator());
            }
            else
            {
                _instance = channelFactory;
            }
        }
    }
}
