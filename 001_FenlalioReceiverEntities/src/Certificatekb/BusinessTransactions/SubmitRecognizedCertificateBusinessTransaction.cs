/*
 * Saves a recognized certificate: ExecuteInternal passes Input.RecognizedCertificate to
 * FileFactory.SaveRecognizedCertificateConfiguration and reports the result through Output. The
 * caller must set Input before execution runs.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.Receiver.Entities.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    public class SubmitRecognizedCertificateBusinessTransaction : SubmitRecognizedCertificateBusinessTransactionGenerated
    {
        /// <summary>
        /// The base constructor supplies the default transaction name and marks it not billable.
        /// </summary>
        public SubmitRecognizedCertificateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes the application, session and process info from the parent transaction, while the
        /// name and billing flag come from the base defaults.
        /// </summary>
        public  SubmitRecognizedCertificateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public SubmitRecognizedCertificateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable )
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable )
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Output is assigned before the save. If the save throws, Output still exists and Success
        /// keeps its default of false. Success becomes true only after the save returns.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new SubmitRecognizedCertificateBusinessTransactionOuput();

            FileFactory.SaveRecognizedCertificateConfiguration(this.Input.RecognizedCertificate);

            this.Output.Success = true;
        }
    }
}
