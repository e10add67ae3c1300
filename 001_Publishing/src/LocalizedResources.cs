using System.Reflection;
using System.Resources;
using System.Diagnostics;
using System.Globalization;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class LocalizedResources
    {

        /// <summary>
        /// Created on first use by GetResourceManager and kept in this static field afterwards.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceManager;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal LocalizedResources()
        {
        }

        internal static global::System.Resources.ResourceManager GetResourceManager()
        {
            // The check and assignment are not locked; concurrent first calls can each build a
            // manager, and the last one stored is kept.
            if ((object.ReferenceEquals(resourceManager, null)))
            {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceStrings.ResolveString(-1285226176), typeof(LocalizedResources).Assembly);
                resourceManager = temp;
            }
            return resourceManager;
        }

        internal static global::System.Globalization.CultureInfo GetCulture()
        {
            // Null until SetCulture is called.
            return resourceCulture;
        }

        internal static void SetCulture(global::System.Globalization.CultureInfo value)
        {
            resourceCulture = value;
        }
    }
