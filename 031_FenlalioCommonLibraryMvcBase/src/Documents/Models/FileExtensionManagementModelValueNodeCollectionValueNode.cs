/*
 * Extends the generated base class with only a public parameterless constructor, so all of its
 * behavior comes from that generated class.
 */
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
	/// SerializableAttribute is not inherited from a base class, so this subclass must carry its
	/// own for runtime serialization to accept it.
	/// </summary>
	[Serializable]
	public class FileExtensionManagementModelValueNodeCollectionValueNode : FileExtensionManagementModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public FileExtensionManagementModelValueNodeCollectionValueNode()
		{
		}
	}
}
