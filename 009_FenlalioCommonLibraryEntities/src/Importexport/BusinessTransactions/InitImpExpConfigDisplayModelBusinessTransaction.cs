using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Class for InitImpExpConfigDisplayModel
    /// </summary>
    public class InitImpExpConfigDisplayModelBusinessTransaction : InitImpExpConfigDisplayModelBusinessTransactionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitImpExpConfigDisplayModelBusinessTransaction" /> class.
        /// </summary>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        public InitImpExpConfigDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor already calls SetEventInfo, so it runs again here.
            SetEventInfo();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="InitImpExpConfigDisplayModelBusinessTransaction" /> class.
        /// </summary>
        /// <param name="parent">The Business Transaction parent.</param>
        public InitImpExpConfigDisplayModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Copies only the context of the parent; Input must still be set.
            SetEventInfo();
        }

        /// <summary>
        /// Construct a new instance of <see cref="InitImpExpConfigDisplayModelBusinessTransaction" /> from generated parent
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable">The is Billable flag.</param>
        public InitImpExpConfigDisplayModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Lets a caller choose the transaction name and billing flag.
            SetEventInfo();
        }

        /// <summary>
        /// Contains the main logic for the current Business Transaction. It is invoked by the Execute method.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Must run first because it creates the Output filled below.
            base.ExecuteInternal();

            // With no id, Output is returned with no configuration, for a screen with nothing to
            // show.
            if (Input.id != null)
            {
                // GetById may return nothing for an unknown id; that is reported as not found.
                Output.ImpExpConfigInEdition = ImpExpConfigGenerated.Repository.GetById(Input.id.Value);
                if (Output.ImpExpConfigInEdition == null)
                    throw new ObjectNotFoundException(typeof(ImpExpConfig), "Id", Input.id.Value.ToString());
                // Only the mappings are filled here; entity properties stay as loaded.
                ImpExpConfigMapping.ConvertFromXml(Output.ImpExpConfigInEdition.XmlDefinition, Output.ImpExpConfigInEdition.Mappings);
            }

        }
   
    }
}
