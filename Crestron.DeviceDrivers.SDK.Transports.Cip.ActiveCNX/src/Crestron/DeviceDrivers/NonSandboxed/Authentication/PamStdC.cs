using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Crestron.DeviceDrivers.NonSandboxed.Authentication
{
    /// <summary>
    /// Provides a pure wrapper around native API libpam
    /// </summary>
    internal static class PamStdC
    {
        /// <summary>
        /// These helpers copy between managed structs and native arrays of pointers to structs, a
        /// layout used by the PAM conversation.
        /// </summary>
        public static class MarshalUtils
        {
            static readonly int PTR_SIZE = Marshal.SizeOf(typeof(IntPtr));

            /// <summary>
            /// This reads ptrArraySize pointer-sized entries. On 64-bit, entry i is at byte offset
            /// i*8, so entry 3 is at 24.
            /// </summary>
            internal static IEnumerable<T> MarshalPtrPtrStructIn<T>(int ptrArraySize, IntPtr ptrToArray) where T : new()
            {
                for (var i = 0; i < ptrArraySize; ++i)
                {
                    var newPtr = Marshal.ReadIntPtr(ptrToArray, i * PTR_SIZE);
                    yield return Marshal.PtrToStructure<T>(newPtr);
                }
            }

            /// <summary>
            /// Each element is placed in its own HGlobal block and the returned array points to
            /// them. The caller owns every block.
            /// </summary>
            internal static IntPtr MarshalPtrPtrStructOut<T>(List<T> structList)
            {
                var destPtr = Marshal.AllocHGlobal(PTR_SIZE * structList.Count);

                var curPtr = IntPtr.Zero;
                for (var i = 0; i < structList.Count; ++i)
                {
                    curPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(T)));
                    Marshal.StructureToPtr(structList[i], curPtr, false);
                    Marshal.WriteIntPtr(destPtr, i * PTR_SIZE, curPtr);
                }

                return destPtr;
            }

            /// <summary>
            /// The caller owns the returned HGlobal block.
            /// </summary>
            internal static IntPtr MarshalPtrStructOut<T>(T myVal)
            {
                var allocPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(T)));

                Marshal.StructureToPtr(myVal, allocPtr, false);

                return allocPtr;
            }
        }

        public static class LibC
        {
            /// <summary>
            /// Returns a pointer to the struct containing the user, group, and home directory
            /// </summary>
            [DllImport("libc", EntryPoint = "getpwnam")]
            public static extern IntPtr getpwnam([MarshalAs(UnmanagedType.LPStr)] string user);

            /// <summary>
            /// getpwnam returns static storage that the next call overwrites, so the struct is
            /// copied out immediately.
            /// </summary>
            public static SystemAccountInfo GetPwNamAsAccountInfo(string user)
            {
                return Marshal.PtrToStructure(getpwnam(user), typeof(SystemAccountInfo)) as SystemAccountInfo;
            }

            /// <summary>
            /// Returns a poitner to the struct containing the groupName and gid for a given gid
            /// </summary>
            [DllImport("libc", EntryPoint = "getgrgid")]
            public static extern IntPtr getgrgid(int groupId);

            /// <summary>
            /// getgrgid also returns static storage that is reused between calls, so the result is
            /// copied at once.
            /// </summary>
            public static SystemGroup GetGrGidAsGroup(int groupId)
            {
                return Marshal.PtrToStructure(getgrgid(groupId), typeof(SystemGroup)) as SystemGroup;
            }

            /// <summary>
            /// Returns the number of groups associated with a given user/primary group
            /// </summary>
            /// <param name="groupIdArray">group ids must be preallocated if you wish to bereturned</param>
            [DllImport("libc", EntryPoint = "getgrouplist")]
            public static extern int getgrouplist([MarshalAs(UnmanagedType.LPStr)] string user, int groupId,
                [Out] Int32[] groupIdArray,
                ref int numberOfGroups);
        }

        /// <summary>
        /// Dynamically Linked LibPam bindings
        /// </summary>
        public static class LibPam
        {

            /// <summary>
            /// The conversation callback must stay referenced while the handle is in use, because
            /// native code calls back through it.
            /// </summary>
            [DllImport("libpam.so.0", EntryPoint = "pam_start")]
            internal static extern PamStatus PamStart([MarshalAs(UnmanagedType.LPStr)] string serviceName,
                [MarshalAs(UnmanagedType.LPStr)] string user, PamConv conversation, ref IntPtr pamHandle);

            [DllImport("libpam.so.0", EntryPoint = "pam_authenticate")]
            internal static extern PamStatus PamAuthenticate(IntPtr pamHandle, int flags);

            [DllImport("libpam.so.0", EntryPoint = "pam_acct_mgmt")]
            internal static extern PamStatus PamAcctMgmt(IntPtr pamHandle, int flags);

            /// <summary>
            /// pam_end must be called for every successful pam_start, passing the last status.
            /// </summary>
            [DllImport("libpam.so.0", EntryPoint = "pam_end")]
            internal static extern PamStatus PamEnd(IntPtr pamHandle, PamStatus pamStatus);
        }
    }

    /// <summary>
    /// libc's struct passwd, as getpwnam returns it on Linux.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class SystemAccountInfo
    {
        public string UserName;
        public string Password;
        public int UserId;
        public int GroupId;
        public string Gecos;
        public string HomeDirectory;
        public string Shell;
    }

    /// <summary>
    /// libc's struct group, as getgrgid returns it on Linux. Members points to a null-terminated
    /// array of member names.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class SystemGroup
    {
        public string GroupName;
        public string Password;
        public int GroupId;
        public IntPtr Members;
    }

    /// <summary>
    /// libpam's struct pam_conv: the conversation callback and the pointer handed back to it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal class PamConv
    {
        public ConvCallback Conversation;
        public IntPtr AppDataPtr;
    }

    /// <summary>
    /// This is the signature libpam calls to pose messages. The delegate must not be
    /// garbage-collected while PAM holds it.
    /// </summary>
    internal delegate PamStatus ConvCallback(int messageCount,
        IntPtr messageArrayPtr,                    // pointer to array of pointers to message structs
        ref IntPtr responseArrayPtr,               // pointer to place to store array of response structs
        IntPtr appDataPtr);                        // pointer to appdata

    /// <summary>
    /// Represents the current Status for a pam operation
    /// </summary>
    internal enum PamStatus
    {
        /* Successful function return */
        /// <summary>
        /// Successful function return
        /// </summary>
        PAM_SUCCESS = 0,

        /// <summary>
        /// dlopen() failure when dynamically loading a service module
        /// </summary>
        PAM_OPEN_ERR = 1,

        /// <summary>
        /// Symbol not found
        /// </summary>
        PAM_SYMBOL_ERR = 2,

        /// <summary>
        /// Error in service module
        /// </summary>
        PAM_SERVICE_ERR = 3,

        /// <summary>
        /// System error
        /// </summary>
        PAM_SYSTEM_ERR = 4,

        /// <summary>
        /// Memory buffer error
        /// </summary>
        PAM_BUF_ERR = 5,

        /// <summary>
        /// Permission denied
        /// </summary>
        PAM_PERM_DENIED = 6,

        /// <summary>
        /// Authentication failure
        /// </summary>
        PAM_AUTH_ERR = 7,

        /// <summary>
        /// Can not access authentication data due to insufficient credentials
        /// </summary>
        PAM_CRED_INSUFFICIENT = 8,

        /// <summary>
        /// Underlying authentication service can not retrieve authentication information
        /// </summary>
        PAM_AUTHINFO_UNAVAIL = 9,

        /// <summary>
        /// User not known to the underlying authentication module
        /// </summary>
        PAM_USER_UNKNOWN = 10,

        /// <summary>
        /// An authentication service has maintained a retry count which has been reached.
        /// </summary>
        PAM_MAXTRIES = 11,

        /// <summary>
        /// New authentication token required. This is normally returned if the machine security policies require that the password
        /// should be changed because the password is NULL or it
        /// has aged
        /// </summary>
        PAM_NEW_AUTHTOK_REQD = 12,

        /// <summary>
        /// User account expired
        /// </summary>
        PAM_ACCT_EXPIRED = 13,

        /// <summary>
        /// Can not make/remove an entry for the specified session
        /// </summary>
        PAM_SESSION_ERR = 14,

        /// <summary>
        /// Underlying authentication service can not retrieve user credentials unavailable
        /// </summary>
        PAM_CRED_UNAVAIL = 15,

        /// <summary>
        /// User credentials expired
        /// </summary>
        PAM_CRED_EXPIRED = 16,

        /// <summary>
        /// Failure setting user credentials
        /// </summary>
        PAM_CRED_ERR = 17,

        /// <summary>
        /// No module specific data is present
        /// </summary>
        PAM_NO_MODULE_DATA = 18,

        /// <summary>
        /// Conversation error
        /// </summary>
        PAM_CONV_ERR = 19,

        /// <summary>
        /// Authentication token manipulation error
        /// </summary>
        PAM_AUTHTOK_ERR = 20,

        /// <summary>
        /// Authentication information cannot be recovered
        /// </summary>
        PAM_AUTHTOK_RECOVERY_ERR = 21,

        /// <summary>
        /// Authentication token lock busy
        /// </summary>
        PAM_AUTHTOK_LOCK_BUSY = 22,

        /// <summary>
        /// Authentication token aging disabled
        /// </summary>
        PAM_AUTHTOK_DISABLE_AGING = 23,

        /// <summary>
        /// Failed preliminary check by password service
        /// </summary>
        PAM_TRY_AGAIN = 24,

        /// <summary>
        /// The return value should be ignored by PAM dispatch
        /// </summary>
        PAM_IGNORE = 25,

        /// <summary>
        /// Critical error, abort immediately
        /// </summary>
        PAM_ABORT = 26,

        /// <summary>
        /// Authentication token expired
        /// </summary>
        PAM_AUTHTOK_EXPIRED = 27,

        /// <summary>
        /// Module is not known
        /// </summary>
        PAM_MODULE_UNKNOWN = 28,

        /// <summary>
        /// Bad item passed to pam_*_item()
        /// </summary>
        PAM_BAD_ITEM = 29,

        /// <summary>
        /// Conversation function is event driven and data is not available yet
        /// </summary>
        PAM_CONV_AGAIN = 30,

        /// <summary>
        /// Please call this function again to complete authentication stack, used in Linux-PAM >= 1.0.0
        /// </summary>
        PAM_INCOMPLETE = 31,
    }

    /// <summary>
    /// Represents the message style of a pam conversation message
    /// </summary>
    internal enum MessageStyle
    {
        /// <summary>
        /// These values match the Linux-PAM header. Value 6 is unused.
        /// </summary>
        PAM_PROMPT_ECHO_OFF = 1,
        PAM_PROMPT_ECHO_ON = 2,
        PAM_ERROR_MSG = 3,
        PAM_TEXT_INFO = 4,
        PAM_RADIO_TYPE = 5,
        PAM_BINARY_PROMPT = 7,
    }
}
