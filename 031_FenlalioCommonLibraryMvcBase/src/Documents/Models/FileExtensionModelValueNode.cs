using System;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;



namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// Represents a value node of the model FileExtensionModel.
	/// </summary>
	public partial class FileExtensionModelValueNode
		: FileExtensionModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public FileExtensionModelValueNode()
		{
		}
		
		/// <summary>
		/// Constructor with a value node.
		/// </summary>
		/// <param name="value">Value init.</param>
		public FileExtensionModelValueNode(FileExtensionModel value) : base(value)
		{
		}
	}
}
