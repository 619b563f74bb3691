// Stand-in for the Infragistics text editor, check box, label, button and group box, drawn by the plain System.Windows.Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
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
