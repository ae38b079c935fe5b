/*
 * Three enums: login methods, login account types, and access right levels (full, read-only,
 * none).
 */
namespace lanroVio
{
    public enum LoginChoice
    {
        Normal,
        RFID,
        Windows,
        Service
    }
    public enum TypesOfLogin
    {
        Admin,
        User,
        Serwis
    }
    public enum TypesOfRights
    {
        Full,
        ReadOnly,
        None
    }
}
