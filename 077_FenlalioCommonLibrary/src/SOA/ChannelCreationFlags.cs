namespace Fenlalio.CommonLibrary.SOA
{
    /// <summary>
    /// Keys a channel creator is given: None for a channel that belongs to no pool.
    /// </summary>
    public static class ChannelCreationFlags
    {
        public const int None = 0;
    }
}
