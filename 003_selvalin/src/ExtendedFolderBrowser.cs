using System.Windows.Forms;

namespace selvalin
{
    /// <summary>
    /// Folder prompt used instead of the plain FolderBrowserDialog when the licence level
    /// (DBCONN.ins) is above 1: the chosen folder comes back in SelectedPath.
    /// </summary>
    public class ExtendedFolderBrowser
    {
        public string Description = "";
        public string SelectedPath = "";

        public DialogResult ShowDialog()
        {
            using (FolderBrowserDialog db = new FolderBrowserDialog())
            {
                db.Description = Description;
                db.SelectedPath = SelectedPath;
                DialogResult result = db.ShowDialog();
                if (result == DialogResult.OK) SelectedPath = db.SelectedPath;
                return result;
            }
        }
    }
}
