/*
 * Runs a server on the pipe "ConfigPipe" on a background thread and serves one client at a time.
 * For each client it sends a fixed string, reads one string back and passes it to Callback
 * subscribers. Both directions use a two-byte big-endian byte count followed by UTF-16
 * little-endian text. Handlers run on the synchronization context captured in the constructor.
 */
using System;
using System.ComponentModel;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Galvinia.TraceNetSync.Panel
{
    public class PipeServer
    {
        public event EventHandler<PipeServerResponse> Callback;
        /// <summary>
        /// When the constructing thread has no context, AsyncOperationManager supplies a default
        /// one, and callbacks are then posted to the thread pool.
        /// </summary>
        private readonly SynchronizationContext SyncContext;
        readonly UnicodeEncoding streamEncoding = new UnicodeEncoding();

        public PipeServer()
        {
            SyncContext = AsyncOperationManager.SynchronizationContext;
        }

        public void Start()
        {
            // IsBackground lets the process exit while this endless loop is still running.
            Thread t = new Thread(ServerThread) { IsBackground = true };
            t.Start();
        }

        void ServerThread(object data)
        {
            while (true)
            {
                // A new server instance is made for each connection and closed afterwards, so
                // clients are handled one after another.
                NamedPipeServerStream pipeServer = new NamedPipeServerStream("ConfigPipe", PipeDirection.InOut);

                pipeServer.WaitForConnection();

                try
                {
                    WriteString(pipeServer, "8BD43A9D-7238-416E-946B-9606BDEA397F");
                    // EndOfStreamException derives from IOException, so a client that disconnects
                    // in mid-message also lands in the catch below.
                    string filename = ReadString(pipeServer);
                    SyncContext.Post(e => triggerCallback(new PipeServerResponse(filename)), null);
                }
                // Catch the IOException that is raised if the pipe is broken
                // or disconnected.
                catch (System.IO.IOException e)
                {
                    // The message box blocks this thread, so no new client is accepted until the
                    // box is dismissed.
                    MessageBox.Show("ERROR: " + e.Message, Galvinia.TraceNetSync.Panel.Properties.Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                pipeServer.Close();
            }
        }

        /// <summary>
        /// Read string from the specified stream
        /// </summary>
        public string ReadString(System.IO.Stream ioStream)
        {
            int len = 0;

            int high = ioStream.ReadByte();
            int low = ioStream.ReadByte();
            if (high < 0 || low < 0)
            {
                throw new System.IO.EndOfStreamException();
            }
            // For example, the bytes 0x01 0x02 give 1 * 256 + 2 = 258 bytes, which is 129 UTF-16
            // characters.
            len = high * 256;
            len += low;
            var inBuffer = new byte[len];
            int offset = 0;
            // Read can return fewer bytes than requested, so the loop continues until the full
            // count has arrived.
            while (offset < len)
            {
                int read = ioStream.Read(inBuffer, offset, len - offset);
                if (read <= 0)
                {
                    throw new System.IO.EndOfStreamException();
                }
                offset += read;
            }

            return streamEncoding.GetString(inBuffer);
        }

        /// <summary>
        /// Write string to the specified stream
        /// </summary>
        public int WriteString(System.IO.Stream ioStream, string outString)
        {
            byte[] outBuffer = streamEncoding.GetBytes(outString);
            int len = outBuffer.Length;
            // A two-byte prefix can state at most 65535 bytes, so any longer text is cut at that
            // byte count.
            if (len > UInt16.MaxValue)
            {
                len = (int)UInt16.MaxValue;
            }
            ioStream.WriteByte((byte)(len / 256));
            ioStream.WriteByte((byte)(len & 255));
            ioStream.Write(outBuffer, 0, len);
            ioStream.Flush();

            return outBuffer.Length + 2;
        }

        private void triggerCallback(PipeServerResponse response)
        {
            Callback?.Invoke(this, response);
        }
    }

    public class PipeServerResponse
    {
        public PipeServerResponse(string message)
        {
            Message = message;
        }
        public string Message { get; }
    }
}
