/*
 * Feature switches for editing settings, saving layout and opening projects; each one returns true
 * unconditionally.
 */
namespace FeatureFlags
{
    internal class Features
    {
        public static bool CanEditSettings()
        {
            return true;
        }

        public static bool CanSaveLayout()
        {
            return true;
        }

        public static bool CanOpenProjects()
        {
            return true;
        }
    }
}
