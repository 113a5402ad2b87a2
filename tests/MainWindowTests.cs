/*
 * xUnit tests that drive MainWindow only through its controls. Scan writes a folder tree as an XML
 * store in a temp file, unticks check boxes by their text, enters the path, presses Start and
 * returns the status label's text. The tests check the item and duplicate counts for different
 * ticked fields and item kinds, the lines added to IndexLog.txt, and the messages for a missing or
 * unreadable store.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PSTConverterWizard;
using Xunit;

public class MainWindowTests
{
    /// <summary>
    /// {0} is the subject and {1} the Cc address; every other field is fixed, so two mails can
    /// differ only in these.
    /// </summary>
    const string Mail = "<Message><Subject>{0}</Subject><Body>Figures attached.</Body><SenderName>Ann</SenderName>"
        + "<DeliveryTime>2026-03-02T09:15:00</DeliveryTime><To>bob@example.com</To><Cc>{1}</Cc></Message>";

    /// <summary>
    /// The log outlives each run, so a test counts its lines first and checks only the lines added
    /// after that.
    /// </summary>
    static string IndexLog => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IndexLog.txt");

    // Writes the store, unticks the named fields, presses Start and returns the status line.
    static string Scan(string folderXml, params string[] untick)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        // With null, no file is written and the path box is left empty.
        if (folderXml != null)
            File.WriteAllText(path, folderXml);
        using (MainWindow window = new MainWindow())
        {
            // PerformClick raises Click only when the button can be selected, which needs the
            // window shown.
            window.Show();
            // All boxes start ticked; a box is unticked when its text, such as "Cc", is in untick.
            foreach (CheckBox box in window.Controls.OfType<CheckBox>().Where(b => untick.Contains(b.Text)))
                box.Checked = false;
            window.Controls["txtStorePath"].Text = folderXml == null ? "" : path;
            ((Button)window.Controls["btnStart"]).PerformClick();
            return window.Controls["lblStatus"].Text;
        }
    }

    /// <summary>
    /// The top folder is named Inbox, and that name begins its lines in IndexLog.
    /// </summary>
    static string Folder(params string[] items) => "<Folder Name=\"Inbox\">" + string.Concat(items) + "</Folder>";

    [Fact]
    public void EmailDuplicatesFollowTheTickedFields()
    {
        string store = Folder(string.Format(Mail, "Report", "carol@example.com"), string.Format(Mail, "Report", "dave@example.com"));
        Assert.Equal("2 items read, 0 duplicates found.", Scan(store));
        // The two mails differ only in Cc, so they count as duplicates only once Cc is unticked.
        Assert.Equal("2 items read, 1 duplicates found.", Scan(store, "Cc"));
        // The subjects differ only in case, and one duplicate is expected.
        Assert.Equal("2 items read, 1 duplicates found.",
            Scan(Folder(string.Format(Mail, "Report", "c@example.com"), string.Format(Mail, "REPORT", "c@example.com"))));
    }

    [Fact]
    public void OtherItemKindsAreComparedByAllTheirFields()
    {
        string calendar = "<Calendar><Subject>Meeting</Subject><StartDate>2026-03-10T10:00:00</StartDate><Location>{0}</Location></Calendar>";
        string task = "<Task><Subject>Invoices</Subject><DateCompleted>{0}</DateCompleted></Task>";
        string journal = "<Journal><Subject>Call</Subject><Duration>{0}</Duration></Journal>";
        string contact = "<Contact><NameInfo><DisplayName>Carol</DisplayName></NameInfo>"
            + "<PhysicalAddresses><WorkAddress><City>{0}</City></WorkAddress></PhysicalAddresses></Contact>";
        Assert.Equal("8 items read, 4 duplicates found.", Scan(Folder(
            string.Format(calendar, "Room 2"), string.Format(calendar, "Room 2"),
            string.Format(task, "2026-02-03T17:00:00"), string.Format(task, "2026-02-03T17:00:00"),
            string.Format(journal, "00:30:00"), string.Format(journal, "00:30:00"),
            string.Format(contact, "Leeds"), string.Format(contact, "Leeds"))));
        // Each pair differs in one field that has no check box, and no duplicates are expected.
        Assert.Equal("8 items read, 0 duplicates found.", Scan(Folder(
            string.Format(calendar, "Room 2"), string.Format(calendar, "Room 3"),
            string.Format(task, "2026-02-03T17:00:00"), string.Format(task, "2026-02-04T17:00:00"),
            string.Format(journal, "00:30:00"), string.Format(journal, "00:45:00"),
            string.Format(contact, "Leeds"), string.Format(contact, "York"))));
    }

    [Fact]
    public void EachDuplicateInAnyFolderLeavesOneLineInIndexLog()
    {
        int before = File.Exists(IndexLog) ? File.ReadAllLines(IndexLog).Length : 0;
        string task = "<Task><Subject>Invoices</Subject></Task>";
        // Inbox holds two equal tasks and Archive three. The expected 3 is 1 + 2, which is each
        // folder counted apart; comparing across both folders would give 4.
        Assert.Equal("5 items read, 3 duplicates found.",
            Scan(Folder(task, task, "<Folder Name=\"Archive\">" + task + task + task + "</Folder>")));
        string[] added = File.ReadAllLines(IndexLog).Skip(before).ToArray();
        Assert.Equal(new[] { "Inbox: Invoices", "Archive: Invoices", "Archive: Invoices" }, added);
    }

    [Fact]
    public void AMissingOrUnreadableStoreScansNothing()
    {
        Assert.Equal("Choose a mail store file to scan.", Scan(null));
        // "not a store" is not XML, so the status line starts with this message.
        Assert.StartsWith("The file cannot be read as a mail store: ", Scan("not a store"));
    }
}
