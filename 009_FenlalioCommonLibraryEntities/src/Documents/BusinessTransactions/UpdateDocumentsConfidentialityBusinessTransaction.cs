/*
 * For each distinct document id it looks up the document's existing confidentiality tag in Tags
 * and decides whether to create a tag, rename the existing one or leave it alone. All changes are
 * collected into one input and sent through a single CUDTagBusinessTransaction. Tags should
 * already hold the documents' current tags; when Tags is null, every document gets a new tag.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// Saves the confidentiality chosen for contract or procedure documents as each document's
    /// "AcceptedConfidentiality:True|False" tag, the tag the GetContract/ProcedureDocumentsConfidentiality
    /// transactions read back: the document's tag of that kind is renamed, or a new one is created.
    /// </summary>
    public class UpdateDocumentsConfidentialityBusinessTransaction : BusinessTransaction
    {
        private const string ACCEPTED_CONFIDENTIALITY_TAG = "AcceptedConfidentiality:";

        public UpdateDocumentsConfidentialityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(btName, applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }

        public CustomList<DocumentSimpleViewDataContract> Documents { get; set; }

        public EntityList<Tag> Tags { get; set; }

        public bool Success { get; private set; }

        protected override void ExecuteInternal()
        {
            CUDTagBusinessTransactionInput input = new CUDTagBusinessTransactionInput();
            input.EntitiesToCreate = new CustomList<Tag>();
            input.EntitiesToUpdate = new CustomList<Tag>();
            HashSet<long> done = new HashSet<long>();
            foreach (DocumentSimpleViewDataContract document in Documents ?? new CustomList<DocumentSimpleViewDataContract>())
            {
                // If the same document id appears more than once, only its first occurrence is
                // handled.
                if (!done.Add(document.Id))
                    continue;
                // A null IsConfidential is treated as false, so the name becomes
                // "AcceptedConfidentiality:False"; true gives "AcceptedConfidentiality:True".
                string name = ACCEPTED_CONFIDENTIALITY_TAG + document.IsConfidential.GetValueOrDefault();
                // The lookup matches on the prefix alone, so it finds the tag whichever value it
                // holds; if a document has several such tags, only the first one found is used.
                Tag tag = Tags == null ? null : Tags.Find(t => t.DocumentTagsId == document.Id && t.Name != null && t.Name.StartsWith(ACCEPTED_CONFIDENTIALITY_TAG));
                if (tag == null)
                {
                    input.EntitiesToCreate.Add(new Tag { Name = name, DocumentTagsId = document.Id });
                }
                else if (tag.Name != name)
                {
                    // This changes the Tag object inside Tags directly; a tag that already has the
                    // wanted name goes into neither list.
                    tag.Name = name;
                    input.EntitiesToUpdate.Add(tag);
                }
            }
            // The transaction runs even when both lists are empty.
            using (CUDTagBusinessTransaction cudTag = new CUDTagBusinessTransaction(this))
            {
                cudTag.Input = input;
                cudTag.Execute();
            }
            // If Execute throws, this line is never reached and Success stays false.
            Success = true;
        }
    }
}
