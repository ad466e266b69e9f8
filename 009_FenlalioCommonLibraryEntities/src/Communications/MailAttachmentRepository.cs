using System.Data.SqlClient;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;


namespace Fenlalio.CommonLibrary.Entities.Communications
{
	#region MailAttachmentRepository
		
	/// <summary>
	/// Данный класс - точка расширения к классу MailAttachmentRepositoryGenerated
	/// сюда можно писать пользовательские методы
	/// </summary>
	public class MailAttachmentRepository : MailAttachmentRepositoryGenerated
	{
		/// <summary>
		/// Extension point over the generated repository; custom methods belong here, because the
		/// generated base class may be regenerated.
		/// </summary>
		public MailAttachmentRepository(string databaseName)
        : base(databaseName) { }
    }
	
	#endregion
}
