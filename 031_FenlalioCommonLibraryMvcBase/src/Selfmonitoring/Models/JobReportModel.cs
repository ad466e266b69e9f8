/*
 * Holds the concrete job report classes that complete the generated bases, plus the enum value
 * node used as the search order parameter. GetById fetches one report from the self-monitoring
 * service under the current user context and maps the response into a new model. The
 * order-parameter node adds operators that compare its nullable enum value with an enum member
 * name given as a string.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;


namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
   	[Serializable]
	public class JobReportModel : JobReportModelGenerated
	{
		

        #region Public Static Methods

		

		/// <summary>
		/// The client lives in a using block, so it is disposed before mapping starts, including
		/// when the call throws. Exceptions from the call reach the caller unchanged.
		/// </summary>
		public static JobReportModel GetById(Int64 id)
		{
            JobReportGetByIdResponseMessage resp;
           using (SelfmonitoringServiceClient client4Id = new SelfmonitoringServiceClient())
            {
                resp = client4Id.JobReportGetById(new JobReportGetByIdRequestMessage(UserContext.CurrentUserContext)
                {
                    Id = id

                });
            }
            // Only the response is needed after the client is gone. Transform fills a freshly
            // constructed model, whose nodes already exist, from resp.QueryResult.
            JobReportModel ret = SelfmonitoringModelsAdapter.Transform(new JobReportModel(), resp.QueryResult);
            return ret;
                
		}

		#endregion

	}
	
	[Serializable]
	public class JobReportModelValueNode : JobReportModelValueNodeGenerated
	{
        public JobReportModelValueNode() : base()
		{
		}
		
		public JobReportModelValueNode(JobReportModel value) : base(value)
		{
		}
	}
	
	[Serializable]
	public class JobReportModelCollection : JobReportModelCollectionGenerated
	{
        public JobReportModelCollection() : base()
		{
		}
	}
	
	[Serializable]
	public class JobReportModelValueNodeCollectionValueNode : JobReportModelValueNodeCollectionValueNodeGenerated
	{
        public JobReportModelValueNodeCollectionValueNode() : base()
		{
		}
	}
    
	[Serializable]
	public class JobReportModelValidator : JobReportModelValidatorGenerated
	{
        public JobReportModelValidator() : base()
		{
		}
	}







	
	/// <summary>
	/// Value is a nullable enum, which is why the operators below read Value.Value after a null
	/// check.
	/// </summary>
	[Serializable]
	public class JobReportSearch4MVCMANOrderParamValueNode : EnumValueNodeBase<JobReportSearch4MVCMANOrderParamDataContract>
	{
		#region Constructors
		
		public JobReportSearch4MVCMANOrderParamValueNode() : base()
		{
		}
		
		public JobReportSearch4MVCMANOrderParamValueNode(JobReportSearch4MVCMANOrderParamDataContract value) : base(value)
		{
		}
        #endregion

        #region overloaded operators
        /// <summary>
        /// The outcome has three cases. If the node holds a value and v2 is non-blank, v2 is parsed
        /// as a member name and compared; Enum.Parse is case-sensitive here, accepts numeric
        /// strings and throws ArgumentException for an unknown name. If the node holds a value and
        /// v2 is blank, the result is false. If the node is null or empty, the result is true only
        /// when v2 is blank, so an empty node compared with "  " gives true.
        /// </summary>
        public static bool operator ==(JobReportSearch4MVCMANOrderParamValueNode v1, string v2)
		{
            if (!ReferenceEquals(v1, null) && v1.Value!=null)
            { 
			    if (!string.IsNullOrWhiteSpace(v2))
			    { 
				    return (v1.Value.Value.Equals((JobReportSearch4MVCMANOrderParamDataContract)Enum.Parse(typeof(JobReportSearch4MVCMANOrderParamDataContract), v2)));
			    }
			    return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                return ( true);
            }
            return false;
        }
		
		/// <summary>
		/// The result is the exact negation of == for every combination of null or empty node and
		/// blank or non-blank string, and it throws on the same unparsable names.
		/// </summary>
		public static bool operator !=(JobReportSearch4MVCMANOrderParamValueNode v1, string v2)
		{
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            { 
			    if (!string.IsNullOrWhiteSpace(v2))
			    { 
				    return (!(v1.Value.Value.Equals((JobReportSearch4MVCMANOrderParamDataContract)Enum.Parse(typeof(JobReportSearch4MVCMANOrderParamDataContract), v2))));
			    }
			    return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return (true);
            }
            return false;
        }
        /// <summary>
        /// Both overrides only delegate to the base, so the string operators above do not change
        /// object equality or hashing.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion

    }
	
	/// <summary>
	/// Holds nullable enum values, so entries may be empty.
	/// </summary>
	[Serializable]
	public class JobReportSearch4MVCMANOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<JobReportSearch4MVCMANOrderParamValueNode, JobReportSearch4MVCMANOrderParamDataContract?>
    {
    }
}
