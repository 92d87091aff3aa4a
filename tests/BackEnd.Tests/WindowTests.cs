/*
 * Checks the main window's housekeeping actions: Reset and the Localhost/Network switch return it
 * to its starting state, each panel link clears only its own panel, the copy links and menus show
 * fixed messages, and every way out asks first. Most tests start from Generated, a window with
 * both panels filled and a WHERE clause built, so that clearing has something to remove.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SQL_Elite.Tests
{
    /// <summary>Reset, the Localhost/Network switch, the panel links, the menus and Exit.</summary>
    public class WindowTests
    {
        static frmMain Generated()
        {
            frmMain main = Ui.Browsed("Customers", "Email");
            Ui.Tick(main, "checkBoxSelect", "checkBoxSQLVariable");
            Ui.Click(main, "buttonGenerate_Click");
            Ui.Click(main, "buttonStoredProc_Click");
            // buttonWhere_Click opens three modal windows in turn: a message box answered Yes, a
            // dialog whose Go button is clicked, then another message box answered Yes; Ui.Run
            // hands out the answers in that order.
            Ui.Click(main, "buttonWhere_Click", DialogResult.Yes, (System.Action<Form>)(dialog => Ui.Get<Button>(dialog, "buttonGo").PerformClick()), DialogResult.Yes);
            return main;
        }

        static void AssertCleared(frmMain main)
        {
            foreach (string list in new[] { "listViewDatabases", "listViewDbTables", "listViewColumns" })
                Assert.Empty(Ui.Rows(main, list));
            foreach (string text in new[] { "txtUID", "txtPWD" })
                Assert.Equal("", Ui.Get<TextBox>(main, text).Text);
            Assert.Equal("", Ui.Text(main, "labelQueryResult") + Ui.Text(main, "labelStoredProc"));
            Assert.False(Ui.Get<CheckBox>(main, "checkBoxSelect").Checked || Ui.Get<CheckBox>(main, "checkBoxSQLVariable").Checked);
            Assert.Equal("No Database Connection !", Ui.Text(main, "labelConnectionStatus"));
            // Generated leaves buttonGenerate disabled, so finding all four enabled shows the
            // clearing turned them back on.
            foreach (string button in new[] { "buttonGenerate", "buttonStoredProc", "buttonWhere", "buttonSort" })
                Assert.True(Ui.Get<Button>(main, button).Enabled);
        }

        [Fact]
        public void ResetAndTheLocalhostNetworkSwitchClearTheWindow()
        {
            using (frmMain main = Generated())
            {
                Assert.False(Ui.Get<Button>(main, "buttonGenerate").Enabled);
                Assert.Empty(Ui.Click(main, "buttonReset_Click"));
                AssertCleared(main);
            }
            using (frmMain main = Generated())
            {
                TextBox server = Ui.Get<TextBox>(main, "txtServerName");
                // Setting Checked runs the radio button's change handler directly; it clears the
                // window as Reset does and empties and unlocks the server name so that an address
                // can be typed.
                Ui.Get<RadioButton>(main, "radioButtonNetwork").Checked = true;
                AssertCleared(main);
                Assert.Equal("", server.Text);
                Assert.False(server.ReadOnly);
                Assert.True(Ui.Get<Label>(main, "labelNetAddress").Visible);

                // Switching back fills in LOCALHOST and locks the box again.
                Ui.Get<RadioButton>(main, "radioButtonLocalhost").Checked = true;
                Assert.Equal("LOCALHOST", server.Text);
                Assert.True(server.ReadOnly);
                Assert.False(Ui.Get<Label>(main, "labelNetAddress").Visible);
            }
        }

        [Fact]
        public void PanelLinksResetTheirOwnPanelAndCopyIsLockedInTheDemo()
        {
            using (frmMain main = Generated())
            {
                // Kept so that resetting the query panel can be shown to leave the procedure panel
                // untouched.
                string procedure = Ui.Text(main, "labelStoredProc");
                Assert.Empty(Ui.Click(main, "linkLabelResetQuery_LinkClicked"));
                Assert.Equal("", Ui.Text(main, "labelQueryResult"));
                Assert.Equal(procedure, Ui.Text(main, "labelStoredProc"));
                Assert.Empty(Ui.Click(main, "linkLabelResetStoredProc_LinkClicked"));
                Assert.Equal("", Ui.Text(main, "labelStoredProc"));

                // Both copy links answer with the same single message box.
                foreach (string copy in new[] { "linkLabelCopyQuery_LinkClicked", "linkLabelCopySp_LinkClicked" })
                    Assert.Equal("Feature Disabled: Sorry, this feature is not available in the demonstration version", Assert.Single(Ui.Click(main, copy)));
            }
        }

        [Fact]
        public void ContactAndAboutShowTheirMessages()
        {
            using (frmMain main = Ui.Shown())
            {
                // Only the opening of each longer message is compared.
                Assert.StartsWith("About: Website: www.vendor.example/sqlelite", Assert.Single(Ui.Click(main, "toolStripMenuItemContact_Click")));
                Assert.StartsWith("About: Developed by Example Vendor, Inc.", Assert.Single(Ui.Click(main, "toolStripMenuItemAboutSQLElite_Click")));
            }
        }

        [Fact]
        public void ExitButtonFileExitAndClosingAskFirstAndNoKeepsTheWindow()
        {
            using (frmMain main = Generated())
            {
                // With text in the result panel the prompt adds a warning line; answering No must
                // leave the window open.
                Assert.Equal("Exit?: Are you sure you want to exit the program? \n\nThe information in your Query Result box will be lost!",
                    Assert.Single(Ui.Click(main, "buttonExit_Click", DialogResult.No)));
                Assert.True(main.Visible);

                // After Reset the panels are empty, so the prompt drops the warning; Close runs
                // through Ui.Run so that the prompt it raises is answered No and the window stays.
                Ui.Click(main, "buttonReset_Click");
                Assert.Equal("Exit?: Are you sure you want to exit the program? ", Assert.Single(Ui.Click(main, "toolStripMenuItemExit_Click", DialogResult.No)));
                Assert.Single(Ui.Run(main.Close, DialogResult.No));
                Assert.True(main.Visible);
            }
        }

        [Fact]
        public void HelpAndAlertMessagesOpenThePdfsShippedBesideTheProgram()
        {
            // Mono 6.8 finds the document and, its fallback to xdg-open being unreachable, refuses
            // to run it ("Access denied", error 5); a document that isn't there is error 2.
            using (frmMain main = Ui.Shown())
            {
                foreach (string menu in new[] { "toolStripMenuItemHelpHelp_Click", "toolStripMenuItemFaq_Click" })
                {
                    // Ui.Run rethrows the handler's inner exception, so the Win32Exception from
                    // starting the document reaches Assert.Throws directly.
                    var error = Assert.Throws<Win32Exception>(() => Ui.Click(main, menu));
                    Assert.Equal(5, error.NativeErrorCode);
                }
                // Both documents are looked up in the program's startup folder.
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, "Sql Elite Help.pdf")));
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, "FAQ.pdf")));
            }
        }
    }
}
