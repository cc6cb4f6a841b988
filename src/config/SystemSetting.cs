/*
 * Holds static on/off switches for saving program state, startup behaviour and warnings, shared
 * across the whole process; each is false until set.
 */
using DalraTia;

namespace config
{
    public class SystemSetting
    {
        public static bool SaveProgramState
        {
            get;
            set;
        }
        public static bool CheckUpdateOnStart
        {
            get;
            set;
        }
        public static bool MaximizeGuiOnStart
        {
            get;
            set;
        }
        public static bool ShowTipsAfterStart
        {
            get;
            set;
        }
        public static bool DisableWarning
        {
            get;
            set;
        }
    }
}
