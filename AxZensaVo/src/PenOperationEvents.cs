/* This file contains predefined event types */

using System.Windows.Forms;
using ZensaVo;

namespace AxZensaVo
{
    /// <summary>
    /// Of these three handler types, AxDCDSCom's PenOperation event uses the _DDCDSComEvents one;
    /// each takes the raising control as sender.
    /// </summary>
    public delegate void _DASAppComEvents_AS_PenOperationEventHandler(object sender, _DASAppComEvents_AS_PenOperationEvent e);
    public delegate void _DDCDSComEvents_PenOperationEventHandler(object sender, _DDCDSComEvents_PenOperationEvent e);
    public delegate void _DDSPSComEvents_PenOperationEventHandler(object sender, _DDSPSComEvents_PenOperationEvent e);
    /// <summary>
    /// Plain data holder filled once by the multicaster; its public fields are writable, so a
    /// handler can change values that later handlers will see.
    /// </summary>
    public class _DDCDSComEvents_PenOperationEvent
    {
        public int opType;
        public int xpos;
        public int ypos;
        public _DDCDSComEvents_PenOperationEvent(int opType, int xpos, int ypos)
        {
            this.opType = opType;
            this.xpos = xpos;
            this.ypos = ypos;
        }
    }
}
