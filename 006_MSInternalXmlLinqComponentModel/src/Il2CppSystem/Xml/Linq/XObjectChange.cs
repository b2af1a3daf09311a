namespace Il2CppSystem.Xml.Linq
{
    /// <summary>
    /// The kind of change an XML object reports, stored as a native enum field; the values come from the native side.
    /// </summary>
    public enum XObjectChange
    {
    }
}
