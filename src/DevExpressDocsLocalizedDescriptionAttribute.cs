/*
 * Supplies attribute descriptions by treating the constructor text as a resource key and swapping
 * it, on first read, for the matching string from an embedded resource set.
 */
using System;
using System.ComponentModel;
using System.Resources;

namespace DevExpress.Design.UI {
    #region DevExpressDocsLocalizedDescription
    [AttributeUsage(AttributeTargets.All)]
    class DevExpressDocsLocalizedDescriptionAttribute : DescriptionAttribute {
        /// <summary>
        /// Shared by all instances and created at most once, under a type lock with a second null
        /// check.
        /// </summary>
        static ResourceManager rm = null;
        bool loaded = false;
        public DevExpressDocsLocalizedDescriptionAttribute(string name)
            : base(name) { }
        public override string Description {
            get {
                if (!loaded) {
                    loaded = true;
                    if (rm == null)
                        lock (typeof(DevExpressDocsLocalizedDescriptionAttribute))
                            if (rm == null)
                                rm = new ResourceManager(
                                    "DevExpress.Office.Descriptions",
                                    typeof(DevExpressDocsLocalizedDescriptionAttribute).Assembly);
                    // Before this assignment base.Description still holds the key passed to the
                    // constructor.
                    DescriptionValue = rm.GetString(base.Description);
                }
                return base.Description;
            }
        }
    }
    #endregion
}
