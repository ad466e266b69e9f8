/*
 * Names the single-object search row GlobalViewSearchQueryResultSet. Rows of this type fill the
 * list in GlobalViewSearchResponseMessageGenerated, and no members are added here.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
	using System;
	using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	
	[System.Runtime.Serialization.DataContractAttribute(Name="GlobalViewSearchQueryResultSet", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
	public class GlobalViewSearchQueryResultSetDataContract : GlobalViewSearchQueryResultSetDataContractGenerated {
		
		public GlobalViewSearchQueryResultSetDataContract() {
		}
    }
}
