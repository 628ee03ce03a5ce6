/*
 * Date node for CLinkedList_dt, linked forward through Next.
 */
using System;
namespace LanvoVio
{
    public class CdtNode
    {
        public CdtNode()
        {
        }

        public System.DateTime dt;
        public CdtNode Next;
    }
}
