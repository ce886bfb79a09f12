namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// Window message numbers.
    /// </summary>
    public static class WinMSG
    {
        public const int WM_COPYDATA = 0x004A;
    }
}
