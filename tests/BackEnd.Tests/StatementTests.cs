/*
 * Checks the text the two generator buttons write from a browsed table and its checked columns,
 * and the single message each shows when the connection, database, command or column choice is
 * missing or too many columns are checked. Each case builds a fresh main window through the Ui
 * helpers, ticks command boxes, calls a handler and compares the message boxes it returned and the
 * label text.
 */
using System.Windows.Forms;
using Xunit;

namespace SQL_Elite.Tests
{
    /// <summary>SQL Statement and Stored Procedure, with their checks.</summary>
    public class StatementTests
    {
        /// <summary>
        /// Joins the expected lines with a newline and appends one more, so each expected block
        /// ends with a newline just as the label does; Lines("a", "b") gives "a\nb\n".
        /// </summary>
        static string Lines(params string[] lines)
        {
            return string.Join("\n", lines) + "\n";
        }

        [Fact]
        public void SqlStatementWritesDeclareSetSelectUpdateAndDelete()
        {
            // The varchar lengths in the expected DECLARE lines are the column types of the sample
            // Shop database, so they follow that schema.
            using (frmMain main = Ui.Browsed("Customers", "First Name", "Email"))
            {
                Ui.Tick(main, "checkBoxSQLVariable", "checkBoxSetSQLVaraible", "checkBoxSelect", "checkBoxUpdate", "checkBoxDelete");
                // An empty list means the handler opened no message box.
                Assert.Empty(Ui.Click(main, "buttonGenerate_Click"));
                Assert.Equal(Lines(
                    "", "--***** PRE-DECLARED COLUMN VARIABLES *****", "",
                    "DECLARE @First_Name varchar(50)", "DECLARE @Email varchar(100)", "",
                    "", "--*****  SET PRE-DECLARED COLUMN VARIABLES *****", "",
                    "SET @First_Name = NULL", "SET @Email = NULL", "",
                    "", "--***** SELECT STATEMENT *****", "",
                    "SELECT", "[First Name],", "[Email]", "FROM Customers", "--WHERE <Conditions>", "--ORDER BY <Conditions>",
                    "", "-- ***** UPDATE STATEMENT *****", "",
                    "UPDATE Customers", "SET [First Name] = @First_Name,", "[Email] = @Email", "--WHERE <Conditions>",
                    "", "--***** DELETE STATEMENT *****", "",
                    "DELETE FROM Customers", "--WHERE <Conditions>", ""), Ui.Text(main, "labelQueryResult"));
            }
        }

        [Fact]
        public void StoredProcedureWritesTheCreateProcedure()
        {
            using (frmMain main = Ui.Browsed("Orders", "OrderID", "Status"))
            {
                // No variable boxes are ticked, so there are no DECLARE or SET blocks; the
                // parameters come from the checked columns, with OrderID as int and Status as
                // varchar(20).
                Ui.Tick(main, "checkBoxSelect", "checkBoxUpdate");
                Assert.Empty(Ui.Click(main, "buttonStoredProc_Click"));
                Assert.Equal(Lines(
                    "SET ANSI_NULLS ON", "GO", "SET QUOTED_IDENTIFIER ON", "GO", "",
                    "--Create Procedure", "--EXAMPLE...Create Procedure [dbo].[sp_Get_Users]", "--EXAMPLE...Create Procedure [Joes].[sp_Insert_Subjects]", "",
                    "Create Procedure [Owner].[Procedure Name] ", "",
                    "--***** Define the SQL Parameters *****", "",
                    "@OrderID int,", "@Status varchar(20)", "",
                    "AS", "", "BEGIN", "",
                    "-- SET NOCOUNT ON added to prevent extra result sets from", "-- interfering with SELECT statements.", "",
                    "SET NOCOUNT ON;",
                    "", "--***** SELECT STATEMENT *****", "",
                    "SELECT", "[OrderID],", "[Status]", "FROM Orders", "--WHERE <Conditions>", "--ORDER BY <Conditions>",
                    "", "-- ***** UPDATE STATEMENT *****", "",
                    "UPDATE Orders", "SET [OrderID] = @OrderID,", "[Status] = @Status", "--WHERE <Conditions>",
                    "", "END", "", "GO"), Ui.Text(main, "labelStoredProc"));
            }
        }

        [Fact]
        public void StatementAndProcedureRefuseWhatIsMissing()
        {
            // Both buttons run the same checks in order: connection, then database, then command,
            // then column count; each window below supplies one more piece so that the next
            // message is reached.
            foreach (string button in new[] { "buttonGenerate_Click", "buttonStoredProc_Click" })
            {
                using (frmMain main = Ui.Shown())
                    Assert.StartsWith("Database Connection Missing: You must have a valid database connection", Assert.Single(Ui.Click(main, button)));
                using (frmMain main = Ui.Connected())
                    Assert.Equal("Database Selection Required!: You must select a Database from the list to continue!", Assert.Single(Ui.Click(main, button)));
                using (frmMain main = Ui.Browsed("Customers", "Email"))
                {
                    Assert.Equal("Command Action Required!: You must select a Query or Non Query command to continue! Variables are optioinal.", Assert.Single(Ui.Click(main, button)));
                    Ui.Tick(main, "checkBoxSelect");
                    // Email is the only checked column, so unchecking Items[3] leaves none checked
                    // and reaches the column message.
                    Ui.Get<ListView>(main, "listViewColumns").Items[3].Checked = false;
                    Assert.Equal("Column Selection Required!: You must select at least one column from the list run a query.", Assert.Single(Ui.Click(main, button)));
                    // Joining both labels checks that neither was written when a check failed.
                    Assert.Equal("", Ui.Text(main, "labelQueryResult") + Ui.Text(main, "labelStoredProc"));
                }
                using (frmMain main = Ui.Browsed("Customers", "CustomerID", "First Name", "Last Name", "Email"))
                {
                    Ui.Tick(main, "checkBoxSelect");
                    // Four checked columns exceed the limit of three named in the message, so
                    // nothing is generated.
                    Assert.StartsWith("Pre Set Limit Exceeded: The SQL Elite Demo version is limited to 3 SELECT or UPDATE column selections.", Assert.Single(Ui.Click(main, button)));
                    Assert.Equal("", Ui.Text(main, "labelQueryResult") + Ui.Text(main, "labelStoredProc"));
                }
            }
        }

        [Fact]
        public void SelectClearAllChecksThenClearsEveryColumn()
        {
            using (frmMain main = Ui.Browsed("Customers"))
            {
                ListView columns = Ui.Get<ListView>(main, "listViewColumns");
                Ui.Get<CheckBox>(main, "checkBoxSelectClearAll").Checked = true;
                // Customers has five columns, so ticking select-all checks every one and unticking
                // it clears them all.
                Assert.Equal(5, columns.CheckedItems.Count);
                Ui.Get<CheckBox>(main, "checkBoxSelectClearAll").Checked = false;
                Assert.Empty(columns.CheckedItems);
            }
        }
    }
}
