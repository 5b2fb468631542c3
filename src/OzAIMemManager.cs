/*
 * Holds static, program-wide memory settings, including the byte alignment for native allocations.
 */
namespace Ozeki {
    public class OzAIMemManager {
        public OzAIMemManager() {

        }

        public static nuint AlignmentBytes = 64;

        public static OzAIRAM RAM = new();
    }
}
