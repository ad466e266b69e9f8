// Stand-in for the AlneDex Community document client: the Community document service is not
// available here. The allowed extensions are the ones the project stores (dbo.FileExtension, read
// through the procedure 009's FileExtensionRepository.FileExtensionAllowedList calls); no blocked
// list or user name is ever found (null, which the callers turn into empty lists). Only the members
// this project calls.
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Community.Document.Client
{
    /// <summary>A file extension as the document service lists it.</summary>
    public class FileExtension
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Extension { get; set; }
        public string Icon { get; set; }
        public bool Restricted { get; set; }
    }

    public static class DocClient
    {
        /// <summary>Null: the company's blocked extensions cannot be read without the service.</summary>
        public static FileExtension[] FileExtensionBlackList(string companyCode, string userCode)
        {
            return null;
        }

        /// <summary>The file extensions stored in the common database's allowed list (the same for every company and user).</summary>
        public static FileExtension[] FileExtensionAllowedList(string companyCode, string userCode)
        {
            var extensions = new List<FileExtension>();
            Repository.ExecuteReader(CommonSettings.CommonDataBaseName, "[dbo].[FileExtensionFileExtensionAllowedListWithoutAuditFields]", dr =>
            {
                while (dr.Read())
                {
                    extensions.Add(new FileExtension
                    {
                        Id = Convert.ToInt64(dr["Id"]),
                        Code = dr["Code"] as string,
                        Name = dr["Name"] as string,
                        Extension = dr["Extension"] as string,
                        Icon = dr["Icon"] as string,
                        Restricted = Convert.ToBoolean(dr["Restricted"])
                    });
                }
            });
            return extensions.ToArray();
        }

        /// <summary>Null: the user's name cannot be looked up without the service.</summary>
        public static string GetUserName(string companyCode, string userCode, string ownerUserCode)
        {
            return null;
        }
    }
}
