// Stand-in for the client framework's bound controls (Ice.Lib.Framework Epi* controls) on the Infragistics stand-ins.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Ice.Lib.Framework
{
    public class EpiTextBox : UltraTextEditor, IEpiBoundControl, IEpiEditor
    {
        internal readonly EpiBinder Binder;

        public EpiTextBox()
        {
            Binder = new EpiBinder(this);
        }

        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }

        void IEpiBoundControl.Bind(EpiTransaction trans, EpiDataView view, string column)
        {
            Binder.Bind(this, trans, view, column);
        }

        void IEpiBoundControl.RefreshBinding()
        {
            Binder.ShowIn(this);
        }

        void IEpiEditor.CommitEdit()
        {
            OnValidating(new CancelEventArgs());
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!e.Cancel)
                Binder.WriteFrom(this);
        }
    }

    /// <summary>A text box that shows and parses a decimal amount.</summary>
    public class EpiCurrencyEditor : EpiTextBox
    {
        public bool AlwaysInEditMode { get; set; }
        public string MaskInput { get; set; }
        public decimal MinValue { get; set; }
        public char PromptChar { get; set; }

        public EpiCurrencyEditor()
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
    public class EpiDateTimeEditor : EpiTextBox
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

    public class EpiCheckBox : UltraCheckEditor, IEpiBoundControl
    {
        internal readonly EpiBinder Binder;

        public EpiCheckBox()
        {
            Binder = new EpiBinder(this);
        }

        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        void IEpiBoundControl.Bind(EpiTransaction trans, EpiDataView view, string column)
        {
            Binder.Bind(this, trans, view, column);
        }

        void IEpiBoundControl.RefreshBinding()
        {
            Binder.Refresh(delegate
            {
                Checked = Equals(Binder.Value, true);
                Enabled = !Binder.ReadOnly;
            });
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (!Binder.Refreshing)
                Binder.Write(Checked);
        }
    }

    /// <summary>A button; bound to a binding it is disabled while that binding is read-only and reports its clicks to the transaction.</summary>
    public class EpiButton : UltraButton, IEpiBoundControl
    {
        internal readonly EpiBinder Binder;

        public EpiButton()
        {
            Binder = new EpiBinder(this);
        }

        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }

        void IEpiBoundControl.Bind(EpiTransaction trans, EpiDataView view, string column)
        {
            Binder.Bind(this, trans, view, column);
        }

        void IEpiBoundControl.RefreshBinding()
        {
            Enabled = !Binder.ReadOnly;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Binder.Trans != null)
                Binder.Trans.ButtonClicked(EpiBinding);
        }
    }

    public class EpiLabel : UltraLabel
    {
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : UltraGroupBox
    {
        public string EpiGuid { get; set; }
    }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }
}
