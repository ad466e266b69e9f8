// Stand-in for the AlneDex CommonBusiness common service contract and client (BI data-source series
// and filter data): the service is not available here, so every call throws EndpointNotFoundException,
// as a WCF client does when its service is down. Only the members this project calls.
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;

namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    public partial class CommonServiceClient : IDisposable
    {
        public GetDataSourceSeriesResponseMessage GetDataSourceSeries(GetDataSourceSeriesRequestMessage request)
        {
            throw Unavailable("GetDataSourceSeries");
        }

        public GetDataSourceFilterDataResponseMessage GetDataSourceFilterData(GetDataSourceFilterDataRequestMessage request)
        {
            throw Unavailable("GetDataSourceFilterData");
        }

        /// <summary>
        /// Dispose does nothing in this stub because no channel is ever opened, whereas a WCF
        /// client built on ClientBase closes its channel when disposed.
        /// </summary>
        public void Dispose()
        {
        }

        private static EndpointNotFoundException Unavailable(string operation)
        {
            return new EndpointNotFoundException("The AlneDex CommonBusiness common service is not available in this deployment (" + operation + ").");
        }
    }

    public class GetDataSourceSeriesRequestMessage : RequestMessageDataContract
    {
        public GetDataSourceSeriesRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string DataSourceName { get; set; }
        public string ConnectionStringName { get; set; }
        public CustomListDataContract<ParameterDataContract> Parameters { get; set; }
    }

    public class GetDataSourceSeriesResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<SerieDataContract> Series { get; set; }
    }

    public class SerieDataContract
    {
        public string Name { get; set; }
        public string AlternateLabel { get; set; }
        public CustomListDataContract<string> Value { get; set; }
        public CustomListDataContract<string> SecondValue { get; set; }
    }

    public class GetDataSourceFilterDataRequestMessage : RequestMessageDataContract
    {
        public GetDataSourceFilterDataRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string DataSourceName { get; set; }
        public string FilterName { get; set; }
        public string ConnectionStringName { get; set; }
    }

    public class GetDataSourceFilterDataResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<FilterDataItemDataContract> FilterData { get; set; }
    }

    public class FilterDataItemDataContract
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
