using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Talsatia.Youtube.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: modal forms (Mono's message boxes, file
    /// dialogs and the program's own dialogs) are answered from a timer that runs inside their
    /// modal loops.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        static readonly HashSet<Form> seen = new HashSet<Form>();
        static System.Windows.Forms.Timer timer;

        /// <summary>The texts of the message boxes shown since the last Reset.</summary>
        public static readonly List<string> Messages = new List<string>();

        public static T Get<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void Reset()
        {
            answers.Clear();
            Messages.Clear();
            if (timer == null)
            {
                timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerOpenForms();
                timer.Start();
            }
        }

        /// <summary>Queues answers for the next modal forms, in the order they open.</summary>
        public static void Answer(params Action<Form>[] next)
        {
            foreach (var a in next) answers.Enqueue(a);
        }

        /// <summary>Clicks the button with this text.</summary>
        public static Action<Form> Click(string text)
        {
            return f => f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        /// <summary>Answers a file dialog with a path and a filter (1 is the first).</summary>
        public static Action<Form> File(string path, int filterIndex = 1)
        {
            return f =>
            {
                var dialog = Get<FileDialog>(f, "owner");
                Get<ComboBox>(dialog, "fileTypeComboBox").SelectedIndex = filterIndex - 1;
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        /// <summary>A grid's rows, each as its cells in these columns joined by spaces.</summary>
        public static string[] Rows(DataGridView grid, params string[] columns)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", columns.Select(c => r.Cells[c].Value))).ToArray();
        }

        /// <summary>Ticks a grid's Select check box as a user does, which fails on a read-only cell.</summary>
        public static void Tick(DataGridView grid, int row)
        {
            var cell = (DataGridViewCheckBoxCell)grid.Rows[row].Cells["Select"];
            grid.CurrentCell = cell;
            Assert.IsTrue(grid.BeginEdit(false), "the Select cell can be ticked");
            cell.EditingCellFormattedValue = true;
            grid.EndEdit();
        }

        /// <summary>Records each new message box and gives each new modal form the next answer; a
        /// message box left unanswered gets its last button.</summary>
        static void AnswerOpenForms()
        {
            foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible && !seen.Contains(x)).ToList())
            {
                seen.Add(f);
                bool isMessage = f.GetType().Name == "MessageBoxForm";
                if (isMessage) Messages.Add(Get<string>(f, "msgbox_text"));
                if (answers.Count > 0) answers.Dequeue()(f);
                else if (isMessage) f.Controls.OfType<Button>().Last().PerformClick();
            }
        }

        /// <summary>Runs the message loop until the condition holds.</summary>
        public static void WaitUntil(Func<bool> condition, int seconds = 60)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) Assert.Fail("timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Lets queued events and timers run for a moment.</summary>
        public static void Settle(int milliseconds = 300)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }
    }

    /// <summary>
    /// Starts MainForm as Program does, from the program's own folder with fresh data files.
    /// </summary>
    public abstract class MainFormTest
    {
        protected MainForm Form;

        protected T Get<T>(string name) { return Ui.Get<T>(Form, name); }

        protected void Click(string button) { Get<Button>(button).PerformClick(); }

        protected static string Dir => TestContext.CurrentContext.TestDirectory;

        [SetUp]
        public void StartWithFreshFiles()
        {
            Environment.CurrentDirectory = Dir;
            System.IO.File.WriteAllText("Files/CustomKeywords.txt", "[]");
            System.IO.File.WriteAllText("Files/Keywords.txt", "");
            Ui.Reset();
            BeforeStart();
            StartProgram();
        }

        protected virtual void BeforeStart() { }

        protected void StartProgram()
        {
            Form = new MainForm();
            Form.Show();
            Ui.Settle(100);
        }

        [TearDown]
        public void CloseProgram()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
