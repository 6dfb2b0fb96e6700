// Replacement for TeknoParrotUi.Common's JVS port handler, written from VICPJvsService's calls: it
// serves JVS on a named pipe (under Mono, a local socket) and answers through JvsPackageEmulator.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;

namespace TeknoParrotUi.Common.Jvs
{
    public class SerialPortHandler
    {
        readonly BlockingCollection<byte[]> requests = new BlockingCollection<byte[]>();
        volatile NamedPipeServerStream pipe;
        volatile bool listening = true;

        /// <summary>
        /// Serves the pipe to one client after another and queues each request frame that arrives,
        /// until StopListening.
        /// </summary>
        public void ListenPipe(string pipeName)
        {
            while (listening)
            {
                using (var server = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1))
                {
                    pipe = server;
                    try
                    {
                        server.WaitForConnection();
                        ReadFrames(server);
                    }
                    catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException || ex is InvalidOperationException)
                    {
                        // The client went away, or StopListening closed the pipe.
                    }
                }
            }
        }

        /// <summary>
        /// Queues each frame as node, length, data and checksum: the sync byte starts a frame and
        /// 0xD0 makes the next byte one more than it is sent.
        /// </summary>
        void ReadFrames(Stream stream)
        {
            var frame = new List<byte>();
            bool inFrame = false, escaped = false;
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                if (b == JvsPackageEmulator.Sync)
                {
                    frame.Clear();
                    inFrame = true;
                    escaped = false;
                }
                else if (b == JvsPackageEmulator.Escape)
                {
                    escaped = true;
                }
                else if (inFrame)
                {
                    frame.Add((byte)(escaped ? b + 1 : b));
                    escaped = false;
                    if (frame.Count >= 2 && frame.Count == frame[1] + 2)
                    {
                        requests.Add(frame.ToArray());
                        inFrame = false;
                    }
                }
            }
        }

        /// <summary>Answers the queued frames on the pipe, in order, until StopListening.</summary>
        public void ProcessQueue()
        {
            foreach (byte[] request in requests.GetConsumingEnumerable())
            {
                byte[] reply = JvsPackageEmulator.GetReply(request);
                if (reply == null)
                    continue;
                try
                {
                    pipe.Write(reply, 0, reply.Length);
                    pipe.Flush();
                }
                catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    // The client is gone; the reply has no one to go to.
                }
            }
        }

        public void StopListening()
        {
            listening = false;
            requests.CompleteAdding();
            if (pipe != null)
                pipe.Dispose();
        }
    }
}
