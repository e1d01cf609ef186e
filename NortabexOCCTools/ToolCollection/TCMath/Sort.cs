using System;
using System.Collections.Generic;

namespace Nortabex.ToolCollection.TCMath
{
    /// <summary>
    /// Sorts a list of keys in place and permutes every slave list in step with it.
    /// </summary>
    public class Sort
    {
        /// <summary>
        /// Sort direction; UP is the older name of Ascending.
        /// </summary>
        public enum SortingOrder
        {
            Ascending = 0,
            UP = Ascending
        }

        public Sort(List<double> datas) : this(datas, SortingOrder.Ascending)
        {
        }

        public Sort(List<double> datas, SortingOrder order)
        {
            SortedDatas = datas;
            Order = order;
            SlaveDatas = new List<List<object>>();
        }

        public SortingOrder Order { get; set; }

        /// <summary>
        /// The key list given to the constructor, sorted by QuickSort.
        /// </summary>
        public List<double> SortedDatas { get; }

        /// <summary>
        /// Lists with one entry per key; each is reordered together with the keys.
        /// </summary>
        public List<List<object>> SlaveDatas { get; set; }

        public List<List<object>> SortedSlaveDatas
        {
            get { return SlaveDatas; }
        }

        /// <summary>
        /// Sorts the keys ascending in place; equal keys keep their order, and every slave list
        /// gets the same permutation.
        /// </summary>
        public void QuickSort()
        {
            List<double> keys = SortedDatas;
            int[] index = new int[keys.Count];
            for (int i = 0; i < index.Length; i++)
            {
                index[i] = i;
            }
            Array.Sort(index, (a, b) =>
            {
                int byKey = keys[a].CompareTo(keys[b]);
                return byKey != 0 ? byKey : a.CompareTo(b);
            });

            Permute(keys, index);
            foreach (List<object> slave in SlaveDatas)
            {
                Permute(slave, index);
            }
        }

        /// <summary>
        /// Position of value in the sorted keys, counted from one: that of the first key not below
        /// value; the insertion position when value is absent.
        /// </summary>
        public int GetPositionOfValueInList(double value)
        {
            return GetPositionOfValueInList(value, 0);
        }

        /// <summary>
        /// Like GetPositionOfValueInList(value), with keys within tolerance counting as equal.
        /// </summary>
        public int GetPositionOfValueInList(double value, double tolerance)
        {
            int i = 0;
            while (i < SortedDatas.Count && SortedDatas[i] < value - tolerance)
            {
                i++;
            }
            return i + 1;
        }

        private static void Permute<T>(List<T> list, int[] index)
        {
            T[] copy = list.ToArray();
            for (int i = 0; i < index.Length; i++)
            {
                list[i] = copy[index[i]];
            }
        }
    }
}
