using System;
using System.Web.Mvc;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// Contains perspectives that group of sentences edit page can be shown in
    /// </summary>
    public enum SentenceEditPerspectiveEnum
    {
        /// <summary>
        /// Default is 0, the value an unset field of this type holds, so it stays first and any new
        /// member goes after it.
        /// </summary>
        Default,
        /// <summary>
        /// Values are implicit and follow declaration order, so moving or inserting a member
        /// renumbers every member after it wherever the number is stored or passed.
        /// </summary>
        Update,
        UpdateGroup,
    }

    /// <summary>
    /// Contains perspectives that sentence group management page can be shown in
    /// </summary>
    public enum SentenceGroupManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is listed first so that an unset value means Default rather than a filtered
        /// list.
        /// </summary>
        Default,
        LastModifiedSentenceGroups,
        AllSentenceGroups,
    }

    /// <summary>
    /// Contains actions that can be performed in sentence group management page
    /// </summary>
    public enum SentenceGroupManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member, so it is also the value 0 any unset field gets.
        /// </summary>
        Index,
    }

    /// <summary>
    /// Contains perspectives that sentence management page can be shown in
    /// </summary>
    public enum SentenceManagementPerspectiveEnum
    {
        /// <summary>
        /// Same ordering rule as the group page: Default must keep value 0.
        /// </summary>
        Default,
        LastModifiedSentences,
        AllSentences,
    }

    /// <summary>
    /// Contains actions that can be performed in sentence management page
    /// </summary>
    public enum SentenceManagementInitActionEnum
    {
        Index,
    }

    /// <summary>
    /// Contains perspectives that sentenceValue duplicates page can be shown in
    /// </summary>
    public enum SentenceValueDuplicatesPerspectiveEnum
    {
        Default,
    }

    /// <summary>
    /// Contains actions that can be performed in sentenceValue duplicates page
    /// </summary>
    public enum SentenceValueDuplicatesInitActionEnum
    {
        Index,
    }

    /// <summary>
    /// Contains perspectives that statistics page can be shown in
    /// </summary>
    public enum StatisticsPerspectiveEnum
    {
        Default,
    }

    /// <summary>
    /// Contains actions that can be performed in statistics page
    /// </summary>
    public enum StatisticsInitActionEnum
    {
        Index,
    }

    /// <summary>
    /// Contains perspectives that translation management page can be shown in
    /// </summary>
    public enum TranslationManagementPerspectiveEnum
    {
        Default,
    }

    /// <summary>
    /// Contains actions that can be performed in translation management page
    /// </summary>
    public enum TranslationManagementInitActionEnum
    {
        Index,
    }
}
