using System;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Db;
using Fenlalio.CommonLibrary.Common.ImportExport;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcSM.Support.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Support.Actions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Support.Callbacks;
using Fenlalio.CommonLibrary.MvcBase.Documents.Support.Flows;
using Fenlalio.CommonLibrary.MvcBase.Documents.Support.Views;
using Fenlalio.CommonLibrary.MvcBase.Menu.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Views.Common;



namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// Represents a value node of the model FileExtensionManagementModel.
	/// </summary>
	[Serializable]
	public class FileExtensionManagementModelValueNode
		: FileExtensionManagementModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public FileExtensionManagementModelValueNode()
		{
		}
		
		/// <summary>
		/// Constructor with a value node.
		/// </summary>
		/// <param name="value">Value init.</param>
		public FileExtensionManagementModelValueNode(FileExtensionManagementModel value) : base(value)
		{
		}
	}
}
