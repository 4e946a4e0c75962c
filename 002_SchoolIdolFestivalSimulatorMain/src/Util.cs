/*
 * Supplies shared UI helpers: Japanese column headings for member grids and file paths for
 * character images. ImageDirectory resolves an "images" folder next to the executing assembly, and
 * GetImagePath joins that folder with a fixed file name chosen by index.
 */
using SchoolIdolFestivalSimulator.Components;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SchoolIdolFestivalSimulator.Main
{
    public static class Util
    {

        /// <summary>
        /// Relative folder name that ImageDirectory joins to the assembly's directory.
        /// </summary>
        private static readonly string _imageDir = "images";

        /// <summary>
        /// MemberColumn の順に並んだ列の見出しです。
        /// </summary>
        public static readonly string[] MemberColumnTextsJP =
        {
            "名前", "カードNo", "絆", "レア度", "属性", "体力", "スマイル", "ピュア", "クール",
            "スキル名", "スキルLv", "発動条件", "発動値", "発動率", "効果", "効果値",
            "センター元属性", "センター上昇属性", "センター上昇率"
        };

        public static string ImageDirectory
        {
            get
            {

                // The path is rebuilt on every read from the assembly location, so images resolve
                // beside the executable whatever the working directory is.
                return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), _imageDir);
            }
        }

        /// <summary>
        /// Index 0 to 8 selects one of nine image files; any other value, negative included,
        /// returns an empty string rather than throwing.
        /// </summary>
        public static string GetImagePath(int index)
        {

            switch (index)
            {
                case 0:
                    return Path.Combine(ImageDirectory, "honoka.png");
                case 1:
                    return Path.Combine(ImageDirectory, "eli.png");
                case 2:
                    return Path.Combine(ImageDirectory, "kotori.png");
                case 3:
                    return Path.Combine(ImageDirectory, "umi.png");
                case 4:
                    return Path.Combine(ImageDirectory, "rin.png");
                case 5:
                    return Path.Combine(ImageDirectory, "maki.png");
                case 6:
                    return Path.Combine(ImageDirectory, "nozomi.png");
                case 7:
                    return Path.Combine(ImageDirectory, "kayochin.png");
                case 8:
                    return Path.Combine(ImageDirectory, "nico.png");
                default:
                    return string.Empty;
            }
        }
    }
}
