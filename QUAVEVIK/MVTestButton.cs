using System.Windows.Forms;

namespace QUAVEVIK
{
    /// <summary>
    /// Button declared by the compressibility factor pages.
    /// </summary>
    public class MVTestButton : Button
    {
    }
}
