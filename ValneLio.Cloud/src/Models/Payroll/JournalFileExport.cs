/*
 * Exported journal file given as content text, a content type and a file name.
 */
namespace ValneLio.Cloud.Models.Payroll
{
    public class JournalFileExport
    {

        public string Content { get; set; }


        public string ContentType { get; set; }


        public string FileName { get; set; }
    }
}
