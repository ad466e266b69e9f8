using System;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Db;
using Fenlalio.CommonLibrary.Common.ImportExport;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Support.Actions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Support.Callbacks;
using Fenlalio.CommonLibrary.MvcBase.Documents.Support.Flows;
using Fenlalio.CommonLibrary.MvcBase.Documents.Support.Views;
using Fenlalio.CommonLibrary.MvcBase.Menu.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Views.Common;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcSM.Support.Models;



namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// Collection node whose items are FileExtensionModelValueNode wrappers around
	/// FileExtensionModel entities. It adds no members, so item handling comes from
	/// MVCEntityModelValueNodeCollectionBase through the generated base class. Each item validates
	/// through FileExtensionModelValidator, which requires Name, Extension and Restricted to be
	/// set.
	/// </summary>
	[Serializable]
	public class FileExtensionModelValueNodeCollectionValueNode : FileExtensionModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public FileExtensionModelValueNodeCollectionValueNode()
		{
		}
	}
}
