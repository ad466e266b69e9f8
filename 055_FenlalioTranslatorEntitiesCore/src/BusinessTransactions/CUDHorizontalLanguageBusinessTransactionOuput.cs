/*
 * Empty subclass of the generated output; the created and updated entity lists come from the base
 * class.
 */
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
 

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class CUDHorizontalLanguageBusinessTransactionOuput : CUDHorizontalLanguageBusinessTransactionOuputGenerated
    {
    }
}
