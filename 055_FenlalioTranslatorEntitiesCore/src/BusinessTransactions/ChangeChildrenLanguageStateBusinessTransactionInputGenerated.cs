/*
 * Input for the child state change: the ids whose children change, and the BaseStateEnum member
 * name to set on them.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class ChangeChildrenLanguageStateBusinessTransactionInputGenerated
    {
        public CustomList<long > LanguageChildren { get; set; }

        public string LanguageState { get; set; }

    }
}
