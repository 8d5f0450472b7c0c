/*
 * Drives frmParamHelp through its controls inside the test process. Open prepares param.ini beside
 * the executable and shows a fresh form. Get finds a control by name anywhere in the control tree.
 * Dispose removes both form and file after each test. Clicks use PerformClick, so handlers run on
 * the test thread, and modal dialogs are answered from a WinForms timer that ticks inside their
 * message loop. Tests share one file path and the process-wide PATH, so the assembly attribute
 * turns off parallel runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Trinet.Networking;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ParamHelp.Tests
{
    // The tests run in the test executable, so Application.StartupPath is its output folder and
    // the form looks for param.ini there.
    public class FormTests : IDisposable
    {
        static readonly string IniPath = Path.Combine(Application.StartupPath, "param.ini");
        frmParamHelp form;

        // Shows a new form; with ini == null no param.ini lies beside the executable.
        void Open(string ini)
        {
            // Deleting first means a null ini leaves no file from an earlier test behind, which
            // the start test needs to see the disabled state.
            File.Delete(IniPath);
            if (ini != null) File.WriteAllText(IniPath, ini);
            form = new frmParamHelp();
            form.Show();
        }

        T Get<T>(string name) where T : Control
        {
            // Single throws when the name matches no control or several, so a renamed or
            // duplicated control fails here instead of acting on the wrong one.
            return (T)form.Controls.Find(name, true).Single();
        }

        public void Dispose()
        {
            // xUnit calls this after each test on its own instance; only the form in the field is
            // disposed, so the start test disposes its first form itself.
            form.Dispose();
            File.Delete(IniPath);
        }

        [Fact]
        public void Start_PrefillsAndEnablesFieldsOnlyWhenParamIniExists()
        {
            // An empty SQL section is enough for the form to count the file as present and enable
            // its inputs.
            Open("[SQL]\n");
            Assert.Equal("X3000", Get<TextBox>("txtDatenbank").Text);
            Assert.Equal(Dns.GetHostName(), Get<TextBox>("txtComputername").Text);
            Assert.True(Get<TextBox>("txtPfad").Enabled);
            Assert.True(Get<Button>("btnWriteParam").Enabled);
            form.Dispose();

            Open(null);
            Assert.Equal("Param.ini ist noch nicht vorhanden! Bitte kontrollieren!", Get<Label>("label1").Text);
            Assert.False(Get<TextBox>("txtPfad").Enabled);
            Assert.False(Get<Button>("btnWriteParam").Enabled);
        }

        [Fact]
        public void Checkboxes_ShowAndHideArticleAndSupplierRows()
        {
            Open("[SQL]\n");
            Get<CheckBox>("chkArtikel").Checked = true;
            Get<CheckBox>("chkLieferanten").Checked = true;
            Assert.True(Get<TextBox>("txtArPfad").Visible);
            Assert.True(Get<Button>("btnGetArUncPfad").Visible);
            Assert.True(Get<TextBox>("txtLiefPfad").Visible);
            Assert.True(Get<Button>("btnGetLiefuncPfad").Visible);

            Get<CheckBox>("chkArtikel").Checked = false;
            Get<CheckBox>("chkLieferanten").Checked = false;
            Assert.False(Get<TextBox>("txtArPfad").Visible);
            Assert.False(Get<TextBox>("txtLiefPfad").Visible);
        }

        [Fact]
        public void PathButtons_PutFolderOfDialogIntoPathBoxOnlyOnOK()
        {
            Open("[SQL]\n");
            // Clicks the path button, then the dialog's button answer from a timer.
            void Pick(string button, string answer)
            {
                // The timer is set up before the click because the click does not return until the
                // dialog is closed; its ticks are pumped by the dialog's own loop.
                var timer = new System.Windows.Forms.Timer { Interval = 500 };
                timer.Tick += (s, e) =>
                {
                    // Stopping first keeps a second tick from searching for a dialog that is
                    // already gone.
                    timer.Stop();
                    // Single fails if no dialog or more than one extra form is open.
                    Form dialog = Application.OpenForms.Cast<Form>().Single(f => f != form);
                    dialog.Controls.OfType<Button>().Single(b => b.Text == answer).PerformClick();
                };
                timer.Start();
                Get<Button>(button).PerformClick();
            }
            Pick("button1", "OK");
            // After OK the box holds the dialog's selected folder, which this test expects to be
            // the executable's folder.
            Assert.Equal(Application.StartupPath, Get<TextBox>("txtPfad").Text);

            // Cancel keeps the path that was typed, in each row.
            Get<CheckBox>("chkArtikel").Checked = true;
            Get<CheckBox>("chkLieferanten").Checked = true;
            foreach (var row in new[] { new[] { "button1", "txtPfad" }, new[] { "btnGetArPfad", "txtArPfad" }, new[] { "btnGetLiefPfad", "txtLiefPfad" } })
            {
                // Prefilling each box lets Cancel be told apart from an empty result.
                Get<TextBox>(row[1]).Text = @"C:\kasse\psql";
                Pick(row[0], "Cancel");
                Assert.Equal(@"C:\kasse\psql", Get<TextBox>(row[1]).Text);
            }
        }

        [Fact]
        public void CloseButton_ClosesForm()
        {
            Open("[SQL]\n");
            Get<Button>("btnClose").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void WriteButton_WritesValuesIntoParamIni()
        {
            Open("[SQL]\n");
            Get<TextBox>("txtComputername").Text = "KASSE1";
            Get<TextBox>("txtPfad").Text = @"C:\kasse\psql";
            Get<TextBox>("txtUncPfad").Text = @"\\kasse1\kasse\psql";
            Get<CheckBox>("chkArtikel").Checked = true;
            Get<TextBox>("txtDatenbankAr").Text = "ARTIKEL";
            Get<TextBox>("txtArPfad").Text = @"C:\artikel";
            Get<Button>("btnWriteParam").PerformClick();
            // Worked example: X3000, path and UNC path are joined with ';' into one SQLDATENBANK
            // value. The article row gives ARTIKEL;C:\artikel with no UNC field, and the unchecked
            // supplier row writes no SQLDATENBANKLI line.
            Assert.Equal(new[] { "[SQL]", "SQLSERVER=KASSE1", @"SQLDATENBANK=X3000;C:\kasse\psql;\\kasse1\kasse\psql", @"SQLDATENBANKAR=ARTIKEL;C:\artikel" },
                File.ReadAllLines(IniPath));
        }

        [Fact]
        public void ReadButton_FillsFieldsFromParamIni()
        {
            // The C# escapes leave single backslashes in the file, e.g. D:\kasse\psql and
            // \\kasse2\kasse\psql; each value is split at ';' into database, path and UNC path.
            Open("[SQL]\nSQLSERVER=KASSE2\nSQLDATENBANK=X4000;D:\\kasse\\psql;\\\\kasse2\\kasse\\psql\n" +
                 "SQLDATENBANKAR=ART;D:\\art\nSQLDATENBANKLI=LIEF;D:\\lief;\\\\kasse2\\lief\n");
            Get<Button>("button2").PerformClick();
            Assert.Equal("KASSE2", Get<TextBox>("txtComputername").Text);
            Assert.Equal("X4000", Get<TextBox>("txtDatenbank").Text);
            Assert.Equal(@"D:\kasse\psql", Get<TextBox>("txtPfad").Text);
            Assert.Equal(@"\\kasse2\kasse\psql", Get<TextBox>("txtUncPfad").Text);
            Assert.Equal("ART", Get<TextBox>("txtDatenbankAr").Text);
            Assert.Equal(@"D:\art", Get<TextBox>("txtArPfad").Text);
            Assert.Equal("LIEF", Get<TextBox>("txtLiefDatenbank").Text);
            Assert.Equal(@"\\kasse2\lief", Get<TextBox>("txtLiefUncPfad").Text);
        }

        [Fact]
        public void UncButton_PutsUncNameOfPathIntoTxtUncPfad()
        {
            Open("[SQL]\n");
            Get<TextBox>("txtPfad").Text = Application.StartupPath;
            Get<Button>("btnGetUnc").PerformClick();
            // The expected value comes from the same PathToUnc call, so this checks the wiring
            // between box and button, not the mapping itself.
            Assert.Equal(ShareCollection.PathToUnc(Application.StartupPath), Get<TextBox>("txtUncPfad").Text);
        }

        [Fact]
        public void OpenButton_StartsNotepadOnParamIni()
        {
            Open("[SQL]\n");
            string dir = Path.Combine(Path.GetTempPath(), "paramhelp-notepad");
            string output = Path.Combine(dir, "args");
            Directory.CreateDirectory(dir);
            File.Delete(output);
            // A shell script named notepad writes the arguments it gets into a file the test can
            // read.
            File.WriteAllText(Path.Combine(dir, "notepad"), "#!/bin/sh\necho \"$*\" > " + output + "\n");
            // WaitForExit ensures the script is executable before the button starts it.
            Process.Start("chmod", "+x " + Path.Combine(dir, "notepad")).WaitForExit();
            // Prepending with ':' puts the folder ahead of any other notepad on the Unix search
            // path; the change lasts for the rest of the process.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));

            Get<Button>("button3").PerformClick();
            // The button does not wait for the process, so the test polls up to 100 times 100 ms,
            // about ten seconds, for the output file.
            for (int i = 0; i < 100 && !File.Exists(output); i++) Thread.Sleep(100);
            // The expected argument joins folder and file name with a backslash, whatever the
            // platform's own separator.
            Assert.Equal(Application.StartupPath + "\\param.ini", File.ReadAllText(output).Trim());
        }
    }
}
