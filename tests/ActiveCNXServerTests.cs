/*
 * Drives an ActiveCNX server through scripted device sessions and checks the events it raises and
 * the packets it prints. Each test opens a DeviceSession and has its simulated device connect. It
 * then answers through session.Cnx and reads results back through session.Event and
 * session.Printed, which return the recorded line for a named kind. Accept performs the handshake
 * that join traffic needs: connect, the incoming event, an accepting response and the connect
 * event.
 */
using Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX;
using Xunit;

public class ActiveCNXServerTests
{
    /// <summary>
    /// Shared handshake for tests that need a connected device; the incoming line carries the peer
    /// address and a trailing 3.
    /// </summary>
    static void Accept(DeviceSession session)
    {
        session.Device.SendConnect();
        Assert.Equal("incoming 127.0.0.1 3", session.Event("incoming"));
        session.Cnx.CreateConnectionResponsePacket((byte)ConnectionResponseErrorCodes.CNX_ACCEPTED);
        // The connect event is read but not checked, so the caller's next step comes after the
        // server has reported the connection.
        session.Event("connect");
    }

    [Fact]
    public void AnAcceptedDeviceExchangesHeartbeatsAndJoins()
    {
        using (var session = new DeviceSession())
        {
            Accept(session);
            // These identity fields hold the values the simulated device sent in its connect
            // packet during Accept.
            Assert.Equal("00.10.7f.0a.0b.0c", session.Cnx.m_MACAddress);
            Assert.Equal("device-standin", session.Cnx.m_DeviceHostName);
            Assert.Equal("ACME", session.Cnx.m_MftID);
            Assert.Equal("BX10", session.Cnx.m_ModelID);
            Assert.Equal("connection response mode=0x02 flags=0x03", session.Printed("connection response"));
            // A heartbeat request is read first, and only after the device answers is a heartbeat
            // response expected.
            session.Printed("heartbeat request");
            session.Device.Command("heartbeat");
            session.Printed("heartbeat response");

            // The device command is slot, join and value, and the value 1 comes back as True.
            session.Device.Command("d 3.2 256 1");
            Assert.Equal("digital 3.2 256 True", session.Event("digital"));
            session.Device.Command("m 0 5 from device");
            Assert.Equal("serial 0 5 Ascii from device", session.Event("serial"));
            // SendAnalog returns true once the join has been handed to the connected device.
            Assert.True(session.Cnx.SendAnalog("3.2", 300, 4000));
            Assert.Equal("join analog slot=3.2 join=300 4000", session.Printed("join"));
            session.Cnx.SendProgramReady();
            Assert.Equal("program ready status=2", session.Printed("program ready"));
            // Closing the device side is reported as code -1 with the remote-server reason.
            session.Device.Dispose();
            Assert.Equal("disconnect -1 Connection broken by Remote Server", session.Event("disconnect"));
        }
    }

    [Fact]
    public void ARefusedDeviceIsToldWhyAndClosed()
    {
        using (var session = new DeviceSession())
        {
            session.Device.SendConnect();
            session.Event("incoming");
            // Refusing is still answered with a connection response, with a different mode from
            // the accepted case, before the socket closes.
            session.Cnx.CreateConnectionResponsePacket((byte)ConnectionResponseErrorCodes.CNX_EXCLUSIVE_DENY);
            Assert.Equal("disconnect 0 Exclusive connection refused. IPID is already in use", session.Event("disconnect"));
            Assert.Equal("connection response mode=0x08 flags=0x03", session.Printed("connection response"));
            session.Printed("closed");
        }
    }

    [Fact]
    public void IdentificationPacketsAreReportedUntilTheDeviceConnects()
    {
        using (var session = new DeviceSession())
        {
            session.Device.Command("identify 2");
            // Before connecting, identification packets are raised as events; the plain form
            // leaves the last field empty.
            Assert.Equal("identification 3 00.10.7f.0a.0b.0c device-standin 2 ", session.Event("identification"));
            session.Device.Command("te-identify 3 PROGRAM-7");
            Assert.Equal("identification 3 00.10.7f.0a.0b.0c device-standin 3 PROGRAM-7", session.Event("identification"));
            Accept(session);
            session.Device.Command("identify 2");
            // After Accept, the same packets raise error events naming the packet type instead.
            Assert.Equal("error 0 Received CIPIdentification Packet but ActiveCNX is already connected.", session.Event("error"));
            session.Device.Command("te-identify 3 PROGRAM-7");
            Assert.Equal("error 0 Received TE_CIPIdentification Packet but ActiveCNX is already connected.", session.Event("error"));
        }
    }

    [Fact]
    public void ARedirectReachesAnUnansweredDeviceAndCloses()
    {
        using (var session = new DeviceSession())
        {
            session.Device.SendConnect();
            session.Event("incoming");
            // A redirect is sent before any connection response, then the server closes the socket
            // itself.
            session.Cnx.CreateFITCRedirectPacket("other.example", 41796, true);
            Assert.Equal("redirect server=other.example port=41796 tls=1", session.Printed("redirect"));
            session.Printed("closed");
            Assert.Equal("disconnect -1 Closing socket as directed.", session.Event("disconnect"));
        }
    }

    [Fact]
    public void TheSameSessionRunsOverTls()
    {
        using (var session = new DeviceSession(tls: true))
        {
            // The TLS certificate line is printed before any device traffic.
            Assert.Equal("tls with CN=localhost", session.Printed("tls"));
            Accept(session);
            session.Device.Command("d 0 7 1");
            Assert.Equal("digital 0 7 True", session.Event("digital"));
            Assert.True(session.Cnx.SendSerial("3.2", 9, "back over tls"));
            Assert.Equal("join multichannel slot=3.2 join=9 back over tls", session.Printed("join"));
        }
    }
}
