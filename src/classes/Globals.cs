using System.Collections.Generic;
using System.Configuration;
using GalleRix.forms;
using GalleRix.models;
using GalleRix.utils;
using static ZENVIRENShared.utils.FileUtils;
using License = ZENVIRENShared.models.License;
using Settings = GalleRix.models.Settings;

namespace GalleRix.classes
{
    /// <summary>
    /// Process-wide mutable state shared by the forms and the signing run. Dictionary is not
    /// thread-safe, so concurrent access needs outside locking.
    /// </summary>
    public static class Globals
    {
        public static Dictionary<string, string> Profiles = new Dictionary<string, string>();
        public static Dictionary<string, string[]> Cards = new Dictionary<string, string[]>();
        public static string File { get; set; }

        public static Settings.Schedguler SchedgulerSettings { get; set; }
        public static Settings Settings { get; set; }

        public static Configuration Config { get; set; }

        public static CommandLine CommandLine { get; set; }

        public static Dictionary<string, string> ActiveProfiles { get; set; }

        public static SignProcess signProcess { get; set; }

        public static Main MainForm { get; set; }

        public static License License { get; set; }
    }
}
