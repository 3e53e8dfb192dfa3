/*
 * Keeps one lazily created dictionary, merged into the application's resources, for adding or
 * removing resource overrides by key.
 */
using System;
using System.Windows;

namespace Syretec.Client.Resources {
    public static class ResourceOverrides {
        /// <summary>
        /// The first Add or Remove creates it, which requires Application.Current.
        /// </summary>
        private static readonly Lazy<ResourceDictionary> dict = new Lazy<ResourceDictionary>(InitResourceDict);
        private static ResourceDictionary InitResourceDict() {
            var dict = new ResourceDictionary();
            Application.Current.Resources.MergedDictionaries.Add(dict);

            return dict;
        }

        public static void Add(object resourceKey, object resource) {
            // Assigning to an existing key replaces its value.
            dict.Value[resourceKey] = resource;
        }
        public static void Remove(object resourceKey) {
            if (dict.Value.Contains(resourceKey)) {
                dict.Value.Remove(resourceKey);
            }
        }
    }
}
