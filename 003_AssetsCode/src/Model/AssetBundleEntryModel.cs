using System;
using System.Collections.Generic;
using System.Globalization;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model
{
    /// <summary>
    /// An asset named by the content (an icon, a 3D model, ...), with the variants that replace it
    /// when their conditions hold in the context it is shown in (e.g. another icon for larger
    /// amounts).
    /// </summary>
    public class AssetBundleEntryModel
    {
        private class Variant
        {
            public AssetBundleSingleEntryModel model;
            public List<AssetBundleEntryVariantConditionProto> conditions;
        }

        private readonly List<Variant> variants = new List<Variant>();

        private AssetBundleEntryModel(string id, AssetBundleSingleEntryModel defaultModel)
        {
            Id = id;
            DefaultModel = defaultModel;
        }

        public string Id { get; private set; }

        public AssetBundleSingleEntryModel DefaultModel { get; private set; }

        /// <summary>
        /// Null for a missing entry, so an absent icon stays absent.
        /// </summary>
        public static AssetBundleEntryModel Create(AssetBundleEntryProto proto)
        {
            if (proto == null)
                return null;
            var model = new AssetBundleEntryModel(proto.id, new AssetBundleSingleEntryModel(proto.bundleName, proto.assetName, proto.resource));
            foreach (var variant in proto.variants)
            {
                model.variants.Add(new Variant
                {
                    model = new AssetBundleSingleEntryModel(variant.bundleName, variant.assetName, variant.resource),
                    conditions = variant.conditions
                });
            }
            return model;
        }

        /// <summary>An asset named by a server message: one bundle and asset, no variants.</summary>
        public static AssetBundleEntryModel Create(Proto.AssetBundle proto)
        {
            if (proto == null)
                return null;
            return Create(proto.bundleName, proto.assetName);
        }

        public static AssetBundleEntryModel Create(string bundleName, string assetName)
        {
            return new AssetBundleEntryModel(bundleName + "/" + assetName, new AssetBundleSingleEntryModel(bundleName, assetName, null));
        }

        /// <summary>An asset named by its full path: the bundle path, a slash and the asset name.</summary>
        public static AssetBundleEntryModel CreateFromAssetBundlePath(string path)
        {
            int slash = path.LastIndexOf('/');
            return Create(path.Substring(0, slash), path.Substring(slash + 1));
        }

        /// <summary>The flag of a country, by its code in the flags bundle; none for no country.</summary>
        public static AssetBundleEntryModel GetFlagAssetBundleEntry(string country)
        {
            return string.IsNullOrEmpty(country) ? null : Create("flags", country);
        }

        public static AssetBundleEntryModel CreateFromResource(string resourcePath)
        {
            return new AssetBundleEntryModel(resourcePath, new AssetBundleSingleEntryModel(null, null, resourcePath));
        }

        /// <summary>
        /// The first variant whose conditions all hold in the context, else the default asset.
        /// </summary>
        public AssetBundleSingleEntryModel GetModel(AssetBundleEntryModelContext context)
        {
            if (context != null)
            {
                foreach (var variant in variants)
                {
                    if (variant.conditions.TrueForAll(c => Holds(c, context)))
                        return variant.model;
                }
            }
            return DefaultModel;
        }

        /// <summary>
        /// Compares the context's value of the condition's name with the condition's value:
        /// EQUAL (the default) as text, GREATER, GREATER_OR_EQUAL, LESS and LESS_OR_EQUAL as
        /// numbers. A missing value or an unknown type fails; negate turns the result around.
        /// </summary>
        private static bool Holds(AssetBundleEntryVariantConditionProto condition, AssetBundleEntryModelContext context)
        {
            string actual = context.Get(condition.name);
            bool result = false;
            if (actual != null)
            {
                string type = (condition.conditionType ?? "").ToUpperInvariant();
                if (type == "" || type == "EQUAL" || type == "EQUALS")
                {
                    result = string.Equals(actual, condition.value, StringComparison.OrdinalIgnoreCase);
                }
                else
                {
                    double a, b;
                    if (double.TryParse(actual, NumberStyles.Float, CultureInfo.InvariantCulture, out a)
                        && double.TryParse(condition.value, NumberStyles.Float, CultureInfo.InvariantCulture, out b))
                    {
                        switch (type)
                        {
                            case "GREATER": result = a > b; break;
                            case "GREATER_OR_EQUAL": result = a >= b; break;
                            case "LESS": result = a < b; break;
                            case "LESS_OR_EQUAL": result = a <= b; break;
                        }
                    }
                }
            }
            return condition.negate ? !result : result;
        }
    }
}
