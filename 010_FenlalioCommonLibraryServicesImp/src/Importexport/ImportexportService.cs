/*
 * Marks the generated import/export service as a concrete, contract-implementing class.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Importexport
{
	public class ImportexportService : ImportexportServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Importexport.IImportexportService
	{
	}
}
