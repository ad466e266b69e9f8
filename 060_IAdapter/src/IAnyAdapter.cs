
/*
 * Declares lookups that find a file's storage path, and optionally also its alias and adapter
 * type.
 */
namespace IAdapter
{
    public interface IAnyAdapter
    {
        bool GetFileStorageData(string file, out string filePath, string path = "");

        bool GetFileStorageData(string file, out string filePath, out string alias, out FolderPathTypeEnum? adapter, string path = "");
    }
}
