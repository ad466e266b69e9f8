/*
 * Holds the two optional filters for the vertical-languages query.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetVerticalLanguagesBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable, so a caller can leave the state unset; the value goes to the repository
        /// untouched.
        /// </summary>
        public Nullable<BaseStateEnum> BaseState { get; set; } // Nullable<BaseStateEnum>
        /// <summary>
        /// Passed to the repository as given, including null.
        /// </summary>
        public String Code { get; set; } // string
    }

    public class GetVerticalLanguagesBusinessTransactionInput : GetVerticalLanguagesBusinessTransactionInputGenerated
    {
    }
}
