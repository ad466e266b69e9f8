using System.IO;
using AlneDex.Archive.Client;
using Aspose.Cells;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Spreadsheets through Aspose: the licence (CommonSettings.AsposeLicenseFilePath) is set
    /// before a workbook is made or read.
    /// </summary>
    public static class AsposeHelper
    {
        /// <summary>
        /// The Aspose product a licence is set for.
        /// </summary>
        public enum AsposeLicenseFor
        {
            Cells,
            CellsNET,
            CormantAsuraExcelHelpers
        }

        public static void SetLicenseFile(AsposeLicenseFor product)
        {
            new License().SetLicense(CommonSettings.AsposeLicenseFilePath);
        }

        public static Workbook CreateWorkbookInstance()
        {
            SetLicenseFile(AsposeLicenseFor.Cells);
            return new Workbook();
        }

        /// <summary>
        /// The workbook of a file uploaded to the archive's temporary area.
        /// </summary>
        public static Workbook LoadExcelFileFromArchive(string fileId, string userCode, string companyCode)
        {
            SetLicenseFile(AsposeLicenseFor.Cells);
            byte[] data = new ClientArchive().RetrieveTempFileData(fileId, userCode, companyCode);
            return new Workbook(new MemoryStream(data));
        }
    }
}
