/*
 * Merges decisions reported by several callers into one value. UNDECIDED and YES are stored
 * directly and are reported as they stand. REQUIRED is counted rather than stored. NEVERMIND
 * removes one REQUIRED, and when the count reaches zero it becomes the stored value.
 */
using EZCommon;

namespace LanvoVio
{
    public class CUserDecision
    {
        private eUserDecision_t _eValue;
        int iNeedAsk_Counter;

        public eUserDecision_t Value
        {
            get
            {
                // While UNDECIDED or YES is stored, REQUIRED and NEVERMIND only move the counter
                // and are not reported.
                if (_eValue == eUserDecision_t.UNDECIDED || _eValue == eUserDecision_t.YES)
                {
                    return _eValue;
                }

                // Example: REQUIRED set twice reports REQUIRED. One NEVERMIND still reports
                // REQUIRED; a second brings the counter to 0 and stores NEVERMIND, replacing even
                // a stored YES.
                if (iNeedAsk_Counter > 0)
                {
                    return eUserDecision_t.REQUIRED;
                }

                return eUserDecision_t.NEVERMIND;
            }

            set
            {                
                switch (value)
                {
                    case eUserDecision_t.UNDECIDED:
                    case eUserDecision_t.YES:
                        _eValue = value;
                        break;

                    case eUserDecision_t.REQUIRED:
                        iNeedAsk_Counter++;
                        break;

                    case eUserDecision_t.NEVERMIND:
                        // The counter never goes below zero, so extra NEVERMIND values do not
                        // cancel future REQUIRED values.
                        if (iNeedAsk_Counter > 0)
                        {
                            iNeedAsk_Counter--;
                        }
                        if (iNeedAsk_Counter == 0)
                        {
                            _eValue = value;
                        }
                        break;

                    // Any other enum value is ignored.
                    default: 
                        break;
                }
            }
        }
    }
}
