/*
 * Holds state for a migration job in static fields. These include object references such as
 * obj_OptionControl, the selected source paths, filters, list column metadata, file tables, and
 * job details such as name, description, target location, status and totals. Code in the assembly
 * reads and writes these fields directly, so a value set in one place is visible everywhere else.
 * ResetObj clears much of this state back to its initial values, but not all of it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace QUARENOR.Migration.Sharepoint
    {
     public class ObjectHolder
        {
        internal static OptionControl obj_OptionControl = null;
        internal static SelectFilesFolders obj_SelectFilesFolders = null;
        internal static BulkMigrationUsrCntrl obj_BulkMigrationUsrCntrl = null;
        internal static SelectSharePointUrl obj_SelectSharepointUrl = null;
        internal static ApplyFilters obj_ApplyFilters = null;
        internal static MaintainFileProperties obj_MaintainFileProperties = null;
        internal static SelectPublicFolder obj_SelectPublicFolder = null;
        internal static ArrayList obj_SelectedPathList = null;
        internal static ArrayList obj_OriginalSelectedPath = null;
        internal static Dictionary<string, string> obj_filterDictionary = null;
        internal static Dictionary<string, SharepointLibrary.ListColumnMetaData> obj_ListColumnMetaData = null;
        internal static Dictionary<string, string> obj_SelectedPathWithRoot = null;
        internal static DataTable obj_SelectedFilesWithMetaData = null;
        internal static DataTable obj_SelectedFilesWithDates = null;     //this datatable contains "files name" and "dates"
        internal static DataTable obj_SelectedNsfFiles = null;
        internal static string obj_strJobName = null;
        internal static string obj_strJobDescription = null;
        internal static string obj_strSelectedOption = null;
        internal static string obj_strCreatedOn = null;
        internal static string obj_strTotalNoFiles = null;            
        /// <summary>
        /// Counts and sizes are kept as strings; the two size fields start at "0" rather than null.
        /// </summary>
        internal static string obj_strTotalFileSizeInUnit = "0";      
        internal static string obj_strTargetLocation = null;
        internal static string obj_strTotalFileSize = "0";           
        internal static string obj_strJobStatus = null;
        internal static string obj_strTotalCompletedFile = null;
        internal static string obj_strPublicSourcePath = null;
        internal static bool obj_boolMaintainDates = false;   //if true then don't change dates otherwise change.
        internal static bool obj_boolExchangeLoginStatus = false;
        internal static bool obj_isCopyDone = false;   //this object will set true if the copy is done no matter it will copy procedure.

        /// <summary>
        /// Inside ObjectHolder this nested NodeData hides the namespace-level NodeData class of the
        /// same name, so unqualified uses here mean this URL and NodeType record.
        /// </summary>
        internal class NodeData
            {
            internal string URL;
            internal NodeType NodeType;
            internal bool newlyCreated;
            }

        internal enum NodeType
            {
            Site,
            Folder,
            DocumentLibrary,
            }

        /// <summary>
        /// Sets fields back to their initial values, including "0" for obj_strTotalFileSizeInUnit.
        /// It leaves obj_OriginalSelectedPath, obj_SelectedPathWithRoot,
        /// obj_SelectedFilesWithDates, obj_strSelectedOption, obj_strTotalFileSize,
        /// obj_strTotalCompletedFile, obj_strPublicSourcePath and the three bool flags unchanged,
        /// so those carry into the next job until something assigns them.
        /// </summary>
        internal static void ResetObj()
            {
            obj_OptionControl = null;
            obj_SelectFilesFolders = null;
            obj_BulkMigrationUsrCntrl = null;
            obj_SelectSharepointUrl = null;
            obj_ApplyFilters = null;
            obj_MaintainFileProperties = null;
            obj_SelectPublicFolder = null;
            obj_SelectedPathList = null;
            obj_SelectedNsfFiles = null;
            obj_filterDictionary = null;
            obj_ListColumnMetaData = null;
            obj_SelectedFilesWithMetaData = null;
            obj_strJobName = null;
            obj_strJobDescription = null;
            obj_strCreatedOn = null;
            obj_strTotalNoFiles = null;
            obj_strTotalFileSizeInUnit = "0";
            obj_strTargetLocation = null;
            obj_strJobStatus = null;
            }
        }
    }
