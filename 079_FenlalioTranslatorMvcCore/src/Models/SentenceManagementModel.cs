/*
 * Adds a serializable model class over its generated base; it contributes no members and only
 * forwards constructor arguments.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]    public class SentenceManagementModel : SentenceManagementModelGenerated
    {
        /// <summary>
        /// Both nullable values go to the base constructor unchanged, so any null handling happens
        /// there.
        /// </summary>
        public SentenceManagementModel(SentenceManagementInitActionEnum? initAction, SentenceManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
