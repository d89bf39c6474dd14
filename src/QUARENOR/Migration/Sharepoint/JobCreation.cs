/*
 * Sets up logging, points the ConnectionString app setting at a SQLite file beside the running
 * assembly, opens a data access layer from that setting and inserts one JobDetails row built from
 * static ObjectHolder values. The constructor runs these steps in a fixed order: connectToDatabase
 * reads the setting that setDBPath has just saved, and CreateNewJob uses the layer that
 * connectToDatabase created. Failures are logged and then rethrown to the caller.
 */
using System;
using System.Configuration;
using PrinoVex.Archiving.Engine;
using System.Reflection;
using QUARENOR.Migration.Sharepoint;
using System.IO;


namespace QUARENOR.Migration.Sharepoint
{
   internal class JobCreation
    {
        private DataAccessLayer obj_DataAccessLayer;

        public JobCreation()
        {
            ExceptionLogger.ConfigureLogFile();
            try
            {
                setDBPath();
                connectToDatabase();
                CreateNewJob();
            }
            catch (Exception exp)
            {
                ExceptionLogger.LogError("JobCreation", "JobCreation", exp);
                throw exp;
            }
        }

        private void setDBPath()
        {
            Configuration cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            string DBPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // For an assembly in C:\App, the data source becomes C:\App\DB_File\SharepointJob.db,
            // and the existing database file is opened rather than created.
            cfg.AppSettings.Settings["ConnectionString"].Value = "Data Source = " + DBPath + "\\DB_File\\SharepointJob.db;Version=3;New=false;Compress=True;";
            // Save writes the changed setting to the exe config file. RefreshSection makes later
            // ConfigurationManager.AppSettings reads return the new value.
            cfg.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        private void connectToDatabase()
        {

            try
            {
                
                Configuration cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                string DatabaseType = cfg.AppSettings.Settings["DatabaseType"].Value;
                string connectionString = cfg.AppSettings.Settings["ConnectionString"].Value;
                // The match ignores case through ToUpper. Any value other than SQLLITE leaves
                // obj_DataAccessLayer null, so the CreateRecord call in CreateNewJob then throws.
                switch (DatabaseType.ToUpper())
                {
                    case "SQLLITE":
                        obj_DataAccessLayer = new DataAccessLayer(connectionString, DataAccessLayer.StoreType.SQLite);
                        break;
                    default:
                        break;
                        
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("JobCreation", "connectToDatabase", ex);
                throw ex;
            }
        }
        private void CreateNewJob()
        {
                // These names line up by index with the array from BuildJobString, so index 4,
                // obj_strTotalCompletedFile, fills TotalFileCount.
                string[] ColumnList = { "JobName", "JobDesciption", "CreatedOn", "SelectedOption", "TotalFileCount", "TargetLocation", "Status" };
            // An exception is logged and rethrown, as in connectToDatabase, so the caller learns
            // that no row was inserted.
            try {
                string[] NewJob = BuildJobString();
                bool Creationflag = obj_DataAccessLayer.CreateRecord("JobDetails", ColumnList, NewJob);
                // A false result is only logged as a debug message, so the constructor still
                // completes without an exception.
                if (Creationflag == false)
                {
                    ExceptionLogger.LogDebug("JobCreation->CreateNewJob()->Cannot create a Job!");
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("JobCreation", "CreateNewJob", ex);
                throw;
            }
        }

        private string[] BuildJobString()
        {
            string[] NewJob = new string[7];
            NewJob[0] = ObjectHolder.obj_strJobName;
            NewJob[1] = ObjectHolder.obj_strJobDescription;
            NewJob[2] = ObjectHolder.obj_strCreatedOn;
            NewJob[3] = ObjectHolder.obj_strSelectedOption;
            NewJob[4] = ObjectHolder.obj_strTotalCompletedFile;
            NewJob[5] = ObjectHolder.obj_strTargetLocation;
            NewJob[6] = ObjectHolder.obj_strJobStatus;

            return NewJob;
        }
    }
}
