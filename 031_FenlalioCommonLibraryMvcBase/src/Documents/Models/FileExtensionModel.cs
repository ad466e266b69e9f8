using System;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using NWOrgs = AlneDex.Services.Community.Contracts.Organisation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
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



namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// Represents a file extension entity model.
	/// </summary>
	[Serializable]
	public class FileExtensionModel
		: FileExtensionModelGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public FileExtensionModel()
		{
		}
	}
}
