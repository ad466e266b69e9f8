#region Using Directives

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Mail message model as a tree node. Every field is a read-only value node, so callers change
    /// values through the node and never replace it. Sender and Priority use their own node types,
    /// not plain strings. The flags cover signing, disposition notification and whether only the
    /// PET event is processed. The certificate thumbprint is held as a string. The Clone overloads
    /// hide the base ones and return this interface.
    /// </summary>
    public interface IMailMessageModel : IMVCEntityModel, INode
    {
      /// <summary>access to the node which represents field Sender</summary>
      MailContactModelValueNode Sender { get; }

      /// <summary>access to the node which represents field Subject</summary>
      StringValueNode Subject { get; }

      /// <summary>access to the node which represents field Body</summary>
      StringValueNode Body { get; }

      /// <summary>access to the node which represents field SignedMessage</summary>
      BooleanValueNode SignedMessage { get; }

      /// <summary>access to the node which represents field AddDispositionNotification</summary>
      BooleanValueNode AddDispositionNotification { get; }

      /// <summary>access to the node which represents field Priority</summary>
      MailPriorityValueNode Priority { get; }

      /// <summary>access to the node which represents field SignatureCertificateThumbprint</summary>
      StringValueNode SignatureCertificateThumbprint { get; }

      /// <summary>access to the node which represents field OnlyProcessPETEvent</summary>
      BooleanValueNode OnlyProcessPETEvent { get; }


      /// <summary>
      /// Clones the current VoNode
      /// </summary>
      /// <returns></returns>
        new IMailMessageModel Clone();
      /// <summary>
      /// Clones the current VoNode, with choice to mark as new object
      /// </summary>
      /// <param name="markAsNew">if new object</param>
      /// <returns></returns>
        new IMailMessageModel Clone(bool markAsNew);
    }
}
