/*
 * Declares plain data types with public fields and no behaviour of their own: an error record, an
 * exception that carries only a message, and per-column list metadata with nested choice and
 * hyperlink settings.
 */
using System;
using System.Collections;
using PrinoVex;
using System.Web.Services.Protocols;

namespace SharepointLibrary
{
    #region "SPE Error Class"

    public class Error
    {
        public string Message;
        public Exception InnerException;
        public ArrayList InnerError;
        public bool isMultiple;
    }

    #endregion

    #region "Class that encapsulates Sharepoint Exceptions"

    public class SharepointException:Exception
    {
  
        public SharepointException (string errMsg) : base (errMsg)
        {
        }
    }

    #endregion
    #region "ListColumnMetaData Class"
    public class ListColumnMetaData
    {
        public string DefaultValue;
        public string DataType;
        public string Description;
        /// <summary>
        /// Held as a string rather than a bool, so it starts as null, not false.
        /// </summary>
        public string IsRequired;
        /// <summary>
        /// If create new attribute set to true it will create new 
        /// if set to false it will update the existing list.
        /// </summary>
        public bool CreateNew;
        public ChoiceColumn objCombo;
        public HyperLinkColumn objLinkColumn;

        /// <summary>
        /// Sets the four strings and CreateNew to their defaults explicitly; objCombo and
        /// objLinkColumn are not assigned, so they stay null until a caller creates them.
        /// </summary>
        public ListColumnMetaData()
        {
            this.DefaultValue = null;
            this.DataType = null;
            this.Description = null;
            this.IsRequired = null;
            this.CreateNew = false;
        }

        public class ChoiceColumn
        {
            public ArrayList Items;
            public string FillInChoice;
            public string DisplayFormat;
        }
        public class HyperLinkColumn
        {
            public string UrlFormat;
        }

    }
    #endregion
}
