/*
 * Drives the cable-box module through ModuleSession: each test builds a fresh session, sets inputs
 * by name, then waits on output lines or reads the last value an output took. Loading goes through
 * FILE, INITIALIZE and the DRIVERLOADED=1 output. A manifest push and the static
 * CloudRegistrationGranted switch on SimplCableBox also change what the module reports. Take drops
 * every line that does not match its prefix, so waiting on a later output throws away any earlier
 * lines still queued before it.
 */
using System.IO;
using System.Linq;
using Crestron.RAD.DeviceTypes.CableBox;
using Crestron.RAD.SystemManager;
using Xunit;

public class ModuleStartTests
{
    [Fact]
    public void StartingRunsFunctionMainSoTheReceiveGatherAndTheDriverCallbacksAreWired()
    {
        var session = new ModuleSession();
        // ENABLERXOUT is raised before RX is set, and the received string is then expected back on
        // RXOUT unchanged, carriage return included.
        session.Digital("ENABLERXOUT", true);
        session.String("RX", "PWR=1\r");
        Assert.Equal("RXOUT=PWR=1\r", session.Outputs.Take("RXOUT"));
        Assert.Empty(session.Errors);
    }

    [Fact]
    public void LoadingTheDriverReportsItsIdentityCapabilitiesAttributesAndCustomCommands()
    {
        // cloudReporting: 1 sets the ENABLEXIOCLOUDREPORTING parameter, so loading also produces a
        // cloud registration message. Load has already taken DRIVERLOADED=1, so the Latest reads
        // below see the values reported before that point.
        var session = new ModuleSession(cloudReporting: 1).Load();
        Assert.Equal("Acme", session.Latest("MANUFACTURER"));
        Assert.Equal("CBX-100", session.Latest("BASEMODEL"));
        Assert.Equal("1.0.0", session.Latest("DRIVERVERSION"));
        foreach (var flag in new[] { "SUPPORTSFEEDBACK", "SUPPORTSDISCRETEPOWER", "SUPPORTSTOGGLEPOWER", "SUPPORTSPOWER_F", "SUPPORTSWARMUPTIME",
            "SUPPORTSMUTE_F", "SUPPORTSSETVOLUME", "SUPPORTSARROWUP", "SUPPORTSKEYPADNUMBER", "SUPPORTSDVR", "SUPPORTSPLAYPAUSE",
            "SUPPORTSOPTIONS", "SUPPORTSSETCHANNEL", "SUPPORTSRED", "SUPPORTSA", "SUPPORTSONDEMAND", "SUPPORTSRECONNECT", "SUPPORTSUSERNAME" })
            Assert.True(session.Latest(flag) == "1", flag);
        // Latest returns null for an output that never changed in this session, so this checks
        // that the output was never driven, not that it was set to 0.
        Assert.Null(session.Latest("AUTHENTICATIONISREQUIRED"));
        Assert.Equal("Room", session.Latest("USERATTRIBUTE_LABEL[1]"));
        Assert.Equal("3", session.Latest("USERATTRIBUTENUMITEMSPERPAGE"));
        Assert.Equal("1", session.Latest("USERATTRIBUTENUMPAGES"));
        Assert.Equal("4", session.Latest("NUMCUSTOMCOMMANDS"));
        Assert.Equal("Netflix", session.Latest("COMMANDNAMEOUT[1]"));
        Assert.Equal("0:9600,N,8,1", session.Latest("PACKETTX"));
        // Only the start of the message is fixed; without CloudRegistrationGranted,
        // CLOUDISREGISTERED is expected never to change.
        Assert.StartsWith("CLOUDREGISTRATIONMESSAGE=Not registered", session.Outputs.Take("CLOUDREGISTRATIONMESSAGE"));
        Assert.Null(session.Latest("CLOUDISREGISTERED"));
    }

    [Fact]
    public void AManifestUpdateLoadsTheDriverAgainFromTheNewPath()
    {
        // The same unique id is passed to PushManifest below, which points this session at the new
        // driver path.
        var session = new ModuleSession(uniqueId: "manifest-box").Load();
        var other = Path.Combine(Path.GetTempPath(), "OtherCableBox.driver");
        // The copy differs from the sample only in its Manufacturer line, so a new MANUFACTURER
        // value shows that the driver was read again from the new path.
        File.WriteAllLines(other, File.ReadAllLines(Path.Combine(SimplCableBox.DefaultDirectory, "SampleCableBox.driver"))
            .Select(line => line.StartsWith("Manufacturer") ? "Manufacturer = Other Corp" : line));
        Assert.True(SMWrapper.PushManifest("manifest-box", other, "", 0));
        Assert.Equal("MANUFACTURER=Other Corp", session.Outputs.Take("MANUFACTURER"));
    }

    [Fact]
    public void ACloudRegistrationThatTheServiceGrantsIsReported()
    {
        // This is a static flag that every session sees, so the finally block puts it back before
        // any later test runs.
        SimplCableBox.CloudRegistrationGranted = true;
        try
        {
            var session = new ModuleSession(cloudReporting: 1).Load();
            Assert.Equal("CLOUDREGISTRATIONMESSAGE=Registered", session.Outputs.Take("CLOUDREGISTRATIONMESSAGE"));
            Assert.Equal("1", session.Latest("CLOUDISREGISTERED"));
        }
        finally { SimplCableBox.CloudRegistrationGranted = false; }
    }

    [Fact]
    public void AMissingDriverFileLeavesTheDriverUnloaded()
    {
        var session = new ModuleSession();
        // ENABLELOGGING is raised so that the load failure is written to LOG. Load is not used
        // here because it waits for DRIVERLOADED=1, which never comes, so its Take would throw
        // after ten seconds.
        session.Digital("ENABLELOGGING", true);
        session.String("FILE", "NoSuchFile.driver");
        session.Push("INITIALIZE");
        Assert.Contains("NoSuchFile.driver was not loaded", session.Outputs.Take("LOG"));
        Assert.Null(session.Latest("DRIVERLOADED"));
    }

    [Fact]
    public void PowerAndVolumeCommandsReachTxAndTheStateFollows()
    {
        var session = new ModuleSession().Load();
        // While POWERON is held, TX carries the command and warm-up starts. Releasing it sends KEY
        // RELEASE, and the power feedback arrives afterwards.
        session.Digital("POWERON", true);
        Assert.Equal("TX=PWR ON\r", session.Outputs.Take("TX"));
        Assert.Equal("WARMINGUP=1", session.Outputs.Take("WARMINGUP"));
        session.Digital("POWERON", false);
        Assert.Equal("TX=KEY RELEASE\r", session.Outputs.Take("TX"));
        // The full expected line serves as the prefix, so this waits until that exact feedback
        // arrives and fails after ten seconds if it does not.
        session.Outputs.Take("POWER_F=1");
        session.Outputs.Take("WARMINGUP=0");

        session.Push("POWERTOGGLE");
        Assert.Equal("TX=PWR TOGGLE\r", session.Outputs.Take("TX"));
        Assert.Equal("COOLINGDOWN=1", session.Outputs.Take("COOLINGDOWN"));
        session.Outputs.Take("POWER_F=0");

        session.Push("MUTEON");
        session.Outputs.Take("TX=MUTE ON\r");
        Assert.Equal("MUTE_F=1", session.Outputs.Take("MUTE_F"));
        session.Push("MUTETOGGLE");
        session.Outputs.Take("TX=MUTE TOGGLE\r");
        Assert.Equal("MUTE_F=0", session.Outputs.Take("MUTE_F"));
        session.Analog("SETVOLUME", 40);
        session.Outputs.Take("TX=VOL 40\r");
        Assert.Equal("VOLUME_F=40", session.Outputs.Take("VOLUME_F"));

        // Holding VOLUMEUP high repeats VOL UP; the two Takes show that it is sent at least twice
        // before release.
        session.Digital("VOLUMEUP", true);
        Assert.Equal("TX=VOL UP\r", session.Outputs.Take("TX"));
        Assert.Equal("TX=VOL UP\r", session.Outputs.Take("TX"));
        session.Digital("VOLUMEUP", false);
        Assert.Equal("TX=KEY RELEASE\r", session.Outputs.Take("TX=KEY RELEASE"));
        // Volume was set to 40 and at least two VOL UP commands went out, so the feedback is
        // expected to be at least 42.
        Assert.True(int.Parse(session.Latest("VOLUME_F")) >= 42);
    }
}
