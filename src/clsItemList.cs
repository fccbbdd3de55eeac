using System.Collections.Generic;
using System.Linq;

namespace ExpSuite
{
    //list of items: columns with captions, each item holds one string per column
    internal class clsItemList
    {
        public enum ItemListFlags
        {
            ifString = 0
        }

        private List<string> mszCaption = new List<string>();
        private List<string[]> mszItem = new List<string[]>();

        public void AddCol(string szCaption, ItemListFlags lFlags, string szUnit, double sMin, double sMax)
        {
            mszCaption.Add(szCaption);
        }

        public int ColCount
        {
            get { return mszCaption.Count; }
        }

        public string get_ColCaption(int lCol)
        {
            return mszCaption[lCol];
        }

        //setting the count removes items or adds empty ones
        public int ItemCount
        {
            get { return mszItem.Count; }
            set
            {
                if (value < mszItem.Count)
                    mszItem.RemoveRange(value, mszItem.Count - value);
                while (mszItem.Count < value)
                    mszItem.Add(Enumerable.Repeat("", ColCount).ToArray());
            }
        }

        public string this[int lItem, int lCol]
        {
            get { return mszItem[lItem][lCol]; }
            set { mszItem[lItem][lCol] = value; }
        }

        //a caption that no column has reads as an empty entry
        public string this[int lItem, string szCaption]
        {
            get
            {
                int lCol = mszCaption.IndexOf(szCaption);
                return lCol < 0 ? "" : mszItem[lItem][lCol];
            }
        }
    }
}
