using System;

namespace Assets.Code.Model
{
    /// <summary>
    /// The values an asset bundle entry's variant conditions are checked against (the platform
    /// its bundles are built for, the amount an icon shows). A value the context does not set is
    /// looked up in its parent.
    /// </summary>
    public class AssetBundleEntryModelContext
    {
        public class Parameters
        {
            public string Platform { get; set; }

            public int? Count { get; set; }
        }

        private readonly AssetBundleEntryModelContext parent;

        public AssetBundleEntryModelContext(AssetBundleEntryModelContext parent)
        {
            this.parent = parent;
            StandardParameters = new Parameters();
        }

        public Parameters StandardParameters { get; private set; }

        /// <summary>
        /// The value of the named parameter ("platform", "count"), or null when neither this
        /// context nor a parent sets it.
        /// </summary>
        public string Get(string name)
        {
            string value = null;
            if (string.Equals(name, "platform", StringComparison.OrdinalIgnoreCase))
            {
                value = StandardParameters.Platform;
            }
            else if (string.Equals(name, "count", StringComparison.OrdinalIgnoreCase) && StandardParameters.Count.HasValue)
            {
                value = StandardParameters.Count.Value.ToString();
            }
            return value ?? (parent != null ? parent.Get(name) : null);
        }
    }
}
