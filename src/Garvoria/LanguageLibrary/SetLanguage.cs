/*
 * Switches the current thread's UI culture and reapplies localized resources to an open form.
 * SetLang sets the culture first, then walks the form's control tree recursively, descending into
 * each menu strip's item hierarchy and applying resources keyed by each control's or item's Name.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

namespace Garvoria.LanguageLibrary
{
    public class SetLanguage
    {
        public static void SetLang(string lang, Form form, Type frmtype)
        {
            // This must come before the resource calls, which read the current UI culture when
            // choosing resources.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);

            if (form != null)
            {
                ComponentResourceManager componentResourceManager = new ComponentResourceManager(frmtype);
                // "$this" is the designer's resource key for the form itself.
                componentResourceManager.ApplyResources(form, "$this");
                ApplyResources(form, componentResourceManager);
            }
        }

        private static void ApplyResources(Control rControl, ComponentResourceManager res)
        {
            if (rControl is MenuStrip)
            {
                res.ApplyResources(rControl, rControl.Name);
                MenuStrip menuStrip = rControl as MenuStrip;

                if (menuStrip.Items.Count > 0)
                {
                    foreach (ToolStripItem item in menuStrip.Items)
                    {
                        // Separators and other non-menu items become null here and are skipped.
                        SetLangForMenuItem(item as ToolStripMenuItem, res);
                    }
                }
            }

            foreach (Control curCon in rControl.Controls)
            {
                // This also reaches controls inside menu strips, and the recursion reaches nested
                // containers.
                res.ApplyResources(curCon, curCon.Name);
                ApplyResources(curCon, res);
            }
        }

        private static void SetLangForMenuItem(ToolStripMenuItem mi, ComponentResourceManager res)
        {
            if (mi != null)
            {
                res.ApplyResources(mi, mi.Name);

                if (mi.DropDownItems.Count > 0)
                {
                    foreach (ToolStripItem item in mi.DropDownItems)
                    {
                        SetLangForMenuItem(item as ToolStripMenuItem, res);
                    }
                }
            }
        }
    }
}
