/*
 * Adds no members, so the JPK header reuses every TNaglowek property.
 */
namespace JPK_FA3
{
    public class JPKNaglowek : TNaglowek
    {
    }
}
