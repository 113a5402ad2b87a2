// Stand-in for the paid mail library (not served by NuGet): only the members that src/ calls.
// The dates that src/ tests with ToString() before casting them are nullable, so an unset one
// gives "" and is skipped.
using System;
using System.Collections.Generic;

namespace Aspose.Email.Mapi
{
    public class MapiMessage
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public string SenderName { get; set; }
        public DateTime DeliveryTime { get; set; }
        public MapiAttachmentCollection Attachments { get; set; } = new MapiAttachmentCollection();
    }

    public class MapiAttachmentCollection : List<MapiAttachment>
    {
    }

    public class MapiAttachment
    {
        public string FileName { get; set; }
        public string Content { get; set; }
    }

    public class MapiCalendar
    {
        public string Body { get; set; }
        public string BodyHtml { get; set; }
        public string Subject { get; set; }
        public string Location { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public MapiCalendarRecurrence Recurrence { get; set; }
    }

    public class MapiCalendarRecurrence
    {
        public MapiRecurrencePattern RecurrencePattern { get; set; }
    }

    public class MapiRecurrencePattern
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }

    public class MapiTask
    {
        public string Body { get; set; }
        public string BodyHtml { get; set; }
        public string Subject { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? DateCompleted { get; set; }
    }

    public class MapiJournal
    {
        public string Body { get; set; }
        public string BodyHtml { get; set; }
        public string Subject { get; set; }
        public string Companies { get; set; }
        public string Description { get; set; }
        public TimeSpan? Duration { get; set; }
        public DateTime? EndTime { get; set; }
        public DateTime? StartTime { get; set; }
    }
}
