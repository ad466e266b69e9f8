using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Class for InitImpExpConfigEditModel
    /// </summary>
    public class InitImpExpConfigEditModelBusinessTransaction : InitImpExpConfigEditModelBusinessTransactionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitImpExpConfigEditModelBusinessTransaction" /> class.
        /// </summary>
        /// <param name="applicationInfo">The application information.</param>
        /// <param name="sessionInfo">The session information.</param>
        /// <param name="processInfo">The process information.</param>
        public InitImpExpConfigEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor already calls SetEventInfo, so it runs again here.
            SetEventInfo();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="InitImpExpConfigEditModelBusinessTransaction" /> class.
        /// </summary>
        /// <param name="parent">The Business Transaction parent.</param>
        public InitImpExpConfigEditModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Copies only the context of the parent; Input must still be set.
            SetEventInfo();
        }

        /// <summary>
        /// Construct a new instance of <see cref="InitImpExpConfigEditModelBusinessTransaction" /> from generated parent
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable">The is Billable flag.</param>
        public InitImpExpConfigEditModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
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
            // Must run first: it creates Output and sets the grid page to 0.
            base.ExecuteInternal();

            // With no id, the screen gets no configuration to edit.
            if (Input.id != null)
            {
                // An unknown id is reported as not found.
                Output.ImpExpConfigInEdition = ImpExpConfigGenerated.Repository.GetById(Input.id.Value);
                if (Output.ImpExpConfigInEdition == null)
                    throw new ObjectNotFoundException(typeof(ImpExpConfig), "Id", Input.id.Value.ToString());
                // Only the mappings are filled; entity properties are not filled here.
                ImpExpConfigMapping.ConvertFromXml(Output.ImpExpConfigInEdition.XmlDefinition, Output.ImpExpConfigInEdition.Mappings);
            }

        }
   
    }
}
