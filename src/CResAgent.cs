/*
 * Plain holder for an agent id, a name and a decimal amount, with no logic.
 */
using System;

namespace LanvoVio
{
    public class CResAgent
    {
        public Int32 iAgentId;
        public string sName;
        public decimal cAgent;
    }
}
