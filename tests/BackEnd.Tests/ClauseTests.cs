/*
 * Exercises the WHERE and ORDER BY buttons of the main window on a browsed table. It checks the
 * prompts they raise, the columns their dialogs list and the clauses they write into the query and
 * stored-procedure panels. Where and Sort build callbacks that work the two dialogs and record the
 * columns each one lists. The tests pass these callbacks, along with DialogResult answers, in the
 * order the prompts and dialogs are expected to come up.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace SQL_Elite.Tests
{
    /// <summary>WHERE (frmWhere) and ORDER BY (frmSort), their prompts and checks.</summary>
    public class ClauseTests
    {
        /// <summary>Works the WHERE dialog: notes what it lists, checks these columns, then Go.</summary>
        static Action<Form> Where(List<string> listed, params string[] columns)
        {
            return dialog =>
            {
                CheckedListBox list = Ui.Get<CheckedListBox>(dialog, "checkedListBox1");
                for (int i = 0; i < list.Items.Count; i++)
                {
                    listed.Add((string)list.Items[i]);
                    // Every column not named is unchecked, so calling the helper with no columns
                    // clears all ticks. Each call appends the whole list to listed again.
                    list.SetItemChecked(i, Array.IndexOf(columns, list.Items[i]) >= 0);
                }
                Ui.Get<Button>(dialog, "buttonGo").PerformClick();
            };
        }

        /// <summary>Works the ORDER BY dialog: notes what it lists, picks a column (or none), then Go.</summary>
        static Action<Form> Sort(List<string> listed, string column, bool descending)
        {
            return dialog =>
            {
                ListBox list = Ui.Get<ListBox>(dialog, "listBox1");
                foreach (object item in list.Items)
                    listed.Add((string)item);
                // A null column leaves nothing selected, which makes Go ask before leaving.
                list.SelectedItem = column;
                Ui.Get<RadioButton>(dialog, "radioButtonDescending").Checked = descending;
                Ui.Get<Button>(dialog, "buttonGo").PerformClick();
            };
        }

        [Fact]
        public void WhereReplacesThePlaceholderInBothPanels()
        {
            using (frmMain main = Ui.Browsed("Customers", "First Name", "Email"))
            {
                Ui.Tick(main, "checkBoxSQLVariable", "checkBoxSelect", "checkBoxDelete");
                Ui.Click(main, "buttonGenerate_Click");
                Ui.Click(main, "buttonStoredProc_Click");
                var listed = new List<string>();

                var messages = Ui.Click(main, "buttonWhere_Click", DialogResult.Yes, Where(listed, "First Name", "Email"));

                // Each message reads as a title and text joined by a colon. Keeping the first two
                // pieces turns "Caution: WHERE Parameter Requirements: ..." into "Caution: WHERE
                // Parameter Requirements", and that must be the one and only message.
                Assert.Equal(new[] { "Caution: WHERE Parameter Requirements" }, messages.ConvertAll(m => m.Split(':')[0] + ":" + m.Split(':')[1]));
                Assert.Equal(new[] { "CustomerID", "First Name", "Last Name", "Email", "Joined" }, listed);
                // The parameter name replaces the space in First Name with an underscore, giving
                // @First_Name.
                const string clause = " WHERE [First Name] = @First_Name AND [Email] = @Email";
                foreach (string panel in new[] { "labelQueryResult", "labelStoredProc" })
                {
                    // Splitting on the clause gives one piece more than there are occurrences, so
                    // each panel must hold the clause exactly twice.
                    Assert.Equal(2, Ui.Text(main, panel).Split(new[] { clause }, StringSplitOptions.None).Length - 1);
                    Assert.DoesNotContain("--WHERE <Conditions>", Ui.Text(main, panel));
                }
                Assert.False(Ui.Get<Button>(main, "buttonWhere").Enabled);
            }
        }

        [Fact]
        public void WhereAsksFirstAndKeepsTheTextWhenTheUserGoesBack()
        {
            using (frmMain main = Ui.Browsed("Customers", "Email"))
            {
                Assert.StartsWith("Request Out Of Sequence: You must create an SQL Statement or a Stored Procedure", Assert.Single(Ui.Click(main, "buttonWhere_Click")));

                Ui.Tick(main, "checkBoxSelect");
                Ui.Click(main, "buttonGenerate_Click");
                string statement = Ui.Text(main, "labelQueryResult");
                Assert.StartsWith("Declare WHERE Parameters?: You have chosen to generate a 'WHERE' addition", Assert.Single(Ui.Click(main, "buttonWhere_Click", DialogResult.No)));
                // Yes answers the declaration prompt and No answers the caution that follows, so
                // the caution is the second message and the statement must stay unchanged.
                var twice = Ui.Click(main, "buttonWhere_Click", DialogResult.Yes, DialogResult.No);
                Assert.StartsWith("Caution: WHERE Parameter Requirements: ", twice[1]);
                Assert.Equal(statement, Ui.Text(main, "labelQueryResult"));

                // Go with nothing checked asks; No keeps the dialog open for a choice.
                var listed = new List<string>();
                Action<Form> noneThenEmail = dialog => { Where(listed)(dialog); Where(listed, "Email")(dialog); };
                // The prompts come in the order declaration, caution, dialog, then the Continue To
                // Exit question. That question is messages[2] because the dialog itself adds no
                // message.
                var messages = Ui.Click(main, "buttonWhere_Click", DialogResult.Yes, DialogResult.Yes, noneThenEmail, DialogResult.No);
                Assert.StartsWith("Continue To Exit?: You have not made a 'WHERE' selection.", messages[2]);
                Assert.Contains("[Email] = @Email", Ui.Text(main, "labelQueryResult"));
            }
        }

        [Fact]
        public void OrderByReplacesThePlaceholderAndWhereThenListsEachColumnOnce()
        {
            using (frmMain main = Ui.Browsed("Customers", "First Name", "Last Name"))
            {
                Ui.Tick(main, "checkBoxSQLVariable", "checkBoxSelect");
                Ui.Click(main, "buttonGenerate_Click");
                var sorted = new List<string>();

                Assert.Empty(Ui.Click(main, "buttonSort_Click", Sort(sorted, "Last Name", true)));

                // The sort dialog lists every column of Customers, not just the two ticked for the
                // statement.
                Assert.Equal(new[] { "CustomerID", "First Name", "Last Name", "Email", "Joined" }, sorted);
                Assert.Contains("\nORDER BY [Last Name] DESC\n", Ui.Text(main, "labelQueryResult"));
                Assert.False(Ui.Get<Button>(main, "buttonSort").Enabled);

                var listed = new List<string>();
                Ui.Click(main, "buttonWhere_Click", DialogResult.Yes, Where(listed, "Last Name"));
                // The WHERE dialog lists the same five columns once each, and its clause goes in
                // ahead of the ORDER BY line.
                Assert.Equal(sorted, listed);
                Assert.Contains("\n WHERE [Last Name] = @Last_Name\nORDER BY [Last Name] DESC\n", Ui.Text(main, "labelQueryResult"));
            }
        }

        [Fact]
        public void OrderByRefusesOtherCommandsAndAnEmptyPanelAndAsksWhenNothingIsPicked()
        {
            using (frmMain main = Ui.Browsed("Orders", "Status"))
            {
                Assert.StartsWith("Request Out Of Sequence: First, create an SQL Statement or a Stored Procedure.", Assert.Single(Ui.Click(main, "buttonSort_Click")));

                Ui.Tick(main, "checkBoxSelect", "checkBoxUpdate");
                Ui.Click(main, "buttonGenerate_Click");
                // With UPDATE ticked beside SELECT, ORDER BY is refused with a single message.
                Assert.Equal("Selection Error: The ORDER BY command is only compatible with the SELECT command.", Assert.Single(Ui.Click(main, "buttonSort_Click")));

                Ui.Get<CheckBox>(main, "checkBoxUpdate").Checked = false;
                // Yes to the Continue To Exit question closes the sort dialog with nothing picked,
                // and that question is the only message.
                var messages = Ui.Click(main, "buttonSort_Click", Sort(new List<string>(), null, false), DialogResult.Yes);
                Assert.StartsWith("Continue To Exit?: You have not made an 'ORDER BY' selection.", Assert.Single(messages));
            }
        }
    }
}
