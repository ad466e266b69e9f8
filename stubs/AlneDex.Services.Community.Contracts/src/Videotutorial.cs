// Stand-in for the AlneDex Community video-tutorial service, members called by part 031 (MvcBase:
// video-tutorial cache and user acknowledgements): the service is not available here, so every call
// throws EndpointNotFoundException. Only the members this project calls.
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    public class VideotutorialServiceClient : IDisposable
    {
        /// <summary>
        /// The request and its paging range are ignored and nothing is sent in this stub, so no
        /// tutorial list is ever returned, unlike a working client, which returns the service's
        /// reply.
        /// </summary>
        public VideoTutorialToShowSearchResponseMessage VideoTutorialToShowSearch(VideoTutorialToShowSearchRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("video tutorial", "VideoTutorialToShowSearch");
        }

        public VideoTutorialAcknowledgeGetUserAcknowledgesResponseMessage VideoTutorialAcknowledgeGetUserAcknowledges(VideoTutorialAcknowledgeGetUserAcknowledgesRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("video tutorial", "VideoTutorialAcknowledgeGetUserAcknowledges");
        }

        /// <summary>
        /// Dispose does nothing in this stub, while a WCF ClientBase client closes its channel when
        /// disposed.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class VideoTutorialDataContract
    {
        public string PageId { get; set; }
        public string LanguageCode { get; set; }
        public string PublishingCode { get; set; }
        public AggregationListDataContract PortalsIds { get; set; }
    }

    public class VideoTutorialToShowSearchRequestMessage : RequestMessageDataContract
    {
        public VideoTutorialToShowSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public VideoTutorialToShowSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public VideoTutorialToShowSearchQueryParametersDataContract QueryParameters { get; set; }
    }

    public class VideoTutorialToShowSearchQueryParametersDataContract
    {
        public string PageId { get; set; }
        public long? Portal { get; set; }
        public string Language { get; set; }
        public long StartIdx { get; set; }
        public long EndIdx { get; set; }
    }

    public class VideoTutorialToShowSearchResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<VideoTutorialDataContract> QueryResult { get; set; }
    }

    public class VideoTutorialAcknowledgeGetUserAcknowledgesRequestMessage : RequestMessageDataContract
    {
        public VideoTutorialAcknowledgeGetUserAcknowledgesRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersDataContract QueryParameters { get; set; }
    }

    public class VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersDataContract
    {
        public string UserCode { get; set; }
        public long StartIdx { get; set; }
        public long EndIdx { get; set; }
    }

    public class VideoTutorialAcknowledgeGetUserAcknowledgesResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<VideoTutorialAcknowledgeGetUserAcknowledgesQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class VideoTutorialAcknowledgeGetUserAcknowledgesQueryResultSetDataContract
    {
        public string PageId { get; set; }
        public long? PortalId { get; set; }
    }
}
