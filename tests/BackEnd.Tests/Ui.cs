using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SQL_Elite.Tests
{
    /// <summary>
    /// Drives a form the way a user does: reads its controls, calls its event handlers, and
    /// answers the modal windows (message boxes, dialogs) those handlers open.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Members).GetValue(target);
        }

        /// <summary>
        /// Calls an event handler of the form (e.g. "buttonConnect_Click") and answers, in turn,
        /// each modal window it opens: a DialogResult answers a message box, an Action&lt;Form&gt;
        /// works a dialog form. A message box with no answer left gets OK. Returns each message
        /// box as "caption: text".
        /// </summary>
        public static List<string> Click(Form form, string handler, params object[] answers)
        {
            return Run(() => form.GetType().GetMethod(handler, Members).Invoke(form, new object[] { form, null }), answers);
        }

        public static List<string> Run(Action act, params object[] answers)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            int next = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in new List<Form>(OpenForms()))
                {
                    if (!open.Modal || !open.Visible || handled.Contains(open))
                        continue;
                    handled.Add(open);
                    object answer = next < answers.Length ? answers[next++] : (object)DialogResult.OK;
                    FieldInfo text = open.GetType().GetField("msgbox_text", Members);
                    if (text != null)
                    {
                        seen.Add(open.Text + ": " + text.GetValue(open));
                        open.DialogResult = (DialogResult)answer;
                    }
                    else
                    {
                        // Run after this tick, so a message box the dialog opens gets its own tick.
                        Form dialog = open;
                        dialog.BeginInvoke(new Action(() => ((Action<Form>)answer)(dialog)));
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>The main window, shown as the program shows it.</summary>
        public static frmMain Shown()
        {
            var main = new frmMain();
            main.Show();
            return main;
        }

        /// <summary>The main window after Connect with the sample login of stubs/sample.sql.</summary>
        public static frmMain Connected()
        {
            frmMain main = Shown();
            Get<TextBox>(main, "txtUID").Text = "elite";
            Get<TextBox>(main, "txtPWD").Text = "elite";
            Assert.Empty(Click(main, "buttonConnect_Click"));
            return main;
        }

        /// <summary>The main window with a table of the sample database picked and these columns checked.</summary>
        public static frmMain Browsed(string table, params string[] columns)
        {
            frmMain main = Connected();
            Pick(main, "listViewDatabases", "Shop");
            Pick(main, "listViewDbTables", table);
            foreach (ListViewItem item in Get<ListView>(main, "listViewColumns").Items)
                item.Checked = Array.IndexOf(columns, item.Text) >= 0;
            return main;
        }

        /// <summary>Checks the command and variable boxes named.</summary>
        public static void Tick(frmMain main, params string[] boxes)
        {
            foreach (string box in boxes)
                Get<CheckBox>(main, box).Checked = true;
        }

        public static string Text(frmMain main, string label)
        {
            return Get<Label>(main, label).Text;
        }

        /// <summary>Selects the item of a list that shows this text, as a click on it does.</summary>
        public static void Pick(frmMain main, string list, string text)
        {
            foreach (ListViewItem item in Get<ListView>(main, list).Items)
                item.Selected = item.Text == text;
        }

        /// <summary>Each row of a list as its cells joined by "|".</summary>
        public static List<string> Rows(frmMain main, string list)
        {
            var rows = new List<string>();
            foreach (ListViewItem item in Get<ListView>(main, list).Items)
            {
                var cells = new List<string>();
                foreach (ListViewItem.ListViewSubItem cell in item.SubItems)
                    cells.Add(cell.Text);
                rows.Add(string.Join("|", cells));
            }
            return rows;
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form open in Application.OpenForms)
                yield return open;
        }
    }
}
