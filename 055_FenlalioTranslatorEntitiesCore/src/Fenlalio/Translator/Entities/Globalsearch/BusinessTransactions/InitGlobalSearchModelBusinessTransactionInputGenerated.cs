/*
 * Carries the screen code whose folders the global search model lists for the current user and
 * company.
 */
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Globalsearch.BusinessTransactions {
    /// <release>1.0.0.0</release>
    /// <date>2018-02-07</date>
    public class InitGlobalSearchModelBusinessTransactionInputGenerated  {

        
        /// <date>2018-02-07</date>
        public string ControllerScreenCode
        {
            get;
            set;
        }
    }
}
