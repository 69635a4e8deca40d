/*
 * Loads the images embedded in the program under their names, such as "Images.btn_add_user_account.gif".
 */
using System.Drawing;
using System.Reflection;

namespace HouseClient
{
    public class ResourceManager
    {
        public static Image GetImage(string name)
        {
            return Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(name));
        }
    }
}
