namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

    /// <summary>
    /// <see cref="MessagesModelsAdapter"/> Represents an adapter Class used for transforming MVC models to Data Contracts and vice versa, also for transforming IEnumerables of MVC models to Data Contracts and vice versa, each used in a specific context.
    /// </summary>
    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// Transforms the <see cref="GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel">Query Result Set model</see> to the correct <see cref="GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel">Query Result Set model</see> using the given <see cref="GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract">Query Result Set data contract</see>.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The DC.</param>
        /// <returns>The Query Result Set model.</returns>
        public static GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel Transform
            (GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel model, Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract dc)
        {
            // A null data contract returns the model unchanged, which may be null, and no fields
            // are touched.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set to the new Value so the model starts out unchanged. When an
                // existing model is reused, both are overwritten, and any pending edit on that
                // field is lost.
                model.Id.OriginalValue = model.Id.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;
                model.MessageDate.Value = dc.MessageDate;
                model.MessageDate.OriginalValue = model.MessageDate.Value;
                model.MessageState.Value = dc.MessageState;
                model.MessageState.OriginalValue = model.MessageState.Value;
                model.MessageType.Value = dc.MessageType;
                model.MessageType.OriginalValue = model.MessageType.Value;
                model.ObjectReference.Value = dc.ObjectReference;
                model.ObjectReference.OriginalValue = model.ObjectReference.Value;
                model.SenderUserCode.Value = dc.SenderUserCode;
                model.SenderUserCode.OriginalValue = model.SenderUserCode.Value;
                model.SenderCompanyCode.Value = dc.SenderCompanyCode;
                model.SenderCompanyCode.OriginalValue = model.SenderCompanyCode.Value;
                model.From.Value = dc.From;
                model.From.OriginalValue = model.From.Value;
                model.IsReply.Value = dc.IsReply;
                model.IsReply.OriginalValue = model.IsReply.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms a list of <see cref="GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel">Query Result model</see> to the correct list or <see cref="GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel">Query Result Set model</see> using the given list of
        /// <see cref="GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract">Query Result Set data contract</see>.
        /// </summary>
        /// <param name="list">The list of Query Result Set Model nodes.</param>
        /// <param name="dcs">The DCs.</param>
        /// <returns>The list of Query Result Set Model nodes.</returns>
        public static NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode> Transform
            (NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract> dcs)
        {
            // A null or empty result set leaves the list untouched and returns it as given, which
            // may be null. HasMoreChildNodes also keeps its old value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode>();
                }
                // This reflects only the latest batch. For example, a second page with
                // HasMoreEntities false clears the flag, even though earlier rows stay in the
                // list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by InternalUID so that rows arriving again are merged
                // in place. Every existing node must have a Value. Two existing nodes with the
                // same InternalUID make ToDictionary throw an ArgumentException before any row is
                // processed.
                var directory = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!directory.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-row Transform create a fresh model.
                        GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode(model));
                        // The new model is registered at once, so a later row with the same
                        // InternalUID in this same batch updates this model instead of adding a
                        // second node or making Add throw.
                        directory.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place, so its node keeps its position
                        // in the list. The return value can be ignored because a non-null model is
                        // always returned as the same instance.
                        Transform(directory[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms a <see cref="MessageQuestionModel">Message Question model</see> to the correct <see cref="MessageQuestionDataContract">Message Question data contract</see>.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>The Message Question data contract.</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionDataContract Transform(MessageQuestionModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // A field is copied only when its wrapper exists and holds a value. Otherwise the
                // contract keeps its default, so an absent field and an empty field both come out
                // as the contract default.
                if (model.QuestionTypeUniqueIdentifier != null && model.QuestionTypeUniqueIdentifier.HasValue)
                {
                    dc.QuestionTypeUniqueIdentifier = model.QuestionTypeUniqueIdentifier.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.Reply != null && model.Reply.HasValue)
                {
                    dc.Reply = model.Reply.Value;
                }
                if (model.AddMoreQuestions != null && model.AddMoreQuestions.HasValue)
                {
                    // The first Value unwraps the model field and the second unwraps the nullable
                    // it holds. HasValue has already been checked on the wrapper.
                    dc.AddMoreQuestions = model.AddMoreQuestions.Value.Value;
                }
                if (model.RemoveQuestion != null && model.RemoveQuestion.HasValue)
                {
                    dc.RemoveQuestion = model.RemoveQuestion.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.MessageQuestionsId != null && model.MessageQuestionsId.HasValue)
                {
                    dc.MessageQuestionsId = model.MessageQuestionsId.Value;
                }
                // Audit data is filled only for the create contract. The update contract carries
                // VersionNumber instead.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Transforms a list of <see cref="MessageQuestionModel">Message Question model</see> to the correct list or <see cref="SOA.CustomListDataContract{T}">Custom List</see> of <see cref="MessageQuestionDataContract">Message Question data contract</see>.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>The list of Message Question data contract.</returns>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionDataContract> Transform(NodeBase<MessageQuestionModelValueNode> models)
        {
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionDataContract> dcs = null;
            // A null list or a list with no child nodes yields null, not an empty contract list,
            // so callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionDataContract>();
                dcs.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionDataContract>();
                foreach (MessageQuestionModelValueNode modelValueNode in models.ChildNodes)
                {
                    // Items keep the order of the child nodes. A node whose Value is null adds a
                    // null entry, because the single-model Transform returns null for it.
                    dcs.Items.Add(Transform(modelValueNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms a <see cref="MessageQuestionModel">Message Question model</see> to the correct <see cref="MessageQuestionUpdateDataContract">Message Question update data contract</see>.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>The Message Question update data contract.</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionUpdateDataContract TransformToUpdate(MessageQuestionModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.QuestionTypeUniqueIdentifier != null && model.QuestionTypeUniqueIdentifier.HasValue)
                {
                    dc.QuestionTypeUniqueIdentifier = model.QuestionTypeUniqueIdentifier.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.Reply != null && model.Reply.HasValue)
                {
                    dc.Reply = model.Reply.Value;
                }
                if (model.AddMoreQuestions != null && model.AddMoreQuestions.HasValue)
                {
                    dc.AddMoreQuestions = model.AddMoreQuestions.Value.Value;
                }
                if (model.RemoveQuestion != null && model.RemoveQuestion.HasValue)
                {
                    dc.RemoveQuestion = model.RemoveQuestion.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.MessageQuestionsId != null && model.MessageQuestionsId.HasValue)
                {
                    dc.MessageQuestionsId = model.MessageQuestionsId.Value;
                }
                // VersionNumber is copied only for updates. If it is missing, the contract keeps
                // its default version number.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms a list of <see cref="MessageQuestionModel">Message Question model</see> to the correct list or <see cref="SOA.CustomListDataContract{T}">Custom List</see> of <see cref="MessageQuestionUpdateDataContract">Message Question update data contract</see>.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>The list of Message Question update data contract.</returns>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionUpdateDataContract> TransformToUpdate(NodeBase<MessageQuestionModelValueNode> models)
        {
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionUpdateDataContract> dcs = null;
            // As with the create list, no child nodes yields null instead of an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionUpdateDataContract>();
                dcs.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionUpdateDataContract>();
                foreach (MessageQuestionModelValueNode modelValueNode in models.ChildNodes)
                {
                    // Each node maps one to one and in order. A null node Value adds a null entry.
                    dcs.Items.Add(TransformToUpdate(modelValueNode.Value));
                }
            }
            return dcs;
        }
    }
}
