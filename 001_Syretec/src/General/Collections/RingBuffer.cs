/*
 * Keeps the last length values added and overwrites the oldest once full. The indexer reads them
 * from oldest (0) to newest (Count - 1).
 */
namespace Syretec.General.Collections
{
    using System;

    public class RingBuffer<T>
    {
        private readonly int length;
        private readonly T[] elements;
        private int nextPosition;
        private bool isFull;

        public RingBuffer(int length)
        {
            this.length = length;
            this.elements = new T[length];

            this.nextPosition = 0;
            this.isFull = false;
        }

        public void Add(T t)
        {
            this.elements[this.nextPosition] = t;
            this.nextPosition++;

            // Once the write position wraps for the first time, isFull stays true and Count stays
            // at length.
            if (this.nextPosition >= this.length)
            {
                this.isFull = true;
                this.nextPosition = 0;
            }
        }

        public bool IsFull => this.isFull;

        public int Count => this.isFull ? this.length : this.nextPosition;

        public T this[int pos]
        {
            get
            {
                if (pos < 0 || pos >= this.Count)
                {
                    throw new ArgumentException($"{typeof(RingBuffer<T>).Name}: Position {pos} outside range ({0}, {this.Count - 1}.");
                }

                // nextPosition is one past the newest element, so subtracting Count gives the
                // oldest slot, and adding length wraps a negative result. Example: with length 3,
                // adding a, b, c and d leaves [d, b, c] with nextPosition 1. Then pos 0 gives 1 -
                // 3 + 0 = -2, wrapped to 1, which is b, and pos 2 gives 0, which is d.
                int realPos = this.nextPosition - this.Count + pos;
                if (realPos < 0)
                {
                    realPos += this.length;
                }

                return this.elements[realPos];
            }
        }
    }
}
