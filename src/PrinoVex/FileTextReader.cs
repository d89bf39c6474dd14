/*
 * Abstract contract for converting a source file into a destination folder in a chosen
 * EmailFormat, with public delegate fields callers can assign for start and completion
 * notifications.
 */
using System;

namespace PrinoVex
{
    public abstract class FileTextReader
    {
        public enum EmailFormat
        {
            MSG = 3,
            EML = 1024
        }
        
        public delegate void OnStart();
       
        public delegate void OnFinish();
        
        public OnStart ConversionStart;
  
        public OnFinish ConversionCompleted;
    
        public abstract void Convert(string SourceFileName, string DestFolderPath, EmailFormat TypeToConvert, string MigrationOption);
    }
}
