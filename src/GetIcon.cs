using System.Collections.Generic;
using System.Drawing;

namespace startevery
{
    static class GetIcon
    {
        public static Dictionary<string, Image> extDict = new Dictionary<string, Image>();
        public static Dictionary<string, Image> lnkDict = new Dictionary<string, Image>();
        public static Image getImage(string path) { return null; }
    }
}
