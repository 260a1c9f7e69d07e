namespace ZensaVo
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3CACB540-2C69-4318-941E-FF3005FCEFD8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DASAppComEvents
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AS_PenOperation(int opType, int xpos, int ypos);
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DASAppComEvents_AS_PenOperationEventHandler(int opType, int xpos, int ypos);
}
