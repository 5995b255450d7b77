using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Velsabex.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: pumps their messages and answers their message boxes.
    /// </summary>
    internal static class TestUI
    {
        /// <summary>The texts of the message boxes answered so far.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>The answer the next message boxes get (Yes for a question, OK for a notice).</summary>
        public static DialogResult Answer = DialogResult.Yes;

        private static System.Windows.Forms.Timer answerTimer;
        private static Control invoker;
        private static readonly List<KeyValuePair<Func<bool>, Action>> steps = new List<KeyValuePair<Func<bool>, Action>>();
        private static Exception stepError;
        /// <summary>
        /// This counts the steps that were posted to the loop but have not started yet.
        /// </summary>
        private static int stepsWaiting;
        /// <summary>
        /// MaxValue means no RunSteps is running, so the step timer closes no dialogs.
        /// </summary>
        private static DateTime stepsDeadline = DateTime.MaxValue;

        /// <summary>
        /// Queues a user's step: once the condition holds, the action runs from the windows' message loop
        /// (also while a dialog is open, so a step may open a dialog that a later step fills in).
        /// </summary>
        public static void Then(Func<bool> when, Action action)
        {
            StartAnswering();
            steps.Add(new KeyValuePair<Func<bool>, Action>(when, action));
        }

        /// <summary>Pumps messages until every queued step has started (a step that opens a dialog returns when it closes).</summary>
        public static void RunSteps(int seconds = 60)
        {
            // The step timer reads the deadline to close dialogs left open by a late step.
            stepsDeadline = DateTime.Now.AddSeconds(seconds);
            try
            {
                // An empty queue alone is not enough; the posted steps must also have started.
                Until(() => steps.Count == 0 && stepsWaiting == 0, seconds);
            }
            finally
            {
                // This is reset so that dialogs opened outside RunSteps are not closed.
                stepsDeadline = DateTime.MaxValue;
            }
        }

        /// <summary>Pumps messages until the condition holds; fails after the given seconds.</summary>
        public static void Until(Func<bool> condition, int seconds = 30)
        {
            StartAnswering();
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                // Checking each pass ends the wait as soon as a step fails, instead of running to
                // the timeout.
                CheckSteps();
                if (DateTime.Now > end) throw new TimeoutException("The window did not get there in time.");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps messages for a while.</summary>
        public static void Wait(int milliseconds = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // This never times out while milliseconds is under the 30 seconds of Until.
            Until(() => DateTime.Now > end);
        }

        /// <summary>
        /// True when the window is shown and none of its background workers is busy. Mono raises Load while it makes
        /// the window's handle, and a quick download can finish then: the window is ready once its handle is made.
        /// </summary>
        public static bool Ready(Form form)
        {
            // Only the window type's own worker fields are looked at.
            return form != null && form.IsHandleCreated && form.Visible && !form.GetType()
                .GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(f => typeof(System.ComponentModel.BackgroundWorker).IsAssignableFrom(f.FieldType))
                .Any(f => ((System.ComponentModel.BackgroundWorker)f.GetValue(form)).IsBusy);
        }

        /// <summary>
        /// Clicks a toolbar or form button of a window. A button takes the focus first, so what was typed into the
        /// window's fields reaches their data, as when a user clicks it.
        /// </summary>
        public static void Click(Form form, string name)
        {
            object button = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
            // Validation commits what was typed into bound data before the click handler reads it.
            form.ValidateChildren();
            // Anything other than a ToolStripItem or a Button fails the cast.
            if (button is ToolStripItem) ((ToolStripItem)button).PerformClick();
            else ((Button)button).PerformClick();
        }

        /// <summary>Finds a control of a window by its designer name.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // a window that binds its data from its download worker may change its controls while they are searched
            for (int tries = 0; ; tries++)
            {
                try
                {
                    // Single also throws on no match, so a missing name is retried 20 times, 50 ms
                    // apart (about a second), before it fails.
                    return (T)parent.Controls.Find(name, true).Single();
                }
                catch (InvalidOperationException) when (tries < 20)
                {
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>Presses a key in a control, as the keyboard does.</summary>
        public static void Press(Control control, Keys key)
        {
            // OnKeyDown is called directly, so its handlers have run before this returns.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>
        /// The new item row under a window's grid. It must belong to the window's thread: one made by another thread is
        /// neither drawn nor given the keys.
        /// </summary>
        public static DataGridView NewItemRow(Form form, string grid = "gcList")
        {
            // The grid keeps the row in a child Panel, and exactly one such row must exist.
            DataGridView row = Find<Control>(form, grid).Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<DataGridView>()).Single();
            Xunit.Assert.False(row.InvokeRequired);
            return row;
        }

        /// <summary>Types the values into the cells of a grid's first row, as a user does, and ends the row with Enter.</summary>
        public static void TypeRow(DataGridView grid, params string[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                // Values go to cells in column order; more values than columns throw.
                grid.CurrentCell = grid.Rows[0].Cells[i];
                grid.BeginEdit(true);
                grid.EditingControl.Text = values[i];
                grid.EndEdit();
            }
            // Enter through ProcessDialogKey ends the row as the keyboard would.
            typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Enter });
        }

        /// <summary>Finds a field of a window (a component that is not a control, such as a toolbar button).</summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>The newest open window of the type (a dialog opened with ShowDialog, say).</summary>
        public static T OpenForm<T>() where T : Form
        {
            // This is null when no window of the type is open.
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>Fails if a step failed, and forgets the steps left.</summary>
        public static void CheckSteps()
        {
            Exception error = stepError;
            // The error is cleared first so it is reported only once.
            stepError = null;
            if (error == null) return;
            // The steps are static and shared between tests, so steps left after a failure are
            // dropped here.
            steps.Clear();
            stepsWaiting = 0;
            throw new InvalidOperationException("A step failed: " + error.Message, error);
        }

        private static void RunNextStep()
        {
            // No step runs while a failure is waiting to be reported.
            if (steps.Count == 0 || stepError != null) return;
            KeyValuePair<Func<bool>, Action> step = steps[0];
            try
            {
                // A step whose condition is false stays at the head, so later steps keep their
                // order.
                if (!step.Key()) return;
                steps.RemoveAt(0);
            }
            catch (Exception ex)
            {
                stepError = ex;
                return;
            }
            // run from the message loop rather than the timer, so that a dialog it opens does not stop the steps
            stepsWaiting++;
            // The count goes up before the post, so RunSteps never sees zero steps in between.
            invoker.BeginInvoke(new MethodInvoker(delegate
            {
                // The count goes down before the action runs, since an action that opens a dialog
                // returns only when the dialog closes.
                stepsWaiting--;
                try
                {
                    step.Value();
                }
                catch (Exception ex)
                {
                    stepError = ex;
                }
            }));
        }

        private static void StartAnswering()
        {
            // This runs once per process; the timers and the invoker serve every test.
            if (answerTimer != null) return;
            invoker = new Control();
            // Creating the handle lets BeginInvoke post to the thread that called first.
            invoker.CreateControl();
            answerTimer = new System.Windows.Forms.Timer();
            answerTimer.Interval = 50;
            answerTimer.Tick += delegate { AnswerMessageBoxes(); };
            answerTimer.Start();
            System.Windows.Forms.Timer stepTimer = new System.Windows.Forms.Timer();
            stepTimer.Interval = 50;
            stepTimer.Tick += delegate
            {
                RunNextStep();
                // a late step leaves its dialogs open: close them, so that the test gets back to report it
                if (DateTime.Now > stepsDeadline)
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) dialog.Close();
            };
            stepTimer.Start();
        }

        /// <summary>
        /// The timer clicks every 50 ms until a box closes; this set records each box's text only
        /// once.
        /// </summary>
        private static readonly HashSet<Form> answered = new HashSet<Form>();

        private static void AnswerMessageBoxes()
        {
            // The array is copied because clicking a box closes it and changes OpenForms.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
            {
                if (!box.Visible) continue;
                // The message is read from the private field when it exists, otherwise from the
                // window title.
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (answered.Add(box)) Messages.Add(text != null ? (string)text.GetValue(box) : box.Text);
                Button[] buttons = box.Controls.OfType<Button>().ToArray();
                // The order is Answer, then OK, then the first button: with Answer Yes, a box with
                // only OK gets OK.
                Button button = buttons.FirstOrDefault(b => b.DialogResult == Answer)
                    ?? buttons.FirstOrDefault(b => b.DialogResult == DialogResult.OK)
                    ?? buttons.First();
                // a box shown by a background worker is clicked on its own thread
                if (box.InvokeRequired) box.BeginInvoke(new MethodInvoker(button.PerformClick));
                else button.PerformClick();
            }
        }
    }
}
