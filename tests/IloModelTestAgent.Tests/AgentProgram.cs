using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using WellaNor.IloModel.TestAgent;

namespace IloModelTestAgent.Tests
{
    /// <summary>
    /// The agent program started as the README starts it: a folder with a fresh ilo.cer, name ilo1, a free localhost port.
    /// The iLO activities' tests start it through this file too.
    /// </summary>
    public sealed partial class AgentProgram : IDisposable
    {
        public static readonly string Exe = typeof(SinkWorkItemService).Assembly.Location;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public readonly int Port;
        private readonly Process process;

        public AgentProgram()
        {
            Directory.CreateDirectory(Folder);
            // Makes a key and a self-signed certificate for localhost, valid for one day, in the
            // agent's folder.
            Start("openssl", "req -x509 -newkey rsa:2048 -nodes -keyout ilo.key -out ilo.crt -subj /CN=localhost -days 1").WaitForExit();
            // Packs the pair into ilo.cer with an empty password, using the older SHA-1 and 3DES
            // algorithms for the keys, certificate and MAC.
            Start("openssl", "pkcs12 -export -in ilo.crt -inkey ilo.key -out ilo.cer -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1").WaitForExit();
            // Port 0 makes the OS pick a free port. The listener is stopped so the agent can bind
            // it, and another process could take it in between.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            process = Start(Exe, "ilo1 " + Port);
            // Waits at most 100 × 100 ms = 10 s for the agent to accept connections. It does not
            // throw if the agent never does.
            for (int attempt = 0; attempt < 100 && !Listening(); attempt++) Thread.Sleep(100);
        }

        public string Address
        {
            get { return "localhost:" + Port; }
        }

        private bool Listening()
        {
            try { new TcpClient("localhost", Port).Close(); return true; } catch (SocketException) { return false; }
        }

        public Process Start(string file, string arguments)
        {
            var p = Process.Start(new ProcessStartInfo(file, arguments) { WorkingDirectory = Folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Both pipes are read and discarded so a child that writes a lot never blocks on a
            // full pipe.
            p.OutputDataReceived += delegate { };
            p.ErrorDataReceived += delegate { };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        public void Dispose()
        {
            // The agent runs in Folder, so it is killed and awaited before the folder is deleted.
            process.Kill();
            process.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }
}
