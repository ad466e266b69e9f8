/*
 * Supplies the placeholder texts for the document uploader page, chosen by the model's current
 * perspective: a display value with a sentence code, a help text and a tooltip. Each of the three
 * methods switches on Model.CurrentPerspective, then compares the key against "PageTitle" and
 * "FieldSetLegend" only. An unrecognised key, or a perspective outside the listed cases, gives
 * null. A recognised pair gives a wrapper, so callers can tell "no such placeholder" (null) from
 * "known but blank" (a wrapper around ""). The methods keep no state of their own and can be
 * called in any order, but they read Model, so the model and its perspective must be set first.
 */
using System.IO;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Translator.Services.Contracts;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
    {
        /// <summary>
        /// Returns the English default text for the placeholder named by key under the current
        /// perspective. It also records a sentence code on element, and the two always stay paired
        /// in one branch. Being virtual, a derived controller can override it to change wording or
        /// to add keys beyond the two handled here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Starting from null makes every path that matches nothing fall through to the final
            // return with null, not an empty wrapper.
            IValueWrapper<string> value = null;

            // Only the perspective held on the model picks the branch, so a caller must set
            // Model.CurrentPerspective before asking for placeholders, or it gets the texts of
            // whatever perspective is already there.
            switch (Model.CurrentPerspective)
            {
                case DocumentUploaderPerspectiveEnum.SingleFileUploader:

                    // String == is an ordinal, case-sensitive comparison, so "pagetitle" or
                    // "PageTitle " with a trailing space matches neither branch and the method
                    // returns null.
                    if (key == "PageTitle")
                    {
                        // Example: perspective SingleFileUploader with key "PageTitle" yields the
                        // wrapper "File Upload" and the code
                        // "CommonLibrary.Documents.DocumentUploader.SingleFileUploader_PageTitle".
                        value = new StringValueWrapper("File Upload");
                        // The null-conditional call lets element be null: the text is still
                        // returned, only the sentence code is not recorded. Each code follows the
                        // pattern "CommonLibrary.Documents.DocumentUploader." + perspective name +
                        // "_" + key, so renaming a perspective or key means changing the matching
                        // code string by hand.
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.SingleFileUploader_PageTitle");

                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        // Same text as the SingleInclude legend, but each perspective records its
                        // own sentence code, so the two can still be translated differently.
                        value = new StringValueWrapper("File to Upload");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.SingleFileUploader_FieldSetLegend");
                    }


                    // Reached for every key in this perspective; a key other than the two handled
                    // leaves value null here.
                    break;

                // Differs from SingleFileUploader only in the plural legend "Files to Upload"; the
                // page title text is the same.
                case DocumentUploaderPerspectiveEnum.MultipleFileUploader:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("File Upload");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.MultipleFileUploader_PageTitle");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        // Plural wording marks the multi-file perspectives; the single-file ones
                        // use "File to Upload".
                        value = new StringValueWrapper("Files to Upload");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.MultipleFileUploader_FieldSetLegend");
                    }


                    break;

                // The include perspectives repeat the uploader wording under their own sentence
                // codes.
                case DocumentUploaderPerspectiveEnum.SingleInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("File Upload");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.SingleInclude_PageTitle");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("File to Upload");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.SingleInclude_FieldSetLegend");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.MultiInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("File Upload");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.MultiInclude_PageTitle");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("Files to Upload");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.MultiInclude_FieldSetLegend");
                    }


                    break;

                // The signature perspectives swap the upload wording for signing wording, singular
                // or plural in the same way as the upload ones.
                case DocumentUploaderPerspectiveEnum.MultiSignature:

                    if (key == "PageTitle")
                    {
                        // "Sign Files" is shared by MultiSignature, MultiSignatureInclude and
                        // MultiSignatureMessagesInclude, each under its own code.
                        value = new StringValueWrapper("Sign Files");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.MultiSignature_PageTitle");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("Files to Sign");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.MultiSignature_FieldSetLegend");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.SingleSignature:

                    if (key == "PageTitle")
                    {
                        // Singular form for the single-file signature perspectives, shared with
                        // SingleSignatureInclude.
                        value = new StringValueWrapper("Sign File");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.SingleSignature_PageTitle");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("File to Sign");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.SingleSignature_FieldSetLegend");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.MultiSignatureInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("Sign Files");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.MultiSignatureInclude_PageTitle");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("Files to Sign");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.MultiSignatureInclude_FieldSetLegend");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.SingleSignatureInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("Sign File");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.SingleSignatureInclude_PageTitle");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("File to Sign");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.SingleSignatureInclude_FieldSetLegend");
                    }


                    break;

                // Last listed perspective; it uses the same texts as MultiSignature, and only its
                // sentence codes differ.
                case DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("Sign Files");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.MultiSignatureMessagesInclude_PageTitle");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("Files to Sign");
                        element?.SetSentenceCode("CommonLibrary.Documents.DocumentUploader.MultiSignatureMessagesInclude_FieldSetLegend");
                    }


                    break;

                // Any perspective not listed above, including a value cast from an unlisted
                // integer, returns null for every key and leaves element untouched.
                default:

                    break;
            }

            // Callers get null for an unknown key or perspective, so they must check for it before
            // reading the wrapped string.
            return value;
        }

        /// <summary>
        /// Returns the help text for a placeholder with the same perspective-and-key rules as the
        /// display value, but takes no view element, so no sentence code is recorded. Every
        /// recognised pair currently yields an empty-string wrapper.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Null stays the signal for an unmatched key or perspective, kept apart from the empty
            // wrappers set below.
            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case DocumentUploaderPerspectiveEnum.SingleFileUploader:

                    if (key == "PageTitle")
                    {
                        // An empty wrapper, not null, marks the placeholder as known with no help
                        // text, so a caller checking for null still treats "PageTitle" as handled.
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    // A key other than "PageTitle" or "FieldSetLegend" leaves value null under
                    // this perspective as well.
                    break;

                case DocumentUploaderPerspectiveEnum.MultipleFileUploader:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.SingleInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.MultiInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.MultiSignature:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.SingleSignature:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.MultiSignatureInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.SingleSignatureInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                // As with the display value, an unlisted perspective gives null help text for
                // every key.
                default:

                    break;
            }

            // For a known pair this is an empty wrapper, for anything else null.
            return value;
        }

        /// <summary>
        /// Returns the tooltip for a placeholder with the same case-sensitive key rules and
        /// perspective switch as the help text. Like the help text it records no sentence code, and
        /// every recognised pair yields an empty-string wrapper.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Null means the pair is not known to this method; an empty wrapper means known with
            // no tooltip.
            IValueWrapper<string> value = null;

            switch (Model.CurrentPerspective)
            {
                case DocumentUploaderPerspectiveEnum.SingleFileUploader:

                    if (key == "PageTitle")
                    {
                        // Example: perspective SingleFileUploader with key "PageTitle" returns a
                        // wrapper around "", while key "Other" under the same perspective returns
                        // null.
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.MultipleFileUploader:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.SingleInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.MultiInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.MultiSignature:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.SingleSignature:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.MultiSignatureInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.SingleSignatureInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                case DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude:

                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    else
                    if (key == "FieldSetLegend")
                    {
                        value = new StringValueWrapper("");
                    }


                    break;

                // Perspectives missing from the switch give null tooltips for every key.
                default:

                    break;
            }

            // The result follows the same null-versus-empty rule as the other two methods, so
            // callers can handle all three the same way.
            return value;
        }
    }
}
