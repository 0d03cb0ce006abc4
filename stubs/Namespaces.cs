// Stand-ins for Pixelplacement and Sirenix.Utilities, two libraries that come with the game and
// that the plugin names in "using" lines without using anything of them; the real ones replace
// them there. A namespace only exists in an assembly through a type, so each holds one empty one.
namespace Pixelplacement
{
    internal static class Placeholder
    {
    }
}

namespace Sirenix.Utilities
{
    internal static class Placeholder
    {
    }
}
