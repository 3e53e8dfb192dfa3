/*
 * Pairs a component resource key with the brush it originally held, and exposes the key's
 * identifier as a name.
 */
using System.Windows;
using System.Windows.Media;

namespace Syretec.Client.Resources {
    public class BrushResourceInfo : IBrushResourceInfo {
        private readonly ComponentResourceKey key;
        private readonly Brush originalValue;

        public BrushResourceInfo(ComponentResourceKey key, Brush originalValue) {
            this.key = key;
            this.originalValue = originalValue;
        }
        public ComponentResourceKey Key => this.key;

        public Brush OriginalValue => this.originalValue;

        /// <summary>
        /// Name is null when ResourceId is not a string.
        /// </summary>
        public string Name => this.key.ResourceId as string ?? null;
    }
}
