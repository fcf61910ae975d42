/*
 * Models a report entry with id, entity type, category, the file holding its content, a data
 * source file and the kind of data source.
 */
using System;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class Report : DomainObject
    {
        public String ReportId { get; set; }

        public String EntityType { get; set; }

        public String Category { get; set; }

        public Guid? FileContentId { get; set; }

        public FileContent FileContent { get; set; }

        public Guid? DataSourceFileId { get; set; }

        public FileContent DataSourceFile { get; set; }

        public DataSourceType DataSourceType { get; set; }
    }
}
