/*
 * Empty subclass of the generated input; the language ids and the state name come from the base
 * class.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class ChangeChildrenLanguageStateBusinessTransactionInput : ChangeChildrenLanguageStateBusinessTransactionInputGenerated 
    {
    }
}
