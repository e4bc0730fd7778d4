/*
 * Checks Form1's window behaviour: reading link lines, the folder picker, minimising, dragging and
 * closing, and the hover effects. Form1's members are reached by name through Ui.Get, Ui.Call and
 * Ui.Raise. Message boxes and dialogs are answered by handlers set with Ui.Answer.
 */
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace DaldaDor.Tests
{
    public class WindowTests
    {
        [Fact]
        public void Links_are_read_by_line_and_a_list_that_cannot_be_read_is_reported()
        {
            using var server = new LinkServer("discord\nyoutube\nsite\n\nsponsor\n");
            Ui.Run(server.Url, async form =>
            {
                var messages = Ui.Answer(form, DialogResult.OK);
                // Calls GetLinks by name; it returns a task for line n of the text at url.
                Task<string> Line(string url, int n) => (Task<string>)Ui.Call(form, "GetLinks", url, n);

                Assert.Equal("discord", await Line(server.Url, 0));
                Assert.Equal("youtube", await Line(server.Url, 1));
                Assert.Equal("site", await Line(server.Url, 2));
                Assert.Equal("sponsor", await Line(server.Url, 4));
                // An index past the last line gives null, and no message is shown.
                Assert.Null(await Line(server.Url, 5));
                Assert.Empty(messages);

                // A URL the server cannot serve gives null and exactly one error message.
                Assert.Null(await Line(server.Base + "yok.txt", 0));
                Assert.StartsWith("Link çekme hatası: ", Assert.Single(messages));

                // Anything but an absolute http or https URL is ignored, not handed to the shell.
                foreach (string text in new[] { "discord", "/site", "ftp://site.example/", "file:///etc/passwd" })
                    Ui.Call(typeof(Form1), "LinkAc", text);
            });
        }

        [Fact]
        public void Dosya_Sec_puts_the_picked_folder_into_the_box_and_keeps_it_when_cancelled()
        {
            using var server = new LinkServer("d\ny\ns\n\n");
            string picked = Ui.Folder("game.exe");
            Ui.Run(server.Url, form =>
            {
                var box = Ui.Get<TextBox>(form, "dosyakonumu");
                var button = Ui.Get<Button>(form, "dosyaseç");
                // The handler reads answer on each call, so changing it below turns the second
                // click into a cancel.
                DialogResult answer = DialogResult.OK;
                Ui.Answer(form, dialog =>
                {
                    // Sets the folder the dialog would return before the handler gives its answer.
                    Ui.Picker<FolderBrowserDialog>(dialog).SelectedPath = picked;
                    return answer;
                });

                button.PerformClick();
                Assert.Equal(picked, box.Text);

                // Puts a marker text in the box so the test can see that the cancelled click
                // leaves it unchanged.
                box.Text = "önceki";
                answer = DialogResult.Cancel;
                button.PerformClick();
                Assert.Equal("önceki", box.Text);
                return Task.CompletedTask;
            });
        }

        [Fact]
        public void Window_is_minimized_dragged_and_closed()
        {
            using var server = new LinkServer("d\ny\ns\n\n");
            Ui.Run(server.Url, async form =>
            {
                Ui.Raise(Ui.Get<PictureBox>(form, "altaalmabutonresmi"), "OnClick", System.EventArgs.Empty);
                // The state change is waited for rather than asserted at once.
                await Ui.Until(() => form.WindowState == FormWindowState.Minimized);
                form.WindowState = FormWindowState.Normal;
                await Ui.Until(() => form.WindowState == FormWindowState.Normal);

                form.Location = new Point(100, 100);
                // Press at (10, 10), then move to (30, 25): the window follows by (20, 15), from
                // (100, 100) to (120, 115).
                Ui.Raise(form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Ui.Raise(form, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
                Assert.Equal(new Point(120, 115), form.Location);
                Ui.Raise(form, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 30, 25, 0));
                // After the release, a move with no button held must not shift the window.
                Ui.Raise(form, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 50, 50, 0));
                Assert.Equal(new Point(120, 115), form.Location);

                Ui.Raise(Ui.Get<PictureBox>(form, "kapatmabutonresmi"), "OnClick", System.EventArgs.Empty);
                // Clicking the close image should remove the form from Application.OpenForms.
                Assert.DoesNotContain(form, Application.OpenForms.Cast<Form>());
            });
        }

        [Fact]
        public void Icons_grow_and_buttons_get_a_border_on_hover()
        {
            using var server = new LinkServer("d\ny\ns\n\n");
            Ui.Run(server.Url, form =>
            {
                var discord = Ui.Get<PictureBox>(form, "discordlogo");
                var youtube = Ui.Get<PictureBox>(form, "youtubelogo");
                var site = Ui.Get<PictureBox>(form, "sitelogo");
                foreach (var icon in new[] { discord, youtube, site })
                    Ui.Raise(icon, "OnMouseEnter", System.EventArgs.Empty);
                // Each hovered icon becomes 50 by 50 pixels.
                Assert.All(new[] { discord, youtube, site }, icon => Assert.Equal(new Size(50, 50), icon.Size));

                Ui.Raise(youtube, "OnMouseLeave", System.EventArgs.Empty);
                // Leaving youtube restores only that icon; entering the altkaplama panel must
                // shrink the other two, which never got a MouseLeave.
                Ui.Raise(Ui.Get<Panel>(form, "altkaplama"), "OnMouseEnter", System.EventArgs.Empty);
                Assert.All(new[] { discord, youtube, site }, icon => Assert.Equal(new Size(48, 48), icon.Size));

                foreach (string name in new[] { "steamButton", "epicButton", "gamepassButton" })
                {
                    var button = Ui.Get<Button>(form, name);
                    Ui.Raise(button, "OnMouseEnter", System.EventArgs.Empty);
                    // Hovering draws a one-pixel flat border, and leaving removes it.
                    Assert.Equal(1, button.FlatAppearance.BorderSize);
                    Ui.Raise(button, "OnMouseLeave", System.EventArgs.Empty);
                    Assert.Equal(0, button.FlatAppearance.BorderSize);
                }
                return Task.CompletedTask;
            });
        }
    }
}
