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
	/// Represents a collection of values of the model FileExtensionManagementModel.
	/// </summary>
	[Serializable]
	public class FileExtensionManagementModelCollection
		: FileExtensionManagementModelCollectionGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public FileExtensionManagementModelCollection()
		{
		}
	}
}
