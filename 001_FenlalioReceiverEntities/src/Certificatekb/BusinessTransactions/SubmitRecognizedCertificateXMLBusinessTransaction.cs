/*
 * Saves a recognized certificate given as XML text: ExecuteInternal passes
 * Input.RecognizedCertificateXML and Input.RecognizedCertificateRef to
 * FileFactory.SaveRecognizedCertificateXMLConfiguration and reports the result through Output. The
 * caller must set Input before execution runs.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.Receiver.Entities.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    public class SubmitRecognizedCertificateXMLBusinessTransaction : SubmitRecognizedCertificateXMLBusinessTransactionGenerated
    {
        /// <summary>
        /// The base constructor supplies the default XML transaction name and marks it not
        /// billable.
        /// </summary>
        public SubmitRecognizedCertificateXMLBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes the application, session and process info from the parent transaction, while the
        /// name and billing flag come from the base defaults.
        /// </summary>
        public  SubmitRecognizedCertificateXMLBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public SubmitRecognizedCertificateXMLBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable )
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable )
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Output is created first, so it exists even if the save throws, and in that case Success
        /// stays false. Both strings go to the save in this order, XML then reference.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new SubmitRecognizedCertificateXMLBusinessTransactionOuput();

            FileFactory.SaveRecognizedCertificateXMLConfiguration(this.Input.RecognizedCertificateXML, this.Input.RecognizedCertificateRef);

            this.Output.Success = true;
        }
    }
}
