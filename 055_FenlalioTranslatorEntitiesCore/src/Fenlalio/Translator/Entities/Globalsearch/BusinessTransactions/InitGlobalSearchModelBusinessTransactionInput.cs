using System.CodeDom.Compiler;

namespace Fenlalio.Translator.Entities.Globalsearch.BusinessTransactions {
    /// <release>1.0.0.0</release>
    /// <date>2018-02-06</date>
    public class InitGlobalSearchModelBusinessTransactionInput : InitGlobalSearchModelBusinessTransactionInputGenerated {
    }
}
