/*
 * Runs every test body on one background STA thread with the ru-RU culture, and answers the modal
 * dialogs that the program's handlers open. Run queues a body for that thread, waits for it, and
 * rethrows any failure on the caller's thread. Answering starts a WinForms timer before running an
 * action, so that while a dialog's modal loop pumps messages, each newly shown modal form is
 * handed to the next answer. Field, Call and the helpers built on them reach private fields and
 * handlers by reflection, searching the type and then each base type.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalculatorTests
{
    /// <summary>
    /// Runs test bodies on one long-lived UI thread (ru-RU culture) and answers the modal dialogs
    /// that the program's handlers open.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// The thread started in the static constructor is the only consumer, so queued bodies run
        /// one at a time in the order they were added.
        /// </summary>
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        /// <summary>
        /// This runs once, on the first use of Ui. The thread never leaves its loop, so it is a
        /// background thread to let the process exit. It is STA because WinForms dialogs need that
        /// apartment.
        /// </summary>
        static Ui()
        {
            Thread t = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static void Run(Action body)
        {
            // Written on the UI thread and read here only after done is set, which orders the two
            // accesses.
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try
                    {
                        // The culture is set for every body. With ru-RU the decimal separator is a
                        // comma, and expected strings such as "0,5" depend on it.
                        Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
                        body();
                    }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                // A body blocked by an unanswered modal dialog makes this wait fail after one
                // minute. The thread stays busy, so later Run calls queue behind it.
                Assert.True(done.Wait(TimeSpan.FromMinutes(1)), "UI thread timed out");
            }
            // The failure is wrapped so that the original exception and its stack trace stay
            // available as the InnerException.
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Runs act; each modal form it opens is handed in turn to the next answer. Returns the
        /// texts of the message boxes shown.
        /// </summary>
        public static List<string> Answering(Action act, params Action<Form>[] answers)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            int next = 0;
            // A WinForms timer ticks on this thread, and only while a message loop is pumping,
            // such as the modal loop of the dialog that act opens.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Forms seen on an earlier tick are skipped, so a dialog that is still closing
                    // is not answered twice.
                    if (!f.Modal || !f.Visible || seen.Contains(f))
                        continue;
                    seen.Add(f);
                    // Only a form with a string field named msgbox_text adds an entry; other
                    // dialogs add nothing to messages.
                    string text = Field(f, "msgbox_text") as string;
                    if (text != null)
                        messages.Add(text);
                    // Posted, so the answer runs in the dialog's own message loop.
                    Action<Form> answer = next < answers.Length ? answers[next++] : Press(DialogResult.Cancel);
                    // Once the answers run out, extra dialogs get Cancel without advancing next,
                    // so they do not change the count that is checked after act.
                    f.BeginInvoke(answer, f);
                }
            };
            timer.Start();
            // The timer is disposed even if act throws, so polling never outlives the call.
            try { act(); }
            finally { timer.Dispose(); }
            // Each answer must have been used. For example, two answers with only one dialog
            // opened makes this fail.
            Assert.Equal(answers.Length, next);
            return messages;
        }

        public static Action<Form> Press(DialogResult r)
        {
            // Setting DialogResult on a modal form ends its ShowDialog call with that result.
            return f => f.DialogResult = r;
        }

        /// <summary>
        /// Answers a file dialog with the given path.
        /// </summary>
        public static Action<Form> File(string path)
        {
            return f =>
            {
                // Reads the form's owner field, puts the path into that object's fileNameComboBox,
                // and invokes OnClickOpenSaveButton with a null sender, as a click would.
                object dialog = Field(f, "owner");
                ((Control)Field(dialog, "fileNameComboBox")).Text = path;
                Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
            };
        }

        /// <summary>
        /// Answers a dialog of the program: does what a user would, then the dialog closes itself.
        /// </summary>
        public static Action<Form> With<T>(Action<T> act) where T : Form
        {
            // The cast throws if the dialog that opened is of another type, and that failure
            // reaches the test through Run.
            return f => act((T)f);
        }

        public static object Field(object o, string name)
        {
            // The search walks up the base types because GetField does not return private fields
            // declared in a base class. It returns null if no type in the chain has the field.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null)
                    return fi.GetValue(o);
            }
            return null;
        }

        public static T Get<T>(object o, string name)
        {
            return (T)Field(o, name);
        }

        public static object Call(object o, string method, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                // Matching is by name and parameter count only. The most derived type wins, and
                // within one type the first overload with that count is taken.
                MethodInfo mi = t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
                if (mi != null)
                    return mi.Invoke(o, args);
            }
            // Exceptions thrown inside the invoked method arrive wrapped in
            // TargetInvocationException.
            throw new MissingMethodException(o.GetType().Name, method);
        }

        public static void Type(Form f, string field, string text)
        {
            Get<Control>(f, field).Text = text;
        }

        public static string Text(Form f, string field)
        {
            return Get<Control>(f, field).Text;
        }

        /// <summary>
        /// Calls a designer-style handler name(sender, EventArgs).
        /// </summary>
        public static void Click(object form, string handler)
        {
            // The form itself is passed as sender, so handlers that inspect the sender see the
            // form.
            Call(form, handler, form, EventArgs.Empty);
        }
    }
}
