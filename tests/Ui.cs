using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DaldaDor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DaldaDor.Tests
{
    /// <summary>
    /// Serves a link list at Url, with "{base}" in it standing for the server's own address, and a
    /// small PNG at {base}sponsor.png. Every other path answers 404.
    /// </summary>
    sealed class LinkServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Base;
        public string Url => Base + "links.txt";
        public int Requests;

        public LinkServer(string links)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Base = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            byte[] list = Encoding.UTF8.GetBytes(links.Replace("{base}", Base));
            var png = new MemoryStream();
            using (var bitmap = new Bitmap(4, 4)) bitmap.Save(png, ImageFormat.Png);
            listener.Prefixes.Add(Base);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch { return; }
                    Interlocked.Increment(ref Requests);
                    string path = context.Request.Url.AbsolutePath;
                    byte[] body = path == "/links.txt" ? list : path == "/sponsor.png" ? png.ToArray() : null;
                    context.Response.StatusCode = body == null ? 404 : 200;
                    if (body != null) context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() => listener.Close();
    }

    static class Ui
    {
        static readonly Control host = StartUiThread();

        /// <summary>
        /// One thread with a message loop serves every test, since Mono's Windows Forms takes one
        /// UI thread per process.
        /// </summary>
        static Control StartUiThread()
        {
            Control control = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return control;
        }

        /// <summary>
        /// Starts Form1 as Program does, against the link list at linkUrl, on the UI thread; runs
        /// body once Form1_Load has finished, then closes the form.
        /// </summary>
        public static void Run(string linkUrl, Func<Form1, Task> body)
        {
            Environment.SetEnvironmentVariable("DALDADOR_LINK_URL", linkUrl);
            var done = new TaskCompletionSource<bool>();
            host.BeginInvoke((Action)(async () =>
            {
                Form1 form = null;
                try
                {
                    form = new Form1();
                    form.Show();
                    await Until(() => Get<TextBox>(form, "dosyakonumu").Text != "");
                    await body(form);
                    done.SetResult(true);
                }
                catch (Exception ex) { done.SetException(ex); }
                if (form != null && !form.IsDisposed) form.Close();
            }));
            Assert.True(Task.WhenAny(done.Task, Task.Delay(60000)).Result == done.Task, "timed out");
            done.Task.GetAwaiter().GetResult();
        }

        public static async Task Until(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++) await Task.Delay(50);
            Assert.True(condition(), "timed out");
        }

        /// <summary>
        /// Answers each modal window that opens on this thread (a message box or a picker) with
        /// answer, and returns the texts of the message boxes in the order they came.
        /// </summary>
        public static List<string> Answer(Form1 form, Func<Form, DialogResult> answer)
        {
            var texts = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Modal || !f.Visible || !answered.Add(f)) continue;
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null) texts.Add((string)text.GetValue(f));
                    f.DialogResult = answer(f);
                }
            };
            timer.Start();
            form.FormClosed += (s, e) => timer.Dispose();
            return texts;
        }

        public static List<string> Answer(Form1 form, DialogResult result) => Answer(form, f => result);

        /// <summary>A new temporary folder holding the given files, each a relative path.</summary>
        public static string Folder(params string[] files)
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(root);
            foreach (string file in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(root, file)));
                File.WriteAllText(Path.Combine(root, file), file);
            }
            return root;
        }

        /// <summary>The picker (FolderBrowserDialog, OpenFileDialog) behind a modal window.</summary>
        public static T Picker<T>(Form dialog) => Get<T>(dialog, "owner");

        public static T Get<T>(object target, string field)
        {
            for (Type type = target.GetType(); ; type = type.BaseType)
            {
                var info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic);
                if (info != null) return (T)info.GetValue(target);
            }
        }

        public static object Call(object target, string method, params object[] args) =>
            (target as Type ?? target.GetType()).GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(target is Type ? null : target, args);

        /// <summary>Raises a control's event through its protected On... method.</summary>
        public static void Raise(Control control, string onMethod, EventArgs e) =>
            typeof(Control).GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
    }
}
