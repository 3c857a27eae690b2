using System.Collections.Generic;
using System.Threading;

namespace ZenlaDor
{
    /// <summary>
    /// A thread-safe queue whose Dequeue waits until an item arrives.
    /// </summary>
    public class BlockingQueue<T>
    {
        private readonly Queue<T> queue = new Queue<T>();

        public int Count
        {
            get { lock (queue) return queue.Count; }
        }

        public void Enqueue(T item)
        {
            lock (queue)
            {
                queue.Enqueue(item);
                // Each Enqueue adds one item, so waking one waiting thread is enough.
                Monitor.Pulse(queue);
            }
        }

        public T Dequeue()
        {
            lock (queue)
            {
                // This is a loop, not a single check, because a woken thread may find the item
                // already taken by another Dequeue. There is no timeout.
                while (queue.Count == 0)
                    Monitor.Wait(queue);
                return queue.Dequeue();
            }
        }
    }
}
