/*
 * Checks that the ICompStreamsInterface method signatures match fixed text, by comparing each
 * method's reflected signature with the expected string.
 */
using Xunit;

namespace Com.HP.App.Device.HPHTTPProxy.HPStreams
{
    public class ContractTests
    {
        /// <summary>
        /// The name is the second token when splitting on space or '(': "Boolean ReadBulkShim(..."
        /// gives "ReadBulkShim". Removing "System." lets expected strings use short type names.
        /// </summary>
        static void Has(string sig) => Assert.Equal(sig, typeof(ICompStreamsInterface)
            .GetMethod(sig.Split(' ', '(')[1]).ToString().Replace("System.", ""));

        [Fact]
        public void BulkReportsSizeByRef()
        {
            // In reflection text, "ByRef" marks a ref or out parameter.
            Has("Boolean ReadBulkShim(Byte[], UInt64 ByRef)");
            Has("Boolean WriteBulkShim(Byte[], UInt64 ByRef)");
        }

        [Fact]
        public void ExclusiveBulkTakesPortAndKey()
        {
            Has("Boolean ExclusiveBulkLockShim(String, String, UInt64)");
            Has("Boolean ExclusiveBulkUnlockShim(String, String)");
            Has("Boolean ExclusiveBulkCheckPermissionShim(String, String)");
        }

        [Fact]
        public void InterruptHandleIsIntPtr()
        {
            Has("IntPtr OpenInterruptShim(String)");
            Has("Boolean WaitForInterruptEventShim(IntPtr)");
        }
    }
}
