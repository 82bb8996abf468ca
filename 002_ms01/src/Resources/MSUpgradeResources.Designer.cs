using VALREVIO.Resources;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using EncodedStrings;

namespace VALREVIO.Resources
{
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode()]
    internal class MSUpgradeResources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal MSUpgradeResources()
        {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                System.Resources.ResourceManager manager;
                if (object.ReferenceEquals(resourceMan, null))
                {
                    manager = new System.Resources.ResourceManager("VALREVIO.Resources.MSUpgradeResources", typeof(MSUpgradeResources).Assembly);
                    resourceMan = manager;
                }

                return resourceMan;
            }
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return resourceCulture;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                resourceCulture = value;
            }
        }

        internal static string CanNotConnectServer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210520), resourceCulture);
            }
        }

        internal static string CanNotgetUpgradeFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210562), resourceCulture);
            }
        }

        internal static string CanNotUpgradeDatabaseNow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210606), resourceCulture);
            }
        }

        internal static string Downloading
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210658), resourceCulture);
            }
        }

        internal static string NewVersionComming
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210684), resourceCulture);
            }
        }

        internal static string Now
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210722), resourceCulture);
            }
        }

        internal static string OverwriteFailed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210732), resourceCulture);
            }
        }

        internal static string ProcessClose
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210766), resourceCulture);
            }
        }

        internal static string ProgramName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210794), resourceCulture);
            }
        }

        internal static string RegistFileNow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210820), resourceCulture);
            }
        }

        internal static string RunAppFailed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210850), resourceCulture);
            }
        }

        internal static string UpgradeComponent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210878), resourceCulture);
            }
        }

        internal static string UpgradeDatabaseNow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210914), resourceCulture);
            }
        }

        internal static string UpgradeFailed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210954), resourceCulture);
            }
        }

        internal static string UpgradeSuccess
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(210984), resourceCulture);
            }
        }

        internal static string YouHaveNewestVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(MsEncode.GetString(211016), resourceCulture);
            }
        }

        internal static string UpgradeFrameworkNow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString("UpgradeFrameworkNow", resourceCulture);
            }
        }
    }
}
