/*
 * Concrete serializable entity that takes all its fields, persistence, serialization and
 * comparison from QuestionnaireDocumentsItemGenerated.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using System.Transactions;
using Fenlalio.CommonLibrary.Services;



namespace Fenlalio.CommonLibrary.Entities.Documents
{
    [Serializable]
    public class QuestionnaireDocumentsItem : QuestionnaireDocumentsItemGenerated
    {
        /// <summary>
        /// Public, unlike the protected base constructor, so the base Clone method can create new
        /// copies.
        /// </summary>
        public QuestionnaireDocumentsItem()
        {
        }
    }
}
