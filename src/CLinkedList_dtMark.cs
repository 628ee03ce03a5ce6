/*
 * Keeps the same sorted, duplicate-free date list, but for CdtPlus nodes that carry start and end
 * counters. A Push whose date already exists is folded into the existing node's counters instead
 * of being linked.
 */
namespace LanvoVio
{
    public class CLinkedList_dtMark
    {
        private CdtPlus _StartNode;

        public void Clear()
        {
            _StartNode = null;
        }


        public void Push(CdtPlus Node)
        {
            CdtPlus Temp;
            CdtPlus Prev = null;

            if (_StartNode == null)
            {
                _StartNode = Node;
                return;
            }

            Temp = _StartNode;
            while ((Temp != null && Node.dt > Temp.dt))
            {
                Prev = Temp;
                Temp = Temp.Next;
            }

            if (Temp == null)
            {
                Prev.Next = Node;
                return;
            }

            if ((Prev == null && Node.dt < Temp.dt))
            {
                Node.Next = Temp;
                _StartNode = Node;
                return;
            }

            // E.g. pushing a start node for a date already held adds 1 to that node's iIns, and
            // any other node adds 1 to iOuts; the first node pushed for a date keeps whatever
            // counters it came with.
            if ((Node.dt == Temp.dt))
            {
                // same date
                if (Node.bIsdtStart)
                {
                    Temp.iIns++;
                }
                else
                {
                    Temp.iOuts++;
                }
                Node = null;
                return;
            }

            if ((Prev == null))
            {
                Node.Next = _StartNode;
                _StartNode = Node;
                return;
            }

            Prev.Next = Node;
            Node.Next = Temp;
        }//function Push

        /// <summary>
        /// Removes and returns the earliest node, or null when the list is empty.
        /// </summary>
        public CdtPlus Pop()
        {
            CdtPlus Temp = _StartNode;
            if (_StartNode != null)
            {
                _StartNode = _StartNode.Next;
            }
            return Temp;
        }
    }
}
