/*
 * Declares a callback that takes two strings, a FromTo label and the Data text.
 */
using System.Windows.Forms;

namespace SocketTransPackage
{
    public delegate void DeleAddDataToListView(string FromTo, string Data);
}
