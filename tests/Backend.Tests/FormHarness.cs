/*
 * Drives a Windows Forms main form from tests. The constructor makes a unique temporary folder,
 * makes it the process's working directory and builds the form; Dispose undoes all three. Every
 * form access runs through OnStaThread on a new STA thread that is joined before the call returns.
 * Click raises a control's OnClick by reflection while a timer closes message boxes and collects
 * their texts, and Field and ListItems read private fields of the form. Parallel test runs are
 * switched off for the assembly because the working directory is shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>
    /// Builds the ADOX form in a fresh temporary working folder (where its c:\... files land) on an STA thread, clicks
    /// its controls through their Click events, and closes and records every message box that a click shows.
    /// </summary>
    sealed class FormHarness : IDisposable
    {
        /// <summary>
        /// Saved before the constructor changes the working directory, so Dispose can restore it.
        /// </summary>
        readonly string previousDirectory = Environment.CurrentDirectory;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "adox-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        Form form;

        public FormHarness()
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            OnStaThread(() => form = new ADOX.MainForm());
        }

        public T Field<T>(string name)
        {
            return (T)typeof(ADOX.MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Raises the control's Click; returns the texts of the message boxes it showed.</summary>
        public List<string> Click(string control)
        {
            var shown = new List<string>();
            OnStaThread(() =>
            {
                // A Windows Forms timer ticks through this thread's message loop, which includes
                // the modal loop of a shown message box, so it can close boxes while OnClick is
                // still blocked in them; each tick closes at most one box.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            shown.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                            open.Close();
                            break;
                        }
                };
                timer.Start();
                try
                {
                    object item = Field<object>(control);
                    item.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { EventArgs.Empty });
                }
                catch (TargetInvocationException e)
                {
                    // Reflection wraps whatever the handler throws; rethrowing the inner exception
                    // lets tests see the form's own exception type.
                    throw e.InnerException;
                }
                finally
                {
                    timer.Stop();
                }
            });
            Messages.AddRange(shown);
            return shown;
        }

        public List<string> ListItems(string listBox)
        {
            var items = new List<string>();
            foreach (object item in Field<ListBox>(listBox).Items)
                items.Add(item.ToString());
            return items;
        }

        public string File(string name)
        {
            return Path.Combine(Folder, name);
        }

        void OnStaThread(Action action)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                throw failure;
        }

        public void Dispose()
        {
            OnStaThread(() => form.Dispose());
            Environment.CurrentDirectory = previousDirectory;
            // An IOException while deleting leaves the folder behind rather than failing the test.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
