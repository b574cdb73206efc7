/// <summary>
/// Returns IN0 when G is true, otherwise IN1, like a selector.
/// </summary>
public static class ACTF
{
    public static ushort __ACTF(bool G, ushort IN0, ushort IN1)
    {
        return G ? IN0 : IN1;
    }
}
