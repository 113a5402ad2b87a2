using System;
using System.Windows.Forms;
using System.IO;
using PSTConverterWizard;

namespace PSTConverterWizard
{
	public partial class MainWindow : Form
	{
		// The program's folder, ending with a directory separator.
		private string strInstallationPath;

		public MainWindow()
		{
			InitializeComponent();
			this.strInstallationPath = AppDomain.CurrentDomain.BaseDirectory;
		}

		private void InsertOneTimeHits(string strLine)
		{
			// Any failure drops the line without notice.
			try
			{
				StreamWriter swLog;
				FileStream fsLog = null;
				// Plain concatenation, so strInstallationPath must end with a directory separator,
				// or the file name merges with the folder name.
				string strLogAppPath = this.strInstallationPath + "IndexLog.txt";
				FileInfo fi = new FileInfo(strLogAppPath);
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
				// Closing the writer flushes the buffered line and also closes fsLog.
				swLog.Close();
			}
			catch
			{
			}
		}
	}
}
