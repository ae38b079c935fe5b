namespace KEDUZUS
{
public class RIA_I
{
    public string p1 { get; set; }
}
}
