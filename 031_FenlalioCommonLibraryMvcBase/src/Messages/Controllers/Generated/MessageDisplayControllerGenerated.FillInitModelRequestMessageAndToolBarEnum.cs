/*
 * Part of an abstract message-display controller that prepares its init request and evaluates
 * display flags read from Model. FillInitModelRequestMessage copies the stored index id and the
 * action name into the request, but only for the Index init action. The remaining private members
 * are predicates over the model's wrapped nullable flags (reply, reply-all, signature, community
 * origin, attachments), plus a few constant-false checks.
 */
using System;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Messages;

	public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageDisplayModel>
	{
		protected virtual void FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Messages.InitMessageDisplayModelRequestMessage req)
		{
			// Other init actions leave the request untouched.
			if (Model.InitAction == Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageDisplayInitActionEnum.Index)
			{
				req.Id = _indexId.Value;
				req.ControllerInitActionName = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageDisplayInitActionEnum.Index.ToString();
			}
		}

		protected MessageDisplayControllerGenerated()
		{
		}

		protected enum ToolBarEnum
		{
			Back,
			Reply,
			ReplyAll,
			print,
			ClosePopUp
		}

		bool? fjq()
		{
			// object.Equals returns false when the inner flag is null, so an unset wrapper and a
			// null value both give false.
			return Model.CanReply.HasValue && Equals(Model.CanReply.Value.Value, true);
		}

		bool? fjr()
		{
			return Model.CanReplyAll.HasValue && Equals(Model.CanReplyAll.Value.Value, true);
		}

		bool? fjx()
		{
			// Needs a signed message whose community flag is both present and true.
			return Model.SignedMessage.HasValue && Equals(Model.SignedMessage.Value.IsSigned.Value, true) && Model.FromCommunity.HasValue && Model.FromCommunity.Value.Value;
		}

		/// <summary>
		/// Returns false whatever the model holds.
		/// </summary>
		static bool fjz()
		{
			return false;
		}

		static bool fkb()
		{
			return false;
		}

		bool? fkp()
		{
			// Same signature test as fjx, but only when the community flag is absent.
			return Model.SignedMessage.HasValue && Equals(Model.SignedMessage.Value.IsSigned.Value, true) && !Model.FromCommunity.HasValue;
		}

		static bool fku()
		{
			return false;
		}

		bool? fkv()
		{
			return !Model.FromCommunity.HasValue;
		}

		bool? fkw()
		{
			return Model.FromCommunity.HasValue && Model.FromCommunity.Value.Value;
		}

		static bool fkx()
		{
			return false;
		}

		bool? fky()
		{
			// Short-circuiting means AddAttachmentEnabled is read only when the copy-to-reply flag
			// is true.
			return (object)Model.CanCopyAttachmentsToReply != null && Model.CanCopyAttachmentsToReply.Value != null && Model.CanCopyAttachmentsToReply.Value.Value && Model.AddAttachmentEnabled.Value.Value;
		}

		bool? fkz()
		{
			return !Model.FromCommunity.HasValue;
		}

		MvcLib.TreeModel.INode flb()
		{
			return Model.AddQuestionsSelected;
		}
	}
}
