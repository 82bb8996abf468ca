// Stand-in for IrisSkin2 (Sunisoft.IrisSkin.SkinEngine, a commercial engine that draws every form of a program
// with a skin file; not to be had here). Written for this project with only the members its forms set: it keeps
// the settings and draws nothing, so the forms keep their plain look.
using System.ComponentModel;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine(Component owner)
        {
        }

        public bool Active { get; set; }
        public string SerialNumber { get; set; }
        public string SkinFile { get; set; }
        public string ResSysMenuClose { get; set; }
        public string ResSysMenuMax { get; set; }
        public string ResSysMenuMin { get; set; }
    }
}
