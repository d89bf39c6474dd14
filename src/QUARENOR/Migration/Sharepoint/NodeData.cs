using System.Data;
namespace QUARENOR.Migration.Sharepoint
{
    /// <summary>
    /// This class is used to store the folder information.
    /// </summary>
    public class NodeData
    {
        public string FolderPath;
        /// <summary>
        /// Holds the contents of the folder at FolderPath.
        /// </summary>
        public DataTable DtableFolderContents;
    }
}
