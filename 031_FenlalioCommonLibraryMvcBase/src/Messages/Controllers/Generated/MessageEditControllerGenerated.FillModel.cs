/*
 * Copies the result of an initialisation service call into the edit controller's tree model, one
 * field at a time, inside a single overridable method. Each response field is first checked for
 * presence. Strings, byte arrays and objects must be non-null, nullable numbers and flags must
 * have HasValue, and lists must be non-null with at least one item. A present value is written to
 * the matching model node's Value and then copied into its OriginalValue, so after the call the
 * two hold the same value for every field the response carried. Nested objects and lists pass
 * through adapter Transform calls, one Int64 list is rebuilt node by node, and OnAfterFillModel
 * runs last.
 */
using System;
using System.Web.Mvc;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
  public abstract partial class MessageEditControllerGenerated:AlneDexMVCControllerBase<MessageEditModel>
  {
    /// <summary>
    /// resp must not be null. Every field step casts it to
    /// InitMessageEditModelResponseMessageGenerated and reads a member at once, so a null resp
    /// throws NullReferenceException at the first read and nothing is filled. A field the response
    /// leaves absent keeps the model node exactly as it was, both Value and OriginalValue. Repeated
    /// calls with partial responses therefore add up rather than reset. For example, if a first
    /// call sets SentByUser to "a" and a second resp carries null for it, the node still holds "a".
    /// </summary>
    protected virtual void FillModel(InitMessageEditModelResponseMessage resp)
    {
      // Strings are only tested against null, so an empty string counts as present. A
      // SignatureType of "" overwrites an earlier value and sets OriginalValue to "" as well. The
      // string != operator compares by value and handles null on either side, so this check needs
      // no (object) cast, unlike the object and list checks further down.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SignatureType != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SignatureType).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SignatureType;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SignatureType).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SignatureType).Value;
      }
      // For Nullable<bool> the test is HasValue, so false is copied just like true.
      // MessageSignedSuccessfully = false gives Value = false and OriginalValue = false, while
      // null leaves both untouched. The whole nullable is assigned, not its .Value, because the
      // node itself is typed Nullable<Boolean>.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).MessageSignedSuccessfully.HasValue)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.MessageSignedSuccessfully).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).MessageSignedSuccessfully;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.MessageSignedSuccessfully).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.MessageSignedSuccessfully).Value;
      }
      // The (object) cast makes this a plain reference check that bypasses any == or != operator
      // the contract type may overload. MessagesModelsAdapter.Transform receives both the node's
      // current MessageModel and the contract object, and its return value becomes the new Value.
      // OriginalValue is then read back from Value, so both refer to the adapter's result rather
      // than to the contract object.
      if ((object)((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).Message != null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.Message).Value=global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.Message).Value,((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).Message);
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.Message).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.Message).Value;
      }
      // The identifier is copied verbatim, with no format or length check. OriginalValue is read
      // from the node's Value after the assignment, not from resp a second time. This keeps the
      // two equal to whatever the node actually stores.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).MessageUniqueIdentifier != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.MessageUniqueIdentifier).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).MessageUniqueIdentifier;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.MessageUniqueIdentifier).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.MessageUniqueIdentifier).Value;
      }
      // Strings are immutable, so Value and OriginalValue sharing one instance causes no coupling.
      // A later edit replaces the Value reference and leaves OriginalValue holding the loaded
      // text.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SentByCompany != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SentByCompany).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SentByCompany;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SentByCompany).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SentByCompany).Value;
      }
      // A null PrevModelKey does not clear a key already in the model. For example, if the model
      // holds "k1" from an earlier fill and resp carries null, both Value and OriginalValue stay
      // "k1". Clearing the node needs a separate step outside this method.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).PrevModelKey != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PrevModelKey).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).PrevModelKey;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PrevModelKey).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PrevModelKey).Value;
      }
      // Only a null value is skipped, as with the other strings. This method neither parses nor
      // validates the value, so any content, including an empty string, reaches the node
      // unchanged.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).ModelKeyChildNodeIdToGetPPI != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.ModelKeyChildNodeIdToGetPPI).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).ModelKeyChildNodeIdToGetPPI;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.ModelKeyChildNodeIdToGetPPI).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.ModelKeyChildNodeIdToGetPPI).Value;
      }
      // The field blocks are independent of one another: no block in this method reads a value
      // that another block wrote. Reordering them would not change the result, but
      // OnAfterFillModel has to stay after all of them.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SentByUser != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SentByUser).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SentByUser;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SentByUser).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SentByUser).Value;
      }
      // PrevCtxLbl and PrevCtxUrl are checked separately. A response carrying only one of them
      // updates that node and leaves the other at its previous value.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).PrevCtxLbl != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PrevCtxLbl).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).PrevCtxLbl;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PrevCtxLbl).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PrevCtxLbl).Value;
      }
      // No URL validation or encoding happens here; the string is stored exactly as the response
      // carries it. An empty string is stored too, because only null is skipped.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).PrevCtxUrl != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PrevCtxUrl).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).PrevCtxUrl;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PrevCtxUrl).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PrevCtxUrl).Value;
      }
      // The serialized content is checked on its own, apart from the hash and filename fields that
      // follow. This method never compares the hash with the content. A response with content but
      // a null hash updates the content and keeps whatever hash the model already held.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SerializedMessage != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedMessage).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SerializedMessage;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedMessage).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedMessage).Value;
      }
      // The hash is stored as a plain string. No hashing or decoding happens in this method, and
      // the only test is for null.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SerializedMessageHash != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedMessageHash).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SerializedMessageHash;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedMessageHash).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedMessageHash).Value;
      }
      // Filenames are taken as they come, with no path or character checks. An empty filename
      // counts as present and overwrites an earlier one.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SerializedMessageFilename != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedMessageFilename).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SerializedMessageFilename;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedMessageFilename).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedMessageFilename).Value;
      }
      // This uses the same two-step write as every field: Value first, then OriginalValue copied
      // from Value. Swapping the two steps would leave OriginalValue holding the node's previous
      // value instead of the loaded one.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SerializedMessageSignatureFilename != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedMessageSignatureFilename).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SerializedMessageSignatureFilename;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedMessageSignatureFilename).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedMessageSignatureFilename).Value;
      }
      // The signature content arrives as a string rather than a byte array, so it follows the
      // string rule. Compare OCSPRequest further down: it is a Byte[], and its array instance ends
      // up shared between Value and OriginalValue.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SerializedObjectSignatureContent != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedObjectSignatureContent).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SerializedObjectSignatureContent;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedObjectSignatureContent).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SerializedObjectSignatureContent).Value;
      }
      // Three states reach this block. True and false are both copied, and null leaves the node
      // untouched, so a model that already says IsSaved true stays true when the response omits
      // the flag.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).IsSaved.HasValue)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.IsSaved).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).IsSaved;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.IsSaved).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.IsSaved).Value;
      }
      // Lists need both a non-null reference and Count > 0, so an empty list from the service
      // cannot empty the model. With Count 0 the old Value and OriginalValue stay. The &&
      // short-circuits, so Count is never read on a null list. MessagesModelsAdapter.Transform
      // produces the NodeBase of MessageTemplateModelValueNode from the node's current value and
      // the contract list.
      if ((object)((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).MessageTemplates != null 
        && ((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).MessageTemplates.Count > 0)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTemplateModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTemplateModelValueNode>>)Model.MessageTemplates).Value=global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTemplateModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTemplateModelValueNode>>)Model.MessageTemplates).Value,((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).MessageTemplates);
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTemplateModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTemplateModelValueNode>>)Model.MessageTemplates).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTemplateModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTemplateModelValueNode>>)Model.MessageTemplates).Value;
      }
      // The selected template id is copied independently of MessageTemplates. Nothing here checks
      // that it matches a listed template. An id of 0 or a negative id is present and copied,
      // since only null is skipped.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SelectedMessageTemplate.HasValue)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Int64>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SelectedMessageTemplate).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SelectedMessageTemplate;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Int64>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SelectedMessageTemplate).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Int64>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SelectedMessageTemplate).Value;
      }
      // The list rule matches MessageTemplates: a null list or zero entries skips the block. This
      // value node takes NodeBase as its second type argument, not INode, so the cast must match
      // that exact generic shape or it throws InvalidCastException at runtime.
      if ((object)((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).MessageTypes != null 
        && ((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).MessageTypes.Count > 0)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode>>)Model.MessageTypes).Value=global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode>>)Model.MessageTypes).Value,((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).MessageTypes);
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode>>)Model.MessageTypes).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode>>)Model.MessageTypes).Value;
      }
      // Byte arrays are reference types, so Value and OriginalValue both end up pointing at the
      // array the response holds. Changing a byte through either node changes what the other sees.
      // The (System.Byte[]) cast on null only selects a reference comparison. An array of length 0
      // is not null and is copied.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).OCSPRequest != (System.Byte[])null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Byte[], global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.OCSPRequest).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).OCSPRequest;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Byte[], global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.OCSPRequest).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Byte[], global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.OCSPRequest).Value;
      }
      // The certificate goes through CertificatekbModelsAdapter, because the node holds a
      // BusinessCertificateModel from the Certificatekb models rather than a Messages model. As
      // with Message, the node's current value is passed in and the adapter's return value
      // replaces it.
      if ((object)((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).BusinessCertificate != null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.BusinessCertificate).Value=global::Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.CertificatekbModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.BusinessCertificate).Value,((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).BusinessCertificate);
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.BusinessCertificate).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.BusinessCertificate).Value;
      }
      // Receivers with one or more entries replace the node's Value with whatever
      // MessagesModelsAdapter.Transform returns for the current node and those entries. For
      // example, a response with three receivers yields the adapter's result for those three, and
      // OriginalValue refers to that same result. Zero receivers leaves the previous list in
      // place.
      if ((object)((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).Receivers != null 
        && ((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).Receivers.Count > 0)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode>>)Model.Receivers).Value=global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode>>)Model.Receivers).Value,((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).Receivers);
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode>>)Model.Receivers).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageRecipientModelValueNode>>)Model.Receivers).Value;
      }
      // CanSend and CanSignAndSend are filled independently. One can change while the other keeps
      // a value from an earlier fill, and this method does not reconcile them.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CanSend.HasValue)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CanSend).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CanSend;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CanSend).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CanSend).Value;
      }
      // For example, CanSignAndSend null and CanSend true gives a model where only CanSend
      // changed; CanSignAndSend keeps whatever the node held before this call.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CanSignAndSend.HasValue)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CanSignAndSend).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CanSignAndSend;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CanSignAndSend).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CanSignAndSend).Value;
      }
      // The storage type is stored as free text. No list of allowed storage types is checked here.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).StorageType != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.StorageType).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).StorageType;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.StorageType).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.StorageType).Value;
      }
      // DocumentIds is a single string, not a list, so it follows the string rule: an empty string
      // overwrites an earlier value. It is not split or parsed here.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).DocumentIds != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.DocumentIds).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).DocumentIds;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.DocumentIds).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.DocumentIds).Value;
      }
      // This is copied as a nullable flag. As with every Nullable<Boolean> field in this method,
      // false counts as present and is written through.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SaveToCompanyDocs.HasValue)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SaveToCompanyDocs).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SaveToCompanyDocs;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SaveToCompanyDocs).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SaveToCompanyDocs).Value;
      }
      // CustomOwnerCodes and CustomOwnerTypes are two separate strings, each checked on its own.
      // Nothing here keeps their contents aligned, so one may update while the other stays as
      // before.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CustomOwnerCodes != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CustomOwnerCodes).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CustomOwnerCodes;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CustomOwnerCodes).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CustomOwnerCodes).Value;
      }
      // Only null is rejected, so a whitespace-only string is present and copied unchanged.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CustomOwnerTypes != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CustomOwnerTypes).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CustomOwnerTypes;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CustomOwnerTypes).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CustomOwnerTypes).Value;
      }
      // Attachments go through DocumentsModelsAdapter.Transform with DocumentModelValueNode
      // elements, the same node type CompanyDocuments uses below. A change to how that adapter
      // builds document nodes therefore affects both lists. A null or empty attachment list keeps
      // the earlier attachments.
      if ((object)((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).MessageAttachments != null 
        && ((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).MessageAttachments.Count > 0)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>>)Model.MessageAttachments).Value=global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>>)Model.MessageAttachments).Value,((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).MessageAttachments);
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>>)Model.MessageAttachments).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>>)Model.MessageAttachments).Value;
      }
      // No trimming or case change is applied. A name with leading or trailing spaces is stored
      // with them, and an empty name overwrites an earlier one.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CatalogName != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CatalogName).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CatalogName;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CatalogName).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CatalogName).Value;
      }
      // Only the document list is handled here. The start index, end index and page number are
      // copied later in separate blocks, so a response with documents but no paging values leaves
      // the old paging numbers next to the new list.
      if ((object)((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CompanyDocuments != null 
        && ((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CompanyDocuments.Count > 0)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>>)Model.CompanyDocuments).Value=global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>>)Model.CompanyDocuments).Value,((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CompanyDocuments);
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>>)Model.CompanyDocuments).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>>)Model.CompanyDocuments).Value;
      }
      // Unlike the other lists, this one does not go through an adapter. A new empty NodeBase of
      // Int64ValueNode replaces Value, which drops every earlier selection in the node before the
      // response items are added. OriginalValue is assigned in this same block from that new
      // Value, before the loop adds any children. The Count > 0 guard means an empty selection
      // from the service leaves the previous node untouched instead of creating an empty one.
      if ((object)((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).AddDocumentsFileSelection != null 
        && ((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).AddDocumentsFileSelection.Count > 0)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)Model.AddDocumentsFileSelection).Value=new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)Model.AddDocumentsFileSelection).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)Model.AddDocumentsFileSelection).Value;
        // Each Int64 in Items becomes one Int64ValueNode child, added in enumeration order. For
        // Items [5, 9], Value ends with two children holding 5 and then 9. Children are added to
        // the node read back through Value, not to a local variable. Nothing filters repeats, so
        // [5, 5] gives two children that both hold 5.
        foreach(Int64 o in ((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).AddDocumentsFileSelection.Items)
        {
          ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>>)Model.AddDocumentsFileSelection).Value.AddChildNode(new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(o));
        }
      }
      // Paging numbers are copied without range checks. A start of 20 with an end of 10, or a
      // negative start, is stored as given. A value of 0 is present, because only null is skipped.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CompanyDocumentsStartIndex.HasValue)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Int32>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CompanyDocumentsStartIndex).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CompanyDocumentsStartIndex;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Int32>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CompanyDocumentsStartIndex).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Int32>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CompanyDocumentsStartIndex).Value;
      }
      // The end index is checked separately from the start index. If resp sets only the end, the
      // model keeps its previous start, so the pair can come from two different fills.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CompanyDocumentsEndIndex.HasValue)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Int32>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CompanyDocumentsEndIndex).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CompanyDocumentsEndIndex;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Int32>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CompanyDocumentsEndIndex).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Int32>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CompanyDocumentsEndIndex).Value;
      }
      // The page number is not derived from the start and end indexes. For example, start 10, end
      // 19 and page 5 are all stored exactly as sent, with no check that they agree.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CompanyDocumentsPageNumber.HasValue)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Int32>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CompanyDocumentsPageNumber).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CompanyDocumentsPageNumber;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Int32>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CompanyDocumentsPageNumber).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Int32>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CompanyDocumentsPageNumber).Value;
      }
      // The input text is kept as a plain string. A response can clear earlier text by sending "",
      // which is copied, but not by sending null, which is skipped.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CompanyDocumentsInputText != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CompanyDocumentsInputText).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CompanyDocumentsInputText;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CompanyDocumentsInputText).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CompanyDocumentsInputText).Value;
      }
      // The opportunity dossier, buyer dossier and contract notice identifiers are copied one by
      // one. No link between them is checked here.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).OpportunityDossierUniqueIdentifier != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.OpportunityDossierUniqueIdentifier).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).OpportunityDossierUniqueIdentifier;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.OpportunityDossierUniqueIdentifier).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.OpportunityDossierUniqueIdentifier).Value;
      }
      // The identifier is stored as text with no format check. It is not parsed or compared with
      // MessageUniqueIdentifier.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).BuyerDossierUniqueIdentifier != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.BuyerDossierUniqueIdentifier).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).BuyerDossierUniqueIdentifier;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.BuyerDossierUniqueIdentifier).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.BuyerDossierUniqueIdentifier).Value;
      }
      // This identifier is copied independently of CreateContractNoticePublicMessage just below.
      // The flag may be set without an identifier, and the identifier without the flag.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).ContractNoticeUniqueIdentifier != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.ContractNoticeUniqueIdentifier).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).ContractNoticeUniqueIdentifier;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.ContractNoticeUniqueIdentifier).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.ContractNoticeUniqueIdentifier).Value;
      }
      // A false value is written through, so a fill can switch this flag off. Only a missing value
      // leaves the earlier setting.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CreateContractNoticePublicMessage.HasValue)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CreateContractNoticePublicMessage).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CreateContractNoticePublicMessage;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CreateContractNoticePublicMessage).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CreateContractNoticePublicMessage).Value;
      }
      // This flag is separate from the contract notice flag above. Both can be true at once, since
      // this method does not make them exclusive.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CreatePublicMessage.HasValue)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CreatePublicMessage).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CreatePublicMessage;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CreatePublicMessage).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CreatePublicMessage).Value;
      }
      // BuyerSide false is a real value and is copied. The node itself keeps null and false apart,
      // because null never reaches it from here.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).BuyerSide.HasValue)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.BuyerSide).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).BuyerSide;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.BuyerSide).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.BuyerSide).Value;
      }
      // The flag is only stored. This method triggers no balance check, whatever the value.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CheckTimestampBalance.HasValue)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CheckTimestampBalance).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).CheckTimestampBalance;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CheckTimestampBalance).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CheckTimestampBalance).Value;
      }
      // The message text is copied whether or not CheckTimestampBalance is set; the two fields are
      // not tied together here.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).TimestampBalanceMessage != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.TimestampBalanceMessage).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).TimestampBalanceMessage;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.TimestampBalanceMessage).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.TimestampBalanceMessage).Value;
      }
      // The name is stored as given. Nothing here selects or looks up anything from it.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).ProviderName != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.ProviderName).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).ProviderName;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.ProviderName).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.ProviderName).Value;
      }
      // The full entries list and the filtered list below both use
      // DocClassificationEntryModelValueNode and DocumentsModelsAdapter, but they fill separate
      // nodes. Each has its own presence check, so one can be replaced while the other is kept.
      if ((object)((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).DocClassificationEntries != null 
        && ((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).DocClassificationEntries.Count > 0)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>>)Model.DocClassificationEntries).Value=global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>>)Model.DocClassificationEntries).Value,((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).DocClassificationEntries);
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>>)Model.DocClassificationEntries).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>>)Model.DocClassificationEntries).Value;
      }
      // For example, DocClassificationEntries with 12 items and FilteredDocClassificationEntries
      // with 0 updates the full list. The filtered node stays exactly as it was before the call,
      // because the Count > 0 test skips this block.
      if ((object)((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).FilteredDocClassificationEntries != null 
        && ((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).FilteredDocClassificationEntries.Count > 0)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>>)Model.FilteredDocClassificationEntries).Value=global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>>)Model.FilteredDocClassificationEntries).Value,((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).FilteredDocClassificationEntries);
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>>)Model.FilteredDocClassificationEntries).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocClassificationEntryModelValueNode>>)Model.FilteredDocClassificationEntries).Value;
      }
      // The selected description and the selected UI value below are not checked against either
      // entries list. Either may name an entry that appears in neither list.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SelectedDocClassificationDesc != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SelectedDocClassificationDesc).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SelectedDocClassificationDesc;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SelectedDocClassificationDesc).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SelectedDocClassificationDesc).Value;
      }
      // This value is copied on its own. When only the description arrives, this node keeps its
      // earlier value.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SelectedDocClassificationUI != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SelectedDocClassificationUI).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SelectedDocClassificationUI;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SelectedDocClassificationUI).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SelectedDocClassificationUI).Value;
      }
      // The search text is stored as sent. No filtering of the entries lists happens here, so any
      // filtered list comes from the response itself.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SearchDocClassifDesc != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchDocClassifDesc).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).SearchDocClassifDesc;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchDocClassifDesc).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchDocClassifDesc).Value;
      }
      // This flag is copied independently of QuestionsType below. It can be true while no question
      // types are present in the model.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).AddQuestionsSelected.HasValue)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.AddQuestionsSelected).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).AddQuestionsSelected;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.AddQuestionsSelected).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<global::System.Boolean>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.AddQuestionsSelected).Value;
      }
      // CommonModelsAdapter converts the list into StringValuePairModelValueNode children. As with
      // every list here, null or zero items leave the node untouched, so this method can replace
      // the type list but never empty it.
      if ((object)((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).QuestionsType != null 
        && ((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).QuestionsType.Count > 0)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.StringValuePairModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.StringValuePairModelValueNode>>)Model.QuestionsType).Value=global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.StringValuePairModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.StringValuePairModelValueNode>>)Model.QuestionsType).Value,((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).QuestionsType);
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.StringValuePairModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.StringValuePairModelValueNode>>)Model.QuestionsType).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.StringValuePairModelValueNode>, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.StringValuePairModelValueNode>>)Model.QuestionsType).Value;
      }
      // This is the last field step. An empty identifier is present and copied, and null is
      // skipped like every other string.
      if (((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).ImportFileID != (global::System.String)null)
      {
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.ImportFileID).Value=((Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated.InitMessageEditModelResponseMessageGenerated)resp).ImportFileID;
        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.ImportFileID).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.ImportFileID).Value;
      }
      // This runs once after all field steps, including any that were skipped, so code in it sees
      // Value and OriginalValue already set for every field the response carried. It is reached
      // only if no earlier cast or adapter call threw. An override of FillModel that does not call
      // this base method skips it as well.
      OnAfterFillModel();
    }
  }
}
