// Stand-in for the Infragistics editors, labels, buttons and group boxes, drawn by the plain System.Windows.Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; }

        /// <summary>The value the text stands for; null when the text is empty or cannot be read.</summary>
        public virtual object Value
        {
            get { return Text == "" ? null : Text; }
            set { Text = Convert.ToString(value); }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>A text box that shows and parses a decimal amount.</summary>
    public class UltraCurrencyEditor : UltraTextEditor
    {
        public bool AlwaysInEditMode { get; set; }
        public string MaskInput { get; set; }
        public decimal MinValue { get; set; }
        public char PromptChar { get; set; }

        public UltraCurrencyEditor()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        public override object Value
        {
            get
            {
                decimal d;
                if (decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                    return d;
                return null;
            }
            set { Text = value == null || value is DBNull ? "" : Convert.ToDecimal(value).ToString("#,0.00###", CultureInfo.CurrentCulture); }
        }
    }

    /// <summary>A text box that shows and parses a short date; empty means no date.</summary>
    public class UltraDateTimeEditor : UltraTextEditor
    {
        public Infragistics.Win.UltraWinMaskedEdit.AutoFillDate AutoFillDate { get; set; }

        public DateTime DateTime
        {
            get { return Value is DateTime ? (DateTime)Value : DateTime.MinValue; }
            set { Value = value; }
        }

        public override object Value
        {
            get
            {
                DateTime d;
                if (DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
                    return d.Date;
                return null;
            }
            set { Text = value is DateTime ? ((DateTime)value).ToString("d", CultureInfo.CurrentCulture) : ""; }
        }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class UltraLabel : Label
    {
        public Appearance Appearance { get; set; }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }
}
