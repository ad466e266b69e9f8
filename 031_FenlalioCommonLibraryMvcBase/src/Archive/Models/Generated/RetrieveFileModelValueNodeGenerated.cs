/*
 * Holds a RetrieveFileModel as a node value so it can sit in other trees; one constructor leaves
 * the value to the base type, the other passes the given model on.
 */
using Fenlalio.CommonLibrary.MvcBase.Archive.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Archive.Models.Generated
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	
	using Fenlalio.CommonLibrary.MvcBase.Archive.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	/// <summary>
	///  The node value holder class for the type RetrieveFileModel.
	///  Can be used in ConverTo functions.
	/// </summary>
	[Serializable]
	public abstract class RetrieveFileModelValueNodeGenerated: MVCModelValueNodeBase<RetrieveFileModel>
	{
		public RetrieveFileModelValueNodeGenerated()
				: base () {}

		public RetrieveFileModelValueNodeGenerated(RetrieveFileModel value)
				: base (value) {}
	}



}
