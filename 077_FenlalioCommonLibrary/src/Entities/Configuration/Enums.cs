namespace Fenlalio.CommonLibrary.Entities.Configuration
{
    /// <summary>
    /// Kind of node a deployed application runs on.
    /// </summary>
    public enum NodeTypeEnum
    {
        BusinessLogicNode,
        CommonCommunicationNode,
        CommonLoggingNode,
        CommonNode,
        FrontEndNode,
        Marketplace,
        Community,
        BusinessLine,
        ManagementConsole,
        MDATests
    }
}
