/*
 * Extends the generated MessageModel validation with rules for the Questions list. These rules run
 * only when ShouldValidateQuestionsFields and AddQuestions are both true and Questions holds a
 * value. If isReply is true, only each question's Reply is required. Otherwise each question needs
 * a non-empty QuestionTypeUniqueIdentifier and a Description. Every failure clears the result and
 * records an error through ValidationHelper, so all failures are reported, not just the first.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;

    /// <summary>
    /// Manual partial class to validate entities of type MessageModel
    /// </summary>
    [Serializable()]
    public class MessageModelValidator: MessageModelValidatorGenerated
    {
        /// <summary>
        /// Returns false if the generated checks or any question check fails; the generated result
        /// is never reset to true.
        /// </summary>
        protected override bool OnValidate(MessageModel node)
        {
            // Runs the code generated validation.
            bool isValid = base.OnValidate(node);

            // If this flag is missing, empty or false, only the generated result is returned at
            // the end.
            if (node.ShouldValidateQuestionsFields != null && node.ShouldValidateQuestionsFields.HasValue)
            {
                bool? canStartValidation = node.ShouldValidateQuestionsFields.Value;

                if (canStartValidation.HasValue)
                {
                    bool? start = node.ShouldValidateQuestionsFields.Value;

                    if (start.HasValue && start.Value)
                    {
                        // AddQuestions must also hold true; otherwise no question is checked.
                        if (node.AddQuestions != null && node.AddQuestions.HasValue)
                        {
                            bool? _add = node.AddQuestions.Value;
                            if (_add.HasValue && _add.Value)
                            {
                                if (node.Questions != null && node.Questions.HasValue)
                                {
                                    // When isReply is missing or false, control falls through to
                                    // the type and description checks below.
                                    if (node.isReply != null && node.isReply.HasValue)
                                    {
                                        bool? _isRePlay = node.isReply.Value;
                                        if (_isRePlay.HasValue)
                                        {
                                            if(node.isReply.Value.Value)
                                            {
                                                // A list with zero children passes this loop with no
                                                // errors.
                                                for (int i = 0; i < node.Questions.Value.ChildNodesCount; i++)
                                                {
                                                    MessageQuestionModelValueNode questionsValidate = node.Questions.Value[i];
                    
                                                    if(questionsValidate == null || questionsValidate.HasValue == false || questionsValidate.Value.Reply == null || questionsValidate.Value.Reply.HasValue == false)
                                                    {
                                                        isValid = false;
                                                        // Placeholder for Required validation error message for Questions.
                                                        string replyRequired = CommonLibrarySentences.CommonMessages.ReplyRequired.Value;
                                                        ValidationHelper.AddValidationErrorMessage((questionsValidate == null || questionsValidate.HasValue == false) ? (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)node.Questions : questionsValidate.Value.Reply, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this item.Value.Reply (line "+ (i + 1) +")", replyRequired);
                                                    }
                                                }
                                                // Returning here skips the type and description
                                                // checks, which apply only to non-reply messages.
                                                return isValid;
                                            }
                                        }
                                    }
                                    
                                    // Both checks below run for every item, so an empty item gets
                                    // two errors, both attached to the Questions collection.
                                    for (int i = 0; i < node.Questions.Value.ChildNodesCount; i++)
                                    {
                                        MessageQuestionModelValueNode questionsValidate = node.Questions.Value[i];
                                        // A present but empty identifier string counts as missing.
                                        if(questionsValidate == null || questionsValidate.HasValue == false || questionsValidate.Value.QuestionTypeUniqueIdentifier.HasValue == false || string.IsNullOrEmpty(questionsValidate.Value.QuestionTypeUniqueIdentifier.Value))
                                        {
                                            isValid = false;
                                            // Placeholder for Required validation error message for Questions.
                                            string questionTypeRequired = CommonLibrarySentences.CommonMessages.QuestionTypeRequired.Value;
                                            ValidationHelper.AddValidationErrorMessage((questionsValidate == null || questionsValidate.HasValue == false) ? (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)node.Questions : questionsValidate.Value.QuestionTypeUniqueIdentifier, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this item.Value.QuestionType (line "+ (i + 1) +")", questionTypeRequired);
                                        }
                                        // Description only needs a value; an empty value is not
                                        // checked here.
                                        if(questionsValidate == null || questionsValidate.HasValue == false || questionsValidate.Value.Description == null || questionsValidate.Value.Description.HasValue == false)
                                        {
                                            isValid = false;
                                            // Placeholder for Required validation error message for Questions.
                                            string descriptionRequired = CommonLibrarySentences.CommonMessages.DescriptionRequired.Value;
                                            ValidationHelper.AddValidationErrorMessage((questionsValidate == null || questionsValidate.HasValue == false) ? (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)node.Questions : questionsValidate.Value.Description, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.RequiredValidationRule, "Fix this item.Value.Description (line "+ (i + 1) +")", descriptionRequired);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached when any gate above is closed or after the non-reply loop finishes.
            return isValid;
        }
    }
}
