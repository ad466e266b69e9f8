/*
 * Result of the global search init: SystemObjects holds the sorted entity kind names as key/value
 * pairs, and ExtraFolders holds the user's folders for the requested screen.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.Translator.Entities.Globalsearch.BusinessTransactions {
    /// <release>1.0.0.0</release>
    /// <date>2018-02-07</date>
    public class InitGlobalSearchModelBusinessTransactionOuputGenerated : BusinessTransactionOutput {

        
        /// <date>2018-02-07</date>
        public CustomList<KeyValuePair> SystemObjects {
            get;
            set;
        }

        /// <date>2018-02-07</date>
        public CustomList<Folder> ExtraFolders {
            get;
            set;
        }
    }
}
