using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace startevery
{
    static class GetIcon
    {
        /// <summary>Icons shared by every file of an extension.</summary>
        public static Dictionary<string, Image> extDict = new Dictionary<string, Image>();
        /// <summary>Icons of shortcuts and programs, which each carry their own, by path.</summary>
        public static Dictionary<string, Image> lnkDict = new Dictionary<string, Image>();

        /// <summary>
        /// The icon of a file or folder at menuImageSize. Folders get the folder image; a file
        /// whose icon cannot be read gets the missing image.
        /// </summary>
        public static Image getImage(string path)
        {
            if (Directory.Exists(path))
                return new Bitmap(Properties.Resources.folder, Form1.menuImageSize, Form1.menuImageSize);

            string ext = Path.GetExtension(path).ToLower();
            bool own = ext == ".lnk" || ext == ".exe";
            Dictionary<string, Image> dict = own ? lnkDict : extDict;
            string key = own ? path : ext;
            if (dict.ContainsKey(key))
                return dict[key];

            Image image;
            try
            {
                image = Icon.ExtractAssociatedIcon(path).ToBitmap();
            }
            catch
            {
                image = Properties.Resources.missing;
            }
            dict[key] = new Bitmap(image, Form1.menuImageSize, Form1.menuImageSize);
            return dict[key];
        }
    }
}
