/*
 * Fixed platform flags: all three report false, with keyboard remapping following IsStandalone.
 */
namespace Dalvinex
{
    public static class ApplicationHelper
    {
        public static bool IsStandalone { get { return false; } }

        public static bool IsKeyboardRemappingEnabledOnPlatform { get { return IsStandalone; } }

        public static bool IsUnityFacebookGameroom { get { return false; } }
    }
}
