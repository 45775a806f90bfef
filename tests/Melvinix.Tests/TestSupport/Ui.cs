// Test helper for driving WinForms windows: one UI thread for all tests (Run), modal dialogs read and
// answered while an action runs (Answer / Handle), buttons, menu items and grid cells clicked by what a
// user sees (Click, ClickCell), forms and controls found (Find, All), events pumped (Pump).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Preview;

namespace Melvinix.Tests
{
    public static class Ui
    {
        static Control invoker;
        static Thread thread;
        static readonly List<Exception> errors = new List<Exception>();

        static void Start()
        {
            if (invoker != null) return;
            var ready = new ManualResetEventSlim();
            thread = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => { lock (errors) errors.Add(e.Exception); };
                invoker = new Control();
                invoker.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true, Name = "UI" };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
        }

        /// <summary>Runs the action on the UI thread and rethrows what it (or an event handler run meanwhile) threw.</summary>
        public static void Run(Action act)
        {
            Start();
            if (Thread.CurrentThread == thread) { act(); return; }
            Exception error = null;
            invoker.Invoke((MethodInvoker)(() =>
            {
                lock (errors) errors.Clear();
                try { act(); } catch (Exception ex) { error = ex; }
                lock (errors) if (error == null && errors.Count > 0) error = errors[0];
            }));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Run<T>(Func<T> f)
        {
            T result = default(T);
            Run(() => { result = f(); });
            return result;
        }

        /// <summary>
        /// Runs the action; the modal dialogs it opens (message boxes, previews, other windows) are read and
        /// answered in turn by pressing the button with the given result (Cancel, or the only button, when
        /// the answers run out). Returns what each showed: a message box's text, a preview's lines, else the title.
        /// </summary>
        public static List<string> Answer(Action act, params DialogResult[] answers)
        {
            int next = 0;
            return Handle(act, f => Press(f, next < answers.Length ? answers[next++] : DialogResult.Cancel));
        }

        /// <summary>As Answer, but each modal dialog is handed to the next handler (the last one serves the rest).</summary>
        public static List<string> Handle(Action act, params Action<Form>[] handlers)
        {
            var texts = new List<string>();
            var handled = new HashSet<Form>();
            Run(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 40 };
                timer.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                    if (f == null || !handled.Add(f)) return;
                    texts.Add(f is XtraMessageBoxForm box ? box.MessageText
                        : f is PrintPreviewFormEx p ? string.Join("\n", p.Lines) : f.Text);
                    handlers[Math.Min(texts.Count - 1, handlers.Length - 1)](f);
                };
                timer.Start();
                try { act(); } finally { timer.Dispose(); }
            });
            return texts;
        }

        /// <summary>Presses the dialog's button for the result (its cancel button, or closes it, if it has none).</summary>
        public static void Press(Form f, DialogResult result)
        {
            var button = All<Button>(f).FirstOrDefault(b => b.DialogResult == result && b.Visible && b.Enabled);
            if (button == null && result == DialogResult.Cancel) button = f.CancelButton as Button;
            if (button != null) button.PerformClick();
            if (f.Visible) f.DialogResult = result;
        }

        /// <summary>The newest open form of type T, or null.</summary>
        public static T Find<T>() where T : Form
        {
            return Run(() => Application.OpenForms.OfType<T>().LastOrDefault());
        }

        /// <summary>Controls of type T under root (depth first).</summary>
        public static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T t) yield return t;
                foreach (var d in All<T>(c)) yield return d;
            }
        }

        /// <summary>
        /// Clicks what a user would click by its caption under root: a button (also an accordion element)
        /// or a tool strip / menu item (ribbon and bar items). Hidden or disabled ones cannot be clicked.
        /// </summary>
        public static void Click(Control root, string text)
        {
            Run(() =>
            {
                var button = All<Button>(root).FirstOrDefault(b => b.Text.TrimStart('▾', '▸', ' ') == text && b.Visible && b.Enabled);
                if (button != null) { button.PerformClick(); return; }
                var item = All<ToolStrip>(root).SelectMany(s => Items(s.Items)).FirstOrDefault(i => i.Text == text && i.Available && i.Enabled);
                if (item == null) throw new InvalidOperationException("Nothing to click captioned '" + text + "'.");
                item.PerformClick();
            });
        }

        /// <summary>Clicks (or double-clicks) a cell of a grid as the mouse does.</summary>
        public static void ClickCell(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, int clicks = 1)
        {
            Run(() =>
            {
                var grid = view.GridControl;
                var col = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == column.FieldName && c.HeaderText == column.Caption);
                var row = grid.Rows.Cast<DataGridViewRow>().First(r => r.DataBoundItem == view.GetRow(rowHandle));
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                grid.CurrentCell = row.Cells[col.Index];
                typeof(DataGridView).GetMethod("OnCellClick", flags).Invoke(grid, new object[] { new DataGridViewCellEventArgs(col.Index, row.Index) });
                if (clicks > 1) typeof(Control).GetMethod("OnDoubleClick", flags).Invoke(grid, new object[] { EventArgs.Empty });
            });
        }

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
            {
                yield return i;
                if (i is ToolStripDropDownItem d)
                    foreach (var c in Items(d.DropDownItems)) yield return c;
            }
        }

        /// <summary>Processes pending window messages (and timers) for about the given time.</summary>
        public static void Pump(int milliseconds = 0)
        {
            var until = DateTime.UtcNow.AddMilliseconds(milliseconds);
            do { Run(Application.DoEvents); if (milliseconds > 0) Thread.Sleep(10); } while (DateTime.UtcNow < until);
        }
    }
}
