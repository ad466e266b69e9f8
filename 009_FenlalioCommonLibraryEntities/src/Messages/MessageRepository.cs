/*
 * Adds defaults and child cleanup to the base Message repository. Both Save overloads give each
 * new message with an empty Guid a fresh one, then hand off to the base save. UpdateChildren
 * clears pending attachment removal ids once the base UpdateChildren has run.
 */
using System;
using System.Data.SqlClient;
using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using MetaModels = Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    public class MessageRepository : MessageRepositoryGenerated
    {
        public MessageRepository(string databaseName) : base(databaseName) { }

        public override void Save(Message entityToSave, bool forceUpSert)
        {
            if (entityToSave.IsNew)
            {
                SetDefaultProperties(entityToSave);
            }
            base.Save(entityToSave, forceUpSert);
        }

        private void SetDefaultProperties(Message entityToSave)
        {
            // An existing Guid on a new message is kept; only Guid.Empty causes a new one to be
            // generated.
            if (entityToSave.UniqueIdentifier == Guid.Empty)
            {
                AssignIdentifier(entityToSave);
            }
        }

        public override void Save(EntityList<Message> entities)
        {
            foreach (var message in entities)
            {
                if (message.IsNew)
                {
                    SetDefaultProperties(message);
                }
            }
            // Defaults are applied to every new message in the list first, so none reaches the
            // base save with an empty Guid.
            base.Save(entities);
        }

        private void AssignIdentifier(Message entityToSave)
        {
            entityToSave.UniqueIdentifier = Guid.NewGuid();
        }
        protected override void UpdateChildren(Message entity)
        {
            base.UpdateChildren(entity);
            if (entity.AttachmentsFilled || entity.AttachmentsRemovedIdsFilled)
            {
                if (entity.Attachments.RemovedIds != null && entity.Attachments.RemovedIds.Count > 0)
                {
                    // This runs after base.UpdateChildren, so the ids are still present during the
                    // base call and are empty once this method returns.
                    entity.Attachments.RemovedIds.Clear();
                }
            }
        }
    }
}
