/*
 * Drives the configuration window's toolbar through its real button handlers and checks the
 * results on the form, on disk, in the print reports and on the transmitter handle. Save and Read
 * give a path to Ui.AnswerFile and then click a button, so the file dialog that button opens gets
 * that path. Dismiss runs a Forms timer that answers or closes any modal window a click raises,
 * which lets the blocking click return. Pages renders a PrintDocument field through a preview
 * controller to count its pages.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using M200_DRALAVO.DeviceHandle;
using Xunit;

namespace M200_DRALAVO.Tests
{
    /// <summary>Save, Read, Print, About and Exit on the toolbar.</summary>
    public class ConfigFileTests
    {
        /// <summary>
        /// One folder for the whole class, named with a fresh GUID so that runs don't collide. The
        /// static initializer creates it once, when the class is first used.
        /// </summary>
        private static readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "m200cfg" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// Until disposed, answers each message box with the given button and closes every other
        /// modal window (print preview, About); keeps the texts and titles it saw.
        /// </summary>
        private static Timer Dismiss(List<string> seen, string button = "OK")
        {
            // A Windows Forms timer ticks on the UI thread. A modal dialog runs its own message
            // loop, so the tick still fires while Click is blocked showing the dialog. Disposing
            // the returned timer is what stops it.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, so closing a form doesn't change Application.OpenForms
                // while it is being enumerated. A modal form whose AcceptButton is a Button and
                // that holds a ComboBox is left open.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f.AcceptButton is Button && f.Controls.OfType<ComboBox>().Any())).ToList())
                {
                    // A form with a private msgbox_text field is handled as a message box: its
                    // text is recorded, and the button whose caption equals the button argument is
                    // clicked (First throws if no caption matches). Any other modal form, such as
                    // About, is recorded by its type name and closed.
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(text != null ? (string)text.GetValue(box) : box.GetType().Name);
                    if (text != null) box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
                    else box.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>The pages a report's PrintPage handler gives, as the print preview renders them.</summary>
        private static int Pages(M200_Config form, string document)
        {
            // PreviewPrintController draws each page into memory instead of sending it to a
            // printer. Print runs the PrintPage handler until it reports no more pages, and
            // GetPreviewPageInfo then holds one entry per page.
            PrintDocument doc = Ui.Field<PrintDocument>(form, document);
            PreviewPrintController controller = new PreviewPrintController();
            doc.PrintController = controller;
            doc.Print();
            return controller.GetPreviewPageInfo().Length;
        }

        /// <summary>
        /// Save and Read differ only in the toolbar button they click. The path is handed to
        /// Ui.AnswerFile before the click, ahead of the dialog the click opens.
        /// </summary>
        private static void Save(M200_Config form, string file)
        {
            Ui.AnswerFile(file);
            Ui.Click(Ui.Field<Button>(form, "saveFileButton"));
        }

        private static void Read(M200_Config form, string file)
        {
            Ui.AnswerFile(file);
            Ui.Click(Ui.Field<Button>(form, "readFileButton"));
        }

        [Theory]
        [InlineData(Ui.Analytical2, "analytical", "name1", "backlight", "txtfilename", "00001556")]
        [InlineData(Ui.Flow4, "flow", "fname1", "faexreset", "flowFileNameLabel", "00000749")]
        public void SaveThenReadRestoresChangedFields(string model, string stem, string name, string combo, string label, string part)
        {
            // Saving X.dat also writes X.txt, which holds the name field, and XMeterCal.txt, which
            // holds the part number, beside it. The fields are then overwritten (name to XXXX,
            // combo to index 0), so only Read can bring back SAVE and index 1.
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(model))
                {
                    string file = Path.Combine(dir, stem + ".dat");
                    Ui.Put(form, name, "SAVE");
                    Ui.Put(form, combo, "#1");
                    Save(form, file);
                    Assert.Contains("SAVE", File.ReadAllText(Path.Combine(dir, stem + ".txt")));
                    Assert.Contains(part, File.ReadAllText(Path.Combine(dir, stem + "MeterCal.txt")));

                    Ui.Put(form, name, "XXXX");
                    Ui.Put(form, combo, "#0");
                    Read(form, file);
                    // Trim lets the name field come back padded.
                    Assert.Equal("SAVE", Ui.Field<Control>(form, name).Text.Trim());
                    Assert.Equal(1, Ui.Field<ComboBox>(form, combo).SelectedIndex);
                    Assert.EndsWith(stem + ".dat", Ui.Field<Control>(form, label).Text);
                }
            });
        }

        [Fact]
        public void ReadRefusesAnotherModelsFileAndReportsAnUnreadableOneLeavingTheScreen()
        {
            Ui.Run(() =>
            {
                string flowFile = Path.Combine(dir, "other.dat"), junk = Path.Combine(dir, "junk");
                File.WriteAllText(junk, "not a configuration");
                // The other-model file is a real save from a flow window. It is well formed, so it
                // is refused only because it belongs to another model.
                using (M200_Config form = Ui.Open(Ui.Flow1)) Save(form, flowFile);
                using (M200_Config form = Ui.Open(Ui.Analytical1))
                {
                    List<string> seen = new List<string>();
                    Ui.Put(form, "name1", "KEEP");
                    // Dismiss covers both reads, since each failing Read raises one message box.
                    // seen keeps them in order: the model refusal first, the read error second.
                    using (Dismiss(seen))
                    {
                        Read(form, flowFile);
                        Assert.Equal("KEEP", form.name1.Text);
                        Read(form, junk);
                    }
                    // Neither failed read fills the file name box, and neither sets the
                    // FileReadStr text on the label.
                    Assert.Equal(string.Empty, form.txtfilename.Text);
                    Assert.NotEqual(Properties.Resources.FileReadStr, form.labelconfigfilename.Text);
                    Assert.Equal(2, seen.Count);
                    Assert.Equal(Properties.Resources.Error_DataFileIsInvalid, seen[0]);
                    Assert.StartsWith(Properties.Resources.Error_ReadFile, seen[1]);
                }
            });
        }

        [Fact]
        public void PrintBuildsTheSetupAndCalibrationReportsFromTheFields()
        {
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Flow4))
                {
                    List<string> seen = new List<string>();
                    // Each print button assigns its own document to the shared preview dialog,
                    // which Dismiss closes. Checking preview.Document right after each click shows
                    // which document that click previewed.
                    PrintPreviewDialog preview = Ui.Field<PrintPreviewDialog>(form, "PPreviewDialog1");
                    form.fname1.Text = "PRNT";
                    form.faexreset.SelectedIndex = 1;
                    form.flowchbs.Text = "1.2345";
                    using (Dismiss(seen))
                    {
                        Ui.Click(Ui.Field<Button>(form, "printButton"));
                        Assert.Same(Ui.Field<object>(form, "PrintDocument1"), preview.Document);
                        Ui.Click(Ui.Field<Button>(form, "butPrintCal"));
                        Assert.Same(Ui.Field<object>(form, "PrintDocument2"), preview.Document);
                    }
                    // The setup report is kept as two strings, one per page, which matches the two
                    // pages PrintDocument1 renders below. The texts stay in the fields after the
                    // preview closes.
                    string page1 = Ui.Field<string>(form, "sMeterSetup"), page2 = Ui.Field<string>(form, "sMeterSetup_Page2");
                    Assert.Contains("Name 1\tPRNT", page1);
                    Assert.Contains("No\tDI2\t", page1);
                    Assert.Contains("Setpoint Setup", page2);
                    Assert.Contains("CHB\t\t\t1.2345", Ui.Field<string>(form, "sMeterCal"));
                    Assert.Equal(2, Pages(form, "PrintDocument1"));
                    Assert.Equal(1, Pages(form, "PrintDocument2"));
                }
            });
        }

        [Fact]
        public void AboutOpensAndExitAsksThenClosesTheDevice()
        {
            Ui.Run(() =>
            {
                using (M200_Config form = Ui.Open(Ui.Analytical2))
                {
                    List<string> seen = new List<string>();
                    // The device object and its write handle are private. They are read by
                    // reflection before Exit, while the handle is still open.
                    object device = typeof(ObtaNor).GetField("m_currentDevice", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ObtaNor.Instance());
                    int handle = (int)device.GetType().GetField("m_writeHandle", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(device);
                    using (Dismiss(seen))
                        Ui.Click(Ui.Field<Button>(form, "aboutButton"));
                    // Exit asks before closing. Cancel leaves both the form and the handle open,
                    // while OK disposes the form and closes the handle, so the same question text
                    // is recorded twice.
                    using (Dismiss(seen, "Cancel"))
                        Ui.Click(Ui.Field<Button>(form, "exitButton"));
                    Assert.False(form.IsDisposed);
                    Assert.True(FileIOApiDeclarations.IsOpen(handle));
                    using (Dismiss(seen))
                        Ui.Click(Ui.Field<Button>(form, "exitButton"));
                    Assert.Equal(new[] { "About", Properties.Resources.ExitDRALAVOMsg, Properties.Resources.ExitDRALAVOMsg }, seen);
                    Assert.True(form.IsDisposed);
                    Assert.False(FileIOApiDeclarations.IsOpen(handle));
                }
            });
        }
    }
}
