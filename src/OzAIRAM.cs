/*
 * Declares an empty public class in the Ozeki namespace, with no members or state.
 */
namespace Ozeki {
    public class OzAIRAM {
    }
}
