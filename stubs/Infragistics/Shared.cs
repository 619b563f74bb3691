// Stand-in for the shared Infragistics types (Infragistics.Shared, Infragistics.Win) the designers set.
using System.Drawing;

namespace Infragistics.Shared
{
    public class SubObjectBase
    {
        public string ForceApplyResources { get; set; }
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
