/*
 * Summarises the rows of FWintern.ItemList in one of two ways, chosen by Execute. One is a message
 * box counting how often responses 0, 1 and 2 occur. The other is a frmResult table that groups
 * rows by pulse number, pulse period, ITD and ITD type and shows the share of correct answers in
 * each group. Both read the shared item list by column name and skip rows whose relevant column is
 * empty. Percentages are formatted with one decimal and every comma is replaced by a dot, so the
 * output looks the same under any locale.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility.VB6;
using System;
using System.Windows.Forms;

namespace ExpSuite {
    //Result
    //each module should have its own Execute subroutine
    [Microsoft.VisualBasic.CompilerServices.StandardModule()]
    internal sealed class Result {
        /// <summary>
        /// One distinct stimulus condition; while grouping, lCorrect holds the running sum of
        /// CORRECT values of all merged rows and lNr the number of rows merged into it.
        /// </summary>
        private struct Item
        {
            public int lPulseNr;
            public double sPP;
            public double sITD;
            public string szType;
            public int lCorrect;
            public int lNr;
        }

        //executes given Module
        //lIndex is the index to a given execute value
        public static void Execute(ref int lIndex)
        {
            // Index 0 shows the correct-percentage table and 1 the response distribution; any
            // other index only shows an error box and changes nothing.
            switch (lIndex)
            {
                case 0:
                    ShowCorrectPercentage();
                    break;
                case 1:
                    ResponseDistribution();
                    break;
                default:
                    Interaction.MsgBox("Execute #" + Proc.TStr(lIndex) + " not provided", MsgBoxStyle.Critical, "Result: Execute");
                    break;
            }
        }

        private static void ResponseDistribution()
        {
            int lNrOfResponses = 0;
            int[] lResponse = new int[3];
            //we will go through all entries and look for the correct
            int i;
            int lResp;

            for (i = 0; i <= (FWintern.ItemList.ItemCount - 1); i++)
            {
                //is there a correct entry ?
                if (FWintern.ItemList[i, "RESPONSE"] != "")
                {
                    lResp = Conversions.ToInteger(FWintern.ItemList[i, "RESPONSE"]);

                    // Only responses 0, 1 and 2 fit in lResponse; other values are left out of
                    // both the counts and lNrOfResponses, so the three percentages sum to about
                    // 100.
                    if ((lResp > -1) & (lResp < 3))
                    {
                        lResponse[lResp] = lResponse[lResp] + 1;
                        lNrOfResponses = lNrOfResponses + 1;
                    }

                }
            }

            // Guards the percentage division below against a zero total when no row has a usable
            // response.
            if (lNrOfResponses < 1)
            {
                Interaction.MsgBox("Any valid response couldn't be found!", MsgBoxStyle.OkOnly);
            }
            else
            {
                // Each share is count / total * 100 in double; for example, 3 of 8 valid responses
                // gives 37.5%.
                Interaction.MsgBox("Left/First:   \t" + Proc.TStr(lResponse[0]) + " items\t" + Strings.Replace(Support.Format((double)lResponse[0] / lNrOfResponses * 100, "0.0"), ",", ".", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "%" + "\r\nRight/Second:\t" + Proc.TStr(lResponse[1]) + " items\t" + Strings.Replace(Support.Format((double)lResponse[1] / lNrOfResponses * 100, "0.0"), ",", ".", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "%" + "\r\nThird:       \t" + Proc.TStr(lResponse[2]) + " items\t" + Strings.Replace(Support.Format((double)lResponse[2] / lNrOfResponses * 100, "0.0"), ",", ".", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "%", MsgBoxStyle.OkOnly, "Distribution of Responses");
            }
        }

        private static void ShowCorrectPercentage()
        {
            // The form is created before the empty check, so an empty list returns without
            // initialising or showing it.
            frmResult frmRes = new frmResult();

            if ((FWintern.ItemList.ItemCount == 0))
                return;
            frmRes.Init();

            int LNrFound;
            Item[] Item;
            Item CurItem = new Item();
            int i;
            int j = 0;
            int Found;

            //number of different input (pp, itd, type, pulse nr
            LNrFound = 0;
            // Sized to the row count because each row can start at most one group; it is trimmed
            // to LNrFound once grouping ends.
            Item = new Item[FWintern.ItemList.ItemCount];


            for (i = 0; i <= (FWintern.ItemList.ItemCount - 1); i++)
            {

                CurItem.lPulseNr = Conversions.ToInteger(FWintern.ItemList[i, "PULSE NR"]);
                CurItem.sPP = Conversion.Val(FWintern.ItemList[i, "PULSE PERIOD"]);
                CurItem.sITD = Conversion.Val(FWintern.ItemList[i, "ITD"]);
                CurItem.szType = FWintern.ItemList[i, "ITD TYPE"];

                // Rows with an empty CORRECT entry are read but neither added to a group nor
                // counted.
                if (FWintern.ItemList[i, "CORRECT"] != "")
                {
                    CurItem.lCorrect = Conversions.ToInteger(FWintern.ItemList[i, "CORRECT"]);
                    Found = 0;

                    //ist es im Feld?
                    if (LNrFound > 0)
                    {
                        // Linear search over the groups found so far; on a match the loop breaks
                        // before j is incremented, so j keeps the matching index that the else
                        // branch below updates.
                        for (j = 0; j <= LNrFound - 1; j++)
                        {
                            // ITD and pulse period are compared as exact doubles, so two rows only
                            // merge when Val parses them to the same value.
                            if ((Item[j].lPulseNr == CurItem.lPulseNr) && (Item[j].sITD == CurItem.sITD) && (Item[j].sPP == CurItem.sPP) && (Operators.CompareString(Item[j].szType, CurItem.szType, false) == 0))
                            {
                                Found = 1;
                            }

                            if (Found != 0)
                            {
                                break;
                            }
                        }
                    }
                    else
                        Found = 0;

                    if (Found == 0)
                    {
                        //only initialise and increase the LNrFound if the
                        //new content is not already found
                        Item[LNrFound].lPulseNr = CurItem.lPulseNr;
                        Item[LNrFound].sITD = CurItem.sITD;
                        Item[LNrFound].sPP = CurItem.sPP;
                        Item[LNrFound].szType = CurItem.szType;
                        Item[LNrFound].lCorrect = CurItem.lCorrect;
                        //number of date of this kind
                        Item[LNrFound].lNr = 1;
                        //we add a new pulse category
                        LNrFound = LNrFound + 1;
                    }
                    else
                    {
                        //sum so far
                        Item[j].lCorrect = Item[j].lCorrect + CurItem.lCorrect;
                        //increase number
                        Item[j].lNr = Item[j].lNr + 1;
                    }
                }
            }


            if ((LNrFound == 0))
            {
                Interaction.MsgBox("There is no item with a valid 'Correct' entry.", MsgBoxStyle.Critical);
            }
            else
            {
                // Trims the array to the filled groups so the table gets exactly LNrFound rows.
                Item = (Item[])Utils.CopyArray(Item, new Item[LNrFound]);
                clsItemList list = frmRes.ResultList;

                // Header captions come from the item list's first five columns; column 0 then gets
                // a running number from 1 to LNrFound and columns 1 to 4 get the grouping keys.
                for (i = 0; i <= 4; i++)
                    list.AddCol(FWintern.ItemList.get_ColCaption(i), clsItemList.ItemListFlags.ifString, "", 0d, 0d);
                list.AddCol("# of Items", clsItemList.ItemListFlags.ifString, "", 0d, 0d);
                list.AddCol("# of Correct", clsItemList.ItemListFlags.ifString, "", 0d, 0d);
                list.AddCol("% Correct", clsItemList.ItemListFlags.ifString, "", 0d, 0d);
                //Now let's fill the result list
                list.ItemCount = LNrFound;
                for (i = 0; i <= LNrFound - 1; i++)
                {
                    list[i, 0] = Proc.TStr(i + 1);
                    list[i, 1] = Proc.TStr(Item[i].lPulseNr);
                    list[i, 2] = Proc.TStr(Item[i].sPP);
                    list[i, 3] = Proc.TStr(Item[i].sITD);
                    list[i, 4] = Item[i].szType;
                    list[i, 5] = Proc.TStr(Item[i].lNr);
                    list[i, 6] = Proc.TStr(Item[i].lCorrect);
                    // The float cast avoids integer division; for example, 3 correct in 4 rows
                    // gives 75.0.
                    list[i, 7] = Strings.Replace(Support.Format(Item[i].lCorrect / (float)Item[i].lNr * 100, "0.0"), ",", ".", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                }
                frmRes.Text = "Percentage Correct";
                frmRes.PostFix = "correct";
                frmRes.Show();
                // Column widths are fitted only after every row is filled and the form is shown.
                frmRes.SetOptimalColWidth();
            }
        }
    }
}
