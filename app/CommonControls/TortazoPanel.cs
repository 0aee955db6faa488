/*
 * A Panel subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace CommonControls
{
    public class TortazoPanel : Panel
    {
    }
}
