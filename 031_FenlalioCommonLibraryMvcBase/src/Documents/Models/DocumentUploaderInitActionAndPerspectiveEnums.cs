/*
 * Uploader modes come as ten init actions and ten perspectives whose names and positions differ.
 * For example, MultiInclude is 2 as an action and 4 as a perspective, so any mapping between them
 * must go by name.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum DocumentUploaderInitActionEnum
    {
        Index,
        SingleFileUploader,
        MultiInclude,
        SingleInclude,
        MultiSignature,
        SingleSignature,
        /// <summary>
        /// MultiSignatureInclude2 sits before MultiSignatureInclude and has no same-named
        /// perspective member.
        /// </summary>
        MultiSignatureInclude2,
        MultiSignatureInclude,
        SingleSignatureInclude,
        MultiSignatureMessagesInclude
    }

    public enum DocumentUploaderPerspectiveEnum
    {
        Default,
        SingleFileUploader,
        MultipleFileUploader,
        SingleInclude,
        MultiInclude,
        MultiSignature,
        SingleSignature,
        MultiSignatureInclude,
        SingleSignatureInclude,
        MultiSignatureMessagesInclude
    }
}
