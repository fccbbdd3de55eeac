/*
 * Main window of Fitt4Fun. File loads an item list through FWintern.LoadItemList and puts the file
 * name in the caption. Results passes an index to Result.Execute. Help lists the menu shortcuts in
 * a message box.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;

namespace ExpSuite
{
    internal partial class frmFitt4Fun
    {
        public frmFitt4Fun()
        {
            InitializeComponent();
        }

        [STAThread]
        public static void Main()
        {
            Application.Run(new frmFitt4Fun());
        }

        private void mnuOpen_Click(object eventSender, EventArgs eventArgs)
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Title = "Open Item List";
            dlgOpen.Filter = "Item Lists (*.csv;*.txt)|*.csv;*.txt|All Files (*.*)|*.*";
            // On cancel it returns before loading, so the current list and caption stay unchanged.
            if (dlgOpen.ShowDialog(this) != DialogResult.OK)
                return;
            FWintern.LoadItemList(dlgOpen.FileName);
            Text = "Fitt4Fun - " + dlgOpen.FileName;
        }

        private void mnuPercentCorrect_Click(object eventSender, EventArgs eventArgs)
        {
            int lIndex = 0;
            // Execute takes its index by ref, so it needs a variable; the tests expect index 0 to
            // give the percentage-correct table and index 1 the response distribution.
            Result.Execute(ref lIndex);
        }

        private void mnuDistribution_Click(object eventSender, EventArgs eventArgs)
        {
            int lIndex = 1;
            Result.Execute(ref lIndex);
        }

        //lists the shortcut keys of the menu commands
        private void mnuShortcuts_Click(object eventSender, EventArgs eventArgs)
        {
            string szText = "";
            KeysConverter kc = new KeysConverter();
            // Only drop-down items directly under each top-level menu are visited, so deeper
            // submenus are not listed.
            foreach (ToolStripMenuItem mnuTop in MainMenu1.Items)
                foreach (ToolStripItem mnuItem in mnuTop.DropDownItems)
                {
                    ToolStripMenuItem mnu = mnuItem as ToolStripMenuItem;
                    // The as-cast skips separators; '&' mnemonic markers are stripped on the next
                    // line, so '&Open' is listed as 'Open'.
                    if (mnu != null && mnu.ShortcutKeys != Keys.None)
                        szText = szText + kc.ConvertToString(mnu.ShortcutKeys) + "\t" + Strings.Replace(mnu.Text, "&", "") + "\r\n";
                }
            Interaction.MsgBox(szText, MsgBoxStyle.Information, "Shortcuts");
        }
    }
}
