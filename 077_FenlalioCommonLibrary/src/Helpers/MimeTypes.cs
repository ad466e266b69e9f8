namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// MIME types of files, by their extension.
    /// </summary>
    public static class MimeTypes
    {
        public static string GetMimeType(string fileName)
        {
            return System.Web.MimeMapping.GetMimeMapping(fileName);
        }
    }
}
