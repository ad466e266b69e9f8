/*
 * Folder is an empty subclass of FolderGenerated, so it has only the members and behaviour it
 * inherits.
 */
using System;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.Services;
using System.ServiceModel;

// Added to avoid inadvertant modification from the code generator
namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// SerializableAttribute is not inherited, so it has to be on Folder itself.
	/// </summary>
	[Serializable]
	public class Folder : FolderGenerated
    {
    }
}
