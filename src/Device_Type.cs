namespace BellaTra
{
    /// <summary>
    /// The tracker models the program knows.
    /// </summary>
    public enum Device_Type
    {
        GL300M,
    }
}
