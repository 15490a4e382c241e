using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace M200_DRALAVO.Tests
{
    /// <summary>
    /// Runs all window work on one STA thread: under Mono the BackgroundWorker posts its
    /// completions to the first thread that made a control, so every test must use that thread.
    /// </summary>
    internal static class Ui
    {
        public const string Analytical1 = "M-T 00001554 V_2.1.05 S/N0123456789";
        public const string Analytical2 = "M-T 00001556 V_2.1.05 S/N0123456789";
        public const string Flow1 = "M-T 00000748 V_1.0.00 S/N0123456789";
        public const string Flow4 = "M-T 00000749 V_1.0.00 S/N0123456789";

        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly string stateFile = Path.GetTempFileName();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Runs the action on the window thread, under the named culture if one is given.</summary>
        public static void Run(Action action, string culture = null)
        {
            ExceptionDispatchInfo error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    CultureInfo before = Thread.CurrentThread.CurrentCulture;
                    if (culture != null) Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                    try { action(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e is TargetInvocationException ? e.InnerException : e); }
                    Thread.CurrentThread.CurrentCulture = before;
                    done.Set();
                });
                done.Wait();
            }
            if (error != null) error.Throw();
        }

        /// <summary>Pumps messages until the condition holds; false when the time runs out.</summary>
        public static bool Pump(Func<bool> until, int seconds = 180)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!until())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Points the stand-in transmitter at a copy of the shipped state file with this identify line.</summary>
        public static void UseModel(string identify)
        {
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "transmitter.txt");
            File.WriteAllText(stateFile, File.ReadAllText(shipped).Replace(Analytical2, identify));
            Environment.SetEnvironmentVariable("M200_TRANSMITTER", stateFile);
        }

        /// <summary>
        /// Opens the main window on this model, its state changed by edit if one is given, and
        /// waits for the Get all that Load starts.
        /// </summary>
        public static M200_Config Open(string identify, Func<string, string> edit = null)
        {
            UseModel(identify);
            if (edit != null) File.WriteAllText(stateFile, edit(File.ReadAllText(stateFile)));
            M200_Config form = new M200_Config();
            form.Show();
            WaitIdle(form);
            return form;
        }

        /// <summary>Waits until the worker and any Get all or Send all chain have ended.</summary>
        public static void WaitIdle(M200_Config form)
        {
            FieldInfo chain = typeof(M200_Config).GetField("getOrsendALL", BindingFlags.Instance | BindingFlags.NonPublic);
            int quiet = 0;
            if (!Pump(() => (form.BWSendMode.IsBusy || (bool)chain.GetValue(form)) ? (quiet = 0) > 0 : ++quiet > 20))
                throw new TimeoutException("the form's worker did not finish");
        }

        /// <summary>Clicks a control through its wired Click handlers, whichever tab it is on.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>The text of the last message box that Answer answered.</summary>
        public static string LastMessage;

        /// <summary>Answers the next message box with the given button, as a user would.</summary>
        public static void Answer(DialogResult answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal))
                {
                    Button button = box.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == answer || b.Text == answer.ToString());
                    if (button == null) continue;
                    timer.Dispose();
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    LastMessage = text == null ? null : (string)text.GetValue(box);
                    button.PerformClick();
                    return;
                }
            };
            timer.Start();
        }

        /// <summary>Answers the next file dialog by typing this path into its file name box and accepting.</summary>
        public static void AnswerFile(string path)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.AcceptButton != null
                    && f.Controls.OfType<ComboBox>().Any(c => c.DropDownStyle == ComboBoxStyle.DropDown));
                if (box == null) return;
                timer.Dispose();
                box.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                box.AcceptButton.PerformClick();
            };
            timer.Start();
        }

        /// <summary>Clicks a button and waits for the job it starts to end.</summary>
        public static void Press(M200_Config form, string button)
        {
            Click(Field<Control>(form, button));
            WaitIdle(form);
        }

        /// <summary>Types a value into a field; "#n" selects combo box item n.</summary>
        public static void Put(M200_Config form, string name, string value)
        {
            if (value.StartsWith("#")) Field<ComboBox>(form, name).SelectedIndex = int.Parse(value.Substring(1));
            else Field<Control>(form, name).Text = value;
        }

        /// <summary>A job has ended as a user sees it: no progress bar, buttons back to normal, no other window.</summary>
        public static void AssertEnded(M200_Config form, params string[] buttons)
        {
            Assert.False(form.NewProgressBar.Visible);
            Assert.False(Field<bool>(form, "bLoadingAndSending"));
            Assert.All(buttons, b => Assert.Equal(System.Drawing.SystemColors.Control, Field<Control>(form, b).BackColor));
            Assert.Equal(new[] { form }, Application.OpenForms.Cast<Form>());
        }

        public static T Field<T>(M200_Config form, string name)
        {
            return (T)typeof(M200_Config).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Changes a value in the transmitter, as its own keys would.</summary>
        public static void Set(string command)
        {
            string reply = string.Empty;
            ObtaNor.Instance().SendandReadNew(command, ref reply);
            Assert.Contains("OK", reply);
        }

        /// <summary>The value the transmitter holds for a get command, as it answers it.</summary>
        public static string Get(string command)
        {
            string reply = string.Empty;
            ObtaNor.Instance().GetParameterNew(command, ref reply);
            return reply.Substring(6);
        }
    }
}
