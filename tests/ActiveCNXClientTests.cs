using System.Linq;
using System.Threading;
using CipStandIns;
using Xunit;

public class ActiveCNXClientTests
{
    [Fact]
    public void ConnectsAndTakesTheResponseFlags()
    {
        using (var session = new ClientSession(new ProcessorStandIn { Unicode = true, SerialSize = 2048 }).Connect())
        {
            Assert.Equal("connect ipid=03", session.Printed("connect"));
            // The flags are read only after the client has raised its connect event, because they
            // depend on the processor's answer having been handled.
            session.Event("connect");
            Assert.True(session.Cnx.isConnected);
            Assert.True(session.Cnx.SupportsUnicode);
            Assert.True(session.Cnx.SupportsExtendedLength);
            Assert.Equal(2048, session.Cnx.MaxLength);
        }
    }

    /// <summary>
    /// The error numbers do not follow the refusal codes in order: 0x01 is expected to give 7027
    /// while 0x03 gives 7016, so each code needs its own case. After any refusal the client must
    /// report itself disconnected.
    /// </summary>
    [Theory]
    [InlineData(0x01, "error 7027 CNX Not in Table")]
    [InlineData(0x03, "error 7016 CNX Not CIP Node")]
    [InlineData(0x04, "error 7017 CNX No License")]
    public void ARefusalGivesItsError(int refusal, string error)
    {
        using (var session = new ClientSession(new ProcessorStandIn { Refusal = refusal }).Connect())
        {
            Assert.Equal(error, session.Event("error"));
            Assert.False(session.Cnx.isConnected);
        }
    }

    [Fact]
    public void AuthenticationSendsTheCredentialsAndAWrongPasswordFails()
    {
        using (var session = new ClientSession(new ProcessorStandIn { Credentials = "admin:secret" }).Connect("admin", "secret"))
        {
            Assert.Equal("authentication admin:secret accepted", session.Printed("authentication"));
            session.Event("connect");
        }
        using (var session = new ClientSession(new ProcessorStandIn { Credentials = "admin:secret" }).Connect("admin", "wrong"))
        {
            Assert.Equal("error 7032 Authentication Failed", session.Event("error"));
            Assert.False(session.Cnx.isConnected);
        }
    }

    [Fact]
    public void NothingListeningGivesAnError()
    {
        using (var session = new ClientSession())
        {
            session.Processor.Dispose();
            var handled = new System.Collections.Concurrent.ConcurrentQueue<string>();
            // This handler records each message and then throws on purpose, so the last assertion
            // can check that an exception from a subscriber is not turned into a further onError
            // call.
            session.Cnx.onError += (s, e) => { handled.Enqueue(e.ErrorMessage); throw new System.InvalidOperationException("handler"); };
            session.Connect();
            // A socket-level failure is expected as error number -1 rather than one of the
            // 7000-range numbers the other tests see, and the client stays disconnected.
            Assert.StartsWith("error -1 ", session.Event("error"));
            Assert.False(session.Cnx.isConnected);
            session.Event("error -1 Connection refused");
            Assert.DoesNotContain(handled, message => message.Contains("InvalidOperationException"));
        }
    }

    [Fact]
    public void EveryFormOfSendReachesTheProcessorAsMeant()
    {
        using (var session = new ClientSession().Connect())
        {
            session.Event("connect");
            var cnx = session.Cnx;
            // Each send comes in three forms: no slot (printed as slot=0), an integer slot, and a
            // dotted string slot such as "3.2". Join 256 and value 65535 are expected to be
            // accepted.
            Assert.True(cnx.SendDigital(256, true));
            Assert.True(cnx.SendDigital(3, 256, false));
            Assert.True(cnx.SendDigital("3.2", 256, true));
            Assert.True(cnx.SendAnalog(200, 1200));
            Assert.True(cnx.SendAnalog(3, 5, 65535));
            Assert.True(cnx.SendAnalog("3.2", 300, 7));
            Assert.True(cnx.SendSerial(2, "hello"));
            Assert.True(cnx.SendSerial(3, 7, "slot"));
            Assert.True(cnx.SendSerial("3.2", 8, "path"));
            // Join 0 and an analog join of 65536 must be refused with false; the nine expected
            // lines below account only for the nine accepted sends.
            Assert.False(cnx.SendDigital(0, true));
            Assert.False(cnx.SendAnalog(65536, 1));
            Assert.Equal("join digital slot=0 join=256 1", session.Printed("join"));
            Assert.Equal("join digital slot=3 join=256 0", session.Printed("join"));
            Assert.Equal("join digital slot=3.2 join=256 1", session.Printed("join"));
            Assert.Equal("join analog slot=0 join=200 1200", session.Printed("join"));
            Assert.Equal("join analog slot=3 join=5 65535", session.Printed("join"));
            Assert.Equal("join analog slot=3.2 join=300 7", session.Printed("join"));
            Assert.Equal("join multichannel slot=0 join=2 hello", session.Printed("join"));
            Assert.Equal("join multichannel slot=3 join=7 slot", session.Printed("join"));
            Assert.Equal("join multichannel slot=3.2 join=8 path", session.Printed("join"));
        }
        // A client that never connected must refuse a send by returning false.
        Assert.False(new Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX.ActiveCNX().SendSerial(1, "not connected"));
    }

    /// <summary>
    /// With Heartbeat false, the low joins used here are expected in the short analog and serial
    /// encodings, whatever the slot form.
    /// </summary>
    [Fact]
    public void WithoutHeartbeatsLowJoinsGoInTheShortEncodings()
    {
        using (var session = new ClientSession(new ProcessorStandIn { Heartbeat = false }).Connect())
        {
            session.Event("connect");
            var cnx = session.Cnx;
            cnx.SendAnalog(5, 1200);
            cnx.SendAnalog(3, 5, 1201);
            cnx.SendAnalog("3.2", 5, 1202);
            cnx.SendSerial(2, "hi");
            cnx.SendSerial(3, 7, "slot");
            cnx.SendSerial("3.2", 8, "path");
            // 123 'a's plus "next" make 127 characters; the last two assertions expect them as two
            // serial lines, the first with all 123 'a's and the second with "next", so the split
            // is expected after 123 characters.
            cnx.SendSerial(9, new string('a', 123) + "next");
            Assert.Equal("join analog slot=0 join=5 1200", session.Printed("join"));
            Assert.Equal("join analog slot=3 join=5 1201", session.Printed("join"));
            Assert.Equal("join analog slot=3.2 join=5 1202", session.Printed("join"));
            Assert.Equal("join serial slot=0 join=2 hi", session.Printed("join"));
            Assert.Equal("join serial slot=3 join=7 slot", session.Printed("join"));
            Assert.Equal("join serial slot=3.2 join=8 path", session.Printed("join"));
            Assert.Equal("join serial slot=0 join=9 " + new string('a', 123), session.Printed("join"));
            Assert.Equal("join serial slot=0 join=9 next", session.Printed("join"));
        }
    }

    [Fact]
    public void ExtendedLengthSerialIsSplitToTheGrantedSizeAndCarriesUnicode()
    {
        // "ünicode " (8 characters), 600 'x's and " end" (4) make 612 characters, 1224 bytes as
        // UTF-16, more than the 1024 granted below. The printed line still expects the whole text,
        // so whatever pieces the client sends must together give it.
        var text = "ünicode " + new string('x', 600) + " end";
        using (var session = new ClientSession(new ProcessorStandIn { Unicode = true, SerialSize = 1024 }).Connect())
        {
            session.Event("connect");
            Assert.True(session.Cnx.SendSerial("3.2", 4, text));
            Assert.True(session.Cnx.SendSerial(3, 5, "int slot"));
            Assert.Equal("join extended slot=3.2 join=4 unicode " + text, session.Printed("join"));
            // "int slot" is plain ASCII yet is expected to be marked unicode too, so once Unicode
            // is granted the marking is expected to follow the session rather than the text.
            Assert.Equal("join extended slot=3 join=5 unicode int slot", session.Printed("join"));
            // The text is expected to come back from the processor as a serial event, intact and
            // marked Unicode.
            Assert.Equal("serial 3.2 4 Unicode " + text, session.Event("serial"));
        }
    }

    /// <summary>
    /// Starting a repeat is expected to print the pressed state at least twice without further
    /// calls, so the client resends it on its own.
    /// </summary>
    [Fact]
    public void ARepeatingDigitalRepeatsUntilStopped()
    {
        using (var session = new ClientSession().Connect())
        {
            session.Event("connect");
            session.Cnx.StartRepeatingDigital(3, 7);
            Assert.Equal("join repeat slot=3 join=7 1", session.Printed("join"));
            Assert.Equal("join repeat slot=3 join=7 1", session.Printed("join"));
            session.Cnx.StopRepeatingDigital(3, 7);
            // The whole expected line is passed as the prefix, so any repeats of the value 1 still
            // printed before the stop are expected to be passed over until the 0 arrives.
            Assert.Equal("join repeat slot=3 join=7 0", session.Printed("join repeat slot=3 join=7 0"));
        }
    }

    [Fact]
    public void EveryKindOfJoinFromTheProcessorRaisesItsEventAndIsCounted()
    {
        using (var session = new ClientSession(new ProcessorStandIn { SerialSize = 1024 }).Connect())
        {
            session.Event("connect");
            var processor = session.Processor;
            processor.SendDigital("3.2", 300, true);
            processor.SendAnalog("0", 9, 77, 1);
            processor.SendAnalog("4", 9, 1000, 2);
            processor.SendAnalog("3.2", 300, 4000, 3);
            processor.SendSerial("s", "1", 15, "short");
            processor.SendSerial("m", "3.2", 12, "multi");
            processor.SendSerial("u", "0", 13, "ÄÖ");
            processor.SendSerial("x", "5", 14, "extended");
            // This one payload carries two entries split by a line break, the second prefixed
            // "17|"; it is expected to give two serial events, on joins 16 and 17.
            processor.SendSerial("i", "0", 16, "indirect\r\n17|second");
            Assert.Equal("digital 3.2 300 True", session.Event("digital"));
            Assert.Equal("analog 0 9 77", session.Event("analog"));
            Assert.Equal("analog 4 9 1000", session.Event("analog"));
            Assert.Equal("analog 3.2 300 4000", session.Event("analog"));
            Assert.Equal("serial 1 15 Ascii short", session.Event("serial"));
            Assert.Equal("serial 3.2 12 Ascii multi", session.Event("serial"));
            Assert.Equal("serial 0 13 Unicode ÄÖ", session.Event("serial"));
            Assert.Equal("serial 5 14 Ascii extended", session.Event("serial"));
            Assert.Equal("serial 0 16 Ascii indirect", session.Event("serial"));
            Assert.Equal("serial 0 17 Ascii second", session.Event("serial"));
            Assert.Equal(1, session.Cnx.NumberOfDigitalSignalsReceived);
            Assert.Equal(3, session.Cnx.NumberOfAnalogSignalsReceived);
            Assert.Equal(4, session.Cnx.NumberOfSerialSignalsReceived);
        }
    }

    [Fact]
    public void UpdateRequestsGoBothWays()
    {
        using (var session = new ClientSession().Connect())
        {
            session.Event("connect");
            // The client's own analog send is expected to come back as an analog event with the
            // same join and value.
            session.Cnx.SendAnalog(4, 40);
            Assert.Equal("analog 0 4 40", session.Event("analog"));
            session.Cnx.UpdateRequest();
            Assert.Equal("update request: 1 joins sent again", session.Printed("update request"));
            Assert.Equal("analog 0 4 40", session.Event("analog"));
            session.Processor.Command("update");
            session.Printed("end of update");
        }
    }

    [Fact]
    public void UnansweredHeartbeatsGiveATimeoutThenADisconnect()
    {
        using (var session = new ClientSession())
        {
            // Connects with the full argument list instead of session.Connect, so the values given
            // in this call apply to this session.
            session.Cnx.Connect("127.0.0.1", 3, "", "", session.Port, false, 500, 1000, 2, false);
            session.Event("connect");
            session.Printed("heartbeat request");
            // Answers stop only after the first heartbeat request has been printed, once the
            // connection is known to be up. The client is then expected to report a heartbeat
            // timeout, and later to close on reaching its limit of timeouts.
            session.Processor.AnswerHeartbeats = false;
            Assert.Equal("error 1000 Heartbeat timeout occurred", session.Event("error"));
            Assert.Equal("disconnect -1 Maximum number of Heartbeat timeouts occurred. Closing connection.", session.Event("disconnect"));
            Assert.False(session.Cnx.isConnected);
        }
    }

    [Fact]
    public void DisconnectsAndStatusPacketsAreReported()
    {
        using (var session = new ClientSession().Connect())
        {
            session.Event("connect");
            session.Cnx.Disconnect();
            Assert.Equal("disconnect reason=0", session.Printed("disconnect"));
            Assert.Equal("disconnect 0 Client Disconnected successfully", session.Event("disconnect"));
        }
        using (var session = new ClientSession().Connect())
        {
            session.Event("connect");
            session.Processor.Command("threshold 1");
            Assert.Equal("error 7020 Buffer size is reaching maximum limit. Stop sending data", session.Event("error"));
            session.Processor.Command("buffersize 55");
            Assert.Equal("error 7023 55", session.Event("error"));
            session.Processor.Command("disconnect 2");
            Assert.Equal("disconnect 2 Control System Reboot", session.Event("disconnect"));
            session.Printed("disconnect response");
        }
    }

    [Fact]
    public void OverTlsTheCertificateIsReportedAndJoinsFlow()
    {
        var processor = new ProcessorStandIn { CertificateFile = Lines.TestCertificate, CertificatePassword = "test" };
        using (var session = new ClientSession(processor).Connect(tls: true))
        {
            var cert = session.Event("cert");
            Assert.Contains("CN=localhost", cert);
            // The certificate is expected to arrive as a cert event reporting UntrustedRoot, and
            // the session still gets its connect event and passes joins, so here an untrusted
            // chain is reported without ending the connection.
            Assert.StartsWith("cert UntrustedRoot", cert);
            session.Event("connect");
            session.Cnx.SendDigital("3.2", 5, true);
            Assert.Equal("digital 3.2 5 True", session.Event("digital"));
        }
    }

    [Fact]
    public void TracesDescribeTheSession()
    {
        using (var session = new ClientSession())
        {
            var traces = new System.Collections.Concurrent.ConcurrentQueue<string>();
            // The handler is subscribed before Connect so traces raised during the handshake are
            // caught; the concurrent queue lets it add from whatever thread raises it.
            session.Cnx.onTrace += (s, text) => traces.Enqueue(text);
            session.Connect();
            session.Event("connect");
            Assert.Contains(traces, t => t.Contains("Processing Program Ready Packet"));
            Assert.Contains(traces, t => t.Contains("Processing Connection Response Packet"));
        }
    }
}
