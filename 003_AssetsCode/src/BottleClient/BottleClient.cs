/*
 * Runs the server connection on one background thread while the caller's thread sends frames and
 * polls replies. The thread opens the socket, wraps it in TLS when asked, performs the upgrade,
 * flushes the frames queued while disconnected, then decodes incoming frames into a queue until
 * the connection drops, and loops to reconnect. The sending side and the thread share the stream
 * and the pending list under sendLock. Received frames cross threads through a concurrent queue,
 * and the state through a volatile field. Frames sent before Start stay pending until the first
 * connection.
 */
namespace BottleClient {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Net.Security;
    using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// The game server's client: a TCP socket (TLS when asked, the server's key checked against
    /// the pins) that asks the server at the given path to switch to the frame protocol with an
    /// HTTP upgrade, then exchanges FrameCodec frames. A lost connection is opened again; after
    /// the given number of failed attempts in a row the client is in ERROR and stops.
    /// </summary>
    public class BottleClient : Client {
        /// <summary>
        /// IDLE until Start. CONNECTING while an attempt runs or waits to retry. CONNECTED once the
        /// upgrade succeeded and pending frames went out. ERROR after the retries ran out, which
        /// nothing here leaves again.
        /// </summary>
        public enum State {
            IDLE,
            CONNECTING,
            CONNECTED,
            ERROR
        }

        /// <summary>
        /// Base64 SHA-256 hashes of the public keys the servers may present. With no pins, any key
        /// whose certificate chain is valid is accepted.
        /// </summary>
        public static readonly string[] PRODUCTION_PINS = new string[0];
        public static readonly string[] DEVELOPMENT_PINS = new string[0];

        private const int READ_BUFFER_SIZE = 64 * 1024;
        private const int RETRY_DELAY_MILLISECONDS = 1000;

        private readonly string host;
        private readonly ushort port;
        private readonly bool ssl;
        private readonly string[] pins;
        private readonly string path;
        private readonly int retries;

        private readonly FrameCodec codec = new FrameCodec();
        private readonly ConcurrentQueue<Frame> received = new ConcurrentQueue<Frame>();
        private readonly List<byte[]> pending = new List<byte[]>();
        private readonly object sendLock = new object();

        /// <summary>
        /// Written by the connection thread and read by GetState on the caller's thread, hence
        /// volatile.
        /// </summary>
        private volatile State state = State.IDLE;
        private Stream stream;
        /// <summary>
        /// Counts every frame encoded, including those that wait in pending, so numbers follow the
        /// order of SendRequest calls.
        /// </summary>
        private int sequenceNo;
        private Thread thread;

        public BottleClient(string host, ushort port, bool ssl, string[] pins, string path, int retries) {
            this.host = host;
            this.port = port;
            this.ssl = ssl;
            this.pins = pins;
            this.path = path;
            this.retries = retries;
        }

        public void Start() {
            // A second Start does nothing, also after the thread has ended in ERROR.
            if (thread != null) {
                return;
            }
            state = State.CONNECTING;
            thread = new Thread(Run) { IsBackground = true, Name = "BottleClient" };
            thread.Start();
        }

        public State GetState() {
            return state;
        }

        public Frame PollNextFrame() {
            Frame frame;
            return received.TryDequeue(out frame) ? frame : null;
        }

        public void SendRequest(int code, int requestNo, byte[] payload) {
            lock (sendLock) {
                byte[] data = codec.Encode(new Frame(code, sequenceNo++, requestNo, payload));
                if (stream == null) {
                    pending.Add(data);
                    return;
                }
                try {
                    stream.Write(data, 0, data.Length);
                } catch (Exception e) when (e is IOException || e is ObjectDisposedException) {
                    // The frame goes out again once the connection is back.
                    pending.Add(data);
                }
            }
        }

        /// <summary>
        /// Each pass is one connection attempt. failures counts failed attempts in a row and is
        /// reset once an upgrade succeeds. With retries = 2, three failed attempts in a row end in
        /// ERROR, while a connection that drops after working starts the count again at 1.
        /// </summary>
        private void Run() {
            int failures = 0;
            while (failures <= retries) {
                TcpClient socket = null;
                try {
                    socket = new TcpClient();
                    socket.NoDelay = true;
                    socket.Connect(host, port);
                    Stream connection = socket.GetStream();
                    if (ssl) {
                        var sslStream = new SslStream(connection, false, ValidateServerCertificate);
                        sslStream.AuthenticateAsClient(host);
                        connection = sslStream;
                    }
                    Upgrade(connection);
                    failures = 0;
                    Connected(connection);
                    Receive(connection);
                } catch (Exception e) when (e is IOException || e is SocketException || e is FormatException || e is System.Security.Authentication.AuthenticationException) {
                    failures++;
                } finally {
                    // Clearing the stream under the lock makes SendRequest queue frames in pending
                    // instead of writing to the closed connection.
                    lock (sendLock) {
                        stream = null;
                    }
                    if (socket != null) {
                        socket.Close();
                    }
                }
                if (failures <= retries) {
                    state = State.CONNECTING;
                    Thread.Sleep(RETRY_DELAY_MILLISECONDS);
                }
            }
            state = State.ERROR;
        }

        /// <summary>
        /// Asks the server to switch the connection at the path to the frame protocol; anything
        /// but 101 Switching Protocols fails.
        /// </summary>
        private void Upgrade(Stream connection) {
            var request = new HttpRequest("GET", path);
            request.setHeader("Host", host);
            request.setHeader("Connection", "Upgrade");
            request.setHeader("Upgrade", "bottle");
            byte[] data = request.FormatBytes();
            connection.Write(data, 0, data.Length);

            var head = new StringBuilder();
            // Reads one byte at a time so that nothing after the blank line ending the response
            // head is consumed; the first frame bytes stay in the stream for Receive.
            while (!head.ToString().EndsWith("\r\n\r\n", StringComparison.Ordinal)) {
                int b = connection.ReadByte();
                if (b < 0) {
                    throw new IOException("connection closed during the upgrade");
                }
                head.Append((char)b);
            }
            HttpResponse response = HttpResponse.Parse(head.ToString());
            // A head such as "HTTP/1.1 101 Switching Protocols" passes. A null parse or any other
            // status throws FormatException, which Run counts as a failed attempt.
            if (response == null || !response.ResponseLine.Contains(" 101")) {
                throw new FormatException("upgrade refused: " + (response == null ? head.ToString() : response.ResponseLine));
            }
        }

        private void Connected(Stream connection) {
            // The stream is set and the pending frames are written while the lock is held, so a
            // concurrent SendRequest waits and cannot put a newer frame ahead of the queued ones.
            lock (sendLock) {
                stream = connection;
                foreach (byte[] data in pending) {
                    connection.Write(data, 0, data.Length);
                }
                pending.Clear();
            }
            state = State.CONNECTED;
        }

        private void Receive(Stream connection) {
            byte[] buffer = new byte[READ_BUFFER_SIZE];
            int length = 0;
            while (true) {
                // The buffer doubles when full, e.g. 65536 to 131072, but never grows past
                // MAX_LENGTH + 1 bytes.
                if (length == buffer.Length) {
                    // A frame may be as long as FrameCodec.MAX_LENGTH.
                    Array.Resize(ref buffer, Math.Min(buffer.Length * 2, FrameCodec.MAX_LENGTH + 1));
                }
                int read = connection.Read(buffer, length, buffer.Length - length);
                if (read <= 0) {
                    throw new IOException("connection closed by the server");
                }
                length += read;

                int used;
                Frame frame;
                // Decode yields null until a whole frame is buffered. After each frame the used
                // bytes are dropped by shifting the rest to the front, so several frames from one
                // read are all queued.
                while ((frame = codec.Decode(buffer, length, out used)) != null) {
                    received.Enqueue(frame);
                    Array.Copy(buffer, used, buffer, 0, length - used);
                    length -= used;
                }
            }
        }

        private bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors) {
            // Any chain or name error rejects the certificate before the pins are looked at.
            if (errors != SslPolicyErrors.None) {
                return false;
            }
            if (pins.Length == 0) {
                return true;
            }
            using (var sha = SHA256.Create()) {
                // The pin is the Base64 SHA-256 of the certificate's DER-encoded
                // SubjectPublicKeyInfo, matched exactly against the list.
                string pin = Convert.ToBase64String(sha.ComputeHash(new X509Certificate2(certificate).PublicKey.ExportSubjectPublicKeyInfo()));
                return Array.IndexOf(pins, pin) >= 0;
            }
        }
    }
}
