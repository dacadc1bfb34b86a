/*
 * Exercises Sm4dcSnmpObject and Sm4dcSnmpPridaniaEmsEc335 against the stub agents that run.sh
 * starts on the loopback ports in Peers. Each single-OID test builds its objects through Obj.
 * Tests that write share one writable integer and one text OID on the same agent, so each puts the
 * old value back in a finally block ("50" or "normal"). That way later tests start from a known
 * state even after a failed assertion.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace pridania.sm4dc.Tests
{
    public class SnmpTests
    {
        /// <summary>
        /// Writable Integer32 on the stub agent, shared by the set and threshold tests and left at
        /// 50 between them.
        /// </summary>
        private const string IntOid = ".1.3.6.1.4.1.99999.1.0";

        /// <summary>
        /// ver 1 is SNMP v1 and 2 is v2c, as the loops below use them. Only the two threshold, text
        /// and timeout fields differ between tests.
        /// </summary>
        private static Sm4dcSnmpObject Obj(int ver, string oid, int port = Peers.SnmpPort)
        {
            return new Sm4dcSnmpObject { SnmpVer = ver, IpAddress = Peers.Host, Port = port, Oid = oid, TimeOut = 1000 };
        }

        // sysDescr of stubs/snmpd/agent.conf is read with SNMP v1 and v2c.
        [Fact]
        public void ReadsAgentWithV1AndV2c()
        {
            foreach (int ver in new[] { 1, 2 })
            {
                var o = Obj(ver, ".1.3.6.1.2.1.1.1.0");
                Assert.True(o.SnmpGetRequest(), o.Error);
                Assert.Equal("sm4dc test agent", o.Value);
                Assert.Equal("OctetString", o.Type);
                Assert.Equal("", o.Error);
                // Status 1 means a good read when no threshold or text check is enabled.
                Assert.Equal(1, o.Status);
            }
        }

        // A get learns the type, a set with the write community changes the value, a new read sees it.
        [Fact]
        public void SetsWritableIntegerAndReadsItBack()
        {
            var o = Obj(2, IntOid);
            Assert.True(o.SnmpGetRequest(), o.Error);
            Assert.Equal("Integer32", o.Type);
            try
            {
                Assert.True(o.SnmpSetRequest("73"), o.Error);
                Assert.Equal("73", o.Value);
                // A second object speaking v1 checks the agent itself holds 73, not just the value
                // cached on o.
                var r = Obj(1, IntOid);
                Assert.True(r.SnmpGetRequest(), r.Error);
                Assert.Equal("73", r.Value);
            }
            finally
            {
                // This runs even when an assertion above fails, so the shared integer goes back to
                // 50.
                o.SnmpSetRequest("50");
            }
        }

        // An unknown OID fails with noSuchName: v1 by error status, v2c by the noSuchInstance or noSuchObject exception value.
        [Fact]
        public void ReportsUnknownOid()
        {
            var v1 = Obj(1, ".1.3.6.1.4.1.99999.9.0");
            Assert.False(v1.SnmpGetRequest());
            Assert.Contains("noSuchName", v1.Error);
            // The first OID extends an existing object and the second lies outside the agent's
            // tree, so both v2c exception values map to noSuchName.
            foreach (var oid in new[] { ".1.3.6.1.2.1.1.1.5", ".1.3.6.1.4.1.99999.9.0" })
            {
                var v2 = Obj(2, oid);
                Assert.False(v2.SnmpGetRequest());
                Assert.Contains("noSuchName", v2.Error);
                Assert.Equal(0, v2.Status);
            }
        }

        // With no agent each read reports no response; the 6th failed read in a row sets Status 2 (offline).
        [Fact]
        public void NoAgentGivesNoResponseThenOffline()
        {
            var o = Obj(2, ".1.3.6.1.2.1.1.1.0", Peers.NoAgentPort);
            // A shorter timeout keeps the six unanswered reads quick.
            o.TimeOut = 200;
            for (int i = 0; i < 5; i++)
            {
                Assert.False(o.SnmpGetRequest());
                Assert.Equal("Communication error: no response", o.Error);
                Assert.Equal(0, o.Status);
            }
            // The sixth failure in a row switches to offline and replaces the no-response text.
            Assert.False(o.SnmpGetRequest());
            Assert.Equal(2, o.Status);
            Assert.Equal("Object is offline.", o.Error);
        }

        /// <summary>
        /// Writes through a fresh v1 object. It reads first so the object learns the type the set
        /// must send.
        /// </summary>
        private static void Set(string oid, string value)
        {
            var w = Obj(1, oid);
            Assert.True(w.SnmpGetRequest(), w.Error);
            Assert.True(w.SnmpSetRequest(value), w.Error);
        }

        // The scaled value (a*x+b) moves between bands only once it passes a limit by the hysteresis.
        [Fact]
        public void ThresholdBandsHoldWithinTheHysteresis()
        {
            // Only A is set, so Value is 0.1 × raw, and the hysteresis is 0.5 around each limit.
            var o = Obj(1, IntOid);
            o.ThresEn = true;
            o.A = 0.1;
            (o.ValueLL, o.ValueL, o.ValueH, o.ValueHH, o.Hysteresis) = (0, 10, 100, 200, 0.5);
            try
            {
                // Traced through the cases: 101 > 100 gives 11. 99.8 is not below 100 − 0.5, so it
                // stays 11. 99.4 drops to 10. 0.3 < 10 gives −11, −1 < 0 gives −12 and 201 > 200
                // gives 12.
                foreach (var (raw, value, status) in new[] { ("1010", "101", 11), ("998", "99.8", 11), ("994", "99.4", 10), ("3", "0.3", -11), ("-10", "-1", -12), ("2010", "201", 12) })
                {
                    Set(IntOid, raw);
                    Assert.True(o.SnmpGetRequest(), o.Error);
                    Assert.Equal(value, o.Value);
                    Assert.Equal(status, o.Status);
                }
            }
            finally
            {
                Set(IntOid, "50");
            }
        }

        // Text checks give 20 for the normal text, 21 for the warning text and 22 for the failure text or any other.
        [Fact]
        public void TextChecksGiveNormalWarningAndFailure()
        {
            const string textOid = ".1.3.6.1.4.1.99999.2.0";
            var o = Obj(2, textOid);
            o.StrCheckEn = true;
            (o.StrNormal, o.StrWarning, o.StrFailure) = ("normal", "warn", "fail");
            try
            {
                // Any text other than the normal and warning strings, such as "other", counts as
                // failure.
                foreach (var (text, status) in new[] { ("normal", 20), ("warn", 21), ("fail", 22), ("other", 22) })
                {
                    Set(textOid, text);
                    Assert.True(o.SnmpGetRequest(), o.Error);
                    Assert.Equal(status, o.Status);
                }
            }
            finally
            {
                Set(textOid, "normal");
            }
        }

        // GetNextObject walks all six tables of stubs/snmpd/ec335.conf in list order and ends with "done".
        [Fact]
        public void Ec335WalkVisitsEveryRowAndEndsDone()
        {
            var tables = new[] { "5.1", "6.1", "5.2", "6.2", "5.3", "6.3" };
            // Two rows, 10 and 11, per table give twelve OIDs, written without a leading dot.
            var expected = tables.SelectMany(t => new[] { "10", "11" }.Select(r => "1.3.6.1.4.1.47394." + t + ".1.7.1.1." + r)).ToList();
            foreach (int ver in new[] { 1, 2 })
            {
                var dev = new Sm4dcSnmpPridaniaEmsEc335(ver, Peers.Host, Peers.Ec335Port, "public");
                var objs = new List<Sm4dcSnmpObject>();
                // The 50-object cap ends the loop if GetNextObject never returns null.
                for (var o = dev.GetNextObject(); o != null && objs.Count < 50; o = dev.GetNextObject())
                    objs.Add(o);
                Assert.Equal("done", dev.Error);
                Assert.Equal(expected, objs.Select(o => o.Oid).ToList());
                Assert.All(objs, o => Assert.NotEqual("", o.Name));
                // Thresholds are enabled only on rows of tables 5.2 and 6.2.
                Assert.All(objs, o => Assert.Equal(o.Oid.Contains(".5.2.1.7.") || o.Oid.Contains(".6.2.1.7."), o.ThresEn));
                // Index 4 is table 5.2 row 10; index 6 is table 6.2 row 10; index 11 is the last
                // row, 6.3 row 11.
                var t = objs[4];
                Assert.Equal(new object[] { "Temperature", "23", 5.0, 10.0, 35.0, 40.0 }, new object[] { t.Name, t.Value, t.ValueLL, t.ValueL, t.ValueH, t.ValueHH });
                var b = objs[6];
                Assert.Equal(new object[] { "Battery voltage", "54", 44.0, 47.0, 57.0, 58.0 }, new object[] { b.Name, b.Value, b.ValueLL, b.ValueL, b.ValueH, b.ValueHH });
                Assert.Equal("Output B", objs[11].Name);
            }
        }
    }
}
