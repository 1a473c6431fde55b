/*
 * Runs each test body on one long-lived STA thread with Form1 shown, and answers every other
 * window from a 20 ms WinForms timer so modal dialogs never block. With parallelization off, Run
 * queues the body on that thread and waits for it. Answer sorts open forms into message boxes,
 * file dialogs and the program's own forms, and records each one in Dialogs. The helpers reach
 * Form1's fields and controls by name through reflection. Pump, Wait and Click run the message
 * loop, so events, the build worker and focus changes finish before a test reads state.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace topsis3.Tests
{
    /// <summary>
    /// A shown Form1 on a UI thread of its own. Every other window that opens (message boxes,
    /// file dialogs, the program's forms) is recorded and answered.
    /// </summary>
    public class App
    {
        /// <summary>
        /// Set inside Run before the body starts, and disposed after it ends.
        /// </summary>
        public Form1 Form;
        /// <summary>
        /// In order of appearance: a message box's text, a file dialog's type name, or another
        /// form's type name.
        /// </summary>
        public readonly List<string> Dialogs = new List<string>();
        // The program's own windows, once they are answered.
        public readonly List<Form> Windows = new List<Form>();
        // The button a message box is answered with, and the file a file dialog is given.
        public DialogResult Reply = DialogResult.OK;
        /// <summary>
        /// Null makes a file dialog be cancelled.
        /// </summary>
        public string FileName;

        // Mono's X11 driver keeps to the thread that first used it, so every test runs on this one.
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        /// <summary>
        /// Initializing this static field starts the thread the first time App is used.
        /// </summary>
        private static readonly Thread ui = Start();

        private static Thread Start()
        {
            var thread = new Thread(() =>
            {
                // The WinForms context lets asynchronous completions, such as a
                // BackgroundWorker's, come back to this thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // Blocks while the queue is empty and runs the actions one at a time, in the order
                // they were added.
                foreach (var action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            // A background thread, so its endless loop does not keep the test process alive.
            thread.IsBackground = true;
            // WinForms dialogs expect a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }

        public static void Run(Action<App> body)
        {
            // Set on the UI thread and read here only after done is signalled.
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                var app = new App();
                // The timer still ticks while a modal dialog runs its own loop, which is how
                // Answer gets the chance to close it.
                using (var timer = new System.Windows.Forms.Timer { Interval = 20 })
                {
                    timer.Tick += (s, e) => app.Answer();
                    timer.Start();
                    try
                    {
                        app.Form = new Form1();
                        app.Form.Show();
                        // Lets the start-up windows appear before the body begins.
                        app.Pump();
                        body(app);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    finally
                    {
                        // Disposing here gives every test a fresh form.
                        app.Form?.Dispose();
                        done.Set();
                    }
                }
            });
            done.Wait();
            if (error != null)
            {
                // Rethrown on the test thread so xUnit reports it, with the original kept as the
                // inner exception.
                throw new Exception(error.Message, error);
            }
        }

        private void Answer()
        {
            // ToList copies the forms first, because closing one changes Application.OpenForms.
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToList())
            {
                // A msgbox_text field marks a message box, and an owner field holding a FileDialog
                // marks a file dialog's window; GetField gives null when the field is absent.
                var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                var owner = dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Dialogs.Add((string)text.GetValue(dialog));
                    // Matches by DialogResult or by text such as Yes; with no match the box is
                    // simply closed.
                    var button = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == Reply || b.Text == Reply.ToString());
                    if (button != null) button.PerformClick(); else dialog.Close();
                }
                else if (owner != null && owner.GetValue(dialog) is FileDialog files)
                {
                    Dialogs.Add(files.GetType().Name);
                    // Types FileName into the name box, then presses the save/open button, or
                    // cancel when FileName is null.
                    var fields = typeof(FileDialog).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                    ((ComboBox)fields.Single(f => f.Name == "fileNameComboBox").GetValue(files)).Text = FileName;
                    ((Button)fields.Single(f => f.Name == (FileName == null ? "cancelButton" : "openSaveButton")).GetValue(files)).PerformClick();
                }
                else
                {
                    // Any other form is one of the program's, kept for later checks.
                    Dialogs.Add(dialog.GetType().Name);
                    Windows.Add(dialog);
                    dialog.Close();
                }
            }
        }

        public void Pump()
        {
            // Five rounds of DoEvents with 10 ms pauses, about 50 ms in all, give timers and
            // posted events time to run.
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public T Get<T>(string field)
        {
            // Covers public and private instance fields of Form1; a wrong name gives a null field
            // and then a NullReferenceException.
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
        }

        public void Click(string name)
        {
            var item = Get<object>(name);
            // Only menu items and buttons are expected; anything else fails the cast.
            if (item is ToolStripItem menu) menu.PerformClick(); else ((Button)item).PerformClick();
            Pump();
        }

        public Control Find(string name)
        {
            // Searches all nested controls and gives null when none has the name.
            return Form.Controls.Find(name, true).FirstOrDefault();
        }

        public string this[string name]
        {
            // Throws when no control has the name.
            get { return Find(name).Text; }
            set { Find(name).Text = value; }
        }

        // Types the counts and builds the matrix, waiting for the worker to finish.
        public void Build(int options, int criteria)
        {
            Get<TextBox>("textBox1").Text = options.ToString();
            Get<TextBox>("textBox2").Text = criteria.ToString();
            // Click pumps only briefly, and the build can take longer.
            Click("button1");
            Wait();
        }

        // Pumps until the build worker is done and its completion handled.
        public void Wait()
        {
            var worker = Get<System.ComponentModel.BackgroundWorker>("BG");
            var until = DateTime.Now.AddSeconds(30);
            // Gives up after 30 seconds rather than hang; the final Pump then runs the completion
            // handler.
            while (worker.IsBusy && DateTime.Now < until)
            {
                Pump();
            }
            Pump();
        }

        // Fills the value cells column by column from a table given row by row.
        public void Fill(double[,] values)
        {
            for (int i = 0; i < values.GetLength(0); i++)
            {
                for (int j = 0; j < values.GetLength(1); j++)
                {
                    // Indices start at 9, so values[0,1] goes to tb910.
                    this["tb" + (i + 9) + (j + 9)] = values[i, j].ToString();
                }
            }
        }
    }

}
