/*
 * Calls libc account lookups and Linux-PAM directly through PamStdC on the machine running the
 * tests, and expects a root account with user and group id 0 and home directory /root. The
 * authentication test passes PAM a managed conversation callback. The callback unmarshals the
 * prompts, records their styles and answers a single prompt with a wrong password.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Crestron.DeviceDrivers.NonSandboxed.Authentication;
using Xunit;

public class PamStdCTests
{
    /// <summary>
    /// Linux-PAM's struct pam_message and struct pam_response, as the conversation sees them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    class PamMessage
    {
        /// <summary>
        /// Sequential layout keeps Style before Text, the same field order as the native message
        /// struct.
        /// </summary>
        public int Style;
        public string Text;
    }

    [StructLayout(LayoutKind.Sequential)]
    struct PamResponse
    {
        /// <summary>
        /// This is a raw pointer rather than a string, so the native side receives an unmanaged
        /// ANSI buffer allocated with StringToHGlobalAnsi.
        /// </summary>
        public IntPtr Text;
        public int ReturnCode;
    }

    [Fact]
    public void LooksUpThisMachinesRootAccountAndGroups()
    {
        var account = PamStdC.LibC.GetPwNamAsAccountInfo("root");
        Assert.Equal("root", account.UserName);
        Assert.Equal(0, account.UserId);
        Assert.Equal(0, account.GroupId);
        Assert.Equal("/root", account.HomeDirectory);
        Assert.False(string.IsNullOrEmpty(account.Shell));

        var group = PamStdC.LibC.GetGrGidAsGroup(account.GroupId);
        Assert.Equal("root", group.GroupName);
        Assert.Equal(0, group.GroupId);

        // count passes the array's capacity in and returns the number of groups found, so
        // Take(count) checks only the entries that were filled.
        int count = 32;
        var groups = new int[count];
        Assert.True(PamStdC.LibC.getgrouplist("root", account.GroupId, groups, ref count) >= 1);
        Assert.Contains(0, groups.Take(count));
    }

    [Fact]
    public void AWrongPasswordGivenThroughTheConversationFailsAuthentication()
    {
        var styles = new System.Collections.Generic.List<int>();
        ConvCallback callback = (int messageCount, IntPtr messages, ref IntPtr responses, IntPtr appData) =>
        {
            var asked = PamStdC.MarshalUtils.MarshalPtrPtrStructIn<PamMessage>(messageCount, messages).ToList();
            styles.AddRange(asked.Select(m => m.Style));
            // Only a single prompt is answered; a call with any other message count gets
            // PAM_CONV_ERR.
            if (messageCount != 1) return PamStatus.PAM_CONV_ERR;
            responses = PamStdC.MarshalUtils.MarshalPtrStructOut(
                new PamResponse { Text = Marshal.StringToHGlobalAnsi("not-the-password") });
            return PamStatus.PAM_SUCCESS;
        };
        var conversation = new PamConv { Conversation = callback, AppDataPtr = IntPtr.Zero };
        var handle = IntPtr.Zero;

        Assert.Equal(PamStatus.PAM_SUCCESS, PamStdC.LibPam.PamStart("login", "root", conversation, ref handle));
        var status = PamStdC.LibPam.PamAuthenticate(handle, 0);
        // PamEnd receives the status from authentication. KeepAlive keeps the callback delegate
        // reachable until after PamEnd, so native code never calls a collected delegate.
        Assert.Equal(PamStatus.PAM_SUCCESS, PamStdC.LibPam.PamEnd(handle, status));
        GC.KeepAlive(callback);

        Assert.Equal(PamStatus.PAM_AUTH_ERR, status);
        // The echo-off style shows that PAM asked through the conversation for a hidden answer.
        Assert.Contains((int)MessageStyle.PAM_PROMPT_ECHO_OFF, styles);
    }
}
