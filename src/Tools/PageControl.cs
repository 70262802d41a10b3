/*
 * Builds page controls by reflection from names: CreatePage turns a name into the type "<assembly
 * name>.Modules.Page<name>" and instantiates it, and LoadPages does this for every Pages member,
 * keeping only the pages that resolved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using MDTC.Records;

namespace MDTC.Tools
{
    public static class PageControl
    {
        #region "Common Functions"
        public static XtraUserControl CreatePage(string name)
        {
            // The assembly name serves as the namespace prefix here, so the two must match or the
            // lookup returns null.
            Type type = Type.GetType(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ".Modules.Page" + name);
            if (type == null) return null;

            XtraUserControl userControl = Activator.CreateInstance(type) as XtraUserControl;
            if (userControl == null) return null;

            userControl.Name = name;
            userControl.Text = name;
            userControl.Tag = name;

            return userControl;
        }

        public static List<XtraUserControl> LoadPages()
        {
            List<XtraUserControl> result = new List<XtraUserControl>();

            // Casting 0 to count-1 to Pages relies on the members being numbered from zero without
            // gaps.
            int pageCount = Enum.GetValues(typeof(Pages)).Length;
            for (int i = 0; i < pageCount; ++i)
            {
                XtraUserControl page = CreatePage(((Pages)i).ToString());
                if (page != null)
                    result.Add(page);
            }

            return result;
        }

        #endregion
    }
}
