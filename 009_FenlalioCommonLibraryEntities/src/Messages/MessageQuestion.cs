/*
 * Concrete serializable message-question entity; its fields, persistence, cloning and
 * serialization all come from the abstract generated base class.
 */
using System;
using System.Xml.Serialization;
using System.Transactions;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
	/// <summary>
	///  <p>
	///  Message questions
	///  </p>
	/// </summary>
	[Serializable]
	public class MessageQuestion : MessageQuestionGenerated
	{
		/// <summary>
		/// Must stay public and parameterless, because the base class's Clone builds each copy with
		/// new MessageQuestion().
		/// </summary>
		public MessageQuestion()
		{
		}
	}
}
