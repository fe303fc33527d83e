using System;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Garvoria.LanguageLibrary
{
    public class SetLanguage
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLang(string lang, Form form, Type frmtype)
        {
            // Only the current thread's UI culture changes, so resources looked up on this thread
            // afterwards use lang; an unknown culture name makes the constructor throw before any
            // text changes.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);

            if (form != null)
            {
                // Resources are read from frmtype's resource set, so it must be the designer type
                // the form was built from.
                ComponentResourceManager componentResourceManager = new ComponentResourceManager(frmtype);
                componentResourceManager.ApplyResources(form, "$this");
                ApplyResources(form, componentResourceManager);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ApplyResources(Control rControl, ComponentResourceManager res)
        {
            if (rControl is MenuStrip)
            {
                // A MenuStrip is also reached by the loop below, so its own resources are applied
                // twice.
                res.ApplyResources(rControl, rControl.Name);
                MenuStrip curForm = rControl as MenuStrip;

                if (curForm.Items.Count > 0)
                {
                    foreach (ToolStripItem item in curForm.Items)
                    {
                        // Separators and other non-menu items become null here and are skipped by
                        // SetLangForMenuItem.
                        SetLangForMenuItem(item as ToolStripMenuItem, res);
                    }
                }
            }

            foreach (Control curCon in rControl.Controls)
            {
                // Each child is looked up by its Name; a control without a matching resource key
                // is left unchanged.
                res.ApplyResources(curCon, curCon.Name);
                ApplyResources(curCon, res);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SetLangForMenuItem(ToolStripMenuItem mi, ComponentResourceManager res)
        {
            if (mi != null)
            {
                res.ApplyResources(mi, mi.Name);
                ToolStripMenuItem curForm = mi as ToolStripMenuItem;

                if (curForm.DropDownItems.Count > 0)
                {
                    foreach (ToolStripItem item in curForm.DropDownItems)
                    {
                        SetLangForMenuItem(item as ToolStripMenuItem, res);
                    }
                }
            }
        }
    }
}
