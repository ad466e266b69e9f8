/*
 * Supplies the concrete, hand-written classes for the job report search parameters. Each one only
 * forwards to its generated base, so all nodes, dirty tracking and validation behaviour are
 * inherited. The validator declared here is the one the generated constructor instantiates.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
   /// <summary>
   /// Adds no members; the generated constructor builds all fourteen nodes and installs the
   /// validator below.
   /// </summary>
   [Serializable]
	public class JobReportSearch4MVCMANQueryParametersModel : JobReportSearch4MVCMANQueryParametersModelGenerated
	{
	}
	
	[Serializable]
	public class JobReportSearch4MVCMANQueryParametersModelValueNode : JobReportSearch4MVCMANQueryParametersModelValueNodeGenerated
	{
        public JobReportSearch4MVCMANQueryParametersModelValueNode() : base()
		{
		}
		
		public JobReportSearch4MVCMANQueryParametersModelValueNode(JobReportSearch4MVCMANQueryParametersModel value) : base(value)
		{
		}
	}

	[Serializable]
	public class JobReportSearch4MVCMANQueryParametersModelCollection : JobReportSearch4MVCMANQueryParametersModelCollectionGenerated
	{
        public JobReportSearch4MVCMANQueryParametersModelCollection() : base()
		{
		}
	}
	
	[Serializable]
	public class JobReportSearch4MVCMANQueryParametersModelValueNodeCollectionValueNode : JobReportSearch4MVCMANQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
        public JobReportSearch4MVCMANQueryParametersModelValueNodeCollectionValueNode() : base()
		{
		}
	}
    
	/// <summary>
	/// OnValidate is inherited and returns true; overriding it in this class is how rules reach
	/// every instance, because the generated model constructor creates this type.
	/// </summary>
	[Serializable]
	public class JobReportSearch4MVCMANQueryParametersModelValidator : JobReportSearch4MVCMANQueryParametersModelValidatorGenerated
	{
        public JobReportSearch4MVCMANQueryParametersModelValidator() : base()
		{
		}
	}
}
