/*
 * Declares the state fields of the batch input process display model: the screen codes on offer,
 * the current perspective, and value nodes for the batch input process and its file.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract partial class BatchInputProcessDisplayModelGenerated : MVCInstanceModelBase
	{
		protected List<string> availableScreenCodes;
		/// <summary>
		/// Starts as null, so no perspective is selected until one is assigned.
		/// </summary>
		private BatchInputProcessDisplayPerspectiveEnum? _enumCurrentPerspective = null;
		protected BatchInputProcessModelValueNode _batchInputProcess;
		protected DocumentModelValueNode _batchInputFile;
	}
}
