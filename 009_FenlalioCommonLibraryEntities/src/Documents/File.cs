using System;
using System.IO;
using System.Xml.Serialization;
using System.Transactions;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Entities.Documents
{
	/// <summary>
	/// This class represents the object File.
	/// </summary>
	[Serializable]
	public class File : FileGenerated
	{
	}
}
