// Stand-in for SQL Server (for local runs and tests), written for this project.
// The TDS side: one client connection, speaking enough of TDS 7.4 for System.Data.SqlClient
// (PRELOGIN without TLS, LOGIN7, SQL batches, sp_executesql RPCs, attention).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
	sealed class TdsSession
	{
		const byte PacketBatch = 1, PacketRpc = 3, PacketReply = 4, PacketAttention = 6, PacketLogin = 0x10, PacketPrelogin = 0x12;
		const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
		const byte TokenDone = 0xFD, TokenDoneProc = 0xFE, TokenDoneInProc = 0xFF;
		static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS

		readonly Stream stream;
		readonly Database db;
		readonly ushort spid;
		int packetSize = 4096;

		public TdsSession(Stream stream, Database db, ushort spid)
		{
			this.stream = stream;
			this.db = db;
			this.spid = spid;
		}

		public void Run()
		{
			while (true)
			{
				byte type;
				byte[] message = ReadMessage(out type);
				if (message == null) return;
				var reply = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
				switch (type)
				{
					case PacketPrelogin: WritePrelogin(reply); break;
					case PacketLogin: WriteLogin(reply, message); break;
					case PacketBatch: Batch(reply, message); break;
					case PacketRpc: Rpc(reply, message); break;
					case PacketAttention: WriteDone(reply, TokenDone, DoneAttention, 0, 0); break;
					// Other request types, such as the transaction manager requests that SqlClient
					// sends for BeginTransaction, Commit and Rollback, get an error reply here,
					// where SQL Server handles them.
					default:
						WriteError(reply, 50000, "request type " + type + " is not supported");
						WriteDone(reply, TokenDone, DoneError, 0, 0);
						break;
				}
				Send(((MemoryStream)reply.BaseStream).ToArray());
			}
		}

		// ---- packets ----

		// Reads packets up to the one with the end-of-message status bit; null when the client
		// has gone. The reset-connection status bits of a reused pooled connection are ignored.
		byte[] ReadMessage(out byte type)
		{
			type = 0;
			var message = new MemoryStream();
			var header = new byte[8];
			while (true)
			{
				if (!ReadExactly(header)) return null;
				type = header[0];
				int length = (header[2] << 8) | header[3];
				var body = new byte[Math.Max(0, length - 8)];
				if (!ReadExactly(body)) return null;
				message.Write(body, 0, body.Length);
				if ((header[1] & 0x01) != 0) return message.ToArray();
			}
		}

		bool ReadExactly(byte[] buffer)
		{
			try
			{
				stream.ReadExactly(buffer);
				return true;
			}
			catch (Exception e) when (e is EndOfStreamException || e is IOException)
			{
				return false;
			}
		}

		// Splits a reply into packets of the negotiated size.
		void Send(byte[] data)
		{
			int chunk = packetSize - 8, offset = 0;
			byte packetId = 1;
			do
			{
				int n = Math.Min(chunk, data.Length - offset);
				bool last = offset + n == data.Length;
				var packet = new byte[n + 8];
				packet[0] = PacketReply;
				packet[1] = (byte)(last ? 1 : 0);
				packet[2] = (byte)((n + 8) >> 8);
				packet[3] = (byte)(n + 8);
				packet[4] = (byte)(spid >> 8);
				packet[5] = (byte)spid;
				packet[6] = packetId++;
				Buffer.BlockCopy(data, offset, packet, 8, n);
				stream.Write(packet, 0, packet.Length);
				offset += n;
			} while (offset < data.Length);
			stream.Flush();
		}

		// ---- login ----

		static void WritePrelogin(BinaryWriter w)
		{
			// Options VERSION, ENCRYPTION (ENCRYPT_NOT_SUP: no TLS), INSTOPT, MARS; offsets and
			// lengths big-endian, data after the 0xFF terminator.
			byte[][] data = { new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
			byte[] ids = { 0, 1, 2, 4 };
			int offset = ids.Length * 5 + 1;
			for (int i = 0; i < ids.Length; i++)
			{
				w.Write(ids[i]);
				w.Write(new[] { (byte)(offset >> 8), (byte)offset, (byte)(data[i].Length >> 8), (byte)data[i].Length });
				offset += data[i].Length;
			}
			w.Write((byte)0xFF);
			foreach (byte[] d in data) w.Write(d);
		}

		void WriteLogin(BinaryWriter w, byte[] login)
		{
			// Unlike SQL Server, no user name or password is checked and any database name is
			// accepted; the name only goes back in the ENVCHANGE, and every session works on the
			// same SQLite file.
			uint clientVersion = BitConverter.ToUInt32(login, 4);
			int requested = BitConverter.ToInt32(login, 8);
			packetSize = requested == 0 ? 4096 : Math.Clamp(requested, 512, 32767);
			int dbOffset = BitConverter.ToUInt16(login, 68), dbLength = BitConverter.ToUInt16(login, 70);
			string database = dbLength > 0 ? Encoding.Unicode.GetString(login, dbOffset, dbLength * 2) : "master";

			WriteEnvChange(w, 1, database, "master");
			WriteEnvChange(w, 2, "us_english", "");
			w.Write((byte)0xE3);                                   // ENVCHANGE: SQL collation
			w.Write((ushort)(1 + 1 + Collation.Length + 1));
			w.Write((byte)7);
			w.Write((byte)Collation.Length);
			w.Write(Collation);
			w.Write((byte)0);
			WriteEnvChange(w, 4, packetSize.ToString(CultureInfo.InvariantCulture), packetSize.ToString(CultureInfo.InvariantCulture));

			// LOGINACK with the client's TDS version when it is older than 7.4 (big-endian here).
			uint version = Math.Min(clientVersion, 0x74000004u);
			string program = "Microsoft SQL Server";
			w.Write((byte)0xAD);
			w.Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
			w.Write((byte)1);
			w.Write(new[] { (byte)(version >> 24), (byte)(version >> 16), (byte)(version >> 8), (byte)version });
			WriteBVarChar(w, program);
			w.Write(new byte[] { 12, 0, 0x07, 0xD0 });
			WriteDone(w, TokenDone, 0, 0, 0);
		}

		static void WriteEnvChange(BinaryWriter w, byte type, string newValue, string oldValue)
		{
			w.Write((byte)0xE3);
			w.Write((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
			w.Write(type);
			WriteBVarChar(w, newValue);
			WriteBVarChar(w, oldValue);
		}

		// ---- requests ----

		void Batch(BinaryWriter w, byte[] message)
		{
			int start = SkipAllHeaders(message);
			string sql = Encoding.Unicode.GetString(message, start, message.Length - start);
			BatchResult result;
			lock (db) result = db.Execute(sql, null);
			WriteResult(w, result, TokenDone);
		}

		// sp_executesql: the statement, the parameter declarations, then the parameters.
		void Rpc(BinaryWriter w, byte[] message)
		{
			var r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
			r.BaseStream.Position = SkipAllHeaders(message);
			ushort nameLength = r.ReadUInt16();
			string name = nameLength != 0xFFFF ? ReadChars(r, nameLength) : r.ReadUInt16() is var id && id == 10 ? "sp_executesql" : "#" + id;
			// Only sp_executesql runs; any other procedure name gets error 2812, which SQL Server
			// gives only for procedures that do not exist.
			if (!string.Equals(name, "sp_executesql", StringComparison.OrdinalIgnoreCase))
			{
				WriteError(w, 2812, "Could not find stored procedure '" + name + "'.");
				WriteDone(w, TokenDoneProc, DoneError, 0, 0);
				return;
			}
			r.ReadUInt16();                                          // option flags
			string sql = null;
			var parameters = new Dictionary<string, object>();
			try
			{
				for (int i = 0; r.BaseStream.Position < message.Length; i++)
				{
					string paramName = ReadChars(r, r.ReadByte());
					r.ReadByte();                                    // status flags
					object value = ReadParameterValue(r);
					if (i == 0) sql = (string)value;
					else if (i > 1) parameters[paramName] = value;
				}
			}
			catch (NotSupportedException e)
			{
				WriteError(w, 50000, e.Message);
				WriteDone(w, TokenDoneProc, DoneError, 0, 0);
				return;
			}
			BatchResult result;
			lock (db) result = db.Execute(sql ?? "", parameters);
			WriteResult(w, result, TokenDoneInProc);
			if (result.Error != null) return;
			w.Write((byte)0x79);                                     // RETURNSTATUS 0
			w.Write(0);
			WriteDone(w, TokenDoneProc, 0, 0, 0);
		}

		static int SkipAllHeaders(byte[] message)
		{
			return message.Length >= 4 ? BitConverter.ToInt32(message, 0) : 0;
		}

		// The TYPE_INFO and value of one RPC parameter, as a value to bind into SQLite: long,
		// double, string or null. datetime goes in as text 'yyyy-MM-dd HH:mm:ss'.
		static object ReadParameterValue(BinaryReader r)
		{
			byte type = r.ReadByte();
			switch (type)
			{
				case 0x26:   // INTN
				case 0x68:   // BITN
				case 0x6D:   // FLTN
				case 0x6F:   // DATETIMEN
				{
					r.ReadByte();
					byte length = r.ReadByte();
					if (length == 0) return null;
					byte[] b = r.ReadBytes(length);
					if (type == 0x6D) return length == 4 ? (double)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
					if (type == 0x6F)
					{
						DateTime t = length == 4
							? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
							: new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
						return t.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
					}
					long v = 0;
					for (int i = length - 1; i >= 0; i--) v = (v << 8) | b[i];
					return length == 2 ? (short)v : length == 4 ? (int)v : v;   // sign-extended; 1 byte is unsigned
				}
				case 0xE7:   // NVARCHAR
				case 0xEF:   // NCHAR
				{
					ushort max = r.ReadUInt16();
					r.ReadBytes(5);                                  // collation
					if (max != 0xFFFF)
					{
						ushort length = r.ReadUInt16();
						return length == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(length));
					}
					ulong total = r.ReadUInt64();                    // PLP: chunks up to a zero length
					if (total == ulong.MaxValue) return null;
					var text = new MemoryStream();
					for (uint chunk; (chunk = r.ReadUInt32()) != 0;) text.Write(r.ReadBytes((int)chunk));
					return Encoding.Unicode.GetString(text.ToArray());
				}
				case 0x63:   // NTEXT
				{
					r.ReadInt32();
					r.ReadBytes(5);
					int length = r.ReadInt32();
					return length == -1 ? null : Encoding.Unicode.GetString(r.ReadBytes(length));
				}
				// Parameters of other types, such as decimal, varchar, varbinary, uniqueidentifier
				// or datetime2, are refused here with an error reply, though SQL Server accepts
				// them.
				default:
					throw new NotSupportedException("parameter type 0x" + type.ToString("X2") + " is not supported");
			}
		}

		// ---- results ----

		// Each statement's rows or count, ended by DONE (batch) or DONEINPROC (RPC); an error as an
		// ERROR token and a DONE with the error bit, which makes SqlClient throw SqlException.
		static void WriteResult(BinaryWriter w, BatchResult result, byte doneToken)
		{
			for (int i = 0; i < result.Statements.Count; i++)
			{
				StatementResult st = result.Statements[i];
				if (st.Columns != null) WriteRows(w, st);
				bool more = i < result.Statements.Count - 1 || result.Error != null || doneToken == TokenDoneInProc;
				ushort status = (ushort)((more ? DoneMore : 0) | (st.Changes >= 0 ? DoneCount : 0));
				WriteDone(w, doneToken, status, st.CurCmd, Math.Max(0, st.Changes));
			}
			if (result.Error != null)
			{
				// Every SQLite error goes out as number 50000, state 1, class 16, with SQLite's
				// own message, where SQL Server sends its own error numbers, such as 2627 for a
				// duplicate primary key.
				WriteError(w, 50000, result.Error);
				WriteDone(w, doneToken == TokenDone ? TokenDone : TokenDoneProc, DoneError, 0, 0);
			}
			else if (result.Statements.Count == 0 && doneToken == TokenDone)
				WriteDone(w, TokenDone, 0, 0, 0);
		}

		static void WriteRows(BinaryWriter w, StatementResult st)
		{
			w.Write((byte)0x81);                                     // COLMETADATA
			w.Write((ushort)st.Columns.Length);
			foreach (Column c in st.Columns)
			{
				w.Write(0u);                                         // user type
				// Every column is reported nullable, and every text column as nvarchar of 8000
				// bytes or max, where SQL Server reports each column's declared nullability and
				// length.
				w.Write((ushort)0x0001);                             // nullable
				switch (c.Kind)
				{
					case ColKind.Int4: w.Write((byte)0x26); w.Write((byte)4); break;
					case ColKind.Int8: w.Write((byte)0x26); w.Write((byte)8); break;
					case ColKind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
					default:
						w.Write((byte)0xE7);
						w.Write((ushort)(c.Kind == ColKind.NVarCharMax ? 0xFFFF : 8000));
						w.Write(Collation);
						break;
				}
				WriteBVarChar(w, c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name);
			}
			foreach (object[] row in st.Rows)
			{
				w.Write((byte)0xD1);                                 // ROW
				for (int i = 0; i < row.Length; i++)
				{
					object v = row[i];
					switch (st.Columns[i].Kind)
					{
						case ColKind.Int4:
							if (v == null) w.Write((byte)0); else { w.Write((byte)4); w.Write((int)(long)v); }
							break;
						case ColKind.Int8:
							if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write((long)v); }
							break;
						case ColKind.Bit:
							if (v == null) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)((long)v != 0 ? 1 : 0)); }
							break;
						case ColKind.NVarChar:
							if (v == null) { w.Write((ushort)0xFFFF); break; }
							byte[] b = Encoding.Unicode.GetBytes((string)v);
							w.Write((ushort)b.Length);
							w.Write(b);
							break;
						default:
							if (v == null) { w.Write(ulong.MaxValue); break; }
							byte[] plp = Encoding.Unicode.GetBytes((string)v);
							w.Write((ulong)plp.Length);
							if (plp.Length > 0) { w.Write((uint)plp.Length); w.Write(plp); }
							w.Write(0u);
							break;
					}
				}
			}
		}

		static void WriteDone(BinaryWriter w, byte token, ushort status, ushort curCmd, long count)
		{
			w.Write(token);
			w.Write(status);
			w.Write(curCmd);
			w.Write(count);
		}

		static void WriteError(BinaryWriter w, int number, string message)
		{
			string server = "SqlServerStandIn";
			w.Write((byte)0xAA);
			w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
			w.Write(number);
			w.Write((byte)1);                                        // state
			w.Write((byte)16);                                       // class
			w.Write((ushort)message.Length);
			w.Write(Encoding.Unicode.GetBytes(message));
			WriteBVarChar(w, server);
			WriteBVarChar(w, "");
			w.Write(1);                                              // line number
		}

		static void WriteBVarChar(BinaryWriter w, string s)
		{
			w.Write((byte)s.Length);
			w.Write(Encoding.Unicode.GetBytes(s));
		}

		static string ReadChars(BinaryReader r, int count)
		{
			return Encoding.Unicode.GetString(r.ReadBytes(count * 2));
		}
	}
}
