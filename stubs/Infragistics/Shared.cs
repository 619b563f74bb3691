// Stand-in for the shared Infragistics types (Infragistics.Shared, Infragistics.Win) the designers set.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Shared
{
    public class SubObjectBase
    {
        public string ForceApplyResources { get; set; }
    }

    /// <summary>The list behind the tools, toolbars, panes, bands and columns collections the designers fill.</summary>
    public class SubObjectsCollection<T> : IEnumerable<T>
    {
        protected readonly List<T> Items = new List<T>();

        public T this[int index]
        {
            get { return Items[index]; }
        }

        public int Count { get { return Items.Count; } }

        public void Add(T item)
        {
            Items.Add(item);
        }

        public void AddRange(T[] items)
        {
            Items.AddRange(items);
        }

        public IEnumerator<T> GetEnumerator() { return Items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return Items.GetEnumerator(); }
    }
}

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }

    public enum UIElementBorderStyle { Default, None, Solid }

    public class Appearance
    {
        /// <summary>An Image, or an int index into the owner's image list.</summary>
        public object Image { get; set; }

        public Color ForeColorDisabled { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Flat }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate { None, Month, MonthAndYear }
}
