/*
 * Scans a mail store file for duplicate items and reports counts. The start button checks the
 * path, loads the root folder, then walks it depth-first with ScanFolder. Two running counters are
 * passed by ref through the recursion, and each duplicate's folder and name are appended to a log
 * file in the program folder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Aspose.Email.Mapi;

namespace PSTConverterWizard
{
	public partial class MainWindow : Form
	{
		// The program's folder, ending with a directory separator.
		private string strInstallationPath;

		public MainWindow()
		{
			InitializeComponent();
			// TrimEnd removes any trailing separators and exactly one is added back, so a file
			// name can be appended directly.
			this.strInstallationPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dlgOpen = new OpenFileDialog())
			{
				dlgOpen.Filter = "Mail store (*.xml)|*.xml|All files (*.*)|*.*";
				if (dlgOpen.ShowDialog(this) == DialogResult.OK)
				{
					this.txtStorePath.Text = dlgOpen.FileName;
				}
			}
		}

		private void btnStart_Click(object sender, EventArgs e)
		{
			string strStorePath = this.txtStorePath.Text.Trim();
			// The path is trimmed first, so input that is only whitespace counts as empty.
			if (strStorePath == String.Empty || !File.Exists(strStorePath))
			{
				this.lblStatus.Text = "Choose a mail store file to scan.";
				return;
			}

			StoreFolder rootFolder;
			try
			{
				rootFolder = StoreFolder.FromFile(strStorePath);
			}
			catch (Exception ex)
			{
				// GetBaseException reports the innermost cause instead of a wrapping exception.
				this.lblStatus.Text = "The file cannot be read as a mail store: " + ex.GetBaseException().Message;
				return;
			}

			int intItems = 0;
			int intDuplicates = 0;
			// Both counters start at zero and are passed by ref, so every recursive call adds to
			// the same totals.
			ScanFolder(rootFolder, ref intItems, ref intDuplicates);
			this.lblStatus.Text = intItems + " items read, " + intDuplicates + " duplicates found.";
		}

		// An item whose key equals that of an earlier item of the same folder is a duplicate;
		// each one found is logged with its folder and subject.
		private void ScanFolder(StoreFolder folder, ref int intItems, ref int intDuplicates)
		{
			// Each call builds a new set, so keys are compared only within one folder and never
			// across subfolders.
			HashSet<string> keys = new HashSet<string>();
			foreach (object item in folder.Items)
			{
				string strKey;
				string strName;
				if (item is MapiMessage message)
				{
					// Messages are keyed from both their MAPI and mail forms, while the other item
					// kinds hash their text.
					strKey = BuildMessageKey(message, message.ToMailMessage());
					strName = message.Subject;
				}
				else if (item is MapiCalendar calendar)
				{
					strKey = ComputeHash(GetItemText(calendar));
					strName = calendar.Subject;
				}
				else if (item is MapiTask task)
				{
					strKey = ComputeHash(GetItemText(task));
					strName = task.Subject;
				}
				else if (item is MapiJournal journal)
				{
					strKey = ComputeHash(GetItemText(journal));
					strName = journal.Subject;
				}
				else
				{
					MapiContact contact = (MapiContact)item;
					strKey = ComputeHash(GetItemText(contact));
					strName = contact.NameInfo?.DisplayName;
				}

				intItems++;
				// Add returns false for a key already in the set, so three items with one key
				// count as two duplicates.
				if (!keys.Add(strKey))
				{
					intDuplicates++;
					InsertOneTimeHits(folder.Name + ": " + strName);
				}
			}

			foreach (StoreFolder subFolder in folder.SubFolders)
			{
				ScanFolder(subFolder, ref intItems, ref intDuplicates);
			}
		}

		private void InsertOneTimeHits(string strLine)
		{
			// Any failure while writing the log is ignored, so logging never stops the scan.
			try
			{
				StreamWriter swLog;
				FileStream fsLog = null;
				string strLogAppPath = this.strInstallationPath + "IndexLog.txt";
				FileInfo fi = new FileInfo(strLogAppPath);
				// The log is created on first use and otherwise opened for append, so earlier
				// lines are kept.
				if (!fi.Exists)
				{
					fsLog = fi.Create();
				}
				else
				{
					fsLog = new FileStream(strLogAppPath, FileMode.Append);
				}
				swLog = new StreamWriter(fsLog);
				swLog.WriteLine(strLine);
				swLog.Close();
			}
			catch
			{
			}
		}
	}
}
