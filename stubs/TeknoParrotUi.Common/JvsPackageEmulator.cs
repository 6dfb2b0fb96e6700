// Replacement for TeknoParrotUi.Common's JVS I/O board emulator, written from VICPJvsService's
// calls: it holds the board settings the service sets and answers JVS request frames from them.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TeknoParrotUi.Common.Jvs
{
    public static class JvsPackageEmulator
    {
        public const byte Sync = 0xE0;
        public const byte Escape = 0xD0;
        const byte StatusNormal = 0x01;
        const byte StatusUnknownCommand = 0x02;
        const byte StatusChecksumError = 0x03;
        const byte ReportNormal = 0x01;

        public static byte JvsVersion;
        public static byte JvsCommVersion;
        public static byte JvsCommandRevision;
        /// <summary>What read ID returns, terminator included.</summary>
        public static string JvsIdentifier;
        public static bool Namco;
        public static int JvsSwitchCount;

        /// <summary>Resets every setting to the JVS standard's versions and an empty board.</summary>
        public static void Initialize()
        {
            JvsVersion = 0x30;
            JvsCommVersion = 0x10;
            JvsCommandRevision = 0x13;
            JvsIdentifier = "\0";
            Namco = false;
            JvsSwitchCount = 0;
        }

        /// <summary>
        /// Answers one request: node, length, data and checksum, with the sync byte taken off and
        /// the escaping undone. Returns the reply frame to send, escaped, or null for a reset, which
        /// has no reply. The commands in the data are answered in order, each with its report; an
        /// unknown one makes the whole reply the unknown-command status.
        /// </summary>
        public static byte[] GetReply(byte[] request)
        {
            if ((byte)request.Take(request.Length - 1).Sum(b => b) != request[request.Length - 1])
                return Frame(StatusChecksumError, new List<byte>());
            var payload = new List<byte>();
            int end = request.Length - 1;
            for (int i = 2; i < end; i++)
            {
                switch (request[i])
                {
                    case 0xF0:
                        return null;
                    case 0xF1:
                        i++;
                        payload.Add(ReportNormal);
                        break;
                    case 0x10:
                        payload.Add(ReportNormal);
                        payload.AddRange(Encoding.ASCII.GetBytes(JvsIdentifier));
                        break;
                    case 0x11:
                        payload.Add(ReportNormal);
                        payload.Add(JvsCommandRevision);
                        break;
                    case 0x12:
                        payload.Add(ReportNormal);
                        payload.Add(JvsVersion);
                        break;
                    case 0x13:
                        payload.Add(ReportNormal);
                        payload.Add(JvsCommVersion);
                        break;
                    case 0x14:
                        // One function, switch input: one player with the switch count; then the end.
                        payload.Add(ReportNormal);
                        payload.AddRange(new byte[] { 0x01, 0x01, (byte)JvsSwitchCount, 0x00, 0x00 });
                        break;
                    default:
                        return Frame(StatusUnknownCommand, new List<byte>());
                }
            }
            return Frame(StatusNormal, payload);
        }

        /// <summary>A reply to the master (node 0): sync, node, length, status, payload, checksum.</summary>
        static byte[] Frame(byte status, List<byte> payload)
        {
            var body = new List<byte> { 0x00, (byte)(payload.Count + 2), status };
            body.AddRange(payload);
            body.Add((byte)body.Sum(b => b));
            var frame = new List<byte> { Sync };
            foreach (byte b in body)
            {
                if (b == Sync || b == Escape)
                {
                    frame.Add(Escape);
                    frame.Add((byte)(b - 1));
                }
                else
                {
                    frame.Add(b);
                }
            }
            return frame.ToArray();
        }
    }
}
