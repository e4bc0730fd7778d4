/*
 * Drives Form1's install buttons against a new game folder and checks both what the form shows and
 * what it writes. Each test serves a link list from a LinkServer and gets a form for that server's
 * URL from Ui.Run. Ui.Answer records every message box text and returns a set answer. A Steam
 * install is expected to copy five embedded resources byte for byte into the folder that holds the
 * launcher, and only after a Yes. HedefKlasoruBul and Downloader2 are called by name through
 * Ui.Call, so the launcher search and the error reports can be checked on their own.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace DaldaDor.Tests
{
    public class InstallTests
    {
        /// <summary>
        /// Each of these file names is also an embedded resource under the DaldaDor. prefix; the
        /// install tests compare or count exactly these five.
        /// </summary>
        static readonly string[] PatchFiles = { "Gta6_YamaKaldır.exe", "SolmevoTR.dll", "SolmevoCeviri.bin", "winmm.dll", "SolmevoTRFont.gfx" };

        /// <summary>
        /// Reads a whole embedded resource by its manifest name, the DaldaDor prefix plus the file
        /// name; an unknown name gives a null stream, so CopyTo then fails with a
        /// NullReferenceException.
        /// </summary>
        static byte[] Embedded(string name)
        {
            using var stream = typeof(Form1).Assembly.GetManifestResourceStream("DaldaDor." + name);
            using var copy = new MemoryStream();
            stream.CopyTo(copy);
            return copy.ToArray();
        }

        [Fact]
        public void Install_after_yes_writes_the_five_patch_files_beside_the_launcher()
        {
            using var server = new LinkServer("d\ny\ns\n\n\n\n\n\n");
            // The root holds Game/launcher.exe, so the launcher search should settle on root/Game.
            string game = Ui.Folder("Game/launcher.exe");
            Ui.Run(server.Url, async form =>
            {
                var messages = Ui.Answer(form, DialogResult.Yes);
                Ui.Get<TextBox>(form, "dosyakonumu").Text = game;
                Ui.Get<Button>(form, "steamButton").PerformClick();

                // The Yes/No question naming the target folder comes first, then the success note.
                Assert.Equal(2, messages.Count);
                Assert.Contains(Path.Combine(game, "Game"), messages[0]);
                Assert.Equal("Türkçe yama kuruldu!", messages[1]);
                foreach (string name in PatchFiles)
                    Assert.Equal(Embedded(name), File.ReadAllBytes(Path.Combine(game, "Game", name)));
                // The link list is read again for links 5, 6 and 7.
                await Ui.Until(() => server.Requests == 4);
            });
        }

        [Fact]
        public void Install_after_no_writes_nothing()
        {
            using var server = new LinkServer("d\ny\ns\n\n");
            string game = Ui.Folder("Game/launcher.exe");
            Ui.Run(server.Url, form =>
            {
                var messages = Ui.Answer(form, DialogResult.No);
                Ui.Get<TextBox>(form, "dosyakonumu").Text = game;
                Ui.Get<Button>(form, "steamButton").PerformClick();

                // After No only the question is shown, and the Game folder still holds just its
                // launcher.
                Assert.Single(messages);
                Assert.Equal(new[] { "launcher.exe" }, Directory.GetFiles(Path.Combine(game, "Game")).Select(Path.GetFileName));
                return Task.CompletedTask;
            });
        }

        [Fact]
        public void Install_reports_a_missing_launcher_a_missing_resource_and_a_file_it_cannot_write()
        {
            using var server = new LinkServer("d\ny\ns\n\n");
            string game = Ui.Folder("Game/launcher.exe");
            // A directory named winmm.dll makes writing that one patch file fail, while the other
            // four can still be written.
            Directory.CreateDirectory(Path.Combine(game, "Game", "winmm.dll"));
            Ui.Run(server.Url, form =>
            {
                var messages = Ui.Answer(form, DialogResult.Yes);
                var folder = Ui.Get<TextBox>(form, "dosyakonumu");

                // A folder with no exe at all makes the install stop before it asks anything.
                folder.Text = Ui.Folder("readme.txt");
                Ui.Get<Button>(form, "steamButton").PerformClick();
                Assert.StartsWith("Başlatıcı bulunamadı!", Assert.Single(messages));

                folder.Text = game;
                messages.Clear();
                // Called by name with a resource that does not exist; the first recorded message
                // comes before the error, so Skip(1) passes over it.
                Ui.Call(form, "Downloader2", new[] { "DaldaDor.yok.bin" }, null, false, true);
                Assert.Equal(new[] { "Kaynak bulunamadı: DaldaDor.yok.bin" }, messages.Skip(1));

                // The other four files are written; no closing message follows the error.
                messages.Clear();
                Ui.Get<Button>(form, "steamButton").PerformClick();
                Assert.Equal(2, messages.Count);
                Assert.StartsWith("Erişim reddedildi", messages[1]);
                // File.Exists is false for a directory, so the winmm.dll folder is not counted and
                // four of the five names are found.
                Assert.Equal(4, PatchFiles.Count(name => File.Exists(Path.Combine(game, "Game", name))));
                return Task.CompletedTask;
            });
        }

        [Fact]
        public void Launcher_folder_rules()
        {
            using var server = new LinkServer("d\ny\ns\n\n");
            Ui.Run(server.Url, form =>
            {
                // Runs the launcher search on a folder and returns the folder it settles on, or
                // null.
                string Find(string folder) => (string)Ui.Call(form, "HedefKlasoruBul", folder);

                // An exe named in a script wins over the others.
                string root = Ui.Folder("a/game.exe", "b/tool.exe", "run.cmd");
                // The script names b\tool.exe, so b wins over a, although a/game.exe would be just
                // as good a candidate.
                File.WriteAllText(Path.Combine(root, "run.cmd"), "start b\\tool.exe");
                Assert.Equal(Path.Combine(root, "b"), Find(root));

                // A single candidate, two levels down.
                root = Ui.Folder("x/y/only.exe");
                Assert.Equal(Path.Combine(root, "x", "y"), Find(root));

                // Among several, the single one in a "bin" folder.
                root = Ui.Folder("bin/game.exe", "tools/other.exe");
                Assert.Equal(Path.Combine(root, "bin"), Find(root));

                // Uninstallers, setups, crash reporters and the like are no candidates.
                root = Ui.Folder("unins000.exe", "MySetupTool.exe", "CrashReporter.exe", "redist/vc_redist.x64.exe",
                    "Updater.exe", "installer.exe", "game/game.exe");
                // Only game/game.exe is left once the uninstall, setup, crash reporter,
                // redistributable, updater and installer names are set aside.
                Assert.Equal(Path.Combine(root, "game"), Find(root));

                // Otherwise the user picks the launcher; cancelling gives null.
                root = Ui.Folder("a/one.exe", "b/two.exe");
                string pick = Path.Combine(root, "b", "two.exe");
                // The handler reads pick on each call, so setting it to null below makes the same
                // handler cancel the next dialog.
                Ui.Answer(form, dialog =>
                {
                    if (pick == null) return DialogResult.Cancel;
                    var picker = Ui.Picker<OpenFileDialog>(dialog);
                    // Types the path into the open-file dialog's name box and presses its accept
                    // button, as a user would.
                    Ui.Get<ComboBox>(picker, "fileNameComboBox").Text = pick;
                    ((Button)dialog.AcceptButton).PerformClick();
                    return DialogResult.OK;
                });
                Assert.Equal(Path.Combine(root, "b"), Find(root));
                pick = null;
                Assert.Null(Find(root));

                // A missing folder, a folder without an exe, and an exe three levels down give null.
                Assert.Null(Find(Path.Combine(root, "missing")));
                Assert.Null(Find(Ui.Folder("readme.txt")));
                // Three levels below the root is past the search depth, while two levels down
                // still counts.
                Assert.Null(Find(Ui.Folder("a/b/c/game.exe")));
                return Task.CompletedTask;
            });
        }

        [Fact]
        public void Other_platforms_say_the_patch_does_not_fit_and_write_nothing()
        {
            using var server = new LinkServer("d\ny\ns\n\n");
            string game = Ui.Folder("Game/launcher.exe");
            Ui.Run(server.Url, form =>
            {
                var messages = Ui.Answer(form, DialogResult.OK);
                Ui.Get<TextBox>(form, "dosyakonumu").Text = game;
                Ui.Get<Button>(form, "epicButton").PerformClick();
                Ui.Get<Button>(form, "gamepassButton").PerformClick();

                Assert.Equal(2, messages.Count);
                Assert.All(messages, m => Assert.Equal("Türkçe yama bu platform için uyumlu değil veya oyun bu platformda bulunmuyor.", m));
                Assert.Single(Directory.GetFiles(game, "*", SearchOption.AllDirectories));
                return Task.CompletedTask;
            });
        }
    }
}
