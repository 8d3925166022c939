using System;
using WellaNor.Web;
using DevExpress.XtraCharts;
using System.Drawing;

namespace WellaNor.Web
{
    /// <summary>
    /// Named chart palettes, built once and shared by every caller.
    /// </summary>
    public static class VMPSPaletteFactory
    {
        /// <summary>
        /// Member names double as palette names, so GetPalette(string) can parse a palette's Name
        /// back into its type.
        /// </summary>
        public enum PaletteType
        {
            VmpsDefault,
            VmpsMonoRed,
            VmpsMonoYellow,
            VmpsMonoGreen,
            VmpsMonoBlue,
            VmpsMonoSteel,
            VmpsMonoGray
        }

        /// <summary>
        /// Each palette is created once in the static constructor and returned as the same instance
        /// every time.
        /// </summary>
        private static readonly Palette defaultPalette;
        private static readonly Palette monoRedPalette;
        private static readonly Palette monoYellowPalette;
        private static readonly Palette monoGreenPalette;
        private static readonly Palette monoBluePalette;
        private static readonly Palette monoSteelPalette;
        private static readonly Palette monoGrayPalette;

        static VMPSPaletteFactory()
        {
            // The default mixes one colour from most mono palettes. For example, 0x3A4B88 is the
            // first steel shade and 0xDE2A25 is the second red shade.
            defaultPalette = new Palette(PaletteType.VmpsDefault.ToString())
                                 {
                                     Color.FromArgb(0x3A4B88),
                                     Color.FromArgb(0xDE2A25),
                                     Color.FromArgb(0x3596DA),
                                     Color.FromArgb(0x6DBF29),
                                     Color.FromArgb(0xDAB343),
                                     Color.FromArgb(0xDDDDDD)
                                 };

            // Each mono palette holds six shades of one hue, ordered dark to light.
            monoRedPalette = new Palette(PaletteType.VmpsMonoRed.ToString())
                                 {
                                     Color.FromArgb(0xCC1813),
                                     Color.FromArgb(0xDE2A25),
                                     Color.FromArgb(0xFF4B46),
                                     Color.FromArgb(0xFF6A66),
                                     Color.FromArgb(0xFF928F),
                                     Color.FromArgb(0xFFCFCD)
                                 };

            monoYellowPalette = new Palette(PaletteType.VmpsMonoYellow.ToString())
                                 {
                                     Color.FromArgb(0x694D00),
                                     Color.FromArgb(0x816000),
                                     Color.FromArgb(0xA88111),
                                     Color.FromArgb(0xBE9727),
                                     Color.FromArgb(0xDAB343),
                                     Color.FromArgb(0xFFDE7E)
                                 };

            monoGreenPalette = new Palette(PaletteType.VmpsMonoGreen.ToString())
                                 {
                                     Color.FromArgb(0x306A00),
                                     Color.FromArgb(0x3B8300),
                                     Color.FromArgb(0x57A913),
                                     Color.FromArgb(0x6DBF29),
                                     Color.FromArgb(0x89DB45),
                                     Color.FromArgb(0xBBFF83)
                                 };

            monoBluePalette = new Palette(PaletteType.VmpsMonoBlue.ToString())
                                 {
                                     Color.FromArgb(0x0263A7),
                                     Color.FromArgb(0x1475B9),
                                     Color.FromArgb(0x3596DA),
                                     Color.FromArgb(0x4BACF0),
                                     Color.FromArgb(0x71C5FF),
                                     Color.FromArgb(0xC1E5FF)
                                 };

            monoSteelPalette = new Palette(PaletteType.VmpsMonoSteel.ToString())
                                 {
                                     Color.FromArgb(0x3A4B88),
                                     Color.FromArgb(0x4C5D9A),
                                     Color.FromArgb(0x6D7EBB),
                                     Color.FromArgb(0x8394D1),
                                     Color.FromArgb(0x9FB0ED),
                                     Color.FromArgb(0xD2DCFF)
                                 };

            monoGrayPalette = new Palette(PaletteType.VmpsMonoGray.ToString())
                                 {
                                     Color.FromArgb(0x4E4E4E),
                                     Color.FromArgb(0x747474),
                                     Color.FromArgb(0x909090),
                                     Color.FromArgb(0xABABAB),
                                     Color.FromArgb(0xB8B8B8),
                                     Color.FromArgb(0xDDDDDD)
                                 };
        }

        /// <summary>
        /// Returns the default palette's Name, which equals "VmpsDefault".
        /// </summary>
        public static string GetDefaultPaletteName()
        {
            return GetDefaultPalette().Name;
        }

        public static Palette GetDefaultPalette()
        {
            return GetPalette(PaletteType.VmpsDefault);
        }

        /// <summary>
        /// Enum.Parse is case-sensitive and throws on a name that is not a member.
        /// </summary>
        public static Palette GetPalette(string name)
        {
            return GetPalette((PaletteType)Enum.Parse(typeof(PaletteType), name));
        }

        /// <summary>
        /// The default branch is reached only by casting a number outside the enum.
        /// </summary>
        public static Palette GetPalette(PaletteType paletteType)
        {
            switch (paletteType)
            {
                case PaletteType.VmpsDefault:
                    return defaultPalette;
                case PaletteType.VmpsMonoRed:
                    return monoRedPalette;
                case PaletteType.VmpsMonoYellow:
                    return monoYellowPalette;
                case PaletteType.VmpsMonoGreen:
                    return monoGreenPalette;
                case PaletteType.VmpsMonoBlue:
                    return monoBluePalette;
                case PaletteType.VmpsMonoSteel:
                    return monoSteelPalette;
                case PaletteType.VmpsMonoGray:
                    return monoGrayPalette;
                default:
                    throw new ArgumentException("Unrecognized palette type:  " + paletteType);
            }
        }
    }
}
