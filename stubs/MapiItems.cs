// Stand-in for the paid mail library (not served by NuGet): only the members that src/ calls.
// The dates that src/ tests with ToString() before casting them are nullable, so an unset one
// gives "" and is skipped.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Aspose.Email.Mapi
{
    public class MapiMessage
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public string SenderName { get; set; }
        public DateTime DeliveryTime { get; set; }

        [XmlElement("Attachment")]
        public MapiAttachmentCollection Attachments { get; set; } = new MapiAttachmentCollection();

        /// <summary>The To addresses as written; the store keeps them with the message.</summary>
        [XmlElement("To")]
        public List<string> To { get; set; } = new List<string>();

        [XmlElement("Cc")]
        public List<string> Cc { get; set; } = new List<string>();

        /// <summary>The same message as a MailMessage, whose To and CC hold its addresses.</summary>
        public MailMessage ToMailMessage()
        {
            MailMessage mailMessage = new MailMessage();
            mailMessage.To = To.ConvertAll(address => new MailAddress(address));
            mailMessage.CC = Cc.ConvertAll(address => new MailAddress(address));
            return mailMessage;
        }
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
        [XmlIgnore]
        public TimeSpan? Duration { get; set; }

        // XmlSerializer cannot read a TimeSpan, so the store holds the duration as its text,
        // for example "01:30:00".
        [XmlElement("Duration")]
        public string DurationText
        {
            get { return Duration?.ToString(); }
            set { Duration = TimeSpan.Parse(value); }
        }

        public DateTime? EndTime { get; set; }
        public DateTime? StartTime { get; set; }
    }
}
