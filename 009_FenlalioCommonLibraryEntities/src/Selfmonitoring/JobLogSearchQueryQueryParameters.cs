namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring
{
	using Fenlalio.CommonLibrary.Collections;
	using System;
	using System.CodeDom.Compiler;

	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	#pragma warning disable 1591
	public class JobLogSearchQueryQueryParameters : BaseEntity4Search
	{
		#region Properties

		public JobLogSearchQueryOrderParamEnum? OrderParam{get;set;}		
		public Boolean? GetAuditFields{get;set;}

		#endregion
	}
	#pragma warning restore 1591
}
