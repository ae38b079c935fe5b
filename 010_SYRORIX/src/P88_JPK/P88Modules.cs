namespace P88_JPK
{
    /// <summary>
    /// The module a declaration or JPK file is stored for; tblDeklaracje.Modul holds "P88-" and the name.
    /// </summary>
    public enum P88Modules
    {
        OBROT,
        STW
    }
}
