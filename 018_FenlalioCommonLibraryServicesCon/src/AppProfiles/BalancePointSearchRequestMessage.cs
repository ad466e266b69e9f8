/*
 * Gives the search request its public message type and adds nothing but constructors, each passing
 * its argument to the matching base constructor, so the fields and the request-caller handling
 * come from the base chain.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    /// <summary>
    /// <para xml:lang="en">No documentation provided.</para>
    /// <para xml:lang="pt">Sem documentação.</para>
    /// </summary>
    [MessageContract()]
    public class BalancePointSearchRequestMessage: BalancePointSearchRequestMessageGenerated {

        /// <summary>
        /// Protected, so code outside the type hierarchy must supply an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected BalancePointSearchRequestMessage(): base(){

        }

        public BalancePointSearchRequestMessage(IRequestCaller reqCaller): base(reqCaller){

        }

        public BalancePointSearchRequestMessage(RequestMessageInfo reqInfo): base(reqInfo){

        }
    }
}
