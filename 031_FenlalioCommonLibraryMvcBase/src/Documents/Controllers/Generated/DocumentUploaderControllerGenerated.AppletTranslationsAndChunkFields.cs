/*
 * Builds the hidden form elements that carry the document uploader's model values, such as
 * translations, file identity, size, hash, chunk number, Base64 data and signature date. Each
 * method creates its element only while the matching field is still null, so repeated calls reuse
 * the first instance. Every element is placed under _divHiddenElements, which is read when the
 * element is created, so that container should be set up before these methods run. When the model
 * node exists and is enabled, the node is also given an identifier carrying the element's name,
 * linking model and view.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Generated document uploader controller
    /// </summary>
    public abstract partial class DocumentUploaderControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel>
    {
        /// <summary>
        /// Initializes the AppletTranslations element
        /// </summary>
       public virtual void InitializeAppletTranslationsElement()
        {
            // The null check makes initialization idempotent: a second call leaves the existing
            // element and its parent link unchanged.
            if (_hdnAppletTranslations == null)
            {
                // ValueNode keeps a lambda that reads Model.AppletTranslations whenever it is
                // invoked, while Value holds the node read at this moment; both need Model to be
                // non-null here.
                _hdnAppletTranslations = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnAppletTranslations",
                    Name = "hdnAppletTranslations",
                    ValueNode = () => Model.AppletTranslations,
                    ParentElement = _divHiddenElements,
                    Value = Model.AppletTranslations
                };
                // ReferenceEquals tests for a real null and skips any equality operators the node
                // type may overload; a null or disabled node still gets its hidden element but no
                // identifier.
                if (!Object.ReferenceEquals(Model.AppletTranslations, null) && Model.AppletTranslations.IsEnabled)
                {
                    // The identifier is built from the node and carries the same name as the
                    // hidden element, so the node can be matched back to "hdnAppletTranslations".
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.AppletTranslations)
                    {
                        Name = "hdnAppletTranslations"
                    };
                    ((NodeBase<INode>)Model.AppletTranslations).NodeId = nodeIdentifier;
                }
             }
        }

        /// <summary>
        /// Initializes the SelectedFileId element
        /// </summary>
       public virtual void InitializeSelectedFileIdElement()
        {
            // Same lazy pattern, but the value comes from inside SingleDocument rather than
            // straight from the model.
            if (_hdnSelectedFileId == null)
            {
                // ValueNode defers reading SingleDocument.Value.FileId until the lambda runs,
                // while Value reads it here once; both yield null when SingleDocument holds no
                // value.
                _hdnSelectedFileId = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnSelectedFileId",
                    Name = "hdnSelectedFileId",
                    ValueNode = () => Model.SingleDocument.HasValue ? Model.SingleDocument.Value.FileId : null,
                    ParentElement = _divHiddenElements,
                    Value = Model.SingleDocument.HasValue ? Model.SingleDocument.Value.FileId : null
                };
                // The checks short-circuit in order: without HasValue, reading
                // SingleDocument.Value is skipped, and a null FileId is never asked for IsEnabled.
                if (Model.SingleDocument.HasValue && !Object.ReferenceEquals(Model.SingleDocument.Value.FileId, null) && Model.SingleDocument.Value.FileId.IsEnabled)
                {
                    // The cast to NodeBase<INode> is what exposes NodeId; a FileId node of any
                    // other runtime type would make the cast throw InvalidCastException.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SingleDocument.Value.FileId)
                    {
                        Name = "hdnSelectedFileId"
                    };
                    ((NodeBase<INode>)Model.SingleDocument.Value.FileId).NodeId = nodeIdentifier;
                }
             }
        }

        /// <summary>
        /// Initializes the AllowMultipleFiles element
        /// </summary>
       public virtual void InitializeAllowMultipleFilesElement()
        {
            // Returns at once when the element already exists, so overriding code can call this
            // safely more than once.
            if (_hdnAllowMultipleFiles == null)
            {
                // Value is a snapshot of the current AllowMultipleFiles node, while ValueNode
                // reads the property again on each call, so it follows a later replacement of that
                // node on the model.
                _hdnAllowMultipleFiles = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnAllowMultipleFiles",
                    Name = "hdnAllowMultipleFiles",
                    ValueNode = () => Model.AllowMultipleFiles,
                    ParentElement = _divHiddenElements,
                    Value = Model.AllowMultipleFiles
                };
                // Only an enabled node receives a node identifier; the hidden element itself is
                // created either way.
                if (!Object.ReferenceEquals(Model.AllowMultipleFiles, null) && Model.AllowMultipleFiles.IsEnabled)
                {
                    // The identifier's Name matches the element's Id and Name, which keeps the
                    // link between model node and form field consistent.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.AllowMultipleFiles)
                    {
                        Name = "hdnAllowMultipleFiles"
                    };
                    ((NodeBase<INode>)Model.AllowMultipleFiles).NodeId = nodeIdentifier;
                }
             }
        }

        /// <summary>
        /// Initializes the FileList element
        /// </summary>
       public virtual void InitializeFileListElement()
        {
            // FileList is created at most once per controller instance.
            if (_hdnFileList == null)
            {
                // The element is parented under _divHiddenElements as that field stands now; a
                // container assigned later is not picked up.
                _hdnFileList = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnFileList",
                    Name = "hdnFileList",
                    ValueNode = () => Model.FileList,
                    ParentElement = _divHiddenElements,
                    Value = Model.FileList
                };
                // A null FileList yields an element with a null Value and skips the identifier
                // step.
                if (!Object.ReferenceEquals(Model.FileList, null) && Model.FileList.IsEnabled)
                {
                    // Assigning NodeId replaces any identifier the FileList node already carried.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.FileList)
                    {
                        Name = "hdnFileList"
                    };
                    ((NodeBase<INode>)Model.FileList).NodeId = nodeIdentifier;
                }
             }
        }

        /// <summary>
        /// Initializes the FileUploading element
        /// </summary>
       public virtual void InitializeFileUploadingElement()
        {
            // Lazy creation guard for the FileUploading hidden field.
            if (_hdnFileUploading == null)
            {
                // Id and Name share the same string, which is also reused for the node identifier
                // below.
                _hdnFileUploading = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnFileUploading",
                    Name = "hdnFileUploading",
                    ValueNode = () => Model.FileUploading,
                    ParentElement = _divHiddenElements,
                    Value = Model.FileUploading
                };
                // Both conditions are needed: a null node cannot be tagged, and a disabled one is
                // left without an identifier.
                if (!Object.ReferenceEquals(Model.FileUploading, null) && Model.FileUploading.IsEnabled)
                {
                    // Ties the FileUploading node to its hidden element through an identifier
                    // named "hdnFileUploading".
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.FileUploading)
                    {
                        Name = "hdnFileUploading"
                    };
                    ((NodeBase<INode>)Model.FileUploading).NodeId = nodeIdentifier;
                }
             }
        }

        /// <summary>
        /// Initializes the FileId element
        /// </summary>
       public virtual void InitializeFileIdElement()
        {
            // This FileId is read straight from the model, unlike the SelectedFileId element,
            // which reads it from SingleDocument.
            if (_hdnFileId == null)
            {
                // Value is read once here; ValueNode re-reads Model.FileId each time it is
                // invoked.
                _hdnFileId = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnFileId",
                    Name = "hdnFileId",
                    ValueNode = () => Model.FileId,
                    ParentElement = _divHiddenElements,
                    Value = Model.FileId
                };
                // Skips tagging when FileId is absent or disabled.
                if (!Object.ReferenceEquals(Model.FileId, null) && Model.FileId.IsEnabled)
                {
                    // The cast gives access to NodeId on the FileId node.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.FileId)
                    {
                        Name = "hdnFileId"
                    };
                    ((NodeBase<INode>)Model.FileId).NodeId = nodeIdentifier;
                }
             }
        }

        /// <summary>
        /// Initializes the FileSize element
        /// </summary>
       public virtual void InitializeFileSizeElement()
        {
            // Element for FileSize is built on the first call only.
            if (_hdnFileSize == null)
            {
                // Like the others, it depends on Model being available before the first call.
                _hdnFileSize = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnFileSize",
                    Name = "hdnFileSize",
                    ValueNode = () => Model.FileSize,
                    ParentElement = _divHiddenElements,
                    Value = Model.FileSize
                };
                // A disabled FileSize node keeps whatever NodeId it had before.
                if (!Object.ReferenceEquals(Model.FileSize, null) && Model.FileSize.IsEnabled)
                {
                    // Name "hdnFileSize" mirrors the hidden element.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.FileSize)
                    {
                        Name = "hdnFileSize"
                    };
                    ((NodeBase<INode>)Model.FileSize).NodeId = nodeIdentifier;
                }
             }
        }

        /// <summary>
        /// Initializes the ChunkNumber element
        /// </summary>
       public virtual void InitializeChunkNumberElement()
        {
            // Guard keeps a single ChunkNumber element per controller instance.
            if (_hdnChunkNumber == null)
            {
                // The chunk number travels as a hidden field next to the Base64 data and hash
                // elements below.
                _hdnChunkNumber = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnChunkNumber",
                    Name = "hdnChunkNumber",
                    ValueNode = () => Model.ChunkNumber,
                    ParentElement = _divHiddenElements,
                    Value = Model.ChunkNumber
                };
                // Identifier is attached only for a present, enabled ChunkNumber node.
                if (!Object.ReferenceEquals(Model.ChunkNumber, null) && Model.ChunkNumber.IsEnabled)
                {
                    // Links the ChunkNumber node to the "hdnChunkNumber" element.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ChunkNumber)
                    {
                        Name = "hdnChunkNumber"
                    };
                    ((NodeBase<INode>)Model.ChunkNumber).NodeId = nodeIdentifier;
                }
             }
        }

        /// <summary>
        /// Initializes the Base64Data element
        /// </summary>
       public virtual void InitializeBase64DataElement()
        {
            // Lazy creation guard for the Base64Data field.
            if (_hdnBase64Data == null)
            {
                // Value is taken from the Base64Data node as it stands at creation; ValueNode
                // supplies its current value later.
                _hdnBase64Data = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnBase64Data",
                    Name = "hdnBase64Data",
                    ValueNode = () => Model.Base64Data,
                    ParentElement = _divHiddenElements,
                    Value = Model.Base64Data
                };
                // Null and disabled Base64Data nodes get no identifier.
                if (!Object.ReferenceEquals(Model.Base64Data, null) && Model.Base64Data.IsEnabled)
                {
                    // The identifier name matches the element id "hdnBase64Data".
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Base64Data)
                    {
                        Name = "hdnBase64Data"
                    };
                    ((NodeBase<INode>)Model.Base64Data).NodeId = nodeIdentifier;
                }
             }
        }

        /// <summary>
        /// Initializes the FileHash element
        /// </summary>
       public virtual void InitializeFileHashElement()
        {
            // FileHash element is created once and then reused.
            if (_hdnFileHash == null)
            {
                // Placed among the other hidden fields under _divHiddenElements.
                _hdnFileHash = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnFileHash",
                    Name = "hdnFileHash",
                    ValueNode = () => Model.FileHash,
                    ParentElement = _divHiddenElements,
                    Value = Model.FileHash
                };
                // Both the null check and IsEnabled gate the identifier.
                if (!Object.ReferenceEquals(Model.FileHash, null) && Model.FileHash.IsEnabled)
                {
                    // Tags the FileHash node with the name of its hidden element.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.FileHash)
                    {
                        Name = "hdnFileHash"
                    };
                    ((NodeBase<INode>)Model.FileHash).NodeId = nodeIdentifier;
                }
             }
        }

        /// <summary>
        /// Initializes the SignatureDate element
        /// </summary>
       public virtual void InitializeSignatureDateElement()
        {
            // Same guard for SignatureDate; once set, later calls change nothing.
            if (_hdnSignatureDate == null)
            {
                // SignatureDate is handed to the hidden element as its model node, the same way as
                // every other field in this class.
                _hdnSignatureDate = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnSignatureDate",
                    Name = "hdnSignatureDate",
                    ValueNode = () => Model.SignatureDate,
                    ParentElement = _divHiddenElements,
                    Value = Model.SignatureDate
                };
                // A disabled SignatureDate node still renders its hidden element but is left
                // without an identifier.
                if (!Object.ReferenceEquals(Model.SignatureDate, null) && Model.SignatureDate.IsEnabled)
                {
                    // The cast to NodeBase<INode> lets NodeId be set on the SignatureDate node.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SignatureDate)
                    {
                        Name = "hdnSignatureDate"
                    };
                    ((NodeBase<INode>)Model.SignatureDate).NodeId = nodeIdentifier;
                }
             }
        }
        
    }
}
