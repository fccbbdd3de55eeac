/*
 * UI tests that drive the main window through its menu items and check what the user gets.
 * WriteList and Open build a temporary item list and load it the way the program does. Answer and
 * MsgText deal with the modal dialogs and message boxes that the menu commands open. The commands
 * would otherwise block the test. They look through the open forms for one with a given private
 * field and read or act on it there.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ExpSuite
{
    public class JobTests
    {
        //writes an item list file with the usual captions
        private static string WriteList(params string[] szItems)
        {
            string szFile = Path.GetTempFileName();
            // The header row gives the seven captions. Each argument becomes one data line, and an
            // empty argument becomes a blank line.
            File.WriteAllLines(szFile, new[] { "ITEM,PULSE NR,PULSE PERIOD,ITD,ITD TYPE,RESPONSE,CORRECT" }.Concat(szItems));
            return szFile;
        }

        //writes an item list file, loads it as the program does and opens the main window
        private static frmFitt4Fun Open(params string[] szItems)
        {
            FWintern.LoadItemList(WriteList(szItems));
            frmFitt4Fun frm = new frmFitt4Fun();
            frm.Show();
            return frm;
        }

        //runs the action and answers the modal form that it opens and that has the private field szField
        private static void Answer(string szField, Action<Form, object> answer, Action act)
        {
            // A WinForms timer is used because a modal dialog runs its own message loop, so Tick
            // still fires while act is blocked inside ShowDialog. Every 50 ms it checks each open
            // form for the field and handles the first form that has it.
            System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer { Interval = 50 };
            tmr.Tick += (s, e) =>
            {
                foreach (Form frm in Application.OpenForms)
                {
                    FieldInfo fld = frm.GetType().GetField(szField, BindingFlags.NonPublic | BindingFlags.Instance);
                    if (fld == null) continue;
                    tmr.Stop();
                    answer(frm, fld.GetValue(frm));
                    return;
                }
            };
            tmr.Start();
            act();
            // Stops the timer even if no matching form ever appeared, so it cannot fire during
            // later tests.
            tmr.Stop();
        }

        //runs the action and returns the text of the message box it opens, closing that box
        private static string MsgText(Action act)
        {
            string szText = null;
            // Closing the box lets the blocked act call return, and only then does MsgText return
            // the text it captured.
            Answer("msgbox_text", (frm, value) => { szText = (string)value; frm.Close(); }, act);
            return szText;
        }

        [Fact]
        public void Start_OpensMainWindowWithItsMenu()
        {
            frmFitt4Fun frm = new frmFitt4Fun();
            frm.Show();
            Assert.True(frm.Visible);
            Assert.Equal(new[] { "&File", "&Results", "&Help" }, frm.MainMenu1.Items.Cast<ToolStripItem>().Select(mnu => mnu.Text));
            frm.Close();
        }

        [Fact]
        public void OpenItemList_KeepsEmptyFieldsAndReplacesTheOldList()
        {
            frmFitt4Fun frm = Open("3,4,2.5,0.1,WAV,1,1");
            string szFile = WriteList("1,4,2.5,0.1,WAV,0,1", "", "2,8,1.25,0.2,ENV,,0");
            Answer("owner", (dlg, value) =>
            {
                // Reads the dialog's private file-name box and open button through reflection,
                // then types the path and clicks, as a user would.
                FieldInfo[] fld = new[] { "fileNameComboBox", "openSaveButton" }.Select(szName => typeof(FileDialog).GetField(szName, BindingFlags.NonPublic | BindingFlags.Instance)).ToArray();
                ((ComboBox)fld[0].GetValue(value)).Text = szFile;
                ((Button)fld[1].GetValue(value)).PerformClick();
            }, () => frm.mnuOpen.PerformClick());
            // Three lines were written but the blank one is not counted, and the earlier one-item
            // list is gone.
            Assert.Equal(2, FWintern.ItemList.ItemCount);
            Assert.Equal("PULSE PERIOD", FWintern.ItemList.get_ColCaption(2));
            Assert.Equal("ENV", FWintern.ItemList[1, "ITD TYPE"]);
            // An empty field is kept as an empty string, not dropped.
            Assert.Equal("", FWintern.ItemList[1, "RESPONSE"]);
            frm.Close();
        }

        [Fact]
        public void PercentageCorrect_TablesEachCategoryWhateverTheLocale()
        {
            CultureInfo ciOld = Thread.CurrentThread.CurrentCulture;
            // A comma-decimal culture checks that the numbers still appear as '2.5' and '66.7' and
            // not with commas.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                frmFitt4Fun frm = Open("1,4,2.5,0.1,WAV,0,1", "2,4,2.5,0.1,WAV,1,0", "3,4,2.5,0.1,WAV,0,1",
                    "4,4,2.5,0.1,wav,0,1", "5,4,2.5,0.2,WAV,0,0", "6,8,2.5,0.1,WAV,0,1", "7,4,1.25,0.1,WAV,0,1", "8,4,2.5,0.1,WAV,0,", "9,0,0,0,,0,1");
                frm.mnuPercentCorrect.PerformClick();
                frmResult frmRes = Application.OpenForms.OfType<frmResult>().Single();
                clsItemList list = frmRes.ResultList;
                Assert.Equal("% Correct", list.get_ColCaption(7));
                Assert.Equal(6, list.ItemCount);
                // Items 1, 2 and 3 share one category: 3 items, 2 correct, 66.7%. Item 8 has an
                // empty Correct field and is not counted, otherwise the count would be 4.
                Assert.Equal(new[] { "1", "4", "2.5", "0.1", "WAV", "3", "2", "66.7" }, Enumerable.Range(0, 8).Select(j => list[0, j]));
                // Lower-case 'wav' makes its own category, so the match is case-sensitive: 1 item,
                // 1 correct, 100.0%.
                Assert.Equal(new[] { "wav", "1", "1", "100.0" }, Enumerable.Range(4, 4).Select(j => list[1, j]));
                Assert.Equal(new[] { "0.2", "0.0" }, new[] { list[2, 3], list[2, 7] });
                // The sixth row is item 9. The fields 0 and empty are kept as given.
                Assert.Equal(new[] { "0", "", "1" }, new[] { list[5, 1], list[5, 4], list[5, 5] });
                frmRes.Close();
                frm.Close();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = ciOld;
            }
        }

        [Fact]
        public void ResponseDistribution_CountsResponsesZeroToTwo()
        {
            frmFitt4Fun frm = Open("1,4,2.5,0.1,WAV,0,1", "2,4,2.5,0.1,WAV,1,0", "3,4,2.5,0.1,WAV,0,1",
                "4,8,1.25,0.2,ENV,2,1", "5,8,1.25,0.2,ENV,,1", "6,8,1.25,0.2,ENV,3,1", "7,8,1.25,0.2,ENV,1,1");
            string szText = MsgText(() => frm.mnuDistribution.PerformClick());
            // Valid responses are 0 (items 1, 3), 1 (items 2, 7) and 2 (item 4), giving 2/5 = 40%,
            // 40% and 20%. The empty response and the 3 are left out.
            Assert.Equal("Left/First:   \t2 items\t40.0%\r\nRight/Second:\t2 items\t40.0%\r\nThird:       \t1 items\t20.0%", szText);
            frm.Close();
        }

        [Fact]
        public void Shortcuts_ListsTheKeysOfTheMenu()
        {
            frmFitt4Fun frm = Open();
            string szText = MsgText(() => frm.mnuShortcuts.PerformClick());
            // Each line ends in CR LF, including the last, and the '&' is removed from the
            // captions.
            Assert.Equal("Ctrl+O\tOpen Item List...\r\nCtrl+P\tPercentage Correct\r\nCtrl+D\tResponse Distribution\r\nF1\tShortcuts\r\n", szText);
            frm.Close();
        }

        [Fact]
        public void ErrorPaths_ShowResultsOwnMessages()
        {
            frmFitt4Fun frm = Open("1,4,2.5,0.1,WAV,,", "2,4,2.5,0.1,WAV,3,");
            int lOpen = Application.OpenForms.Count;
            Assert.Equal("There is no item with a valid 'Correct' entry.", MsgText(() => frm.mnuPercentCorrect.PerformClick()));
            // No result window opens when no item has a usable Correct entry.
            Assert.Equal(lOpen, Application.OpenForms.Count);
            Assert.Equal("Any valid response couldn't be found!", MsgText(() => frm.mnuDistribution.PerformClick()));
            int lIndex = 2;
            // An index with no command behind it shows a message instead of a window.
            Assert.Equal("Execute #2 not provided", MsgText(() => Result.Execute(ref lIndex)));
            frm.Close();
        }
    }
}
