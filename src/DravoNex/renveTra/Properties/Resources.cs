// Stand-in for the members of DravoNex.renveTra.Properties.Resources that callers use and the
// shipped src/DravoNex/renveTra/Properties/Resources.Designer.cs lacks: no .resx shipped, so the images are blank
// placeholders.
namespace DravoNex.renveTra.Properties
{
    internal partial class Resources
    {
        internal static System.Drawing.Bitmap 首页搜索框458x30
        {
            get { return DravoNex.renveTra.Resources.PlaceholderImage.Create(458, 30); }
        }

        internal static System.Drawing.Bitmap 搜索灰色458x89
        {
            get { return DravoNex.renveTra.Resources.PlaceholderImage.Create(458, 89); }
        }

        internal static System.Drawing.Bitmap 搜索按钮18x18
        {
            get { return DravoNex.renveTra.Resources.PlaceholderImage.Create(18, 18); }
        }
    }
}
