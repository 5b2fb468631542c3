/*
 * Provides data storage in aligned unmanaged memory, using the alignment set in OzAIMemManager.
 */
using System.Runtime.InteropServices;

namespace Ozeki {
    public class OzAIRAMDStorage : OzAIDataStorage {
        /// <summary>
        /// Records the size only; memory is taken on Allocate.
        /// </summary>
        public OzAIRAMDStorage(nuint size) {
            Size = size;
        }

        protected override unsafe nint InnerAllocate() => (nint) NativeMemory.AlignedAlloc( Size, OzAIMemManager.AlignmentBytes );
        protected override unsafe void InnerFree() => NativeMemory.AlignedFree( (void*) Addr );
    }
}
