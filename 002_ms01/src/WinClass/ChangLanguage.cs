/*
 * Switches the UI language of Windows Forms windows at run time. Each public entry point first
 * sets the current thread's CurrentUICulture from a language code via GetCulture. It then builds a
 * ComponentResourceManager for a form type and walks the control tree with the private AppLang
 * overloads. ApplyResources reads the thread's UI culture when none is given, so this order
 * decides which language is loaded. AppLang updates each child control by its Name, walks menu and
 * tool strip items and their drop-down items, and relabels DataGridView columns. Only objects
 * reachable through Controls, Items, DropDownItems or Columns are updated.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using EncodedStrings;

namespace WinClass
{
    public class ChangLanguage
    {
        /// <summary>
        /// 切换语言
        /// </summary>
        /// <param name="lang"></param>
        public static void SetAllLang(string lang)
        {
            // Must run before the ApplyResources calls below, since they look up resources for the
            // current UI culture.
            Thread.CurrentThread.CurrentUICulture = GetCulture(lang);
            Form pFrm = null;
            string pFrmTypeName = MsEncode.GetString(210448);
            // The assembly and type are named by encoded strings. Assembly.CreateInstance returns
            // null when the type is not found, which the null check handles. A found type that is
            // not a Form makes this cast throw.
            pFrm = (Form)System.Reflection.Assembly.Load(MsEncode.GetString(210468)).CreateInstance(pFrmTypeName);
            if (!(pFrm == null))
            {
                var resource = new ComponentResourceManager(pFrm.GetType());
                // The form itself is updated under a fixed encoded key rather than its Name;
                // AppLang then covers only its contents.
                resource.ApplyResources(pFrm, MsEncode.GetString(210492));
                AppLang(pFrm, resource);
            }
        }

        /// <summary>
        /// 窗體换语言
        /// </summary>
        /// <param name="lang"></param>
        /// <param name="form"></param>
        public static void SetLang(string lang, Form form, Type formType)
        {
            // The thread's culture changes even when form is null.
            Thread.CurrentThread.CurrentUICulture = GetCulture(lang);
            if (!(form == null))
            {
                // Resources are looked up for formType rather than form.GetType(), so the caller
                // chooses which type's resources apply to this form.
                var resource = new ComponentResourceManager(formType);
                resource.ApplyResources(form, MsEncode.GetString(210506));
                AppLang(form, resource);
            }
        }

        /// <summary>
        /// 菜单换语言
        /// </summary>
        /// <param name="lang"></param>
        /// <param name="menu"></param>
        public static void SetLang(string lang, ContextMenuStrip menu, Type formType)
        {
            Thread.CurrentThread.CurrentUICulture = GetCulture(lang);
            if (!(menu == null))
            {
                var resource = new ComponentResourceManager(formType);
                // Unlike the Form overload, there is no separate ApplyResources call for the root.
                // The strip and its items are updated inside AppLang using their own names.
                AppLang(menu, resource);
            }
        }

        /// <summary>
        /// 语言代码（cn、tw、hk、jp、2052 等）对应的文化
        /// </summary>
        public static CultureInfo GetCulture(string lang)
        {
            switch (lang)
            {
                // For example, both "cn" and "2052" give zh-CN, and "jp" gives ja-JP.
                case "cn": case "2052": return new CultureInfo("zh-CN");
                case "tw": return new CultureInfo("zh-TW");
                case "hk": return new CultureInfo("zh-HK");
                case "jp": return new CultureInfo("ja-JP");
                // Any other code goes straight to CultureInfo, so a standard name such as "en-US"
                // works. An unknown name throws CultureNotFoundException, and null throws
                // ArgumentNullException.
                default: return new CultureInfo(lang);
            }
        }

        /// <summary>
        /// Handles the strip items or grid columns of this control in the branches below, then
        /// applies resources to every child in Controls by Name and recurses into it. A non-strip
        /// control passed in is therefore not itself updated here; callers apply its resources
        /// first.
        /// </summary>
        private static void AppLang(Control control, ComponentResourceManager resources)
        {
            // 特殊处理菜单项
            if (control is MenuStrip)
            {
                // 菜单项本身
                resources.ApplyResources(control, control.Name);
                // Each item is typed ToolStripItem at compile time, so the recursive call binds to
                // the ToolStripItem overload, which chooses by run-time type.
                var menu = (MenuStrip)control;
                if (menu.Items.Count > 0)
                {
                    // 菜单的所有项
                    foreach (ToolStripItem item in menu.Items)
                        AppLang(item, resources);
                }
            }
            else if (control is ToolStrip)
            {
                // 菜单项本身
                resources.ApplyResources(control, control.Name);
                var menu = (ToolStrip)control;
                if (menu.Items.Count > 0)
                {
                    // 菜单的所有项
                    foreach (ToolStripItem item in menu.Items)
                        AppLang(item, resources);
                }
            }
            else if (control is ContextMenuStrip)
            {
                // 菜单项本身
                resources.ApplyResources(control, control.Name);
                var menu = (ToolStrip)control;
                if (menu.Items.Count > 0)
                {
                    // 菜单的所有项
                    foreach (ToolStripItem item in menu.Items)
                        AppLang(item, resources);
                }
            }

            // 其他DataGridView表格标题栏
            else if (control is DataGridView)
            {
                // Grid columns are not in Controls, so they are updated here by column Name; the
                // grid's child controls are still walked below.
                var view = (DataGridView)control;
                foreach (DataGridViewColumn column in view.Columns)
                    resources.ApplyResources(column, column.Name);
            }

            // 处理子控件里的内容
            foreach (Control subControl in control.Controls)
            {
                // A child that is itself a strip gets ApplyResources here and again inside the
                // recursive call.
                resources.ApplyResources(subControl, subControl.Name);
                AppLang(subControl, resources);
            }
        }

        private static void AppLang(ToolStripMenuItem item, ComponentResourceManager resources)
        {
            if (item != null)
            {
                // 菜单项本身
                resources.ApplyResources(item, item.Name);
                // 下拉子菜单
                var menuItem = item;
                if (menuItem.DropDownItems.Count > 0)
                {
                    // 菜单的所有项
                    foreach (ToolStripItem subItem in menuItem.DropDownItems)
                        AppLang(subItem, resources);
                }
            }
        }

        /// <summary>
        /// Buttons and labels, including subclasses such as status labels, get only their own
        /// resources. Drop-down items such as menu items also have their DropDownItems walked, to
        /// any depth. Other item types, such as separators, are left unchanged.
        /// </summary>
        private static void AppLang(ToolStripItem item, ComponentResourceManager resources)
        {
            if (item is ToolStripButton)
            {
                resources.ApplyResources(item, item.Name);
            }
            else if (item is ToolStripLabel)
            {
                resources.ApplyResources(item, item.Name);
            }
            else if (item is ToolStripDropDownItem)
            {
                // 菜单项本身
                resources.ApplyResources(item, item.Name);
                // 下拉子菜单
                var menuItem = (ToolStripDropDownItem)item;
                foreach (ToolStripItem subItem in menuItem.DropDownItems)
                    AppLang(subItem, resources);
            }
        }
    }
}
