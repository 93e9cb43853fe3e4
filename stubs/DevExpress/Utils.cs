// Stand-in for DevExpress.Utils, DevExpress.Data and DevExpress.LookAndFeel (DevExpress WinForms suite): enums, format and appearance settings.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Center }
    public enum FormatType { None, Numeric, DateTime }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    /// <summary>Appearance settings; accepted and ignored.</summary>
    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color ForeColor { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }
}

namespace DevExpress.Data
{
    public static class CurrencyDataController
    {
        /// <summary>
        /// Only stored here; in DevExpress setting it to true turns off the data controller's
        /// cross-thread access checks.
        /// </summary>
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel { }
}
