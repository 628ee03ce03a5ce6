/*
 * Keeps date nodes in a singly linked list sorted by ascending dt with no repeated dates, so Pop
 * returns the earliest remaining node. Push walks from the head to the first node that is not
 * earlier than the new one, then links the new node before it, at the head, or at the tail.
 */
namespace LanvoVio
{
    public class CLinkedList_dt
    {
        private CdtNode _StartNode;

        public void Clear()
        {
            _StartNode = null;
        }

        public void Push(CdtNode Node)
        {
            CdtNode Temp;
            CdtNode Prev = null;

            if (_StartNode == null)
            {
                _StartNode = Node;
                return;
            }

            Temp = _StartNode;
            // E.g. with days 1 and 3 in the list, pushing day 2 stops the walk at 3 with Prev at
            // 1, and the node is linked between them.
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

            // A node whose dt equals an existing one is dropped; setting the parameter to null
            // only clears the local reference, and the node is not linked.
            if ((Node.dt == Temp.dt))
            {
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
        /// Returns null when the list is empty.
        /// </summary>
        public CdtNode Pop()
        {
            CdtNode Temp = _StartNode;
            if (_StartNode != null)
            {
                _StartNode = _StartNode.Next;
            }
            return Temp;
        }
    }
}
