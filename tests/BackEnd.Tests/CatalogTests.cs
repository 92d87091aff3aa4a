using System.Windows.Forms;
using Xunit;

namespace SQL_Elite.Tests
{
    /// <summary>Connect, Browse and the registration reset, against the SQL Server stand-in.</summary>
    public class CatalogTests
    {
        [Fact]
        public void ConnectListsTheServersDatabases()
        {
            using (frmMain main = Ui.Connected())
            {
                Assert.Equal(new[] { "information_schema", "Shop" }, Ui.Rows(main, "listViewDatabases"));
                Assert.Equal("Connection Established !", Ui.Get<Label>(main, "labelConnectionStatus").Text);
            }
        }

        [Fact]
        public void ConnectShowsTheServersRefusalOrTheMissingAddress()
        {
            using (frmMain main = Ui.Shown())
            {
                Ui.Get<TextBox>(main, "txtUID").Text = "elite";
                Ui.Get<TextBox>(main, "txtPWD").Text = "wrong";
                var refused = Ui.Click(main, "buttonConnect_Click");
                Assert.StartsWith("Error: Access denied for user 'elite'@'localhost' (using password: YES)", Assert.Single(refused));
                Assert.Empty(Ui.Rows(main, "listViewDatabases"));

                // With the network option picked and no address given, the only message is the
                // missing-address prompt.
                Ui.Get<RadioButton>(main, "radioButtonNetwork").Checked = true;
                var missing = Ui.Click(main, "buttonConnect_Click");
                Assert.Equal("Reqired Information Missing!: Please enter a Network Server address or select LOCALHOST to connect to a local database server!", Assert.Single(missing));
            }
        }

        [Fact]
        public void BrowseListsBaseTablesThenTheColumnsOfEachTablePicked()
        {
            using (frmMain main = Ui.Connected())
            {
                Ui.Pick(main, "listViewDatabases", "Shop");
                Assert.Equal(new[] { "Customers", "Orders", "Products" }, Ui.Rows(main, "listViewDbTables"));

                Ui.Pick(main, "listViewDbTables", "Customers");
                // Defaults appear in MariaDB's spelling, e.g. current_timestamp() and the quoted
                // 'open'. Nullable columns without a default show NULL.
                Assert.Equal(new[]
                {
                    "CustomerID|int||NO|",
                    "First Name|varchar|50|NO|",
                    "Last Name|varchar|50|NO|",
                    "Email|varchar|100|YES|NULL",
                    "Joined|datetime||NO|current_timestamp()",
                }, Ui.Rows(main, "listViewColumns"));

                Ui.Pick(main, "listViewDbTables", "Orders");
                Assert.Equal(new[]
                {
                    "OrderID|int||NO|",
                    "CustomerID|int||NO|",
                    "Status|varchar|20|NO|'open'",
                    "Notes|varchar|200|YES|NULL",
                }, Ui.Rows(main, "listViewColumns"));
            }
        }

        [Fact]
        public void TableColumnsKeepFiveHeadersAcrossDatabasesAndTables()
        {
            using (frmMain main = Ui.Connected())
            {
                Ui.Pick(main, "listViewDatabases", "Shop");
                Ui.Pick(main, "listViewDbTables", "Customers");
                Ui.Pick(main, "listViewDbTables", "Orders");
                // Picking information_schema must empty the table list. The later picks then check
                // that switching databases and tables added no headers to the column list, which
                // must keep exactly five, with one row for each of the three Products columns.
                Ui.Pick(main, "listViewDatabases", "information_schema");
                Assert.Empty(Ui.Rows(main, "listViewDbTables"));
                Ui.Pick(main, "listViewDatabases", "Shop");
                Ui.Pick(main, "listViewDbTables", "Products");

                Assert.Equal(5, Ui.Get<ListView>(main, "listViewColumns").Columns.Count);
                Assert.Equal(3, Ui.Rows(main, "listViewColumns").Count);
            }
        }

        [Fact]
        public void NewQueryClearsTheWindowKeepsTheCredentialsAndReconnectsWithThem()
        {
            using (frmMain main = Ui.Browsed("Customers", "Email"))
            {
                Ui.Tick(main, "checkBoxSelect");
                Ui.Click(main, "buttonGenerate_Click");

                // New Query raises no message box. The checks after it expect an empty query
                // panel, a cleared SELECT tick, the credentials kept and the databases listed
                // again.
                Assert.Empty(Ui.Click(main, "buttonNewQuery_Click"));

                Assert.Empty(Ui.Rows(main, "listViewDbTables"));
                Assert.Empty(Ui.Rows(main, "listViewColumns"));
                Assert.Equal("", Ui.Text(main, "labelQueryResult"));
                Assert.False(Ui.Get<CheckBox>(main, "checkBoxSelect").Checked);
                Assert.Equal("elite", Ui.Get<TextBox>(main, "txtUID").Text);
                Assert.Equal("elite", Ui.Get<TextBox>(main, "txtPWD").Text);
                Assert.Equal(new[] { "information_schema", "Shop" }, Ui.Rows(main, "listViewDatabases"));
                Assert.Equal("Connection Established !", Ui.Text(main, "labelConnectionStatus"));
            }
        }

        [Fact]
        public void RegistrationResetIsRefusedByTheLicenceServer()
        {
            using (frmMain main = Ui.Shown())
            {
                var messages = Ui.Run(main.ResetDatabaseActivity);
                Assert.StartsWith(": Error :Login failed for user ''. The registration server refuses every login.", Assert.Single(messages));
            }
        }
    }
}
