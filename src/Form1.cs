using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using static DaldaDor.Form2;
using Microsoft.WindowsAPICodePack.Dialogs;
using AssetsTools.NET;
using AssetsTools.NET.Extra;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;

namespace DaldaDor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Drag state for moving the borderless window: set by a left press on the form surface and
        /// cleared on left release.
        /// </summary>
        private bool isDragging = false;
        /// <summary>
        /// Press position in client coordinates, kept fixed for the whole drag; Form1_MouseMove
        /// measures every move against it.
        /// </summary>
        private Point startPoint;
        /// <summary>
        /// Static flag that starts true and is set to false by oyunKontrol when the searched exe is
        /// not found.
        /// </summary>
        static bool boyut = true;
        /// <summary>
        /// Maps a bare file name to the first full path BuildFileIndex met for it, compared
        /// case-insensitively; it stays null until BuildFileIndex runs, and FindFileFromIndex
        /// allows for that.
        /// </summary>
        Dictionary<string, string> fileIndex;
        
        /// <summary>
        /// Passed to Downloader2 to rename any output file whose stripped resource name equals
        /// OldName; as initialized it is empty, so Downloader2 skips renaming unless entries are
        /// added.
        /// </summary>
        static List<(string NewName, string OldName)> renamePairs = new List<(string, string)>();

        /// <summary>
        /// Remote list of links, read by zero-based line: 0, 1 and 2 for the three icons, 3 for the
        /// sponsor image, 4 for the sponsor click, 5 to 7 after an install, and per-asset path ids
        /// in Downloader. The environment variable, when set, replaces the default.
        /// </summary>
        string linkUrl = Environment.GetEnvironmentVariable("DALDADOR_LINK_URL") ?? "https://links.example/links.txt";
        /// <summary>
        /// Shows Form2 first, then blocks this thread for two seconds before hiding it, so the main
        /// window is built only after the splash time has passed.
        /// </summary>
        public Form1()
        {
            Form2 form2 = new Form2();
            form2.Show();
            
            // A blocking sleep on the UI thread; nothing else queued on this thread runs during
            // these 2000 ms.
            System.Threading.Thread.Sleep(2000);
            form2.Hide();
            // The handlers are attached to the form itself, so a drag starts only where the form
            // surface, not a child control, receives the press.
            this.MouseMove += Form1_MouseMove;
            this.MouseDown += Form1_MouseDown;
            this.MouseUp += Form1_MouseUp;
            this.DoubleBuffered = true;
            // Double buffering with all painting done in WM_PAINT keeps the stretched background
            // from flickering while the window is moved.
            this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);

            // The designer controls exist only after this call; Form1_Load, which touches them,
            // runs later when the form is first shown.
            InitializeComponent();
        }

       

        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag; right and middle presses are ignored.
            if (e.Button == MouseButtons.Left)
            {
                isDragging = true;
                startPoint = new Point(e.X, e.Y);
            }
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                // The delta is taken from the fixed press point, not from the last move. Moving
                // the form carries the client origin with it, so the cursor settles back near
                // startPoint after every step. Example: press at (100,40), pointer at (107,38)
                // gives deltas +7 and −2; the form shifts by that amount and the pointer is again
                // at (100,40) in client coordinates.
                int deltaX = e.X - startPoint.X;
                int deltaY = e.Y - startPoint.Y;
                this.Location = new Point(this.Location.X + deltaX, this.Location.Y + deltaY);
            }
        }

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a left release ends the drag, matching the button that started it.
            if (e.Button == MouseButtons.Left)
            {
                isDragging = false;
            }
        }

        /// <summary>
        /// One static HttpClient serves every request in this form: link lookups, the sponsor
        /// image, and each path-id line Downloader fetches.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient();
        /// <summary>
        /// Holds the name-to-asset map that FindByNameScan builds per loaded assets file; keyed
        /// weakly, so an entry goes away with its instance and needs no explicit removal.
        /// </summary>
        private static readonly ConditionalWeakTable<AssetsFileInstance, Dictionary<string, AssetFileInfo>> _nameCache = new ConditionalWeakTable<AssetsFileInstance, Dictionary<string, AssetFileInfo>>();

        /// <summary>
        /// An async void handler: each await returns to the UI thread, and an exception escaping
        /// the handler would surface on that thread. It sets the narrow 1070 width and the title,
        /// then widens to 1340 only when the sponsor image decodes, revealing sponsorPictureBox,
        /// which the designer places at x 1073. This replaces the designer's 1340-wide client size.
        /// </summary>
        private async void Form1_Load(object sender, EventArgs e)
        {
            Size = new Size(1070, 625);
            this.Text = "Grand Theft Auto VI Türkçe Yama V1";

            string? sponsorUrl = await GetLinks(linkUrl, 3);
            if (!string.IsNullOrWhiteSpace(sponsorUrl))
            {
                try
                {
                    using Stream stream = await _httpClient.GetStreamAsync(sponsorUrl);
                    sponsorPictureBox.Image = Image.FromStream(stream);
                    Size = new Size(1340, 625);
                }
                catch (Exception ex)
                {
                    // A failed download or an undecodable image keeps the narrow width and reports
                    // the error text.
                    Size = new Size(1070, 625);
                    MessageBox.Show("Sponsor görseli yüklenemedi: " + ex.Message);
                }
            } 
            else
            {
                Size = new Size(1070, 625);
            }

                // Hover handlers are attached here, not in the designer. The discord and site
                // icons get no MouseLeave; altkaplama_MouseEnter shrinks them back when the
                // pointer reaches the panel background. The youtube icon has its own leave
                // handler.
                discordlogo.MouseEnter += discordlogo_MouseEnter;
            youtubelogo.MouseEnter += youtubelogo_MouseEnter;
            youtubelogo.MouseLeave += youtubelogo_MouseLeave;
            sitelogo.MouseEnter += sitelogo_MouseEnter;
            altkaplama.MouseEnter += altkaplama_MouseEnter;

            steamButton.MouseEnter += steamButton_MouseEnter;
            steamButton.MouseLeave += steamButton_MouseLeave;
            epicButton.MouseEnter += epicButton_MouseEnter;
            epicButton.MouseLeave += epicButton_MouseLeave;
            gamepassButton.MouseEnter += gamepassButton_MouseEnter;
            gamepassButton.MouseLeave += gamepassButton_MouseLeave;

            // The default game folder is the working directory; dosyaseç replaces it, and
            // HedefKlasoruBul and oyunKontrol read whatever this box holds.
            dosyakonumu.Text = Directory.GetCurrentDirectory();
        }
        /// <summary>
        /// True only when a file named exe exists somewhere below folderPath and the first match
        /// found is at least dosyaBoyutu bytes. folderPath must be an existing folder, or GetFiles
        /// throws. A missing exe also clears the static boyut flag.
        /// </summary>
        private bool oyunKontrol(string folderPath,string exe, int dosyaBoyutu)
        {
            
            string? exePath = Directory.GetFiles(folderPath, exe ,SearchOption.AllDirectories).FirstOrDefault();

            if (string.IsNullOrEmpty(exePath))
            {
                boyut = false;
                return false;
            }

            FileInfo exeInfo = new FileInfo(exePath);

            if (exeInfo.Length < dosyaBoyutu)
            {
                if (boyut == true)
                {
                    boyut = true;
                }
                
                return false;
            }
            return true;
        }

        /// <summary>
        /// The form has no border and no control box, so these picture boxes stand in for the
        /// minimize and close buttons.
        /// </summary>
        private void altaalmabutonresmi_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void kapatmabutonresmi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A folder picker; on cancel dosyakonumu keeps its current text.
        /// </summary>
        private void dosyaseç_Click(object sender, EventArgs e)
        {
            using (var dlg = new CommonOpenFileDialog())
            {
                dlg.IsFolderPicker = true;
                dlg.EnsureFileExists = true;

                if (dlg.ShowDialog() == CommonFileDialogResult.Ok)
                {
                    // For a folder picker, FileName is the chosen folder's path.
                    dosyakonumu.Text = dlg.FileName;
                }
            }
        }

        // ========== EN GÜVENLİ OTOMATİK BAŞLATICI TESPİT SİSTEMİ ==========
        private List<string> DosyalariGuvenliTara(string rootDir, string[] uzantilar, int maxDepth)
        {
            // Breadth-first walk from rootDir, where rootDir itself is depth 0. With maxDepth 2 it
            // lists files in the root, its children and its grandchildren, and enters no deeper
            // folder. A folder that throws an access or not-found error is skipped together with
            // everything below it; any other exception leaves this method.
            List<string> bulunanlar = new List<string>();
            Queue<(string path, int depth)> queue = new Queue<(string, int)>();
            queue.Enqueue((rootDir, 0));

            // The queue order returns files folder by folder, shallower folders first, so
            // HedefKlasoruBul's FirstOrDefault prefers shallower exes when several match.
            while (queue.Count > 0)
            {
                var current = queue.Dequeue();
                string dir = current.path;
                int depth = current.depth;

                // An error partway through a folder keeps the files already added from it and
                // drops only the rest.
                try
                {
                    // Mevcut klasördeki dosyaları kontrol et
                    foreach (string file in Directory.EnumerateFiles(dir))
                    {
                        // GetExtension includes the leading dot, so entries in uzantilar must
                        // include it too, such as ".exe" rather than "exe".
                        string ext = Path.GetExtension(file);
                        if (uzantilar.Any(u => u.Equals(ext, StringComparison.OrdinalIgnoreCase)))
                        {
                            bulunanlar.Add(file);
                        }
                    }

                    // Derinlik sınırı aşılmadıysa alt klasörlere gir
                    if (depth < maxDepth)
                    {
                        // Subfolders are queued only while the current depth is below maxDepth, so
                        // a folder at maxDepth is listed but not entered.
                        foreach (string subDir in Directory.EnumerateDirectories(dir))
                        {
                            queue.Enqueue((subDir, depth + 1));
                        }
                    }
                }
                catch (UnauthorizedAccessException) { }
                catch (DirectoryNotFoundException) { }
            }
            return bulunanlar;
        }

        /// <summary>
        /// Picks the folder holding the game's launcher in stages: keep the exes up to depth 2 that
        /// survive the name filters; prefer one whose name appears in a script; otherwise take a
        /// lone exe; otherwise take a lone exe whose folder is named bin; otherwise ask the user to
        /// choose an exe. It returns null for a blank or missing folder, when no exe survives the
        /// filters, or when the dialog is cancelled. It may open a modal dialog, so it must run on
        /// the UI thread.
        /// </summary>
        private string HedefKlasoruBul(string secilenKlasor)
        {
            if (string.IsNullOrWhiteSpace(secilenKlasor) || !Directory.Exists(secilenKlasor))
                return null;

            // The running installer's own name is excluded, so an installer copied into the game
            // folder never counts as a candidate.
            string currentExe = Path.GetFileName(System.Windows.Forms.Application.ExecutablePath);

            // 1. SADECE KLASÖR DERİNLİĞİ 2 OLACAK ŞEKİLDE .EXE DOSYALARINI ARA
            HashSet<string> haricTamIsimler = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
        "game_scarlett_master.exe",
        "Gta6_YamaKaldır.exe",
        currentExe // Kendi çalışan dosyamız olan setup
    };

            // These are matched as substrings anywhere in the name, ignoring case: a file called
            // MyCrashReporter.exe contains "crash" and is dropped.
            string[] haricKelimeler = new[] { "unins", "crash", "redist", "setup", "installer", "updater" };

            List<string> gecerliExeler = DosyalariGuvenliTara(secilenKlasor, new[] { ".exe" }, maxDepth: 2)
                .Where(path =>
                {
                    string name = Path.GetFileName(path);
                    if (haricTamIsimler.Contains(name)) return false;
                    if (haricKelimeler.Any(k => name.IndexOf(k, StringComparison.OrdinalIgnoreCase) >= 0)) return false;
                    return true;
                })
                .ToList();

            // With no candidate exe the scripts are never read, and the caller shows its not-found
            // message.
            if (gecerliExeler.Count == 0) return null;

            // 2. SADECE KLASÖR DERİNLİĞİ 2 OLACAK ŞEKİLDE .CMD / .BAT / .PS1 ARA VE İÇERİĞİNİ OKU
            List<string> scriptDosyalari = DosyalariGuvenliTara(secilenKlasor, new[] { ".cmd", ".bat", ".ps1" }, maxDepth: 2);

            if (scriptDosyalari.Count > 0)
            {
                StringBuilder tumScriptler = new StringBuilder();
                foreach (var script in scriptDosyalari)
                {
                    try
                    {
                        FileInfo fi = new FileInfo(script);
                        // Scripts of 524288 bytes (512 KiB) or more are skipped, and any read
                        // error is ignored. All scripts that are read are joined into one text, so
                        // a single search covers every one of them.
                        if (fi.Length < 524288) // 512KB Limit
                        {
                            tumScriptler.AppendLine(File.ReadAllText(script));
                        }
                    }
                    catch { }
                }

                string tumScriptMetni = tumScriptler.ToString();

                // Bulunan .exe dosyalarından hiçbiri script içinde çağrılıyor mu bak, çağrılıyor ise onu döndür
                string bulunanExe = gecerliExeler.FirstOrDefault(exePath => {
                    string exeAdi = Path.GetFileName(exePath);
                    return tumScriptMetni.IndexOf(exeAdi, StringComparison.OrdinalIgnoreCase) >= 0;
                });

                if (bulunanExe != null)
                {
                    // The result is the exe's folder, not the exe path; Downloader2 writes files
                    // directly into it.
                    return Path.GetDirectoryName(bulunanExe);
                }
            }

            // 3. SEÇENEK: EĞER TEK BİR TANE .EXE BULUNDUYSA DİREK ONUN KLASÖRÜNÜ ALGILA
            if (gecerliExeler.Count == 1)
            {
                // With exactly one candidate and no script naming it, that exe's folder is taken.
                return Path.GetDirectoryName(gecerliExeler[0]);
            }

            // 4. SEÇENEK: BİRDEN FAZLA EXE VAR AMA BU ALT KLASÖRLERDEKİ BİN KLASÖRÜNE ÖNCELİK VER (En uygun .exe seçeneği)
            var binKlasoruOncelikli = gecerliExeler.Where(p => Path.GetFileName(Path.GetDirectoryName(p)).Equals("bin", StringComparison.OrdinalIgnoreCase)).ToList();
            // Only exes whose immediate parent folder is named bin count; with zero, or with two
            // or more such exes, the user is asked instead.
            if (binKlasoruOncelikli.Count == 1)
            {
                return Path.GetDirectoryName(binKlasoruOncelikli[0]);
            }

            // 5. SEÇENEK: OTOMATİK TESPİT İPTAL/BAŞARISIZ İSE KULLANICIYA DOSYA SEÇTİRT
            using (var dlg = new CommonOpenFileDialog())
            {
                // A file picker this time. The chosen exe's folder is returned without applying
                // the exclusion lists, and it may lie outside secilenKlasor.
                dlg.IsFolderPicker = false;
                dlg.EnsureFileExists = true;
                dlg.InitialDirectory = secilenKlasor;
                dlg.Title = "Birden fazla dosya bulundu. Oyunu çalıştıran .exe dosyasını seçin";
                dlg.Filters.Add(new CommonFileDialogFilter("Çalıştırılabilir Dosya", "*.exe"));

                if (dlg.ShowDialog() == CommonFileDialogResult.Ok)
                {
                    return Path.GetDirectoryName(dlg.FileName);
                }
            }

            // Reached only when the dialog is cancelled.
            return null;
        }

        /// <summary>
        /// Every name here is a full manifest resource name with no '/', so Downloader2 writes each
        /// one flat into the launcher folder under the part after the prefix, such as winmm.dll.
        /// </summary>
        private void steamButton_Click(object sender, EventArgs e)
        {

            var resources = new[]
         {
           
                "DaldaDor.Gta6_YamaKaldır.exe",
                "DaldaDor.SolmevoTR.dll",
                "DaldaDor.SolmevoCeviri.bin",
                "DaldaDor.winmm.dll",
                "DaldaDor.SolmevoTRFont.gfx"
            };
            Downloader2(resources, renamePairs);
        }

        private  void epicButton_Click(object sender, EventArgs e)
        {

            // This button only shows a notice; it starts no install.
            MessageBox.Show("Türkçe yama bu platform için uyumlu değil veya oyun bu platformda bulunmuyor.", "Solmevo Çeviri");
        }

        private  void gamepassButton_Click(object sender, EventArgs e)
        {

            // Same notice as epicButton_Click; nothing is installed.
            MessageBox.Show("Türkçe yama bu platform için uyumlu değil veya oyun bu platformda bulunmuyor.", "Solmevo Çeviri");
        }

        //Ek linkler
        private async Task<string?> GetLinks(string rawUrl, int lineNumber)
        {
            // Downloads rawUrl again on every call, with no caching, and returns its zero-based
            // lineNumber-th line untrimmed, or null when the text has fewer lines. Any exception,
            // a network failure included, shows a message box and returns null. A caller that asks
            // for several lines in turn can therefore show one error box per failed line.
            try
            {
                using (var stream = await _httpClient.GetStreamAsync(rawUrl))
                using (var reader = new StreamReader(stream))
                {
                    int currentLine = 0;

                    while (currentLine <= lineNumber)
                    {
                        string? line = await reader.ReadLineAsync();
                        if (line == null) return null; // Dosya bittiyse

                        if (currentLine == lineNumber)
                        {
                            return line;
                        }
                        currentLine++;
                    }
                }
                return null; // Belirtilen satıra kadar boş geldiyse
            }
            catch (Exception ex)
            {
                MessageBox.Show("Link çekme hatası: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Lists every file under rootDir recursively and replaces any earlier index. The first
        /// path seen for each file name wins, so a second file of the same name in another folder
        /// cannot be found by name. The enumeration is unguarded, so an unreadable subfolder throws
        /// out of this method.
        /// </summary>
        private void BuildFileIndex(string rootDir)
        {
            fileIndex = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            foreach (var file in Directory.EnumerateFiles(rootDir, "*", SearchOption.AllDirectories))
            {
                var name = Path.GetFileName(file);

                if (!fileIndex.ContainsKey(name))
                    fileIndex[name] = file;
            }
        }
        /// <summary>
        /// Exact lookup by file name, ignoring case; returns null when the index was never built or
        /// the name is absent.
        /// </summary>
        private string FindFileFromIndex(string fileName)
        {
            if (fileIndex != null && fileIndex.TryGetValue(fileName, out string path))
                return path;

            return null;
        }
        //Ek linkler--------------------------------------------------------
        private static void catalogUpdater(string path)
        {
            // Base64-decodes the catalog's m_ExtraDataString, reads the bytes as UTF-16LE text and
            // overwrites every "m_Crc": number with 0 followed by spaces. The padding keeps the
            // blob exactly the same length, so no offset inside it moves. The result is re-encoded
            // and the JSON is saved in compact form. A missing or empty key leaves the file
            // untouched; invalid Base64 throws out of this method.
            string oldJson = File.ReadAllText(path);
            JObject catalogJson = Newtonsoft.Json.Linq.JObject.Parse(oldJson);

            string? extraDataBase64 = catalogJson["m_ExtraDataString"]?.ToString();

            if (string.IsNullOrEmpty(extraDataBase64))
                return;

            byte[] data = Convert.FromBase64String(extraDataBase64);

            // Encoding.Unicode is little-endian UTF-16, so each character is two bytes with the
            // ASCII code first: "0" becomes 0x30 0x00 and " " becomes 0x20 0x00.
            ReadOnlySpan<byte> crcPattern = Encoding.Unicode.GetBytes("\"m_Crc\":");
            ReadOnlySpan<byte> zeroPattern = Encoding.Unicode.GetBytes("0");
            ReadOnlySpan<byte> spacePattern = Encoding.Unicode.GetBytes(" ");

            Span<byte> span = data;
            int modCount = 0;
            int removedBytes = 0;

            while (true)
            {
                // Each search runs on the slice after the previous key, so every occurrence is
                // found once and the loop ends when none is left.
                int pos = span.IndexOf(crcPattern);
                if (pos == -1) break;
                modCount++;

                int numValueStart = pos + crcPattern.Length;

                // Skips spaces between the colon and the number, two bytes per character, without
                // reading past the end.
                while (numValueStart + 1 < span.Length && span.Slice(numValueStart, 2).SequenceEqual(spacePattern))
                {
                    numValueStart += 2;
                }

                int numValueEnd = numValueStart;

                // A digit is a low byte from '0' to '9' with a zero high byte. Example:
                // "m_Crc":1234 gives a run of 8 bytes, rewritten as "0" plus three spaces, still 8
                // bytes. A value that starts with '-' gives an empty run and is left unchanged.
                while (numValueEnd + 1 < span.Length && span[numValueEnd] >= '0' && span[numValueEnd] <= '9' && span[numValueEnd + 1] == 0)
                {
                    numValueEnd += 2;
                }

                if (numValueEnd > numValueStart)
                {
                    // removedBytes is how far span's start lies inside data, so adding it turns
                    // span offsets into data indices. Because span is a slice of data, these
                    // writes land in the bytes being scanned.
                    int regionStart = removedBytes + numValueStart;

                    data[regionStart] = zeroPattern[0];
                    data[regionStart + 1] = zeroPattern[1];

                    for (int i = regionStart + 2; i < removedBytes + numValueEnd; i += 2)
                    {
                        data[i] = spacePattern[0];
                        data[i + 1] = spacePattern[1];
                    }
                }

                // Moves just past the key; the number rewritten above holds no key text, so the
                // next search passes over it.
                int advanceBy = pos + crcPattern.Length;
                removedBytes += advanceBy;
                span = span.Slice(advanceBy);
            }

            string encoded = Convert.ToBase64String(data);
            catalogJson["m_ExtraDataString"] = encoded;

            // Formatting.None writes the JSON on one line; only m_ExtraDataString changes in
            // value.
            File.WriteAllText(path, catalogJson.ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>
        /// async void, so nothing can await it and its exceptions surface on the UI thread. It
        /// resolves the launcher folder, asks for confirmation, then extracts every resource to a
        /// file. A failed resource sets hataOlustu and the loop moves on to the next one. The
        /// success message and the links appear only when no resource failed. File writes run
        /// synchronously on the UI thread; only the Base64 read and the link fetches are awaited.
        /// </summary>
        private async void Downloader2(string[] resourceNames, List<(string NewName, string OldName)> renamePairs, bool isBase64Encoded = false, bool showEndMessage = true)
        {
            // Reads the path in dosyakonumu at click time, so a folder chosen with dosyaseç takes
            // effect here.
            string hedefKlasor = HedefKlasoruBul(dosyakonumu.Text);

            if (string.IsNullOrEmpty(hedefKlasor))
            {
                MessageBox.Show(
                    "Başlatıcı bulunamadı! Lütfen oyunu başlattığınız klasörü (örneğin .cmd veya .exe dosyasının bulunduğu klasörü) seçin.",
                    "Solmevo Çeviri");
                return;
            }

            DialogResult dr = MessageBox.Show(
                $"Türkçe yama şu konuma kurulacak:\n\n{hedefKlasor}\n\nDevam edilsin mi?",
                "Solmevo Çeviri",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            // Any answer other than Yes ends the install before anything is written.
            if (dr != DialogResult.Yes)
            {
                return;
            }

            Assembly assembly = Assembly.GetExecutingAssembly();
            bool hataOlustu = false;

            foreach (var name in resourceNames)
            {
                string resourceName = "";
                string resourceRootFolder = "";
                // A name with '/' is looked up by its part after the last slash and written to its
                // path relative to hedefKlasor, with "DaldaDor." removed. A name without '/' is
                // looked up whole, and the prefix is stripped only from the output name:
                // "DaldaDor.winmm.dll" becomes winmm.dll.
                int lastSlashIndex = name.LastIndexOf('/');

                if (lastSlashIndex >= 0)
                {
                    resourceRootFolder = name.Replace("DaldaDor.", "");
                    resourceName = name.Substring(lastSlashIndex + 1);
                }
                else
                {
                    resourceName = name;
                }

                using Stream? resourceStream = assembly.GetManifestResourceStream(resourceName);

                // A missing resource is reported and skipped, and hataOlustu then suppresses the
                // final success message.
                if (resourceStream == null)
                {
                    hataOlustu = true;
                    MessageBox.Show("Kaynak bulunamadı: " + resourceName, "Solmevo Çeviri");
                    continue;
                }

                try
                {
                    string outputFileName = "";
                    // The stripped name serves both as the flat output name and as the key matched
                    // against renamePairs.
                    string cleanedResourceName = resourceName.Replace("DaldaDor.", "");

                    if (lastSlashIndex >= 0)
                    {
                        outputFileName = Path.Combine(hedefKlasor, resourceRootFolder);
                        string? dir = Path.GetDirectoryName(outputFileName);

                        // A nested output path gets its folder created first, so the write below
                        // cannot fail for a missing folder.
                        if (!Directory.Exists(dir))
                        {
                            Directory.CreateDirectory(dir!);
                        }
                    }
                    else
                    {
                        outputFileName = Path.Combine(hedefKlasor, cleanedResourceName);
                    }

                    if (renamePairs != null && renamePairs.Count > 0)
                    {
                        // With no pair found, FirstOrDefault returns a tuple whose names are null,
                        // which the test below rejects.
                        var match = renamePairs.FirstOrDefault(s => s.OldName == cleanedResourceName);

                        if (!string.IsNullOrEmpty(match.NewName) && !string.IsNullOrEmpty(match.OldName))
                        {
                            if (outputFileName.Contains(match.OldName))
                            {
                                // Replace works on the whole output path string, so every
                                // occurrence of OldName in it, folder names included, is swapped
                                // for NewName.
                                outputFileName = outputFileName.Replace(match.OldName, match.NewName);
                            }
                        }
                    }

                    if (File.Exists(outputFileName))
                    {
                        // An existing file is deleted before writing; if it is locked, Delete
                        // throws and the catch below reports it.
                        File.Delete(outputFileName);
                    }

                    if (isBase64Encoded)
                    {
                        using var reader = new StreamReader(resourceStream);
                        string base64 = await reader.ReadToEndAsync();
                        // In this mode the resource holds Base64 text; Trim drops surrounding
                        // whitespace such as a final newline before decoding, and invalid text
                        // throws into the catch.
                        File.WriteAllBytes(outputFileName, Convert.FromBase64String(base64.Trim()));
                    }
                    else
                    {
                        using FileStream fs = new FileStream(outputFileName, FileMode.Create, FileAccess.Write);
                        // Plain mode copies the resource bytes unchanged, with FileMode.Create
                        // truncating any leftover file.
                        resourceStream.CopyTo(fs);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during a write marks the run failed, shows its message, and
                    // the loop continues with the next resource.
                    hataOlustu = true;
                    MessageBox.Show("Erişim reddedildi (oyun açıksa kapatıp tekrar deneyin). Hata: " + ex.Message, "Solmevo Çeviri");
                }
            }
            if (showEndMessage && !hataOlustu)
            {
                MessageBox.Show("Türkçe yama kuruldu!", "Solmevo Çeviri");
                await Task.Delay(750);
                string? linkUrl_5 = await GetLinks(linkUrl, 5);

                if (!string.IsNullOrEmpty(linkUrl_5))
                {
                    LinkAc(linkUrl_5);
                }

                string? linkUrl_6 = await GetLinks(linkUrl, 6);

                if (!string.IsNullOrEmpty(linkUrl_6))
                {
                    LinkAc(linkUrl_6);
                }

                string? linkUrl_7 = await GetLinks(linkUrl, 7);

                if (!string.IsNullOrEmpty(linkUrl_7))
                {
                    LinkAc(linkUrl_7);
                }
            }
        }

        /// <summary>
        /// Clamps value into the bar's range and never moves the bar backwards: with Value at 60, a
        /// call with 45 leaves 60. DoEvents lets the bar repaint during the synchronous patching,
        /// and it also lets other queued UI events run inside this call.
        /// </summary>
        private void SetProgress(int value)
        {
            value = Math.Max(this.progressBar1.Minimum, Math.Min(value, this.progressBar1.Maximum));
            if (value < this.progressBar1.Value)
            {
                value = this.progressBar1.Value;
            }
            this.progressBar1.Value = value;
            this.progressBar1.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// Patches assets in place. It checks the game exe with oyunKontrol, optionally zeroes
        /// catalog CRCs, loads the class package, then groups the replacements by resources file
        /// and bundle. For each group it loads the bundle or assets file, attaches replacers,
        /// writes a temp file and copies that over the original. Every early return hides the
        /// progress bar, and groups already copied stay changed.
        /// </summary>
        private async Task Downloader(string gameRootDir, string dataDirName, string exeIsmi, int exeBoyut, AssetReplaceInfo[] list, bool hasCatalog, bool isBase64Encoded, bool showEndMessage)
        {
            progressBar1.Visible = true;
            progressBar1.Minimum = 0;
            progressBar1.Maximum = 100;
            // The bar is reset to 0 through SetProgress, which can raise the value but never lower
            // it.
            SetProgress(0);




            // Oyun pathi kontrolü
            if (!oyunKontrol(dosyakonumu.Text, exeIsmi, exeBoyut))
            {
                // dosyakonumu must contain exeIsmi somewhere below it, at least exeBoyut bytes,
                // before any file is touched.
                MessageBox.Show("Oyun bulunamadı!", "Solmevo Çeviri");
                progressBar1.Visible = false;
                return;
            }
            // The patching below starts only after this message is dismissed.
            MessageBox.Show($"Türkçe yama, Tamam butonuna tıklandıktan sonra 10 - 15 saniye içerisinde kurulacaktır, lütfen \"Türkçe Yama Kuruldu\" yazısını görene kadar bekleyin. İyi oyunlar.", "Solmevo Çeviri");



            // --- Catalog güncelleme ---
            if (hasCatalog)
            {
                // The catalog is expected at data folder/StreamingAssets/aa/catalog.json. A
                // missing file makes File.ReadAllText throw here, outside any try, which faults
                // the returned Task.
                string dataDir = Path.Combine(gameRootDir, dataDirName);
                string catalogPath = Path.Combine(dataDir, "StreamingAssets", "aa", "catalog.json");

                catalogUpdater(catalogPath);
            }

            // --- AssetsManager init ---
            AssetsManager am = new AssetsManager();

            SetProgress(20);
            // The class package must be loaded before any assets file, because
            // LoadClassDatabaseFromPackage later picks its database by version from this package.
            using (Stream cd = Assembly.GetExecutingAssembly()
                .GetManifestResourceStream("DaldaDor.classdata.tpk"))
            {
                if (cd == null)
                {
                    MessageBox.Show("classdata.tpk bulunamadı!", "Solmevo Çeviri");
                    progressBar1.Visible = false;
                    return;
                }
                am.LoadClassPackage(cd);
            }
            SetProgress(40);
            // --- list grupla, patch yap ---
            var groups = list.GroupBy(x => new { x.ResourcesFile, x.Unity3DBundle }).ToArray();
            string modifiedDir = Path.Combine(gameRootDir, dataDirName);
            // Built once per run, so bundles and assets files are found by bare file name anywhere
            // under the data folder.
            BuildFileIndex(modifiedDir);
            // Payload bytes are cached by RawDatFile, and class databases are recorded by engine
            // version string, so each one is loaded only once per run.
            var datCache = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
            var loadedDbVersions = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            try
            {
                // Toplam işi hesapla
                int totalItems = Math.Max(1, groups.Length);
                int processed = 0;

                foreach (var group in groups)
                {
                    try
                    {
                        // Example with 4 groups and 1 done: 40 + round(0.25 × 60) = 55. The cap of
                        // 60 applies before the steps inside the group, which add 10, 20 and 25
                        // under caps of 85, 90 and 95.
                        int p40to100 = 40 + (int)Math.Round((processed / (double)totalItems) * 60.0);
                        SetProgress(Math.Min(p40to100, 60));



                        string? fullPathToAssetsFile;


                        // --- Bundle kontrol ---
                        if (!string.IsNullOrEmpty(group.Key.Unity3DBundle))
                        {
                            // The exact name is tried first; failing that, the first index key
                            // that starts with the given text is taken. Example: "ui" matches
                            // "ui_main.bundle". When several keys match, the dictionary's
                            // enumeration order decides which one is used.
                            string? bundlePath = FindFileFromIndex(group.Key.Unity3DBundle);

                            // Tam isim verildiyse listede eşleşme bulamamasının önüne geçmek için böyle bir program kurguladım
                            if (bundlePath == null && fileIndex != null)
                            {
                                var match = fileIndex.FirstOrDefault(x =>
                                    x.Key.StartsWith(group.Key.Unity3DBundle, StringComparison.OrdinalIgnoreCase));

                                if (match.Value != null)
                                    bundlePath = match.Value;
                            }

                            if (bundlePath == null)
                            {
                                // A missing bundle ends the whole run; groups already written stay
                                // patched.
                                MessageBox.Show($".bundle bulunamadı => {group.Key.Unity3DBundle}", "Solmevo Çeviri");
                                progressBar1.Visible = false;
                                return;
                            }

                            var bundleInst = am.LoadBundleFile(bundlePath);
                            var bundle = bundleInst.file;
                            try
                            {
                                var allFileNames = bundle.GetAllFileNames().ToArray();

                                // An entry matches when its full name, or just its file-name part,
                                // equals ResourcesFile, ignoring case.
                                int targetIndex = Array.FindIndex(allFileNames, n =>
                                    string.Equals(n, group.Key.ResourcesFile, StringComparison.OrdinalIgnoreCase) ||
                                    string.Equals(Path.GetFileName(n), group.Key.ResourcesFile, StringComparison.OrdinalIgnoreCase));

                                // A missing entry skips only this group; it still counts as
                                // processed, so the progress share stays correct.
                                if (targetIndex < 0)
                                {
                                    MessageBox.Show($"Bundle içinde '{group.Key.ResourcesFile}' bulunamadı (Bundle: {group.Key.Unity3DBundle}).", "Solmevo Çeviri");
                                    bundleInst.file.Close();
                                    processed++; // Atlanılan işi sayaca ekle
                                    continue;
                                }

                                var assetsInst = am.LoadAssetsFileFromBundle(bundleInst, targetIndex, true);
                                try
                                {
                                    // The class database is chosen by the engine version stored in
                                    // the file; an empty version string is still passed, and it is
                                    // recorded like any other.
                                    string dbVer = assetsInst.file.Metadata.UnityVersion ?? "";
                                    if (!loadedDbVersions.Contains(dbVer))
                                    {
                                        am.LoadClassDatabaseFromPackage(dbVer);                             
                                        loadedDbVersions.Add(dbVer);
                                    }




                                    SetProgress(Math.Min(p40to100 + 10, 85));

                                    // Replacement işlemleri
                                    foreach (AssetReplaceInfo ari in group)
                                    {
                                        string pathIdValue = "";
                                       
                                        if (ari.isReqPathID)
                                        {
                                            // The path id comes from a line of the remote list and
                                            // is downloaded again for every asset that needs one.
                                            // A failed fetch leaves an empty value, and
                                            // FindByNameScan then searches by name.
                                            string? lineText = await GetLinks(linkUrl, ari.pathIdLineNum);
                                            pathIdValue = lineText ?? "";
                                        }

                                  

                                        // Payloads are cached by RawDatFile for the whole run, so
                                        // one used by several assets is read and decoded once. The
                                        // resource name is "DaldaDor." followed by RawDatFile.
                                        if (!datCache.TryGetValue(ari.RawDatFile, out byte[]? newBytes))
                                        {
                                            using (Stream? dat = Assembly.GetExecutingAssembly().GetManifestResourceStream("DaldaDor." + ari.RawDatFile))
                                            {
                                                // A missing payload resource ends the whole run, not
                                                // just this asset.
                                                if (dat == null)
                                                {
                                                    MessageBox.Show($"Embedded Resource bulunamadı. EName => {ari.AssetName}", "Solmevo Çeviri");
                                                    progressBar1.Visible = false;
                                                    return;
                                                }
                                                using var ms = new MemoryStream();
                                                dat.CopyTo(ms);
                                                byte[] fileContent = ms.ToArray();

                                                if (isBase64Encoded)
                                                {
                                                    string base64Str = Encoding.UTF8.GetString(fileContent);
                                                    // In Base64 mode the resource holds UTF-8 text that
                                                    // is trimmed and decoded into the real payload.
                                                    newBytes = Convert.FromBase64String(base64Str.Trim());
                                                }
                                                else
                                                {
                                                    newBytes = fileContent;
                                                }
                                            }
                                            datCache[ari.RawDatFile] = newBytes;
                                        }

                                        AssetFileInfo? info = null;

                                        if (ari.isReqPathID == true)
                                        {
                                            // With a numeric path id the lookup goes by id and
                                            // ignores the name; an empty or non-numeric value
                                            // falls back to the name scan.
                                            info = FindByNameScan(am, assetsInst, new[] { ari.AssetName },  pathIdValue, ari.AssetName);
                                        }
                                        else
                                        {
                                            info = FindByNameScan(am, assetsInst, new[] { ari.AssetName }, "", "");
                                        }

                                        // A missing asset is reported and skipped, and the group
                                        // is still written with its other replacements.
                                        if (info == null)
                                        {
                                            MessageBox.Show($"{ari.AssetName} bulunamadı (Bundle: {ari.Unity3DBundle} -> {ari.ResourcesFile}).", "Solmevo Çeviri");
                                            continue;
                                        }
                                        // This only attaches the new bytes to the asset; nothing
                                        // reaches disk until the write below.
                                        info.Replacer = new ContentReplacerFromBuffer(newBytes);
                                    }

                                    SetProgress(Math.Min(p40to100 + 20, 90));

                                    // 🔥 Tüm replacer’lar eklendi → tek write
                                    bundle.BlockAndDirInfo.DirectoryInfos[targetIndex].SetNewData(assetsInst.file);
                                    // The bundle is written in full, including the entry updated
                                    // just above, to a temp file in the data folder root, because
                                    // the original is still open for reading.
                                    string tempFile = Path.Combine(modifiedDir, group.Key.Unity3DBundle + "_Solmevo.uncompressed");
                                    using (var writer = new AssetsFileWriter(tempFile))
                                    {
                                        bundle.Write(writer);
                                    }

                                    // Both files are closed before the copy so that the open
                                    // source no longer blocks overwriting bundlePath.
                                    assetsInst.file.Close();
                                    bundleInst.file.Close();
                                    SetProgress(Math.Min(p40to100 + 25, 95));


                                    // The temp file replaces the bundle wherever the index found
                                    // it, and is then removed.
                                    System.IO.File.Copy(tempFile, bundlePath, overwrite: true);
                                    System.IO.File.Delete(tempFile);
                                }
                                finally
                                {
                                    // A second Close after the normal path is harmless; any error
                                    // from it is swallowed.
                                    try { assetsInst?.file?.Close(); } catch { }
                                }
                            }
                            finally
                            {
                                try { bundleInst?.file?.Close(); } catch { }
                            }
                        }
                        else
                        {
                            // --- Direkt .assets / resources.assets ---
                            fullPathToAssetsFile = FindFileFromIndex(group.Key.ResourcesFile);

                            // A missing assets file ends the whole run; earlier groups stay
                            // patched.
                            if (fullPathToAssetsFile == null)
                            {
                                MessageBox.Show($"{group.Key.ResourcesFile} bulunamadı.", "Solmevo Çeviri");
                                progressBar1.Visible = false;
                                return;
                            }

                            var assetsInst = am.LoadAssetsFile(fullPathToAssetsFile, true);
                            try
                            {
                                string dbVer = assetsInst.file.Metadata.UnityVersion ?? "";
                                if (!loadedDbVersions.Contains(dbVer))
                                {
                                    am.LoadClassDatabaseFromPackage(dbVer);
                                    loadedDbVersions.Add(dbVer);
                                }


                                // Same progress steps as the bundle path.
                                SetProgress(Math.Min(p40to100 + 10, 85));

                                // Replacement işlemleri
                                foreach (AssetReplaceInfo ari in group)
                                {
                                    string pathIdValue = "";
                                   
                                    if (ari.isReqPathID)
                                    {
                                        // Same remote path-id lookup as the bundle path, one
                                        // download per asset.
                                        string? lineText = await GetLinks(linkUrl, ari.pathIdLineNum);
                                        pathIdValue = lineText ?? "";
                                    }
                                    

                                    // Shares datCache with the bundle path, so a payload used in
                                    // both kinds of group is decoded only once.
                                    if (!datCache.TryGetValue(ari.RawDatFile, out byte[]? newBytes))
                                    {
                                        using (Stream? dat = Assembly.GetExecutingAssembly().GetManifestResourceStream("DaldaDor." + ari.RawDatFile))
                                        {
                                            if (dat == null)
                                            {
                                                MessageBox.Show($"Embedded Resource bulunamadı. E_Name => {ari.AssetName}", "Solmevo Çeviri");
                                                progressBar1.Visible = false;
                                                return;
                                            }
                                            using var ms = new MemoryStream();
                                            dat.CopyTo(ms);
                                            byte[] fileContent = ms.ToArray();

                                            if (isBase64Encoded)
                                            {
                                                string base64Str = Encoding.UTF8.GetString(fileContent);
                                                newBytes = Convert.FromBase64String(base64Str.Trim());
                                            }
                                            else
                                            {
                                                newBytes = fileContent;
                                            }
                                        }
                                        datCache[ari.RawDatFile] = newBytes;
                                    }

                                    AssetFileInfo? info = null;

                                    if (ari.isReqPathID == true)
                                    {
                                        info = FindByNameScan(am, assetsInst, new[] { ari.AssetName },  pathIdValue, ari.AssetName);
                                    }
                                    else
                                    {
                                        info = FindByNameScan(am, assetsInst, new[] { ari.AssetName }, "", "");
                                    }

                                    // Skips only this asset; the file is still rewritten with its
                                    // other replacements.
                                    if (info == null)
                                    {
                                        MessageBox.Show($"{ari.AssetName} bulunamadı (Resource => {ari.ResourcesFile})", "Solmevo Çeviri");
                                        continue;
                                    }
                                    info.Replacer = new ContentReplacerFromBuffer(newBytes);
                                }

                                SetProgress(Math.Min(p40to100 + 20, 90));

                                // 🔥 Tüm replacer’lar eklendi → tek write
                                string tempFile = fullPathToAssetsFile + ".Solmevo";
                                // The temp file sits beside the original, with a suffix added to
                                // its name, and is written while the original is still open.
                                using (var writer = new AssetsFileWriter(tempFile))
                                {
                                    assetsInst.file.Write(writer);
                                }

                                // Closed first so the copy below can overwrite the source file.
                                assetsInst.file.Close();
                                SetProgress(Math.Min(p40to100 + 25, 95));

                                System.IO.File.Copy(tempFile, fullPathToAssetsFile, overwrite: true);
                                System.IO.File.Delete(tempFile);
                            }
                            finally
                            {
                                try { assetsInst?.file?.Close(); } catch { }
                            }
                        }

                        processed++;
                        // The post-group value starts at 20, not 40. Example: 1 of 4 groups done
                        // gives 20 + 15 = 35, but SetProgress keeps the higher value the bar
                        // already shows, such as 80.
                        int p = 20 + (int)Math.Round((processed / (double)totalItems) * 60.0);
                        SetProgress(Math.Min(p, 95));
                    }
                    catch (Exception ex)
                    {
                        // Any exception in a group stops the remaining groups; the finally below
                        // still unloads everything.
                        MessageBox.Show($"Hata: {group.Key.ResourcesFile}\r\n{ex.Message}", "Solmevo Çeviri");
                        progressBar1.Visible = false;
                        return;
                    }
                }
            }
            finally
            {
                // Unloads every file the manager opened, then runs a full collection and waits for
                // finalizers, so released file handles are gone before the success message.
                am.UnloadAll(false);
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
            
            // Full only when every group finished or was skipped without an early return.
            SetProgress(100);
            if (showEndMessage == true)
            {
                MessageBox.Show("Türkçe yama kuruldu!", "Solmevo Çeviri");

                System.Threading.Thread.Sleep(750);
                string? linkUrl_5 = await GetLinks(linkUrl, 5);

                if (!string.IsNullOrEmpty(linkUrl_5))
                {
                    LinkAc(linkUrl_5);
                }

                string? linkUrl_6 = await GetLinks(linkUrl, 6);

                if (!string.IsNullOrEmpty(linkUrl_6))
                {
                    LinkAc(linkUrl_6);
                }

                string? linkUrl_7 = await GetLinks(linkUrl, 7);

                if (!string.IsNullOrEmpty(linkUrl_7))
                {
                    LinkAc(linkUrl_7);
                }
            }

            // Reached only on a complete run; every early return above hides the bar itself.
            progressBar1.Visible = false;
        }

        /// <summary>
        /// With a pathIdValue that parses as a long, names is ignored and the asset with that path id
        /// is returned whenever it exists, even if its m_Name differs from assetName. Null comes
        /// back only if the id is absent or reading its fields throws. An empty or non-numeric
        /// pathIdValue falls through to the name scan.
        /// </summary>
        private static AssetFileInfo? FindByNameScan(AssetsManager am, AssetsFileInstance inst, IEnumerable<string> names, string pathIdValue, string assetName)
        {
            
            // long.TryParse fails on surrounding spaces or a trailing newline, so such a path-id
            // line falls through to the name scan.
            if (!string.IsNullOrEmpty(pathIdValue) && long.TryParse(pathIdValue, out long pathId))
            {
                var directInfo = inst.file.GetAssetInfo(pathId);
                if (directInfo == null)
                    return null;

                try
                {
                    var directBase = am.GetBaseField(inst, directInfo);
                    if (HasField(directBase, "m_Name"))
                    {
                        string directName = Normalize(directBase["m_Name"].AsString);
                        string expectedName = Normalize(assetName);

                        // A name equal to assetName, or equal once ".asset" is added, returns at
                        // once; any other name still reaches the return of directInfo below.
                        if (string.Equals(directName, expectedName, StringComparison.OrdinalIgnoreCase) ||
                            string.Equals(directName + ".asset", expectedName, StringComparison.OrdinalIgnoreCase))
                        {
                            return directInfo;
                        }
                    }
                }
                catch (Exception)
                {
                    return null;
                }

                return directInfo;
            }

            // One cache per loaded file instance, built on the first name lookup and reused for
            // every later asset in that file.
            var cache = _nameCache.GetOrCreateValue(inst);

            // Only the four types below are scanned, so an asset of any other type is never found
            // by name. An instance with no named assets leaves the cache empty and is scanned
            // again on the next call.
            if (cache.Count == 0)
            {
                var assetTypes = new[]
                {
                        AssetClassID.TextAsset,
                        AssetClassID.MonoBehaviour,
                        AssetClassID.Font,
                        AssetClassID.Texture2D,
                };

                foreach (var type in assetTypes)
                {
                    var assets = inst.file.GetAssetsOfType(type);
                    foreach (var asset in assets)
                    {
                        try
                        {
                            var baseField = am.GetBaseField(inst, asset);
                            if (!HasField(baseField, "m_Name")) continue;

                            string n = Normalize(baseField["m_Name"].AsString);
                            if (string.IsNullOrEmpty(n)) continue;

                            // The first asset seen for a name wins, and each asset is also filed
                            // under its name plus ".asset", so assetName may carry that ending or
                            // leave it off.
                            if (!cache.ContainsKey(n))
                                cache[n] = asset;

                            string withExt = n + ".asset";
                            if (!string.IsNullOrEmpty(n) && !cache.ContainsKey(withExt))
                                cache[withExt] = asset;
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }

            // Names are normalized the same way as the cache keys; an empty list returns null, and
            // otherwise the first name found in the cache wins.
            var wanted = new HashSet<string>(names.Select(Normalize), StringComparer.OrdinalIgnoreCase);
            if (wanted.Count == 0) return null;

            foreach (var w in wanted)
                if (cache.TryGetValue(w, out var info))
                    return info;

            return null;
        }

        /// <summary>
        /// Probes the field through the indexer and returns false only when that lookup throws.
        /// </summary>
        private static bool HasField(AssetTypeValueField root, string name)
        {
            try { var _ = root[name]; return true; }
            catch { return false; }
        }

        /// <summary>
        /// Example: " Assets\Resources\Text/ui " becomes "Text/ui": slashes are unified, the text
        /// is trimmed, and the prefix is removed ignoring case. null becomes an empty string.
        /// </summary>
        private static string Normalize(string s)
        {
            if (s == null) return string.Empty;
            s = s.Replace('\\', '/').Trim();

            if (s.StartsWith("Assets/Resources/", StringComparison.OrdinalIgnoreCase))
                s = s.Substring("Assets/Resources/".Length);

            return s;
        }

      

        private void discordlogo_MouseEnter(object sender, EventArgs e) 
        { 
            // Hovering enlarges the icon from 48 to 50 pixels; altkaplama_MouseEnter shrinks it
            // back.
            this.discordlogo.Size = new Size(50, 50);
        }

        private void youtubelogo_MouseEnter(object sender, EventArgs e)
        {
            this.youtubelogo.Size = new Size(50, 50);
        }

        private void youtubelogo_MouseLeave(object sender, EventArgs e)
        {
            // Youtube is the only icon that shrinks on its own leave event.
            this.youtubelogo.Size = new Size(48, 48);
        }

        private void sitelogo_MouseEnter(object sender, EventArgs e)
        {
            this.sitelogo.Size = new Size(50, 50);
        }

        private void altkaplama_MouseEnter(object sender, EventArgs e)
        {
            // Restores both icons that have no MouseLeave handler once the pointer is back over
            // the panel background.
            this.discordlogo.Size = new Size(48, 48);
            this.sitelogo.Size = new Size(48, 48);
        }

        private void steamButton_MouseEnter(object sender, EventArgs e)
        {
            this.steamButton.FlatAppearance.BorderSize = 1;
            // A transparent text color hides the label text on hover, leaving the button's
            // background image and a 1-pixel border.
            this.steamButton.ForeColor = Color.Transparent;
        }

        private void steamButton_MouseLeave(object sender, EventArgs e)
        {
            this.steamButton.FlatAppearance.BorderSize = 0;
            // Leaving sets Gray, not the designer's LightGray, so the text is darker after the
            // first hover.
            this.steamButton.ForeColor = Color.Gray;
        }

        private void epicButton_MouseEnter(object sender, EventArgs e)
        {
            this.epicButton.FlatAppearance.BorderSize = 1;
            this.epicButton.ForeColor = Color.Transparent;
        }

        private void epicButton_MouseLeave(object sender, EventArgs e)
        {
            this.epicButton.FlatAppearance.BorderSize = 0;
            this.epicButton.ForeColor = Color.Gray;
        }

        private void gamepassButton_MouseEnter(object sender, EventArgs e)
        {
            this.gamepassButton.FlatAppearance.BorderSize = 1;
            this.gamepassButton.ForeColor = Color.Transparent;
        }

        private void gamepassButton_MouseLeave(object sender, EventArgs e)
        {
            this.gamepassButton.FlatAppearance.BorderSize = 0;
            this.gamepassButton.ForeColor = Color.Gray;
        }

        private async void discordlogo_Click(object sender, EventArgs e)
        {
            string? linkUrl_0 = await GetLinks(linkUrl, 0);

            if (!string.IsNullOrEmpty(linkUrl_0))
            {
                LinkAc(linkUrl_0);
            }
        }

        private async void youtubelogo_Click(object sender, EventArgs e)
        {
            string? linkUrl_1 = await GetLinks(linkUrl, 1);

            if (!string.IsNullOrEmpty(linkUrl_1))
            {
                LinkAc(linkUrl_1);
            }
        }



        private async void sitelogo_Click(object sender, EventArgs e)
        {
            string? linkUrl_2 = await GetLinks(linkUrl, 2);

            if (!string.IsNullOrEmpty(linkUrl_2))
            {
                LinkAc(linkUrl_2);
            }
        }

        private async void sponsorPictureBox_Click(object sender, EventArgs e)
        {
            string? sponsorUrl = await GetLinks(linkUrl, 4);

            if (!string.IsNullOrEmpty(sponsorUrl))
            {
                LinkAc(sponsorUrl);
            }
        }

        private static void LinkAc(string url)
        {
            // Only absolute http and https addresses pass; any other text, a file path included,
            // is silently ignored.
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri? uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                // UseShellExecute must be true for a URL to open in the default browser; without
                // it, starting a URL fails on .NET Core.
                Process.Start(new ProcessStartInfo { FileName = uri.AbsoluteUri, UseShellExecute = true });
            }
        }
    }
}
