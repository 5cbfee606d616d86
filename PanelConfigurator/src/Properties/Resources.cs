/*
 * Gives typed access to the assembly's resources and its images. ResourceManager is built on first
 * read and then reused, and Culture holds whatever culture a caller assigns. Every image property
 * skips the manager and returns a fresh blank 16x16 Bitmap from Blank, so image access does not
 * depend on anything in the embedded resources.
 */
namespace PanelConfigurator.Properties
{
    using System.Drawing;

    /// <summary>
    /// Stands for the generated Resources.Designer.cs. The project's images are lost, so Resources.resx
    /// holds none and each image property gives a new blank 16x16 Bitmap as a placeholder.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Null until ResourceManager is first read; after that it holds the same manager for all
        /// later reads.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null unless a caller sets Culture; nothing in this class reads it except the Culture
        /// getter.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must equal the embedded resource name (namespace plus class
                    // name). Otherwise lookups through this manager throw
                    // MissingManifestResourceException.
                    resourceMan = new global::System.Resources.ResourceManager("PanelConfigurator.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Each call allocates a new 16x16 Bitmap; the Bitmap(int, int) constructor gives 32bpp
        /// ARGB with every pixel zero, which is fully transparent. Two reads of the same property
        /// therefore return different objects that compare unequal by reference. A caller that
        /// disposes one does not affect any other.
        /// </summary>
        private static Bitmap Blank() => new Bitmap(16, 16);

        /// <summary>
        /// Every image property below works the same way: it forwards to Blank and returns a new
        /// instance on each get.
        /// </summary>
        internal static Bitmap _00000Add => Blank();
        internal static Bitmap _00000Back => Blank();
        internal static Bitmap _00001delete => Blank();
        internal static Bitmap _0000deleteall => Blank();
        internal static Bitmap _0000deleteSelected => Blank();
        internal static Bitmap _0000SAve => Blank();
        internal static Bitmap _00Move00 => Blank();
        internal static Bitmap ac_off => Blank();
        internal static Bitmap ac_on_24 => Blank();
        internal static Bitmap app => Blank();
        internal static Bitmap ApplyIPConfig => Blank();
        internal static Bitmap CloseEye => Blank();
        internal static Bitmap Cooling => Blank();
        internal static Bitmap CopyIcon => Blank();
        internal static Bitmap delete__3_ => Blank();
        internal static Bitmap download => Blank();
        internal static Bitmap erase10 => Blank();
        internal static Bitmap export__1_ => Blank();
        internal static Bitmap fileResources => Blank();
        internal static Bitmap General_Settings => Blank();
        internal static Bitmap Heating => Blank();
        internal static Bitmap import__1_ => Blank();
        internal static Bitmap info1 => Blank();
        internal static Bitmap InfoButton => Blank();
        internal static Bitmap install => Blank();
        internal static Bitmap InstalledIcon => Blank();
        internal static Bitmap laptop => Blank();
        internal static Bitmap nodes => Blank();
        internal static Bitmap NotInstalledIcon => Blank();
        internal static Bitmap OfButtons2 => Blank();
        internal static Bitmap Onbuttons2 => Blank();
        internal static Bitmap opened_folder => Blank();
        internal static Bitmap OpenEye => Blank();
        internal static Bitmap outline_close_black_24dp1 => Blank();
        internal static Bitmap Parameters => Blank();
        internal static Bitmap pdf => Blank();
        internal static Bitmap plus3_32 => Blank();
        internal static Bitmap r1 => Blank();
        internal static Bitmap r2 => Blank();
        internal static Bitmap r3 => Blank();
        internal static Bitmap r4 => Blank();
        internal static Bitmap r5 => Blank();
        internal static Bitmap r6 => Blank();
        internal static Bitmap r7 => Blank();
        internal static Bitmap r8 => Blank();
        internal static Bitmap refresh__8_ => Blank();
        internal static Bitmap return_24 => Blank();
        internal static Bitmap RoomController => Blank();
        internal static Bitmap Set_Controller => Blank();
        internal static Bitmap settings_16 => Blank();
        internal static Bitmap switchOff32 => Blank();
        internal static Bitmap switchOn32 => Blank();
        internal static Bitmap TemperatureSensor => Blank();
        internal static Bitmap theme_white_klima_1_24 => Blank();
        internal static Bitmap tool => Blank();
        internal static Bitmap UpdatedIcon => Blank();
        internal static Bitmap workflow => Blank();
        /// <summary>
        /// The last image property, also a fresh Blank() per access.
        /// </summary>
        internal static Bitmap world_wide_web => Blank();
    }
}
