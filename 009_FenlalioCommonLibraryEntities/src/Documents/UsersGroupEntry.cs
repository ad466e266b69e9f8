/*
 * A serializable UsersGroupEntry that adds only a public parameterless constructor to its
 * generated base.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	[global::System.Serializable]
	public class UsersGroupEntry : UsersGroupEntryGenerated
	{
        public UsersGroupEntry()
        {
        }
	}
}
