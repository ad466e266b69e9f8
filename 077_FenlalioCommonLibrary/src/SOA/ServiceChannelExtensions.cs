namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.ServiceModel;

    /// <summary>
    /// Closing service channels without letting a faulted channel throw.
    /// </summary>
    public static class ServiceChannelExtensions
    {
        public static bool IsInHealthyState(this ICommunicationObject channel, CommunicationState state)
        {
            return state == CommunicationState.Created || state == CommunicationState.Opened;
        }

        /// <summary>
        /// Closes the channel, aborting it if the close fails (as it does for a faulted channel).
        /// </summary>
        public static void CloseSafely(this ICommunicationObject channel)
        {
            channel.CloseSafely(true);
        }

        /// <summary>
        /// Closes a healthy channel, aborting it if the close fails; aborts any other.
        /// </summary>
        public static void CloseSafely(this ICommunicationObject channel, bool isInHealthyState)
        {
            if (isInHealthyState)
            {
                try
                {
                    channel.Close();
                    return;
                }
                catch (CommunicationException)
                {
                }
                catch (TimeoutException)
                {
                }
            }
            channel.Abort();
        }
    }
}
