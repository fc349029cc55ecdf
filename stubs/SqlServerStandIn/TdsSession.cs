// Stand-in for Microsoft SQL Server's network side: the part of the TDS protocol (version 7.4) that SqlClient uses
// for L4NDashSqlServerProvider: prelogin without encryption, SQL login, SQL batches with several result sets,
// and an error message when a statement fails. The statements are run by TSqlEngine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    public class TdsSession
    {
        private const byte SqlBatch = 0x01, Response = 0x04, Login7 = 0x10, PreLogin = 0x12;
        private const int PacketSize = 4096;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly TcpClient mClient;
        private readonly NetworkStream mStream;
        private readonly TSqlEngine mEngine;

        public TdsSession(TcpClient client, TSqlEngine engine)
        {
            mClient = client;
            mStream = client.GetStream();
            mEngine = engine;
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] message;
                while ((message = ReadMessage(out type, out status)) != null)
                {
                    switch (type)
                    {
                        case PreLogin: Send(PreLoginResponse()); break;
                        case Login7: Send(LoginResponse()); break;
                        case SqlBatch:
                            if ((status & 0x18) != 0)
                                mEngine.Reset();
                            int headers = BitConverter.ToInt32(message, 0);
                            Send(BatchResponse(Encoding.Unicode.GetString(message, headers, message.Length - headers)));
                            break;
                        default:
                            // SQL Server runs RPC requests and handles attention messages. Here
                            // any message type other than prelogin, login and SQL batch gets one
                            // empty DONE token, and nothing is run.
                            Send(Done(0, 0, 0));
                            break;
                    }
                }
            }
            catch (IOException) { }
            finally
            {
                mClient.Close();
            }
        }

        // A message is one or more packets; the last one has the end-of-message bit
        private byte[] ReadMessage(out byte type, out byte status)
        {
            MemoryStream data = new MemoryStream();
            byte[] header = new byte[8];
            type = status = 0;
            bool first = true;
            while (true)
            {
                if (!ReadExactly(header, 8))
                    return null;
                if (first)
                {
                    type = header[0];
                    status = header[1];
                    first = false;
                }
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!ReadExactly(body, body.Length))
                    return null;
                data.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                    return data.ToArray();
            }
        }

        private bool ReadExactly(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = mStream.Read(buffer, read, count - read);
                if (n == 0)
                    return false;
                read += n;
            }
            return true;
        }

        private void Send(byte[] message)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int chunk = Math.Min(PacketSize - 8, message.Length - offset);
                bool last = offset + chunk == message.Length;
                byte[] packet = new byte[chunk + 8];
                packet[0] = Response;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                packet[6] = packetId++;
                Array.Copy(message, offset, packet, 8, chunk);
                mStream.Write(packet, 0, packet.Length);
                offset += chunk;
            } while (offset < message.Length);
        }

        // Version 15.0, encryption not supported, no instance, no MARS
        private static byte[] PreLoginResponse()
        {
            // Encryption option 2 means not supported, so SqlClient must connect with encryption
            // off. SQL Server itself can offer TLS.
            byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
            MemoryStream m = new MemoryStream();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                m.Write(new byte[] { tokens[i], (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length }, 0, 5);
                offset += options[i].Length;
            }
            m.WriteByte(0xFF);
            foreach (byte[] option in options)
                m.Write(option, 0, option.Length);
            return m.ToArray();
        }

        /// <summary>
        /// The login message is never read, so any user name, password and database are accepted,
        /// and the database is always reported as Logs. SQL Server checks the credentials and
        /// switches to the database that was asked for.
        /// </summary>
        private static byte[] LoginResponse()
        {
            TokenWriter w = new TokenWriter();
            w.EnvChange(1, BVarChar("Logs"), BVarChar("master"));
            w.EnvChange(4, BVarChar(PacketSize.ToString()), BVarChar(PacketSize.ToString()));
            w.EnvChange(7, Concat(new byte[] { (byte)Collation.Length }, Collation), new byte[] { 0 });
            byte[] loginAck = Concat(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04 }, BVarChar("SQL Server stand-in"), new byte[] { 15, 0, 0x07, 0xD0 });
            w.Token(0xAD, loginAck);
            w.Raw(Done(0, 0, 0));
            return w.ToArray();
        }

        private byte[] BatchResponse(string batch)
        {
            TokenWriter w = new TokenWriter();
            List<StatementResult> results;
            try
            {
                results = mEngine.Execute(batch);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Error in batch: " + ex.Message + "\n" + batch);
                w.Error(ex.Message);
                w.Raw(Done(0x02, 0, 0));
                return w.ToArray();
            }

            for (int i = 0; i < results.Count; i++)
            {
                StatementResult r = results[i];
                ushort more = (ushort)(i < results.Count - 1 ? 0x01 : 0x00);
                if (r.IsQuery)
                {
                    w.ColMetaData(r);
                    foreach (object[] row in r.Rows)
                        w.Row(r, row);
                    w.Raw(Done((ushort)(0x10 | more), 0xC1, r.Rows.Count));
                }
                else
                {
                    w.Raw(Done((ushort)(0x10 | more), 0xC3, r.RecordsAffected));
                }
            }
            if (results.Count == 0)
                w.Raw(Done(0, 0, 0));
            return w.ToArray();
        }

        private static byte[] Done(ushort status, ushort command, long count)
        {
            return Concat(new byte[] { 0xFD }, BitConverter.GetBytes(status), BitConverter.GetBytes(command), BitConverter.GetBytes(count));
        }

        private static byte[] BVarChar(string s)
        {
            return Concat(new byte[] { (byte)s.Length }, Encoding.Unicode.GetBytes(s));
        }

        private static byte[] Concat(params byte[][] parts)
        {
            MemoryStream m = new MemoryStream();
            foreach (byte[] p in parts)
                m.Write(p, 0, p.Length);
            return m.ToArray();
        }

        // Writes the tokens of a response
        private class TokenWriter
        {
            private readonly MemoryStream m = new MemoryStream();

            public void Raw(byte[] bytes) { m.Write(bytes, 0, bytes.Length); }

            public void Token(byte token, byte[] body)
            {
                m.WriteByte(token);
                Raw(BitConverter.GetBytes((ushort)body.Length));
                Raw(body);
            }

            public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
            {
                Token(0xE3, Concat(new byte[] { type }, newValue, oldValue));
            }

            public void Error(string message)
            {
                byte[] text = Encoding.Unicode.GetBytes(message);
                // Every failure is sent as error 50000, state 1, severity 16, with the engine's
                // message text. SQL Server gives its own error number and message.
                Token(0xAA, Concat(BitConverter.GetBytes(50000), new byte[] { 1, 16 }, BitConverter.GetBytes((ushort)message.Length), text,
                    BVarChar("SQL Server stand-in"), new byte[] { 0 }, BitConverter.GetBytes(1)));
            }

            public void ColMetaData(StatementResult r)
            {
                m.WriteByte(0x81);
                Raw(BitConverter.GetBytes((ushort)r.Names.Length));
                for (int i = 0; i < r.Names.Length; i++)
                {
                    Raw(BitConverter.GetBytes(0));
                    Raw(BitConverter.GetBytes((ushort)0x0001));
                    switch (r.Types[i])
                    {
                        case "int": Raw(new byte[] { 0x26, 4 }); break;
                        case "float": Raw(new byte[] { 0x6D, 8 }); break;
                        case "datetime": Raw(new byte[] { 0x6F, 8 }); break;
                        default: Raw(Concat(new byte[] { 0xE7 }, BitConverter.GetBytes((ushort)8000), Collation)); break;
                    }
                    Raw(BVarChar(r.Names[i]));
                }
            }

            public void Row(StatementResult r, object[] row)
            {
                m.WriteByte(0xD1);
                for (int i = 0; i < row.Length; i++)
                {
                    object v = row[i];
                    switch (r.Types[i])
                    {
                        case "int":
                            Raw(v == null ? new byte[] { 0 } : Concat(new byte[] { 4 }, BitConverter.GetBytes((int)v)));
                            break;
                        case "float":
                            Raw(v == null ? new byte[] { 0 } : Concat(new byte[] { 8 }, BitConverter.GetBytes(Convert.ToDouble(v))));
                            break;
                        case "datetime":
                            if (v == null)
                            {
                                Raw(new byte[] { 0 });
                                break;
                            }
                            DateTime d = (DateTime)v;
                            int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                            uint ticks = (uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                            Raw(Concat(new byte[] { 8 }, BitConverter.GetBytes(days), BitConverter.GetBytes(ticks)));
                            break;
                        default:
                            if (v == null)
                            {
                                Raw(BitConverter.GetBytes((ushort)0xFFFF));
                                break;
                            }
                            string s = (string)v;
                            // SQL Server returns longer text in full. Here text over 4000
                            // characters is cut to fit the 8000-byte length declared in the column
                            // metadata.
                            byte[] text = Encoding.Unicode.GetBytes(s.Length > 4000 ? s.Substring(0, 4000) : s);
                            Raw(BitConverter.GetBytes((ushort)text.Length));
                            Raw(text);
                            break;
                    }
                }
            }

            public byte[] ToArray() { return m.ToArray(); }
        }
    }
}
