using System.Runtime.Serialization;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    /// <summary>
    /// A symbolic link for the remote management service to make: LinkPath pointing to TargetPath.
    /// </summary>
    [DataContract]
    public class SymLinkInfo
    {
        [DataMember]
        public string LinkPath { get; set; }

        [DataMember]
        public string TargetPath { get; set; }
    }

    /// <summary>
    /// The state of an application pool, web site, application or windows service.
    /// </summary>
    [DataContract]
    public enum ObjectState
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Started,
        [EnumMember]
        Stopped
    }

    [DataContract]
    public class ObjectStatus
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public ObjectState State { get; set; }
    }

    /// <summary>
    /// An IIS application: its name and the web site that holds it.
    /// </summary>
    [DataContract]
    public class ApplicationName
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string WebSiteName { get; set; }
    }

    [DataContract]
    public class ApplicationStatus
    {
        [DataMember]
        public ApplicationName AppName { get; set; }

        [DataMember]
        public ObjectState State { get; set; }
    }

    /// <summary>
    /// What GetStatus answers for one machine, per kind of object asked for.
    /// </summary>
    [DataContract]
    public class StatusResult
    {
        [DataMember]
        public ObjectStatus[] ApplicationPools { get; set; }

        [DataMember]
        public ObjectStatus[] WebSites { get; set; }

        [DataMember]
        public ApplicationStatus[] Applications { get; set; }

        [DataMember]
        public ObjectStatus[] WindowsServices { get; set; }
    }
}
