/*
 * Adds nothing to its base socket class beyond a pass-through constructor.
 */
using System.Net.Sockets;
using System.Windows.Forms;

namespace VALREVIO.Sockets
{
    class ClsOverFirewallSocket : ClsSocketGTVT
    {

        public ClsOverFirewallSocket() : base() { }

    }
}
