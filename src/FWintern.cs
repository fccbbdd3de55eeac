using System.IO;
using System.Linq;

namespace ExpSuite
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule()]
    internal sealed class FWintern
    {
        //item list of the experiment
        public static clsItemList ItemList = new clsItemList();

        //loads an item list from a text file: the first line holds the captions,
        //each further line one item, fields separated by commas
        public static void LoadItemList(string szFile)
        {
            string[] szLines = File.ReadAllLines(szFile).Where(szLine => szLine.Trim() != "").ToArray();
            clsItemList list = new clsItemList();
            foreach (string szCaption in szLines[0].Split(','))
                list.AddCol(szCaption, clsItemList.ItemListFlags.ifString, "", 0d, 0d);
            list.ItemCount = szLines.Length - 1;
            for (int i = 0; i < list.ItemCount; i++)
            {
                string[] szFields = szLines[i + 1].Split(',');
                for (int j = 0; j < System.Math.Min(szFields.Length, list.ColCount); j++)
                    list[i, j] = szFields[j];
            }
            ItemList = list;
        }
    }
}
