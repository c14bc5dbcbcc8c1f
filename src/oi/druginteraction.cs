/*
 * Declares an empty class, druginteraction, with no members.
 */
using System.Windows.Forms;

namespace PharMS.oi
{
    class druginteraction
    {
    }
}
