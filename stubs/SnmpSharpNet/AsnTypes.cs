// Stand-in written for this project for the SnmpSharpNet library (which NuGet does not serve here).
// It covers only the members the program calls: the SNMP value types, their BER encoding and
// decoding, and SnmpConstants.GetTypeName.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SnmpSharpNet
{
    /// <summary>BER (X.690) helpers for the subset SNMP v1/v2c uses.</summary>
    internal static class Ber
    {
        public static byte[] Tlv(byte tag, params byte[][] parts)
        {
            int len = parts.Sum(p => p.Length);
            var r = new List<byte>(len + 6) { tag };
            if (len < 0x80) r.Add((byte)len);
            else
            {
                var lb = new List<byte>();
                for (int l = len; l > 0; l >>= 8) lb.Insert(0, (byte)l);
                r.Add((byte)(0x80 | lb.Count));
                r.AddRange(lb);
            }
            foreach (var p in parts) r.AddRange(p);
            return r.ToArray();
        }

        /// <summary>Minimal two's complement content of a signed integer.</summary>
        public static byte[] Signed(long v)
        {
            var b = new List<byte>();
            do { b.Insert(0, (byte)v); v >>= 8; }
            while (!((v == 0 && (b[0] & 0x80) == 0) || (v == -1 && (b[0] & 0x80) != 0)));
            return b.ToArray();
        }

        /// <summary>Content of a non-negative integer (leading 0 when the top bit is set).</summary>
        public static byte[] Unsigned(ulong v)
        {
            var b = new List<byte>();
            do { b.Insert(0, (byte)v); v >>= 8; } while (v != 0);
            if ((b[0] & 0x80) != 0) b.Insert(0, 0);
            return b.ToArray();
        }

        public static long ToSigned(byte[] d)
        {
            if (d.Length == 0 || d.Length > 8) throw new FormatException("Bad BER integer length");
            long v = (d[0] & 0x80) != 0 ? -1 : 0;
            foreach (byte x in d) v = (v << 8) | x;
            return v;
        }

        public static ulong ToUnsigned(byte[] d)
        {
            ulong v = 0;
            foreach (byte x in d) v = (v << 8) | x;
            return v;
        }
    }

    /// <summary>Reads consecutive TLVs from a byte range.</summary>
    internal class BerReader
    {
        private readonly byte[] _b;
        private int _pos;
        private readonly int _end;

        public BerReader(byte[] b, int start, int end) { _b = b; _pos = start; _end = end; }
        public bool AtEnd { get { return _pos >= _end; } }

        public byte[] Read(out byte tag)
        {
            if (_pos + 2 > _end) throw new FormatException("Truncated BER data");
            tag = _b[_pos++];
            int len = _b[_pos++];
            if ((len & 0x80) != 0)
            {
                int n = len & 0x7F;
                if (n == 0 || n > 4 || _pos + n > _end) throw new FormatException("Bad BER length");
                len = 0;
                for (int i = 0; i < n; i++) len = (len << 8) | _b[_pos++];
            }
            if (len < 0 || _pos + len > _end) throw new FormatException("Truncated BER data");
            var d = new byte[len];
            Array.Copy(_b, _pos, d, 0, len);
            _pos += len;
            return d;
        }

        public byte[] Expect(byte tag)
        {
            byte t;
            byte[] d = Read(out t);
            if (t != tag) throw new FormatException("Unexpected BER tag 0x" + t.ToString("X2"));
            return d;
        }

        public BerReader Sub(byte tag) { byte[] d = Expect(tag); return new BerReader(d, 0, d.Length); }
        public long Integer() { return Ber.ToSigned(Expect(SnmpConstants.SMI_INTEGER)); }
    }

    /// <summary>Base of all SNMP values; Type is the BER tag.</summary>
    public abstract class AsnType
    {
        public byte Type { get; protected set; }
        internal abstract byte[] Content();
        internal byte[] Encode() { return Ber.Tlv(Type, Content()); }

        internal static AsnType Decode(byte tag, byte[] d)
        {
            switch (tag)
            {
                case SnmpConstants.SMI_INTEGER: return new Integer32((int)Ber.ToSigned(d));
                case SnmpConstants.SMI_COUNTER32: return new Counter32((uint)Ber.ToUnsigned(d));
                case SnmpConstants.SMI_GAUGE32: return new Gauge32((uint)Ber.ToUnsigned(d));
                case SnmpConstants.SMI_TIMETICKS: return new TimeTicks((uint)Ber.ToUnsigned(d));
                case SnmpConstants.SMI_COUNTER64: return new Counter64(Ber.ToUnsigned(d));
                case SnmpConstants.SMI_STRING: return new OctetString(d);
                case SnmpConstants.SMI_IPADDRESS: return new IpAddress(d);
                case SnmpConstants.SMI_OID: return new Oid(d);
                case SnmpConstants.SMI_NULL: return new Null();
                case SnmpConstants.SMI_NOSUCHOBJECT: return new V2Error(tag, "SNMP No-Such-Object");
                case SnmpConstants.SMI_NOSUCHINSTANCE: return new V2Error(tag, "SNMP No-Such-Instance");
                case SnmpConstants.SMI_ENDOFMIBVIEW: return new V2Error(tag, "SNMP End-of-MIB-View");
                default: return new Opaque(tag, d);
            }
        }
    }

    public class Integer32 : AsnType
    {
        public int Value { get; private set; }
        public Integer32(int v) { Type = SnmpConstants.SMI_INTEGER; Value = v; }
        public Integer32(string s) : this(int.Parse(s.Trim(), CultureInfo.InvariantCulture)) { }
        internal override byte[] Content() { return Ber.Signed(Value); }
        public override string ToString() { return Value.ToString(CultureInfo.InvariantCulture); }
    }

    /// <summary>Common code of the 32-bit unsigned types.</summary>
    public abstract class UInt32Type : AsnType
    {
        public uint Value { get; private set; }
        protected UInt32Type(byte tag, uint v) { Type = tag; Value = v; }
        internal override byte[] Content() { return Ber.Unsigned(Value); }
        public override string ToString() { return Value.ToString(CultureInfo.InvariantCulture); }
        protected static uint Parse(string s) { return uint.Parse(s.Trim(), CultureInfo.InvariantCulture); }
    }

    public class Counter32 : UInt32Type
    {
        public Counter32(uint v) : base(SnmpConstants.SMI_COUNTER32, v) { }
        public Counter32(string s) : this(Parse(s)) { }
    }

    public class Gauge32 : UInt32Type
    {
        public Gauge32(uint v) : base(SnmpConstants.SMI_GAUGE32, v) { }
        public Gauge32(string s) : this(Parse(s)) { }
    }

    /// <summary>Hundredths of a second; ToString gives the plain tick count.</summary>
    public class TimeTicks : UInt32Type
    {
        /// <summary>
        /// ToString here is inherited from UInt32Type and prints the raw count, whereas
        /// SnmpSharpNet's TimeTicks formats it as days, hours, minutes, seconds and milliseconds.
        /// </summary>
        public TimeTicks(uint v) : base(SnmpConstants.SMI_TIMETICKS, v) { }
        public TimeTicks(string s) : this(Parse(s)) { }
    }

    public class Counter64 : AsnType
    {
        public ulong Value { get; private set; }
        public Counter64(ulong v) { Type = SnmpConstants.SMI_COUNTER64; Value = v; }
        public Counter64(string s) : this(ulong.Parse(s.Trim(), CultureInfo.InvariantCulture)) { }
        internal override byte[] Content() { return Ber.Unsigned(Value); }
        public override string ToString() { return Value.ToString(CultureInfo.InvariantCulture); }
    }

    /// <summary>ToString gives the UTF-8 text, or hex bytes when the content is not printable.</summary>
    public class OctetString : AsnType
    {
        private readonly byte[] _data;
        public OctetString(string s) : this(Encoding.UTF8.GetBytes(s ?? "")) { }
        public OctetString(byte[] d) { Type = SnmpConstants.SMI_STRING; _data = d; }
        internal override byte[] Content() { return _data; }
        public override string ToString()
        {
            string s = Encoding.UTF8.GetString(_data);
            bool printable = s.All(c => c >= ' ' || c == '\r' || c == '\n' || c == '\t') && !s.Contains('\uFFFD');
            return printable ? s : string.Join(" ", _data.Select(b => b.ToString("X2")));
        }
    }

    /// <summary>An IPv4 address; anything else throws ArgumentException.</summary>
    public class IpAddress : AsnType
    {
        private readonly byte[] _addr;
        public IpAddress(string s)
        {
            IPAddress a;
            if (s == null || s.Trim().Split('.').Length != 4 || !IPAddress.TryParse(s.Trim(), out a) ||
                a.AddressFamily != AddressFamily.InterNetwork)
                throw new ArgumentException("Invalid IP address: \"" + s + "\"");
            Type = SnmpConstants.SMI_IPADDRESS;
            _addr = a.GetAddressBytes();
        }
        public IpAddress(byte[] d)
        {
            if (d.Length != 4) throw new FormatException("Bad IpAddress length");
            Type = SnmpConstants.SMI_IPADDRESS;
            _addr = d;
        }
        internal override byte[] Content() { return _addr; }
        public override string ToString() { return string.Join(".", _addr); }
        public static explicit operator IPAddress(IpAddress a) { return new IPAddress(a._addr); }
    }

    /// <summary>An object identifier; input may have a leading dot, ToString has none.</summary>
    public class Oid : AsnType
    {
        private readonly uint[] _ids;
        public Oid(string s)
        {
            Type = SnmpConstants.SMI_OID;
            string t = (s ?? "").Trim().TrimStart('.');
            if (t.Length == 0) throw new ArgumentException("Empty OID");
            _ids = t.Split('.').Select(p => uint.Parse(p, NumberStyles.None, CultureInfo.InvariantCulture)).ToArray();
            if (_ids.Length < 2 || _ids[0] > 2 || (_ids[0] < 2 && _ids[1] > 39))
                throw new ArgumentException("Invalid OID: \"" + s + "\"");
        }
        public Oid(byte[] d)
        {
            Type = SnmpConstants.SMI_OID;
            var ids = new List<uint>();
            ulong v = 0;
            foreach (byte b in d)
            {
                v = (v << 7) | (uint)(b & 0x7F);
                if ((b & 0x80) != 0) continue;
                if (ids.Count == 0) { uint first = v < 80 ? (uint)v / 40 : 2; ids.Add(first); ids.Add((uint)(v - 40 * first)); }
                else ids.Add((uint)v);
                v = 0;
            }
            _ids = ids.ToArray();
        }
        internal override byte[] Content()
        {
            var r = new List<byte>();
            for (int i = 1; i < _ids.Length; i++)
            {
                ulong v = i == 1 ? 40UL * _ids[0] + _ids[1] : _ids[i];
                var part = new List<byte> { (byte)(v & 0x7F) };
                for (v >>= 7; v > 0; v >>= 7) part.Insert(0, (byte)(0x80 | (v & 0x7F)));
                r.AddRange(part);
            }
            return r.ToArray();
        }
        public override string ToString() { return string.Join(".", _ids); }
    }

    public class Null : AsnType
    {
        public Null() { Type = SnmpConstants.SMI_NULL; }
        internal override byte[] Content() { return new byte[0]; }
        public override string ToString() { return "Null"; }
    }

    /// <summary>The SNMPv2 exception values noSuchObject, noSuchInstance and endOfMibView.</summary>
    public class V2Error : AsnType
    {
        private readonly string _text;
        internal V2Error(byte tag, string text) { Type = tag; _text = text; }
        internal override byte[] Content() { return new byte[0]; }
        public override string ToString() { return _text; }
    }

    /// <summary>Any other tag, kept as raw bytes.</summary>
    public class Opaque : AsnType
    {
        private readonly byte[] _data;
        internal Opaque(byte tag, byte[] d) { Type = tag; _data = d; }
        internal override byte[] Content() { return _data; }
        public override string ToString() { return string.Join(" ", _data.Select(b => b.ToString("X2"))); }
    }

    public static class SnmpConstants
    {
        public const byte SMI_INTEGER = 0x02, SMI_STRING = 0x04, SMI_NULL = 0x05, SMI_OID = 0x06,
            SMI_IPADDRESS = 0x40, SMI_COUNTER32 = 0x41, SMI_GAUGE32 = 0x42, SMI_TIMETICKS = 0x43,
            SMI_COUNTER64 = 0x46, SMI_NOSUCHOBJECT = 0x80, SMI_NOSUCHINSTANCE = 0x81, SMI_ENDOFMIBVIEW = 0x82;

        public static string GetTypeName(byte type)
        {
            switch (type)
            {
                case SMI_INTEGER: return "Integer32";
                case SMI_COUNTER32: return "Counter32";
                case SMI_GAUGE32: return "Gauge32";
                case SMI_COUNTER64: return "Counter64";
                case SMI_TIMETICKS: return "TimeTicks";
                case SMI_STRING: return "OctetString";
                case SMI_IPADDRESS: return "IpAddress";
                case SMI_OID: return "Oid";
                case SMI_NULL: return "Null";
                case SMI_NOSUCHOBJECT: return "NoSuchObject";
                case SMI_NOSUCHINSTANCE: return "NoSuchInstance";
                case SMI_ENDOFMIBVIEW: return "EndOfMibView";
                default: return "Unknown";
            }
        }
    }
}
