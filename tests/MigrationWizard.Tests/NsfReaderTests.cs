using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using PrinoVex;
using Xunit;

namespace MigrationWizard.Tests
{
    public class NsfReaderTests
    {
        /// <summary>A Notes database in the stand-in's XML form: two mails at the top (same subject), one in a nested folder.</summary>
        internal const string Database =
            "<database>" +
            "<document><item name='From'>Ann Lee &lt;ann@example.com&gt;</item>" +
            "<item name='SendTo'><value>bob@example.com</value><value>cy@example.com</value></item>" +
            "<item name='Subject'>Budget</item><item name='PostedDate' type='datetime'>2011-03-04T10:15:00Z</item>" +
            "<item name='Body'>Numbers for März.</item></document>" +
            "<document><item name='From'>bob@example.com</item><item name='SendTo'>ann@example.com</item>" +
            "<item name='Subject'>Budget</item><item name='Body'>Thanks</item></document>" +
            "<folder name='Projects\\2011'><document><item name='From'>cy@example.com</item>" +
            "<item name='SendTo'>ann@example.com</item><item name='Subject'>Plan: v2?</item><item name='Body'>Draft</item></document></folder>" +
            "</database>";

        [Fact]
        public void Convert_WritesOneEmlPerMail_FoldersAsSubfolders_RaisingTheEventForEach()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nsf" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string nsf = Path.Combine(dir, "ann.nsf");
            File.WriteAllText(nsf, Database);
            string dest = Path.Combine(dir, "out");
            List<string> calls = new List<string>();
            NSFReader reader = new NSFReader();
            reader.ConversionStart = () => calls.Add("start");
            reader.ConversionCompleted = () => calls.Add("done");
            reader.MailEMLCreated += (eml, root) => calls.Add(eml.Substring(dest.Length) + "|" + root);

            reader.Convert(nsf, dest, FileTextReader.EmailFormat.EML, "-M");

            string sep = Path.DirectorySeparatorChar.ToString();
            string folder = sep + "Projects" + sep + "2011" + sep;
            Assert.Equal(new[] { "start", sep + "Budget.eml|" + dest, sep + "Budget (1).eml|" + dest, folder + "Plan_ v2_.eml|" + dest, "done" }, calls);
            string first = File.ReadAllText(Path.Combine(dest, "Budget.eml"));
            Assert.Contains("From: Ann Lee <ann@example.com>\r\nTo: bob@example.com, cy@example.com\r\nSubject: Budget\r\nDate: Fri, 04 Mar 2011 10:15:00 +0000\r\n", first);
            string body = first.Substring(first.IndexOf("\r\n\r\n") + 4).Trim();
            Assert.Equal("Numbers for März.", Encoding.UTF8.GetString(System.Convert.FromBase64String(body)));
            Assert.Contains("Subject: Plan: v2?\r\n", File.ReadAllText(dest + folder + "Plan_ v2_.eml"));
            Directory.Delete(dir, true);
        }
    }
}
