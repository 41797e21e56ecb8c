using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using Task = System.Threading.Tasks.Task;
using GalleRix.models;
using GalleRix.utils;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;
using ZENVIRENShared.utils;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalleRix.Tests
{
    /// <summary>
    /// A profile file in the program's folder, made from the shipped *.default template, with its
    /// folders and a copy of the signing application's ini in a temporary folder, and card
    /// "Signer A". Deleted with its folders on Dispose.
    /// </summary>
    internal sealed class TestProfile : IDisposable
    {
        /// <summary>
        /// The GUID gives every instance its own folder.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "gallerix-" + Guid.NewGuid().ToString("N"));
        public readonly string ConfigPath;

        public TestProfile(string name, params string[] keyValues)
        {
            // Profile files live in the program's folder under a fixed name. The assembly
            // therefore runs tests one at a time, and names must differ between tests.
            ConfigPath = Path.Combine(DirectoryUtils.GetCurrentExePath(), name + ".config");
            File.Copy(Path.Combine(DirectoryUtils.GetCurrentExePath(), "profile.default"), ConfigPath, true);
            Directory.CreateDirectory(Path.Combine(Root, "app"));
            // Needs the signing application's ini at this fixed path on the test machine.
            File.Copy(@"C:\pidprinter/pidprinter.ini", Path.Combine(Root, "app", "pidprinter.ini"));
            Directory.CreateDirectory(Dir("IN"));

            Configuration config = SettingsUtil.GetConfiguration(ConfigPath);
            var values = new Dictionary<string, string>
            {
                ["Profile.Name"] = name, ["Card.Name"] = "Signer A", ["Signing.Application.Path"] = Path.Combine(Root, "app"),
                ["Directory.Base"] = Root, ["Directory.Source"] = Dir("IN"), ["Directory.Target"] = Dir("OUT"),
                ["Directory.Not.Signed"] = Dir("NOT_SIGNED"), ["Directory.Sent"] = Dir("SENT"),
                ["Directory.Not.Sent"] = Dir("NOT_SENT"), ["Directory.Logs"] = Dir("LOGS")
            };
            // keyValues are key, value pairs that override the defaults above. An odd count
            // throws.
            for (int i = 0; i < keyValues.Length; i += 2) values[keyValues[i]] = keyValues[i + 1];
            // A key missing from profile.default has no setting here and throws, so every key must
            // exist in the template.
            foreach (var pair in values) config.AppSettings.Settings[pair.Key].Value = pair.Value;
            config.Save();
        }

        public string Dir(string name) => Path.Combine(Root, name);

        public Settings Settings => SettingsUtil.GetSettings(SettingsUtil.GetConfiguration(ConfigPath));

        public void Dispose()
        {
            File.Delete(ConfigPath);
            // Directory.Delete throws on a missing folder; File.Delete does not throw on a missing
            // file.
            if (Directory.Exists(Root)) Directory.Delete(Root, true);
        }
    }

    internal static class Ui
    {
        /// <summary>
        /// Runs the action on a thread of its own, as the windows want; fails when it has not
        /// ended within a minute, as when a message box waits for a person.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
            }) { IsBackground = true };
            // Windows Forms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(1)), "a window waited for a person");
            // Capture rethrows with the original stack trace, not this frame's.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Reads a private instance field; a wrong name gives null from GetField and then throws.
        /// </summary>
        public static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Passes the form and EventArgs.Empty, so it only suits methods shaped as event handlers.
        /// </summary>
        public static void Call(object form, string method) =>
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
    }

    internal static class Pdf
    {
        /// <summary>
        /// Writes a one-page PDF holding the text.
        /// </summary>
        public static string Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                Document document = new Document();
                PdfWriter.GetInstance(document, stream);
                document.Open();
                document.Add(new Paragraph(text));
                // Close writes the end of the PDF and must come before the stream is disposed.
                document.Close();
            }
            return path;
        }
    }

    /// <summary>
    /// A bare SMTP server on 127.0.0.1 that keeps each message it is given: its recipients and
    /// its DATA text.
    /// </summary>
    internal sealed class SmtpServer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port; Port reads it after Start.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly List<(List<string> To, string Data)> Messages = new List<(List<string>, string)>();

        public SmtpServer()
        {
            listener.Start();
            // Serves one connection at a time, in the background.
            Task.Run(Serve);
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        private async Task Serve()
        {
            while (true)
            {
                using (TcpClient client = await listener.AcceptTcpClientAsync())
                using (NetworkStream stream = client.GetStream())
                using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
                using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                {
                    writer.WriteLine("220 localhost");
                    List<string> to = new List<string>();
                    // Every other command, EHLO included, gets a bare "250 ok". No extensions are
                    // offered, so the client sends plain SMTP with no login or TLS.
                    for (string line; (line = reader.ReadLine()) != null;)
                    {
                        string command = line.ToUpperInvariant();
                        // Keeps the address after "RCPT TO:" without spaces or angle brackets.
                        if (command.StartsWith("RCPT TO:")) to.Add(line.Substring(8).Trim(' ', '<', '>'));
                        if (command.StartsWith("DATA"))
                        {
                            writer.WriteLine("354 go on");
                            StringBuilder data = new StringBuilder();
                            // Stops at the lone "." line or when the connection drops. Dot-stuffed
                            // lines are kept as sent.
                            for (string dataLine; (dataLine = reader.ReadLine()) != "." && dataLine != null;) data.AppendLine(dataLine);
                            // Messages is filled on the server task; the lock keeps adds apart.
                            lock (Messages) Messages.Add((to, data.ToString()));
                            // A fresh list, so each message keeps only its own recipients.
                            to = new List<string>();
                        }
                        // Also answers the end of DATA, after the message has been stored.
                        writer.WriteLine(command.StartsWith("QUIT") ? "221 bye" : "250 ok");
                        if (command.StartsWith("QUIT")) break;
                    }
                }
            }
        }

        /// <summary>
        /// After Stop the port refuses connections, which the server-down test uses.
        /// </summary>
        public void Dispose() => listener.Stop();
    }

    /// <summary>
    /// An HTTP endpoint on 127.0.0.1 that answers every request with the status given and keeps
    /// each request's Authorization header and body.
    /// </summary>
    internal sealed class HttpEndpoint : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly List<(string Authorization, string Body)> Requests = new List<(string, string)>();
        public readonly string Url;

        public HttpEndpoint(int status)
        {
            // HttpListener cannot bind port 0, so a free port is found with a TcpListener first.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            // HttpListener prefixes must end with '/'.
            Url = $"http://127.0.0.1:{((IPEndPoint)free.LocalEndpoint).Port}/v3/mail/send/";
            free.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = await listener.GetContextAsync();
                    using (StreamReader reader = new StreamReader(context.Request.InputStream))
                        lock (Requests) Requests.Add((context.Request.Headers["Authorization"], reader.ReadToEnd()));
                    context.Response.StatusCode = status;
                    context.Response.Close();
                }
            });
        }

        /// <summary>
        /// Close makes the pending GetContextAsync throw, which ends the loop.
        /// </summary>
        public void Dispose() => listener.Close();
    }
}
