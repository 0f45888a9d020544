using System;

namespace Com.HP.App.Device.HPHTTPProxy.HPStreams
{
    /// <summary>
    /// Declares bulk read and write, timeout, exclusive lock and interrupt operations, most of them
    /// addressed by a port string.
    /// </summary>
    public interface ICompStreamsInterface
    {
        bool IsConnectedShim(string port);
        bool OpenBulkShim(string port);
        bool CloseBulkShim();
        /// <summary>
        /// size is passed by ref, so an implementation may overwrite the caller's value before
        /// returning.
        /// </summary>
        bool ReadBulkShim(byte[] bytes, ref ulong size);
        bool WriteBulkShim(byte[] bytes, ref ulong size);
        void SetTimeoutShim(ulong timeout);
        void SetOpenTimeoutShim(ulong timeout);
        bool WaitForInterruptEventShim(IntPtr InterruptEvent);
        /// <summary>
        /// Lock, unlock and permission check all take a port and key pair; only the lock call takes
        /// a duration.
        /// </summary>
        bool ExclusiveBulkLockShim(string port, string key, ulong duration);
        bool ExclusiveBulkUnlockShim(string port, string key);
        bool ExclusiveBulkCheckPermissionShim(string port, string key);
        /// <summary>
        /// Returns an IntPtr, the same type that WaitForInterruptEventShim takes.
        /// </summary>
        IntPtr OpenInterruptShim(string port);
        bool CloseInterruptShim();
        bool CancelInterruptShim();
    }
}
