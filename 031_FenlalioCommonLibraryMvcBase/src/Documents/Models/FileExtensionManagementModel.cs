using System;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;



namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// Model that is utilized in the file extension management flow
	/// </summary>
	[Serializable]
	public class FileExtensionManagementModel : FileExtensionManagementModelGenerated
	{
		#region Constructors

		/// <summary>
		/// Constructor with instance tuning capabilities.
		/// </summary>
		/// <param name="initAction">Action that this model supports.</param>
		/// <param name="initPerspective">Perspective that this model supports.</param>
		/// 
		public FileExtensionManagementModel(Nullable<FileExtensionManagementInitActionEnum> initAction, Nullable<FileExtensionManagementPerspectiveEnum> initPerspective)
			: base(initAction: initAction, initPerspective: initPerspective)
		{
		}
		#endregion Constructors
	}
}
