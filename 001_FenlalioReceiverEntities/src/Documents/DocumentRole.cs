using System;
using System.Xml.Serialization;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Documents{
	/// <summary>Child class for Entity <see cref="DocumentRoleGenerated"/></summary>
	[Serializable]
	public class DocumentRole : DocumentRoleGenerated
	{
		#region Constructors

		/// <summary>
		/// Creates a new instance of the obejct
		/// </summary>
		public DocumentRole()
		{

		}
		#endregion
	} //end class DocumentRole
} //end namespace
