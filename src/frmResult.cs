/*
 * Read-only grid window that shows a clsItemList. Its columns and rows are copied from ResultList
 * once, when the form loads.
 */
using System;
using System.Windows.Forms;

namespace ExpSuite
{
    //shows a result list in a grid
    internal class frmResult : Form
    {
        public clsItemList ResultList;
        public string PostFix;
        private DataGridView grdResult = new DataGridView();

        public frmResult()
        {
            grdResult.Dock = DockStyle.Fill;
            grdResult.ReadOnly = true;
            grdResult.AllowUserToAddRows = false;
            grdResult.RowHeadersVisible = false;
            Controls.Add(grdResult);
            Width = 640;
        }

        //prepares an empty result list
        public void Init()
        {
            // Gives a fresh empty list; ResultList must be set by this or by assignment before the
            // form is shown.
            ResultList = new clsItemList();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Column captions come from the list, and every cell is copied as a string. Later
            // changes to ResultList do not reach the grid.
            for (int j = 0; j < ResultList.ColCount; j++)
                grdResult.Columns.Add("col" + j, ResultList.get_ColCaption(j));
            for (int i = 0; i < ResultList.ItemCount; i++)
            {
                string[] szRow = new string[ResultList.ColCount];
                for (int j = 0; j < szRow.Length; j++)
                    szRow[j] = ResultList[i, j];
                grdResult.Rows.Add(szRow);
            }
            base.OnLoad(e);
        }

        public void SetOptimalColWidth()
        {
            // Columns exist only after OnLoad, so calling this earlier has nothing to size.
            grdResult.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
    }
}
