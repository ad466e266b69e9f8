/*
 * Concrete repository for InterestNotice records, whose procedure names, parameter mapping and
 * GetById/GetAll queries all come from the inherited generated class.
 */
using Fenlalio.CommonLibrary;
using System.Data.Common;
using Fenlalio.CommonLibrary.Common.Extensions;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    //Included to provide separation for non-Generated code
	public class InterestNoticeRepository : InterestNoticeRepositoryGenerated
    {
        /// <summary>
        /// Forwards the database name unchanged to the generated base constructor.
        /// </summary>
        public InterestNoticeRepository(string databaseName)
            : base(databaseName)
        {

        }
    }
}
