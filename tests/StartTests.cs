/*
 * Checks how Form1 sets itself up once it has read the link list at start-up.
 */
using System.Threading.Tasks;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DaldaDor.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_shows_the_sponsor_image_and_widens_the_window()
        {
            using var server = new LinkServer("d\ny\ns\n{base}sponsor.png\n");
            Ui.Run(server.Url, form =>
            {
                Assert.NotNull(Ui.Get<PictureBox>(form, "sponsorPictureBox").Image);
                // With the image the window is 1340 wide, 270 more than the 1070 of a window
                // without one; the folder box starts at the working directory.
                Assert.Equal(1340, form.Width);
                Assert.Equal(Directory.GetCurrentDirectory(), Ui.Get<TextBox>(form, "dosyakonumu").Text);
                return Task.CompletedTask;
            });
        }

        [Fact]
        public void Start_without_a_sponsor_line_stays_narrow()
        {
            using var server = new LinkServer("d\ny\ns\n\n");
            Ui.Run(server.Url, form =>
            {
                Assert.Null(Ui.Get<PictureBox>(form, "sponsorPictureBox").Image);
                Assert.Equal(1070, form.Width);
                return Task.CompletedTask;
            });
        }
    }
}
