/*
 * Builds the start-up model for a global search screen: the names of the indexable entity kinds as
 * sorted key/value pairs, plus the folders of the current user and company for the screen named in
 * the input. The constructors only pass context to the base and then call SetEventInfo.
 * ExecuteInternal does the work and needs Input set beforehand, since it reads
 * Input.ControllerScreenCode.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using KeyValuePair = Fenlalio.CommonLibrary.Entities.Common.KeyValuePair;

namespace Fenlalio.Translator.Entities.Globalsearch.BusinessTransactions {
    /// <release>1.0.0.0</release>
    /// <date>2018-02-06</date>
    public class InitGlobalSearchModelBusinessTransaction : InitGlobalSearchModelBusinessTransactionGenerated {

        
        /// <exception cref="T:Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionException">Raised when a Business Transaction runtime error occurs.</exception>
        public InitGlobalSearchModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base(applicationInfo, sessionInfo, processInfo) {
            this.SetEventInfo();
        }
        
        /// <exception cref="T:Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionException">Raised when a Business Transaction runtime error occurs.</exception>
        public InitGlobalSearchModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
                base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
            // The parent transaction's application, session and process info go to the base, so
            // this transaction runs in the same context as the parent.
            this.SetEventInfo();
        }
        
        /// <exception cref="T:Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionException">Raised when a Business Transaction runtime error occurs.</exception>        
        public InitGlobalSearchModelBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
            this.SetEventInfo();
        }
 
        protected override void ExecuteInternal()
        {
            // Each enum member name becomes both key and value, and the pairs are sorted by key.
            // For Language, SentenceGroup, HorizontalLanguage and Sentence the list comes out as
            // HorizontalLanguage, Language, Sentence, SentenceGroup.
            var sysObjects = Enum.GetNames(typeof(EntitiesToIndexList)).Select(p_enumName =>
            {
                return new KeyValuePair() { Key = p_enumName, Value = p_enumName };
            }).OrderBy(p_enumName => p_enumName.Key);

            // Output is replaced here, so ExtraFolders has to be filled after this line or it
            // would be lost with the old object.
            Output = new InitGlobalSearchModelBusinessTransactionOuput { SystemObjects = new CustomList<KeyValuePair>(sysObjects) };

            Output.ExtraFolders = Folder.Repository.GetFoldersByUserCode(BusinessTransaction.CurrentContext.GetUserCode(), BusinessTransaction.CurrentContext.LoginCompanyCode, Input.ControllerScreenCode);
        }
    }
}
