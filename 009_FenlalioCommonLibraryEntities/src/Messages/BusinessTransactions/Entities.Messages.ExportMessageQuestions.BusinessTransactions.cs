/*
 * Input and output types for the clarification-question export; each constructor only calls its
 * generated base, which declares the members. The transaction reads the message, user, company and
 * language codes from the input and fills in the output's file id, file name and success flag.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class ExportMessageQuestionsBusinessTransactionInput : ExportMessageQuestionsBusinessTransactionInputGenerated
    {
        public ExportMessageQuestionsBusinessTransactionInput()
            : base()
        {
        }
    }

    public class ExportMessageQuestionsBusinessTransactionOuput : ExportMessageQuestionsBusinessTransactionOuputGenerated
    {
        public ExportMessageQuestionsBusinessTransactionOuput()
            : base()
        {
        }
    }
}
