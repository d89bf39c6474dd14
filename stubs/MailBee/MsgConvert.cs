// Stands in for MailBee.NET Outlook Converter (MailBee.OutlookMsg.MsgConvert), a licensed component
// that is not served here. Only the members JobStatus calls. No licence key for it exists here and
// none may be made, so no key is ever accepted: EmlToMsg refuses with a licence error, as the library
// does without a valid key, and writes nothing.
using System;

namespace MailBee
{
    /// <summary>Thrown when the component is used without a valid licence key.</summary>
    public class MailBeeLicenseException : Exception
    {
        public MailBeeLicenseException(string message) : base(message)
        {
        }
    }

    namespace OutlookMsg
    {
        public static class MsgConvert
        {
            /// <summary>The licence key the component checks before it converts.</summary>
            public static string LicenseKey { get; set; }

            /// <summary>Whether an RTF body is kept as an attachment of the .msg.</summary>
            public static bool RtfAsAttachment { get; set; }

            /// <summary>Converts an .eml file into an Outlook .msg file; refused here for want of a licence.</summary>
            public static void EmlToMsg(string emlFilename, string msgFilename)
            {
                if (string.IsNullOrEmpty(LicenseKey))
                {
                    throw new MailBeeLicenseException("MsgConvert: the license key is not set.");
                }
                throw new MailBeeLicenseException("MsgConvert: the license key is invalid.");
            }
        }
    }
}
