/*
 * Runs the program's entry point and, while its message loop runs, inspects the main window it
 * shows, then closes it and answers the exit prompt with Yes so the entry point returns.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SQL_Elite.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensTheMainWindowWithItsArtAndIcon()
        {
            Size logo = Size.Empty;
            bool background = false, icon = false;
            // Polls every 50 ms from inside the entry point's own message loop, because the window
            // exists only once that loop runs; Stop keeps a later tick from closing it again.
            var find = new Timer { Interval = 50 };
            find.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is frmMain && open.Visible)
                    {
                        find.Stop();
                        logo = Ui.Get<PictureBox>(open, "pictureBox3").Image.Size;
                        background = open.BackgroundImage != null;
                        icon = open.Icon != null;
                        open.Close();
                        return;
                    }
                }
            };
            find.Start();

            var messages = Ui.Run(() => typeof(frmMain).Assembly.EntryPoint.Invoke(null, null), DialogResult.Yes);

            Assert.Equal(new Size(107, 55), logo);
            Assert.True(background);
            Assert.True(icon);
            Assert.Equal(new[] { "Exit?: Are you sure you want to exit the program? " }, messages);
        }
    }
}
