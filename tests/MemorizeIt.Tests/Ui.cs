/*
 * Gives the tests one long-lived STA thread that runs the WinForms message loop. Do and Get hand
 * work to it through a hidden host form and carry exceptions back. A 50 ms timer on that thread
 * answers message boxes and passes other modal dialogs to the test. Field and Call reach private
 * controls and handlers by reflection. AppTest builds a fresh program folder for each test and
 * starts and closes MainForm on that thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MemorizeIt.Tests
{
    /// <summary>
    /// Runs the forms on one message-loop thread, as the program does. Message boxes are answered
    /// with Answer and their texts kept in Messages; other modal dialogs are handed to OnDialog.
    /// </summary>
    public static class Ui
    {
        private static Form host;
        /// <summary>
        /// Set by the test thread and read by the UI thread's loop, hence volatile.
        /// </summary>
        private static volatile bool stopping;
        /// <summary>
        /// Forms already answered, so a box that is still closing is not clicked again on the next
        /// tick.
        /// </summary>
        private static readonly List<Form> handled = new List<Form>();
        public static DialogResult Answer = DialogResult.OK;
        public static Action<Form> OnDialog;
        public static readonly List<string> Messages = new List<string>();

        private static void Start()
        {
            if (host != null) return;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                host = new Form();
                // Reading Handle creates the window handle, which Invoke needs even though host is
                // never shown.
                IntPtr handle = host.Handle;
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += delegate { try { AnswerDialogs(); } catch (Exception e) { Console.WriteLine("closer: " + e); } };
                closer.Start();
                ready.Set();
                // MainForm_Load of a second instance calls Application.Exit: the loop goes on.
                while (!stopping) Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        private static void AnswerDialogs()
        {
            // The open forms are copied because answering one closes it and changes the
            // collection.
            foreach (Form form in new List<Form>(Application.OpenForms.Count > 0 ? ToList(Application.OpenForms) : new List<Form>()))
            {
                if (handled.Contains(form) || !form.Visible) continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    handled.Add(form);
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Each box is kept as "caption: text", the form of the strings the tests
                    // assert on.
                    Messages.Add(form.Text + ": " + (text != null ? text.GetValue(form) : ""));
                    Button answer = FindButton(form, Answer) ?? FindButton(form, DialogResult.OK);
                    if (answer != null) answer.PerformClick(); else form.Close();
                }
                else if (form.Modal && OnDialog != null)
                {
                    handled.Add(form);
                    // The handler is read now, so a Reset before it runs does not leave it null.
                    Action<Form> handler = OnDialog;
                    host.BeginInvoke((MethodInvoker)(() => handler(form)));   // outside the timer: the handler may open message boxes
                }
            }
        }

        private static List<Form> ToList(FormCollection forms)
        {
            List<Form> list = new List<Form>();
            foreach (Form f in forms) list.Add(f);
            return list;
        }

        private static Button FindButton(Control parent, DialogResult result)
        {
            foreach (Control c in parent.Controls)
            {
                Button b = c as Button ?? FindButton(c, result);
                // A button matches by DialogResult, or by its text without the "&" mnemonic
                // equalling the result's name, as "&Cancel" does for Cancel; the search goes
                // depth-first through nested controls.
                if (b != null && (b.DialogResult == result || b.Text.Replace("&", "") == result.ToString())) return b;
            }
            return null;
        }

        public static void Do(Action action)
        {
            Start();
            Exception error = null;
            // Invoke blocks until the action ends. If the action opens a modal box, the closer
            // timer still ticks in the box's own loop and closes it. An exception is caught on the
            // UI thread and rethrown here, with the original as the inner exception.
            host.Invoke((MethodInvoker)delegate { try { action(); } catch (Exception e) { error = e; } });
            if (error != null) throw new TargetInvocationException(error.Message, error);
        }

        public static T Get<T>(Func<T> func)
        {
            T result = default(T);
            Do(() => result = func());
            return result;
        }

        /// <summary>Lets the message loop run for a while (timers tick, windows paint).</summary>
        public static void Wait(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                // The test thread sleeps between steps while the UI thread keeps pumping, so
                // timers tick meanwhile.
                Do(Application.DoEvents);
                Thread.Sleep(20);
            }
        }

        public static void Stop()
        {
            // The flag goes first so the loop does not start Application.Run again after
            // ExitThread.
            stopping = true;
            if (host != null) host.Invoke((MethodInvoker)Application.ExitThread);
        }

        public static void Reset()
        {
            Answer = DialogResult.OK;
            OnDialog = null;
            Messages.Clear();
        }

        /// <summary>A private member of a form (controls, handlers), as the designer code declares it.</summary>
        public static T Field<T>(object owner, string name)
        {
            // GetField returns null for an unknown name, so a misspelling shows up as a
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            // Looked up by name alone; the arguments must match the handler's parameters.
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }
    }

    /// <summary>
    /// The program's folder as MainForm finds it at start: Databases/words.mdb with the given words, no
    /// preferences; at the end of the test the folder is as before and the test's Temp folder is gone.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        protected static readonly string Dir = CGeneralFunctions.GetAppPath();
        protected static readonly string Databases = Dir + "Databases" + Path.DirectorySeparatorChar;
        protected readonly string Temp = Path.Combine(Path.GetTempPath(), "memorizeit-test-" + Guid.NewGuid());
        protected MainForm Form;

        protected AppTest()
        {
            Ui.Reset();
            // Leftovers are removed first, so the template copy below does not meet an existing
            // target file.
            RemoveProgramFiles();
            Directory.CreateDirectory(Databases);
            Directory.CreateDirectory(Temp);
            File.Copy(Dir + GLOBAL_CONSTANTS.TEMPLATE_DATABASE_NAME, Databases + GLOBAL_CONSTANTS.DEFAULT_DATABASE_NAME);
        }

        private static void RemoveProgramFiles()
        {
            File.Delete(Dir + GLOBAL_CONSTANTS.PROGRAM_PREFS_FILENAME);
            File.Delete(Dir + GLOBAL_CONSTANTS.RMNDR_DISPLAY_PARAMS_FILENAME);
            if (Directory.Exists(Databases)) Directory.Delete(Databases, true);
        }

        public static CWord Word(string word, string form, params string[] translations)
        {
            CWord w = new CWord { Word = word, WordForm = form, Translations = new System.Collections.Specialized.StringCollection() };
            w.Translations.AddRange(translations);
            return w;
        }

        protected static void AddWords(string dictionary, params CWord[] words)
        {
            CWordsDatabase db = new CWordsDatabase();
            db.OpenDatabase(Databases + dictionary);
            foreach (CWord w in words) db.InsertWord(w);
            db.CloseDatabase();
        }

        protected MainForm Start(params CWord[] words)
        {
            // Words go straight into the dictionary file before MainForm opens it; with no words,
            // the file is left as it is.
            AddWords(GLOBAL_CONSTANTS.DEFAULT_DATABASE_NAME, words);
            Ui.Do(() => { Form = new MainForm(false); Form.Show(); });
            // The wait lets the message loop settle after Show.
            Ui.Wait(300);
            return Form;
        }

        protected void Close()
        {
            if (Form != null) Ui.Do(() => Form.Close());
            // Clearing the field makes a second Close, such as the one in Dispose, do nothing.
            Form = null;
        }

        public virtual void Dispose()
        {
            Close();
            Ui.Reset();
            RemoveProgramFiles();
            Directory.Delete(Temp, true);
        }
    }
}
