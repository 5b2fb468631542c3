/*
 * Manages one native memory block: subclasses obtain and release it, while a zero address marks
 * that nothing is held.
 */
namespace Ozeki {
    public abstract class OzAIDataStorage {
        protected abstract nint InnerAllocate();
        protected abstract void InnerFree();
        public nint Addr {
            get; protected set;
        }
        public nuint Size {
            get; protected set;
        }
        public void Allocate() {
            if( Addr != 0 ) return;
            Addr = InnerAllocate();
        }
        public void Free() {
            if( Addr == 0 ) return;
            InnerFree();
            // Resetting to zero lets a later Allocate obtain a fresh block.
            Addr = 0;
        }
    }
}
