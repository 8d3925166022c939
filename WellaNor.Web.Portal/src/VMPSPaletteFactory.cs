/*
 * Builds seven named chart colour palettes once, in the static constructor, and hands them out by
 * enum value or by name. Each palette is named after its enum member, so a name read from a
 * palette can be passed back to GetPalette(string) to get the same object. The string overload
 * parses the name into the enum and defers to the enum overload, whose switch maps each member to
 * its cached instance; GetDefaultPalette and GetDefaultPaletteName take that same path.
 */
using System;
using WellaNor.Web;
using DevExpress.XtraCharts;
using System.Drawing;

namespace WellaNor.Web
{
    public static class VMPSPaletteFactory
    {
        /// <summary>
        /// Member names double as palette names and as the strings GetPalette(string) accepts, so
        /// renaming a member changes which names parse.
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
        /// Each field is built once and returned as the same instance on every call, so all callers
        /// share one object per palette.
        /// </summary>
        private static readonly Palette defaultPalette;
        private static readonly Palette monoRedPalette;
        private static readonly Palette monoYellowPalette;
        private static readonly Palette monoGreenPalette;
        private static readonly Palette monoBluePalette;
        private static readonly Palette monoSteelPalette;
        private static readonly Palette monoGrayPalette;

        /// <summary>
        /// Runs once before the class is first used; the readonly fields can only be assigned here,
        /// and each palette gets six colours.
        /// </summary>
        static VMPSPaletteFactory()
        {
            // The default mixes hues, and each of its colours also appears in one mono palette:
            // for example, 0x3A4B88 is the first steel entry, 0xDE2A25 the second red one and
            // 0xDDDDDD the last gray one.
            defaultPalette = new Palette(PaletteType.VmpsDefault.ToString())
                                 {
                                     Color.FromArgb(0x3A, 0x4B, 0x88),
                                     Color.FromArgb(0xDE, 0x2A, 0x25),
                                     Color.FromArgb(0x35, 0x96, 0xDA),
                                     Color.FromArgb(0x6D, 0xBF, 0x29),
                                     Color.FromArgb(0xDA, 0xB3, 0x43),
                                     Color.FromArgb(0xDD, 0xDD, 0xDD)
                                 };

            // Each mono palette runs from darkest to lightest, and no red, green or blue component
            // falls between entries; here the red component goes 0xCC, 0xDE, then 0xFF.
            monoRedPalette = new Palette(PaletteType.VmpsMonoRed.ToString())
                                 {
                                     Color.FromArgb(0xCC, 0x18, 0x13),
                                     Color.FromArgb(0xDE, 0x2A, 0x25),
                                     Color.FromArgb(0xFF, 0x4B, 0x46),
                                     Color.FromArgb(0xFF, 0x6A, 0x66),
                                     Color.FromArgb(0xFF, 0x92, 0x8F),
                                     Color.FromArgb(0xFF, 0xCF, 0xCD)
                                 };

            monoYellowPalette = new Palette(PaletteType.VmpsMonoYellow.ToString())
                                 {
                                     Color.FromArgb(0x69, 0x4D, 0x00),
                                     Color.FromArgb(0x81, 0x60, 0x00),
                                     Color.FromArgb(0xA8, 0x81, 0x11),
                                     Color.FromArgb(0xBE, 0x97, 0x27),
                                     Color.FromArgb(0xDA, 0xB3, 0x43),
                                     Color.FromArgb(0xFF, 0xDE, 0x7E)
                                 };

            monoGreenPalette = new Palette(PaletteType.VmpsMonoGreen.ToString())
                                 {
                                     Color.FromArgb(0x30, 0x6A, 0x00),
                                     Color.FromArgb(0x3B, 0x83, 0x00),
                                     Color.FromArgb(0x57, 0xA9, 0x13),
                                     Color.FromArgb(0x6D, 0xBF, 0x29),
                                     Color.FromArgb(0x89, 0xDB, 0x45),
                                     Color.FromArgb(0xBB, 0xFF, 0x83)
                                 };

            monoBluePalette = new Palette(PaletteType.VmpsMonoBlue.ToString())
                                 {
                                     Color.FromArgb(0x02, 0x63, 0xA7),
                                     Color.FromArgb(0x14, 0x75, 0xB9),
                                     Color.FromArgb(0x35, 0x96, 0xDA),
                                     Color.FromArgb(0x4B, 0xAC, 0xF0),
                                     Color.FromArgb(0x71, 0xC5, 0xFF),
                                     Color.FromArgb(0xC1, 0xE5, 0xFF)
                                 };

            monoSteelPalette = new Palette(PaletteType.VmpsMonoSteel.ToString())
                                 {
                                     Color.FromArgb(0x3A, 0x4B, 0x88),
                                     Color.FromArgb(0x4C, 0x5D, 0x9A),
                                     Color.FromArgb(0x6D, 0x7E, 0xBB),
                                     Color.FromArgb(0x83, 0x94, 0xD1),
                                     Color.FromArgb(0x9F, 0xB0, 0xED),
                                     Color.FromArgb(0xD2, 0xDC, 0xFF)
                                 };

            // Gray entries keep red, green and blue equal, so every colour is a neutral shade.
            monoGrayPalette = new Palette(PaletteType.VmpsMonoGray.ToString())
                                 {
                                     Color.FromArgb(0x4E, 0x4E, 0x4E),
                                     Color.FromArgb(0x74, 0x74, 0x74),
                                     Color.FromArgb(0x90, 0x90, 0x90),
                                     Color.FromArgb(0xAB, 0xAB, 0xAB),
                                     Color.FromArgb(0xB8, 0xB8, 0xB8),
                                     Color.FromArgb(0xDD, 0xDD, 0xDD)
                                 };
        }

        public static string GetDefaultPaletteName()
        {
            // Yields "VmpsDefault", the enum member name given to the palette at construction.
            return GetDefaultPalette().Name;
        }

        public static Palette GetDefaultPalette()
        {
            return GetPalette(PaletteType.VmpsDefault);
        }

        public static Palette GetPalette(string name)
        {
            // Enum.Parse is case-sensitive here and throws ArgumentException for an unknown name
            // and ArgumentNullException for null. It also accepts numeric strings: "3" gives
            // VmpsMonoGreen, while "9" parses to an undefined value that the switch rejects.
            return GetPalette((PaletteType)Enum.Parse(typeof(PaletteType), name));
        }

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
                // Reached only by values outside the seven members, such as a cast integer or a
                // numeric string parsed by the string overload.
                default:
                    throw new ArgumentException("Unrecognized palette type:  " + paletteType);
            }
        }
    }
}
