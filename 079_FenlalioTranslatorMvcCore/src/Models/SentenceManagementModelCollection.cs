/*
 * Gives the generated model collection a serializable subclass with a parameterless constructor
 * and no added members.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]    public class SentenceManagementModelCollection : SentenceManagementModelCollectionGenerated    {
        public SentenceManagementModelCollection()
        {
        }
    }
}
