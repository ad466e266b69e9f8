#region using

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Entities.Helpers;
using Fenlalio.Receiver.Entities.Core.BusinessTransactions;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <inheritdoc />
    public class SubmitCountryXMLBusinessTransaction : SubmitCountryXMLBusinessTransactionGenerated
    {
        #region constructors
        /// <summary>
        /// Public constructor for this class
        /// </summary>
        /// <param name="applicationInfo">application info</param>
        /// <param name="sessionInfo">session info</param>
        /// <param name="processInfo">process info</param>
        public SubmitCountryXMLBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Public constructor for this class
        /// </summary>
        /// <param name="parent">parent business transaction</param>
        public SubmitCountryXMLBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Business transaction class constructor
        /// </summary>
        /// <param name="btName">btName</param>
        /// <param name="applicationInfo">applicationInfo</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <param name="processInfo">processInfo</param>
        /// <param name="isBillable">isBillable</param>
        public SubmitCountryXMLBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion //constructors

        #region methods
        /// <summary>
        /// Method used to implement the business transaction functionality
        /// </summary>
        protected override void ExecuteInternal()
        {

            // Output is assigned first, so it is never null when the save throws before Success is
            // set.
            this.Output = new SubmitCountryXMLBusinessTransactionOuput();
            // Input must be set before Execute runs, because a null Input throws here. The XML
            // string itself is passed on without any check for null, empty content or well-formed
            // XML.
            FileFactory.SaveCountryXMLConfiguration(this.Input.CountriesXML);
            // Success becomes true only when the save returns without throwing. It stays false
            // whenever the save fails.
            this.Output.Success = true;

        }  //ExecuteInternal
        #endregion //methods
    }  //SubmitCountryXMLBusinessTransaction
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
