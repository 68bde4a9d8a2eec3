using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EPFManagerLibrary;
using JSLicense.LicenseFile;
using Xunit;

// The screens share one database file and one message loop, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EPFManager.Tests
{
    /// <summary>
    /// Reaches the screens behind the licence check: the real frmMain on a fresh database, its
    /// licence message answered, a test-made licence put in its place, and modal boxes and save
    /// dialogs answered by clicking their buttons.
    /// </summary>
    internal static class Behind
    {
        private static string BaseDirectory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public static frmMain OpenMain()
        {
            File.Copy(Path.Combine(BaseDirectory, "EPFManager.data"), Path.Combine(BaseDirectory, "EPFManagerTest.data"), true);
            frmMain main = null;
            Assert.Equal(new[] { "License Error" }, Answer(() => main = new frmMain(), "OK"));
            JSLicenseFile license = new JSLicenseFile
            {
                FailureReason = string.Empty,
                User = new LicenseUser { Name = "Test User" },
                Name = "Test Licence",
                Description = "Made by the tests",
                LicenseAgreementRTF = @"{\rtf1\ansi Test agreement\par}",
                Product = new LicenseProduct { IsWatermarked = true }
            };
            SetField(main, "license", license);
            SetField(main, "UserName", "Licensed to " + license.User.Name);
            main.Show();
            return main;
        }

        /// <summary>
        /// Closes the main window, answering its quit question.
        /// </summary>
        public static void Close(frmMain main)
        {
            Assert.Equal(new[] { "Confirm Quit" }, Answer(main.Close, "Yes"));
        }

        private static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        /// <summary>
        /// Runs the action while a timer answers each modal box or dialog it opens, in turn: a
        /// message box by the button of that text, a save dialog by typing the path and saving.
        /// Returns the captions of the boxes answered, a save dialog's with the name it proposed.
        /// </summary>
        public static List<string> Answer(Action action, params string[] answers)
        {
            List<string> captions = new List<string>();
            Queue<string> queue = new Queue<string>(answers);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (box == null || queue.Count == 0)
                {
                    return;
                }
                captions.Add(box.Text);
                string answer = queue.Dequeue();
                if (box.Text == "Save As")
                {
                    ComboBox fileName = box.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    captions[captions.Count - 1] += " " + fileName.Text;
                    fileName.Text = answer;
                    answer = "Save";
                }
                box.Controls.OfType<Button>().Single(b => b.Text == answer).PerformClick();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Empty(queue);
            return captions;
        }

        /// <summary>
        /// Lets the message loop run until the condition holds, for at most five seconds.
        /// </summary>
        public static void Pump(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks a toolbar button or drop-down entry of the given strip, found by its name.
        /// </summary>
        public static void Click(ToolStrip strip, string name)
        {
            ToolStripItem item = strip.Items.Cast<ToolStripItem>()
                .SelectMany(i => new[] { i }.Concat((i as ToolStripDropDownItem)?.DropDownItems.Cast<ToolStripItem>() ?? new ToolStripItem[0]))
                .Single(i => i.Name == name);
            item.PerformClick();
        }

        /// <summary>
        /// Raises a control's own event method, such as OnClick or OnKeyDown, as a mouse click or
        /// key press would.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Picks a company on the company screen and presses Enter, as a user selects it.
        /// </summary>
        public static void SelectCompany(frmMain main, string name)
        {
            Click(main.tlsMainMenu, "btnCompany");
            frmCompany company = Child<frmCompany>(main);
            ListBox list = Find<ListBox>(company, "ddlCompany");
            list.SelectedIndex = list.FindStringExact(name);
            Raise(list, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.True(company.IsDisposed);
        }

        /// <summary>
        /// The data layer on the database the screens use, for arranging data and checking it.
        /// </summary>
        public static Facade Facade()
        {
            return new Facade("Data Source=" + Path.Combine(BaseDirectory, "EPFManagerTest.data"), Database.SQLite);
        }

        /// <summary>
        /// A company made through the data layer, selected on the company screen.
        /// </summary>
        public static Company AddAndSelectCompany(frmMain main)
        {
            SampleData.AddCompany(Facade());
            SelectCompany(main, "Acme Mills");
            return Facade().GetAllCompanies().Single();
        }

        public static T Child<T>(frmMain main) where T : Form
        {
            return main.MdiChildren.OfType<T>().Last();
        }
    }
}
