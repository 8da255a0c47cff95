/// <summary>
/// Stand-in for the code protector's runtime, whose Startup() the protected classes call from
/// their static constructors. It starts nothing and decodes nothing.
/// </summary>
public static class LanvaRia
{
    public static void Startup()
    {
    }
}
