/*
 * Empty subclass of the generated Language input; the three operation lists come from the base
 * class.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class CUDLanguageBusinessTransactionInput : CUDLanguageBusinessTransactionInputGenerated 
    {
    }
}
