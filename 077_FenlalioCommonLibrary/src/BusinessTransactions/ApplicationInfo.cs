using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    ///<summary>
    /// Information about the requesting application.
    ///</summary>
    public class ApplicationInfo
    {
        /// <summary>
        /// Built lazily on first read and never refreshed, so its timestamp is the time of that
        /// first read.
        /// </summary>
        private static ApplicationInfo _defaultInstance;

        ///<summary>
        /// Datetime from the user machine in which the request is running.
        ///</summary>
        public DateTime ClientApplicationDateTime;

        ///<summary>
        /// Code of the application that executes the request.
        ///</summary>
        public ApplicationNamesEnum? ClientApplicationName;

        ///<summary>
        /// Creates a new instance of ApplicationInfo.
        ///</summary>
        public ApplicationInfo()
        {
        }

        ///<summary>
        /// Creates a new instance of applicationinfo.
        ///</summary>
        public ApplicationInfo(RequestMessageInfo info)
        {
            // The client's own clock is not taken from the message; the server's UTC time at
            // construction is stored instead.
            this.ClientApplicationDateTime = DateTime.UtcNow; 
            this.ClientApplicationName = info.ApplicationName;
        }

        ///<summary>
        /// Creates a new instance of applicationinfo.
        ///</summary>
        public ApplicationInfo(ExternalIntegrationRequestMessageInfo info)
        {
            this.ClientApplicationDateTime = DateTime.UtcNow;
            this.ClientApplicationName = info.ApplicationName;
        }

        ///<summary>
        ///  Default applicationInfo to be used in cases like webtasks, where no client request is being processed.
        ///</summary>
        public static ApplicationInfo DefaultInstance
        {
            get
            {
                // Not thread-safe: two first readers may each build an instance; the later write
                // wins, and both carry nearly the same values.
                if (_defaultInstance == null)
                {
                    // CommonSettings.ApplicationName is read once here; later changes to that
                    // setting are not seen by this instance.
                    _defaultInstance = new ApplicationInfo
                                           {
                                               ClientApplicationDateTime = DateTime.UtcNow,
                                               ClientApplicationName = CommonSettings.ApplicationName
                                           };

                }
                return _defaultInstance;
            }
        }
    }
}
