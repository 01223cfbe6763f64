/*
 * Test helpers for driving the program's forms. The constructor clears the per-user folders,
 * reloads the settings, installs a Windows Forms synchronization context and starts a timer. While
 * messages are pumped, by Pump, DoEvents or a dialog's own modal loop, that timer answers each new
 * modal dialog once with the next queued answer. Static helpers find controls and toolstrip items,
 * raise their protected events, build drop data, and create script folders on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Annonceur.Explorer.Tests
{
    /// <summary>
    /// Drives the program's forms as a user does: controls and toolstrip items are found by the
    /// designer's names, their events are raised, and the modal dialogs the forms open (message
    /// boxes included) are answered in turn. Each test starts from an empty HOME of its own.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        /// <summary>
        /// Every folder the tests touch lies under this Personal folder.
        /// </summary>
        public static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static readonly string Targets = Path.Combine(Home, "cibles");

        /// <summary>The texts of the message boxes shown so far.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Answers are used in the order they were queued, one per dialog.
        /// </summary>
        private readonly Queue<Action<Form>> _answers = new Queue<Action<Form>>();
        /// <summary>
        /// A dialog whose DialogResult was just set can stay open and visible until a later tick,
        /// so this set keeps it from taking a second answer.
        /// </summary>
        private readonly HashSet<Form> _answered = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 20 };

        protected Ui()
        {
            // Each folder is deleted with everything in it, so no scripts, preferences or targets
            // carry over from an earlier test.
            foreach (var folder in new[] { FormMain.MyScriptsFolder, Utility.Preferences.PreferencesFolder, Targets, Path.Combine(Home, ".local") })
            {
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
            // Only the targets folder is recreated, empty, so tests can write into it directly.
            Directory.CreateDirectory(Targets);
            // With their file gone (~/.local under Mono), the program's user settings reload as their
            // defaults (Properties.Settings is internal).
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(FormMain).Assembly.GetType("Annonceur.Explorer.Properties.Settings").GetProperty("Default").GetValue(null);
            settings.Reload();
            // Continuations posted from this thread then run when messages are pumped here,
            // through Pump or DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A Windows Forms timer ticks only while messages are pumped, and a modal dialog pumps
            // its own loop, so a dialog opened by the code under test still gets answered.
            _timer.Tick += (sender, e) => AnswerOpenDialogs();
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
            // The array is a copy, because disposing a form removes it from OpenForms while the
            // loop runs.
            foreach (var form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
        }

        /// <summary>The next modal dialog gets this answer; one not expected gets Cancel.</summary>
        public void Answer(DialogResult result)
        {
            _answers.Enqueue(form => form.DialogResult = result);
        }

        public void Answer<T>(Action<T> answer) where T : Form
        {
            _answers.Enqueue(form => answer((T)form));
        }

        private void AnswerOpenDialogs()
        {
            // The candidates are copied to an array first, because answering a dialog can change
            // OpenForms.
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !_answered.Contains(f)).ToArray())
            {
                _answered.Add(form);
                // When the dialog's type has a private instance field named msgbox_text, its value
                // is recorded in Messages before the dialog is answered.
                var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(form));
                }
                (_answers.Count > 0 ? _answers.Dequeue() : f => f.DialogResult = DialogResult.Cancel)(form);
            }
        }

        /// <summary>
        /// For example, a condition that never holds gives about 10 seconds of DoEvents calls, 10
        /// ms apart, then a TimeoutException. The check after the loop lets a condition that turns
        /// true right at the deadline pass.
        /// </summary>
        public static void Pump(Func<bool> until)
        {
            var end = DateTime.Now.AddSeconds(10);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            if (!until())
            {
                throw new TimeoutException();
            }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // The search covers nested controls, and Single throws unless exactly one control has
            // the name.
            return (T)root.Controls.Find(name, true).Single();
        }

        public static ToolStripItem Item(Control root, string name)
        {
            // Menus are searched too, since MenuStrip derives from ToolStrip, and every nested
            // drop-down item is included. Single throws unless the name is unique.
            return AllControls(root).OfType<ToolStrip>().SelectMany(t => AllItems(t.Items)).Single(i => i.Name == name);
        }

        public static void Click(Control root, string name)
        {
            Item(root, name).PerformClick();
        }

        private static IEnumerable<Control> AllControls(Control root)
        {
            // Depth first, with root itself first.
            return new[] { root }.Concat(root.Controls.Cast<Control>().SelectMany(AllControls));
        }

        private static IEnumerable<ToolStripItem> AllItems(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? AllItems(((ToolStripDropDownItem)i).DropDownItems) : new ToolStripItem[0]));
        }

        /// <summary>Raises a control's event through its protected On... method, as Windows does.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public static DragEventArgs Drop(object data, int x = 0, int y = 0)
        {
            // Data that is not already an IDataObject is wrapped in a DataObject. The key state is
            // 0, every effect is allowed and none is chosen yet.
            return new DragEventArgs(data as IDataObject ?? new DataObject(data), 0, x, y, DragDropEffects.All, DragDropEffects.None);
        }

        public static DragEventArgs DropFiles(params string[] files)
        {
            // The data carries the FileDrop format with the given paths.
            return Drop(new DataObject(DataFormats.FileDrop, files));
        }

        public static string[] Texts(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        public static void Select(ListView list, params string[] texts)
        {
            foreach (ListViewItem item in list.Items)
            {
                // Items not named become unselected, so the selection ends up exactly the given
                // texts.
                item.Selected = texts.Contains(item.Text);
            }
        }

        /// <summary>Makes a script folder under Mes scripts with script.xml and the files it names.</summary>
        public static string MakeScript(string name, params string[] files)
        {
            var folder = Path.Combine(FormMain.MyScriptsFolder, name);
            var script = new Utility.Script();
            Directory.CreateDirectory(folder);
            foreach (var file in files)
            {
                // A name ending in .mp4 becomes a video row played twice for 1; any other name
                // becomes an image row shown once for 5.
                var video = file.EndsWith(".mp4");
                script.Files.Add(new Utility.ScriptFile { Nom = file, Type = video ? Utility.ScriptFileType.Video : Utility.ScriptFileType.Image, NbFois = video ? 2 : 1, Duree = video ? 1 : 5 });
                // Each file's content is its own name.
                File.WriteAllText(Path.Combine(folder, file), file);
            }
            script.Save(folder);
            return folder;
        }

        public static FormMain ShowMain()
        {
            var form = new FormMain();
            form.Show();
            // Lets the events queued by Show run before the form is returned.
            Application.DoEvents();
            return form;
        }
    }
}
