/*
 * Keeps a bounded, time-ordered log of changes that clients poll by path and time, and drops
 * cached entries for each changed path and its parent. Add stamps each change with the current
 * tick count inside the shared lock, appends it, and trims from the oldest end. GetChanges takes
 * the same lock and walks back from the newest entry, so a poll sees a consistent snapshot even
 * while other threads are adding.
 */
using System;
using System.Collections.Generic;

namespace WcfServiceLibrary
{
    public class ChangeList
    {
        public Cache Cache { get; set; }
        public int MaxCount = 10000;
        public long MaxAge = TimeSpan.FromMinutes(5).Ticks;

        public int Count { get { return changes.Count; } }

        LinkedList<Change> changes = new LinkedList<Change>();

        public void Add(Change item)
        {
            Helper.Lock(changes, () =>
            {
                item.DateTime = DateTime.Now.Ticks;
                changes.AddLast(item);

                // Remove changes older than max age and remove old changes when count is over size limit
                long now = DateTime.Now.Ticks;
                // Entries are appended in time order, so trimming only removes from the front.
                // With MaxCount 10000, the 10001st add drops the oldest entry, and anything older
                // than MaxAge (five minutes in ticks) is dropped as well.
                while (changes.Count > 0 && (changes.Count > MaxCount || now - changes.First.Value.DateTime > MaxAge))
                {
                    changes.RemoveFirst();
                }
            });

            if (Cache != null)
            {
                Cache.Remove(item.Path);
                Cache.Remove(Helper.PathParent(item.Path));
            }
        }

        public void Add(string[] path, ItemType itemType, ChangeType changeType, object arg = null)
        {
            Add(new Change()
            {
                Path = path,
                ChangeType = changeType,
                ItemType = itemType,
                Arg = arg,
            });
        }

        public Change[] GetChanges(string[] path, long time, ItemType filter = ItemType.All)
        {
            Change[] result = new Change[0];
            if (changes.Count > 0)
            {
                Helper.Lock(changes, () =>
                {
                    var list = new List<Change>();
                    // Walks from newest to oldest so the loop can stop at the first entry older
                    // than time. The bound is inclusive, so a change stamped exactly at time is
                    // still returned.
                    for (var node = changes.Last; node != null; node = node.Previous)
                    {
                        if (node.Value.DateTime < time)
                            break; // No more changes
                        // Keeps only changes at path itself or one level below it; for path [a,b],
                        // paths of length 2 or 3 qualify. PathContains then checks the prefix, and
                        // the flag test keeps items whose type shares a bit with filter.
                        if (node.Value.Path.Length == path.Length || node.Value.Path.Length == path.Length + 1)
                        {
                            if (Helper.PathContains(node.Value.Path, path) && ((node.Value.ItemType & filter) > 0))
                            {
                                list.Add(node.Value);
                            }
                        }
                    }
                    // Puts the result back into oldest-first order.
                    list.Reverse();
                    result = list.ToArray();
                });
            }
            return result;
        }
    }
}
