using System.Collections.Generic;
using System.Linq;

namespace WcfServiceLibrary
{
    /// <summary>
    /// Items already read from the services, by path, shared by all sessions. A folder's listing
    /// is known only when Enum cached its children, numbered from 0 by Item.Index.
    /// </summary>
    public class Cache
    {
        Dictionary<string, KeyValuePair<string[], Item>> items = new Dictionary<string, KeyValuePair<string[], Item>>();

        static string Key(string[] path)
        {
            return string.Join("\0", path);
        }

        public Item Get(string[] path)
        {
            Item item = null;
            Helper.Lock(items, () =>
            {
                KeyValuePair<string[], Item> entry;
                if (items.TryGetValue(Key(path), out entry))
                    item = entry.Value;
            });
            return item;
        }

        public void Add(string[] path, Item item)
        {
            Helper.Lock(items, () =>
            {
                items[Key(path)] = new KeyValuePair<string[], Item>(path, item);
            });
        }

        /// <summary>
        /// Returns null when the listing is not cached, or when a child of it has been removed.
        /// </summary>
        public Item[] Enum(string[] path)
        {
            Item[] result = null;
            Helper.Lock(items, () =>
            {
                var children = items.Values
                    .Where(a => a.Key.Length == path.Length + 1 && Helper.PathContains(a.Key, path) && a.Value.Index != null)
                    .Select(a => a.Value).OrderBy(a => a.Index).ToArray();
                if (children.Length > 0 && children.Last().Index == children.Length - 1)
                    result = children;
            });
            return result;
        }

        /// <summary>
        /// Removes the item and everything cached below it; a null path removes nothing.
        /// </summary>
        public void Remove(string[] path)
        {
            if (path == null)
                return;
            Helper.Lock(items, () =>
            {
                foreach (var key in items.Where(a => Helper.PathContains(a.Value.Key, path)).Select(a => a.Key).ToList())
                    items.Remove(key);
            });
        }
    }
}
