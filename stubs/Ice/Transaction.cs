// Stand-in for the client framework's transaction (Ice.Lib.Framework.EpiTransaction): views, status text, notification, confirmations.
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinStatusBar;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent { NotSpecified, AfterTransaction, Cancel, Clear, Closing, Delete, NewListMode, Refresh, Undo }

    public delegate object ContextClicked(object sender, object currentValue);

    /// <summary>Thrown by a handler to reject a value or a row change; the framework shows nothing for it.</summary>
    public class UIException : Exception
    {
        public UIException() { }
    }

    public sealed class StatusDisposer : IDisposable
    {
        readonly EpiTransaction trans;

        internal StatusDisposer(EpiTransaction trans)
        {
            this.trans = trans;
        }

        public void Dispose()
        {
            trans.PopStatus();
        }
    }

    /// <summary>Base of the client adapters; the framework creates one by name for a search.</summary>
    public class EpiBaseAdapter
    {
        protected readonly object oTrans;

        public EpiBaseAdapter(object trans)
        {
            oTrans = trans;
        }

        public EpiSearchBase PrimarySearchForm { get; set; }

        public virtual bool BOConnect()
        {
            return true;
        }

        /// <summary>The rows a search over this adapter lists.</summary>
        protected internal virtual System.Data.DataTable GetSearchRows()
        {
            return null;
        }
    }

    internal class ContextHandler
    {
        public string Binding;
        public string Caption;
        public ContextClicked Handler;
    }

    public class EpiTransaction : IEpiTransaction, IDisposable
    {
        public enum NotifyType { Initialize, AddRow }

        readonly List<KeyValuePair<string, EpiDataView>> views = new List<KeyValuePair<string, EpiDataView>>();
        readonly Stack<string> status = new Stack<string>();
        internal readonly List<ContextHandler> ContextHandlers = new List<ContextHandler>();
        internal bool TreeSuppressed;

        public EpiTransaction()
        {
        }

        public EpiTransaction(object sender)
        {
        }

        public string Name { get; set; }
        public EpiBaseAdapter PrimaryAdapter { get; set; }
        public UltraStatusPanel StatusPanel { get; set; }
        public bool ViewChangeAsRowChange { get; set; }

        /// <summary>True when the user chose to discard changes in a save prompt; this host never prompts.</summary>
        public bool DialogReject { get; set; }

        /// <summary>The view the user last worked in; the first view added until then.</summary>
        public EpiDataView LastView { get; set; }

        public virtual void TransactionLoad()
        {
        }

        public void Add(string name, EpiDataView view)
        {
            views.Add(new KeyValuePair<string, EpiDataView>(name, view));
            view.Trans = this;
            if (LastView == null)
                LastView = view;
        }

        internal EpiDataView FindView(string name)
        {
            return views.Where(v => v.Key == name).Select(v => v.Value).FirstOrDefault();
        }

        // The host does not ask: its "do not ask again" setting is on.
        public bool ConfirmAddNew(bool ask) { return true; }
        public bool ConfirmUndo(bool ask) { return true; }
        public bool ConfirmUpdate(bool ask) { return true; }
        public bool ConfirmDelete(bool ask) { return true; }

        /// <summary>Tells the host which action runs; this host acts the same in every one.</summary>
        public void SetCurrentEvent(TransactionEvent e)
        {
        }

        public void PushStatusText(string text, bool showProgress)
        {
            status.Push(text);
            ShowStatus();
        }

        public void PopStatus()
        {
            if (status.Count > 0)
                status.Pop();
            ShowStatus();
        }

        public StatusDisposer PushDisposableStatusText(string text, bool showProgress)
        {
            PushStatusText(text, showProgress);
            return new StatusDisposer(this);
        }

        void ShowStatus()
        {
            if (StatusPanel != null)
                StatusPanel.Text = status.Count > 0 ? status.Peek() : "";
        }

        /// <summary>Notifies every view at its current row.</summary>
        public void NotifyAll()
        {
            foreach (var v in views.ToList())
                v.Value.Notify(new EpiNotifyArgs(this, v.Value.Row, NotifyType.Initialize));
        }

        /// <summary>Notifies every view; the given view, freshly loaded, moves onto a row when it is not on one.</summary>
        public void NotifyAll(NotifyType type, EpiDataView view)
        {
            view.Notify(new EpiNotifyArgs(this, view.RowOrFirst, type));
            foreach (var v in views.ToList().Where(v => v.Value != view))
                v.Value.Notify(new EpiNotifyArgs(this, v.Value.Row, type));
        }

        public void NotifyAllExceptTree()
        {
            TreeSuppressed = true;
            try
            {
                NotifyAll();
            }
            finally
            {
                TreeSuppressed = false;
            }
        }

        /// <summary>Adds caption to the right-click menu of the controls bound to binding.</summary>
        public void RegisterContextHandler(string binding, string caption, ContextClicked handler, string kind)
        {
            ContextHandlers.Add(new ContextHandler { Binding = binding, Caption = caption, Handler = handler });
        }

        protected virtual void OnButtonClick(string epiBinding)
        {
        }

        internal void ButtonClicked(string epiBinding)
        {
            OnButtonClick(epiBinding);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing)
        {
        }
    }
}
