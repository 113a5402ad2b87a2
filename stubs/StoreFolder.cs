// Stand-in for the paid mail library's mail store (a .pst file). No served package reads that
// format, so here a store is one XML file of nested folders, read with XmlSerializer.
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Aspose.Email.Mapi
{
    [XmlRoot("Folder")]
    public class StoreFolder
    {
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>The folder's items in store order: e-mails, calendar items, tasks, journal
        /// entries and contacts.</summary>
        [XmlElement("Message", typeof(MapiMessage))]
        [XmlElement("Calendar", typeof(MapiCalendar))]
        [XmlElement("Task", typeof(MapiTask))]
        [XmlElement("Journal", typeof(MapiJournal))]
        [XmlElement("Contact", typeof(MapiContact))]
        public List<object> Items { get; set; } = new List<object>();

        [XmlElement("Folder")]
        public List<StoreFolder> SubFolders { get; set; } = new List<StoreFolder>();

        /// <summary>Reads the store file; its root element is the top folder.</summary>
        public static StoreFolder FromFile(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return (StoreFolder)new XmlSerializer(typeof(StoreFolder)).Deserialize(stream);
            }
        }
    }
}
