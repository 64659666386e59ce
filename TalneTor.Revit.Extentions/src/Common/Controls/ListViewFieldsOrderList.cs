/*
 * Keeps per-row ordering state for ListView fields, translates three property group names for
 * non-English interfaces, and sorts rows back by their default index.
 */
using System;

using System.Windows.Forms;

using System.Collections;

using System.Collections.Generic;



namespace TalneTor.Revit.Extentions.Common.Controls

{





    /// <summary>
    /// Pairs a ListView row with its current and default positions and its checked state.
    /// </summary>
    public class ListViewFieldsOrderListClass

    {

        public ListViewItem clone; // ссылка на элемент записи в листвиеве



        public int currentIndex; // текущий индекс



        public int defaultIndex; // индекс по умолчанию



        public bool check; // чекнут ли



        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)

        {

            this.clone = clone;

            this.currentIndex = currentIndex;

            this.defaultIndex = defaultIndex;

            this.check = check;

        }

    }





    public class ListViewFieldsTranslation

    {

        public static string TranslateGroupField(string value)

        {



            // In English every name is returned as given.
            if (Ac.Mui.Localization.Language == "en")

            {

                return value;

            }





            // Only exact, case-sensitive matches are translated; each maps to a localization key
            // plus an English default text, and unknown names pass through unchanged.
            if (value == "Identity Data")

            {

                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");

            }

            else if (value == "Other")

            {

                return Ac.Mui.Localization.GetString("labelOther", "Other.");

            }

            else if (value == "Graphics")

            {

                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");

            }

            else

            {

                return value;

            }

        }

    }





    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>

    {

        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)

        {



            // Ascending order: defaults 3 and 1 compare as positive, so the row with 1 sorts
            // first; equal defaults give zero.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);



        }

    }



}
