/*
 * Sorts HusenData items by one of their public properties, chosen by name through reflection, in
 * ascending or descending order. Setting Target maps image and display columns onto the property
 * that holds their underlying value. Names that match no property fall back to Key. Compare reads
 * the target property from both items and defers to the first value's IComparable.
 */
namespace BrireNo.classes
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    internal class HusenDataComparer : Comparer<HusenData>
    {
        // メンバ変数
        private string target = "Key";
        private bool sortOrder = true;

        public bool SortOrder
        {
            get { return this.sortOrder; }
            set { this.sortOrder = value; }
        }

        public string Target
        {
            get { return this.target; }
            set
            {
                // 存在チェック
                foreach (PropertyInfo propertyInfo in typeof(HusenData).GetProperties())
                {
                    // Only a name equal to a property's name is accepted. For example, "StarImage"
                    // is stored as "Star", so that column sorts by the star value rather than by
                    // the image.
                    if (propertyInfo.Name.CompareTo(value) == 0)
                    {
                        this.target = value;

                        // 画像表示列は元の値でソート
                        if (value.Equals("HusenOpenImage"))
                        {
                            this.target = "HusenOpen";
                        }

                        // 画像表示列は元の値でソート
                        if (value.Equals("StarImage"))
                        {
                            this.target = "Star";
                        }

                        // Disp系はソートキーで
                        if (value.Equals("GoogleSyncImage"))
                        {
                            this.target = "GoogleCalenderUri";
                        }

                        // ソートキー系を変換
                        if (value.Equals("FullParentKeyString"))
                        {
                            this.target = "FullParentSortKey";
                        }

                        return;
                    }
                }

                // なければキーでソート
                this.target = "Key";
            }
        }

        public override int Compare(HusenData x, HusenData y)
        {
            // 該当フィールドを比較
            PropertyInfo propertyInfoX = x.GetType().GetProperty(this.target);
            PropertyInfo propertyInfoY = y.GetType().GetProperty(this.target);
            // An item lacking the property sorts after one that has it. If only x lacks it, the
            // result is 1 - 0 = 1, and if both lack it, the result is 0. SortOrder does not change
            // this ordering.
            if (propertyInfoX == null || propertyInfoY == null)
            {
                return (propertyInfoX != null ? 0 : 1) - (propertyInfoY != null ? 0 : 1);
            }

            object valueX = propertyInfoX.GetValue(x, null);
            object valueY = propertyInfoY.GetValue(y, null);
            IComparable comparableX = valueX as IComparable;
            // A null sorts before a value, as CompareTo(null) has it. Two nulls, or values that are
            // not IComparable, count as equal, so the sort direction has no effect on them.
            if (comparableX != null)
            {
                // When SortOrder is false the sign flips, so an ascending negative result becomes
                // positive and the order is descending.
                return comparableX.CompareTo(valueY) * (this.sortOrder ? 1 : -1);
            }
            if (valueX == null && valueY is IComparable)
            {
                return -1 * (this.sortOrder ? 1 : -1);
            }

            return 0;
        }
    }
}
