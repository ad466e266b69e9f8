using System;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;



namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// Collection node whose items are FileExtensionModelValueNode wrappers around
	/// FileExtensionModel entities. It adds no members, so item handling comes from
	/// MVCEntityModelValueNodeCollectionBase through the generated base class. Each item validates
	/// through FileExtensionModelValidator, which requires Name, Extension and Restricted to be
	/// set.
	/// </summary>
	public partial class FileExtensionModelValueNodeCollectionValueNode : FileExtensionModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public FileExtensionModelValueNodeCollectionValueNode()
		{
		}
	}
}
