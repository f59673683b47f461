// Stand-in for the game's server: a TCP server on 127.0.0.1 (a free port, chosen at start). A
// connection either asks for the frame protocol with an HTTP upgrade and then exchanges
// FrameCodec frames, each request decoded with the game's own serializer and answered by
// ServerState, or posts an HTTP request for the content model ("model/content").
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using BottleClient;
using ProtoBuf;

namespace GameServer
{
    public class Server : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly FrameCodec codec = new FrameCodec();
        private readonly object stateLock = new object();

        public Server(ServerState state)
        {
            State = state;
        }

        public ServerState State { get; }

        public string Host => ((IPEndPoint)listener.LocalEndpoint).Address.ToString();

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>The address the content is posted to, ending in '/'.</summary>
        public string HttpAddress => $"http://{Host}:{Port}/";

        /// <summary>Written for each request and reply; null for none.</summary>
        public Action<string> Log;

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true, Name = "GameServer" }.Start();
        }

        public void Dispose() => listener.Stop();

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    var stream = client.GetStream();
                    string head = ReadHead(stream);
                    string[] requestLine = head.Split('\n')[0].Trim().Split(' ');
                    if (requestLine[0] == "POST" && requestLine[1].EndsWith("model/content"))
                    {
                        ReadBody(stream, head);
                        WriteHttp(stream, "200 OK", State.Data.ContentBytes);
                    }
                    else if (requestLine[0] == "GET" && head.ToLowerInvariant().Contains("upgrade: bottle"))
                    {
                        byte[] switching = Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nupgrade: bottle\r\nconnection: upgrade\r\n\r\n");
                        stream.Write(switching, 0, switching.Length);
                        ExchangeFrames(stream);
                    }
                    else
                    {
                        WriteHttp(stream, "404 Not Found", new byte[0]);
                    }
                }
                catch (IOException)
                {
                    // The client went away.
                }
            }
        }

        private void ExchangeFrames(Stream stream)
        {
            byte[] buffer = new byte[FrameCodec.MAX_LENGTH + 1];
            int length = 0;
            int sequenceNo = 0;
            while (true)
            {
                int read = stream.Read(buffer, length, buffer.Length - length);
                if (read <= 0)
                    return;
                length += read;
                Frame frame;
                while ((frame = codec.Decode(buffer, length, out int used)) != null)
                {
                    Array.Copy(buffer, used, buffer, 0, length - used);
                    length -= used;
                    IExtensible reply = Answer(frame);
                    byte[] data = codec.Encode(new Frame(ProtoUtils.GetCodeForType(reply.GetType()), sequenceNo++, frame.requestNo, ProtoUtils.EncodeMessage(reply)));
                    stream.Write(data, 0, data.Length);
                }
            }
        }

        /// <summary>
        /// The reply to a frame: one reply as it is, none or several in a MultiMessageReply, so
        /// that every request gets an answer carrying its number.
        /// </summary>
        private IExtensible Answer(Frame frame)
        {
            var requests = new List<IExtensible>();
            var request = ProtoUtils.DecodeMessage(ProtoUtils.GetTypeForCode(frame.code), frame.payload);
            if (request is MultiMessageRequest multi)
                multi.requests.ForEach(r => requests.Add(ProtoUtils.DecodeMessage(ProtoUtils.GetTypeForCode((int)r.code), r.data)));
            else
                requests.Add(request);

            var replies = new List<IExtensible>();
            lock (stateLock)
            {
                foreach (var r in requests)
                {
                    var answers = State.Handle(r);
                    Log?.Invoke($"[server] {r.GetType().Name}({frame.requestNo}) -> {string.Join(", ", answers.ConvertAll(a => a.GetType().Name))}");
                    replies.AddRange(answers);
                }
            }
            if (replies.Count == 1)
                return replies[0];
            var reply = new MultiMessageReply();
            reply.replies.AddRange(replies.ConvertAll(r => new SerializedMessage { code = (uint)ProtoUtils.GetCodeForType(r.GetType()), data = ProtoUtils.EncodeMessage(r) }));
            return reply;
        }

        private static string ReadHead(Stream stream)
        {
            var head = new StringBuilder();
            while (!head.ToString().EndsWith("\r\n\r\n", StringComparison.Ordinal))
            {
                int b = stream.ReadByte();
                if (b < 0)
                    throw new IOException("closed before the end of the request head");
                head.Append((char)b);
            }
            return head.ToString();
        }

        private static void ReadBody(Stream stream, string head)
        {
            int length = 0;
            foreach (var line in head.Split('\n'))
            {
                var parts = line.Split(':', 2);
                if (parts.Length == 2 && parts[0].Trim().Equals("content-length", StringComparison.OrdinalIgnoreCase))
                    length = int.Parse(parts[1].Trim());
            }
            var body = new byte[length];
            for (int read = 0; read < length;)
            {
                int n = stream.Read(body, read, length - read);
                if (n <= 0)
                    throw new IOException("closed before the end of the request body");
                read += n;
            }
        }

        private static void WriteHttp(Stream stream, string status, byte[] body)
        {
            byte[] head = Encoding.ASCII.GetBytes($"HTTP/1.1 {status}\r\ncontent-type: application/octet-stream\r\ncontent-length: {body.Length}\r\nconnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
        }
    }
}
