/*
 * Provides the translatable texts for a query builder: captions for the column selection rows,
 * column titles, and validation messages for an empty query, a query that is not a select,
 * unfilled inputs and repeated properties. Each of the twelve properties builds a new
 * TranslatorValueWrapper on every read. It sets ScreenCode from a key field, ScopeCode to
 * SentenceTypeDataContract.Default, and DefaultValue from the matching _DefaultValue field wrapped
 * in a StringValueWrapper. Nothing is cached, and the getters can be called in any order.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using SentenceType = Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper;



namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static partial class CommonLibrarySentences
    {
        /// <summary>
        /// This nested class is not declared partial, unlike its siblings. Under C# rules its
        /// members cannot be split across declarations, so every query builder sentence lives in
        /// this body.
        /// </summary>
        public static class QueryBuilderMessages
        {
            /// <summary>
            /// The getters name their two fields directly. Renaming a field without its getter
            /// stops compilation, while changing a field's value only changes the wrappers built
            /// after the change.
            /// </summary>
            public static TranslatorValueWrapper QueryBuilderColumnPropertyValidation { get { return new TranslatorValueWrapper() { ScreenCode = _QueryBuilderColumnPropertyValidation, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_QueryBuilderColumnPropertyValidation_DefaultValue) }; } }
            /// <summary>
            /// This text and QueryColumnsSelectionBomAttributeItemRemove both default to "x Remove"
            /// but use different keys, so each can be translated separately.
            /// </summary>
            public static TranslatorValueWrapper QueryColumnsSelectionBomAttributeItemRowCreatorXRemoveText { get { return new TranslatorValueWrapper() { ScreenCode = _QueryColumnsSelectionBomAttributeItemRowCreatorXRemoveText, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_QueryColumnsSelectionBomAttributeItemRowCreatorXRemoveText_DefaultValue) }; } }
            /// <summary>
            /// Both this property and QueryColumnsSelectionBomAttributeItemAdd default to Add under
            /// distinct keys. A translation of one leaves the other at its own value.
            /// </summary>
            public static TranslatorValueWrapper QueryColumnsSelectionBomAttributeItemRowCreatorAddText { get { return new TranslatorValueWrapper() { ScreenCode = _QueryColumnsSelectionBomAttributeItemRowCreatorAddText, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_QueryColumnsSelectionBomAttributeItemRowCreatorAddText_DefaultValue) }; } }
            /// <summary>
            /// SelectedColumnsTitleRowCreatorColumnTitleText and
            /// SelectColumnsTitleRowCreatorColumnTitle differ only by Selected and Select and by
            /// the Text suffix. Both default to "Column Title", so the names alone tell them apart.
            /// </summary>
            public static TranslatorValueWrapper SelectedColumnsTitleRowCreatorColumnTitleText { get { return new TranslatorValueWrapper() { ScreenCode = _SelectedColumnsTitleRowCreatorColumnTitleText, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SelectedColumnsTitleRowCreatorColumnTitleText_DefaultValue) }; } }
            /// <summary>
            /// PleaseFillInputFieldsCorrectly and PleaseSelectAtLeastOneField are separate
            /// sentences, so a caller can report the two problems with different texts.
            /// </summary>
            public static TranslatorValueWrapper PleaseFillInputFieldsCorrectly { get { return new TranslatorValueWrapper() { ScreenCode = _PleaseFillInputFieldsCorrectly, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_PleaseFillInputFieldsCorrectly_DefaultValue) }; } }
            public static TranslatorValueWrapper PleaseSelectAtLeastOneField { get { return new TranslatorValueWrapper() { ScreenCode = _PleaseSelectAtLeastOneField, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_PleaseSelectAtLeastOneField_DefaultValue) }; } }
            public static TranslatorValueWrapper OnlySelectQueriesAllowed { get { return new TranslatorValueWrapper() { ScreenCode = _OnlySelectQueriesAllowed, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_OnlySelectQueriesAllowed_DefaultValue) }; } }
            /// <summary>
            /// OnlySelectQueriesAllowed and QueryIsEmpty are separate keys, one for a query of the
            /// wrong kind and one for an empty query, so the two cases show different texts.
            /// </summary>
            public static TranslatorValueWrapper QueryIsEmpty { get { return new TranslatorValueWrapper() { ScreenCode = _QueryIsEmpty, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_QueryIsEmpty_DefaultValue) }; } }
            public static TranslatorValueWrapper QueryColumnsSelectionBomAttributeItemAdd { get { return new TranslatorValueWrapper() { ScreenCode = _QueryColumnsSelectionBomAttributeItemAdd, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_QueryColumnsSelectionBomAttributeItemAdd_DefaultValue) }; } }
            public static TranslatorValueWrapper QueryColumnsSelectionBomAttributeItemRemove { get { return new TranslatorValueWrapper() { ScreenCode = _QueryColumnsSelectionBomAttributeItemRemove, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_QueryColumnsSelectionBomAttributeItemRemove_DefaultValue) }; } }
            public static TranslatorValueWrapper SelectColumnsTitleRowCreatorColumnTitle { get { return new TranslatorValueWrapper() { ScreenCode = _SelectColumnsTitleRowCreatorColumnTitle, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SelectColumnsTitleRowCreatorColumnTitle_DefaultValue) }; } }
            /// <summary>
            /// The default is plain Remove, without the leading "x " that the two BomAttribute
            /// remove texts carry.
            /// </summary>
            public static TranslatorValueWrapper SelectedColumnsRemove { get { return new TranslatorValueWrapper() { ScreenCode = _SelectedColumnsRemove, ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Default, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_SelectedColumnsRemove_DefaultValue) }; } }
			/// <summary>
			/// The key prefix spells Querybuilder with a lower-case b, unlike the class name. The
			/// string is passed unchanged as ScreenCode, so a change in casing produces a different
			/// key.
			/// </summary>
			private static string _QueryBuilderColumnPropertyValidation = "CommonLibrary.Querybuilder.QueryBuilderMessages.QueryBuilderColumnPropertyValidation";
			private static string _QueryBuilderColumnPropertyValidation_DefaultValue = "Property already chosen.";
			private static string _QueryColumnsSelectionBomAttributeItemRowCreatorXRemoveText = "CommonLibrary.Querybuilder.QueryBuilderMessages.QueryColumnsSelectionBomAttributeItemRowCreatorXRemoveText";
			/// <summary>
			/// The leading x and space are part of the default text itself, so a translation that
			/// leaves them out shows no x.
			/// </summary>
			private static string _QueryColumnsSelectionBomAttributeItemRowCreatorXRemoveText_DefaultValue = "x Remove";
			private static string _QueryColumnsSelectionBomAttributeItemRowCreatorAddText = "CommonLibrary.Querybuilder.QueryBuilderMessages.QueryColumnsSelectionBomAttributeItemRowCreatorAddText";
			private static string _QueryColumnsSelectionBomAttributeItemRowCreatorAddText_DefaultValue = "Add";
			private static string _SelectedColumnsTitleRowCreatorColumnTitleText = "CommonLibrary.Querybuilder.QueryBuilderMessages.SelectedColumnsTitleRowCreatorColumnTitleText";
			private static string _SelectedColumnsTitleRowCreatorColumnTitleText_DefaultValue = "Column Title";
			private static string _PleaseFillInputFieldsCorrectly = "CommonLibrary.Querybuilder.QueryBuilderMessages.PleaseFillInputFieldsCorrectly";
			private static string _PleaseFillInputFieldsCorrectly_DefaultValue = "Please fill all input fields correctly.";
			private static string _PleaseSelectAtLeastOneField = "CommonLibrary.Querybuilder.QueryBuilderMessages.PleaseSelectAtLeastOneField";
			private static string _PleaseSelectAtLeastOneField_DefaultValue = "Please select at least one field.";
			private static string _OnlySelectQueriesAllowed = "CommonLibrary.Querybuilder.QueryBuilderMessages.OnlySelectQueriesAllowed";
			private static string _OnlySelectQueriesAllowed_DefaultValue = "Only Select queries are allowed.";
			private static string _QueryIsEmpty = "CommonLibrary.Querybuilder.QueryBuilderMessages.QueryIsEmpty";
			/// <summary>
			/// The shortest validation text in this class, kept as a full sentence with its own
			/// full stop like the other validation messages.
			/// </summary>
			private static string _QueryIsEmpty_DefaultValue = "Query is empty.";
			private static string _QueryColumnsSelectionBomAttributeItemAdd = "CommonLibrary.Querybuilder.QueryBuilderMessages.QueryColumnsSelectionBomAttributeItemAdd";
			private static string _QueryColumnsSelectionBomAttributeItemAdd_DefaultValue = "Add";
			private static string _QueryColumnsSelectionBomAttributeItemRemove = "CommonLibrary.Querybuilder.QueryBuilderMessages.QueryColumnsSelectionBomAttributeItemRemove";
			private static string _QueryColumnsSelectionBomAttributeItemRemove_DefaultValue = "x Remove";
			private static string _SelectColumnsTitleRowCreatorColumnTitle = "CommonLibrary.Querybuilder.QueryBuilderMessages.SelectColumnsTitleRowCreatorColumnTitle";
			private static string _SelectColumnsTitleRowCreatorColumnTitle_DefaultValue = "Column Title";
			private static string _SelectedColumnsRemove = "CommonLibrary.Querybuilder.QueryBuilderMessages.SelectedColumnsRemove";
			private static string _SelectedColumnsRemove_DefaultValue = "Remove";
		}
    }
}
