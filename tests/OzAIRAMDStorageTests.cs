/*
 * Checks that OzAIRAMDStorage allocations are non-zero and aligned, that Free resets the address
 * and can be repeated, and that alignment is a shared static setting.
 */
using Ozeki;
using Xunit;

public class OzAIRAMDStorageTests {
    [Fact]
    public void AllocateGetsOneAlignedBlockEvenForZeroSize() {
        var s = new OzAIRAMDStorage( 0 );
        s.Allocate();
        var addr = s.Addr;
        // A second Allocate must keep the first address rather than allocate again.
        s.Allocate();
        Assert.NotEqual( 0, addr );
        Assert.Equal( addr, s.Addr );
        Assert.Equal( 0, addr % 64 );
        s.Free();
    }

    [Fact]
    public void FreeResetsAddrAndIsSafeToRepeat() {
        var s = new OzAIRAMDStorage( 16 );
        s.Free();
        s.Allocate();
        s.Free();
        Assert.Equal( 0, s.Addr );
        s.Free();
        s.Allocate();
        Assert.NotEqual( 0, s.Addr );
        s.Free();
    }

    [Fact]
    public void AlignmentAppliesToLaterBlocks() {
        OzAIMemManager.AlignmentBytes = 4096;
        try {
            var s = new OzAIRAMDStorage( 100 );
            s.Allocate();
            Assert.Equal( 0, s.Addr % 4096 );
            s.Free();
        } finally {
            // AlignmentBytes is static, so restoring 64 keeps other tests' alignment assumptions
            // valid.
            OzAIMemManager.AlignmentBytes = 64;
        }
    }
}
